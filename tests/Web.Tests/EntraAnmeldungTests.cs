/*
 * Drives the Microsoft sign-in end to end against a separate sign-in service process. The
 * constructor writes the app registration into the settings table, starts the service on a free
 * loopback port and points the application at it through an environment variable. Each test
 * follows the redirect, fetches the service's form for a chosen user, copies the cookies a browser
 * would send and calls the callback with the form's code and state. Dispose stops the process and
 * removes the temporary folder and the variable.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using System.Web.Mvc;
using System.Xml.Linq;
using Client.UI.Web;
using Client.UI.Web.Controllers;
using Client.UI.Web.Models;
using Cytanex.TimeSafeLeistungserfassung;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;

namespace Web.Tests
{
    /// <summary>
    /// Die Anmeldung mit Microsoft (Entra ID) über die Controller, wie sie der Host aufruft: Umleitung zum
    /// Anmeldedienst (Stand-in aus stubs/Dienste, Daten/entraid.json), dessen Formular mit Code und Status,
    /// Rückruf mit Einlösen des Codes durch MSAL.
    /// </summary>
    public class EntraAnmeldungTests : IClassFixture<WebHost>, IDisposable
    {
        private readonly Process mDienst;
        private readonly string mOrdner;

        public EntraAnmeldungTests(WebHost pHost)
        {
            // Die App-Registrierung von Daten/entraid.json in den Systemeinstellungen (103-106), Entra ID aktiv.
            var lVerbindung = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TimeSafeLeistungserfassungDbVerbindung.config")).Root.Element("ConnectionString").Value;
            using (var lConn = new SqlConnection(lVerbindung))
            {
                lConn.Open();
                var lBefehl = lConn.CreateCommand();
                lBefehl.CommandText = "DELETE FROM [dbo].[tSettings] WHERE [lSettingID] BETWEEN 103 AND 106; "
                    + "INSERT INTO [dbo].[tSettings] ([lSettingID], [bValue]) VALUES (103, 1); "
                    + "INSERT INTO [dbo].[tSettings] ([lSettingID], [bValue], [strValue]) VALUES (104, 0, @anwendung); "
                    + "INSERT INTO [dbo].[tSettings] ([lSettingID], [bValue], [strValue]) VALUES (105, 0, @verzeichnis); "
                    + "INSERT INTO [dbo].[tSettings] ([lSettingID], [bValue], [strValue]) VALUES (106, 0, @geheimnis)";
                lBefehl.Parameters.AddWithValue("@anwendung", "0b7e5c2a-1f3d-4e8a-9b6c-2d4f6a8c0e11");
                lBefehl.Parameters.AddWithValue("@verzeichnis", "6c1d2e3f-4a5b-4c6d-8e7f-9a0b1c2d3e4f");
                // The client secret is stored encrypted with AesVerschluesselung, not as plain
                // text.
                lBefehl.Parameters.AddWithValue("@geheimnis", AesVerschluesselung.Verschlüssle("entra-geheimnis-lokal"));
                lBefehl.ExecuteNonQuery();
            }
            SqlConnection.ClearAllPools();

            // Der Anmeldedienst (nur EntraID aus stubs/Dienste) auf einem freien Port.
            var lWurzel = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the output folder until a directory contains db/TimeSafe.sql and uses
            // it as the root for the service paths. If none does, GetDirectoryName ends in null
            // and Path.Combine throws.
            while (!File.Exists(Path.Combine(lWurzel, "db", "TimeSafe.sql")))
                lWurzel = Path.GetDirectoryName(lWurzel);
            var lDaten = Path.Combine(lWurzel, "stubs", "Dienste", "Daten", "entraid.json");
            // A fresh folder per test instance holds the generated settings file.
            mOrdner = Path.Combine(Path.GetTempPath(), "entra-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(mOrdner);
            var lEinstellungen = Path.Combine(mOrdner, "Dienste.json");
            // Port 0 lets the operating system choose a free port. The listener is stopped again
            // so the service can bind that port.
            var lListener = new TcpListener(IPAddress.Loopback, 0);
            lListener.Start();
            int lPort = ((IPEndPoint)lListener.LocalEndpoint).Port;
            lListener.Stop();
            // Backslashes become forward slashes, so the data path can sit inside the JSON string
            // without escaping.
            File.WriteAllText(lEinstellungen, "{ \"Ablage\": \"Ablage\", \"Dienste\": { \"EntraID\": { \"Port\": " + lPort + ", \"Daten\": \"" + lDaten.Replace("\\", "/") + "\" } } }");
            mDienst = Process.Start(new ProcessStartInfo("mono", $"\"{Path.Combine(lWurzel, "stubs", "Dienste", "bin", "Debug", "Dienste.exe")}\" --einstellungen \"{lEinstellungen}\"") { UseShellExecute = false });
            Environment.SetEnvironmentVariable(EntraIDAnmeldedienst.Einstellung, "http://127.0.0.1:" + lPort);
            // Polls at most 50 times with 200 ms pauses, about 10 seconds, and continues even if
            // the service never answers.
            for (int i = 0; i < 50 && !Hört(lPort); i++)
                Thread.Sleep(200);
        }

        private static bool Hört(int pPort)
        {
            // A successful TCP connect means the service is listening; a refused connection
            // surfaces as SocketException.
            try { using (new TcpClient("127.0.0.1", pPort)) return true; }
            catch (SocketException) { return false; }
        }

        /// <summary>
        /// Klick auf "Mit Microsoft anmelden", Anmeldung beim Dienst als pBenutzer, Rückruf mit dessen Formular.
        /// </summary>
        private static ActionResult MeldeMitMicrosoftAn(string pBenutzer)
        {
            WebKontext.Neu();
            // .Result blocks on the async action. The redirect must go to the authorize endpoint
            // under the directory id written to setting 105.
            var lUmleitung = Assert.IsType<RedirectResult>(WebHost.Controller<AnmeldungController>().AnmeldenMitMicrosoft().Result);
            Assert.StartsWith(EntraIDAnmeldedienst.Adresse + "/6c1d2e3f-4a5b-4c6d-8e7f-9a0b1c2d3e4f/oauth2/v2.0/authorize?", lUmleitung.Url);
            // The user to sign in is passed as login_hint on the authorize URL.
            string lSeite;
            using (var lClient = new HttpClient())
                lSeite = lClient.GetStringAsync(lUmleitung.Url + "&login_hint=" + Uri.EscapeDataString(pBenutzer)).Result;
            // Reads the value of a named form field and HTML-decodes it; a missing field gives an
            // empty string.
            Func<string, string> lFeld = pName => HttpUtility.HtmlDecode(Regex.Match(lSeite, "name=\"" + pName + "\" value=\"([^\"]*)\"").Groups[1].Value);
            Assert.Contains("action=\"http://127.0.0.1/Anmeldung/OidcCallback\"", lSeite);

            // Der Browser schickt das Nonce-Cookie mit dem Formular zurück.
            var lNonce = HttpContext.Current.Response.Cookies["oidc_nonce"];
            HttpContext.Current.Request.Cookies.Set(new HttpCookie(lNonce.Name, lNonce.Value));
            return WebHost.Controller<AnmeldungController>().OidcCallback(lFeld("code"), lFeld("state")).Result;
        }

        [Fact]
        public void EntraAnmeldungMeldetTimeSafeBenutzerAn()
        {
            var lWeiter = Assert.IsType<RedirectToRouteResult>(MeldeMitMicrosoftAn("admin"));
            Assert.Equal("Leistungen", lWeiter.RouteValues["controller"]);
            Assert.Equal("Zeit", lWeiter.RouteValues["action"]);

            // Die nächste Seite meldet über die gespeicherte Anmeldung an.
            var lAnmeldung = HttpContext.Current.Response.Cookies["TSLAUTH"];
            HttpContext.Current.Request.Cookies.Set(new HttpCookie(lAnmeldung.Name, lAnmeldung.Value));
            // Within this same request the Zeit action still redirects to Anmelden. The Anmelden
            // call with target action and controller then signs in from the TSLAUTH cookie and
            // forwards to Zeit as user 1.
            Assert.Equal("Anmelden", ((RedirectToRouteResult)WebHost.Controller<LeistungenController>().Zeit()).RouteValues["action"]);
            var lZiel = Assert.IsType<RedirectToRouteResult>(WebHost.Controller<AnmeldungController>().Anmelden("Zeit", "Leistungen"));
            Assert.Equal("Zeit", lZiel.RouteValues["action"]);
            Assert.Equal(1, SessionDaten.MeineSession.AngemeldeterBenutzerID);
        }

        [Fact]
        public void EntraAnmeldungOhneTimeSafeLoginWirdAbgewiesen()
        {
            // A user unknown to TimeSafe gets the Anmelden view with the formatted error. Neither
            // the TSLAUTH cookie nor the middleware cookie is set, and the session stays without a
            // user.
            var lSeite = Assert.IsType<ViewResult>(MeldeMitMicrosoftAn("gast@muster-ag.example"));
            Assert.Equal("Anmelden", lSeite.ViewName);
            Assert.Equal(string.Format(Ress.AnmeldungMitMicrosoftOKKeinLoginInTSL, "gast@muster-ag.example"), ((VMAnmeldung)lSeite.Model).Anmeldefehler);
            Assert.DoesNotContain("TSLAUTH", HttpContext.Current.Response.Cookies.AllKeys);
            Assert.DoesNotContain(OAuth2.MiddlewareCookieName, HttpContext.Current.Response.Cookies.AllKeys);
            Assert.Null(SessionDaten.MeineSession.AngemeldeterBenutzerID);
        }

        public void Dispose()
        {
            // Kill throws InvalidOperationException when the process has already exited; it is
            // ignored so cleanup continues.
            try { mDienst.Kill(); mDienst.WaitForExit(); } catch (InvalidOperationException) { }
            Directory.Delete(mOrdner, true);
            Environment.SetEnvironmentVariable(EntraIDAnmeldedienst.Einstellung, null);
        }
    }
}
