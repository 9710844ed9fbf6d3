/*
 * Runs a full payment import against the shared test database. The constructor loads the demo data
 * and the shared master data, gives every project the same bank connection and adds an active bank
 * account. The test creates an invoice for project 1, writes a camt.054 file that pays its open
 * amount under its QR reference, and sets that bank account as the logged-in user's payment
 * account. Two WinForms timers then act as the user: one answers message boxes and file dialogs,
 * and the other drives the import dialog once it appears. After the UI run, SQL queries check the
 * booked payment and the invoice's payment total.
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
using Xunit;

namespace Start.Tests
{
    /// <summary>
    /// Rechnungswesen → Zahlungen importieren: eine camt.054-Datei (das vorgewählte Format des Dialogs) mit der
    /// QR-Referenz und dem offenen Betrag einer erstellten Rechnung wird eingelesen und übernommen; die Zahlung
    /// wird auf das gewählte Aktivkonto gegen die Rechnung gebucht.
    /// </summary>
    public class ZahlungsimportTests : IClassFixture<Datenbank>
    {
        private readonly Datenbank mDatenbank;

        public ZahlungsimportTests(Datenbank pDatenbank)
        {
            mDatenbank = pDatenbank;
            // The UPDATE has no WHERE clause, so all projects, including project 1 used below, get
            // this bank connection. The final query looks for the payment on account number 1020,
            // so the import has to book against the row inserted here.
            mDatenbank.Wert(File.ReadAllText(Path.Combine(Datenbank.Wurzel(), "Client.UI.Web", "host", "Demodaten.sql")) + RechnungserstellungTests.Stammdaten + @"
UPDATE tProjects SET bankverbindungid = '11111111-0000-0000-0000-000000000001'
INSERT INTO tMasterAccounts (strAccountNo, strDesignation, tinType, aktiv) VALUES ('1020', 'Bank', 3, 1)");
        }

        [Fact]
        public void Camt054_MitReferenzDerRechnung_WirdAlsZahlungGebucht()
        {
            // The file is placed in the fixture's folder, and the same path is later put into the
            // dialog's file picker.
            string lDatei = Path.Combine(mDatenbank.Ordner, "camt054.xml");
            // Login, invoice creation and the UI run all happen inside Führe; the assertions run
            // only after it returns.
            mDatenbank.Führe(() =>
            {
                // The credentials are checked on a short-lived context built from the global
                // connection data; later work opens its own context from WinUI.KontextDaten.
                using (IKontext lKontext = KontextFactory.Neu(Programm.Global.KontextDaten.ConnectionString, Programm.Global.KontextDaten.IstNET48Client))
                {
                    Anmeldung.Anmelden(new Anmeldung().PrüfeAnmeldung(lKontext, "admin", "admin"));
                }
                try
                {
                    using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
                    {
                        // The proposal for project 1 as of today is turned straight into an
                        // invoice; its open amount _Offen is what the file pays, and the
                        // assertions expect it to be 240.
                        TInvoice lRechnung = BcRechnungswesen.ErzeugeRechnung(lKontext, BcRechnungswesen.ErzeugeRechnungsvorschlag(lKontext, BcProjekt.Liefere(lKontext, 1), DateTime.Today, false), false);
                        // The QR reference comes from the invoice itself, so the imported payment
                        // can be matched back to that invoice by reference.
                        File.WriteAllText(lDatei, Camt054(BcQRRechnungZahlung.ErzeugeZahlunsgreferenz(lRechnung).Referenz.WertAlsText, lRechnung._Offen));
                        // Single() fails the test unless the active-only query returns exactly one
                        // account of type Aktiv; its id becomes the user's payment account
                        // setting.
                        WinUI.KontextDaten.BenutzerabhängigeEinstellungen.ZahlungskontoIdESR = BcKonto.Liefere(lKontext, Kontotyp.Konstanten.Aktiv, pNurAktive: true).Single().ID;
                    }
                    // The main window supplies the navigation the import dialog is shown from;
                    // both timers tick on the UI thread's message loop.
                    using (Hauptfenster lHauptfenster = new Hauptfenster())
                    using (Timer lBediene = new Timer { Interval = 200 })
                    using (Timer lBestätige = new Timer { Interval = 200 })
                    {
                        // Die Datei wird im Öffnen-Dialog bestätigt, Meldungen werden geschlossen.
                        lBestätige.Tick += (s, e) =>
                        {
                            // Message boxes are found by type name; setting DialogResult on a
                            // modal form closes it.
                            Application.OpenForms.OfType<Form>().Where(x => x.GetType().Name == "MessageBoxForm").ToList().ForEach(x => x.DialogResult = DialogResult.OK);
                            // The common file dialog is also found by type name, and its button is
                            // found by the recursive Knöpfe search; the match depends on the
                            // caption containing the word Open.
                            Application.OpenForms.OfType<Form>().Where(x => x.GetType().FullName.Contains("CommonDialog")).ToList()
                                .ForEach(x => Knöpfe(x).First(k => k.Text.Contains("Open")).PerformClick());
                        };
                        // This timer starts before the dialog opens, so prompts that come up while
                        // the file is read are answered.
                        lBestätige.Start();
                        lHauptfenster.Navigation.Aktivieren(null);
                        // Wie der Benutzer: Datei einlesen, Zahlungen übernehmen, Dialog schliessen.
                        lBediene.Tick += (s, e) =>
                        {
                            // The timer polls on each tick and does nothing until the import
                            // dialog is among the open forms.
                            ESRImportDialog lDialog = Application.OpenForms.OfType<ESRImportDialog>().FirstOrDefault();
                            if (lDialog == null)
                            {
                                return;
                            }
                            // The timer is stopped before acting, so the clicks below run once
                            // even if they pump messages and let the timer tick again.
                            lBediene.Stop();
                            try
                            {
                                // The private file dialog and buttons are reached by field name
                                // through Feld, so renaming those fields breaks the test at run
                                // time, not at compile time.
                                Feld<OpenFileDialog>(lDialog, "mESRDateiÖffnenDialog").FileName = lDatei;
                                Feld<ToolStripButton>(lDialog, "mButtonESRDateiEinlesen").PerformClick();
                                // The order follows the user: the file is read first, then the
                                // payments read from it are taken over.
                                Feld<ToolStripButton>(lDialog, "mButtonZahlungenÜbernehmen").PerformClick();
                            }
                            finally
                            {
                                // Close sits in finally, so a failing click still closes the
                                // dialog and lets the call that showed it return.
                                lDialog.Close();
                            }
                        };
                        lBediene.Start();
                        // Both timers were started before this call, because it returns only once
                        // the dialog has closed.
                        ESRImportDialog._ZeigeAn(lHauptfenster.Navigation);
                        lHauptfenster.Navigation.DeAktivieren();
                    }
                }
                finally
                {
                    // Logout sits in finally, so a failing step does not leave the session logged
                    // in for later tests on the same fixture.
                    Anmeldung.Abmelden();
                }
            });
            // The join requires both invoice number 1000 and account 1020, so a payment booked to
            // any other account does not count.
            Assert.Equal(240m, Convert.ToDecimal(mDatenbank.Wert("SELECT p.decAmount FROM tPayments p JOIN tInvoices i ON i.lInvoiceID = p.lInvoiceID JOIN tMasterAccounts a ON a.lMasterAccountID = p.lAccountNoID WHERE i.lInvoiceNo = 1000 AND a.strAccountNo = '1020'")));
            // summezahlungen at the full 240 shows that the invoice's own payment total was
            // updated, not only the payment row.
            Assert.Equal(240m, Convert.ToDecimal(mDatenbank.Wert("SELECT summezahlungen FROM tInvoices WHERE lInvoiceNo = 1000")));
        }

        /// <summary>
        /// Eine Gutschriftsanzeige camt.054 mit einer Buchung und einer Zahlung.
        /// </summary>
        private static string Camt054(string pReferenz, decimal pBetrag)
        {
            // The amount is formatted with two decimals in invariant culture, so the separator is
            // a dot on any machine; for example, 240 becomes 240.00. The entry and the transaction
            // carry the same amount, and the reference goes into the structured creditor
            // reference.
            return @"<?xml version=""1.0"" encoding=""UTF-8""?>
<Document xmlns=""urn:iso:std:iso:20022:tech:xsd:camt.054.001.04""><BkToCstmrDbtCdtNtfctn><Ntfctn>
<Acct><Id><IBAN>CH4431999123000889012</IBAN></Id></Acct>
<Ntry><Amt Ccy=""CHF"">" + pBetrag.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + @"</Amt><BookgDt><Dt>2026-12-14</Dt></BookgDt><ValDt><Dt>2026-12-14</Dt></ValDt>
<NtryDtls><TxDtls><Refs><AcctSvcrRef>1</AcctSvcrRef></Refs><Amt Ccy=""CHF"">" + pBetrag.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + @"</Amt>
<RmtInf><Strd><CdtrRefInf><Ref>" + pReferenz + @"</Ref></CdtrRefInf></Strd></RmtInf></TxDtls></NtryDtls></Ntry>
</Ntfctn></BkToCstmrDbtCdtNtfctn></Document>";
        }

        /// <summary>
        /// Searches the control tree depth-first; a control that is a Button is returned, and its
        /// own children are not searched.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Button> Knöpfe(Control pControl)
        {
            return pControl.Controls.OfType<Control>().SelectMany(x => x is Button lKnopf ? new[] { lKnopf } : Knöpfe(x));
        }

        /// <summary>
        /// Reads a private instance field by name. If the name is missing, GetField returns null
        /// and the call throws NullReferenceException; a wrong T throws InvalidCastException.
        /// </summary>
        private static T Feld<T>(object pDialog, string pName)
        {
            return (T)pDialog.GetType().GetField(pName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pDialog);
        }
    }
}
