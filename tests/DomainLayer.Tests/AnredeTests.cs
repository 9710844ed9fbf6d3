using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;

namespace DomainLayer.Tests
{
    /// <summary>
    /// BcAdressen.SucheAnrede und EntferneAnrede (Name des Zahlungspflichtigen der QR-Rechnung) bei einer Zeile mit Leerzeichen davor.
    /// </summary>
    public class AnredeTests
    {
        [Fact]
        public void Anrede_einer_eingerückten_Zeile_wird_ganz_entfernt()
        {
            string lAnrede = BcAdressen.SucheAnrede("  Herr Hans Muster", null);

            Assert.Equal("Herr", lAnrede);
            Assert.Equal("Hans Muster", BcAdressen.EntferneAnrede("  Herr Hans Muster", lAnrede));
        }
    }
}
