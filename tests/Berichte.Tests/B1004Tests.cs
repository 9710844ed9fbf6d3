/*
 * Runs report B1004 against a freshly named SQL Server database and checks in its RTF export that
 * tax is computed per time entry from that entry's own tax key. The test writes master data and
 * two time entries with plain INSERTs, then opens a report context on the same connection string
 * and loads default settings. It runs the report grouped by employee and searches the exported
 * text for the tax total and the grand total.
 */
using System;
using System.IO;
using System.Text;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;

namespace Berichte.Tests
{
    /// <summary>
    /// B1004 Zusatzblatt Rechnung auf einer eigenen Datenbank des SQL-Server-Stellvertreters (SQLSTANDIN_PORT, sonst 14330):
    /// ein Projekt, zwei verrechenbare Zeiteinträge zu je 1000.00, der eine mit 8.1 %, der andere mit 2.6 % MWST.
    /// </summary>
    public class B1004Tests
    {
        /// <summary>
        /// Tax keys 1 and 2 get their percentage only through the validity rows, and each time
        /// entry points to one of them via lTaxKeyID. 36000 invoiced seconds are 10 hours, which at
        /// rate 100 gives 1000 per entry.
        /// </summary>
        private const string cDaten = @"
INSERT INTO tOrganizations (lOrganizationID, strDesignation, bUseForInvoiceAddress, aktiv, ersteller, erstelltam) VALUES (1, N'Muster AG', 0, 1, N'admin', '2026-01-01')
INSERT INTO tMasterAccounts (lMasterAccountID, strAccountNo, strDesignation, tinType, aktiv) VALUES (1, '3000', N'Dienstleistungsertrag', 0, 1)
INSERT INTO tMasterTaxKeys (lMasterTaxKeyID, lPassiveAccountID, strDesignation, bActive) VALUES (1, 1, N'Normal', 1)
INSERT INTO tMasterTaxKeys (lMasterTaxKeyID, lPassiveAccountID, strDesignation, bActive) VALUES (2, 1, N'Reduziert', 1)
INSERT INTO tTaxKeyValidities (lTaxKeyValidityID, lTaxKeyID, decPercentage, dtValidFrom) VALUES (1, 1, 8.1, '2024-01-01')
INSERT INTO tTaxKeyValidities (lTaxKeyValidityID, lTaxKeyID, decPercentage, dtValidFrom) VALUES (2, 2, 2.6, '2024-01-01')
INSERT INTO tProjects (lProjectID, lOrganizationID, lCurrencyID, strProjectNo, strProjectName, dtCreation, tinState, bTimeServicesInvoicible, bExpenseServicesInvoicible, bVisibleForAll, bProductive, bNoTax, lInvoiceRptDefinitionID, spracheid, bDoNotBookToFIBU, lMasterInvCondID, tinRundungsart, mandanteinstellungid, bankverbindungid, ertragskontospesenausstammdaten, ertragskontomaterialausstammdaten) VALUES (1, 1, 1, 'P-001', 'Website', '2026-01-01', 1, 1, 1, 1, 1, 0, 0, 0, 0, 0, 1, '00000000-0000-0000-0000-000000000000', '00000000-0000-0000-0000-000000000000', 0, 0)
INSERT INTO tMasterActivities (lMasterActivityID, lIncomeAccountID, lCurrencyID, strDesignation, decHourlyRate, bUseEmpHRate, bActive) VALUES (1, 1, 1, N'Programmierung', 100.00, 0, 1)
INSERT INTO tActivities (lActivityID, lMasterActivityID, lIncomeAccountID, decHourlyRate, bForInvoice, bProductive, bUseEmpHRate) VALUES (1, 1, 1, 100.00, 1, 1, 0)
INSERT INTO tStructures (lStructureID, lParentID, projektid, aktivitaetid, strDesignation, bActive, lSortIndex) VALUES (1, 1, 1, NULL, N'Website', 1, 0)
INSERT INTO tStructures (lStructureID, lParentID, projektid, aktivitaetid, strDesignation, bActive, lSortIndex) VALUES (2, 1, 1, 1, N'Programmierung', 1, 1)
INSERT INTO tTimeServices (lTimeServiceID, lEmployeeID, lCurrencyID, lTaxKeyID, lIncomeAccountID, lActivityID, dtFrom, dtTo, lDuration, lDurationInvoiced, decHourlyRate, bForInvoice, bProductive, strRemarks) VALUES (1, 1, 1, 1, 1, 1, '2026-03-02 08:00', '2026-03-02 18:00', 36000, 36000, 100, 1, 1, N'Startseite')
INSERT INTO tTimeServices (lTimeServiceID, lEmployeeID, lCurrencyID, lTaxKeyID, lIncomeAccountID, lActivityID, dtFrom, dtTo, lDuration, lDurationInvoiced, decHourlyRate, bForInvoice, bProductive, strRemarks) VALUES (2, 1, 1, 2, 1, 1, '2026-03-03 08:00', '2026-03-03 18:00', 36000, 36000, 100, 1, 1, N'Druckversion')";

