/*
 * Runs the no-amount invoice action on every proposal and checks in the database that nothing was
 * invoiced. The constructor seeds the shared fixture database with the demo script and the extra
 * master data. The test then logs in on its own context and builds the invoice-creation view
 * inside a throwaway form. It selects every grid entry, clicks the private menu item by reflection
 * and logs out in a finally block. Both assertions run after Führe returns.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Windows;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;

namespace Start.Tests
{
    /// <summary>
    /// "Rechnung erstellen (kein Betrag)" in der Rechnungserstellung gilt nur für Vorschläge ohne Nettoertrag: ein
    /// Projekt mit verrechenbarer Zeitleistung erhält keine Rechnung, die Leistung bleibt offen.
    /// </summary>
    public class DummyRechnungTests : IClassFixture<Datenbank>
    {
        private readonly Datenbank mDatenbank;

        public DummyRechnungTests(Datenbank pDatenbank)
        {
            mDatenbank = pDatenbank;
            // The fixture instance is shared by the whole class, but the constructor runs once per
            // test, so with a single fact the demo script is loaded once.
            mDatenbank.Wert(File.ReadAllText(Path.Combine(Datenbank.Wurzel(), "Client.UI.Web", "host", "Demodaten.sql")) + RechnungserstellungTests.Stammdaten);
        }

        [Fact]
        public void RechnungOhneBetrag_VorschlagMitBetrag_WirdNichtErstellt()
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
                    using (Form lFenster = new Form())
                    using (RechnungserstellungGridMitFilter lView = new RechnungserstellungGridMitFilter())
                    using (Timer lBestätige = new Timer { Interval = 200 })
                    {
                        // Die Meldung der verletzten Regel wird geschlossen.
                        lBestätige.Tick += (s, e) => Application.OpenForms.OfType<Form>().Where(x => x.GetType().Name == "MessageBoxForm").ToList().ForEach(x => x.Close());
                        // The timer is started before the click because the rule message appears
                        // as a modal box during PerformClick; its ticks still fire inside that
                        // box's message loop and close it.
                        lBestätige.Start();
                        lFenster.Controls.Add(lView);
                        lView.Aktivieren(lKontext, null);
                        // Find searches all nested controls, and Single fails the test if the view
                        // holds no grid named mGrid or more than one.
                        RechnungserstellungGrid lGrid = lView.Controls.Find("mGrid", true).OfType<RechnungserstellungGrid>().Single();
                        lGrid.SelektiereAlleEinträge();
                        ((ToolStripMenuItem)typeof(RechnungserstellungGrid).GetField("mMenuItemRechnungErstellenKeinBetrag", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(lGrid)).PerformClick();
                        lView.DeAktivieren();
                    }
                }
                finally
                {
                    Anmeldung.Abmelden();
                }
            });
            // Both counts must be zero: no invoice row exists and no time service points to an
            // invoice, so the billable service stays open.
            Assert.Equal(0, Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tInvoices")));
            Assert.Equal(0, Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tTimeServices WHERE lInvoiceID IS NOT NULL")));
        }
    }
}
