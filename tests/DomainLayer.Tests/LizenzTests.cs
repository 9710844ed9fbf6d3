/*
 * Checks the licence objects without a database: the demo licence BcLeererDemoLizenzKey, and
 * BcLizenzKey built from a key string.
 */
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;

namespace DomainLayer.Tests
{
    /// <summary>
    /// Ohne Lizenzschlüssel gilt die Demo-Lizenz; ein leerer oder falscher Schlüssel gibt keine
    /// gültige Lizenz.
    /// </summary>
    public class LizenzTests
    {
        [Fact]
        public void Demo_Lizenz_ist_gueltig_aber_auf_100_Leistungen_beschraenkt()
        {
            // Built directly, without a Kontext or a stored key.
            ILizenzInformation lLizenz = new BcLeererDemoLizenzKey();

            Assert.Equal(TLizenzStatus.Gültig, lLizenz.LizenzStatus);
            Assert.Equal(TKaufVariante.Demoversion, lLizenz.KaufVariante);
            Assert.Equal("DEMOVERSION", lLizenz.KundenName);
            Assert.Equal(100, lLizenz.MaximaleAnzahlLeistungen);
            // The demo licence carries the empty string as its key.
            Assert.Equal(string.Empty, lLizenz.Key);
        }

        [Theory]
        [InlineData("")]
        [InlineData("KEIN-GUELTIGER-SCHLUESSEL")]
        public void Leerer_oder_falscher_Schluessel_ist_ungueltig(string pSchlüssel)
        {
            // Both the empty string and the malformed text go through the same constructor and
            // must end in the same invalid state.
            var lLizenz = new BcLizenzKey(pSchlüssel);

            Assert.Equal(TLizenzStatus.UngültigFehlerhaft, lLizenz.LizenzStatus);
            Assert.Equal(0, lLizenz.AnzahlUser);
            Assert.Equal("UNGÜLTIGE LIZENZ", lLizenz.KundenName);
            Assert.False(lLizenz.UnlimitiertGültig);
        }
    }
}
