/*
 * Checks that B1037 and B1007 pass their billing status on, so that only services without an
 * invoice count. ErzeugeKontext finds the repository root and loads the web client's demo data
 * plus extra rows into a fresh database. It then points the program's global session data at that
 * database and loads the default system settings. November supplies the month range. The B1037
 * test reads the open time, material and standby amounts of one project. The B1007 test checks
 * that the invoice proposal offers only the customer whose project has open services.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;

namespace Berichte.Tests
{
    /// <summary>
    /// B1037 und B1007 geben ihren Verrechnungsstatus unter dem Schlüssel weiter, den die Abfragen der Leistungen lesen
    /// (LeistungenVerrechnungsstatus). Daten: Demodaten des Web-Clients und das Projekt "Areal Nord" (Status Offen) mit je
    /// einer offenen und einer verrechneten Zeitleistung von admin (Technik) und Berta (Areale), Kabel und Pikett offen
    /// (75.00, 60.00) und verrechnet (50.00, 150.00); das Projekt "Technik Sued" eines anderen Kunden hat nur Verrechnetes
    /// und ein offenes Akonto.
    /// </summary>
    public class VerrechnungsstatusB1037B1007Tests
    {
        /// <summary>
        /// Projects 2 (Areal Nord, organization 1) and 3 (Technik Sued, organization 2) are copied
        /// from project 1, each with an activity whose ID equals its project ID. Time entries at
        /// 120.00 per hour on activity 2: admin has 7200 s open and 3600 s invoiced, Berta has 5400
        /// s open and 1800 s invoiced. Activity 3 has only 3600 s invoiced. Material on structure
        /// 4: 3 × 25 and 1 × 60 open, 2 × 25 and 1 × 150 invoiced, with material 2 as the standby
        /// one. Project 3 also gets an open payment on account of 100.
        /// </summary>
        private const string cDaten = @"
INSERT INTO tDepartment (strDesignation) VALUES (N'Technik')
INSERT INTO tDepartment (strDesignation) VALUES (N'Areale')
UPDATE tEmployees SET lDepartmentID = 1 WHERE lEmployeeID = 1
SET IDENTITY_INSERT tEmployees ON
INSERT INTO tEmployees (lEmployeeID, lLanguageID, lPersonalNo, strLogin, strPwd, strLastName, strFirstName, dtEntryDate, decExternallyHourlyRate, bUseHourlyRateAlways, strRights, bConsolidateTime, tinPrefWorkMode, bFastLogin, bUseRounding, bLoggedIn, lLastActivitiesCount, bLastActivitiesAutoRefresh, bShowProjectNo, bExpandTreeStructure, bShowClientNo, lAnzahlZeilenInListen, tagesansichtzeit, tagesansichttermine, aktivitaetskontextsichtbar, outlookaufgabenabgleichen, outlooktermineabgleichen, outlookterminemaxalterintagen, outlookabgleichintervallinminuten, outlookemailaktivitaeten, lDepartmentID)
VALUES (2, 0, 2, N'berta', N'-', N'Muster', N'Berta', '2026-01-01', 0, 0, N'0', 0, 0, 0, 0, 0, 10, 0, 0, 0, 0, 100, 0, 0, 0, 0, 0, 30, 15, 0, 2)
SET IDENTITY_INSERT tOrganizations ON
INSERT INTO tOrganizations (lOrganizationID, strDesignation, bUseForInvoiceAddress, aktiv, ersteller, erstelltam) VALUES (2, N'Beispiel GmbH', 0, 1, N'admin', '2026-01-01')
SET IDENTITY_INSERT tProjects ON
INSERT INTO tProjects (lProjectID, lOrganizationID, lCurrencyID, strProjectNo, strProjectName, dtCreation, tinState, bTimeServicesInvoicible, bExpenseServicesInvoicible, bVisibleForAll, bProductive, bNoTax, lInvoiceRptDefinitionID, spracheid, bDoNotBookToFIBU, lMasterInvCondID, tinRundungsart, mandanteinstellungid, bankverbindungid, ertragskontospesenausstammdaten, ertragskontomaterialausstammdaten)
SELECT o + 1, o, 1, n, b, '2026-01-01', 14, 1, 1, 1, 1, 0, 1, 0, 0, 1, 1, mandanteinstellungid, bankverbindungid, 0, 0 FROM tProjects, (SELECT 1 AS o, '102' AS n, 'Areal Nord' AS b UNION ALL SELECT 2, '103', 'Technik Sued') p WHERE lProjectID = 1
SET IDENTITY_INSERT tActivities ON
INSERT INTO tActivities (lActivityID, lMasterActivityID, lIncomeAccountID, decHourlyRate, bForInvoice, bProductive, bUseEmpHRate) SELECT lProjectID, 1, 1, 120, 1, 1, 0 FROM tProjects WHERE lProjectID > 1
INSERT INTO tStructures (lStructureID, lParentID, projektid, aktivitaetid, strDesignation, bActive, lSortIndex) VALUES (3, 3, 2, NULL, N'Areal Nord', 1, 0)
INSERT INTO tStructures (lStructureID, lParentID, projektid, aktivitaetid, strDesignation, bActive, lSortIndex) VALUES (4, 3, 2, 2, N'Programmierung', 1, 1)
INSERT INTO tStructures (lStructureID, lParentID, projektid, aktivitaetid, strDesignation, bActive, lSortIndex) VALUES (5, 5, 3, NULL, N'Technik Sued', 1, 0)
INSERT INTO tStructures (lStructureID, lParentID, projektid, aktivitaetid, strDesignation, bActive, lSortIndex) VALUES (6, 5, 3, 3, N'Programmierung', 1, 1)
SET IDENTITY_INSERT tMasterMaterials ON
INSERT INTO tMasterMaterials (lMasterMaterialID, lIncomeAccountID, lCurrencyID, strDesignation, bActive) VALUES (2, 1, 1, N'Pikett Bereitschaft', 1)
INSERT INTO tInvoices (lInvoiceNo, lCurrencyID, lLanguageID, lCreatorID, lProjectID, bankverbindungid, dtPerDate, dtInvoiceDate, decAmount, strAddress, strCondition, lTermOfPayment, lInvoiceRptDefinitionID, tinRundungsart, erstelltam)
SELECT 9000 + lProjectID, 1, 0, 1, lProjectID, bankverbindungid, '2026-11-30', '2026-11-30', 0, N'-', N'30 Tage', 30, 1, 1, '2026-11-30' FROM tProjects WHERE lProjectID > 1
INSERT INTO tTimeServices (lInvoiceID, lEmployeeID, lCurrencyID, lIncomeAccountID, lActivityID, dtFrom, dtTo, lDuration, lDurationInvoiced, decHourlyRate, bForInvoice, bProductive)
SELECT i, e, 1, 1, a, '2026-11-03 08:00', '2026-11-03 09:00', d, d, 120, 1, 1 FROM (SELECT NULL AS i, 1 AS e, 2 AS a, 7200 AS d UNION ALL SELECT 1, 1, 2, 3600 UNION ALL SELECT NULL, 2, 2, 5400 UNION ALL SELECT 1, 2, 2, 1800 UNION ALL SELECT 2, 1, 3, 3600) t
INSERT INTO tMaterialServices (lInvoiceID, lStructureID, lEmployeeID, lCurrencyID, lMasterMaterialID, lIncomeAccountID, dtDate, decQuantity, decExternallyCosts)
SELECT i, 4, 1, 1, m, 1, '2026-11-10', q, p FROM (SELECT NULL AS i, 1 AS m, 3 AS q, 25 AS p UNION ALL SELECT 1, 1, 2, 25 UNION ALL SELECT NULL, 2, 1, 60 UNION ALL SELECT 1, 2, 1, 150) t
INSERT INTO tAccPayments (lProjectID, lCurrencyID, lIncomeAccountID, decAmount, dtDueDate, strText) VALUES (3, 1, 1, 100, '2026-11-01', N'Akonto')";

        [Fact]
        public void B1037_Offen_listet_nur_die_Leistungen_ohne_Rechnung()
        {
            using (IKontext lKontext = ErzeugeKontext())
            {
                B1037_Projektleistungen_Projektleiter_renvelioAT lBericht = new B1037_Projektleistungen_Projektleiter_renvelioAT();
                lBericht.ErzeugeDecorator(lKontext, null);
                // Die Konfiguration (Pikett-Materialarten 2 bis 5) setzt sonst ZeigeAnMitFilter aus der Berichtsdefinition.
                typeof(B1037_Projektleistungen_Projektleiter_renvelioAT).GetField("mKonfiguration", BindingFlags.Instance | BindingFlags.NonPublic)
                    .SetValue(lBericht, new B1037_Projektleistungen_Projektleiter_renvelioAT.Konfiguration());
                Filterkriterien lFilter = November();
                // The project goes in as the plain ID 2 (Areal Nord). The status goes in as the
                // list object for Offen under Verrechnungsstatus.
                lFilter.FügeHinzu(FilterkriteriumArt.Projekt, 2);
                lFilter.FügeHinzu(FilterkriteriumArt.Verrechnungsstatus, new Filterkriterium(new Verrechnungsstatus(Verrechnungsstatus.Konstanten.Offen)));
                lBericht.SetzeDatenquelle(lFilter);

                B1037_Projektleistungen_Projektleiter_renvelioAT.VMProjekt lProjekt = (B1037_Projektleistungen_Projektleiter_renvelioAT.VMProjekt)Assert.Single((IList)lBericht.DataSource);
                // Only open time counts: admin 7200 s = 2 h × 120 = 240 and Berta 5400 s = 1.5 h ×
                // 120 = 180, together 420. The invoiced 3600 s and 1800 s stay out.
                Assert.Equal(240m, lProjekt.ZeiteinträgeEigeneOrgEinheitBetragTotal);
                Assert.Equal(180m, lProjekt.ZeiteinträgeAndereOrgEinheitBetragTotal);
                Assert.Equal(420m, lProjekt.GesamtTotal);
                // Open material is split by kind: 3 × 25 = 75 for cable and 1 × 60 = 60 for
                // standby material 2. The invoiced 50 and 150 are excluded.
                Assert.Equal(75m, lProjekt.TotalBetragMaterialleistungen);
                Assert.Equal(60m, lProjekt.TotalBetragPikettleistungen);
            }
        }

        [Fact]
        public void B1007_schlaegt_nur_Projekte_mit_offenen_Leistungen_vor()
        {
            using (IKontext lKontext = ErzeugeKontext())
            {
                B1007_Verrechnung_Areale_und_Technik lBericht = new B1007_Verrechnung_Areale_und_Technik();
                lBericht.ErzeugeDecorator(lKontext, null);
                Filterkriterien lFilter = November();
                // LogikVariante selects the report's preview mode through its own
                // mRechnungsvorschau value. With Materialnachzug on, the expected total below
                // includes the material amounts.
                lFilter.FügeHinzu(FilterkriteriumArt.LogikVariante, B1007_Verrechnung_Areale_und_Technik.mRechnungsvorschau);
                lFilter.FügeHinzu(FilterkriteriumArt.Materialnachzug, true);
                lBericht.SetzeDatenquelle(lFilter);

                // Nur Areal Nord (Muster AG): 2:00 + 1:30 zu 120.00, Kabel 75.00 und Pikett 60.00.
                B1007_Verrechnung_Areale_und_Technik.BerichtsDaten lKunde = (B1007_Verrechnung_Areale_und_Technik.BerichtsDaten)Assert.Single((IList)lBericht.DataSource);
                // 555 = 240 + 180 for time plus 75 + 60 for material. Technik Sued drops out: its
                // only time entry is invoiced, and its open payment on account does not make it a
                // candidate.
                Assert.Equal(555m, lKunde.BetragTotalExklMWST);
            }
        }

        private static Filterkriterien November()
        {
            Filterkriterien lFilter = Filterkriterien.LeereListe;
            // The range spans the month of all seeded services. Here the dates are passed as bare
            // DateTime values, not wrapped in Filterkriterium.
            lFilter.FügeHinzu(FilterkriteriumArt.DatumVon, new DateTime(2026, 11, 1));
            lFilter.FügeHinzu(FilterkriteriumArt.DatumBis, new DateTime(2026, 11, 30));
            return lFilter;
        }

        private static IKontext ErzeugeKontext()
        {
            string lWurzel = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binaries to the first directory that holds db/TimeSafe.sql.
            // If no directory has it, GetDirectoryName eventually returns null and Path.Combine
            // throws.
            while (!File.Exists(Path.Combine(lWurzel, "db", "TimeSafe.sql")))
                lWurzel = Path.GetDirectoryName(lWurzel);
            string lVerbindung = string.Format("Data Source=127.0.0.1,{0};Initial Catalog=BerichteV{1:N};User ID=TimeSafe_usr;Password=timesafe;Encrypt=False",
                Environment.GetEnvironmentVariable("SQLSTANDIN_PORT") ?? "14330", Guid.NewGuid());
            using (System.Data.SqlClient.SqlConnection lSql = new System.Data.SqlClient.SqlConnection(lVerbindung))
            {
                lSql.Open();
                System.Data.SqlClient.SqlCommand lBefehl = lSql.CreateCommand();
                // The demo data and the extra rows run as one batch. cDaten starts with a line
                // break, so its first statement does not run into the last line of the file.
                lBefehl.CommandText = File.ReadAllText(Path.Combine(lWurzel, "Client.UI.Web", "host", "Demodaten.sql")) + cDaten;
                lBefehl.ExecuteNonQuery();
            }
            // Die Rechnungsnummer des Vorschlags liest BcRechnung über die Sitzungsdaten des Programms.
            Programm.Global.KontextDaten.ConnectionString = lVerbindung;
            IKontext lKontext = KontextFactory.Neu(lVerbindung, 1, false);
            // Loads the default system settings into the new context before the reports use it.
            BcSystemeinstellungen.HoleStandardwerte(lKontext, true);
            return lKontext;
        }
    }
}