        [Fact]
        public void Zusatzblatt_rechnet_die_MWST_jeder_Zeile_mit_ihrem_eigenen_Satz()
        {
            // The catalog name ends in a new Guid in N format (32 hex digits without dashes), so
            // each run addresses its own database. The port falls back to 14330 when
            // SQLSTANDIN_PORT is unset.
            string lVerbindung = string.Format("Data Source=127.0.0.1,{0};Initial Catalog=B1004{1:N};User ID=TimeSafe_usr;Password=timesafe;Encrypt=False",
                Environment.GetEnvironmentVariable("SQLSTANDIN_PORT") ?? "14330", Guid.NewGuid());
            using (var lSql = new System.Data.SqlClient.SqlConnection(lVerbindung))
            {
                lSql.Open();
                var lBefehl = lSql.CreateCommand();
                lBefehl.CommandText = cDaten;
                // All INSERTs go to the server as one batch. The connection is disposed before the
                // report opens its own context on the same connection string.
                lBefehl.ExecuteNonQuery();
            }
            using (IKontext lKontext = KontextFactory.Neu(lVerbindung, 1, false))
            {
                // Default settings are loaded into the context before the report is created from
                // it.
                BcSystemeinstellungen.HoleStandardwerte(lKontext, true);
                B1004_Zusatzblatt_Rechnung lBericht = new B1004_Zusatzblatt_Rechnung();
                // The report is set up in this order: decorator, Initialisiere, data source, then
                // Run. The other report tests of this project use the same order.
                lBericht.ErzeugeDecorator(lKontext, null);
                lBericht.Initialisiere();
                Filterkriterien lFilter = Filterkriterien.LeereListe;
                // The grouping is set explicitly to employee; both entries belong to employee 1.
                lFilter.FügeHinzu(FilterkriteriumArt.BerichtGruppierung, new Filterkriterium((int)BerichtGruppierung.Konstanten.Mitarbeiter));
                lBericht.SetzeDatenquelle(lFilter);
                lBericht.Run();

                string lText;
                using (MemoryStream lStream = new MemoryStream())
                {
                    // The RTF export turns the fields into text with \tab separators, so plain
                    // substring checks work on it.
                    new GrapeCity.ActiveReports.Export.Word.Section.RtfExport().Export(lBericht.Document, lStream);
                    lText = Encoding.UTF8.GetString(lStream.ToArray());
                }
                // 81.00 + 26.00 MWST auf 2000.00 netto (die Betragsfelder haben kein Ausgabeformat).
                Assert.Contains("\\tab 107", lText);
                // 1000 × 8.1 % gives 81 and 1000 × 2.6 % gives 26. Applying either rate to both
                // lines would give 162 or 52, so 107 appears only when each line uses its own
                // rate.
                Assert.Contains("Total\\tab 2107", lText);
            }
        }
    }
}
