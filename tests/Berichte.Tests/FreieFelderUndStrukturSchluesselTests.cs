/*
 * Checks that values set under one name are read back under another. A free yes/no field ID is
 * looked up through three data type names, and date criteria are written as Datum_von/Datum_bis
 * and read as DatumVon/DatumBis. The last test reads a project's active activities. Only that last
 * test uses a database: it seeds one organization, two projects and their structure rows into a
 * catalog of its own, then queries through a context built on that catalog.
 */
using System;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;

namespace Berichte.Tests
{
    /// <summary>
    /// Freie Ja/Nein-Felder der Organisation (B1031, B1026), die Datumsschlüssel des Filterdialogs B1023 und die
    /// aktiven Tätigkeiten eines Projekts (Tätigkeitsauswahl in B1026 und den Filtercontrols) unter den Namen,
    /// unter denen die Aufrufer sie setzen (eigene Datenbank des SQL-Server-Stellvertreters, SQLSTANDIN_PORT).
    /// </summary>
    public class FreieFelderUndStrukturSchluesselTests
    {
        /// <summary>
        /// Each project gets a root structure row that is its own parent (rows 1 and 3) and one
        /// child row that links an activity. Row 2 ties activity 1 to project 1 and row 4 ties
        /// activity 2 to project 2, both under the same master activity.
        /// </summary>
        private const string cDaten = @"
INSERT INTO tOrganizations (lOrganizationID, strDesignation, bUseForInvoiceAddress, aktiv, ersteller, erstelltam) VALUES (1, N'Muster AG', 0, 1, N'admin', '2026-01-01')
INSERT INTO tProjects (lProjectID, lOrganizationID, lCurrencyID, strProjectNo, strProjectName, dtCreation, tinState, bTimeServicesInvoicible, bExpenseServicesInvoicible, bVisibleForAll, bProductive, bNoTax, lInvoiceRptDefinitionID, spracheid, bDoNotBookToFIBU, lMasterInvCondID, tinRundungsart, mandanteinstellungid, bankverbindungid, ertragskontospesenausstammdaten, ertragskontomaterialausstammdaten) VALUES (1, 1, 1, 'P-001', 'Website', '2026-01-01', 1, 1, 1, 1, 1, 0, 0, 0, 0, 0, 1, '00000000-0000-0000-0000-000000000000', '00000000-0000-0000-0000-000000000000', 0, 0)
INSERT INTO tProjects (lProjectID, lOrganizationID, lCurrencyID, strProjectNo, strProjectName, dtCreation, tinState, bTimeServicesInvoicible, bExpenseServicesInvoicible, bVisibleForAll, bProductive, bNoTax, lInvoiceRptDefinitionID, spracheid, bDoNotBookToFIBU, lMasterInvCondID, tinRundungsart, mandanteinstellungid, bankverbindungid, ertragskontospesenausstammdaten, ertragskontomaterialausstammdaten) VALUES (2, 1, 1, 'P-002', 'Umbau', '2026-01-01', 1, 1, 1, 1, 1, 0, 0, 0, 0, 0, 1, '00000000-0000-0000-0000-000000000000', '00000000-0000-0000-0000-000000000000', 0, 0)
INSERT INTO tMasterActivities (lMasterActivityID, lIncomeAccountID, lCurrencyID, strDesignation, decHourlyRate, bUseEmpHRate, bActive) VALUES (1, 0, 1, N'Programmierung', 120.00, 0, 1)
INSERT INTO tActivities (lActivityID, lMasterActivityID, lIncomeAccountID, decHourlyRate, bForInvoice, bProductive, bUseEmpHRate) VALUES (1, 1, 0, 120.00, 1, 1, 0)
INSERT INTO tActivities (lActivityID, lMasterActivityID, lIncomeAccountID, decHourlyRate, bForInvoice, bProductive, bUseEmpHRate) VALUES (2, 1, 0, 120.00, 1, 1, 0)
INSERT INTO tStructures (lStructureID, lParentID, projektid, aktivitaetid, strDesignation, bActive, lSortIndex) VALUES (1, 1, 1, NULL, N'Website', 1, 0)
INSERT INTO tStructures (lStructureID, lParentID, projektid, aktivitaetid, strDesignation, bActive, lSortIndex) VALUES (2, 1, 1, 1, N'Programmierung', 1, 1)
INSERT INTO tStructures (lStructureID, lParentID, projektid, aktivitaetid, strDesignation, bActive, lSortIndex) VALUES (3, 3, 2, NULL, N'Umbau', 1, 0)
INSERT INTO tStructures (lStructureID, lParentID, projektid, aktivitaetid, strDesignation, bActive, lSortIndex) VALUES (4, 3, 2, 2, N'Programmierung', 1, 1)";

