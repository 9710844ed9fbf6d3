/*
 * Tests the Aufgaben and Favoriten registers of the time-entry cockpit as admin. Into an empty
 * database, the constructor seeds the demo data, two favorites and a time entry from 8 to 9 today
 * for employee 1, and three tasks that must stay out of the cockpit list. MitCockpit opens the
 * main window on a chosen register and runs the test's action on the view. Tests drive the lists
 * through Klicke and Liste and then check the tables through Datenbank.Wert. Rows a test writes
 * stay in the shared database for the next test unless that test deletes them.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Windows;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Xunit;
using static Start.Tests.ListenAktionenTests;

namespace Start.Tests
{
    /// <summary>
    /// Das Cockpit der Leistungserfassung (Aufgaben, Favoriten) mit den Demodaten des Web-Clients, zwei Favoriten von admin
    /// und seinem heutigen Zeiteintrag von 8 bis 9 Uhr.
    /// </summary>
    public class CockpitTests : IClassFixture<Datenbank>
    {
        private readonly Datenbank mDatenbank;

        public CockpitTests(Datenbank pDatenbank)
        {
            mDatenbank = pDatenbank;
            // The constructor runs for every test; the count on tProjects limits seeding to the
            // first run against this database.
            if (Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tProjects")) > 0)
            {
                return;
            }
            // Both favorites point to activity 1 for employee 1; the time entry lasts 3600
            // seconds, matching @p0 at 8:00 and @p1 at 9:00.
            mDatenbank.Wert(File.ReadAllText(Path.Combine(Datenbank.Wurzel(), "Client.UI.Web", "host", "Demodaten.sql")) + @"
INSERT INTO tFavorites (lActivityID, lEmployeeID, lSortOrder, strDesignation) VALUES (1, 1, 1, N'Programmierung')
INSERT INTO tFavorites (lActivityID, lEmployeeID, lSortOrder, strDesignation) VALUES (1, 1, 2, N'Entwurf')
INSERT INTO tTimeServices (lEmployeeID, lCurrencyID, lIncomeAccountID, lActivityID, dtFrom, dtTo, lDuration, lDurationInvoiced, decHourlyRate, bForInvoice, bProductive) VALUES (1, 1, 0, 1, @p0, @p1, 3600, 3600, 120, 1, 1)",
                DateTime.Today.AddHours(8), DateTime.Today.AddHours(9));
            // Die Aufgabe der Demodaten hat admin gestern empfangen; nicht im Cockpit: die Aufgabe eines anderen, eine vor elf
            // Tagen empfangene und eine vor zwei Monaten erledigte.
            mDatenbank.Wert(@"UPDATE tTasks SET dtCreation = @p0 WHERE lTaskID = 1
INSERT INTO tTasks (lCreatorID, lResponsibleID, dtCreation, strSubject, tinState, tinPriority, aktivitaetstypid, outlooksichtbarkeit) SELECT 1, @p1, @p0, N'Fremd', 1, 1, aktivitaetstypid, 0 FROM tTasks WHERE lTaskID = 1
INSERT INTO tTasks (lCreatorID, lResponsibleID, dtCreation, strSubject, tinState, tinPriority, aktivitaetstypid, outlooksichtbarkeit) SELECT 1, 1, @p2, N'Alt', 1, 1, aktivitaetstypid, 0 FROM tTasks WHERE lTaskID = 1
INSERT INTO tTasks (lCreatorID, lResponsibleID, dtCreation, dtEnd, strSubject, tinState, tinPriority, aktivitaetstypid, outlooksichtbarkeit) SELECT 1, 1, @p3, @p3, N'Erledigt', 3, 1, aktivitaetstypid, 0 FROM tTasks WHERE lTaskID = 1",
                DateTime.Today.AddDays(-1), mDatenbank.NeuerMitarbeiter("cockpit", false), DateTime.Today.AddDays(-11), DateTime.Today.AddMonths(-2));
        }

        /// <summary>
        /// Meldet admin an, zeigt die Leistungserfassung und im Cockpit das Register (Key) wie vom Benutzer gewählt.
        /// </summary>
        private void MitCockpit(string pRegister, Action<Control> pAktion)
        {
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
                        // Gezeigt (das aktiviert die Navigation), damit die Liste Zellen zur Bearbeitung öffnen kann.
                        lHauptfenster.Show();
                        Navigation lNavigation = lHauptfenster.Navigation;
                        lNavigation.Zeige(lNavigation.Einträge.First(x => x.Titel == "Leistungserfassung"));
                        Control lView = (Control)lNavigation.AktiveView;
                        UltraTabControl lRegister = lView.Controls.Find("mUltraTabControl", true).OfType<UltraTabControl>().Single();
                        // pRegister is a tab key such as TabKeyAufgaben or TabKeyFavoriten, not a
                        // caption.
                        lRegister.SelectedTab = lRegister.Tabs[pRegister];
                        pAktion(lView);
                        lNavigation.DeAktivieren();
                    }
                }
                finally
                {
                    Anmeldung.Abmelden();
                }
            });
        }

        /// <summary>
        /// Beantwortet eine Ja/Nein-Frage mit Ja.
        /// </summary>
        private static bool Ja(Form pDialog)
        {
            // Matches by DialogResult or by the caption in English or German, with or without the
            // mnemonic ampersand; returns false when no such button exists.
            Button lJa = pDialog.Controls.OfType<Button>().FirstOrDefault(x => x.DialogResult == DialogResult.Yes || x.Text == "Yes" || x.Text == "&Yes" || x.Text == "Ja");
            lJa?.PerformClick();
            return lJa != null;
        }

        [Fact]
        public void Aufgaben_sind_die_in_den_letzten_zehn_Tagen_empfangenen_des_Angemeldeten()
        {
            // Only task 1 may appear: "Fremd" belongs to another employee, "Alt" was created
            // eleven days ago and "Erledigt" is done.
            MitCockpit("TabKeyAufgaben", lView =>
                Assert.Equal(new[] { 1 }, Liste<AufgabenOffenGrid>(lView).LiefereEinträge<TTask>().Select(x => x.ID)));
        }

        [Fact]
        public void Aufgabe_aus_Datei_Neu_Aktivität_steht_sogleich_in_den_Aufgaben()
        {
            try
            {
                MitCockpit("TabKeyAufgaben", lView =>
                {
                    // The dialog has to be handled while FordereAktionAn runs, because the timer
                    // is disposed as soon as the call returns; the WinForms timer ticks on this
                    // thread's message loop and checks every 200 ms for an open DetailDialog.
                    using (Timer lBediene = new Timer { Interval = 200 })
                    {
                        lBediene.Tick += (s, e) =>
                        {
                            DetailDialog lDialog = Application.OpenForms.OfType<DetailDialog>().FirstOrDefault();
                            if (lDialog == null)
                            {
                                return;
                            }
                            // The timer stops before acting, so a later tick cannot handle the
                            // same dialog again.
                            lBediene.Stop();
                            // The subject is set directly on the selected entry of the detail
                            // view, not through a control.
                            lDialog.AktiveDetailView.LiefereSelektiertenEintrag<TTask>().StrSubject = "Offerte senden";
                            lDialog.Controls.OfType<ToolStrip>().Single().Items.OfType<ToolStripButton>().Single(x => x.Text == "Speichern und Schliessen").PerformClick();
                        };
                        lBediene.Start();
                        ((Hauptfenster)lView.FindForm()).Navigation.FordereAktionAn(ViewAktionAngefordertEventArgs.AktionWert.NeueAktivität);
                    }
                    // The list is read right after saving, with no reload, so the new task must
                    // appear at once.
                    Assert.Contains("Offerte senden", Liste<AufgabenOffenGrid>(lView).LiefereEinträge<TTask>().Select(x => x.StrSubject));
                });
            }
            finally
            {
                // Die übrigen Tests erwarten im Cockpit nur die Aufgabe der Demodaten.
                mDatenbank.Wert("DELETE FROM tTasks WHERE strSubject = @p0", "Offerte senden");
            }
        }

        [Fact]
        public void Aufgabe_als_erledigt_markiert_wird_erledigt_gespeichert_und_verlässt_die_Liste()
        {
            MitCockpit("TabKeyAufgaben", lView =>
            {
                AufgabenOffenGrid lListe = Liste<AufgabenOffenGrid>(lView);
                // Single relies on the seeded cockpit showing exactly one task, task 1.
                Klicke(lListe, lListe.LiefereEinträge<TTask>().Single(), "mMenuItemAlsErledigtMarkieren");
                Assert.Empty(lListe.LiefereEinträge<TTask>());
            });

            // The row is not deleted; only its tinState changes to Erledigt.
            Assert.Equal((int)AufgabenStatus.Konstanten.Erledigt, Convert.ToInt32(mDatenbank.Wert("SELECT tinState FROM tTasks WHERE lTaskID = 1")));
        }

        /// <summary>
        /// Neue Aktivität im Kontextmenu der Aufgaben bietet nur die aktiven Aktivitätstypen an, keinen inaktiv gesetzten.
        /// </summary>
        [Fact]
        public void Neue_Aktivität_bietet_nur_die_aktiven_Aktivitätstypen_an()
        {
            // The new type has aktiv set to 0, so only the existing type "Aufgabe" may be offered.
            mDatenbank.Wert("INSERT INTO Aktivitaetstyp (aktivitaetstypid, aktivitaetstypart, bezeichnung, synchronisieren, mailbenachrichtigung, aktiv, ersteller, erstelltam) VALUES (@p0, 1, N'Aufgabe alt', 0, 0, 0, N'admin', @p1)",
                Guid.NewGuid(), DateTime.Today);
            string[] lAngeboten = null;
            MitCockpit("TabKeyAufgaben", lView =>
            {
                AufgabenOffenGrid lListe = Liste<AufgabenOffenGrid>(lView);
                ToolStripMenuItem lNeueAktivität = lListe.ContextMenuStrip.Items.Find("mMenuItemNeueAktivität", true).OfType<ToolStripMenuItem>().Single();
                lListe.ContextMenuStrip.Show(lListe, 10, 10);
                // The context menu and its submenu are opened as a user would, before the items
                // are read.
                lNeueAktivität.ShowDropDown();
                lAngeboten = lNeueAktivität.DropDownItems.Cast<ToolStripItem>().Select(x => x.Text).ToArray();
                lListe.ContextMenuStrip.Close();
            });

            Assert.Equal(new[] { "Aufgabe" }, lAngeboten);
        }

        [Fact]
        public void Starten_aus_den_Favoriten_gibt_einen_Stempeleintrag_der_Tätigkeit_nach_dem_letzten_Eintrag_des_Tages()
        {
            TTimeService lEintrag = null;
            bool lStempeleintrag = false;
            MitCockpit("TabKeyFavoriten", lView =>
            {
                FavoritenGrid lListe = Liste<FavoritenGrid>(lView);
                // Starts the favorite "Programmierung"; only its first DetailDialog is changed and
                // saved.
                Klicke(lListe, lListe.LiefereEinträge<TFavorite>().Single(x => x.StrDesignation == "Programmierung"), "mMenuItemStart", lDialog =>
                {
                    // lEintrag is set once the first DetailDialog has been handled, so later
                    // dialogs are only passed through.
                    if (!(lDialog is DetailDialog) || lEintrag != null)
                    {
                        return lDialog is DetailDialog;
                    }
                    lEintrag = ((IView)lDialog).AktiveDetailView.LiefereSelektiertenEintrag<TTimeService>();
                    // _IstStempeleintrag is nullable; comparing with == true treats null as false.
                    lStempeleintrag = lEintrag._IstStempeleintrag == true;
                    // Setting only the end leaves the start as the dialog proposed it; the asserts
                    // expect that start to be 9:00.
                    lEintrag._Bis = "10:00";
                    lDialog.BeginInvoke(new Action(() =>
                        lDialog.Controls.OfType<ToolStrip>().Single().Items.OfType<ToolStripButton>().Single(x => x.Text == "Speichern und Schliessen").PerformClick()));
                    return true;
                });
            });

            Assert.True(lStempeleintrag);
            // The entry must use activity 1, the activity of the favorite.
            Assert.Equal(1, lEintrag.TActivity.ID);
            // Worked case: the seeded entry ends at 9:00, so the started entry must run from 9:00
            // to 10:00, and exactly one such row must exist.
            Assert.Equal(1, Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tTimeServices WHERE lActivityID = 1 AND dtFrom = @p0 AND dtTo = @p1",
                DateTime.Today.AddHours(9), DateTime.Today.AddHours(10))));
        }

        [Fact]
        public void Favorit_umbenannt_dann_gelöscht()
        {
            MitCockpit("TabKeyFavoriten", lView =>
            {
                FavoritenGrid lListe = Liste<FavoritenGrid>(lView);
                UltraGrid lGrid = lListe.Controls.OfType<UltraGrid>().Single();
                Klicke(lListe, lListe.LiefereEinträge<TFavorite>().Single(x => x.StrDesignation == "Entwurf"), "mMenuItemUmbenennen");
                // The rename item must leave the grid's cell in edit mode.
                Assert.True(lGrid.IsInEditMode);
                lGrid.EditingControl.Text = "Website";
                // UpdateData commits the edit, so the database already holds the new name at the
                // next line.
                lGrid.UpdateData();
                Assert.Equal(1, Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tFavorites WHERE strDesignation = 'Website'")));

                // Deleting asks for confirmation, which Ja answers with Yes.
                Klicke(lListe, lListe.LiefereEinträge<TFavorite>().Single(x => x.StrDesignation == "Website"), "mMenuItemLöschen", Ja);
            });

            // Of the two seeded favorites, only "Programmierung" remains.
            Assert.Equal(1, Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tFavorites")));
        }
    }
}
