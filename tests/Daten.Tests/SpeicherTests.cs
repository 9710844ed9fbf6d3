/*
 * Saves and reads through TSLDB against the per-run database, where the fourth constructor
 * argument chooses a read-only context. A writing context saves a new language, which a separate
 * reading context then finds with a LINQ query. A read-only context refuses both Speichere and
 * SaveChanges. A missing required field surfaces as an Exception whose message names the property.
 */
using System;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Xunit;

namespace Daten.Tests
{
    /// <summary>
    /// Läuft gegen den SQL-Server-Stellvertreter (stubs/SqlServer), den .ci/run auf Port 14330
    /// startet (anderer Port: Umgebungsvariable SQLSTANDIN_PORT). Jeder Testlauf nimmt eine eigene,
    /// frisch aus db/TimeSafe.sql angelegte Datenbank.
    /// </summary>
    public class SpeicherTests
    {
        private static readonly string mVerbindung = string.Format(
            "Data Source=127.0.0.1,{0};Initial Catalog=DatenTests{1:N};User ID=TimeSafe_usr;Password=timesafe;Encrypt=False",
            Environment.GetEnvironmentVariable("SQLSTANDIN_PORT") ?? "14330", Guid.NewGuid());

        [Fact]
        public void GespeicherteSpracheWirdMitLinqGelesen()
        {
            using (TSLDB lSchreiben = new TSLDB(mVerbindung, false, false, false))
            {
                lSchreiben.tLanguages.Add(new TLanguage { LLanguageID = 20000, StrDesignation = "Rumantsch", BInvoiceOnly = true });
                // Speichere returns the number of rows written, here the single new language.
                Assert.Equal(1, lSchreiben.Speichere());
            }

            using (TSLDB lLesen = new TSLDB(mVerbindung, false, false, true))
            {
                TLanguage lSprache = lLesen.tLanguages.Where(x => x.StrDesignation.StartsWith("Rum")).Single();
                Assert.Equal(20000, lSprache.LLanguageID);
                Assert.True(lSprache.BInvoiceOnly);
                // Die Sprachen der leeren Datenbank sind auch da.
                Assert.Equal(6, lLesen.tLanguages.Count());
            }
        }

        [Fact]
        public void NurLesenderKontextSpeichertNicht()
        {
            using (TSLDB lLesen = new TSLDB(mVerbindung, false, false, true))
            {
                lLesen.tLanguages.Add(new TLanguage { LLanguageID = 20001, StrDesignation = "Latein" });
                // Speichere reports the refusal as a plain Exception, while SaveChanges throws
                // NotSupportedException. Assert.Throws requires the exact type, so both must stay
                // as they are.
                Assert.Throws<Exception>(() => lLesen.Speichere());
                Assert.Throws<NotSupportedException>(() => lLesen.SaveChanges());
            }

            using (TSLDB lSchreiben = new TSLDB(mVerbindung, false, false, false))
            {
                // A fresh context confirms that nothing from the refused save reached the
                // database.
                Assert.False(lSchreiben.tLanguages.Any(x => x.LLanguageID == 20001));
                // Ohne Pflichtfeld meldet Speichere die Validierungsfehler je Eigenschaft.
                lSchreiben.tLanguages.Add(new TLanguage { LLanguageID = 20002 });
                Exception lFehler = Assert.Throws<Exception>(() => lSchreiben.Speichere());
                Assert.Contains("StrDesignation", lFehler.Message);
            }
        }
    }
}
