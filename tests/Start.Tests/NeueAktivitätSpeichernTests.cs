/*
 * Checks that a new activity started from the main window opens its detail dialog without any
 * message box. It also checks that, once a project is chosen afterwards, the activity is saved
 * with it. A timer on the message loop records and closes every form other than the main window
 * and the detail dialog. The first time the dialog is found, the timer enters a subject, sets the
 * project and clicks save-and-close. The recorded messages and the saved task row are checked
 * after logout.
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
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;
using Aktion = Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces.ViewAktionAngefordertEventArgs.AktionWert;

namespace Start.Tests
{
    /// <summary>
    /// Datei → Neu → Aktivität: der Detail-Dialog der neuen Aktivität (noch ohne Projekt) öffnet ohne Fehlermeldung;
    /// mit einem danach gewählten Projekt wird die Aktivität gespeichert.
    /// </summary>
    public class NeueAktivitätSpeichernTests : IClassFixture<Datenbank>
    {
        private readonly Datenbank mDatenbank;

        public NeueAktivitätSpeichernTests(Datenbank pDatenbank)
        {
            mDatenbank = pDatenbank;
            // The demo script runs on every construction of the class, without a check for
            // existing data.
            mDatenbank.Wert(File.ReadAllText(Path.Combine(Datenbank.Wurzel(), "Client.UI.Web", "host", "Demodaten.sql")));
        }

        [Fact]
        public void NeueAktivität_OhneFehlermeldung_MitSpäterGewähltemProjektGespeichert()
        {
            // Collects title and text of each unexpected form across all ticks; it must stay
            // empty.
            List<string> lMeldungen = new List<string>();
            mDatenbank.Führe(() =>
            {
                TProject lProjekt;
                using (IKontext lKontext = KontextFactory.Neu(Programm.Global.KontextDaten.ConnectionString, Programm.Global.KontextDaten.IstNET48Client))
                {
                    Anmeldung.Anmelden(new Anmeldung().PrüfeAnmeldung(lKontext, "admin", "admin"));
                    // Project 1 is loaded here and handed to the dialog's view later, after this
                    // context is disposed.
                    lProjekt = lKontext.Speicher.Liefere<TProject>(1);
                }
                try
                {
                    using (Hauptfenster lHauptfenster = new Hauptfenster())
                    using (Timer lBediene = new Timer { Interval = 200 })
                    {
                        lHauptfenster.Show();
                        Application.DoEvents();
                        lHauptfenster.ZeigeView(lHauptfenster.Navigation.Einträge.First(x => x.Titel == "Projekte"));
                        // Ensures the dialog is filled and saved only once, while later ticks
                        // still record and close messages.
                        bool lBedient = false;
                        lBediene.Tick += (s, e) =>
                        {
                            // Jede Meldung (auch die einer Ausnahme beim Aufbau der View) wird notiert und geschlossen.
                            foreach (Form lMeldung in Application.OpenForms.OfType<Form>().Where(x => x != lHauptfenster && !(x is DetailDialog)).ToList())
                            {
                                // The message text is read through reflection from a non-public
                                // field named `msgbox_text`; if the form has no such field, only
                                // the title is recorded.
                                lMeldungen.Add(lMeldung.Text + ": " + lMeldung.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(lMeldung));
                                lMeldung.Close();
                            }
                            DetailDialog lDialog = Application.OpenForms.OfType<DetailDialog>().FirstOrDefault();
                            if (lDialog == null || lBedient)
                            {
                                return;
                            }
                            lBedient = true;
                            // Betreff eingeben, danach das Projekt wählen (wie über den Projekt-Knopf), speichern und schliessen.
                            TerminAllgemeines lView = (TerminAllgemeines)lDialog.AktiveDetailView;
                            lView.LiefereSelektiertenEintrag<TTask>().StrSubject = "Offerte nachfassen";
                            // Sets the project the same way as choosing it through the project
                            // button, after the subject has been entered.
                            lView.SetzeSelektiertesObjekt(lProjekt, Aktion.ZeigeSelektionProjekte);
                            // Requires exactly one toolbar and exactly one button with this
                            // caption.
                            lDialog.Controls.OfType<ToolStrip>().Single().Items.OfType<ToolStripButton>().Single(x => x.Text == "Speichern und Schliessen").PerformClick();
                            // Saving and closing can already have disposed the dialog, so it is
                            // only closed if still open.
                            if (!lDialog.IsDisposed)
                            {
                                lDialog.Close();
                            }
                        };
                        lBediene.Start();
                        lHauptfenster.Navigation.FordereAktionAn(Aktion.NeueAktivität);
                        lBediene.Stop();
                        // Processes pending messages after the action call and the timer stop,
                        // before the flag is checked.
                        Application.DoEvents();
                        // Proves the dialog was actually reached and operated, not just that no
                        // message appeared.
                        Assert.True(lBedient);
                        lHauptfenster.Close();
                    }
                }
                finally
                {
                    Anmeldung.Abmelden();
                }
            });

            Assert.Empty(lMeldungen);
            // The subject identifies the saved task, which must point at project 1.
            Assert.Equal(1, Convert.ToInt32(mDatenbank.Wert("SELECT lProjectID FROM tTasks WHERE strSubject = @p0", "Offerte nachfassen")));
        }
    }
}
