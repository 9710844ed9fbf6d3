/*
 * Runs the main web-client jobs through the controllers against the fixture's database: login and
 * logout, time entries, date navigation, password change, tasks, PDF reports, projects and
 * addresses. A fresh WebKontext represents a new browser session, and each WebHost.Controller call
 * represents one request. View models such as VMLeistungen or VMAufgaben read stored data
 * directly, so each step can be checked after its post.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Client.UI.Web;
using Client.UI.Web.Controllers;
using Client.UI.Web.Models;
using Xunit;

namespace Web.Tests
{
    /// <summary>
    /// Die Jobs des Web-Clients, über die Controller so aufgerufen, wie sie der Host aufruft
    /// (eine Session je Browser, der Controller je Request neu).
    /// </summary>
    public class JobTests : IClassFixture<WebHost>
    {
        /// <summary>
        /// Opens a new session, loads the login page and posts the admin credentials; the tests
        /// below rely on this login succeeding.
        /// </summary>
        private static void MeldeAn()
        {
            WebKontext.Neu();
            WebHost.Controller<AnmeldungController>().Anmelden();
            WebHost.Controller<AnmeldungController>().Anmelden(new VMAnmeldung { Login = "admin", Passwort = "admin" });
        }

        /// <summary>
        /// Extracts the target action of a redirect and fails the test for any other result type.
        /// </summary>
        private static string Ziel(ActionResult pResultat) => (string)Assert.IsType<RedirectToRouteResult>(pResultat).RouteValues["action"];

        [Fact]
        public void AnmeldenMitVersionsUndLizenzpruefungDannAbmelden()
        {
            WebKontext.Neu();
            // The login page of a fresh session shows neither a version error nor a login error;
            // Assert.Empty requires both to be empty strings, not null.
            var lSeite = (VMAnmeldung)Assert.IsType<ViewResult>(WebHost.Controller<AnmeldungController>().Anmelden()).Model;
            Assert.Empty(lSeite.Versionsfehler);
            Assert.Empty(lSeite.Anmeldefehler);

            var lFalsch = (VMAnmeldung)Assert.IsType<ViewResult>(WebHost.Controller<AnmeldungController>()
                .Anmelden(new VMAnmeldung { Login = "admin", Passwort = "falsch" })).Model;
            // A wrong password re-renders the form with the failure text and leaves the session
            // without a user.
            Assert.Equal(Ress.AnmeldungFehlgeschlagen, lFalsch.Anmeldefehler);
            Assert.Null(SessionDaten.MeineSession.AngemeldeterBenutzerID);

            // With automatic login on, a successful post forwards to Leistungen/Zeit, stores user
            // 1 in the session and sets the TSLAUTH cookie.
            var lWeiter = Assert.IsType<RedirectToRouteResult>(WebHost.Controller<AnmeldungController>()
                .Anmelden(new VMAnmeldung { Login = "admin", Passwort = "admin", AutomatischAnmelden = "on" }));
            Assert.Equal("Leistungen", lWeiter.RouteValues["controller"]);
            Assert.Equal("Zeit", lWeiter.RouteValues["action"]);
            Assert.Equal(1, SessionDaten.MeineSession.AngemeldeterBenutzerID);
            Assert.Contains("TSLAUTH", HttpContext.Current.Response.Cookies.AllKeys);

            // Logout clears the session user and passes pAutoAnmelden false to the redirect.
            // Afterwards the Zeit page sends the browser back to the login.
            var lAbmelden = Assert.IsType<RedirectToRouteResult>(WebHost.Controller<AnmeldungController>().Abmelden().Result);
            Assert.Equal(false, lAbmelden.RouteValues["pAutoAnmelden"]);
            Assert.Null(SessionDaten.MeineSession.AngemeldeterBenutzerID);
            Assert.Equal("Anmelden", Ziel(WebHost.Controller<LeistungenController>().Zeit()));
        }

        [Fact]
        public void ZeitErfassenAendernUndLoeschen()
        {
            MeldeAn();
            var lTag = new DateTime(2026, 3, 2);
            // 08:00 to 10:30 gives 2:30 recorded for the day; moving Bis to 11:00 below raises it
            // to 3:00.
            Assert.Equal("Zeit", Ziel(WebHost.Controller<LeistungenController>().ZeitDetail(
                new VMZeiteintrag { TätigkeitID = 1, Datum = lTag, Von = "08:00", Bis = "10:30", ExternerText = "Startseite" })));

            var lLeistungen = new VMLeistungen { Datum = lTag };
            var lEintrag = Assert.Single(lLeistungen.LiefereZeiteinträge());
            Assert.Equal("2:30", lLeistungen.ZeitErfasst);
            Assert.Equal("Startseite", lEintrag.ExternerText);

            var lDetail = (VMZeiteintrag)Assert.IsType<ViewResult>(WebHost.Controller<LeistungenController>().ZeitDetail(lEintrag.ID)).Model;
            lDetail.Bis = "11:00";
            Assert.Equal("Zeit", Ziel(WebHost.Controller<LeistungenController>().ZeitDetail(lDetail)));
            // The returned list is discarded; the entries are loaded again before ZeitErfasst is
            // read, as after the first entry.
            lLeistungen.LiefereZeiteinträge();
            Assert.Equal("3:00", lLeistungen.ZeitErfasst);

            var lFalsch = (VMZeiteintrag)Assert.IsType<ViewResult>(WebHost.Controller<LeistungenController>().ZeitDetail(
                new VMZeiteintrag { TätigkeitID = 1, Datum = null, Von = "08:00", Bis = "09:00" })).Model;
            // A missing date is rejected with the DatumUngültig message, and the form is shown
            // again.
            Assert.Equal(Ress.DatumUngültig, lFalsch.Fehler);

            // Deleting needs only the entry id; the day is empty afterwards.
            Assert.Equal("Zeit", Ziel(WebHost.Controller<LeistungenController>().ZeitLoeschen(new VMZeiteintrag { ZeiteintragID = lEintrag.ID })));
            Assert.Empty(lLeistungen.LiefereZeiteinträge());
        }

        [Fact]
        public void TageUndWochenWechseln()
        {
            MeldeAn();
            // Starting from day 4, TagRechts moves one day forward and WocheLinks seven days back,
            // which crosses into the previous month.
            SessionDaten.MeineSession.LeistungenDatum = new DateTime(2026, 3, 4);
            WebHost.Controller<LeistungenController>().TagRechts();
            Assert.Equal(new DateTime(2026, 3, 5), SessionDaten.MeineSession.LeistungenDatum);
            WebHost.Controller<LeistungenController>().WocheLinks();
            Assert.Equal(new DateTime(2026, 2, 26), SessionDaten.MeineSession.LeistungenDatum);
            WebHost.Controller<LeistungenController>().DatumErsterDesVorMonats();
            // DatumErsterDesVorMonats ignores the session date. The expected value is the first of
            // the month before today's, so the test depends on the current date.
            Assert.Equal(new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1), SessionDaten.MeineSession.LeistungenDatum);
        }

        [Fact]
        public void PasswortAendern()
        {
            MeldeAn();
            var lFalsch = (VMPasswort)Assert.IsType<ViewResult>(WebHost.Controller<EinstellungenController>()
                .Passwort(new VMPasswort { OriginalPasswort = "admin", NeuesPasswort1 = "neu1", NeuesPasswort2 = "neu2" })).Model;
            // Two different new passwords are refused with the confirmation error, and the
            // original password stays valid.
            Assert.Equal(Ress.PasswortFehlerBestätigungFalsch, lFalsch.Fehler);

            WebHost.Controller<EinstellungenController>().Passwort(new VMPasswort { OriginalPasswort = "admin", NeuesPasswort1 = "geheim", NeuesPasswort2 = "geheim" });
            WebKontext.Neu();
            WebHost.Controller<AnmeldungController>().Anmelden();
            // A fresh session must be able to log in with the new password.
            Assert.IsType<RedirectToRouteResult>(WebHost.Controller<AnmeldungController>().Anmelden(new VMAnmeldung { Login = "admin", Passwort = "geheim" }));

            // Restores admin, so later logins with admin/admin keep working.
            WebHost.Controller<EinstellungenController>().Passwort(new VMPasswort { OriginalPasswort = "geheim", NeuesPasswort1 = "admin", NeuesPasswort2 = "admin" });
        }

        [Fact]
        public void ZeitUeberMehrereTageErfassen()
        {
            MeldeAn();
            // A start date after the end date yields some error; the exact text is not checked.
            var lFalsch = (VMZeiteintragMehrfach)Assert.IsType<ViewResult>(WebHost.Controller<LeistungenController>().ZeitMehrfachDetail(
                new VMZeiteintragMehrfach { TätigkeitID = 1, DatumVon = new DateTime(2026, 3, 11), DatumBis = new DateTime(2026, 3, 9), DauerArt = "Individuell", Dauer = "1:00" })).Model;
            Assert.False(string.IsNullOrEmpty(lFalsch.Fehler));

            // Three days with an individual duration of 1:00 create one entry per day, each with
            // 1:00 recorded, and the next day stays empty.
            Assert.Equal("Zeit", Ziel(WebHost.Controller<LeistungenController>().ZeitMehrfachDetail(
                new VMZeiteintragMehrfach { TätigkeitID = 1, DatumVon = new DateTime(2026, 3, 9), DatumBis = new DateTime(2026, 3, 11), DauerArt = "Individuell", Dauer = "1:00", ExternerText = "Schulung" })));
            foreach (int lTag in new[] { 9, 10, 11 })
            {
                var lLeistungen = new VMLeistungen { Datum = new DateTime(2026, 3, lTag) };
                Assert.Equal("Schulung", Assert.Single(lLeistungen.LiefereZeiteinträge()).ExternerText);
                Assert.Equal("1:00", lLeistungen.ZeitErfasst);
            }
            Assert.Empty(new VMLeistungen { Datum = new DateTime(2026, 3, 12) }.LiefereZeiteinträge());
        }

        [Fact]
        public void AufgabeBearbeitenUndErledigen()
        {
            MeldeAn();
            var lListe = new VMAufgaben(Ress.Aufgaben);
            // Exactly one open task must exist in the starting data.
            var lOffen = Assert.Single(lListe.LiefereOffeneAufgaben());
            var lDetail = (VMAufgabe)Assert.IsType<ViewResult>(WebHost.Controller<AufgabenController>().AufgabenDetail(lOffen.AufgabeID)).Model;
            Assert.Equal("Angebot nachfassen", lDetail.Betreff);

            lDetail.Betreff = "Angebot nachfassen (Tel.)";
            lDetail.StatusID = 3;
            lDetail.ErledigtAm = new DateTime(2026, 3, 2);
            // Saving with status 3 and a completion date redirects to the Erledigt list. The task
            // leaves the open list and appears in the done list with its new subject.
            Assert.Equal("Erledigt", Ziel(WebHost.Controller<AufgabenController>().AufgabenDetail(lDetail)));
            Assert.Empty(lListe.LiefereOffeneAufgaben());
            Assert.Equal("Angebot nachfassen (Tel.)", Assert.Single(lListe.LiefereErledigteAufgaben()).Betreff);
        }

        [Fact]
        public void StundenrapportAlsPdf()
        {
            MeldeAn();
            var lTag = new DateTime(2026, 3, 9);
            // The period runs from one day before to one day after the chosen day.
            var lPdf = Assert.IsType<FileStreamResult>(WebHost.Controller<BerichteController>().StundenRapport(new VMBerichte
            {
                BerichtID = new Guid("8d0e6b52-3f4a-4c1e-9b7d-000000000001"), DatumVon = lTag.AddDays(-1), DatumBis = lTag.AddDays(1)
            }));
            Assert.Equal("application/pdf", lPdf.ContentType);
            // Code page 1252 maps each byte to one character, so the binary PDF can be searched as
            // text. The parentheses in the expected strings match PDF literal string syntax.
            string lInhalt = new System.IO.StreamReader(lPdf.FileStream, System.Text.Encoding.GetEncoding(1252)).ReadToEnd();
            Assert.StartsWith("%PDF", lInhalt);
            Assert.Contains("(08.03.2026)", lInhalt);
            Assert.Contains("(Administrator TimeSafe)", lInhalt);
        }

        [Fact]
        public void ProjektrapportAlsPdf()
        {
            MeldeAn();
            // A time entry is recorded first, so its text appears in the project report.
            WebHost.Controller<LeistungenController>().ZeitDetail(
                new VMZeiteintrag { TätigkeitID = 1, Datum = new DateTime(2026, 4, 6), Von = "08:00", Bis = "09:00", ExternerText = "Projektrapport" });
            var lPdf = Assert.IsType<FileStreamResult>(WebHost.Controller<BerichteController>().Projektrapport(new VMBerichte
            {
                BerichtID = new Guid("8d0e6b52-3f4a-4c1e-9b7d-000000000010"), ProjektID = 1, MitarbeiterID = 1, VerrechnungsstatusID = 5
            }));
            Assert.Equal("application/pdf", lPdf.ContentType);
            string lInhalt = new System.IO.StreamReader(lPdf.FileStream, System.Text.Encoding.GetEncoding(1252)).ReadToEnd();
            Assert.StartsWith("%PDF", lInhalt);
            Assert.Contains("Website)", lInhalt);
            Assert.Contains("(Administrator)", lInhalt);
            Assert.Contains("(Projektrapport)", lInhalt);
        }

        [Fact]
        public void ProjekteAllerKundenMitKunde()
        {
            MeldeAn();
            // Null for both filters lists projects of all customers; the single project must carry
            // its customer.
            var lSeite = (VMLeistungen)Assert.IsType<ViewResult>(WebHost.Controller<LeistungenController>().Projekte(null, null)).Model;
            var lProjekt = Assert.Single(lSeite.LiefereProjekte());
            Assert.Equal("Muster AG", lProjekt.Kunde.KundenName);
        }

        [Fact]
        public void OrganisationUndKontaktNeuAnlegen()
        {
            MeldeAn();
            // A null id opens an empty organisation form. Saving it redirects to the organisation
            // list, where it then appears.
            var lOrg = (VMOrganisation)Assert.IsType<ViewResult>(WebHost.Controller<AdressenController>().OrganisationDetail((int?)null)).Model;
            lOrg.Organisation = "Beispiel GmbH";
            Assert.Equal("Organisationen", Ziel(WebHost.Controller<AdressenController>().OrganisationDetail(lOrg)));
            Assert.Contains(new VMAdressen().LiefereOrganisationen(), lEintrag => lEintrag.KundenName == "Beispiel GmbH");

            // A new contact is created the same way and redirects to the contact list.
            var lKontakt = (VMKontakt)Assert.IsType<ViewResult>(WebHost.Controller<AdressenController>().KontaktDetail((int?)null)).Model;
            lKontakt.Name = "Huber";
            Assert.Equal("Kontakte", Ziel(WebHost.Controller<AdressenController>().KontaktDetail(lKontakt)));
            Assert.Contains(new VMAdressen().LiefereKontakte(), lEintrag => lEintrag.StrLastName == "Huber");
        }
    }
}
