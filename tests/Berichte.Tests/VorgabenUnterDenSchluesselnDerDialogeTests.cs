/*
 * Checks that reports and filter dialogs exchange defaults and chosen values under the keys the
 * dialog controls use. It also checks that the service check accepts every selectable billing
 * status. The report tests go through Exportiere, which seeds a fresh database, runs the report,
 * exports it as XLSX and returns the workbook's shared strings for text searches. The dialog tests
 * give a dialog a FilterControlsStandardLogik over a preset criteria list, call LadeDaten and read
 * the resulting DatumVon and DatumBis controls.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;

namespace Berichte.Tests
{
    /// <summary>
    /// Vorgaben und gewählte Werte, welche die Berichte unter den Schlüsseln der Dialog-Controls setzen und lesen
    /// (B1020 Stichtag, B1018 Verrechnungsstatus, B1002 Projektdatum, B1101 Zeitraum), und die Liste der wählbaren Verrechnungsstati.
    /// </summary>
    public class VorgabenUnterDenSchluesselnDerDialogeTests
    {
        /// <summary>
        /// One project, Umbau, with an end date after the B1020 test's cut-off day, a billable
        /// activity and a single 7200 s time entry.
        /// </summary>
        private const string cDaten = @"
INSERT INTO tOrganizations (lOrganizationID, strDesignation, bUseForInvoiceAddress, aktiv, ersteller, erstelltam) VALUES (1, N'Muster AG', 0, 1, N'admin', '2026-01-01')
INSERT INTO tProjects (lProjectID, lOrganizationID, lCurrencyID, strProjectNo, strProjectName, dtCreation, dtEnd, tinState, bTimeServicesInvoicible, bExpenseServicesInvoicible, bVisibleForAll, bProductive, bNoTax, lInvoiceRptDefinitionID, spracheid, bDoNotBookToFIBU, lMasterInvCondID, tinRundungsart, mandanteinstellungid, bankverbindungid, ertragskontospesenausstammdaten, ertragskontomaterialausstammdaten) VALUES (1, 1, 1, 'P-002', 'Umbau', '2026-01-01', '2026-12-31', 2, 1, 1, 1, 1, 0, 0, 0, 0, 0, 1, '00000000-0000-0000-0000-000000000000', '00000000-0000-0000-0000-000000000000', 0, 0)
INSERT INTO tMasterActivities (lMasterActivityID, lIncomeAccountID, lCurrencyID, strDesignation, decHourlyRate, bUseEmpHRate, bActive) VALUES (1, 0, 1, N'Programmierung', 120.00, 0, 1)
INSERT INTO tActivities (lActivityID, lMasterActivityID, lIncomeAccountID, decHourlyRate, bForInvoice, bProductive, bUseEmpHRate) VALUES (1, 1, 0, 120.00, 1, 1, 0)
INSERT INTO tStructures (lStructureID, lParentID, projektid, aktivitaetid, strDesignation, bActive, lSortIndex) VALUES (1, 1, 1, NULL, N'Umbau', 1, 0)
INSERT INTO tStructures (lStructureID, lParentID, projektid, aktivitaetid, strDesignation, bActive, lSortIndex) VALUES (2, 1, 1, 1, N'Programmierung', 1, 1)
INSERT INTO tTimeServices (lEmployeeID, lCurrencyID, lIncomeAccountID, lActivityID, dtFrom, dtTo, lDuration, lDurationInvoiced, decHourlyRate, bForInvoice, bProductive, strRemarks) VALUES (1, 1, 0, 1, '2026-12-03 08:00', '2026-12-03 10:00', 7200, 7200, 120, 1, 1, N'Wände')";

        [Fact]
        public void Projektverrechnung_zeigt_den_Stichtag_und_das_abgeschlossene_Projekt_das_danach_endet()
        {
            // So setzt FilterDialogB1020 seine Kriterien: "Datum Bis" als DatumBis, nur Abgeschlossen angekreuzt.
            Filterkriterien lFilter = Filterkriterien.LeereListe;
            lFilter.FügeHinzu(FilterkriteriumArt.DatumBis, new Filterkriterium(new DateTime(2026, 12, 15)));
            // Only the closed state is selected, so finding Umbau in the output shows that the
            // report takes in the closed project that ends after the cut-off.
            lFilter.FügeHinzu(FilterkriteriumArt.StatusIDs, Filterkriterium.Erzeuge(new[] { (int)ProjektStatus.Konstanten.Abgeschlossen }));
            lFilter.FügeHinzu(FilterkriteriumArt.OptimiereFürExcelExport, new Filterkriterium(false));
            lFilter.FügeHinzu(FilterkriteriumArt.AnzeigeKonvertiereInIndustrieminuten, new Filterkriterium(false));

            string lTexte = Exportiere(new B1020_Projektverrechnung_renvelioAT(), lFilter);

            // The date is compared in the current culture's short format, so the search matches
            // only if the export writes it the same way.
            Assert.Contains(new DateTime(2026, 12, 15).ToShortDateString(), lTexte);
            Assert.Contains("Umbau", lTexte);
        }

        [Fact]
        public void Fakturaliste_nennt_im_Kopf_den_gewaehlten_Verrechnungsstatus()
        {
            Filterkriterien lFilter = Filterkriterien.LeereListe;
            lFilter.FügeHinzu(FilterkriteriumArt.LeistungenVerrechnungsstatus, new Filterkriterium((int)Verrechnungsstatus.Konstanten.VerrechnetUnbezahlt));

            string lTexte = Exportiere(new B1018_ZeitleistungenFakturaliste(), lFilter);

            // The angle brackets make the label match a whole shared-string text, not part of a
            // longer one.
            Assert.Contains(">" + new Verrechnungsstatus(Verrechnungsstatus.Konstanten.VerrechnetUnbezahlt).Bezeichnung + "<", lTexte);
        }

        [Fact]
        public void Projektreporting_oeffnet_mit_dem_ersten_Januar_als_Von()
        {
            // B1002 setzt sein Projektdatum vor dem Dialog; der Dialog speichert seine Einstellungen, hat aber noch keine.
            Filterkriterien lVorgaben = new Filterkriterien();
            // Built from today's year, so the expectation moves with the year in which the test
            // runs.
            lVorgaben.FügeHinzu(FilterkriteriumArt.ProjektDatum, new Filterkriterium(new DateTime(DateTime.Today.Year, 1, 1)));
            using (IKontext lKontext = ErzeugeKontext())
            using (FilterDialogBasis lDialog = new FilterDialogKundeProjektstatusProjekttypVonBisSortierung())
            {
                // The logic receives the seeded context, the dialog's controls and the preset
                // list; LadeDaten follows only after this assignment.
                lDialog.FilterControlsLogik = new FilterControlsStandardLogik(lKontext, lDialog.FilterControls, lVorgaben);
                lDialog.LadeDaten();
                // Form.OnLoad is protected, so reflection invokes it to run the dialog's load
                // handling without showing the form, before DatumVon is read.
                typeof(Form).GetMethod("OnLoad", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(lDialog, new object[] { EventArgs.Empty });

                Assert.Equal(new DateTime(DateTime.Today.Year, 1, 1), lDialog[FilterkriteriumArt.DatumVon]._Filterkriterium.Datum);
            }
        }

        [Fact]
        public void CSV_Export_oeffnet_mit_seinem_Zeitraum()
        {
            // B1101 setzt seinen Zeitraum (26. bis 25.) als ZeitVon/ZeitBis, der Dialog trägt DatumVon/DatumBis.
            Filterkriterien lVorgaben = new Filterkriterien();
            lVorgaben.FügeHinzu(FilterkriteriumArt.ZeitVon, new Filterkriterium(new DateTime(2026, 11, 26)));
            lVorgaben.FügeHinzu(FilterkriteriumArt.ZeitBis, new Filterkriterium(new DateTime(2026, 12, 25)));
            // The dialog and its logic get null instead of a context. LadeDaten alone maps ZeitVon
            // and ZeitBis onto the DatumVon and DatumBis controls.
            using (FilterDialogBasis lDialog = new FilterDialogB1101(null))
            {
                lDialog.FilterControlsLogik = new FilterControlsStandardLogik(null, lDialog.FilterControls, lVorgaben);
                lDialog.LadeDaten();

                Assert.Equal(new DateTime(2026, 11, 26), lDialog[FilterkriteriumArt.DatumVon]._Filterkriterium.Datum);
                Assert.Equal(new DateTime(2026, 12, 25), lDialog[FilterkriteriumArt.DatumBis]._Filterkriterium.Datum);
            }
        }

        [Fact]
        public void Die_Verrechnungsstatus_Listen_bieten_nur_Stati_an_welche_die_Abfragen_behandeln()
        {
            foreach (Verrechnungsstatus lStatus in Verrechnungsstatus.LiefereAlleEinträge())
            {
                // Feeds each status value to the service check with a null context and an empty
                // time entry. The result is ignored, so the test fails only if a call throws.
                BcLeistungen.LeistungErfülltKriterien(null, new TTimeService(), lStatus.Wert);
            }
            // Pins the list at five entries, so adding or removing a status breaks this test.
            Assert.Equal(5, Verrechnungsstatus.LiefereAlleEinträge().Count);
        }

        private static IKontext ErzeugeKontext()
        {
            // Each call names a new catalog through a fresh Guid, so every export and dialog test
            // gets its own seeded database.
            string lVerbindung = string.Format("Data Source=127.0.0.1,{0};Initial Catalog=Berichte{1:N};User ID=TimeSafe_usr;Password=timesafe;Encrypt=False",
                Environment.GetEnvironmentVariable("SQLSTANDIN_PORT") ?? "14330", Guid.NewGuid());
            using (var lSql = new System.Data.SqlClient.SqlConnection(lVerbindung))
            {
                lSql.Open();
                var lBefehl = lSql.CreateCommand();
                lBefehl.CommandText = cDaten;
                lBefehl.ExecuteNonQuery();
            }
            IKontext lKontext = KontextFactory.Neu(lVerbindung, 1, false);
            BcSystemeinstellungen.HoleStandardwerte(lKontext, true);
            return lKontext;
        }

        /// <summary>
        /// Each export gets its own seeded context, which is disposed after the text has been read.
        /// </summary>
        private static string Exportiere(IBericht pBericht, Filterkriterien pFilter)
        {
            using (IKontext lKontext = ErzeugeKontext())
            {
                pBericht.ErzeugeDecorator(lKontext, null);
                pBericht.Initialisiere();
                pBericht.SetzeDatenquelle(pFilter);
                pBericht.Run();

                // Writes the file into the temp folder under a Guid-based name, so concurrent runs
                // do not collide; the call returns the path of the written file.
                string lDatei = pBericht.Decorator.Exportiere(Path.GetTempPath(), "B-" + Guid.NewGuid().ToString("N"), BerichtExportFormat.XLSX);
                string lTexte;
                // An XLSX file is a zip archive, and its xl/sharedStrings.xml part holds the cell
                // texts, read here as UTF-8.
                using (ZipArchive lMappe = ZipFile.OpenRead(lDatei))
                using (StreamReader lLeser = new StreamReader(lMappe.GetEntry("xl/sharedStrings.xml").Open(), Encoding.UTF8))
                    lTexte = lLeser.ReadToEnd();
                // The file is deleted only after reading succeeds; an exception while reading
                // leaves it in the temp folder.
                File.Delete(lDatei);
                return lTexte;
            }
        }
    }
}
