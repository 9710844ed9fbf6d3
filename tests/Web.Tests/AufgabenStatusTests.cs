/*
 * Exercises tasks across the domain layer and the web client. A task created and completed through
 * BcAktivität must move between the web lists. The AufgabenController form must offer the expected
 * statuses, must clear a reminder when its fields are emptied and must keep a reopened task's
 * status and percentage. Each test starts a fresh web context and logs in as admin. The form tests
 * load task 1, post the edited model back and reload it to read what was stored.
 */
using System.Linq;
using System.Web.Mvc;
using Client.UI.Web;
using Client.UI.Web.Controllers;
using Client.UI.Web.Models;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;

namespace Web.Tests
{
    /// <summary>
    /// Eine Aufgabe, wie sie der Leistungserfassungs-Client neu anlegt und als erledigt markiert, im Web-Client; die Status, welche das Formular einer Aufgabe bietet.
    /// </summary>
    public class AufgabenStatusTests : IClassFixture<WebHost>
    {
        [Fact]
        public void NeueAufgabeDesClientsIstOffenUndErledigtZaehltSieNichtMehr()
        {
            WebKontext.Neu();
            WebHost.Controller<AnmeldungController>().Anmelden();
            WebHost.Controller<AnmeldungController>().Anmelden(new VMAnmeldung { Login = "admin", Passwort = "admin" });
            // Created before the task exists; each Liefere call queries again, so this one object
            // sees the later changes.
            var lListe = new VMAufgaben(Ress.Aufgaben);
            TTask lAufgabe;
            using (IKontext lKontext = Helfer.ErzeugeKontext(null))
            {
                // Creates a task for id 1 with the first available activity type and the remaining
                // arguments null. The Speichere call below writes it before the web lists are
                // queried.
                lAufgabe = BcAktivität.Erzeuge(lKontext, 1, BcAktivitätstyp.Liefere(lKontext).First(), null, null, null);
                lAufgabe.StrSubject = "Neu im Client";
                lKontext.Speicher.Speichere(true);
                Assert.Contains(lAufgabe.ID, lListe.LiefereOffeneAufgaben().Select(x => (int)x.AufgabeID));
                Assert.Contains(lAufgabe.ID, lListe.ÜberfälligeAufgaben().Select(x => x.ID));

                // Completion is saved in the same context. The assertions after the using block
                // then expect the task only in the done list.
                BcAktivität.MarkiereAlsErledigt(lAufgabe);
                lKontext.Speicher.Speichere(true);
            }
            Assert.DoesNotContain(lAufgabe.ID, lListe.LiefereOffeneAufgaben().Select(x => (int)x.AufgabeID));
            Assert.DoesNotContain(lAufgabe.ID, lListe.ÜberfälligeAufgaben().Select(x => x.ID));
            Assert.Contains(lAufgabe.ID, lListe.LiefereErledigteAufgaben().Select(x => (int)x.AufgabeID));
        }

        [Fact]
        public void DasFormularBietetDieStatusEinerAufgabeOhneAlleUndNichtDefiniert()
        {
            WebKontext.Neu();
            WebHost.Controller<AnmeldungController>().Anmelden();
            WebHost.Controller<AnmeldungController>().Anmelden(new VMAnmeldung { Login = "admin", Passwort = "admin" });
            var lDetail = (VMAufgabe)Assert.IsType<ViewResult>(WebHost.Controller<AufgabenController>().AufgabenDetail(1)).Model;

            // Sorting makes the comparison ignore list order; exactly the IDs 1 to 6 must be
            // offered.
            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6 }, lDetail.LiefereStatusListe().Select(x => x.ID).OrderBy(x => x));
        }

        [Fact]
        public void GeleertesErinnerungsdatumLöschtDieErinnerung()
        {
            WebKontext.Neu();
            WebHost.Controller<AnmeldungController>().Anmelden();
            WebHost.Controller<AnmeldungController>().Anmelden(new VMAnmeldung { Login = "admin", Passwort = "admin" });
            var lDetail = (VMAufgabe)Assert.IsType<ViewResult>(WebHost.Controller<AufgabenController>().AufgabenDetail(1)).Model;
            lDetail.ErledigtAm = null;
            lDetail.StatusID = (int)AufgabenStatus.Konstanten.InBearbeitung;
            // Setting date and time and posting the model stores a reminder, which the reload must
            // return.
            lDetail.ErinnerungDatum = new System.DateTime(2026, 12, 30);
            lDetail.ErinnerungZeit = "08:30";
            WebHost.Controller<AufgabenController>().AufgabenDetail(lDetail);
            lDetail = (VMAufgabe)Assert.IsType<ViewResult>(WebHost.Controller<AufgabenController>().AufgabenDetail(1)).Model;
            Assert.Equal(new System.DateTime(2026, 12, 30), lDetail.ErinnerungDatum);

            lDetail.ErinnerungDatum = null;
            // An empty time string together with a null date is the cleared state that must remove
            // the stored reminder.
            lDetail.ErinnerungZeit = "";
            WebHost.Controller<AufgabenController>().AufgabenDetail(lDetail);
            lDetail = (VMAufgabe)Assert.IsType<ViewResult>(WebHost.Controller<AufgabenController>().AufgabenDetail(1)).Model;
            Assert.Null(lDetail.ErinnerungDatum);
        }

        [Fact]
        public void ErledigteAufgabeWiederInBearbeitungBehältStatusUndProzent()
        {
            WebKontext.Neu();
            WebHost.Controller<AnmeldungController>().Anmelden();
            WebHost.Controller<AnmeldungController>().Anmelden(new VMAnmeldung { Login = "admin", Passwort = "admin" });
            var lDetail = (VMAufgabe)Assert.IsType<ViewResult>(WebHost.Controller<AufgabenController>().AufgabenDetail(1)).Model;
            lDetail.StatusID = (int)AufgabenStatus.Konstanten.Erledigt;
            // Saves the task as done first, so the following post reopens a completed task.
            WebHost.Controller<AufgabenController>().AufgabenDetail(lDetail);
            lDetail = (VMAufgabe)Assert.IsType<ViewResult>(WebHost.Controller<AufgabenController>().AufgabenDetail(1)).Model;
            lDetail.ErledigtAm = null;
            lDetail.StatusID = (int)AufgabenStatus.Konstanten.InBearbeitung;
            // Reopening means clearing ErledigtAm, choosing InBearbeitung and setting 50 percent.
            // The post must redirect to the Offen action, and the reload must keep both values.
            lDetail.ErledigtZu = 50;

            var lResultat = Assert.IsType<RedirectToRouteResult>(WebHost.Controller<AufgabenController>().AufgabenDetail(lDetail));
            Assert.Equal("Offen", lResultat.RouteValues["action"]);
            lDetail = (VMAufgabe)Assert.IsType<ViewResult>(WebHost.Controller<AufgabenController>().AufgabenDetail(1)).Model;
            Assert.Equal((int)AufgabenStatus.Konstanten.InBearbeitung, lDetail.StatusID);
            Assert.Equal(50, lDetail.ErledigtZu);
        }
    }
}
