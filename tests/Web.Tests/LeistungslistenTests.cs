/*
 * Logs in, records two time entries and two material entries for one day through the controllers,
 * and then checks that the list model for that day shows each entry's duration and amount so that
 * they add up to the day total.
 */
using System;
using System.Linq;
using Client.UI.Web.Controllers;
using Client.UI.Web.Models;
using Xunit;

namespace Web.Tests
{
    /// <summary>
    /// Was die Leistungslisten (Views/Leistungen/Zeit, Material) je Eintrag zeigen: die Dauer und den
    /// verrechenbaren Betrag, wie sie die Tagestotale zählen.
    /// </summary>
    public class LeistungslistenTests : IClassFixture<WebHost>
    {
        [Fact]
        public void JederEintragZeigtDauerUndBetragWieDasTagestotal()
        {
            WebKontext.Neu();
            WebHost.Controller<AnmeldungController>().Anmelden();
            WebHost.Controller<AnmeldungController>().Anmelden(new VMAnmeldung { Login = "admin", Passwort = "admin" });
            var lTag = new DateTime(2026, 5, 4);
            // One entry is given as a range, 08:00 to 10:30, which is 2:30. The next entry is a
            // plain duration of 1:15. Together they make the 3:45 day total asserted below.
            WebHost.Controller<LeistungenController>().ZeitDetail(new VMZeiteintrag { TätigkeitID = 1, Datum = lTag, Von = "08:00", Bis = "10:30" });
            WebHost.Controller<LeistungenController>().ZeitDetail(new VMZeiteintrag { TätigkeitID = 1, Datum = lTag, Dauer = "1:15" });
            SessionDaten.MeineSession.StrukturID = 1;
            // 4 × 3 gives an amount of 12. The second entry would come to 2 × 3 = 6, but the
            // checked flag replaces that with the amount 5.
            WebHost.Controller<LeistungenController>().MaterialDetail(new VMMaterialeintrag { MaterialartID = 1, Datum = lTag, WährungID = "1", Menge = "4", ExterneKosten = "3" });
            WebHost.Controller<LeistungenController>().MaterialDetail(new VMMaterialeintrag { MaterialartID = 1, Datum = lTag, WährungID = "1", Menge = "2", ExterneKosten = "3", AnderenBetragVerrechnenChecked = "on", BetragVerr = "5" });

            var lLeistungen = new VMLeistungen { Datum = lTag };
            // The durations are sorted as strings, so 1:15 comes before 2:30 whatever order the
            // list returns them in.
            Assert.Equal(new[] { "1:15", "2:30" }, lLeistungen.LiefereZeiteinträge().Select(lEintrag => lEintrag._DauerBerrechnet).OrderBy(lDauer => lDauer));
            Assert.Equal("3:45", lLeistungen.ZeitErfasst);
            // The invoiced amount is used when it is set, otherwise the computed one. Sorted, that
            // yields 5 and then 12.
            Assert.Equal(new decimal?[] { 5m, 12m }, lLeistungen.LiefereMaterialeinträge().Select(lEintrag => lEintrag.DecAmountInvoiced ?? lEintrag._BetragDezimal).OrderBy(lBetrag => lBetrag));
        }
    }
}
