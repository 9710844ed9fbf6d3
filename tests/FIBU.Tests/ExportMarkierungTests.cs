/*
 * Runs the FIBU export against the shared database fixture. An invoice inserted by SQL with date
 * literals is fetched, booked and exported, and must receive the next document number. An insert
 * without a payment condition must fail with a SqlException. A debtor account saved through the
 * currencies panel must show in the global master data at once. Each test undoes its database
 * changes in finally.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Cytanex.TimeSafe.FIBU.Client.UI.Windows;
using Cytanex.TimeSafe.FIBU.Common;
using Cytanex.TimeSafe.FIBU.Common.DataSets;
using Cytanex.TimeSafe.FIBU.Server.DomainLayer.Facades;
using Xunit;

namespace FIBU.Tests
{
    /// <summary>
    /// Fakturen, die ein SQL-Skript mit Datums-Literalen einträgt, ohne Zahlungskondition, und
    /// Debitorenkonten, die im Panel Währungen gespeichert werden.
    /// </summary>
    [Collection("Datenbank")]
    public class ExportMarkierungTests
    {
        /// <summary>
        /// The fixed ID of the March invoice, used for the insert, the lookup and the cleanup.
        /// </summary>
        private const int FakturaMärz = 20;
        private readonly FibuDatenbank mDb;

        public ExportMarkierungTests(FibuDatenbank pDb)
        {
            mDb = pDb;
            // These settings are global and shared with other test classes in the collection, so
            // the constructor sets the values the asserts rely on.
            GlobaleDaten.Einstellungen.Mehrwertsteuerverrechnung = Konstanten.Mehrwertsteuerverrechnung.Vereinbart;
            GlobaleDaten.Einstellungen.BelegNrExport = false;
        }

        private void FakturaEintragen(string pKondition)
        {
            // The dates are written as string literals in the SQL text; the ID, amount, address,
            // condition and bank connection go in as @p0 to @p4.
            mDb.Ausführen("INSERT INTO tInvoices (lInvoiceID, lInvoiceNo, lCurrencyID, lLanguageID, lCreatorID, lProjectID, dtPerDate, dtInvoiceDate, decAmount, " +
                "strAddress, strCondition, lTermOfPayment, decCurFactor, bBeforev300, lInvoiceRptDefinitionID, bankverbindungid, tinRundungsart, erstelltam) " +
                "VALUES (@p0, 2020, 1, 1, 1, 1, '2026-03-16', '2026-03-16', @p1, @p2, @p3, 30, 1, 0, 1, @p4, 0, '2026-03-16')",
                FakturaMärz, 108m, "Adresse", pKondition, Guid.Empty);
        }

        [Fact]
        public void FakturaMitDatumsliteralenWirdAlsExportiertMarkiert()
        {
            FakturaEintragen("30 Tage");
            // One billable hour at a rate of 100, booked on the March invoice, gives the export
            // something to book.
            mDb.Zeile("tTimeServices", "lTimeServiceID", 20, "lInvoiceID", FakturaMärz, "lEmployeeID", 1, "lActivityID", 1, "lCurrencyID", 1, "lIncomeAccountID", 1,
                "lTaxKeyID", 1, "dtFrom", new DateTime(2026, 3, 10, 8, 0, 0), "lDuration", 3600, "lDurationInvoiced", 3600, "decHourlyRate", 100m, "decTaxRate", 8m,
                "bForInvoice", true, "bProductive", true);
            try
            {
                var lDs = new DsFakturenZahlungen();
                FacVerbuchen.Neu.HoleFakturenUndZahlungen(new DateTime(2026, 3, 1), new DateTime(2026, 3, 31), null, null, lDs);
                // Only this invoice is flagged for export.
                lDs.tInvoices.FindBylInvoiceID(FakturaMärz)._bExport = true;
                FacVerbuchen.Neu.BildeBuchungssätze(lDs, JobTests.Stammdaten());
                var lKonfiguration = JobTests.Konfiguration(Konstanten.ExportProvider.TimeSafe);
                JobTests.ZielSetzen(lKonfiguration, Path.Combine(mDb.Ordner, "Maerz"));
                lKonfiguration.Speichern();
                // The document counter starts at 700 and steps by 1, so the exported invoice must
                // get 700.
                GlobaleDaten.Einstellungen.BelegNr = 700;
                GlobaleDaten.Einstellungen.BelegNrVerändernUm = 1;

                FacExport.ExportiereDaten(lDs, JobTests.Stammdaten());

                Assert.Equal(700, mDb.Wert("SELECT lDocumentNo FROM tInvoices WHERE lInvoiceID = @p0", FakturaMärz));
            }
            finally
            {
                // The time entry is deleted first, then the invoice it refers to, the reverse of
                // the insert order.
                mDb.Ausführen("DELETE FROM tTimeServices WHERE lTimeServiceID = @p0", 20);
                mDb.Ausführen("DELETE FROM tInvoices WHERE lInvoiceID = @p0", FakturaMärz);
            }
        }

        [Fact]
        public void FakturaOhneZahlungskonditionWirdAbgewiesen()
        {
            // Die Adapter des Exports vergleichen strCondition ohne NULL-Fall; eine solche Faktura
            // liesse sich nicht als exportiert markieren.
            Assert.Throws<SqlException>(() => FakturaEintragen(null));
        }

        [Fact]
        public void GespeichertesDebitorenkontoGiltOhneNeustart()
        {
            FacStammdaten.Lesen(GlobaleDaten.Stammdaten);
            var lPanel = new PanelWährungen();
            lPanel.Aktivieren(null);
            // The panel's data set is private, so reflection reaches it to change the account of
            // currency 2 as a user edit would.
            var lDs = (DsStammdaten)typeof(PanelWährungen).GetField("mDsStammdaten", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(lPanel);
            lDs.tMasterCurrencies.FindBylMasterCurrencyID(2).strDebtorAccountNo = "1107";
            // Schliesst die Bestätigung "Die Änderungen wurden gespeichert!", sobald sie offen ist.
            var lTimer = new Timer { Interval = 100 };
            // A Windows Forms timer ticks on the UI thread while the save shows its message, and
            // closes the form with that caption.
            lTimer.Tick += (s, e) =>
            {
                foreach (Form lForm in Application.OpenForms)
                {
                    if (lForm.Text == "Meldung TimeSafe FIBU-Export") { lForm.Close(); break; }
                }
            };
            lTimer.Start();
            try
            {
                // Invokes the private click handler directly, with a null sender.
                typeof(PanelWährungen).GetMethod("mButtonSpeichern_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lPanel, new object[] { null, EventArgs.Empty });

                // GlobaleDaten.Stammdaten must hold the new account without being read again.
                Assert.Equal("1107", GlobaleDaten.Stammdaten.tMasterCurrencies.FindBylMasterCurrencyID(2).strDebtorAccountNo);
            }
            finally
            {
                lTimer.Dispose();
                lPanel.Dispose();
                // Puts 1101 back in the database and rereads the global master data, so other
                // tests see the original account.
                mDb.Ausführen("UPDATE tMasterCurrencies SET strDebtorAccountNo = @p0 WHERE lMasterCurrencyID = 2", "1101");
                FacStammdaten.Lesen(GlobaleDaten.Stammdaten);
            }
        }
    }
}
