using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using GrapeCity.ActiveReports.SectionReportModel;
using Xunit;

namespace Berichte.Tests
{
    /// <summary>
    /// Das QR-Blatt der Rechnung (B2021) hat keine Seitenränder, damit sein Zahlteil das Papier füllt; seine Texte stehen
    /// trotzdem innerhalb der bedruckbaren Seite wie die des Deckblatts (B2000). Das Zusatzblatt Zeitleistungen (B2015)
    /// ist als Blatt der Zeitleistungen eingeordnet.
    /// </summary>
    public class QRRechnungBlattTests
    {
        [Fact]
        public void Texte_des_QR_Blatts_stehen_innerhalb_der_Seitenraender_des_Deckblatts()
        {
            B2021_ZusatzblattQRRechnung lBlatt = new B2021_ZusatzblattQRRechnung();
            B2000_DeckblattStandard lDeckblatt = new B2000_DeckblattStandard();
            foreach (ARControl lControl in lBlatt.Sections["BerichtKopf"].Controls)
            {
                if (lControl.Visible)
                {
                    Assert.True(lBlatt.PageSettings.Margins.Top + lControl.Top >= lDeckblatt.PageSettings.Margins.Top, lControl.Name);
                    Assert.True(lBlatt.PageSettings.Margins.Left + lControl.Left >= lDeckblatt.PageSettings.Margins.Left, lControl.Name);
                }
            }
        }

        [Fact]
        public void Zusatzblatt_Zeitleistungen_ist_ein_Blatt_der_Zeitleistungen()
        {
            Assert.Equal(Leistungsart.Zeit, BerichtTyp.LiefereLeistungsart(new B2015_ZusatzblattZeitleistungen().Typ.Wert));
        }
    }
}
