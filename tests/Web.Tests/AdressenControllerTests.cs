/*
 * Checks that a user with only read access to addresses gets read-only forms and that saving a
 * contact or a new organisation is refused. The constructor rewrites that user's rights in the
 * database before each test. The test then logs in through the controllers, posts edited models
 * and rereads the stored lists to confirm nothing changed.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Web.Mvc;
using System.Xml.Linq;
using Client.UI.Web.Controllers;
using Client.UI.Web.Models;
using Xunit;

namespace Web.Tests
{
    /// <summary>
    /// Die Formulare der Adressen (Kontakt, Organisation) für einen Benutzer, der die Adressen nur lesen darf.
    /// </summary>
    public class AdressenControllerTests : IClassFixture<WebHost>
    {
        public AdressenControllerTests(WebHost pHost)
        {
            // admin ist hier kein Administrator und hat im Adressbuch (Stelle 30 der Rechte) nur das Leserecht.
            var lVerbindung = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TimeSafeLeistungserfassungDbVerbindung.config")).Root.Element("ConnectionString").Value;
            using (var lConn = new SqlConnection(lVerbindung))
            {
                lConn.Open();
                var lBefehl = lConn.CreateCommand();
                lBefehl.CommandText = "UPDATE [dbo].[tEmployees] SET [strRights] = @rechte WHERE [lEmployeeID] = 1";
                // Builds a 100-character rights string of zeros with a single '1' at zero-based
                // index 30.
                lBefehl.Parameters.AddWithValue("@rechte", new string('0', 30) + "1" + new string('0', 69));
                lBefehl.ExecuteNonQuery();
            }
            // Empties the connection pools, so the connection opened here is not reused by the
            // code under test.
            SqlConnection.ClearAllPools();
        }

        /// <summary>
        /// Returns the target action of a redirect; the assertion fails the test for any other
        /// result type.
        /// </summary>
        private static string Ziel(ActionResult pResultat) => (string)Assert.IsType<RedirectToRouteResult>(pResultat).RouteValues["action"];

        [Fact]
        public void MitNurLeserechtSpeichernKontaktUndOrganisationNichts()
        {
            WebKontext.Neu();
            WebHost.Controller<AnmeldungController>().Anmelden();
            WebHost.Controller<AnmeldungController>().Anmelden(new VMAnmeldung { Login = "admin", Passwort = "admin" });

            var lKontakt = (VMKontakt)Assert.IsType<ViewResult>(WebHost.Controller<AdressenController>().KontaktDetail((int?)1)).Model;
            Assert.True(lKontakt.NurLesen);
            lKontakt.Name = "Huber";
            // The edited name must not be stored: the list still holds exactly one contact with
            // its original last name.
            Assert.Equal("KeinZugriff", Ziel(WebHost.Controller<AdressenController>().KontaktDetail(lKontakt)));
            Assert.Equal("Meier", Assert.Single(new VMAdressen().LiefereKontakte()).StrLastName);

            var lOrg = (VMOrganisation)Assert.IsType<ViewResult>(WebHost.Controller<AdressenController>().OrganisationDetail((int?)null)).Model;
            lOrg.Organisation = "Beispiel GmbH";
            Assert.Equal("KeinZugriff", Ziel(WebHost.Controller<AdressenController>().OrganisationDetail(lOrg)));
            Assert.DoesNotContain(new VMAdressen().LiefereOrganisationen(), lEintrag => lEintrag.KundenName == "Beispiel GmbH");
        }
    }
}
