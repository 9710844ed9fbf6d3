/*
 * Checks that the billing status chosen in a report dialog reaches reports B1023, B0004 and B1006,
 * each time against a fresh SQL Server database. ErzeugeKontext seeds one customer and one project
 * with a billable activity and two time entries, one linked to an invoice and one open, and it
 * stores the holiday activity in the system settings. März builds the date range that both tests
 * share. The theory runs B1023 once per status and compares the summed seconds. The fact runs
 * B0004 and B1006 in turn on one context and reads the status label from each report header.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;

namespace Berichte.Tests
{
    /// <summary>
    /// Der im Dialog gewählte Verrechnungsstatus: B1023 filtert damit die Leistungen, B0004 und B1006 nennen ihn im Kopf
    /// (eigene Datenbank des SQL-Server-Stellvertreters, SQLSTANDIN_PORT, sonst 14330).
    /// </summary>
    public class VerrechnungsstatusB1023B0004B1006Tests
    {
        /// <summary>
        /// Seed rows: the two tTimeServices entries last 7200 s (with lInvoiceID 1) and 9000 s (no
        /// invoice), which is where the theory's expected values come from. Master activity 2
        /// exists only to be stored as the holiday activity.
        /// </summary>
        private const string cDaten = @"
INSERT INTO tOrganizations (lOrganizationID, strDesignation, bUseForInvoiceAddress, aktiv, ersteller, erstelltam) VALUES (1, N'Muster AG', 0, 1, N'admin', '2026-01-01')
INSERT INTO tProjects (lProjectID, lOrganizationID, lCurrencyID, strProjectNo, strProjectName, dtCreation, tinState, bTimeServicesInvoicible, bExpenseServicesInvoicible, bVisibleForAll, bProductive, bNoTax, lInvoiceRptDefinitionID, spracheid, bDoNotBookToFIBU, lMasterInvCondID, tinRundungsart, mandanteinstellungid, bankverbindungid, ertragskontospesenausstammdaten, ertragskontomaterialausstammdaten) VALUES (1, 1, 1, 'P-001', 'Website', '2026-01-01', 1, 1, 1, 1, 1, 0, 0, 0, 0, 0, 1, '00000000-0000-0000-0000-000000000000', '00000000-0000-0000-0000-000000000000', 0, 0)
INSERT INTO tMasterActivities (lMasterActivityID, lIncomeAccountID, lCurrencyID, strDesignation, decHourlyRate, bUseEmpHRate, bActive) VALUES (1, 0, 1, N'Programmierung', 120.00, 0, 1)
INSERT INTO tMasterActivities (lMasterActivityID, lIncomeAccountID, lCurrencyID, strDesignation, decHourlyRate, bUseEmpHRate, bActive) VALUES (2, 0, 1, N'Ferien', 0, 0, 1)
INSERT INTO tActivities (lActivityID, lMasterActivityID, lIncomeAccountID, decHourlyRate, bForInvoice, bProductive, bUseEmpHRate) VALUES (1, 1, 0, 120.00, 1, 1, 0)
INSERT INTO tStructures (lStructureID, lParentID, projektid, aktivitaetid, strDesignation, bActive, lSortIndex) VALUES (1, 1, 1, NULL, N'Website', 1, 0)
INSERT INTO tStructures (lStructureID, lParentID, projektid, aktivitaetid, strDesignation, bActive, lSortIndex) VALUES (2, 1, 1, 1, N'Programmierung', 1, 1)
INSERT INTO tDepartment (lDepartmentID, strDesignation) VALUES (1, N'Entwicklung')
UPDATE tEmployees SET lDepartmentID = 1 WHERE lEmployeeID = 1
INSERT INTO tInvoices (lInvoiceNo, lCurrencyID, lLanguageID, lCreatorID, lProjectID, bankverbindungid, dtPerDate, dtInvoiceDate, decAmount, strAddress, strCondition, lTermOfPayment, lInvoiceRptDefinitionID, tinRundungsart, erstelltam)
VALUES (1, 1, 0, 1, 1, '00000000-0000-0000-0000-000000000000', '2026-03-31', '2026-03-31', 240, 'Muster AG', '30 Tage', 30, 0, 1, '2026-03-31')
INSERT INTO tTimeServices (lEmployeeID, lCurrencyID, lIncomeAccountID, lActivityID, lInvoiceID, dtFrom, dtTo, lDuration, lDurationInvoiced, decHourlyRate, bForInvoice, bProductive, strRemarks) VALUES (1, 1, 0, 1, 1, '2026-03-02 08:00', '2026-03-02 10:00', 7200, 7200, 120, 1, 1, N'Verrechnet')
INSERT INTO tTimeServices (lEmployeeID, lCurrencyID, lIncomeAccountID, lActivityID, dtFrom, dtTo, lDuration, lDurationInvoiced, decHourlyRate, bForInvoice, bProductive, strRemarks) VALUES (1, 1, 0, 1, '2026-03-03 08:00', '2026-03-03 10:30', 9000, 9000, 120, 1, 1, N'Offen')";

        private static IKontext ErzeugeKontext()
        {
            // The port comes from SQLSTANDIN_PORT and falls back to 14330. The catalog name
            // carries a new Guid in N format, so every call targets its own database and seeded
            // rows never carry over between tests.
            string lVerbindung = string.Format("Data Source=127.0.0.1,{0};Initial Catalog=Berichte{1:N};User ID=TimeSafe_usr;Password=timesafe;Encrypt=False",
                Environment.GetEnvironmentVariable("SQLSTANDIN_PORT") ?? "14330", Guid.NewGuid());
            using (var lSql = new System.Data.SqlClient.SqlConnection(lVerbindung))
            {
                lSql.Open();
                var lBefehl = lSql.CreateCommand();
                // The whole seed script runs as one batch in a single ExecuteNonQuery call. A
                // failing statement throws here, and no context is built.
                lBefehl.CommandText = cDaten;
                lBefehl.ExecuteNonQuery();
            }
            // A separate context stores the holiday activity and saves it. That context is
            // disposed before a new one is returned, so the caller starts from the saved state.
            using (IKontext lDialogKontext = KontextFactory.Neu(lVerbindung, 1, false))
            {
                // B1023 liest die Ferientätigkeit der Systemeinstellungen.
                lDialogKontext.SystemEinstellungen.Ferientätigkeit = BcTätigkeitStammdaten.Liefere(lDialogKontext, 2);
                lDialogKontext.Speicher.Speichere(true);
            }
            return KontextFactory.Neu(lVerbindung, 1, false);
        }

        /// <summary>
        /// Covers the month of both seeded entries. Callers add their report-specific criteria to
        /// the returned list.
        /// </summary>
        private static Filterkriterien März()
        {
            Filterkriterien lFilter = Filterkriterien.LeereListe;
            lFilter.FügeHinzu(FilterkriteriumArt.DatumVon, new Filterkriterium(new DateTime(2026, 3, 1)));
            lFilter.FügeHinzu(FilterkriteriumArt.DatumBis, new Filterkriterium(new DateTime(2026, 3, 31)));
            return lFilter;
        }

        /// <summary>
        /// Expected seconds per status: invoiced gives only the 7200 s entry and not invoiced gives
        /// only the 9000 s entry. Reserved gives both, 7200 + 9000 = 16200, because the queries
        /// apply no filter for that status.
        /// </summary>
        [Theory]
        [InlineData(Verrechnungsstatus.Konstanten.Verrechnet, 7200)]
        [InlineData(Verrechnungsstatus.Konstanten.NichtVerrechnet, 9000)]
        [InlineData(Verrechnungsstatus.Konstanten.Reserviert, 16200)]
        public void Detail_zu_Projektleistungen_zeigt_die_Leistungen_des_gewaehlten_Verrechnungsstatus(Verrechnungsstatus.Konstanten pStatus, long pSekunden)
        {
            using (IKontext lKontext = ErzeugeKontext())
            {
                // So setzt FilterDialogB1023 seine Wahl: das Listenobjekt des Verrechnungsstatus unter Verrechnungsstatus.
                Filterkriterien lFilter = März();
                // Grouping by customer and project collapses the seed data to one row, which
                // Single below requires; any other row count throws.
                lFilter.FügeHinzu(FilterkriteriumArt.BerichtGruppierung, new Filterkriterium((int)BerichtGruppierung.Konstanten.KundeProjekt));
                lFilter.FügeHinzu(FilterkriteriumArt.Verrechnungsstatus, new Filterkriterium((IListenObjekt)new Verrechnungsstatus(pStatus)));
                B1023_Detail_zu_Projektleistungen_renvelioAT lBericht = new B1023_Detail_zu_Projektleistungen_renvelioAT();
                lBericht.ErzeugeDecorator(lKontext, null);
                lBericht.Initialisiere();
                // Reflection replaces the private mKonfiguration with a default-constructed
                // Konfiguration after Initialisiere, so SetzeDatenquelle works with that instance
                // instead of whatever Initialisiere assigned.
                typeof(B1023_Detail_zu_Projektleistungen_renvelioAT).GetField("mKonfiguration", BindingFlags.Instance | BindingFlags.NonPublic)
                    .SetValue(lBericht, new B1023_Detail_zu_Projektleistungen_renvelioAT.Konfiguration());
                lBericht.SetzeDatenquelle(lFilter);

                // Reserviert behandeln die Abfragen nicht: alle Leistungen, ohne Fehler.
                var lDaten = ((IList)lBericht.DataSource).Cast<B1023_Detail_zu_Projektleistungen_renvelioAT.BerichtsDaten>().Single();
                Assert.Equal(pSekunden, lDaten.ZeiteinträgeGesamtStundenTotal);
            }
        }

        [Fact]
        public void Zeitleistungen_zum_Projekt_und_Detailkosten_nennen_im_Kopf_den_gewaehlten_Verrechnungsstatus()
        {
            // The expected header text is taken from the label of the invoiced-but-unpaid status
            // itself, so the test follows any change of wording.
            string lErwartet = new Verrechnungsstatus(Verrechnungsstatus.Konstanten.VerrechnetUnbezahlt).Bezeichnung;
            using (IKontext lKontext = ErzeugeKontext())
            {
                // Both reports share one seeded context, and each iteration builds its own filter
                // list.
                foreach (IBericht lBericht in new IBericht[] { new B0004_ZeitleistungenZuProjekt(), new B1006_Detailkosten_pro_Kunde() })
                {
                    // Beide Dialoge tragen die Wahl unter LeistungenVerrechnungsstatus.
                    Filterkriterien lFilter = März();
                    lFilter.FügeHinzu(FilterkriteriumArt.Projekt, new Filterkriterium(BcProjekt.Liefere(lKontext, 1)));
                    // Unlike B1023, these reports receive the status as its int value under
                    // LeistungenVerrechnungsstatus rather than as a list object under
                    // Verrechnungsstatus.
                    lFilter.FügeHinzu(FilterkriteriumArt.LeistungenVerrechnungsstatus, new Filterkriterium((int)Verrechnungsstatus.Konstanten.VerrechnetUnbezahlt));
                    lFilter.FügeHinzu(FilterkriteriumArt.JaNein_FürExcelExportOptimieren, new Filterkriterium(false));
                    lFilter.FügeHinzu(FilterkriteriumArt.JaNein_IndustrieMinutenAnzeigen, new Filterkriterium(false));
                    lBericht.ErzeugeDecorator(lKontext, null);
                    lBericht.Initialisiere();
                    lBericht.SetzeDatenquelle(lFilter);
                    // Run renders the report so the header controls hold their text before
                    // LiefereControlText reads them.
                    lBericht.Run();

                    // The two reports name their status text box differently inside the
                    // BerichtKopf section.
                    string lTextBox = lBericht is B0004_ZeitleistungenZuProjekt ? "mTextBoxVerrechnungsstatus" : "mTextBoxFilterVerrechnungsstatus";
                    Assert.Equal(lErwartet, lBericht.Decorator.LiefereControlText("BerichtKopf", lTextBox));
                }
            }
        }
    }
}
