/*
 * Checks the web models and helpers: where the login redirects to, how the request method is
 * classified, how a text input is rendered, how session settings and the login name travel in
 * cookies, and which client counts as the last one. Tests that read the session or cookies first
 * build a fresh HttpContext.Current with WebKontext.Neu. A cookie taken from one context's
 * response is fed into the request of the next context to simulate a new session.
 */
using System.Collections.Generic;
using System.Web;
using Client.UI.Web.Models;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;

namespace Web.Tests
{
    public class ModellRegelnTests
    {
        /// <summary>
        /// Request stub that overrides only HttpMethod and UserAgent. Any other member of
        /// HttpRequestBase still throws NotImplementedException, so AnalysiereRequest passes only
        /// while it reads no more than these two.
        /// </summary>
        private sealed class Anfrage : HttpRequestBase
        {
            private readonly string mMethode;
            public Anfrage(string pMethode) { mMethode = pMethode; }
            public override string HttpMethod => mMethode;
            public override string UserAgent => null;
        }

        /// <summary>
        /// An empty target and the login page itself both fall back to Leistungen/Zeit, so a login
        /// never redirects back to the login page. Any other controller/action pair is kept.
        /// </summary>
        [Theory]
        [InlineData("", "", "Leistungen", "Zeit")]
        [InlineData("Anmeldung", "Anmelden", "Leistungen", "Zeit")]
        [InlineData("Aufgaben", "Offen", "Aufgaben", "Offen")]
        public void NachDerAnmeldungGehtEsZurZeiterfassungAusserEinAnderesZielIstGesetzt(string pController, string pAction, string pErwarteterController, string pErwarteteAction)
        {
            var lVM = new VMAnmeldung { Controller = pController, Action = pAction };
            lVM.SezteRedirectNachAnmeldung();
            Assert.Equal(pErwarteterController, lVM.Controller);
            Assert.Equal(pErwarteteAction, lVM.Action);
        }

        /// <summary>
        /// Only POST and PUT have values of their own. DELETE shows that every other verb ends up
        /// as Get.
        /// </summary>
        [Theory]
        [InlineData("POST", VMBasis.HTTPMethodeWert.Post)]
        [InlineData("PUT", VMBasis.HTTPMethodeWert.Put)]
        [InlineData("GET", VMBasis.HTTPMethodeWert.Get)]
        [InlineData("DELETE", VMBasis.HTTPMethodeWert.Get)]
        public void JedeAndereMethodeAlsPostOderPutGiltAlsGet(string pMethode, VMBasis.HTTPMethodeWert pErwartet)
        {
            var lVM = new VMHome();
            lVM.AnalysiereRequest(new Anfrage(pMethode));
            Assert.Equal(pErwartet, lVM.HTTPMethode);
        }

        /// <summary>
        /// The first case shows quotes and the ampersand HTML-encoded inside the attribute. The
        /// second shows that braces pass through unchanged.
        /// </summary>
        [Theory]
        [InlineData("Restaurant \"Krone\" & Bar", "Restaurant &quot;Krone&quot; &amp; Bar")]
        [InlineData("Brief an {Kunde}", "Brief an {Kunde}")]
        public void TextFeldTraegtDenWertUnveraendertInsFeld(string pWert, string pImAttribut)
        {
            Assert.Equal("<input type=\"text\" name=\"Betreff\" ID=\"Betreff\" value=\"" + pImAttribut + "\" READONLY />",
                Extenders.TextFeld(null, "Betreff", pWert, "READONLY").ToString());
        }

