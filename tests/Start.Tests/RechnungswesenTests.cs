/*
 * Books an invoice through the FIBU dialog against a local BexioDienst and checks that it received
 * one document. The constructor starts the service on a free loopback port and points the saved
 * Bexio REST configuration of the FIBU interface at it; Dispose stops it after each test. The test
 * first creates the invoice through the business layer. Then two timers act inside the dialog: one
 * answers every message box with Yes, the other selects the invoices, opens the preview and clicks
 * Verbuchen, then closes everything but the main window.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Windows;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using BexioDienst = Dienste.BexioDienst;
using JsonRessourcenSpeicher = Dienste.JsonRessourcenSpeicher;
using Xunit;

namespace Start.Tests
{
    /// <summary>
    /// Rechnungswesen → FIBU verbuchen: die Rechnung wird im Dialog selektiert, die Vorschau zeigt ihre
    /// Buchungssätze, Verbuchen bucht sie über die FIBU-Schnittstelle des Mandanten (Bexio, Stand-in) als Beleg.
    /// </summary>
    public class RechnungswesenTests : IClassFixture<Datenbank>, IDisposable
    {
        private readonly Datenbank mDatenbank;
        private readonly BexioDienst mBexio;

        public RechnungswesenTests(Datenbank pDatenbank)
        {
            mDatenbank = pDatenbank;
            // The service's data comes from bexio.json beside the test binaries.
            mBexio = new BexioDienst(JsonRessourcenSpeicher.LeseDatei(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Daten", "bexio.json")));
            // Port 0 makes the OS assign a free port. The listener is stopped as soon as the port
            // is read, so the service can bind that port.
            var lListener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            lListener.Start();
            int lPort = ((System.Net.IPEndPoint)lListener.LocalEndpoint).Port;
            lListener.Stop();
            mBexio.Starte(lPort);
            if (Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tOrganizations")) == 0)
            {
                mDatenbank.Wert(File.ReadAllText(Path.Combine(Datenbank.Wurzel(), "Client.UI.Web", "host", "Demodaten.sql")) + RechnungserstellungTests.Stammdaten);
            }
            // Reads a configuration from an empty string, then sets only the URL of the running
            // service and the token.
            FIBUExportKonfigurationBexioFibuREST lKonfiguration = FIBUExportKonfigurationBexioFibuREST.Lesen(string.Empty);
            lKonfiguration.RESTAPIURL = mBexio.URL;
            lKonfiguration.RESTAPITokenEntschlüsselt = "bexio-token-lokal";
            // Das Debitorenkonto der Währung ist in Bexio das Konto 1100.
            mDatenbank.Wert("UPDATE tMasterCurrencies SET strDebtorAccountNo = '1100' UPDATE FIBUSchnittstelle SET format = @p0, konfigurationxml = @p1", (int)FIBUExportFormat.Konstanten.BexioFibuREST, lKonfiguration.Serialisiere());
        }

        /// <summary>
        /// xUnit disposes the class instance after each test, so the service is stopped and its
        /// port released every time.
        /// </summary>
        public void Dispose()
        {
            mBexio.Dispose();
        }

        [Fact]
        public void FIBUVerbuchen_RechnungSelektiert_WirdAlsBelegInBexioGebucht()
        {
            mDatenbank.Führe(() =>
            {
                using (IKontext lKontext = KontextFactory.Neu(Programm.Global.KontextDaten.ConnectionString, Programm.Global.KontextDaten.IstNET48Client))
                {
                    Anmeldung.Anmelden(new Anmeldung().PrüfeAnmeldung(lKontext, "admin", "admin"));
                }
                try
                {
                    using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
                    {
                        // Invoice for project 1 as of today, created before the dialog opens so
                        // the dialog has one to list.
                        BcRechnungswesen.ErzeugeRechnung(lKontext, BcRechnungswesen.ErzeugeRechnungsvorschlag(lKontext, BcProjekt.Liefere(lKontext, 1), DateTime.Today, false), false);
                    }
                    using (Hauptfenster lHauptfenster = new Hauptfenster())
                    using (Timer lBediene = new Timer { Interval = 200 })
                    using (Timer lBestätige = new Timer { Interval = 200 })
                    {
                        // Die Rückfragen vor dem Export werden mit Ja beantwortet.
                        lBestätige.Tick += (s, e) => Application.OpenForms.OfType<Form>().Where(x => x.GetType().Name == "MessageBoxForm").ToList()
                            .ForEach(x => x.DialogResult = DialogResult.Yes);
                        // Started before the dialog, so prompts raised while selecting or booking
                        // are answered as well.
                        lBestätige.Start();
                        lHauptfenster.Navigation.Aktivieren(null);
                        // Wie der Benutzer: Rechnung selektieren, Vorschau der Buchungssätze, Verbuchen, Dialog schliessen.
                        lBediene.Tick += (s, e) =>
                        {
                            FIBUVerbuchenDialog lDialog = Application.OpenForms.OfType<FIBUVerbuchenDialog>().FirstOrDefault();
                            if (lDialog == null)
                            {
                                return;
                            }
                            // Stops on the first tick that finds the dialog, so the steps run
                            // once.
                            lBediene.Stop();
                            try
                            {
                                Feld<BasisGrid>(lDialog, "mRechnungenGrid").SelektiereAlleEinträge();
                                Feld<Infragistics.Win.UltraWinTabControl.UltraTabControl>(lDialog, "mUltraTabControl").SelectedTab =
                                    Feld<Infragistics.Win.UltraWinTabControl.UltraTabPageControl>(lDialog, "mUltraTabPageControlVorschau").Tab;
                                Feld<ToolStripButton>(lDialog, "mButtonVerbuchen").PerformClick();
                            }
                            finally
                            {
                                // Closing in finally lets the blocking call below return even if a
                                // field lookup or click throws, so the test does not hang.
                                Application.OpenForms.OfType<Form>().Where(x => x != lHauptfenster).ToList().ForEach(x => x.Close());
                            }
                        };
                        lBediene.Start();
                        // Blocks until the dialog closes; both timers act during its message loop.
                        FIBUVerbuchenDialog._ZeigeAn(lHauptfenster.Navigation);
                        lHauptfenster.Navigation.DeAktivieren();
                    }
                }
                finally
                {
                    Anmeldung.Abmelden();
                }
            });
            // Exactly one document reached the service.
            Assert.Single(mBexio.Belege);
        }

        /// <summary>
        /// Ein Steuerelement des Dialogs, dessen Knopf oder Register im verlorenen Layout nicht erreichbar ist.
        /// </summary>
        private static T Feld<T>(object pDialog, string pName)
        {
            // GetField returns null for an unknown name, so a renamed field fails here with a
            // NullReferenceException; the cast throws if the field has another type.
            return (T)pDialog.GetType().GetField(pName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pDialog);
        }
    }
}
