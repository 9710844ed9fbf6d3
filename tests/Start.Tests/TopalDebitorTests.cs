/*
 * Runs an invoice booking export against a local REST service held in mTopal. The constructor
 * starts that service on a free loopback port with data from topal.json, and Dispose stops it
 * again. The test creates two invoices for project 1 and configures the export provider with the
 * service's URL and credentials. It then books both invoices without payments and inspects the
 * service's collections and the organization row.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Windows;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Start.Tests
{
    /// <summary>
    /// Topal Debitoren: das beim ersten Export angelegte Personenkonto wird beim Kunden gespeichert, die zweite Rechnung
    /// desselben Kunden bucht darauf, statt eine weitere Adresse anzulegen.
    /// </summary>
    public class TopalDebitorTests : IClassFixture<Datenbank>, IDisposable
    {
        private readonly Datenbank mDatenbank;
        private readonly Dienste.TopalDienst mTopal;

        public TopalDebitorTests(Datenbank pDatenbank)
        {
            mDatenbank = pDatenbank;
            mTopal = new Dienste.TopalDienst(Dienste.JsonRessourcenSpeicher.LeseDatei(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Daten", "topal.json")));
            // Port 0 lets the operating system pick a free port. The listener is stopped at once
            // so that the service can bind that port.
            var lListener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            lListener.Start();
            int lPort = ((System.Net.IPEndPoint)lListener.LocalEndpoint).Port;
            lListener.Stop();
            mTopal.Starte(lPort);
            // Demo data and the invoice test master data are loaded only into an empty database,
            // whereas the statements below run on every construction.
            if (Convert.ToInt32(mDatenbank.Wert("SELECT COUNT(*) FROM tOrganizations")) == 0)
            {
                mDatenbank.Wert(File.ReadAllText(Path.Combine(Datenbank.Wurzel(), "Client.UI.Web", "host", "Demodaten.sql")) + RechnungserstellungTests.Stammdaten);
            }
            // Currencies get debtor account 1100 and payment conditions get a fibucode. The time
            // entry of 10800 seconds (three hours at rate 120, marked for invoicing) gives the
            // proposals something to bill.
            mDatenbank.Wert(@"UPDATE tMasterCurrencies SET strDebtorAccountNo = '1100' UPDATE tMasterInvConditions SET fibucode = '30N'
INSERT INTO tTimeServices (lEmployeeID, lCurrencyID, lIncomeAccountID, lActivityID, dtFrom, dtTo, lDuration, lDurationInvoiced, decHourlyRate, bForInvoice, bProductive) VALUES (1, 1, 0, 1, '2026-12-11 08:00', '2026-12-11 11:00', 10800, 10800, 120, 1, 1)");
        }

        public void Dispose()
        {
            // xUnit disposes the test class instance after each test, so the service runs for one
            // test only.
            mTopal.Dispose();
        }

        [Fact]
        public void TopalDebi_ZweiRechnungenEinesKunden_EinPersonenkontoBeimKundenGespeichert()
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
                        TProject lProjekt = BcProjekt.Liefere(lKontext, 1);
                        // Two proposals for the same project with different cut-off dates yield
                        // two invoices for one customer.
                        var lRechnungen = new List<TInvoice>
                        {
                            BcRechnungswesen.ErzeugeRechnung(lKontext, BcRechnungswesen.ErzeugeRechnungsvorschlag(lKontext, lProjekt, new DateTime(2026, 12, 10), false), false),
                            BcRechnungswesen.ErzeugeRechnung(lKontext, BcRechnungswesen.ErzeugeRechnungsvorschlag(lKontext, lProjekt, new DateTime(2026, 12, 11), false), false)
                        };
                        // The invoices are saved before they are booked.
                        lKontext.Speicher.Speichere(true);
                        // A provider created with an empty configuration string supplies a
                        // configuration object to fill in. The provider is then created again from
                        // the serialized settings, so the booking uses this URL, user, password
                        // and client name.
                        var lKonfiguration = (FIBUExportKonfigurationTopalDebiREST)FIBUExportAnbieterFactory.LiefereExportAnbieter(lKontext, FIBUExportFormate.Instanz[FIBUExportFormat.Konstanten.TopalREST_Debi], string.Empty).Konfiguration;
                        lKonfiguration.RESTAPIURL = mTopal.URL;
                        lKonfiguration.RESTAPIBenutzername = "topal-lokal";
                        lKonfiguration.RESTAPIPasswort = RsaVerschlüsselung.Verschlüssle("topal-passwort");
                        lKonfiguration.TopalMandantName = "Muster AG";
                        IFIBUExportAnbieter lAnbieter = FIBUExportAnbieterFactory.LiefereExportAnbieter(lKontext, FIBUExportFormate.Instanz[FIBUExportFormat.Konstanten.TopalREST_Debi], lKonfiguration.Serialisiere());
                        // Booking records are built from both invoices and an empty payment list,
                        // then sent through the provider.
                        BcBuchhaltung.Verbuchen(lKontext, lAnbieter, BcBuchhaltung.BildeBuchungssätze(lKontext, lAnbieter, lRechnungen, new List<TPayment>()), null);
                    }
                }
                finally
                {
                    Anmeldung.Abmelden();
                }
            });
            // Exactly one party may exist on the service, which means the second invoice had to
            // reuse it.
            JObject lAdresse = Assert.Single(mTopal.Sammlung("clients/1/parties").OfType<JObject>());
            // Both invoices in the receivables collection must reference that party through
            // partyFID.
            Assert.Equal(2, mTopal.Sammlung("clients/1/fiscalYears/26/receivables/invoices").OfType<JObject>().Count(x => (int)x["partyFID"] == (int)lAdresse["id"]));
            // The party number that the service assigned must be stored in debitorenpknr of
            // organization 1.
            Assert.Equal((int)lAdresse["partyNum"], Convert.ToInt32(mDatenbank.Wert("SELECT debitorenpknr FROM tOrganizations WHERE lOrganizationID = 1")));
        }
    }
}
