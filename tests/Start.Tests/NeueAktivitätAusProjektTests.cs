/*
 * Checks that a new activity started from the project list belongs to the project selected there.
 * With the main window showing the Projekte view, the test requests the new-activity action. A
 * timer reads the project of the task in the detail dialog that opens, then closes every form
 * other than the main window. The captured project ID is asserted after logout.
 */
using System.IO;
using System.Linq;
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
    /// Datei → Neu → Aktivität in der Projektliste: die neue Aktivität gehört zum selektierten Projekt (die Liste liefert
    /// das Projekt ihrer Zeile, der Filter des Aktivitäten-Controllers gibt es der neuen Aktivität).
    /// </summary>
    public class NeueAktivitätAusProjektTests : IClassFixture<Datenbank>
    {
        private readonly Datenbank mDatenbank;

        public NeueAktivitätAusProjektTests(Datenbank pDatenbank)
        {
            mDatenbank = pDatenbank;
            // The demo script runs on every construction of the class, without a check for
            // existing data.
            mDatenbank.Wert(File.ReadAllText(Path.Combine(Datenbank.Wurzel(), "Client.UI.Web", "host", "Demodaten.sql")));
        }

        [Fact]
        public void NeueAktivität_AusProjektliste_GehörtZumSelektiertenProjekt()
        {
            // Stays null when no detail dialog was found, which fails the assertion at the end.
            int? lProjektID = null;
            mDatenbank.Führe(() =>
            {
                using (IKontext lKontext = KontextFactory.Neu(Programm.Global.KontextDaten.ConnectionString, Programm.Global.KontextDaten.IstNET48Client))
                {
                    Anmeldung.Anmelden(new Anmeldung().PrüfeAnmeldung(lKontext, "admin", "admin"));
                }
                try
                {
                    using (Hauptfenster lHauptfenster = new Hauptfenster())
                    using (Timer lSchliessen = new Timer { Interval = 200 })
                    {
                        lHauptfenster.Show();
                        // Lets the newly shown window process its pending messages before the view
                        // is switched.
                        Application.DoEvents();
                        // Switches to the Projekte view, so the action starts from a selected
                        // project row.
                        lHauptfenster.ZeigeView(lHauptfenster.Navigation.Einträge.First(x => x.Titel == "Projekte"));
                        lSchliessen.Tick += (s, e) =>
                        {
                            DetailDialog lDialog = Application.OpenForms.OfType<DetailDialog>().FirstOrDefault();
                            if (lDialog != null)
                            {
                                // Reads the project of the new task; each step tolerates null, so
                                // a task without a project leaves the ID null.
                                lProjektID = lDialog.AktiveDetailView.LiefereSelektiertenEintrag<TTask>()?.TProject?.ID;
                            }
                            // Every tick closes all forms other than the main window, which ends
                            // the action call below; later ticks would also close any message
                            // shown afterwards.
                            Application.OpenForms.OfType<Form>().Where(x => x != lHauptfenster).ToList().ForEach(x => x.Close());
                        };
                        lSchliessen.Start();
                        lHauptfenster.Navigation.FordereAktionAn(Aktion.NeueAktivität);
                        lSchliessen.Stop();
                        lHauptfenster.Close();
                    }
                }
                finally
                {
                    Anmeldung.Abmelden();
                }
            });

            // The new activity must belong to project 1.
            Assert.Equal(1, lProjektID);
        }
    }
}
