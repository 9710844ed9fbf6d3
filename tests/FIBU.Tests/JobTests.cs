/*
 * Drives each FIBU export job through the facades against the shared database fixture. It covers
 * fetching invoices and payments by period and organization, the same search through the Enter key
 * of the export panel, and building booking records. It also exports each format with
 * document-number write-back, checks foreign-currency output for Abacus and Sesam, saves settings
 * and configurations, and maintains debtor accounts. The internal static helpers at the end set a
 * format's target files, read master data and prepare the November data; ExportMarkierungTests
 * uses them too. GlobaleDaten settings outlive each test, so tests set the values they need.
 */
using System;
using System.IO;
using System.Linq;
using Cytanex.TimeSafe.FIBU.Common;
using Cytanex.TimeSafe.FIBU.Common.DataSets;
using Cytanex.TimeSafe.FIBU.Common.Interfaces;
using Cytanex.TimeSafe.FIBU.Server.DomainLayer.BusinessComponents;
using Cytanex.TimeSafe.FIBU.Server.DomainLayer.Facades;
using Xunit;

namespace FIBU.Tests
{
    /// <summary>
    /// Je Aufgabe des FIBU-Exports ein Durchlauf durch die Fassaden gegen den SQL Server-Stand-in.
    /// </summary>
    [Collection("Datenbank")]
    public class JobTests
    {
        private readonly FibuDatenbank mDb;

        public JobTests(FibuDatenbank pDb)
        {
            mDb = pDb;
            // The constructor resets the global settings the asserts depend on, such as the
            // booking prefix @ that appears in the booking texts.
            GlobaleDaten.Einstellungen.Mehrwertsteuerverrechnung = Konstanten.Mehrwertsteuerverrechnung.Vereinbart;
            GlobaleDaten.Einstellungen.BelegNrExport = false;
            GlobaleDaten.Einstellungen.Buchungspräfix = "@";
        }

        [Fact]
        public void SuchtFakturenUndZahlungenNachZeitraumUndOrganisation()
        {
            var lDs = new DsFakturenZahlungen();

            // November 2026 with no organization: every invoice in that period without a document
            // number is fetched.
            FacVerbuchen.Neu.HoleFakturenUndZahlungen(new DateTime(2026, 11, 1), new DateTime(2026, 11, 30), null, null, lDs);

            // 1003 trägt schon eine Beleg-Nr und liegt ausserhalb des Zeitraums.
            Assert.Equal(new[] { 1001, 1002, 10460000 }, lDs.tInvoices.Select(f => f.lInvoiceNo).OrderBy(n => n));
            Assert.Equal(new[] { 1002, 10460000 }, lDs.tPayments.Select(z => z.tInvoicesRow.lInvoiceNo).OrderBy(n => n));
            Assert.Equal("Muster AG", lDs.tInvoices.FindBylInvoiceID(Testdaten.Faktura1).tProjectsRow.tContactsRow.tOrganizationsRow.strDesignation);

            // Organization 2 narrows the result to invoice 1002 and its payment. The asserts on
            // the reused data set show only these rows, so earlier rows do not remain.
            FacVerbuchen.Neu.HoleFakturenUndZahlungen(new DateTime(2026, 11, 1), new DateTime(2026, 11, 30), 2, null, lDs);

            Assert.Equal(new[] { 1002 }, lDs.tInvoices.Select(f => f.lInvoiceNo));
            Assert.Equal(new[] { Testdaten.Zahlung2 }, lDs.tPayments.Select(z => z.lPaymentID));
        }

