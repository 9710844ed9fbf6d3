/*
 * Loads the web client's demo SQL, logs admin in, and opens GuiControllerAkontoeinträge for
 * project 1 on a UI context. The detail of a new entry is shown while a 200 ms WinForms timer
 * closes every open DetailDialog, so the detail ends without saving. Afterwards the test checks
 * three things: that the timer fired, that the context has no pending TAccPayment changes and the
 * project holds no entries, and that project 1's own number counted as unique.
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

namespace Start.Tests
{
    /// <summary>
    /// Im Projekt-Detail: ein neuer Akontoeintrag, dessen Detail ohne Speichern geschlossen wird, bleibt nicht im
    /// Kontext des Projekts; und das gespeicherte Projekt gilt mit seiner eigenen Nummer als eindeutig.
    /// </summary>
    public class AkontoeintragVerwerfenTests : IClassFixture<Datenbank>
    {
        private readonly Datenbank mDatenbank;

        public AkontoeintragVerwerfenTests(Datenbank pDatenbank)
        {
            mDatenbank = pDatenbank;
            // The demo SQL runs on every constructor call, which means before each test, because
            // xunit constructs the class once per test.
            mDatenbank.Wert(File.ReadAllText(Path.Combine(Datenbank.Wurzel(), "Client.UI.Web", "host", "Demodaten.sql")));
        }

        [Fact]
        public void Ohne_Speichern_geschlossener_Akontoeintrag_bleibt_nicht_im_Kontext()
        {
            // lÄnderungen starts true and lGeschlossen starts false, so the asserts pass only if
            // the timer really closed a dialog and the check after it really ran.
            bool lGeschlossen = false, lÄnderungen = true, lEindeutig = false;
            mDatenbank.Führe(() =>
            {
                // The login check uses its own short-lived context on the global connection
                // string; the UI work below uses a separate context built from WinUI.KontextDaten.
                using (IKontext lKontext = KontextFactory.Neu(Programm.Global.KontextDaten.ConnectionString, Programm.Global.KontextDaten.IstNET48Client))
                {
                    Anmeldung.Anmelden(new Anmeldung().PrüfeAnmeldung(lKontext, "admin", "admin"));
                }
                try
                {
                    using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
                    using (Timer lSchliessen = new Timer { Interval = 200 })
                    {
                        TProject lProjekt = BcProjekt.Liefere(lKontext, 1);
                        lEindeutig = BcProjekt.IstProjektNrEindeutig(lKontext, lProjekt);
                        using (GuiControllerAkontoeinträge lGuiController = new GuiControllerAkontoeinträge(lKontext, null, null, lProjekt, true))
                        {
                            // Started before ZeigeDetail because the dialog is open during that
                            // call; each tick closes every open DetailDialog and records that one
                            // was found.
                            lSchliessen.Tick += (s, e) => Application.OpenForms.OfType<DetailDialog>().ToList().ForEach(x => { lGeschlossen = true; x.Close(); });
                            lSchliessen.Start();
                            lGuiController.ZeigeDetail(lGuiController.ErzeugeEintrag(), null, true, false);
                            lSchliessen.Stop();
                        }
                        // Either tracked TAccPayment changes in the store or an entry attached to
                        // the project makes this true and fails the test.
                        lÄnderungen = lKontext.Speicher.ÄnderungenAnDatenTypVorhanden<TAccPayment>() || lProjekt.Akontoeinträge.Count > 0;
                    }
                }
                finally
                {
                    // Logout runs in finally, so a failed step does not leave admin logged in for
                    // later tests on the same database.
                    Anmeldung.Abmelden();
                }
            });

            // The asserts run after Führe has returned, on the values the lambda captured.
            Assert.True(lGeschlossen);
            Assert.False(lÄnderungen);
            Assert.True(lEindeutig);
        }
    }
}
