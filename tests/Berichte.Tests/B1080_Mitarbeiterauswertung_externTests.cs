/*
 * Checks that report B1080 writes into its CSV only projects that are not internal. The test seeds
 * two projects and puts a small shell script named xdg-open at the front of PATH. It then lets the
 * report build its data and reads the copy the script makes of the file the report opens. It runs
 * only on Unix, and it restores PATH and removes the script folder in every case.
 */
using System;
using System.IO;
using System.Threading;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;

namespace Berichte.Tests
{
    /// <summary>
    /// B1080 auf einer eigenen Datenbank des SQL-Server-Stellvertreters (SQLSTANDIN_PORT, sonst 14330): die CSV-Datei,
    /// die der Bericht schreibt und öffnet, liest ein aufzeichnendes xdg-open.
    /// </summary>
    public class B1080_Mitarbeiterauswertung_externTests
    {
        /// <summary>
        /// Project 1 is invoicible and productive. Project 2 differs in state 4 and zero flags and
        /// must not show up.
        /// </summary>
        private const string cDaten = @"
INSERT INTO tOrganizations (lOrganizationID, strDesignation, bUseForInvoiceAddress, aktiv, ersteller, erstelltam) VALUES (1, N'Muster AG', 0, 1, N'admin', '2026-01-01')
INSERT INTO tProjects (lProjectID, lOrganizationID, lCurrencyID, strProjectNo, strProjectName, dtCreation, tinState, bTimeServicesInvoicible, bExpenseServicesInvoicible, bVisibleForAll, bProductive, bNoTax, lInvoiceRptDefinitionID, spracheid, bDoNotBookToFIBU, lMasterInvCondID, tinRundungsart, mandanteinstellungid, bankverbindungid, ertragskontospesenausstammdaten, ertragskontomaterialausstammdaten) VALUES (1, 1, 1, 'P-001', 'Website', '2026-01-01', 1, 1, 1, 1, 1, 0, 0, 0, 0, 0, 1, '00000000-0000-0000-0000-000000000000', '00000000-0000-0000-0000-000000000000', 0, 0)
INSERT INTO tProjects (lProjectID, lOrganizationID, lCurrencyID, strProjectNo, strProjectName, dtCreation, tinState, bTimeServicesInvoicible, bExpenseServicesInvoicible, bVisibleForAll, bProductive, bNoTax, lInvoiceRptDefinitionID, spracheid, bDoNotBookToFIBU, lMasterInvCondID, tinRundungsart, mandanteinstellungid, bankverbindungid, ertragskontospesenausstammdaten, ertragskontomaterialausstammdaten) VALUES (2, 1, 1, 'P-002', 'Weiterbildung', '2026-01-01', 4, 0, 0, 1, 0, 0, 0, 0, 0, 0, 1, '00000000-0000-0000-0000-000000000000', '00000000-0000-0000-0000-000000000000', 0, 0)";

        [Fact]
        public void Mitarbeiterauswertung_extern_laesst_interne_Projekte_aus()
        {
            // On other platforms the test returns at once and counts as passed, since the script
            // and chmod need a Unix shell.
            if (Environment.OSVersion.Platform != PlatformID.Unix)
                return;
            string lVerbindung = string.Format("Data Source=127.0.0.1,{0};Initial Catalog=B1080{1:N};User ID=TimeSafe_usr;Password=timesafe;Encrypt=False",
                Environment.GetEnvironmentVariable("SQLSTANDIN_PORT") ?? "14330", Guid.NewGuid());
            using (var lSql = new System.Data.SqlClient.SqlConnection(lVerbindung))
            {
                lSql.Open();
                var lBefehl = lSql.CreateCommand();
                lBefehl.CommandText = cDaten;
                lBefehl.ExecuteNonQuery();
            }
            // A recording xdg-open first in PATH copies the file the report opens.
            string lOrdner = Path.Combine(Path.GetTempPath(), "xdgopen" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(lOrdner);
            string lProtokoll = Path.Combine(lOrdner, "geöffnet.csv");
            string lSkript = Path.Combine(lOrdner, "xdg-open");
            // The script copies to a .tmp name and then renames it, so the log file appears only
            // when complete and the wait loop never reads half a copy.
            File.WriteAllText(lSkript, "#!/bin/sh\ncp \"$1\" \"" + lProtokoll + ".tmp\" && mv \"" + lProtokoll + ".tmp\" \"" + lProtokoll + "\"\n");
            // Without the execute bit, the shell would not run the script found through PATH.
            System.Diagnostics.Process.Start("chmod", "+x \"" + lSkript + "\"").WaitForExit();
            string lPfad = Environment.GetEnvironmentVariable("PATH");
            try
            {
                // Prepending with the Unix separator ':' makes this folder win over the system's
                // xdg-open.
                Environment.SetEnvironmentVariable("PATH", lOrdner + ":" + lPfad);
                using (IKontext lKontext = KontextFactory.Neu(lVerbindung, 1, false))
                {
                    Filterkriterien lFilter = Filterkriterien.LeereListe;
                    lFilter.FügeHinzu(FilterkriteriumArt.Mitarbeiter, 1);
                    B1080_Mitarbeiterauswertung_extern lBericht = new B1080_Mitarbeiterauswertung_extern();
                    lBericht.ErzeugeDecorator(lKontext, null);
                    lBericht.Initialisiere();
                    // Run is not called here; the test expects the file to be written and opened
                    // during SetzeDatenquelle.
                    lBericht.SetzeDatenquelle(lFilter);
                }
                // Waits up to 100 × 100 ms, about ten seconds. If no copy arrives, ReadAllText
                // throws and the test fails.
                for (int i = 0; i < 100 && !File.Exists(lProtokoll); i++)
                    Thread.Sleep(100);
                string lText = File.ReadAllText(lProtokoll);
                Assert.Contains("Website", lText);
                // Projekt 2 hat den Status Intern.
                Assert.DoesNotContain("Weiterbildung", lText);
            }
            finally
            {
                // PATH is process-wide, so it is restored here even when an assertion above fails.
                Environment.SetEnvironmentVariable("PATH", lPfad);
                Directory.Delete(lOrdner, true);
            }
        }
    }
}
