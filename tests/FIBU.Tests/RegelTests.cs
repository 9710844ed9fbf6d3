/*
 * Checks the bookkeeping rules behind the export against the shared test database: which invoices
 * and payments are read under agreed versus collected VAT, how BildeBuchungssätze turns flagged
 * rows into posting entries, which invoice numbers a provider accepts, how an existing export file
 * is moved aside, and rounding to five Rappen. Each test fills a DsFakturenZahlungen through
 * November(), sets _bExport on the rows to book, then calls the facade. The VAT mode and posting
 * prefix live in static GlobaleDaten, so the constructor resets them before every test.
 */
using System;
using System.IO;
using System.Linq;
using Cytanex.TimeSafe.FIBU.Common;
using Cytanex.TimeSafe.FIBU.Common.DataSets;
using Cytanex.TimeSafe.FIBU.Common.Exceptions;
using Cytanex.TimeSafe.FIBU.Server.DomainLayer.Facades;
using Xunit;

namespace FIBU.Tests
{
    /// <summary>
    /// Die Regeln, auf denen die Aufgaben beruhen: Mehrwertsteuer vereinbart/vereinnahmt,
    /// Bildung der Buchungssätze, Nummernkreis, Name der Exportdatei.
    /// </summary>
    [Collection("Datenbank")]
    public class RegelTests
    {
        /// <summary>
        /// Database fixture of the collection; only the export-file test uses it, for its folder.
        /// </summary>
        private readonly FibuDatenbank mDb;

        /// <summary>
        /// xUnit builds a new instance for each test, so these assignments restore the static
        /// settings that single tests change; the shared collection keeps these tests from running
        /// in parallel, which the static state needs.
        /// </summary>
        public RegelTests(FibuDatenbank pDb)
        {
            mDb = pDb;
            GlobaleDaten.Einstellungen.Mehrwertsteuerverrechnung = Konstanten.Mehrwertsteuerverrechnung.Vereinbart;
            GlobaleDaten.Einstellungen.BelegNrExport = false;
            // This prefix is the leading "@" of the expected payment text in the agreed-VAT test.
            GlobaleDaten.Einstellungen.Buchungspräfix = "@";
        }

        private static DsFakturenZahlungen November()
        {
            var lDs = new DsFakturenZahlungen();
            // Reads the November period into the given dataset; what gets read depends on the VAT
            // mode set beforehand.
            FacVerbuchen.Neu.HoleFakturenUndZahlungen(new DateTime(2026, 11, 1), new DateTime(2026, 11, 30), null, null, lDs);
            return lDs;
        }

        [Fact]
        public void VereinnahmtLiestNurZahlungenUndIhreFakturen()
        {
            GlobaleDaten.Einstellungen.Mehrwertsteuerverrechnung = Konstanten.Mehrwertsteuerverrechnung.Vereinnahmt;

            var lDs = November();

            // Faktura 1001 hat keine Zahlung und fehlt deshalb.
            Assert.Equal(new[] { Testdaten.Faktura2, Testdaten.Faktura4 }, lDs.tInvoices.Select(f => f.lInvoiceID).OrderBy(i => i));
            Assert.Equal(2, lDs.tPayments.Count);
        }

        [Fact]
        public void VereinnahmtVerbuchtNurFakturenMitGewählterZahlungUndVerdichtetDieVolleZahlung()
        {
            GlobaleDaten.Einstellungen.Mehrwertsteuerverrechnung = Konstanten.Mehrwertsteuerverrechnung.Vereinnahmt;
            var lDs = November();
            // Only the payment is flagged; the rule is expected to flag its invoice as well and to
            // leave the other paid invoice out.
            lDs.tPayments.FindBylPaymentID(Testdaten.Zahlung2)._bExport = true;

            FacVerbuchen.Neu.BildeBuchungssätze(lDs, JobTests.Stammdaten());

            Assert.True(lDs.tInvoices.FindBylInvoiceID(Testdaten.Faktura2)._bExport);
            Assert.False(lDs.tInvoices.FindBylInvoiceID(Testdaten.Faktura4)._bExport);
            // Zahlung 432 = Faktura 432: Ertrag (Material 500 - Akonto 100, 8 %) und Zahlung werden
            // ein Buchungssatz Bank an Ertrag, brutto.
            var lSätze = lDs.tBuchungssätze.Where(b => b.RowState != System.Data.DataRowState.Deleted).ToList();
            var lSatz = Assert.Single(lSätze);
            Assert.Equal("1020", lSatz.strKontoSoll);
            Assert.Equal("3200", lSatz.strKontoHaben);
            Assert.Equal(432m, lSatz.decBetrag);
            // 32 is 8 % of the net 400: material 500 less the 100 net of the 108 deposit. The
            // amount 432 is gross, matching the flag below.
            Assert.Equal(32m, lSatz.decMehrwertsteuerbetrag);
            Assert.True(lSatz.bBetragInklusiveMwSt);
            Assert.Equal(new DateTime(2026, 11, 25), lSatz.dtDatum);
        }

