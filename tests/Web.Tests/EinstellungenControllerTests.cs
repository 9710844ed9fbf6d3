/*
 * Changes the logged-in user's password twice to the same value through EinstellungenController
 * and reads the stored field after each change. The two stored strings must differ, yet logging in
 * with the new password must still work.
 */
using System.Web.Mvc;
using Client.UI.Web;
using Client.UI.Web.Controllers;
using Client.UI.Web.Models;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Xunit;

namespace Web.Tests
{
    /// <summary>
    /// Das Passwort, wie es die Einstellungen des Web-Clients speichern.
    /// </summary>
    public class EinstellungenControllerTests : IClassFixture<WebHost>
    {
        /// <summary>
        /// Opens its own domain context and reads the password field of the user that this context
        /// reports as logged in.
        /// </summary>
        private static string GespeichertesPasswort()
        {
            using (IKontext lKontext = Helfer.ErzeugeKontext(null))
            {
                return lKontext.AngemeldeterBenutzer.MitarbeiterDaten.StrPwd;
            }
        }

        [Fact]
        public void GleichesPasswortZweimalGesetztStehtVerschiedenGespeichertUndMeldetAn()
        {
            WebKontext.Neu();
            WebHost.Controller<AnmeldungController>().Anmelden();
            WebHost.Controller<AnmeldungController>().Anmelden(new VMAnmeldung { Login = "admin", Passwort = "admin" });
            // The first change goes from admin to geheim; the second, from geheim to geheim,
            // repeats an identical password.
            WebHost.Controller<EinstellungenController>().Passwort(new VMPasswort { OriginalPasswort = "admin", NeuesPasswort1 = "geheim", NeuesPasswort2 = "geheim" });
            string lErstes = GespeichertesPasswort();
            WebHost.Controller<EinstellungenController>().Passwort(new VMPasswort { OriginalPasswort = "geheim", NeuesPasswort1 = "geheim", NeuesPasswort2 = "geheim" });
            string lZweites = GespeichertesPasswort();

            WebKontext.Neu();
            WebHost.Controller<AnmeldungController>().Anmelden();
            Assert.IsType<RedirectToRouteResult>(WebHost.Controller<AnmeldungController>().Anmelden(new VMAnmeldung { Login = "admin", Passwort = "geheim" }));
            // Sets the password back to admin; the redirect shows that the change was accepted.
            Assert.IsType<RedirectToRouteResult>(WebHost.Controller<EinstellungenController>().Passwort(new VMPasswort { OriginalPasswort = "geheim", NeuesPasswort1 = "admin", NeuesPasswort2 = "admin" }));
            Assert.NotEqual(lErstes, lZweites);
        }
    }
}
