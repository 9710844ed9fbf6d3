/*
 * Tests the connection files: writing one with Datenbankverbindung.Erzeuge and Speichern, reading
 * it back with Lesen and parsing it with DatenbankverbindungParameter, and loading a whole
 * directory with DatenbankverbindungsManager. xUnit creates a new instance for each test, so each
 * test writes into its own temporary directory. The constructor creates that directory, and
 * Dispose deletes it with all its contents.
 */
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace DomainLayer.Tests
{
    /// <summary>
    /// Verbindungsdateien der Leistungserfassung (TimeSafeLeistungserfassungDbVerbindung*.config):
    /// Speichern mit verschlüsseltem Passwort, Lesen, und die Suche des Managers.
    /// </summary>
    public class DatenbankverbindungTests : IDisposable
    {
        /// <summary>
        /// A Guid-named directory under the temp path, one for each test instance.
        /// </summary>
        private readonly string mVerzeichnis = Path.Combine(Path.GetTempPath(), "DomainLayerTests_" + Guid.NewGuid().ToString("N"));

        public DatenbankverbindungTests()
        {
            Directory.CreateDirectory(mVerzeichnis);
        }

        public void Dispose()
        {
            Directory.Delete(mVerzeichnis, true);
        }

        /// <summary>
        /// Builds the file name from the same prefix and extension that the manager searches for,
        /// so files written here are found by it.
        /// </summary>
        private string SchreibeVerbindung(string pName, string pConnectionString)
        {
            string lDatei = Path.Combine(mVerzeichnis, Datenbankverbindung.KonfigurationsdateinamePräfix + pName + Datenbankverbindung.Konfigurationsdateiendung);
            Datenbankverbindung lVerbindung = Datenbankverbindung.Erzeuge(lDatei, false);
            lVerbindung.ConnectionString = pConnectionString;
            lVerbindung.Speichern();
            return lDatei;
        }

        [Fact]
        public void Passwort_steht_verschluesselt_in_der_Datei_und_wird_beim_Lesen_entschluesselt()
        {
            string lDatei = SchreibeVerbindung("Kunde", "Data Source=127.0.0.1,14330;Initial Catalog=TSL;User ID=admin;Password=Geheim123");

            // The plain password must not appear anywhere in the saved file text.
            Assert.DoesNotContain("Geheim123", File.ReadAllText(lDatei));

            Datenbankverbindung lGelesen = Datenbankverbindung.Lesen(lDatei);
            var lParameter = new DatenbankverbindungParameter(lGelesen.ConnectionString);
            Assert.Equal("Geheim123", lParameter.Passwort);
            Assert.Equal("admin", lParameter.Benutzername);
            Assert.Equal("TSL", lParameter.DatenbankName);
            // Lesen keeps the path it read from.
            Assert.Equal(lDatei, lGelesen.KonfigurationsDatei);
        }

        [Fact]
        public void Erzeuge_auf_bestehender_Datei_und_Speichern_behaelt_das_Passwort()
        {
            string lDatei = SchreibeVerbindung("Kunde", "Data Source=127.0.0.1,14330;Initial Catalog=TSL;User ID=admin;Password=Geheim123");

            // Calling Erzeuge on an existing file and then Speichern, without setting a connection
            // string, must not lose the stored password.
            Datenbankverbindung.Erzeuge(lDatei, false).Speichern();

            Assert.Equal("Geheim123", new DatenbankverbindungParameter(Datenbankverbindung.Lesen(lDatei).ConnectionString).Passwort);
        }

        [Fact]
        public void Manager_liest_die_Dateien_und_laesst_dieselbe_Datenbank_nur_einmal_zu()
        {
            SchreibeVerbindung("A", "Data Source=server1;Initial Catalog=TSL;User ID=a;Password=x");
            // Same server and catalog as A, differing only in letter case, so it names the same
            // database.
            SchreibeVerbindung("B", "Data Source=SERVER1;Initial Catalog=tsl;User ID=b;Password=y");
            SchreibeVerbindung("C", "Data Source=server1;Initial Catalog=Archiv;User ID=c;Password=z");
            // A .config file without the prefix, which the manager must leave out.
            File.WriteAllText(Path.Combine(mVerzeichnis, "Andere.config"), "<x/>");

            var lManager = new DatenbankverbindungsManager(false, mVerzeichnis);
            // Only entries whose file lies in this test's directory are counted.
            var lAusVerzeichnis = lManager.Datenbankverbindungen.Where(x => x.KonfigurationsDatei.StartsWith(mVerzeichnis)).ToList();

            // A and C remain, in that order with IDs 1 and 2: B is dropped as a second file for
            // the same database, and Andere.config is not read.
            Assert.Equal(2, lAusVerzeichnis.Count);
            Assert.Equal(new[] { 1, 2 }, lAusVerzeichnis.Select(x => x.ID).ToArray());
            // The match is on server and catalog, ignoring case and the login part, so Integrated
            // Security matches files written with User ID.
            Assert.True(lManager.ExistiertVerbindungsdatei("Data Source=Server1;Initial Catalog=TSL;Integrated Security=True", false));
            Assert.False(lManager.ExistiertVerbindungsdatei("Data Source=server2;Initial Catalog=TSL", false));
        }

        [Fact]
        public void Manager_uebergeht_ein_fehlendes_Verzeichnis()
        {
            var lManager = new DatenbankverbindungsManager(false, Path.Combine(mVerzeichnis, "fehlt"));
            // A missing directory yields no entries from it and raises no exception.
            Assert.DoesNotContain(lManager.Datenbankverbindungen, x => x.KonfigurationsDatei.StartsWith(mVerzeichnis));
        }
    }
}