        [Fact]
        public void EinstellungenDerSessionUeberlebenImCookieEineNeueSession()
        {
            var lErster = WebKontext.Neu();
            SessionDaten.MeineSession.Leistungsart = VMLeistungen.LeistungsartWert.Spesen;
            SessionDaten.MeineSession.AuswahlArt = VMLeistungen.AuswahlArtWert.Favoriten;
            SessionDaten.MeineSession.HTML5ControlsVerwenden = false;
            // The settings cookie is read from the first context's response, where setting the
            // session properties wrote it.
            var lCookie = lErster.Response.Cookies[SessionDaten.CookieNamen.SessionDaten];

            // A new context that carries only that cookie: the three settings come back, but the
            // logged-in user does not.
            WebKontext.Neu("http://127.0.0.1/", lCookie);
            Assert.Equal(VMLeistungen.LeistungsartWert.Spesen, SessionDaten.MeineSession.Leistungsart);
            Assert.Equal(VMLeistungen.AuswahlArtWert.Favoriten, SessionDaten.MeineSession.AuswahlArt);
            Assert.False(SessionDaten.MeineSession.HTML5ControlsVerwenden);
            Assert.Null(SessionDaten.MeineSession.AngemeldeterBenutzerID);
        }

        /// <summary>
        /// With no cookie, the defaults apply: HTML5 controls are on and the date is today.
        /// </summary>
        [Fact]
        public void OhneCookieGiltHtml5UndHeute()
        {
            WebKontext.Neu();
            Assert.True(SessionDaten.MeineSession.HTML5ControlsVerwenden);
            Assert.Equal(System.DateTime.Today, SessionDaten.MeineSession.LeistungenDatum);
        }

        [Fact]
        public void GespeicherterLoginNameKommtZurueckUndEinVeraenderterWirdVerworfen()
        {
            var lKontext = WebKontext.Neu();
            // Writes the login name into the TSLAUTH cookie, which is flagged Secure and HttpOnly.
            AnmeldeCookieVerwaltung.SpeichereLoginName("mmuster", new HttpResponseWrapper(lKontext.Response));
            var lCookie = lKontext.Response.Cookies["TSLAUTH"];
            Assert.True(lCookie.Secure);
            Assert.True(lCookie.HttpOnly);

            Assert.Equal("mmuster", AnmeldeCookieVerwaltung.LadeLoginName(new HttpRequestWrapper(WebKontext.Neu("http://127.0.0.1/", lCookie).Request)));

            // Replacing the first two characters of the cookie value makes loading return null
            // rather than another name. A request without the cookie also yields null.
            var lVerändert = new HttpCookie("TSLAUTH", "00" + lCookie.Value.Substring(2));
            Assert.Null(AnmeldeCookieVerwaltung.LadeLoginName(new HttpRequestWrapper(WebKontext.Neu("http://127.0.0.1/", lVerändert).Request)));
            Assert.Null(AnmeldeCookieVerwaltung.LadeLoginName(new HttpRequestWrapper(WebKontext.Neu().Request)));
        }

        [Fact]
        public void DerLetzteMandantIstDerEinzigeOderDerInDerSessionGewaehlteErreichbare()
        {
            WebKontext.Neu();
            var lEinstellungen = new SystemEinstellungen(null, null);
            var lA = new Mandant(0, "A", new Datenbankverbindung(), lEinstellungen);
            var lB = new Mandant(1, "B", new Datenbankverbindung(), lEinstellungen);
            // Same id and name as lB, but built without settings. The last assertion shows this
            // instance is not accepted even when B is chosen in the session.
            var lBNichtErreichbar = new Mandant(1, "B", new Datenbankverbindung());

            // No list, an empty list, or several clients with no session choice all give null. A
            // single client is returned as the same instance.
            Assert.Null(Helfer.LiefereLetztenMandant(null));
            Assert.Null(Helfer.LiefereLetztenMandant(new List<Mandant>()));
            Assert.Same(lA, Helfer.LiefereLetztenMandant(new List<Mandant> { lA }));
            Assert.Null(Helfer.LiefereLetztenMandant(new List<Mandant> { lA, lB }));

            // Once B is chosen in the session, it is picked from several clients, but only when
            // the instance in the list is the reachable one.
            SessionDaten.MeineSession.SetzeMandant(lB);
            Assert.Same(lB, Helfer.LiefereLetztenMandant(new List<Mandant> { lA, lB }));
            Assert.Null(Helfer.LiefereLetztenMandant(new List<Mandant> { lA, lBNichtErreichbar }));
        }
    }
}
