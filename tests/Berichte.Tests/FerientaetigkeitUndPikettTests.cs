/*
 * Runs B1022, B1023 and B1027 on a separate database per test. Each database is seeded with one
 * 9000-second time service, one standby material booking, employee 1 in department 1, and a second
 * master activity that is saved as the holiday activity. ErzeugeKontextMitFerientätigkeit seeds
 * the data and saves the setting through one context, then returns a second context that each test
 * disposes. März gives every test the same date range. Each test adds its own criteria, then calls
 * ErzeugeDecorator, Initialisiere and SetzeDatenquelle in that order, and calls Run only where it
 * inspects rendered output.
 */
using System;
using System.Collections;
using System.IO;
using System.IO.Compression;
using System.Reflection;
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
    /// B1022 und B1023 auf einer eigenen Datenbank des SQL-Server-Stellvertreters (SQLSTANDIN_PORT, sonst 14330):
    /// die Ferientätigkeit, die beide lesen, wird wie im Systemeinstellungsdialog gespeichert; B1023 zeigt Pikett und Material.
    /// B1027 (Stundenrapport eines Kunden) zeigt die Dauer derselben Leistung.
    /// </summary>
    public class FerientaetigkeitUndPikettTests
    {
        /// <summary>
        /// Master activity 2 has rate 0 and is the one saved as the holiday activity. The UPDATE
        /// assumes employee 1 already exists in the new database; if it does not, the statement
        /// affects no row and raises no error. The material booking puts quantity 2 of master
        /// material 3, at internal cost 20 and external cost 30, on structure 2. The time service
        /// runs 9000 seconds, which is 2:30 hours.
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
INSERT INTO tMasterMaterials (lMasterMaterialID, lIncomeAccountID, lCurrencyID, strDesignation, decInternallyCosts, decExternallyCosts, bActive) VALUES (3, 0, 1, N'Pikett Bereitschaft', 20, 30, 1)
INSERT INTO tMaterialServices (lStructureID, lEmployeeID, lCurrencyID, lMasterMaterialID, lIncomeAccountID, dtDate, decQuantity, decInternallyCosts, decExternallyCosts) VALUES (2, 1, 1, 3, 0, '2026-03-03', 2, 20, 30)
INSERT INTO tTimeServices (lEmployeeID, lCurrencyID, lIncomeAccountID, lActivityID, dtFrom, dtTo, lDuration, lDurationInvoiced, decHourlyRate, bForInvoice, bProductive, strRemarks) VALUES (1, 1, 0, 1, '2026-03-02 08:00', '2026-03-02 10:30', 9000, 9000, 120, 1, 1, N'Startseite')";

        /// <summary>
        /// Neue Datenbank mit den Daten oben; die Ferientätigkeit (2) wird wie im Systemeinstellungsdialog gesetzt und
        /// gespeichert, der zurückgegebene Kontext liest die Einstellungen neu.
        /// </summary>
        private static IKontext ErzeugeKontextMitFerientätigkeit()
        {
            // Each call uses a new catalog name from a GUID, so tests in this class never see each
            // other's rows.
            string lVerbindung = string.Format("Data Source=127.0.0.1,{0};Initial Catalog=Berichte{1:N};User ID=TimeSafe_usr;Password=timesafe;Encrypt=False",
                Environment.GetEnvironmentVariable("SQLSTANDIN_PORT") ?? "14330", Guid.NewGuid());
            using (var lSql = new System.Data.SqlClient.SqlConnection(lVerbindung))
            {
                lSql.Open();
                var lBefehl = lSql.CreateCommand();
                lBefehl.CommandText = cDaten;
                // The seed script runs as one batch and the connection closes before any context
                // is opened on the catalog.
                lBefehl.ExecuteNonQuery();
            }
            using (IKontext lDialogKontext = KontextFactory.Neu(lVerbindung, 1, false))
            {
                // The setting is assigned a master activity object loaded through the same
                // context, not an ID, just as the settings dialog does.
                lDialogKontext.SystemEinstellungen.Ferientätigkeit = BcTätigkeitStammdaten.Liefere(lDialogKontext, 2);
                // The write goes through the context's store. This context is disposed before the
                // next one opens, so the next one cannot reuse its in-memory settings.
                lDialogKontext.Speicher.Speichere(true);
            }
            // A second context reads the system settings from the database. The assertion below
            // therefore proves the save reached the database and is not just the value held by the
            // first context. The caller owns this context and must dispose it.
            IKontext lKontext = KontextFactory.Neu(lVerbindung, 1, false);
            Assert.Equal(2, lKontext.SystemEinstellungen.FerientätigkeitID);
            return lKontext;
        }

        /// <summary>
        /// The range covers the whole month that holds the seeded service and material booking.
        /// Each test adds its report-specific criteria to the returned list.
        /// </summary>
        private static Filterkriterien März()
        {
            Filterkriterien lFilter = Filterkriterien.LeereListe;
            lFilter.FügeHinzu(FilterkriteriumArt.DatumVon, new Filterkriterium(new DateTime(2026, 3, 1)));
            lFilter.FügeHinzu(FilterkriteriumArt.DatumBis, new Filterkriterium(new DateTime(2026, 3, 31)));
            return lFilter;
        }

        [Fact]
        public void Arbeitsrapport_laeuft_mit_der_in_den_Systemeinstellungen_gespeicherten_Ferientaetigkeit()
        {
            using (IKontext lKontext = ErzeugeKontextMitFerientätigkeit())
            {
                Filterkriterien lFilter = März();
                lFilter.FügeHinzu(FilterkriteriumArt.VolltextDerLeistung, new Filterkriterium(false));
                // The grouping is passed as the integer value of the enum constant, since the
                // criterion stores an int.
                lFilter.FügeHinzu(FilterkriteriumArt.TypDerGruppierung, new Filterkriterium((int)BerichtGruppierung.Konstanten.ArbeitsrapportGruppiertNachProjekt));
                B1022_Arbeitsrapport_renvelioAT lBericht = new B1022_Arbeitsrapport_renvelioAT();
                lBericht.ErzeugeDecorator(lKontext, null);
                lBericht.Initialisiere();
                // Run is not called here, because the assertion reads only DataSource, which
                // SetzeDatenquelle fills.
                lBericht.SetzeDatenquelle(lFilter);

                // Ein Datensatz je Mitarbeiter: admin mit seiner einen Leistung.
                Assert.Equal(1, ((IList)lBericht.DataSource).Count);
            }
        }

        [Fact]
        public void Arbeitsrapport_nach_Datum_druckt_jede_Leistung_einmal()
        {
            using (IKontext lKontext = ErzeugeKontextMitFerientätigkeit())
            {
                // Ohne Gruppierung zeigt der Bericht die Leistungen nach Datum (B1022_02), ohne TSZ-Vergleich.
                Filterkriterien lFilter = März();
                // Only the full-text flag is added. No grouping criterion is set, which is what
                // selects the by-date layout.
                lFilter.FügeHinzu(FilterkriteriumArt.VolltextDerLeistung, new Filterkriterium(false));
                B1022_Arbeitsrapport_renvelioAT lBericht = new B1022_Arbeitsrapport_renvelioAT();
                lBericht.ErzeugeDecorator(lKontext, null);
                lBericht.Initialisiere();
                lBericht.SetzeDatenquelle(lFilter);
                // Run renders the document that the RTF export below reads; without it the
                // document would have no pages to export.
                lBericht.Run();

                string lText;
                using (MemoryStream lStream = new MemoryStream())
                {
                    // The RTF export writes the rendered document into memory. It is decoded as
                    // UTF-8 so that RTF control words such as \tab and \par can be matched as
                    // plain text.
                    new GrapeCity.ActiveReports.Export.Word.Section.RtfExport().Export(lBericht.Document, lStream);
                    lText = Encoding.UTF8.GetString(lStream.ToArray());
                }
                // "Startseite" is the remark of the only service, so exactly one match shows the
                // service is not printed twice.
                Assert.Equal(1, System.Text.RegularExpressions.Regex.Matches(lText, "Startseite").Count);
                // Kopf des Tages und Total: ZE, LE und Diff (LE - ZE) je Tag bzw. über alle Tage.
                Assert.Contains(@"02.03.2026\tab 0:00\tab 2:30\tab 2:30\par", lText);
                // With no ZE recorded, Diff equals LE: 2:30 minus 0:00 gives 2:30, both in the day
                // row checked above and in the total. In RTF, \tab separates the columns and \par
                // ends the row.
                Assert.Contains(@"Total\tab 0:00\tab 2:30\tab 2:30\par", lText);
                // Der Seitenumbruch nach dem Mitarbeiter lässt am Ende keine leere Seite.
                Assert.Equal(1, lBericht.Document.Pages.Count);
            }
        }

        [Fact]
        public void Stundenrapport_des_Kunden_zeigt_die_Dauer_in_Stunden()
        {
            using (IKontext lKontext = ErzeugeKontextMitFerientätigkeit())
            {
                Filterkriterien lFilter = März();
                // The customer criterion holds the organization object loaded through the context,
                // not its ID.
                lFilter.FügeHinzu(FilterkriteriumArt.Kunde, new Filterkriterium(BcOrganisation.Liefere(lKontext, 1)));
                B1027_StundenrapportAllerProjekteEinesKunden lBericht = new B1027_StundenrapportAllerProjekteEinesKunden();
                lBericht.ErzeugeDecorator(lKontext, null);
                lBericht.Initialisiere();
                lBericht.SetzeDatenquelle(lFilter);
                // Run is needed because the control texts are read from the rendered sections.
                lBericht.Run();

                // 9000 s: die Leistung und das Total ihres Projekts (nicht 9000).
                Assert.Equal("2:30", lBericht.Decorator.LiefereControlText("Detail", "mTextBoxDauer"));
                // The project footer total shows the same 2:30 because the project has only this
                // one service. LiefereControlText looks a control up by section name and control
                // name.
                Assert.Equal("2:30", lBericht.Decorator.LiefereControlText("GruppenFussProjekt", "mTextBoxDauerVerrechenbarTotalprojekt"));
            }
        }

        [Fact]
        public void Arbeitsrapport_zeigt_nur_Mitarbeitende_der_gewaehlten_Abteilung()
        {
            using (IKontext lKontext = ErzeugeKontextMitFerientätigkeit())
            {
                Filterkriterien lFilter = März();
                lFilter.FügeHinzu(FilterkriteriumArt.VolltextDerLeistung, new Filterkriterium(false));
                // admin gehört zur Abteilung 1; wie im Dialog (Abteilung) gewählt, aber eine andere.
                lFilter.FügeHinzu(FilterkriteriumArt.OrgEinheitenCombo, new Filterkriterium(2));
                // The department filter is department 2, while employee 1 belongs to department 1,
                // so the data source must come back empty.
                B1022_Arbeitsrapport_renvelioAT lBericht = new B1022_Arbeitsrapport_renvelioAT();
                lBericht.ErzeugeDecorator(lKontext, null);
                lBericht.Initialisiere();
                lBericht.SetzeDatenquelle(lFilter);

                // Zero records means the department filter removed the only employee with
                // services.
                Assert.Equal(0, ((IList)lBericht.DataSource).Count);
            }
        }

        [Fact]
        public void Detail_zu_Projektleistungen_zeigt_Pikett_und_die_Summe_mit_Material()
        {
            using (IKontext lKontext = ErzeugeKontextMitFerientätigkeit())
            {
                Filterkriterien lFilter = März();
                // The grouping goes in as the integer value of KundeProjekt. Material positions
                // are switched on so that the sum with material is printed.
                lFilter.FügeHinzu(FilterkriteriumArt.BerichtGruppierung, new Filterkriterium((int)BerichtGruppierung.Konstanten.KundeProjekt));
                lFilter.FügeHinzu(FilterkriteriumArt.ZeigeMaterialpositionen, new Filterkriterium(true));
                B1023_Detail_zu_Projektleistungen_renvelioAT lBericht = new B1023_Detail_zu_Projektleistungen_renvelioAT();
                lBericht.ErzeugeDecorator(lKontext, null);
                lBericht.Initialisiere();
                // Die Konfiguration (Pikett-Materialarten 2, 5 und 3, 4) setzt sonst ZeigeAnMitFilter aus der Berichtsdefinition.
                typeof(B1023_Detail_zu_Projektleistungen_renvelioAT).GetField("mKonfiguration", BindingFlags.Instance | BindingFlags.NonPublic)
                    .SetValue(lBericht, new B1023_Detail_zu_Projektleistungen_renvelioAT.Konfiguration());
                // The reflection step above replaces the private configuration after Initialisiere
                // and before SetzeDatenquelle. This way the data is built with a default
                // Konfiguration instead of one read from the report definition. If the field
                // mKonfiguration is renamed, GetField returns null and the test fails with a null
                // reference.
                lBericht.SetzeDatenquelle(lFilter);
                lBericht.Run();

                // The export writes an XLSX file into the temp folder under a unique name. Its
                // shared strings hold every text the report printed, whatever the cell layout.
                string lDatei = lBericht.Decorator.Exportiere(Path.GetTempPath(), "B1023-" + Guid.NewGuid().ToString("N"), BerichtExportFormat.XLSX);
                string lTexte;
                using (ZipArchive lMappe = ZipFile.OpenRead(lDatei))
                using (StreamReader lLeser = new StreamReader(lMappe.GetEntry("xl/sharedStrings.xml").Open(), Encoding.UTF8))
                {
                    lTexte = lLeser.ReadToEnd();
                }
                // The file is deleted before the assertions, so a failing assertion leaves no
                // export behind.
                File.Delete(lDatei);
                // Der Unterbericht der Pikettbereitschaft (B1023_05) und die Summe mit Material und Pikett.
                Assert.Contains(">Piketteinsätze", lTexte);
                // The first expected text has no closing bracket, so it only has to begin a shared
                // string. The total label must match a whole string exactly.
                Assert.Contains(">Total Pikettbereitschaft<", lTexte);
            }
        }

        [Fact]
        public void Detail_zu_Projektleistungen_nennt_die_MWST_Nr_der_Mandanteinstellung()
        {
            using (IKontext lKontext = ErzeugeKontextMitFerientätigkeit())
            {
                // The VAT number is set on the first mandate setting the context supplies, without
                // saving. The report is expected to read it through the same context.
                BcMandanteinstellung.Liefere(lKontext)[0].MWStNrUID = "CHE-123.456.789";
                Filterkriterien lFilter = März();
                lFilter.FügeHinzu(FilterkriteriumArt.BerichtGruppierung, new Filterkriterium((int)BerichtGruppierung.Konstanten.KundeProjekt));
                B1023_Detail_zu_Projektleistungen_renvelioAT lBericht = new B1023_Detail_zu_Projektleistungen_renvelioAT();
                lBericht.ErzeugeDecorator(lKontext, null);
                lBericht.Initialisiere();
                // As in the previous test, the configuration is replaced between Initialisiere and
                // SetzeDatenquelle.
                typeof(B1023_Detail_zu_Projektleistungen_renvelioAT).GetField("mKonfiguration", BindingFlags.Instance | BindingFlags.NonPublic)
                    .SetValue(lBericht, new B1023_Detail_zu_Projektleistungen_renvelioAT.Konfiguration());
                lBericht.SetzeDatenquelle(lFilter);
                // Run fills the page footer whose contact address label is read next.
                lBericht.Run();

                // Die Kontaktadresse im Seitenfuss nennt die MWST-Nr. der einzigen Mandanteinstellung.
                Assert.Contains("MWST-Nr. CHE-123.456.789 MWST", lBericht.Decorator.LiefereControlText("SeitenFuss", "mLabelKontaktadresse"));
            }
        }
    }
}