        private static IKontext ErzeugeKontext()
        {
            // The port comes from SQLSTANDIN_PORT and falls back to 14330. The Guid in format N
            // adds 32 hex digits without hyphens to the catalog name, so every call writes to a
            // catalog of its own.
            string lVerbindung = string.Format("Data Source=127.0.0.1,{0};Initial Catalog=Berichte{1:N};User ID=TimeSafe_usr;Password=timesafe;Encrypt=False",
                Environment.GetEnvironmentVariable("SQLSTANDIN_PORT") ?? "14330", Guid.NewGuid());
            using (var lSql = new System.Data.SqlClient.SqlConnection(lVerbindung))
            {
                // The rows are written over a plain connection that is closed again before the
                // context is created, so the data are in place when the context opens its own
                // connection.
                lSql.Open();
                var lBefehl = lSql.CreateCommand();
                lBefehl.CommandText = cDaten;
                lBefehl.ExecuteNonQuery();
            }
            IKontext lKontext = KontextFactory.Neu(lVerbindung, 1, false);
            // The context is built on the seeded catalog and gets HoleStandardwerte before it is
            // returned, as every database test in these files does before its first query.
            BcSystemeinstellungen.HoleStandardwerte(lKontext, true);
            return lKontext;
        }

        [Fact]
        public void FreiesJaNeinFeldDerOrganisationWirdAuchUnterJa_NeinUndBGefunden()
        {
            // The ID returned for index 2 under JaNein is the reference. Ja_Nein and B must yield
            // the same Guid, so a caller using any of the three names finds the same free field.
            Guid lJaNein = TOrganization.LiefereAttributIDFreiesFeldV433(2, AttributDatentyp.Datentyp.JaNein);
            Assert.Equal(lJaNein, TOrganization.LiefereAttributIDFreiesFeldV433(2, AttributDatentyp.Datentyp.Ja_Nein));
            Assert.Equal(lJaNein, TOrganization.LiefereAttributIDFreiesFeldV433(2, AttributDatentyp.Datentyp.B));
        }

        [Fact]
        public void ZeitraumDesFilterdialogsB1023WirdAlsBerichtszeitraumGelesen()
        {
            Filterkriterien lFilter = Filterkriterien.LeereListe;
            // The values go in under the underscore keys Datum_von and Datum_bis, while the reads
            // below use DatumVon and DatumBis, so the test only passes if both spellings reach the
            // same entries.
            lFilter.FügeHinzu(FilterkriteriumArt.Datum_von, new DateTime(2026, 12, 1));
            lFilter.FügeHinzu(FilterkriteriumArt.Datum_bis, new DateTime(2026, 12, 13));

            Assert.Equal(new DateTime(2026, 12, 1), lFilter.LiefereWert(FilterkriteriumArt.DatumVon, (DateTime?)null));
            Assert.Equal(new DateTime(2026, 12, 13), lFilter.LiefereWert(FilterkriteriumArt.DatumBis, (DateTime?)null));
        }

        [Fact]
        public void AktiveTätigkeitenSindNurDieTätigkeitenDesProjekts()
        {
            using (IKontext lKontext = ErzeugeKontext())
            {
                // Project 2's only child structure row links activity 2, while activity 1 hangs
                // under project 1. The result must therefore be exactly [2], and an activity taken
                // from the other project would show up as an extra ID.
                var lTätigkeiten = BcProjekt.LiefereAktiveTätigkeiten(lKontext, BcProjekt.Liefere(lKontext, 2));

                Assert.Equal(new[] { 2 }, lTätigkeiten.Select(x => x.TActivity.ID).ToArray());
            }
        }
    }
}
