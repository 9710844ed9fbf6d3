/*
 * Drives the real main window through the project list's new-activity action and checks that the
 * window survives it. The test logs admin in, shows Hauptfenster, switches to the Projekte view
 * and requests NeueAktivität. A WinForms timer, started before that request, closes every other
 * open form on each tick and counts the DetailDialogs among them. The timer can only tick while
 * the request pumps messages, so the count is final once the request returns. Logout sits in
 * finally, so a failing assertion still ends the session.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Windows;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;
using Aktion = Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces.ViewAktionAngefordertEventArgs.AktionWert;

namespace Start.Tests
{
    /// <summary>
    /// Datei → Neu → Aktivität (aus der Projektliste): der Detail-Dialog der neuen Aktivität wird geschlossen, das
    /// Hauptfenster bleibt offen, auch wenn beim Aufbau des Dialogs eine Ausnahme auftritt.
    /// </summary>
    public class NeueAktivitätTests : IClassFixture<Datenbank>
    {
        private readonly Datenbank mDatenbank;

        public NeueAktivitätTests(Datenbank pDatenbank)
        {
            mDatenbank = pDatenbank;
            // Loads the demo data script unconditionally. xUnit builds one class instance per
            // test, and with a single test here the script runs once per fixture.
            mDatenbank.Wert(File.ReadAllText(Path.Combine(Datenbank.Wurzel(), "Client.UI.Web", "host", "Demodaten.sql")));
        }

        [Fact]
        public void NeueAktivität_DetailDialogGeschlossen_HauptfensterBleibtOffen()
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
                    using (Timer lSchliessen = new Timer { Interval = 200 })
                    {
                        lHauptfenster.Show();
                        Application.DoEvents();
                        lHauptfenster.ZeigeView(lHauptfenster.Navigation.Einträge.First(x => x.Titel == "Projekte"));
                        // Der Detail-Dialog (und eine Fehlermeldung beim Aufbau seiner View) wird geschlossen, sobald er
                        // angezeigt ist.
                        int lGeschlossen = 0;
                        // Error boxes are closed too but are not counted. A failure while the
                        // dialog is being built therefore still lets the request return and the
                        // assertions run.
                        lSchliessen.Tick += (s, e) => Application.OpenForms.OfType<Form>().Where(x => x != lHauptfenster).ToList().ForEach(x => { lGeschlossen += x is DetailDialog ? 1 : 0; x.Close(); });
                        lSchliessen.Start();
                        lHauptfenster.Navigation.FordereAktionAn(Aktion.NeueAktivität);
                        lSchliessen.Stop();
                        Application.DoEvents();

                        // Exactly one detail dialog must have been shown and closed; zero means
                        // the dialog never opened.
                        Assert.Equal(1, lGeschlossen);
                        Assert.False(lHauptfenster.IsDisposed);
                        Assert.True(lHauptfenster.Visible);
                        lHauptfenster.Close();
                    }
                }
                finally
                {
                    Anmeldung.Abmelden();
                }
            });
        }
    }
}