        [Fact]
        public void VereinbartVerbuchtGewählteZahlungAlsEigenenSatz()
        {
            var lDs = November();
            lDs.tInvoices.FindBylInvoiceID(Testdaten.Faktura4)._bExport = true;
            lDs.tPayments.FindBylPaymentID(Testdaten.Zahlung4)._bExport = true;

            FacVerbuchen.Neu.BildeBuchungssätze(lDs, JobTests.Stammdaten());

            // Under agreed VAT the flagged payment gets its own entry, bank 1020 to the CHF debtor
            // account 1100, told apart from the invoice entry by its payment id.
            var lZahlung = lDs.tBuchungssätze.Single(b => !b.IslPaymentIDNull());
            Assert.Equal("1020", lZahlung.strKontoSoll);
            Assert.Equal("1100", lZahlung.strKontoHaben);
            Assert.Equal(200m, lZahlung.decBetrag);
            Assert.Equal("@Muster AG, Z Re 10460000", lZahlung.strBuchungstext);
            var lErtrag = lDs.tBuchungssätze.Single(b => b.IslPaymentIDNull());
            // 2 h at 150 give 300 net, and 8 % of that is 24.
            Assert.Equal(300m, lErtrag.decBetrag);
            Assert.Equal(24m, lErtrag.decMehrwertsteuerbetrag);
        }

        [Fact]
        public void OhneMehrwertsteuerverrechnungWerdenKeineBuchungssätzeGebildet()
        {
            // Zero matches neither VAT mode; the facade wraps the resulting
            // NotImplementedException in a FacException.
            GlobaleDaten.Einstellungen.Mehrwertsteuerverrechnung = 0;
            var lDs = new DsFakturenZahlungen();

            var lFehler = Assert.Throws<FacException>(() => FacVerbuchen.Neu.BildeBuchungssätze(lDs, JobTests.Stammdaten()));

            Assert.IsType<NotImplementedException>(lFehler.InnerException);
        }

        [Fact]
        public void WährungOhneDebitorenkontoVerhindertDieBuchungssätze()
        {
            var lStammdaten = JobTests.Stammdaten();
            // All invoices are in CHF, yet clearing the EUR debtor account still fails, so the
            // check looks at the currencies in the master data, not only those the invoices use;
            // the message names the currency.
            lStammdaten.tMasterCurrencies.FindBylMasterCurrencyID(2).SetstrDebtorAccountNoNull();

            var lFehler = Assert.Throws<FacException>(() => FacVerbuchen.Neu.BildeBuchungssätze(November(), lStammdaten));

            var lRegel = Assert.IsType<RegelException>(lFehler.InnerException);
            Assert.Equal(RegelException.ExceptionDetail.DebitorenKontiNichtVollständig, lRegel.Detail);
            Assert.Equal("EUR", lRegel.Message);
        }

        [Fact]
        public void NummernkreisPrüftNurZuExportierendeFakturenUndZahlungen()
        {
            // XpertLine erlaubt die Fakturanummern 10453000 bis 10472999, TimeSafe jede.
            JobTests.Konfiguration(Konstanten.ExportProvider.XpertLine);
            var lDs = November();
            // Nothing is flagged yet, so there is nothing to check.
            Assert.True(FacExport.PrüfeFakturaNummernkreis(lDs));

            lDs.tInvoices.FindBylInvoiceID(Testdaten.Faktura4)._bExport = true;
            Assert.True(FacExport.PrüfeFakturaNummernkreis(lDs));

            lDs.tPayments.FindBylPaymentID(Testdaten.Zahlung2)._bExport = true;
            // The payment belongs to invoice 1002, outside the range, so a flagged payment is
            // checked by its invoice's number.
            Assert.False(FacExport.PrüfeFakturaNummernkreis(lDs));

            lDs.tPayments.FindBylPaymentID(Testdaten.Zahlung2)._bExport = false;
            lDs.tInvoices.FindBylInvoiceID(Testdaten.Faktura1)._bExport = true;
            Assert.False(FacExport.PrüfeFakturaNummernkreis(lDs));

            JobTests.Konfiguration(Konstanten.ExportProvider.TimeSafe);
            Assert.True(FacExport.PrüfeFakturaNummernkreis(lDs));
        }

        [Fact]
        public void ExportdateiErsetztKeineVorhandeneDatei()
        {
            string lOrdner = Path.Combine(mDb.Ordner, "namen");
            Directory.CreateDirectory(lOrdner);
            string lDatei = Path.Combine(lOrdner, "Export.xml");

            // With no file present, the name comes back unchanged and nothing is created.
            Assert.Equal(lDatei, FacExport.ExportDateiNameSetzen(lDatei, lDatei));
            Assert.False(File.Exists(lDatei));

            File.WriteAllText(lDatei, "erster");
            Assert.Equal(lDatei, FacExport.ExportDateiNameSetzen(lDatei, lDatei));
            File.WriteAllText(lDatei, "zweiter");
            // Each existing file is moved aside under the next free index, _old_0 then _old_1, so
            // earlier exports are kept.
            FacExport.ExportDateiNameSetzen(lDatei, lDatei);

            Assert.False(File.Exists(lDatei));
            Assert.Equal("erster", File.ReadAllText(Path.Combine(lOrdner, "Export_old_0.xml")));
            Assert.Equal("zweiter", File.ReadAllText(Path.Combine(lOrdner, "Export_old_1.xml")));
        }

        /// <summary>
        /// Amounts come in as double because attribute arguments cannot be decimal; 1.025 and
        /// -1.025 show that midpoints round away from zero, to 1.05 and -1.05.
        /// </summary>
        [Theory]
        [InlineData(1.00, 1.00)]
        [InlineData(1.02, 1.00)]
        [InlineData(1.03, 1.05)]
        [InlineData(1.025, 1.05)]
        [InlineData(-1.02, -1.00)]
        [InlineData(-1.025, -1.05)]
        public void BeträgeWerdenAufFünfRappenGerundet(double pBetrag, double pErwartet)
        {
            Assert.Equal((decimal)pErwartet, Functions.RundeAufFünfRappen((decimal)pBetrag));
        }
    }
}
