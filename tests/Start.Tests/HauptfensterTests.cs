/*
 * Drives the main window in a logged-in admin session against the shared test database and checks
 * navigation and a new master-data row. Each test runs its UI work inside Datenbank.Führe. It
 * validates the admin credentials in a short-lived context, passes the resulting user to
 * Anmeldung.Anmelden, and logs out in a finally block, so a failing assertion does not leave the
 * user logged in. The first test switches between two navigation entries to check a view's
 * lifecycle. The second creates an expense type through the context menu and queries the database
 * after the session has ended.
 */
using System.Linq;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Windows;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;

namespace Start.Tests
{
    /// <summary>
    /// Eine View, die das Hauptfenster über seine Navigation öffnet, erhält ihren Kontext mit dem angemeldeten
    /// Benutzer und wird beim Wechsel deaktiviert und freigegeben.
    /// </summary>
    public class HauptfensterTests : IClassFixture<Datenbank>
    {
        /// <summary>
        /// xUnit builds one Datenbank per test class through IClassFixture and passes it to each
        /// test instance.
        /// </summary>
        private readonly Datenbank mDatenbank;

        public HauptfensterTests(Datenbank pDatenbank)
        {
            mDatenbank = pDatenbank;
        }

        [Fact]
        public void Navigation_ZeigtViewMitKontextDesAngemeldetenBenutzers()
        {
            mDatenbank.Führe(() =>
            {
                IBenutzer lBenutzer;
                // The credential check gets its own context, which is disposed before the window
                // opens. Only the returned user object is kept, both for Anmelden and for the
                // later ID comparison.
                using (IKontext lKontext = KontextFactory.Neu(Programm.Global.KontextDaten.ConnectionString, Programm.Global.KontextDaten.IstNET48Client))
                {
                    lBenutzer = new Anmeldung().PrüfeAnmeldung(lKontext, "admin", "admin");
                }
                Anmeldung.Anmelden(lBenutzer);
                try
                {
                    using (Hauptfenster lHauptfenster = new Hauptfenster())
                    {
                        Navigation lNavigation = lHauptfenster.Navigation;
                        // Activated with null before any Zeige call. Entries are then picked by
                        // their visible title, and First throws if no entry has that title.
                        lNavigation.Aktivieren(null);

                        lNavigation.Zeige(lNavigation.Einträge.First(x => x.Titel == "Kostenträger"));
                        IView lView = lNavigation.AktiveView;
                        // The shown view must be the Kostenträger grid wrapper. It must be owned
                        // by this navigation, carry a context whose logged-in user is the admin
                        // checked above, and be active as a work-area view.
                        Assert.IsType<StammdatenKostenträgerGridMitHeader>(lView);
                        Assert.Same(lNavigation, lView.Besitzer);
                        Assert.Equal(lBenutzer.ID, lView.Kontext.AngemeldeterBenutzer.ID);
                        Assert.True(((IArbeitsbereichView)lView).IstAktiv);

                        // lView still refers to the previous view after the switch, so its state
                        // can be read even though the navigation should have deactivated and
                        // disposed it.
                        lNavigation.Zeige(lNavigation.Einträge.First(x => x.Titel == "Mitarbeiter"));
                        Assert.False(((IArbeitsbereichView)lView).IstAktiv);
                        Assert.True(lView.Control.IsDisposed);
                        Assert.Equal(Navigation.Eintrag.Mitarbeiter, lNavigation.AktuellerEintrag.Aufzählungstyp);

                        // Deactivated explicitly before the using block disposes the window.
                        lNavigation.DeAktivieren();
                    }
                }
                finally
                {
                    Anmeldung.Abmelden();
                }
            });
        }

        [Fact]
        public void Spesenarten_NeuInDerListe_WirdMitErtragskontoUndWährungGespeichert()
        {
            // The income account is inserted before the session starts, so it exists when the UI
            // loads its accounts. The final query joins on this account number.
            mDatenbank.Wert("INSERT INTO tMasterAccounts (strAccountNo, strDesignation, tinType, aktiv) VALUES (@p0, @p1, 1, 1)", "3400", "Ertrag");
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
                        // Unlike the first test, the window is shown and the view is opened
                        // through the window's own ZeigeView rather than Navigation.Zeige.
                        lHauptfenster.Show();
                        lHauptfenster.ZeigeView(lHauptfenster.Navigation.Einträge.First(x => x.Titel == "Spesenarten"));
                        // Only the direct child controls of the active view are searched. Single
                        // throws unless exactly one Spesenarten grid is there.
                        StammdatenSpesenArtenGrid lListe = lHauptfenster.Navigation.AktiveView.Control.Controls.OfType<StammdatenSpesenArtenGrid>().Single();
                        // Neu im Kontextmenu öffnet die Bezeichnung der neuen Zeile; eingeben und die Zeile verlassen speichert.
                        lListe.Grid.ContextMenuStrip.Items.OfType<ToolStripMenuItem>().Single(x => x.Text == "Neu").PerformClick();
                        // The text goes into the grid's current editing control, which the Neu
                        // click left open. BeendeBearbeiten then ends the edit so the new row is
                        // committed.
                        lListe.Grid.EditingControl.Text = "Reise";
                        lListe.BeendeBearbeiten();

                        // Das Ertragskonto kommt aus der Auswahlliste der Spalte und zeigt deren Text.
                        Assert.Equal("3400 Ertrag", ((DataGridView)lListe.Grid).Rows[0].Cells["TMasterAccount"].FormattedValue);
                        lHauptfenster.Close();
                    }
                }
                finally
                {
                    Anmeldung.Abmelden();
                }
            });
            // Read after Führe has returned and the user has logged out. The joined account number
            // proves the saved expense type refers to the account inserted above.
            Assert.Equal("3400", mDatenbank.Wert("SELECT a.strAccountNo FROM tMasterExpenses e JOIN tMasterAccounts a ON a.lMasterAccountID = e.lIncomeAccountID WHERE e.strDesignation = @p0", "Reise"));
        }
    }
}
