/*
 * Completes task 1 through the web form after giving it a one-week interval. It then checks that
 * the controller creates a follow-up task, read back as record 2, with the expected due date and
 * the same interval unit.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using Client.UI.Web;
using Client.UI.Web.Controllers;
using Client.UI.Web.Models;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Xunit;

namespace Web.Tests
{
    /// <summary>
    /// Eine Aufgabe mit Intervall, im Web-Formular erledigt: die nächste Aufgabe der Serie (eigene Datenbank, da sie offen bleibt).
    /// </summary>
    public class AufgabenserieTests : IClassFixture<WebHost>
    {
        [Fact]
        public void WöchentlicheAufgabeErledigtGibtDieNächsteEineWocheSpäter()
        {
            WebKontext.Neu();
            WebHost.Controller<AnmeldungController>().Anmelden();
            WebHost.Controller<AnmeldungController>().Anmelden(new VMAnmeldung { Login = "admin", Passwort = "admin" });
            var lDetail = (VMAufgabe)Assert.IsType<ViewResult>(WebHost.Controller<AufgabenController>().AufgabenDetail(1)).Model;
            lDetail.Intervall = 1;
            // The unit is picked by its localized label; Single throws if no unit, or more than
            // one, carries the week text.
            lDetail.IntervallEinheitID = lDetail.LiefereIntervallEinheiten().Single(x => x.Bezeichnung == Ress.AufgabenIntervallEinheitWoche).ID;
            lDetail.StatusID = (int)AufgabenStatus.Konstanten.Erledigt;
            var lResultat = WebHost.Controller<AufgabenController>().AufgabenDetail(lDetail);

            // No error on the posted model and a redirect show that the save went through.
            Assert.Null(lDetail.Fehler);
            Assert.IsType<RedirectToRouteResult>(lResultat);
            var lNächste = (VMAufgabe)Assert.IsType<ViewResult>(WebHost.Controller<AufgabenController>().AufgabenDetail(2)).Model;
            Assert.Equal(new DateTime(2027, 1, 7), lNächste.Fällig);
            Assert.Equal(lDetail.IntervallEinheitID, lNächste.IntervallEinheitID);
        }
    }
}
