/*
 * Runs two reports on a small database and hands each its criteria the way its filter dialog sets
 * them. The customer cover sheet must show the chosen contact, and the detail-cost report must
 * drop its page footer only when the Excel option is on. Results are read by exporting to XLSX and
 * reading the workbook's shared strings. Each run gets its own catalog and context.
 */
using System;
using System.IO;
using System.IO.Compression;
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
    /// Berichte, die ihre Filterkriterien unter anderem Namen lesen, als ihr Filterdialog sie setzt, laufen mit den
    /// Kriterien, wie der Dialog sie übergibt (eigene Datenbank des SQL-Server-Stellvertreters, SQLSTANDIN_PORT).
    /// </summary>
    public class DialogSchluesselTests
    {
        /// <summary>
        /// The inserts follow their dependencies: organisation before contact and project, master
        /// activity before activity, then project 1's two structures, with structure 2 linking
        /// activity 1. Last comes one time entry for employee 1 on activity 1: 9000 seconds, i.e.
        /// 2.5 hours, at 120.
        /// </summary>
        private const string cDaten = @"
INSERT INTO tOrganizations (lOrganizationID, strDesignation, bUseForInvoiceAddress, aktiv, ersteller, erstelltam) VALUES (1, N'Muster AG', 0, 1, N'admin', '2026-01-01')
INSERT INTO tContacts (lContactID, lOrganizationID, strLastName, strFirstName, bNoTax, aktiv, ersteller, erstelltam) VALUES (1, 1, N'Meier', N'Anna', 0, 1, N'admin', '2026-01-01')
INSERT INTO tProjects (lProjectID, lOrganizationID, lCurrencyID, strProjectNo, strProjectName, dtCreation, tinState, bTimeServicesInvoicible, bExpenseServicesInvoicible, bVisibleForAll, bProductive, bNoTax, lInvoiceRptDefinitionID, spracheid, bDoNotBookToFIBU, lMasterInvCondID, tinRundungsart, mandanteinstellungid, bankverbindungid, ertragskontospesenausstammdaten, ertragskontomaterialausstammdaten) VALUES (1, 1, 1, 'P-001', 'Website', '2026-01-01', 1, 1, 1, 1, 1, 0, 0, 0, 0, 0, 1, '00000000-0000-0000-0000-000000000000', '00000000-0000-0000-0000-000000000000', 0, 0)
INSERT INTO tMasterActivities (lMasterActivityID, lIncomeAccountID, lCurrencyID, strDesignation, decHourlyRate, bUseEmpHRate, bActive) VALUES (1, 0, 1, N'Programmierung', 120.00, 0, 1)
INSERT INTO tActivities (lActivityID, lMasterActivityID, lIncomeAccountID, decHourlyRate, bForInvoice, bProductive, bUseEmpHRate) VALUES (1, 1, 0, 120.00, 1, 1, 0)
INSERT INTO tStructures (lStructureID, lParentID, projektid, aktivitaetid, strDesignation, bActive, lSortIndex) VALUES (1, 1, 1, NULL, N'Website', 1, 0)
INSERT INTO tStructures (lStructureID, lParentID, projektid, aktivitaetid, strDesignation, bActive, lSortIndex) VALUES (2, 1, 1, 1, N'Programmierung', 1, 1)
INSERT INTO tTimeServices (lEmployeeID, lCurrencyID, lIncomeAccountID, lActivityID, dtFrom, dtTo, lDuration, lDurationInvoiced, decHourlyRate, bForInvoice, bProductive, strRemarks) VALUES (1, 1, 0, 1, '2026-03-02 08:00', '2026-03-02 10:30', 9000, 9000, 120, 1, 1, N'Startseite')";

        private static IKontext ErzeugeKontext()
        {
            // The GUID suffix gives each call a catalog of its own.
            string lVerbindung = string.Format("Data Source=127.0.0.1,{0};Initial Catalog=Berichte{1:N};User ID=TimeSafe_usr;Password=timesafe;Encrypt=False",
                Environment.GetEnvironmentVariable("SQLSTANDIN_PORT") ?? "14330", Guid.NewGuid());
            using (var lSql = new System.Data.SqlClient.SqlConnection(lVerbindung))
            {
                lSql.Open();
                var lBefehl = lSql.CreateCommand();
                // Only these inserts are run here, not the web client's demo script.
                lBefehl.CommandText = cDaten;
                lBefehl.ExecuteNonQuery();
            }
            // Default settings are loaded before the context is returned, so the reports find
            // them.
            IKontext lKontext = KontextFactory.Neu(lVerbindung, 1, false);
            BcSystemeinstellungen.HoleStandardwerte(lKontext, true);
            return lKontext;
        }

        private static string ExcelTexte(IBericht pBericht, string pName)
        {
            // Exports to the temp folder under a GUID-suffixed name.
            string lDatei = pBericht.Decorator.Exportiere(Path.GetTempPath(), pName + "-" + Guid.NewGuid().ToString("N"), BerichtExportFormat.XLSX);
            try
            {
                using (ZipArchive lMappe = ZipFile.OpenRead(lDatei))
                using (StreamReader lLeser = new StreamReader(lMappe.GetEntry("xl/sharedStrings.xml").Open(), Encoding.UTF8))
                {
                    return lLeser.ReadToEnd();
                }
            }
            finally
            {
                // The exported file is deleted even when reading fails; the archive is already
                // disposed by then.
                File.Delete(lDatei);
            }
        }

        [Fact]
        public void Kundendeckblatt_zeigt_den_Kontakt_den_sein_Dialog_gewaehlt_hat()
        {
            using (IKontext lKontext = ErzeugeKontext())
            {
                B1045_Kundendeckblatt_DorvebexTreuhand lBericht = new B1045_Kundendeckblatt_DorvebexTreuhand();
                lBericht.ErzeugeDecorator(lKontext, null);
                lBericht.Initialisiere();
                // Der Dialog setzt das gewählte Listenobjekt unter Kontakt; der Bericht liest KONTAKT.
                Filterkriterien lFilter = Filterkriterien.LeereListe;
                lFilter.FügeHinzu(FilterkriteriumArt.Kontakt, new Filterkriterium(BcKontakt.Liefere(lKontext, 1)));
                // PrüfeFilterkriterien must accept the dialog's criteria before the data source is
                // set.
                Assert.True(lBericht.PrüfeFilterkriterien(lFilter));
                lBericht.SetzeDatenquelle(lFilter);
                lBericht.Run();

                // Shared strings wrap each text in XML tags, so the angle brackets make the match
                // the whole cell text, the contact's surname and first name.
                Assert.Contains(">Meier Anna<", ExcelTexte(lBericht, "B1045"));
            }
        }

        [Fact]
        public void Detailkosten_blenden_den_Seitenfuss_aus_wenn_der_Dialog_fuer_Excel_optimiert()
        {
            // Both settings of the option are run, each with its own database and context.
            foreach (bool lFürExcel in new[] { true, false })
            {
                using (IKontext lKontext = ErzeugeKontext())
                {
                    B1006_Detailkosten_pro_Kunde lBericht = new B1006_Detailkosten_pro_Kunde();
                    lBericht.ErzeugeDecorator(lKontext, null);
                    lBericht.Initialisiere();
                    // Der Dialog setzt JaNein_FürExcelExportOptimieren; der Bericht liest SeitenFussAusblenden.
                    Filterkriterien lFilter = Filterkriterien.LeereListe;
                    lFilter.FügeHinzu(FilterkriteriumArt.DatumVon, new Filterkriterium(new DateTime(2026, 3, 1)));
                    lFilter.FügeHinzu(FilterkriteriumArt.DatumBis, new Filterkriterium(new DateTime(2026, 3, 31)));
                    lFilter.FügeHinzu(FilterkriteriumArt.JaNein_FürExcelExportOptimieren, new Filterkriterium(lFürExcel));
                    lFilter.FügeHinzu(FilterkriteriumArt.JaNein_IndustrieMinutenAnzeigen, new Filterkriterium(false));
                    lBericht.SetzeDatenquelle(lFilter);
                    lBericht.Run();

                    string lTexte = ExcelTexte(lBericht, "B1006");
                    // The project number and name must appear in both runs, which shows the time
                    // entry of the date range was read.
                    Assert.Contains("P-001 - Website", lTexte);
                    // The single entry fits on one page, so "Seite 1 von 1" must appear exactly
                    // when the Excel option is off.
                    Assert.Equal(!lFürExcel, lTexte.Contains("Seite 1 von 1"));
                }
            }
        }
    }
}
