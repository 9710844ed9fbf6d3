/*
 * Defines the billing master data that the other invoice test classes append to the demo script,
 * and checks invoice creation from project 1's proposal. The created invoice must get the first
 * number of the MandantEinstellung and the service's amount, pass the save rules, and leave the
 * next proposal with the following number. The constructor runs the demo script with Stammdaten
 * for each test instance without checking for existing data.
 */
using System;
using System.IO;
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
    /// Rechnungserstellung wie im Arbeitsbereich: aus dem Vorschlag eines Projekts entsteht eine Rechnung, die
    /// ihre eigene Nummer nicht als Doppel meldet; die nächste erhält die folgende Nummer des Mandanten.
    /// </summary>
    public class RechnungserstellungTests : IClassFixture<Datenbank>
    {
        /// <summary>
        /// Zu den Demodaten des Web-Clients: Mandant mit QR-Bankverbindung und FIBU-Schnittstelle, Rechnungsdruck-
        /// definition, Zahlungskondition und Ertragskonto (die Werte 0 bzw. die leere GUID, auf die das Projekt hier zeigt) und
        /// eine verrechenbare Zeitleistung.
        /// </summary>
        internal const string Stammdaten = @"
UPDATE tProjects SET mandanteinstellungid = '00000000-0000-0000-0000-000000000000', bankverbindungid = '00000000-0000-0000-0000-000000000000', lInvoiceRptDefinitionID = 0, lMasterInvCondID = 0 WHERE lProjectID = 1
INSERT INTO ESRDefinition (esrdefinitionid, bezeichnung, ersteller, erstelltam, qr_zahlungsreferenztyp, qr_zahlungsempfänger_name, qr_zahlungsempfänger_plz, qr_zahlungsempfänger_ort, qr_zahlungsempfänger_isoländercode, qr_qriban_iban) VALUES ('11111111-0000-0000-0000-000000000001', 'QR', 'admin', '2026-01-01', 0, 'Muster GmbH', '3000', 'Bern', 'CH', 'CH4431999123000889012')
INSERT INTO FIBUSchnittstelle (fibuschnittstelleid, bezeichnung, format, ersteller, erstelltam) VALUES ('11111111-0000-0000-0000-000000000002', 'FIBU', 6, 'admin', '2026-01-01')
INSERT INTO MandantEinstellung (mandanteinstellungid, esrdefinitionid, fibuschnittstelleid, bezeichnung, naechsterechnungsnr, ersteller, erstelltam) VALUES ('00000000-0000-0000-0000-000000000000', '11111111-0000-0000-0000-000000000001', '11111111-0000-0000-0000-000000000002', 'Mandant', 1000, 'admin', '2026-01-01')
INSERT INTO tInvoiceRptDefinition (lInvoiceRptDefinitionID, strDesignation, qrrechnungvalidieren, positiondeckblatt, positionzusatzblatt, positionzeitleistungen, positionspesenleistungen, positionmaterialleistungen, positionpauschalen, positionhonorare, positionakonto, positionqrrechnung) VALUES (0, 'Standard', 0, 1, 2, 3, 4, 5, 6, 7, 8, 9)
INSERT INTO tMasterInvConditions (lMasterInvCondID, strDesignation, lTermOfPayment) VALUES (0, '30 Tage', 30)
INSERT INTO tMasterAccounts (lMasterAccountID, strAccountNo, strDesignation, tinType, aktiv) VALUES (0, '3400', 'Ertrag', 0, 1)
INSERT INTO tTimeServices (lEmployeeID, lCurrencyID, lIncomeAccountID, lActivityID, dtFrom, dtTo, lDuration, lDurationInvoiced, decHourlyRate, bForInvoice, bProductive) VALUES (1, 1, 0, 1, '2026-12-10 08:00', '2026-12-10 10:00', 7200, 7200, 120, 1, 1)";

        private readonly Datenbank mDatenbank;

        public RechnungserstellungTests(Datenbank pDatenbank)
        {
            mDatenbank = pDatenbank;
            // Runs the demo script and Stammdaten as one batch.
            mDatenbank.Wert(File.ReadAllText(Path.Combine(Datenbank.Wurzel(), "Client.UI.Web", "host", "Demodaten.sql")) + Stammdaten);
        }

        [Fact]
        public void Rechnung_AusVorschlagErstellt_BestehtDieRegelnUndDieNächsteErhältDieFolgendeNummer()
        {
            mDatenbank.Führe(() =>
            {
                using (IKontext lKontext = KontextFactory.Neu(Programm.Global.KontextDaten.ConnectionString, Programm.Global.KontextDaten.IstNET48Client))
                {
                    // Login needs its own context, which is disposed before the working context
                    // opens.
                    Anmeldung.Anmelden(new Anmeldung().PrüfeAnmeldung(lKontext, "admin", "admin"));
                }
                try
                {
                    using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
                    using (GuiControllerRechnungserstellung lGuiController = new GuiControllerRechnungserstellung(lKontext))
                    {
                        TProject lProjekt = BcProjekt.Liefere(lKontext, 1);
                        // The proposal is built for today with false as last argument, and
                        // ErzeugeRechnung turns it into an invoice without saving the context.
                        TInvoice lRechnung = BcRechnungswesen.ErzeugeRechnung(lKontext, BcRechnungswesen.ErzeugeRechnungsvorschlag(lKontext, lProjekt, DateTime.Today, false), false);
                        // 1000 comes from naechsterechnungsnr in Stammdaten.
                        Assert.Equal(1000, lRechnung.LInvoiceNo);
                        // The amount is the seeded time service: 7200 seconds (two hours from
                        // 08:00 to 10:00) at hourly rate 120 give 240.
                        Assert.Equal(240m, lRechnung.DecAmount);
                        // Passes only if no save rule objects; any exception from the rules fails
                        // the test.
                        lGuiController.PrüfeRegelnSpeichern(lRechnung);

                        // No save happens between the two calls, yet the new proposal already
                        // carries 1001.
                        Assert.Equal(1001, BcRechnungswesen.ErzeugeRechnungsvorschlag(lKontext, lProjekt, DateTime.Today, false).Rechnung.LInvoiceNo);
                    }
                }
                finally
                {
                    // Logout in finally keeps a failing assertion from leaving admin logged in.
                    Anmeldung.Abmelden();
                }
            });
        }
    }
}
