/*
 * Checks that BcZahlungskondition.Liefere, given an empty list, returns a new condition carrying
 * the given term and German designation.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System.Collections.Generic;
using Xunit;

namespace DomainLayer.Tests
{
    /// <summary>
    /// BcZahlungskondition.Liefere: ohne passende Zahlungskondition eine neue, auch wenn noch keine besteht.
    /// </summary>
    public class ZahlungskonditionTests
    {
        [Fact]
        public void Ohne_Zahlungskonditionen_wird_eine_neue_geliefert()
        {
            // The list is empty, so no existing condition can match the 30-day term.
            TMasterInvCondition lZahlungskondition = BcZahlungskondition.Liefere(new List<TMasterInvCondition>(), 30, "30 Tage netto", TLanguage.SprachenDB.DeutschProjekt);

            Assert.NotNull(lZahlungskondition);
            Assert.Equal(30, lZahlungskondition.LTermOfPayment);
            Assert.Equal("30 Tage netto", lZahlungskondition.StrDesignation_de);
        }
    }
}
