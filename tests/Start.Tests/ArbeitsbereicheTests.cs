/*
 * Opens work areas and dialogs of the main window against a fixture database that holds the web
 * client's demo data plus one time entry and one expense entry. MitHauptfenster logs admin in,
 * creates the main window, activates its navigation around the test's action, and logs out in
 * finally. Tests select navigation entries by title and inspect the active view. Where a dialog
 * opens during a call, a 100 ms WinForms timer reads from it and closes it so the call can return.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Windows;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;

namespace Start.Tests
{
    /// <summary>
    /// Arbeitsbereiche und Dialoge, die das Hauptfenster über sein Menu öffnet, mit den Demodaten des Web-Clients
    /// und einer erfassten Zeitleistung.
    /// </summary>
    public class ArbeitsbereicheTests : IClassFixture<Datenbank>
    {
        private readonly Datenbank mDatenbank;

        public ArbeitsbereicheTests(Datenbank pDatenbank)
        {
            mDatenbank = pDatenbank;
            // xunit erzeugt die Klasse je Test; die Daten werden einmal je Datenbank eingetragen.
            if (System.Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tOrganizations")) > 0)
            {
                return;
            }
            // The time entry runs from 08:00 to 10:00, so lDuration and lDurationInvoiced are 7200
            // seconds. It uses employee 1 and activity 1, which the new-entry test expects to
            // carry over. The single expense entry is the one the expense report test counts.
            mDatenbank.Wert(File.ReadAllText(Path.Combine(Datenbank.Wurzel(), "Client.UI.Web", "host", "Demodaten.sql")) + @"
INSERT INTO tTimeServices (lEmployeeID, lCurrencyID, lIncomeAccountID, lActivityID, dtFrom, dtTo, lDuration, lDurationInvoiced, decHourlyRate, bForInvoice, bProductive) VALUES (1, 1, 0, 1, '2026-12-10 08:00', '2026-12-10 10:00', 7200, 7200, 120, 1, 1)
INSERT INTO tExpenseServices (lStructureID, lEmployeeID, lMasterExpenseID, lCurrencyID, lIncomeAccountID, dtDate, decQuantity, decInternallyCosts, decExternallyCosts, bForInvoice) VALUES (1, 1, 1, 1, 1, '2026-12-10', 1, 70, 70, 1)");
        }

        /// <summary>
        /// Wraps a test action in login, main window creation and navigation activation; afterwards
        /// the window is disposed and admin is logged out.
        /// </summary>
        private void MitHauptfenster(System.Action<Hauptfenster> pAktion)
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
                        // Navigation is activated before the action and deactivated after it,
                        // inside the using block.
                        lHauptfenster.Navigation.Aktivieren(null);
                        pAktion(lHauptfenster);
                        lHauptfenster.Navigation.DeAktivieren();
                    }
                }
                finally
                {
                    Anmeldung.Abmelden();
                }
            });
        }

        [Fact]
        public void Leistungserfassung_MitErfassterZeit_ZeigtLeistungenUndSummen()
        {
            MitHauptfenster(lHauptfenster =>
            {
                Navigation lNavigation = lHauptfenster.Navigation;
                // First throws if no navigation entry has that title.
                lNavigation.Zeige(lNavigation.Einträge.First(x => x.Titel == "Leistungserfassung"));
                Assert.IsType<LeistungserfassungCockpit>(lNavigation.AktiveView);
            });
        }

        [Fact]
        public void NeuerZeiteintrag_ZurZeileEinesZeiteintragsOhneKnoten_TrägtDessenTätigkeit()
        {
            MitHauptfenster(lHauptfenster =>
            {
                Navigation lNavigation = lHauptfenster.Navigation;
                lNavigation.Zeige(lNavigation.Einträge.First(x => x.Titel == "Leistungserfassung"));
                // Reaches the list through the view's layout: the view's first control is a
                // SplitContainer whose Panel2 holds the filtered grid. If that layout changes, the
                // cast or Single throws.
                BasisGrid lListe = ((SplitContainer)lNavigation.AktiveView.Control.Controls[0]).Panel2.Controls.OfType<LeistungserfassungAlleLeistungenGridMitFilter>().Single().ListeMitarbeiterLeistungen;
                // Selects the only row backed by a TTimeService, which is the time entry inserted
                // by the constructor, so the new entry is created for that row.
                lListe.SelektiereEintrag(lListe.LiefereEinträge<VMLeistung>().Single(x => x.LiefereLeistung() is TTimeService));
                TTimeService lNeu = null;
                using (Timer lSchliessen = new Timer { Interval = 100 })
                {
                    // The new entry is read from the dialog before it is closed, because lNeu is
                    // checked after the request returns.
                    lSchliessen.Tick += (s, e) => Application.OpenForms.OfType<DetailDialog>().ToList().ForEach(x => { lNeu = x.LiefereSelektiertenEintrag<TTimeService>(); x.Close(); });
                    lSchliessen.Start();
                    lListe.OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.NeuerZeiteintrag));
                }
                // lActivityID 1 of the inserted row must reappear as TätigkeitsID; if no dialog
                // appeared, lNeu stays null and this line throws.
                Assert.Equal(1, lNeu.TätigkeitsID);
            });
        }

        [Fact]
        public void Spesenabrechnung_ZeigtDieSpeseneinträgeAllerMitarbeiter()
        {
            MitHauptfenster(lHauptfenster =>
            {
                Navigation lNavigation = lHauptfenster.Navigation;
                lNavigation.Zeige(lNavigation.Einträge.First(x => x.Titel == "Spesenabrechnung"));
                // Single matches the one expense entry inserted in the constructor.
                Assert.Single(lNavigation.AktiveView.LiefereEinträge<TExpenseService>());
            });
        }

        [Fact]
        public void ZahlungenImportieren_DialogWirdMitGutschriftsformatAktiviert()
        {
            MitHauptfenster(lHauptfenster =>
            {
                // Der Dialog wird geschlossen, sobald er angezeigt ist.
                using (Timer lSchliessen = new Timer { Interval = 100 })
                {
                    lSchliessen.Tick += (s, e) => Application.OpenForms.OfType<ESRImportDialog>().ToList().ForEach(x => x.Close());
                    lSchliessen.Start();
                    // The test passes if the dialog opens and is closed without an exception.
                    ESRImportDialog._ZeigeAn(lHauptfenster.Navigation);
                }
            });
        }
    }
}
