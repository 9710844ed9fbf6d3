/*
 * Runs reports and filter dialogs on one seeded catalog with two time entries by employee 1 on one
 * project. ErzeugeKontext seeds a new catalog and returns an open context each test disposes.
 * MärzVonAdmin builds the employee-and-month filter that most report tests start from. Report
 * output is checked either in RTF text or in the shared strings of an XLSX export. The dialog
 * tests attach a FilterControlsStandardLogik and look up controls by criterion; one of them shows
 * and closes a dialog to check that the chosen employee is saved and read back by a second dialog.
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
    /// Berichte auf einer eigenen Datenbank des SQL-Server-Stellvertreters (SQLSTANDIN_PORT, sonst 14330) mit
    /// Zeiteinträgen von admin auf zwei Projekten zweier Kunden (einer Organisation und eines Kontakts):
    /// Unterberichte, Filterschlüssel der Dialoge, Speichern der letzten Filtereinstellungen, Excel-Export.
    /// </summary>
    public class UnterberichteUndFilterTests
    {
        /// <summary>
        /// The settings row is inserted only when no row with ID 3 exists, so an existing row is
        /// kept. The employment row takes the lowest holiday-calendar ID found; MIN without GROUP
        /// BY returns one row even on an empty table, with NULL. The time entries leave
        /// lTimeServiceID out and last 9000 and 6300 seconds, 2:30 and 1:45, on activity 1 of
        /// project 1.
        /// </summary>
        private const string cDaten = @"
INSERT INTO tOrganizations (lOrganizationID, strDesignation, bUseForInvoiceAddress, aktiv, ersteller, erstelltam) VALUES (1, N'Muster AG', 0, 1, N'admin', '2026-01-01')
INSERT INTO tContacts (lContactID, lOrganizationID, strLastName, strFirstName, bNoTax, aktiv, ersteller, erstelltam) VALUES (1, NULL, N'Meier', N'Anna', 0, 1, N'admin', '2026-01-01')
INSERT INTO tProjects (lProjectID, lOrganizationID, lCurrencyID, strProjectNo, strProjectName, dtCreation, tinState, bTimeServicesInvoicible, bExpenseServicesInvoicible, bVisibleForAll, bProductive, bNoTax, lInvoiceRptDefinitionID, spracheid, bDoNotBookToFIBU, lMasterInvCondID, tinRundungsart, mandanteinstellungid, bankverbindungid, ertragskontospesenausstammdaten, ertragskontomaterialausstammdaten) VALUES (1, 1, 1, 'P-001', 'Website', '2026-01-01', 1, 1, 1, 1, 1, 0, 0, 0, 0, 0, 1, '00000000-0000-0000-0000-000000000000', '00000000-0000-0000-0000-000000000000', 0, 0)
INSERT INTO tMasterActivities (lMasterActivityID, lIncomeAccountID, lCurrencyID, strDesignation, decHourlyRate, bUseEmpHRate, bActive) VALUES (1, 0, 1, N'Programmierung', 120.00, 0, 1)
INSERT INTO tActivities (lActivityID, lMasterActivityID, lIncomeAccountID, decHourlyRate, bForInvoice, bProductive, bUseEmpHRate) VALUES (1, 1, 0, 120.00, 1, 1, 0)
INSERT INTO tStructures (lStructureID, lParentID, projektid, aktivitaetid, strDesignation, bActive, lSortIndex) VALUES (1, 1, 1, NULL, N'Website', 1, 0)
INSERT INTO tStructures (lStructureID, lParentID, projektid, aktivitaetid, strDesignation, bActive, lSortIndex) VALUES (2, 1, 1, 1, N'Programmierung', 1, 1)
INSERT INTO tSettings (lSettingID, dblValue, bValue, strDescription) SELECT 3, 42, 0, 'SollarbeitszeitProWoche' WHERE NOT EXISTS (SELECT 1 FROM tSettings WHERE lSettingID = 3)
INSERT INTO tEmployment (lEmployeeID, dtValidFrom, decPercent, feiertagskalenderid) SELECT 1, '2020-01-01', 100, MIN(feiertagskalenderid) FROM Feiertagskalender
INSERT INTO tTimeServices (lEmployeeID, lCurrencyID, lIncomeAccountID, lActivityID, dtFrom, dtTo, lDuration, lDurationInvoiced, decHourlyRate, bForInvoice, bProductive, strRemarks) VALUES (1, 1, 0, 1, '2026-03-02 08:00', '2026-03-02 10:30', 9000, 9000, 120, 1, 1, N'Startseite')
INSERT INTO tTimeServices (lEmployeeID, lCurrencyID, lIncomeAccountID, lActivityID, dtFrom, dtTo, lDuration, lDurationInvoiced, decHourlyRate, bForInvoice, bProductive, strRemarks) VALUES (1, 1, 0, 1, '2026-03-03 13:00', '2026-03-03 14:45', 6300, 6300, 120, 1, 1, N'Kontaktformular')";

        /// <summary>
        /// Seeds a new catalog and returns an open context; the caller disposes it.
        /// </summary>
        private static IKontext ErzeugeKontext()
        {
            // The port comes from SQLSTANDIN_PORT or the fallback. A new GUID per call gives each
            // test its own catalog.
            string lVerbindung = string.Format("Data Source=127.0.0.1,{0};Initial Catalog=Berichte{1:N};User ID=TimeSafe_usr;Password=timesafe;Encrypt=False",
                Environment.GetEnvironmentVariable("SQLSTANDIN_PORT") ?? "14330", Guid.NewGuid());
            using (var lSql = new System.Data.SqlClient.SqlConnection(lVerbindung))
            {
                lSql.Open();
                var lBefehl = lSql.CreateCommand();
                lBefehl.CommandText = cDaten;
                lBefehl.ExecuteNonQuery();
            }
            // Opened after the seed connection closes, and not disposed here.
            IKontext lKontext = KontextFactory.Neu(lVerbindung, 1, false);
            BcSystemeinstellungen.HoleStandardwerte(lKontext, true);
            return lKontext;
        }

        /// <summary>
        /// Employee 1 over the calendar month that holds both seeded entries. Tests add further
        /// criteria to the returned list before passing it to a report or dialog.
        /// </summary>
        private static Filterkriterien MärzVonAdmin()
        {
            Filterkriterien lFilter = Filterkriterien.LeereListe;
            lFilter.FügeHinzu(FilterkriteriumArt.MitarbeiterID, new Filterkriterium(1));
            lFilter.FügeHinzu(FilterkriteriumArt.DatumVon, new Filterkriterium(new DateTime(2026, 3, 1)));
            lFilter.FügeHinzu(FilterkriteriumArt.DatumBis, new Filterkriterium(new DateTime(2026, 3, 31)));
            return lFilter;
        }

        [Fact]
        public void Stundenrapport_detailliert_zeigt_die_Eintraege_seines_Unterberichts_auch_im_Excel_Export()
        {
            using (IKontext lKontext = ErzeugeKontext())
            {
                // B0002 prints the entries of each day in a subreport. The test checks that those
                // entries also reach the XLSX export.
                B0002_MitarbeiterPräsenzzeitDetail lBericht = new B0002_MitarbeiterPräsenzzeitDetail();
                lBericht.ErzeugeDecorator(lKontext, null);
                lBericht.Initialisiere();
                lBericht.SetzeDatenquelle(MärzVonAdmin());
                lBericht.Run();

                // Exports to the temp folder under a unique name; the returned path is then opened
                // as a ZIP archive.
                string lDatei = lBericht.Decorator.Exportiere(Path.GetTempPath(), "B0002-" + Guid.NewGuid().ToString("N"), BerichtExportFormat.XLSX);
                string lTexte;
                using (ZipArchive lMappe = ZipFile.OpenRead(lDatei))
                using (StreamReader lLeser = new StreamReader(lMappe.GetEntry("xl/sharedStrings.xml").Open(), Encoding.UTF8))
                {
                    lTexte = lLeser.ReadToEnd();
                }
                // Removed before the asserts, so a failing assert leaves no file behind.
                File.Delete(lDatei);
                // Die Einträge je Tag (Unterbericht) und ihre Summe, dazu der Kopf mit dem Mitarbeiter.
                Assert.Contains(">Startseite<", lTexte);
                Assert.Contains(">Kontaktformular<", lTexte);
                // 9000+6300 seconds make 15300 seconds, printed as 4:15. The brackets require that
                // text to be a whole cell.
                Assert.Contains(">4:15<", lTexte);
                // The header text expected for employee 1.
                Assert.Contains("Administrator", lTexte);
            }
        }

        [Fact]
        public void Taetigkeitsuebersicht_ohne_Datenquelle_druckt_die_Zeiten_ihrer_Unterberichte()
        {
            using (IKontext lKontext = ErzeugeKontext())
            {
                B1009_Tätigkeitsübersicht lBericht = new B1009_Tätigkeitsübersicht();
                lBericht.ErzeugeDecorator(lKontext, null);
                lBericht.Initialisiere();
                // The report is given only the employee-and-month filter; the times it prints come
                // from its subreports.
                lBericht.SetzeDatenquelle(MärzVonAdmin());
                lBericht.Run();

                using (MemoryStream lStream = new MemoryStream())
                {
                    new GrapeCity.ActiveReports.Export.Word.Section.RtfExport().Export(lBericht.Document, lStream);
                    string lText = Encoding.UTF8.GetString(lStream.ToArray());
                    Assert.Contains("Programmierung", lText);
                    // The two entries together, 2:30 plus 1:45.
                    Assert.Contains("4:15", lText);
                }
            }
        }

        [Fact]
        public void Taetigkeitsuebersicht_zaehlt_einen_Eintrag_den_zwei_Filterworte_treffen_einmal()
        {
            using (IKontext lKontext = ErzeugeKontext())
            {
                B1009_Tätigkeitsübersicht lBericht = new B1009_Tätigkeitsübersicht();
                lBericht.ErzeugeDecorator(lKontext, null);
                lBericht.Initialisiere();
                Filterkriterien lFilter = MärzVonAdmin();
                // Das Textfeld "Tätigkeiten" des Dialogs, zwei Worte, die beide "Programmierung" treffen.
                lFilter.FügeHinzu(FilterkriteriumArt.TextBoxTätigkeitenIncl, new Filterkriterium("Programmierung, Prog"));
                lBericht.SetzeDatenquelle(lFilter);
                lBericht.Run();

                using (MemoryStream lStream = new MemoryStream())
                {
                    new GrapeCity.ActiveReports.Export.Word.Section.RtfExport().Export(lBericht.Document, lStream);
                    string lText = Encoding.UTF8.GetString(lStream.ToArray());
                    // 4:15 is the single sum. 8:30 would be the same two entries counted once for
                    // each of the two matching words.
                    Assert.Contains("4:15", lText);
                    Assert.DoesNotContain("8:30", lText);
                }
            }
        }

        [Fact]
        public void Projektstunden_laufen_ueber_die_Projektgruppen_des_Projekts()
        {
            using (IKontext lKontext = ErzeugeKontext())
            {
                B0008_Projektstunden lBericht = new B0008_Projektstunden();
                lBericht.ErzeugeDecorator(lKontext, null);
                lBericht.Initialisiere();
                Filterkriterien lFilter = MärzVonAdmin();
                // Project ID 1 is added to the employee and month. The test only requires at least
                // one page, so it fails if no rows reach the report through the project's groups.
                lFilter.FügeHinzu(FilterkriteriumArt.Projekt, new Filterkriterium(1));
                lBericht.SetzeDatenquelle(lFilter);
                lBericht.Run();

                Assert.NotEmpty(lBericht.Document.Pages);
            }
        }

        [Fact]
        public void Filterdialoge_bieten_die_Schluessel_die_ihre_Berichte_lesen_und_listen_Organisationen_und_Kontakte()
        {
            using (IKontext lKontext = ErzeugeKontext())
            {
                using (FilterDialogBasis lDialog = new FilterDialogProjektMitarbeiterVonBisVerrechnungsstatusGruppierung())
                {
                    // Each dialog gets its logic, built on the context and an empty criteria list,
                    // before its controls are looked up through the indexer by criterion.
                    lDialog.FilterControlsLogik = new FilterControlsStandardLogik(lKontext, lDialog.FilterControls, Filterkriterien.LeereListe);
                    // B0004 liest Gruppierung und Projekt, B0005 ComboBoxGruppierungTBA und MultiDropProjektTBP.
                    Assert.IsType<FilterControlComboBox>(lDialog[FilterkriteriumArt.Gruppierung]);
                    Assert.IsType<FilterControlComboBox>(lDialog[FilterkriteriumArt.ComboBoxGruppierungTBA]);
                    Assert.IsType<FilterControlProjekt>(lDialog[FilterkriteriumArt.MultiDropProjektTBP]);
                    Assert.IsType<FilterControlProjekt>(lDialog[FilterkriteriumArt.Projekt]);
                }
                using (FilterDialogBasis lDialog = new FilterDialogB1071())
                {
                    lDialog.FilterControlsLogik = new FilterControlsStandardLogik(lKontext, lDialog.FilterControls, Filterkriterien.LeereListe);
                    // FilterDialogB1071 must offer a control for MandantID.
                    Assert.NotNull(lDialog[FilterkriteriumArt.MandantID]);
                }
                // Die Kundenliste (Organisation und Kontakt) des Dialogs von B0008 lädt.
                using (FilterDialogBasis lDialog = new FilterDialogKundeProjektOptionalVonBis())
                {
                    lDialog.FilterControlsLogik = new FilterControlsStandardLogik(lKontext, lDialog.FilterControls, Filterkriterien.LeereListe);
                    // There is no assert: the test passes if loading the customer list of
                    // organizations and contacts does not throw.
                    lDialog.LadeDaten();
                }
            }
        }

        [Fact]
        public void Filterdialog_speichert_beim_Schliessen_den_gewaehlten_Mitarbeiter_als_ID()
        {
            // A new temp folder becomes XDG_CONFIG_HOME, so saved filter settings are written
            // there. The old value is kept so that finally can restore it, even when an assert
            // fails.
            string lOrdner = Path.Combine(Path.GetTempPath(), "berichte-tests-" + Guid.NewGuid().ToString("N"));
            string lVorher = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", lOrdner);
            try
            {
                using (IKontext lKontext = ErzeugeKontext())
                {
                    B0001_MitarbeiterPräsenzzeit lBericht = new B0001_MitarbeiterPräsenzzeit();
                    // A definition with class name and number. Both dialogs below use this same
                    // report object.
                    lBericht.ErzeugeDecorator(lKontext, new BerichtsDefinition { Klassenname = "B0001_MitarbeiterPräsenzzeit", Nummer = "0001" });
                    using (FilterDialogBasis lDialog = new FilterDialogMitarbeiterVonBis())
                    {
                        lDialog.Bericht = lBericht;
                        // The first dialog starts from the employee-and-month filter, so employee
                        // 1 is selected when it closes.
                        lDialog.FilterControlsLogik = new FilterControlsStandardLogik(lKontext, lDialog.FilterControls, MärzVonAdmin());
                        lDialog.LadeDaten();
                        // The Shown handler closes the dialog as soon as it appears, so ShowDialog
                        // returns without user input and the close-time saving runs.
                        lDialog.Shown += (s, e) => lDialog.Close();
                        lDialog.ShowDialog();
                    }
                    // Der Mitarbeiter (ein EF-Objekt) wurde als seine ID gespeichert; der nächste Dialog lädt sie.
                    using (FilterDialogBasis lDialog = new FilterDialogMitarbeiterVonBis())
                    {
                        lDialog.Bericht = lBericht;
                        // This time the criteria list is empty, so the employee can only come from
                        // what the first dialog saved.
                        lDialog.FilterControlsLogik = new FilterControlsStandardLogik(lKontext, lDialog.FilterControls, Filterkriterien.LeereListe);
                        lDialog.LadeDaten();
                        // Zahl of the saved MitarbeiterID entry must be 1, the employee's ID, not
                        // the employee object.
                        Assert.Equal(1, lDialog.GespeicherteFilterkriterien[FilterkriteriumArt.MitarbeiterID].Zahl);
                    }
                }
            }
            finally
            {
                // Restores the earlier value; if it was null, the variable is removed again.
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", lVorher);
            }
        }

        [Fact]
        public void Statistik_darf_lesen_wer_schreiben_darf()
        {
            using (IKontext lKontext = ErzeugeKontext())
            {
                // The logged-in user of the seeded context holds Schreiben on the Statistik area.
                // The next line expects BcStatistik to grant read access with that right.
                Assert.Equal(BerechtigungsAdapter.Zugriffsrecht.Schreiben, lKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.Statistik].Recht);
                Assert.True(new BcStatistik(lKontext).Lesen);
            }
        }
    }
}
