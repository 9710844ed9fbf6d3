/*
 * Checks that rounding to five hundredths treats a negative amount as the mirror of the positive
 * one, and that equal Rundungsart values hash alike.
 */
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Xunit;

namespace Daten.Tests
{
    public class RundungsartTests
    {
        [Theory]
        [InlineData("1.225", "1.25")]
        [InlineData("-1.225", "-1.25")]
        public void FünfRappenRundungIstFürNegativeBeträgeSymmetrisch(string pBetrag, string pErwartet)
        {
            // 1.225 lies between 1.20 and 1.25 and rounds to 1.25; -1.225 must give -1.25, not
            // -1.20.
            var lRundungsart = new Rundungsart(Rundungsart.Konstanten.Mathematisch0_05);
            Assert.Equal(decimal.Parse(pErwartet, System.Globalization.CultureInfo.InvariantCulture),
                lRundungsart.Runde(decimal.Parse(pBetrag, System.Globalization.CultureInfo.InvariantCulture)));
        }

        [Fact]
        public void GleicheRundungsartenHabenDenselbenHashwert()
        {
            var lMenge = new HashSet<Rundungsart> { new Rundungsart(Rundungsart.Konstanten.Mathematisch0_01) };
            Assert.Contains(new Rundungsart(Rundungsart.Konstanten.Mathematisch0_01), lMenge);
        }
    }
}
