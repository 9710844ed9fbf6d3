/*
 * Exercises the open-task list of the time-entry cockpit as admin. The constructor seeds the web
 * client's demo data plus two copies of task 1, but only into an empty database. MitAufgaben opens
 * the main window on the task register and hands the list to a test, which drives context-menu
 * items through Klicke and then checks the tasks table through Datenbank.Wert. Offen finds an
 * entry by subject among tasks not yet done, so once a task is marked done it no longer matches,
 * and a new task with the same subject can be found instead.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Windows;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Infragistics.Win.UltraWinTabControl;
using Xunit;
using static Start.Tests.ListenAktionenTests;

namespace Start.Tests
{
    /// <summary>
    /// Die Aufgaben des Cockpits (Demodaten des Web-Clients und zwei eigene Kopien der Aufgabe 1): "… und neu" und das Detail
    /// einer Aufgabe.
    /// </summary>
    public class AufgabeErledigtUndNeuTests : IClassFixture<Datenbank>
    {
        private readonly Datenbank mDatenbank;

        public AufgabeErledigtUndNeuTests(Datenbank pDatenbank)
        {
            mDatenbank = pDatenbank;
            // xUnit runs the constructor for every test, while the database fixture is shared by
            // the class; the count on tProjects stops a second run from inserting the copies
            // again.
            if (Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tProjects")) > 0)
            {
                return;
            }
            // Template for copying task 1 with only the subject changed; string.Format puts {0}
            // inside an N'' literal, so a subject must not contain a quote.
            string lKopie = @"
INSERT INTO tTasks (lCreatorID, lResponsibleID, lOrganizationID, lProjectID, dtCreation, strSubject, tinState, tinPriority, lDone, aktivitaetstypid, outlooksichtbarkeit)
SELECT lCreatorID, lResponsibleID, lOrganizationID, lProjectID, dtCreation, N'{0}', tinState, tinPriority, lDone, aktivitaetstypid, outlooksichtbarkeit FROM tTasks WHERE lTaskID = 1";
            // Runs as one batch, so the copies can select lTaskID 1 only because the demo script
            // in front of them has already created that row.
            mDatenbank.Wert(File.ReadAllText(Path.Combine(Datenbank.Wurzel(), "Client.UI.Web", "host", "Demodaten.sql"))
                + string.Format(lKopie, "Zweite Aufgabe") + string.Format(lKopie, "Dritte Aufgabe"));
            // Das Cockpit zeigt die in den letzten zehn Tagen empfangenen Aufgaben.
            mDatenbank.Wert("UPDATE tTasks SET dtCreation = @p0", DateTime.Today.AddDays(-1));
        }

        /// <summary>
        /// Meldet admin an und bedient die Aufgabenliste des Cockpits der Leistungserfassung.
        /// </summary>
        private void MitAufgaben(Action<AufgabenOffenGrid> pAktion)
        {
            // The test body runs on the shared session thread through Führe, which owns the login
            // state and the window; an exception thrown there is rethrown to the test.
            mDatenbank.Führe(() =>
            {
                using (IKontext lKontext = KontextFactory.Neu(Programm.Global.KontextDaten.ConnectionString, Programm.Global.KontextDaten.IstNET48Client))
                {
                    // The context only serves the password check and is disposed before the main
                    // window opens.
                    Anmeldung.Anmelden(new Anmeldung().PrüfeAnmeldung(lKontext, "admin", "admin"));
                }
                // Logout sits in finally, so the next test on the shared thread never inherits
                // this session.
                try
                {
                    using (Hauptfenster lHauptfenster = new Hauptfenster())
                    {
                        lHauptfenster.Show();
                        Navigation lNavigation = lHauptfenster.Navigation;
                        lNavigation.Zeige(lNavigation.Einträge.First(x => x.Titel == "Leistungserfassung"));
                        Control lView = (Control)lNavigation.AktiveView;
                        // Single fails when the view holds no tab control of that name or several,
                        // so a changed layout fails loudly.
                        UltraTabControl lRegister = lView.Controls.Find("mUltraTabControl", true).OfType<UltraTabControl>().Single();
                        lRegister.SelectedTab = lRegister.Tabs["TabKeyAufgaben"];
                        pAktion(Liste<AufgabenOffenGrid>(lView));
                        // Reached only if the action returns normally; on an exception the using
                        // still disposes the window.
                        lNavigation.DeAktivieren();
                    }
                }
                finally
                {
                    Anmeldung.Abmelden();
                }
            });
        }

        private static TTask Offen(AufgabenOffenGrid pListe, string pBetreff)
        {
            // Single fails when no open task or more than one has the subject. For example, after
            // "done and new" is saved for "Zweite Aufgabe", the original is done and only its new
            // copy matches.
            return pListe.LiefereEinträge<TTask>().Single(x => x.StrSubject == pBetreff && !x.IstErledigt);
        }

        [Fact]
        public void Und_neu_ungespeichert_geschlossen_ist_verworfen_gespeichert_wird_sie_als_erledigt_markiert()
        {
            MitAufgaben(lListe =>
            {
                // No callback is passed, so nothing here saves the new task's dialog; the totals
                // checked at the end leave no room for an extra task from this step.
                Klicke(lListe, Offen(lListe, "Angebot nachfassen"), "mMenuItemAlsErledigtMarkierenUndNeu");
                // The flag ensures that only the first DetailDialog gets the save click.
                bool lGespeichert = false;
                Klicke(lListe, Offen(lListe, "Zweite Aufgabe"), "mMenuItemAlsErledigtMarkierenUndNeu", lDialog =>
                {
                    if (lDialog is DetailDialog && !lGespeichert)
                    {
                        lGespeichert = true;
                        // BeginInvoke posts the click to the message loop, so it runs after this
                        // callback has returned.
                        lDialog.BeginInvoke(new Action(() =>
                            lDialog.Controls.OfType<ToolStrip>().Single().Items.OfType<ToolStripButton>().Single(x => x.Text == "Speichern und Schliessen").PerformClick()));
                    }
                    return lDialog is DetailDialog;
                });
                // The saved new task has the same subject, so with the original done Offen now
                // returns the new one.
                Klicke(lListe, Offen(lListe, "Zweite Aufgabe"), "mMenuItemAlsErledigtMarkieren");
            });

            // Worked count: "Angebot nachfassen", the original "Zweite Aufgabe" and its saved copy
            // give three done tasks; "Dritte Aufgabe" is left out of both counts.
            Assert.Equal(3, Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tTasks WHERE strSubject <> 'Dritte Aufgabe' AND tinState = @p0",
                (int)AufgabenStatus.Konstanten.Erledigt)));
            // The total equals the done count, so no other task exists; in particular, the first,
            // unsaved step added none.
            Assert.Equal(3, Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tTasks WHERE strSubject <> 'Dritte Aufgabe'")));
        }

        [Fact]
        public void Das_Detail_einer_Aufgabe_zeigt_ihren_Aktivitätstyp()
        {
            string lTyp = null;
            MitAufgaben(lListe => Klicke(lListe, Offen(lListe, "Dritte Aufgabe"), "mMenuItemEigenschaften", lDialog =>
            {
                // The ?? keeps the first text read, and the ?. leaves the value null for dialogs
                // other than DetailDialog.
                lTyp = lTyp ?? (lDialog as DetailDialog)?.Controls.Find("mComboAktivitätstyp", true).Single().Text;
                return false;
            }));

            Assert.Equal("Aufgabe", lTyp);
        }
    }
}
