/*
 * Checks that setting the end date on a TTask keeps exactly that date and also sets LDone to 100,
 * marking the task as done.
 */
using System;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Xunit;

namespace Daten.Tests
{
    public class AufgabeTests
    {
        [Fact]
        public void GewähltesErledigtDatumBleibtErhalten()
        {
            var lAufgabe = new TTask();

            lAufgabe.DtEnd = new DateTime(2025, 3, 3);

            Assert.Equal(new DateTime(2025, 3, 3), lAufgabe.DtEnd);
            Assert.Equal((byte)100, lAufgabe.LDone);
        }
    }
}
