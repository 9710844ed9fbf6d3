/*
 * Runs project reports and their helpers against a fresh database seeded from cDaten.
 * ErzeugeKontext creates a uniquely named catalog, runs the seed script, opens a context on it and
 * loads the system defaults; each test disposes that context. Report tests attach a decorator,
 * call Initialisiere, set a data source from filter criteria or from prepared rows, run the report
 * and export it to XLSX. The export is then opened as a zip archive, its shared strings are
 * searched, and the file is deleted in finally. Other tests check computed properties directly, a
 * billing status rule and the options of a filter dialog.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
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
    /// Projektberichte (B1029, B1040, B1044, B1001, B1039, B1028) mit den Filterkriterien, wie ihre Dialoge sie setzen (eigene Datenbank des
    /// SQL-Server-Stellvertreters, SQLSTANDIN_PORT).
    /// </summary>
    public class ProjektberichteSchluesselTests
    {
        /// <summary>
        /// Seed data: one organization and projects 1 to 3. Project 3 is created at 14:00 on a
        /// later day than the others, and only projects 1 and 2 get a structure. There is one
        /// expense on structure 1 (quantity 1, 42.5) and one on structure 2 (quantity 2, 18.2).
        /// </summary>
        private const string cDaten = @"
INSERT INTO tOrganizations (lOrganizationID, strDesignation, bUseForInvoiceAddress, aktiv, ersteller, erstelltam) VALUES (1, N'Muster AG', 0, 1, N'admin', '2026-01-01')
INSERT INTO tProjects (lProjectID, lOrganizationID, lCurrencyID, strProjectNo, strProjectName, dtCreation, tinState, bTimeServicesInvoicible, bExpenseServicesInvoicible, bVisibleForAll, bProductive, bNoTax, lInvoiceRptDefinitionID, spracheid, bDoNotBookToFIBU, lMasterInvCondID, tinRundungsart, mandanteinstellungid, bankverbindungid, ertragskontospesenausstammdaten, ertragskontomaterialausstammdaten) VALUES (1, 1, 1, 'P-001', 'Website', '2026-01-01', 1, 1, 1, 1, 1, 0, 0, 0, 0, 0, 1, '00000000-0000-0000-0000-000000000000', '00000000-0000-0000-0000-000000000000', 0, 0)
INSERT INTO tProjects (lProjectID, lOrganizationID, lCurrencyID, strProjectNo, strProjectName, dtCreation, tinState, bTimeServicesInvoicible, bExpenseServicesInvoicible, bVisibleForAll, bProductive, bNoTax, lInvoiceRptDefinitionID, spracheid, bDoNotBookToFIBU, lMasterInvCondID, tinRundungsart, mandanteinstellungid, bankverbindungid, ertragskontospesenausstammdaten, ertragskontomaterialausstammdaten) VALUES (2, 1, 1, 'P-002', 'Umbau', '2026-01-01', 1, 1, 1, 1, 1, 0, 0, 0, 0, 0, 1, '00000000-0000-0000-0000-000000000000', '00000000-0000-0000-0000-000000000000', 0, 0)
INSERT INTO tProjects (lProjectID, lOrganizationID, lCurrencyID, strProjectNo, strProjectName, dtCreation, tinState, bTimeServicesInvoicible, bExpenseServicesInvoicible, bVisibleForAll, bProductive, bNoTax, lInvoiceRptDefinitionID, spracheid, bDoNotBookToFIBU, lMasterInvCondID, tinRundungsart, mandanteinstellungid, bankverbindungid, ertragskontospesenausstammdaten, ertragskontomaterialausstammdaten) VALUES (3, 1, 1, 'P-003', 'Neubau', '2026-02-10 14:00', 1, 1, 1, 1, 1, 0, 0, 0, 0, 0, 1, '00000000-0000-0000-0000-000000000000', '00000000-0000-0000-0000-000000000000', 0, 0)
INSERT INTO tStructures (lStructureID, lParentID, projektid, aktivitaetid, strDesignation, bActive, lSortIndex) VALUES (1, 1, 1, NULL, N'Website', 1, 0)
INSERT INTO tStructures (lStructureID, lParentID, projektid, aktivitaetid, strDesignation, bActive, lSortIndex) VALUES (2, 2, 2, NULL, N'Umbau', 1, 0)
INSERT INTO tMasterExpenses (lMasterExpenseID, lIncomeAccountID, lCurrencyID, strDesignation, decInternallyCosts, decExternallyCosts, bActive, bUseForInternAccounting) VALUES (1, 0, 1, N'Reisekosten', 0, 0, 1, 0)
INSERT INTO tExpenseServices (lStructureID, lEmployeeID, lMasterExpenseID, lCurrencyID, lIncomeAccountID, dtDate, decQuantity, decInternallyCosts, decExternallyCosts, bForInvoice, strRemarks) VALUES (1, 1, 1, 1, 0, '2026-03-02', 1, 42.5, 42.5, 1, N'Bahn Bern')
INSERT INTO tExpenseServices (lStructureID, lEmployeeID, lMasterExpenseID, lCurrencyID, lIncomeAccountID, dtDate, decQuantity, decInternallyCosts, decExternallyCosts, bForInvoice, strRemarks) VALUES (2, 1, 1, 1, 0, '2026-03-03', 2, 18.2, 18.2, 1, N'Bahn Zuerich')";

        private static IKontext ErzeugeKontext()
        {
            // Same pattern as the plug-in tests: a catalog named Berichte plus a hyphen-free Guid,
            // with the port from SQLSTANDIN_PORT or 14330.
            string lVerbindung = string.Format("Data Source=127.0.0.1,{0};Initial Catalog=Berichte{1:N};User ID=TimeSafe_usr;Password=timesafe;Encrypt=False",
                Environment.GetEnvironmentVariable("SQLSTANDIN_PORT") ?? "14330", Guid.NewGuid());
            using (var lSql = new System.Data.SqlClient.SqlConnection(lVerbindung))
            {
                lSql.Open();
                var lBefehl = lSql.CreateCommand();
                lBefehl.CommandText = cDaten;
                lBefehl.ExecuteNonQuery();
            }
            // The context is opened only after seeding. Defaults are loaded before any report uses
            // it, and the caller owns and disposes the returned context.
            IKontext lKontext = KontextFactory.Neu(lVerbindung, 1, false);
            BcSystemeinstellungen.HoleStandardwerte(lKontext, true);
            return lKontext;
        }

        [Fact]
        public void Spesen_zu_Projekt_druckt_die_Spesen_des_im_Dialog_gewaehlten_Projekts_im_Unterbericht()
        {
            using (IKontext lKontext = ErzeugeKontext())
            {
                B1040_SpesenZuProjekt_PellemexAG lBericht = new B1040_SpesenZuProjekt_PellemexAG();
                // Order matters here: decorator first, with a definition carrying a lazy-load
                // fetch group, then Initialisiere, then the data source, run and export.
                lBericht.ErzeugeDecorator(lKontext, new BerichtsDefinition { LayzLoadFetchGroup = new BerichtsDefinitionLazyLoadFetchGroup() });
                lBericht.Initialisiere();
                // Der Dialog setzt das Projekt unter Projekt; der Bericht liest ProjektID.
                Filterkriterien lFilter = Filterkriterien.LeereListe;
                // Project 2 owns structure 2, so only its expense should appear in the export.
                lFilter.FügeHinzu(FilterkriteriumArt.Projekt, new Filterkriterium(BcProjekt.Liefere(lKontext, 2)));
                lBericht.SetzeDatenquelle(lFilter);
                lBericht.Run();

                // The file name gets a Guid, so parallel or repeated runs do not collide in the
                // temp folder.
                string lDatei = lBericht.Decorator.Exportiere(Path.GetTempPath(), "B1040-" + Guid.NewGuid().ToString("N"), BerichtExportFormat.XLSX);
                try
                {
                    // An XLSX file is a zip archive, and its cell texts are stored in
                    // xl/sharedStrings.xml, so that entry is searched as plain text.
                    using (ZipArchive lMappe = ZipFile.OpenRead(lDatei))
                    using (StreamReader lLeser = new StreamReader(lMappe.GetEntry("xl/sharedStrings.xml").Open(), Encoding.UTF8))
                    {
                        string lTexte = lLeser.ReadToEnd();
                        Assert.Contains("Bahn Zuerich", lTexte);
                        // 36.40 is 2 times 18.2, the quantity times the cost of project 2's
                        // expense.
                        Assert.Contains("36.40", lTexte);
                        Assert.DoesNotContain("Bahn Bern", lTexte);
                    }
                }
                finally
                {
                    File.Delete(lDatei);
                }
            }
        }

        [Fact]
        public void Honorarkostenkontrolle_zaehlt_als_verrechnet_nur_Eintraege_mit_Rechnung()
        {
            // B1044 summiert seine verrechneten Stunden mit dem Verrechnungsstatus NichtVerrechenbar.
            Assert.True(BcLeistungen.LeistungErfülltKriterien(null, new TTimeService { Rechnung = new TInvoice() }, Verrechnungsstatus.Konstanten.NichtVerrechenbar));
            Assert.False(BcLeistungen.LeistungErfülltKriterien(null, new TTimeService(), Verrechnungsstatus.Konstanten.NichtVerrechenbar));
        }

        [Fact]
        public void Agenturertrag_Gewinn_sind_beide_Margen_und_der_Spesenertrag()
        {
            using (IKontext lKontext = ErzeugeKontext())
            {
                // A row for project 1 with an empty invoice list. Its inputs are then set directly
                // instead of being computed from data.
                B1001_AgenturIncome.BerichtsDaten lZeile = new B1001_AgenturIncome.BerichtsDaten(lKontext, BcProjekt.Liefere(lKontext, 1), new System.Collections.Generic.List<TInvoice>());
                lZeile.AgenturErtrag = 1000m;
                lZeile.AgenturAufwand = 600m;
                lZeile.ErtragSpesen = 50m;
                lZeile.FremdkostenErtrag = 500m;
                lZeile.FremdkostenAufwand = 400m;

                // Worked case: (1000 - 600) + (500 - 400) + 50 = 400 + 100 + 50 = 550.
                Assert.Equal(550m, lZeile.Gewinn);
                // Worked case: 550 / (1000 + 500 + 50) × 100 = 550 / 1550 × 100 ≈ 35.484, rounded
                // to two places 35.48.
                Assert.Equal(35.48m, Math.Round(lZeile.GewinnanteilInProzent, 2));
            }
        }

        [Fact]
        public void Abostunden_zaehlen_einen_Abendeinsatz_ueber_Mitternacht_ganz_mit_Zuschlag()
        {
            using (IKontext lKontext = ErzeugeKontext())
            {
                B1039_Abostunden_FenrotroAG lBericht = new B1039_Abostunden_FenrotroAG();
                // BerichtDecorator is static on Zeitleistung, so every B1039 test sets it before
                // building entries, and the value is shared between tests.
                B1039_Abostunden_FenrotroAG.Zeitleistung.BerichtDecorator = lBericht.ErzeugeDecorator(lKontext, new BerichtsDefinition { LayzLoadFetchGroup = new BerichtsDefinitionLazyLoadFetchGroup() });
                // Mittwoch 20:00 bis Donnerstag 01:00.
                TTimeService lEintrag = new TTimeService { LDuration = 18000 };
                // 18000 seconds is 5 hours, matching 20:00 to 01:00.
                lEintrag.DtFrom = new DateTime(2026, 3, 4, 20, 0, 0);
                lEintrag.DtTo = new DateTime(2026, 3, 5, 1, 0, 0);

                B1039_Abostunden_FenrotroAG.Zeitleistung lZeitleistung = new B1039_Abostunden_FenrotroAG.Zeitleistung(lEintrag);

                // All 5 hours count for the surcharge, including the hour past midnight, not just
                // 20:00 to 24:00 (14400 seconds).
                Assert.Equal(18000, lZeitleistung.DauerZuschlag);
                Assert.Equal(KonvertierFunktionen.SekundenToString(18000), lZeitleistung.DauerInklusiveZuschlag);
            }
        }

        [Fact]
        public void Abostunden_zaehlen_einen_Einsatz_ab_genau_6_Uhr_ohne_Zuschlag()
        {
            using (IKontext lKontext = ErzeugeKontext())
            {
                B1039_Abostunden_FenrotroAG lBericht = new B1039_Abostunden_FenrotroAG();
                B1039_Abostunden_FenrotroAG.Zeitleistung.BerichtDecorator = lBericht.ErzeugeDecorator(lKontext, new BerichtsDefinition { LayzLoadFetchGroup = new BerichtsDefinitionLazyLoadFetchGroup() });
                // Mittwoch 06:00 bis 10:00.
                TTimeService lEintrag = new TTimeService { LDuration = 14400 };
                // 14400 seconds is 4 hours, matching 06:00 to 10:00.
                lEintrag.DtFrom = new DateTime(2026, 3, 4, 6, 0, 0);
                lEintrag.DtTo = new DateTime(2026, 3, 4, 10, 0, 0);

                B1039_Abostunden_FenrotroAG.Zeitleistung lZeitleistung = new B1039_Abostunden_FenrotroAG.Zeitleistung(lEintrag);

                // A start at exactly 06:00 sets no start for the 25 percent surcharge, which makes
                // 06:00 the first hour without it.
                Assert.Null(lZeitleistung.BeginnZuschlag25Prozent);
            }
        }

        [Fact]
        public void Abostunden_summieren_die_Dauer_im_Total_unter_den_Zeitleistungen()
        {
            using (IKontext lKontext = ErzeugeKontext())
            {
                B1039_Abostunden_FenrotroAG lBericht = new B1039_Abostunden_FenrotroAG();
                B1039_Abostunden_FenrotroAG.Zeitleistung.BerichtDecorator = lBericht.ErzeugeDecorator(lKontext, new BerichtsDefinition { LayzLoadFetchGroup = new BerichtsDefinitionLazyLoadFetchGroup() });
                lBericht.Initialisiere();
                // Zwei Einsätze von je 4 Stunden am Dienstag und Mittwoch.
                var lZeitleistungen = new System.Collections.Generic.List<B1039_Abostunden_FenrotroAG.Zeitleistung>();
                foreach (int lTag in new[] { 3, 4 })
                {
                    TTimeService lEintrag = new TTimeService { LDuration = 14400 };
                    lEintrag.DtFrom = new DateTime(2026, 3, lTag, 8, 0, 0);
                    lEintrag.DtTo = new DateTime(2026, 3, lTag, 12, 0, 0);
                    lZeitleistungen.Add(new B1039_Abostunden_FenrotroAG.Zeitleistung(lEintrag));
                }
                // The generic overload takes the prepared rows directly instead of loading them
                // from filter criteria.
                lBericht.SetzeDatenquelle<B1039_Abostunden_FenrotroAG.Zeitleistung>(lZeitleistungen);
                lBericht.Run();

                string lDatei = lBericht.Decorator.Exportiere(Path.GetTempPath(), "B1039-" + Guid.NewGuid().ToString("N"), BerichtExportFormat.XLSX);
                try
                {
                    using (ZipArchive lMappe = ZipFile.OpenRead(lDatei))
                    using (StreamReader lLeser = new StreamReader(lMappe.GetEntry("xl/sharedStrings.xml").Open(), Encoding.UTF8))
                    {
                        // Worked case: 2 × 14400 = 28800 seconds = 8:00. The angle brackets make
                        // the search match a whole text element, so a value like 18:00 would not
                        // match.
                        Assert.Contains(">8:00<", lLeser.ReadToEnd());
                    }
                }
                finally
                {
                    File.Delete(lDatei);
                }
            }
        }

        [Fact]
        public void Projektliste_in_Erstellungsperiode_zeigt_ein_am_Bis_Tag_erstelltes_Projekt()
        {
            using (IKontext lKontext = ErzeugeKontext())
            {
                B1028_ProjektlisteInErstellungsperiode lBericht = new B1028_ProjektlisteInErstellungsperiode();
                // This report gets a null definition.
                lBericht.ErzeugeDecorator(lKontext, null);
                lBericht.Initialisiere();
                // Die Datumsfelder des Dialogs liefern Tage ohne Zeit; P-003 ist am 10.2. um 14:00 erstellt.
                Filterkriterien lFilter = Filterkriterien.LeereListe;
                lFilter.FügeHinzu(FilterkriteriumArt.DatumErstelltVon, new Filterkriterium(new DateTime(2026, 2, 1)));
                // Bis is midnight at the start of the day P-003 was created at 14:00, so the
                // report must treat Bis as the whole day. P-001 and P-002 were created before Von
                // and must be left out.
                lFilter.FügeHinzu(FilterkriteriumArt.DatumErstelltBis, new Filterkriterium(new DateTime(2026, 2, 10)));
                lBericht.SetzeDatenquelle(lFilter);

                // DatenQuelle holds the rows built by SetzeDatenquelle; only P-003 may be among
                // them.
                Assert.Equal(new[] { "P-003" }, lBericht.DatenQuelle.Cast<B1028_ProjektlisteInErstellungsperiode.BerichtsDaten>().Select(x => x.ProjektNummer).ToArray());
            }
        }

        [Fact]
        public void Projektliste_mit_Aufgaben_findet_im_Dialog_die_Optionen_die_der_Bericht_vorbelegt_und_liest()
        {
            // The dialog is built without a context, and only its filter controls are inspected.
            using (FilterDialogB1029 lDialog = new FilterDialogB1029())
            {
                // Collects the criterion kind of each control, and the three options checked below
                // must be among them.
                var lArten = lDialog.FilterControls.Select(x => x._FilterkriteriumArt).ToList();
                Assert.Contains(FilterkriteriumArt.ProjektNotizenAnzeigen, lArten);
                Assert.Contains(FilterkriteriumArt.AktiveProjekteAnzeigen, lArten);
                Assert.Contains(FilterkriteriumArt.ProjektStatus, lArten);
            }
        }
    }
}