        [Fact]
        public void EnterImBisFeldSuchtWieDerKnopfSuchen()
        {
            using (var lPanel = new Cytanex.TimeSafe.FIBU.Client.UI.Windows.PanelExport())
            {
                // Reads a private field of the panel by name.
                Func<string, object> lFeld = n => typeof(Cytanex.TimeSafe.FIBU.Client.UI.Windows.PanelExport)
                    .GetField(n, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(lPanel);
                var lVon = (Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)lFeld("dateTimeVon");
                var lBis = (Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)lFeld("dateTimeBis");
                lVon.Value = new DateTime(2026, 11, 1);
                lBis.Value = new DateTime(2026, 11, 30);

                // OnKeyDown is protected, so reflection raises Return on the Bis field as a key
                // press would.
                typeof(System.Windows.Forms.Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(lBis, new object[] { new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return) });

                // The panel's own data set must hold the same three invoices as a direct fetch for
                // November.
                var lDs = (DsFakturenZahlungen)lFeld("mDsFakturenZahlungen");
                Assert.Equal(new[] { 1001, 1002, 10460000 }, lDs.tInvoices.Select(f => f.lInvoiceNo).OrderBy(n => n));
            }
        }

        [Fact]
        public void BildetBuchungssätzeVereinbartAusAllenLeistungsarten()
        {
            var lDs = new DsFakturenZahlungen();
            FacVerbuchen.Neu.HoleFakturenUndZahlungen(new DateTime(2026, 11, 1), new DateTime(2026, 11, 30), null, null, lDs);
            // Only 1001 is flagged, and both resulting booking records carry its text, so
            // unflagged invoices produce none.
            lDs.tInvoices.FindBylInvoiceID(Testdaten.Faktura1)._bExport = true;

            FacVerbuchen.Neu.BildeBuchungssätze(lDs, Stammdaten());

            // Sorting by credit account puts 3400 first and 3600 second.
            var lSätze = lDs.tBuchungssätze.OrderBy(b => b.strKontoHaben).ToList();
            Assert.Equal(2, lSätze.Count);
            Assert.All(lSätze, b => Assert.Equal("1100", b.strKontoSoll));
            Assert.All(lSätze, b => Assert.Equal("@Muster AG, Re 1001", b.strBuchungstext));
            // Zeit 1000 + Pauschale 200 + Honorar 100 zu 8 %, Spesen 50 ohne MwSt.
            Assert.Equal("3400", lSätze[0].strKontoHaben);
            Assert.Equal(1300m, lSätze[0].decBetrag);
            // 8 % of 1300 gives 104.
            Assert.Equal(104m, lSätze[0].decMehrwertsteuerbetrag);
            Assert.Equal("2200", lSätze[0].strMehrwertsteuerkonto);
            Assert.Equal("U80", lSätze[0].strMehrwertsteuerschlüssel);
            Assert.Equal("3600", lSätze[1].strKontoHaben);
            Assert.Equal(50m, lSätze[1].decBetrag);
            // The expense line has no VAT key, matching the 50 booked without VAT.
            Assert.True(lSätze[1].IsstrMehrwertsteuerschlüsselNull());
        }

        /// <summary>
        /// Each format writes the booking of 1001 in its own way; the expected fragment is searched
        /// for in the file text.
        /// </summary>
        [Theory]
        [InlineData(Konstanten.ExportProvider.TimeSafe, "<strKontoHaben>3400</strKontoHaben>")]
        [InlineData(Konstanten.ExportProvider.Abacus_XML_5531, "<Amount-In-GL-Currency>1300.00</Amount-In-GL-Currency>")]
        [InlineData(Konstanten.ExportProvider.Sesam_Fibu_TAF, "AccId=3400 Type=1 CAcc=1100 TaxId=U80 ValNt=1300.00 ValTx=104")]
        [InlineData(Konstanten.ExportProvider.XpertLine, "CHF000000000001454000")]
        [InlineData(Konstanten.ExportProvider.Profitex_CSV, "0001;CHF;U80;8.00;3400;10.11.2026;@Muster AG, Re 1001;-1300.00;-1300.00")]
        public void ExportiertImFormatUndSchreibtBelegNrZurück(Konstanten.ExportProvider pFormat, string pBetragImExport)
        {
            var lKonfiguration = Konfiguration(pFormat);
            // Each format gets its own folder, so files from different formats do not mix.
            ZielSetzen(lKonfiguration, Path.Combine(mDb.Ordner, pFormat.ToString()));
            lKonfiguration.Speichern();
            var lDs = ZuExportierendeDaten();
            // Counter 500 with step 1: the exported 1001 gets 500, the unflagged 1002 keeps NULL,
            // and the counter moves on to 501.
            GlobaleDaten.Einstellungen.BelegNr = 500;
            GlobaleDaten.Einstellungen.BelegNrVerändernUm = 1;
            // The target path is read before the export, and the written file is read from it
            // afterwards.
            string lZiel = lKonfiguration.Ziel;

            try
            {
                FacExport.ExportiereDaten(lDs, Stammdaten());

                Assert.Contains(pBetragImExport, File.ReadAllText(lZiel));
                Assert.Equal(500, mDb.Wert("SELECT lDocumentNo FROM tInvoices WHERE lInvoiceID = @p0", Testdaten.Faktura1));
                Assert.Equal(DBNull.Value, mDb.Wert("SELECT lDocumentNo FROM tInvoices WHERE lInvoiceID = @p0", Testdaten.Faktura2));
                Assert.Equal(501, GlobaleDaten.Einstellungen.BelegNr);
            }
            finally
            {
                // Clears the document number again, so later tests find 1001 as the test data left
                // it.
                mDb.Ausführen("UPDATE tInvoices SET lDocumentNo = NULL WHERE lInvoiceID = @p0", Testdaten.Faktura1);
            }
        }

        [Fact]
        public void AbacusBeschriftetDenEinzelbetragEinerFremdwährungsfakturaMitIhrerWährung()
        {
            var lZiel = ExportiereFakturaInEuro(Konstanten.ExportProvider.Abacus_XML_5531);

            var lXml = new System.Xml.XmlDocument();
            lXml.Load(lZiel);
            // Every single posting's amount must carry the invoice currency EUR as its Currency
            // attribute.
            var lBeträge = lXml.SelectNodes("//SINGLE-POSTING/POSTING-INFO/POSTED-AMOUNT/Amount").Cast<System.Xml.XmlElement>().ToList();
            Assert.NotEmpty(lBeträge);
            Assert.All(lBeträge, b => Assert.Equal("EUR", b.GetAttribute("Currency")));
        }

        [Fact]
        public void SesamTeiltDenBruttobetragEinerFremdwährungsfakturaInGerundetenNettoUndSteueranteil()
        {
            // 1404 EUR zu 0.9512 = 1335.50 CHF; netto 1335.50 / 1.08 = 1236.57.. gerundet 1236.55, MwSt 98.95.
            var lZiel = ExportiereFakturaInEuro(Konstanten.ExportProvider.Sesam_Fibu_TAF);

            // ValFW keeps the foreign amount of 1404.00 next to the CHF net and tax parts.
            Assert.Contains("TaxId=U80 ValNt=1236.55 ValTx=98.95 ValFW=1404.00", File.ReadAllText(lZiel));
        }

        /// <summary>
        /// Exportiert die Buchungssätze der Faktura 1001, als wäre sie in Euro zum Kurs 0.9512 gestellt.
        /// </summary>
        private string ExportiereFakturaInEuro(Konstanten.ExportProvider pFormat)
        {
            var lKonfiguration = Konfiguration(pFormat);
            ZielSetzen(lKonfiguration, Path.Combine(mDb.Ordner, pFormat + "-EUR"));
            lKonfiguration.Speichern();
            var lDs = new DsFakturenZahlungen();
            FacVerbuchen.Neu.HoleFakturenUndZahlungen(new DateTime(2026, 11, 1), new DateTime(2026, 11, 30), null, null, lDs);
            var lFaktura = lDs.tInvoices.FindBylInvoiceID(Testdaten.Faktura1);
            lFaktura._bExport = true;
            // Currency 2 and rate 0.9512 are set only on the fetched row, not in the database, so
            // other tests still see 1001 unchanged.
            lFaktura.lCurrencyID = 2;
            lFaktura.decCurFactor = 0.9512m;
            FacVerbuchen.Neu.BildeBuchungssätze(lDs, Stammdaten());

            FacExport.LiefereExportProvider(pFormat).ExportiereDaten(lDs, Stammdaten());
            return lKonfiguration.Ziel;
        }

        [Fact]
        public void SpeichertEinstellungenUndExportkonfiguration()
        {
            // Changes two settings and saves them, then saves a cost center in the Abacus
            // configuration, and reads the settings back through ApplikationsEinstellungen.Lesen.
            GlobaleDaten.Einstellungen.Buchungspräfix = "FIBU ";
            GlobaleDaten.Einstellungen.ExportFormat = Konstanten.ExportProvider.Abacus_XML_5531;
            GlobaleDaten.Einstellungen.Speichern();
            // The Abacus configuration is reached through its provider and cast to its concrete
            // type to set the cost center.
            var lAbacus = (ExportKonfigurationAbacus)FacExport.LiefereExportProvider(Konstanten.ExportProvider.Abacus_XML_5531).Konfiguration;
            lAbacus.KostenstelleNr = "4711";
            lAbacus.Speichern();

            var lGelesen = ApplikationsEinstellungen.Lesen();
            Assert.Equal("FIBU ", lGelesen.Buchungspräfix);
            Assert.Equal(Konstanten.ExportProvider.Abacus_XML_5531, lGelesen.ExportFormat);
            Assert.Equal(GlobaleDaten.Einstellungen.KonfigurationsDatei, lGelesen.KonfigurationsDatei);
            // A provider fetched for the format that was read back must return the saved cost
            // center 4711.
            Assert.Equal("4711", ((ExportKonfigurationAbacus)FacExport.LiefereExportProvider(lGelesen.ExportFormat).Konfiguration).KostenstelleNr);
        }

        [Fact]
        public void PflegtDebitorenkontenDerWährungen()
        {
            var lStammdaten = Stammdaten();
            // Changes the debtor account of currency 2 in a fresh copy of the master data.
            lStammdaten.tMasterCurrencies.FindBylMasterCurrencyID(2).strDebtorAccountNo = "1105";

            FacStammdaten.Speichern(lStammdaten);

            // A second fresh read from the database must show 1105.
            Assert.Equal("1105", Stammdaten().tMasterCurrencies.FindBylMasterCurrencyID(2).strDebtorAccountNo);
            // Restores the account 1101 that other tests expect.
            mDb.Ausführen("UPDATE tMasterCurrencies SET strDebtorAccountNo = @p0 WHERE lMasterCurrencyID = 2", "1101");
        }

        [Fact]
        public void DatenbindungWechseltZuEinemAnderenDataSet()
        {
            // The binding starts on a different data set and table, so the test can see that it
            // switches.
            var lAlt = new System.Data.DataSet();
            lAlt.Tables.Add("tAlt");
            var lBindung = new System.Windows.Forms.BindingSource(lAlt, "tAlt");
            var lStammdaten = new DsStammdaten();

            Cytanex.EAP.Client.FormHilfsFunktionen.SetzeDatenBindung(lBindung, lStammdaten.tMasterCurrencies);

            // After SetzeDatenBindung, the binding's source is the table's data set and its member
            // is the table name.
            Assert.Same(lStammdaten, lBindung.DataSource);
            Assert.Equal("tMasterCurrencies", lBindung.DataMember);
        }

        /// <summary>
        /// Legt die Exportdatei (und das Journal) des Formats in den Ordner.
        /// </summary>
        internal static void ZielSetzen(IExportKonfiguration pKonfiguration, string pOrdner)
        {
            Directory.CreateDirectory(pOrdner);
            // The configuration types are tested in turn, and the file name is set on the concrete
            // type. Any other configuration is cast to XpertLine, which takes two files: bookings
            // and journal.
            if (pKonfiguration is ExportKonfigurationTimeSafe)
                ((ExportKonfigurationTimeSafe)pKonfiguration).XMLDateiname = Path.Combine(pOrdner, "export.xml");
            else if (pKonfiguration is ExportKonfigurationAbacus)
                ((ExportKonfigurationAbacus)pKonfiguration).XMLDateiname = Path.Combine(pOrdner, "abacus.xml");
            else if (pKonfiguration is ExportKonfigurationSesamFibu)
                ((ExportKonfigurationSesamFibu)pKonfiguration).XMLDateiname = Path.Combine(pOrdner, "sesam.taf");
            else if (pKonfiguration is ExportKonfigurationProfitex)
                ((ExportKonfigurationProfitex)pKonfiguration).XMLDateiname = Path.Combine(pOrdner, "profitex.csv");
            else
            {
                var lXpertLine = (ExportKonfigurationXpertLine)pKonfiguration;
                lXpertLine.DateinameBuchungen = Path.Combine(pOrdner, "LTTS.TXT");
                lXpertLine.DateinameJournal = Path.Combine(pOrdner, "Journal.CSV");
            }
        }

        /// <summary>
        /// Reads fresh master data from the database on each call, so a change to one copy does not
        /// reach another.
        /// </summary>
        internal static DsStammdaten Stammdaten()
        {
            var lStammdaten = new DsStammdaten();
            FacStammdaten.Lesen(lStammdaten);
            return lStammdaten;
        }

        /// <summary>
        /// Sets the global export format before returning that provider's configuration.
        /// </summary>
        internal static IExportKonfiguration Konfiguration(Konstanten.ExportProvider pFormat)
        {
            GlobaleDaten.Einstellungen.ExportFormat = pFormat;
            return FacExport.LiefereExportProvider(pFormat).Konfiguration;
        }

        /// <summary>
        /// Fakturen und Zahlungen vom November mit gebildeten Buchungssätzen für Faktura 1001.
        /// </summary>
        internal static DsFakturenZahlungen ZuExportierendeDaten()
        {
            // The same steps as the booking test: fetch November, flag 1001, build the booking
            // records.
            var lDs = new DsFakturenZahlungen();
            FacVerbuchen.Neu.HoleFakturenUndZahlungen(new DateTime(2026, 11, 1), new DateTime(2026, 11, 30), null, null, lDs);
            lDs.tInvoices.FindBylInvoiceID(Testdaten.Faktura1)._bExport = true;
            FacVerbuchen.Neu.BildeBuchungssätze(lDs, Stammdaten());
            return lDs;
        }
    }
}
