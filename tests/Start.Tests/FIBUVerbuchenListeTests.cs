/*
 * Posts one freshly created invoice with the CSV export provider and checks that the posting list
 * no longer offers it. Filter and invoice grid are built without a window and activated on one
 * context. They are wired together with the provider into GuiControllerFIBURechnungen. The list is
 * refreshed once before BcBuchhaltung.Verbuchen and once after, and the grid's entries are
 * compared by invoice ID.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Windows;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Xunit;

namespace Start.Tests
{
    /// <summary>
    /// Die Rechnungsliste des Dialogs FIBU verbuchen: eine verbuchte Rechnung wird nicht mehr angeboten.
    /// </summary>
    public class FIBUVerbuchenListeTests : IClassFixture<Datenbank>
    {
        private readonly Datenbank mDatenbank;

        public FIBUVerbuchenListeTests(Datenbank pDatenbank)
        {
            mDatenbank = pDatenbank;
            // Besides demo and master data, the debtor account and the payment condition's code
            // are set to the same values the format test uses for its CSV case.
            mDatenbank.Wert(File.ReadAllText(Path.Combine(Datenbank.Wurzel(), "Client.UI.Web", "host", "Demodaten.sql")) + RechnungserstellungTests.Stammdaten
                + " UPDATE tMasterCurrencies SET strDebtorAccountNo = '1100' UPDATE tMasterInvConditions SET fibucode = '30'");
        }

        [Fact]
        public void AktualisiereListe_NachVerbuchen_RechnungNichtMehrAngeboten()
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
                    using (FIBUFilter lFilter = new FIBUFilter())
                    using (FIBURechnungenGrid lListe = new FIBURechnungenGrid())
                    {
                        TInvoice lRechnung = BcRechnungswesen.ErzeugeRechnung(lKontext, BcRechnungswesen.ErzeugeRechnungsvorschlag(lKontext, BcProjekt.Liefere(lKontext, 1), DateTime.Today, false), false);
                        // The invoice is saved before the list is filled, so the first refresh
                        // runs against its stored state.
                        lKontext.Speicher.Speichere(true);
                        IFIBUExportAnbieter lAnbieter = FIBUExportAnbieterFactory.LiefereExportAnbieter(lKontext, FIBUExportFormate.Instanz[FIBUExportFormat.Konstanten.TimeSafeCSV], string.Empty);
                        FIBUExportKonfigurationTimeSafeCSV lKonfiguration = (FIBUExportKonfigurationTimeSafeCSV)lAnbieter.Konfiguration;
                        // The CSV file goes into the fixture's folder and is not opened after
                        // export, so posting writes a file without showing anything.
                        lKonfiguration.Ziel = Path.Combine(mDatenbank.Ordner, "export.csv");
                        lKonfiguration.DateiNachExportAnzeigen = false;
                        // Filter and grid are activated on the same context before the controller
                        // is built from them.
                        lFilter.Aktivieren(lKontext, null);
                        lListe.Aktivieren(lKontext, null);
                        GuiControllerFIBURechnungen lGuiController = new GuiControllerFIBURechnungen(lKontext, lAnbieter, lFilter, lListe);

                        lGuiController.AktualisiereListe();
                        // The first refresh proves the invoice was offered, so its later absence
                        // comes from posting and not from a missing invoice.
                        Assert.Contains(((IView)lListe).LiefereEinträge<TInvoice>(), x => x.ID == lRechnung.ID);

                        // Booking records are built from this one invoice and an empty payment
                        // list, then posted with the same provider the controller holds.
                        BcBuchhaltung.Verbuchen(lKontext, lAnbieter, BcBuchhaltung.BildeBuchungssätze(lKontext, lAnbieter, new List<TInvoice> { lRechnung }, new List<TPayment>()), null);
                        lGuiController.AktualisiereListe();
                        // A second refresh reloads the grid; only the posted invoice must be gone.
                        Assert.DoesNotContain(((IView)lListe).LiefereEinträge<TInvoice>(), x => x.ID == lRechnung.ID);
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
