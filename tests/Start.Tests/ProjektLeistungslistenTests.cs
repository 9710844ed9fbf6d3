/*
 * Seeds two projects with expense, time and material entries, then checks which rows each user
 * sees and which context-menu items each selection enables. The checks go through the project
 * entry lists and the main window's service-entry view. Most tests use Zeige, which logs in, hosts
 * one list in a shown form bound to project 1, runs a check callback and logs out in a finally
 * block. The two Leistungserfassung tests open the main window's navigation instead. Results are
 * collected inside the callbacks and asserted only after Führe returns. A second employee without
 * rights owns one entry of each kind in project 1, so admin and that user have different expected
 * counts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Windows;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;

namespace Start.Tests
{
    /// <summary>
    /// Die Listen der Spesen-, Zeit- und Materialeinträge eines Projekts (Projekte → Projekt → Leistungen) zeigen nur
    /// dessen Einträge; das Kontextmenu der Spesenliste gibt Kopieren und Neu nur für genau einen selektierten Eintrag frei.
    /// </summary>
    public class ProjektLeistungslistenTests : IClassFixture<Datenbank>
    {
        private readonly Datenbank mDatenbank;

        public ProjektLeistungslistenTests(Datenbank pDatenbank)
        {
            mDatenbank = pDatenbank;
            // The fixture database is shared by the class, so seeding runs only while tProjects is
            // empty and later instances skip it.
            if (Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tProjects")) > 0)
            {
                return;
            }
            // The demo-data script is read from the repository root found by Datenbank.Wurzel.
            string lDemodaten = File.ReadAllText(Path.Combine(Datenbank.Wurzel(), "Client.UI.Web", "host", "Demodaten.sql"));
            // Project 2 is made by copying the single demo-data INSERT line for tProjects and
            // rewriting its leading values from ID 1 to ID 2. Single throws unless exactly one
            // line starts with that text.
            string lProjekt2 = lDemodaten.Split('\n').Single(x => x.StartsWith("INSERT INTO [dbo].[tProjects]")).Replace("VALUES (1, 1, 1, 'P-001', 'Website'", "VALUES (2, 1, 1, 'P-002', 'Shop'");
            // IDENTITY_INSERT is switched on only around the copied row, so its explicit ID 2 is
            // accepted. Structures 3 and 4 belong to project 2, and structure 4 links activity 2
            // to it. The rows on structure 3 and the time entry on activity 2 are therefore the
            // ones that must stay out of project 1's lists.
            mDatenbank.Wert(lDemodaten + "\nSET IDENTITY_INSERT [dbo].[tProjects] ON\n" + lProjekt2 + @"
SET IDENTITY_INSERT [dbo].[tProjects] OFF
INSERT INTO tActivities (lMasterActivityID, lIncomeAccountID, decHourlyRate, bForInvoice, bProductive, bUseEmpHRate) VALUES (1, 1, 120, 1, 1, 0)
INSERT INTO tStructures (lStructureID, lParentID, projektid, aktivitaetid, strDesignation, bActive) VALUES (3, 3, 2, NULL, N'Shop', 1)
INSERT INTO tStructures (lStructureID, lParentID, projektid, aktivitaetid, strDesignation, bActive) VALUES (4, 3, 2, 2, N'Programmierung', 1)
INSERT INTO tExpenseServices (lStructureID, lEmployeeID, lMasterExpenseID, lCurrencyID, lIncomeAccountID, dtDate, decQuantity, bForInvoice) VALUES (1, 1, 1, 1, 1, '2026-03-02', 1, 1)
INSERT INTO tExpenseServices (lStructureID, lEmployeeID, lMasterExpenseID, lCurrencyID, lIncomeAccountID, dtDate, decQuantity, bForInvoice) VALUES (1, 1, 1, 1, 1, '2026-03-03', 1, 1)
INSERT INTO tExpenseServices (lStructureID, lEmployeeID, lMasterExpenseID, lCurrencyID, lIncomeAccountID, dtDate, decQuantity, bForInvoice) VALUES (3, 1, 1, 1, 1, '2026-03-04', 1, 1)
INSERT INTO tTimeServices (lEmployeeID, lCurrencyID, lIncomeAccountID, lActivityID, dtFrom, lDuration, lDurationInvoiced, decHourlyRate, bForInvoice, bProductive) VALUES (1, 1, 1, 1, '2026-03-02 08:00', 60, 60, 120, 1, 1)
INSERT INTO tTimeServices (lEmployeeID, lCurrencyID, lIncomeAccountID, lActivityID, dtFrom, lDuration, lDurationInvoiced, decHourlyRate, bForInvoice, bProductive) VALUES (1, 1, 1, 2, '2026-03-03 08:00', 60, 60, 120, 1, 1)
INSERT INTO tMaterialServices (lStructureID, lEmployeeID, lCurrencyID, lMasterMaterialID, lIncomeAccountID, dtDate, decQuantity) VALUES (1, 1, 1, 1, 1, '2026-03-02', 1)
INSERT INTO tMaterialServices (lStructureID, lEmployeeID, lCurrencyID, lMasterMaterialID, lIncomeAccountID, dtDate, decQuantity) VALUES (3, 1, 1, 1, 1, '2026-03-03', 1)");
            // Nina darf nur ihre eigenen Leistungen lesen (keine Rechte); je ein Eintrag von ihr in P-001
            int lNina = mDatenbank.NeuerMitarbeiter("nina", false);
            // The new employee gets a rights string of 100 zeros and the stored password of
            // employee 1, which is why Zeige can log this user in with the same password as admin.
            // @p0 is that employee's ID in all four statements.
            mDatenbank.Wert(@"UPDATE tEmployees SET strRights = REPLICATE('0', 100), strPwd = (SELECT strPwd FROM tEmployees WHERE lEmployeeID = 1) WHERE lEmployeeID = @p0
INSERT INTO tExpenseServices (lStructureID, lEmployeeID, lMasterExpenseID, lCurrencyID, lIncomeAccountID, dtDate, decQuantity, bForInvoice) VALUES (1, @p0, 1, 1, 1, '2026-03-05', 1, 1)
INSERT INTO tTimeServices (lEmployeeID, lCurrencyID, lIncomeAccountID, lActivityID, dtFrom, lDuration, lDurationInvoiced, decHourlyRate, bForInvoice, bProductive) VALUES (@p0, 1, 1, 1, '2026-03-05 08:00', 60, 60, 120, 1, 1)
INSERT INTO tMaterialServices (lStructureID, lEmployeeID, lCurrencyID, lMasterMaterialID, lIncomeAccountID, dtDate, decQuantity) VALUES (1, @p0, 1, 1, 1, '2026-03-05', 1)", lNina);
        }

        /// <summary>
        /// Zeigt die Liste für P-001 in einem Fenster, wie ProjektLeistungen sie aktiviert und mit dem Projekt füllt.
        /// </summary>
        private void Zeige(BasisControl pListe, Action pPrüfe, string pLogin = "admin")
        {
            // The login and the UI work happen inside one Führe call; the check callback runs
            // while the list is still active.
            mDatenbank.Führe(() =>
            {
                // The login uses its own context built from the connection string, and that
                // context is disposed before the UI context is created.
                using (IKontext lKontext = KontextFactory.Neu(Programm.Global.KontextDaten.ConnectionString, Programm.Global.KontextDaten.IstNET48Client))
                {
                    Anmeldung.Anmelden(new Anmeldung().PrüfeAnmeldung(lKontext, pLogin, "admin"));
                }
                try
                {
                    using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
                    using (Form lFenster = new Form())
                    {
                        // The list is added to a shown form before Aktivieren, and DeAktivieren
                        // runs before the form and the context are disposed.
                        lFenster.Controls.Add(pListe);
                        lFenster.Show();
                        pListe.Aktivieren(lKontext, null);
                        // The data source is always project 1, so every count in the tests below
                        // refers to project 1's entries.
                        pListe.SetzeDatenquelle(new List<TProject> { lKontext.Speicher.Liefere<TProject>(1) });
                        pPrüfe();
                        pListe.DeAktivieren();
                    }
                }
                finally
                {
                    Anmeldung.Abmelden();
                }
            });
        }

        /// <summary>
        /// Flattens a control tree depth first, yielding each child before its descendants, so
        /// nested grids and buttons are found at any depth.
        /// </summary>
        internal static IEnumerable<Control> Alle(Control pControl)
        {
            return pControl.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Alle(x)));
        }

        [Fact]
        public void Listen_eines_Projekts_zeigen_nur_seine_Einträge()
        {
            var lAnzahl = new List<int>();
            // The same list order (expenses, time, materials) is used by the expected array, so
            // the order of this array matters.
            foreach (BasisControl lListe in new BasisControl[] { new SpeseneinträgeGridMitFilter(), new ZeiteinträgeGridMitFilter(), new MaterialeinträgeGridMitFilter() })
            {
                Zeige(lListe, () => lAnzahl.Add(lListe.LiefereEinträge<IDatenObjekt>().Count));
            }

            // Expenses give 3: the two admin rows and the employee's row on structure 1, while the
            // structure-3 row belongs to project 2. Time gives 2: the admin's and the employee's
            // entries on activity 1. Materials give 2 likewise, leaving out the structure-3 row.
            Assert.Equal(new[] { 3, 2, 2 }, lAnzahl);
        }

        [Fact]
        public void Statuszeile_der_Zeit_und_Materialliste_zählt_die_Einträge()
        {
            var lStatus = new List<string>();
            foreach (BasisControl lListe in new BasisControl[] { new ZeiteinträgeGridMitFilter(), new MaterialeinträgeGridMitFilter() })
            {
                // The status bar is found by its control name anywhere in the list, and its first
                // panel text is read.
                Zeige(lListe, () => lStatus.Add(((Infragistics.Win.UltraWinStatusBar.UltraStatusBar)lListe.Controls.Find("mUltraStatusBar", true).Single()).Panels[0].Text));
            }

            // Both the time list and the material list hold two project-1 entries for admin, so
            // both panels show the same text.
            Assert.Equal(new[] { "Elemente: 2", "Elemente: 2" }, lStatus);
        }

        [Fact]
        public void Wer_nur_eigene_Leistungen_lesen_darf_sieht_nur_seine_Einträge()
        {
            var lAnzahl = new List<int>();
            foreach (BasisControl lListe in new BasisControl[] { new SpeseneinträgeGridMitFilter(), new ZeiteinträgeGridMitFilter(), new MaterialeinträgeGridMitFilter() })
            {
                // These are the same lists, logged in as the employee without rights, who sees
                // only the one entry of each kind inserted in the constructor.
                Zeige(lListe, () => lAnzahl.Add(lListe.LiefereEinträge<IDatenObjekt>().Count), "nina");
            }

            Assert.Equal(new[] { 1, 1, 1 }, lAnzahl);
        }

        [Fact]
        public void Leistungserfassung_zeigt_wer_nur_eigene_Leistungen_lesen_darf_nur_seine_Einträge()
        {
            int lAnzahl = 0;
            mDatenbank.Führe(() =>
            {
                using (IKontext lKontext = KontextFactory.Neu(Programm.Global.KontextDaten.ConnectionString, Programm.Global.KontextDaten.IstNET48Client))
                {
                    Anmeldung.Anmelden(new Anmeldung().PrüfeAnmeldung(lKontext, "nina", "admin"));
                }
                try
                {
                    using (Hauptfenster lHauptfenster = new Hauptfenster())
                    {
                        Navigation lNavigation = lHauptfenster.Navigation;
                        lNavigation.Aktivieren(null);
                        // The view is opened by its navigation title.
                        lNavigation.Zeige(lNavigation.Einträge.First(x => x.Titel == "Leistungserfassung"));
                        // The grid is reached through a fixed layout: the view's first control is
                        // a SplitContainer whose right panel holds exactly one
                        // LeistungserfassungAlleLeistungenGridMitFilter.
                        lAnzahl = ((SplitContainer)lNavigation.AktiveView.Control.Controls[0]).Panel2.Controls.OfType<LeistungserfassungAlleLeistungenGridMitFilter>().Single().ListeMitarbeiterLeistungen.LiefereEinträge<VMLeistung>().Count;
                        lNavigation.DeAktivieren();
                    }
                }
                finally
                {
                    Anmeldung.Abmelden();
                }
            });

            // The expected 3 is the employee's one expense, one time and one material entry,
            // merged into a single VMLeistung list.
            Assert.Equal(3, lAnzahl);
        }

        [Fact]
        public void Leistungserfassung_gibt_Eigenschaften_nur_für_genau_eine_selektierte_Leistung_frei()
        {
            var lFreigegeben = new List<bool>();
            mDatenbank.Führe(() =>
            {
                using (IKontext lKontext = KontextFactory.Neu(Programm.Global.KontextDaten.ConnectionString, Programm.Global.KontextDaten.IstNET48Client))
                {
                    Anmeldung.Anmelden(new Anmeldung().PrüfeAnmeldung(lKontext, "admin", "admin"));
                }
                try
                {
                    using (Hauptfenster lHauptfenster = new Hauptfenster())
                    {
                        Navigation lNavigation = lHauptfenster.Navigation;
                        lNavigation.Aktivieren(null);
                        lNavigation.Zeige(lNavigation.Einträge.First(x => x.Titel == "Leistungserfassung"));
                        BasisGrid lGrid = ((SplitContainer)lNavigation.AktiveView.Control.Controls[0]).Panel2.Controls.OfType<LeistungserfassungAlleLeistungenGridMitFilter>().Single().ListeMitarbeiterLeistungen;
                        // This is a lambda, so the item's Enabled state is read at the moment of
                        // each call, before and after the selection changes.
                        Func<bool> lEigenschaften = () => lGrid.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(x => x.Text == "Eigenschaften").Enabled;
                        // This is read before any explicit selection, and the test expects the
                        // item to be enabled at this point.
                        lFreigegeben.Add(lEigenschaften());
                        // Selecting two entries must disable Eigenschaften, which gives the
                        // expected pair true, false.
                        lGrid.SelektiereEinträge(lGrid.LiefereEinträge<IDatenObjekt>().Take(2).ToList());
                        lFreigegeben.Add(lEigenschaften());
                        lNavigation.DeAktivieren();
                    }
                }
                finally
                {
                    Anmeldung.Abmelden();
                }
            });

            Assert.Equal(new[] { true, false }, lFreigegeben);
        }

        [Fact]
        public void Zeit_und_Materialliste_geben_ihr_Kontextmenu_nach_der_Selektion_frei()
        {
            var lFreigegeben = new List<string>();
            foreach (BasisControl lListe in new BasisControl[] { new ZeiteinträgeGridMitFilter(), new MaterialeinträgeGridMitFilter() })
            {
                Zeige(lListe, () =>
                {
                    BasisGrid lGrid = lListe.Controls.Find("mGrid", true).OfType<BasisGrid>().Single();
                    // Builds a comma-joined list of the enabled item texts in menu order, so the
                    // comparison also checks the order of the items.
                    Func<string> lMenu = () => string.Join(",", lGrid.ContextMenuStrip.Items.Cast<ToolStripItem>().Where(x => x.Enabled).Select(x => x.Text));
                    // A single entry is selected first, then all entries.
                    lGrid.SelektiereEintrag(lGrid.LiefereEinträge<IDatenObjekt>()[0]);
                    lFreigegeben.Add(lMenu());
                    lGrid.SelektiereEinträge(lGrid.LiefereEinträge<IDatenObjekt>());
                    lFreigegeben.Add(lMenu());
                });
            }

            // Distinct folds the time list's and the material list's results together. Both lists
            // must produce the same pair: the first string after selecting one entry, the second
            // after selecting all (two) entries. Otherwise the sequence would hold more than two
            // strings.
            Assert.Equal(new[] { "Eigenschaften,Löschen,Zurückstellen,SelektiereAlleEinträge", "Zurückstellen,SelektiereAlleEinträge" }, lFreigegeben.Distinct());
        }

        [Fact]
        public void Doppelklick_in_der_Zeitliste_öffnet_den_Eintrag_statt_die_Zelle_zu_bearbeiten()
        {
            bool lBearbeitbar = true;
            string lDetail = null;
            var lListe = new ZeiteinträgeGridMitFilter();
            Zeige(lListe, () =>
            {
                DataGridView lAnzeige = lListe.Controls.Find("mGrid", true).OfType<BasisGrid>().Single().Grid;
                // This is recorded before the double-click: every column must be read-only, so a
                // double-click cannot start cell editing.
                lBearbeitbar = lAnzeige.Columns.Cast<DataGridViewColumn>().Any(x => !x.ReadOnly);
                // The double-click opens a modal dialog. The timer, ticking inside that dialog's
                // message loop, records the dialog's title and closes it; without the timer,
                // Invoke would not return.
                using (Timer lSchliessen = new Timer { Interval = 200 })
                {
                    lSchliessen.Tick += (s, e) => Application.OpenForms.OfType<DetailDialog>().ToList().ForEach(x => { lDetail = x.Text; x.Close(); });
                    lSchliessen.Start();
                    // OnCellDoubleClick is protected, so it is called through reflection for the
                    // cell at column 1, row 0, as a real double-click would raise it.
                    typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(lAnzeige, new object[] { new DataGridViewCellEventArgs(1, 0) });
                }
            });

            Assert.False(lBearbeitbar);
            // A non-null title proves that a DetailDialog was opened and closed by the timer.
            Assert.NotNull(lDetail);
        }

        [Fact]
        public void Alles_markieren_in_den_Listen_eines_Projekts_markiert_alle_Einträge()
        {
            var lMarkiert = new List<bool>();
            var lLeistungen = new ProjektLeistungen();
            Zeige(lLeistungen, () =>
            {
                foreach (string lGruppe in new[] { "Speseneinträge", "Zeiteinträge" })
                {
                    // Clicking a group's button swaps the grid shown in ProjektLeistungen, which
                    // is why exactly one BasisGrid is searched for after each click.
                    Alle(lLeistungen).OfType<Button>().Single(x => x.Text.StartsWith(lGruppe)).PerformClick();
                    BasisGrid lGrid = Alle(lLeistungen).OfType<BasisGrid>().Single();
                    // One entry is selected first, so the command has to extend a partial
                    // selection.
                    lGrid.SelektiereEintrag(lGrid.LiefereEinträge<IDatenObjekt>()[0]);
                    // The item is matched by its text or by its field name, and Single requires
                    // exactly one item to satisfy either test.
                    lGrid.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(x => x.Text == "SelektiereAlleEinträge" || x.Name == "mMenuItemAllesMarkieren").PerformClick();
                    // Success means the selected count equals the total count of the current grid.
                    lMarkiert.Add(lGrid.LiefereSelektierteEinträge<IDatenObjekt>().Count == lGrid.LiefereEinträge<IDatenObjekt>().Count);
                }
            });

            Assert.Equal(new[] { true, true }, lMarkiert);
        }

        [Fact]
        public void Kopieren_und_Neu_nur_für_genau_einen_selektierten_Speseneintrag()
        {
            var lFreigegeben = new List<bool>();
            var lListe = new SpeseneinträgeGridMitFilter();
            Zeige(lListe, () =>
            {
                BasisGrid lGrid = (BasisGrid)lListe.Controls.Find("mGrid", true).Single();
                // The item is looked up by name each time the lambda runs, so its current Enabled
                // state is returned.
                Func<bool> lKopierenUndNeu = () => lGrid.ContextMenuStrip.Items["mMenuItemKopierenUndNeu"].Enabled;
                List<IDatenObjekt> lEinträge = lGrid.LiefereEinträge<IDatenObjekt>();
                lFreigegeben.Add(lKopierenUndNeu());
                lGrid.SelektiereEintrag(lEinträge[0]);
                lFreigegeben.Add(lKopierenUndNeu());
                lGrid.SelektiereEinträge(lEinträge);
                lFreigegeben.Add(lKopierenUndNeu());
            });

            // The expected sequence is: no selection gives disabled, one entry gives enabled, and
            // all three project-1 expense entries give disabled.
            Assert.Equal(new[] { false, true, false }, lFreigegeben);
        }
    }
}
