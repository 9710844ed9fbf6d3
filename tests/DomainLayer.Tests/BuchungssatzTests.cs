/*
 * Tests how booking records for the accounting export are produced. It checks which
 * BcBuchungssatzHersteller subclass Erzeuge picks for each VAT accounting mode, how the
 * received-VAT variant merges an invoice record with its payment, and how records are sorted.
 * Stubs of the export configuration and provider supply only the VAT mode and the debtor-interface
 * flag. A subclass exposes the protected merge step, and records are built in memory with fixed
 * accounts 1100, 3200 and 1020.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace DomainLayer.Tests
{
    /// <summary>
    /// Buchungssätze für die FIBU (BcBuchungssatzHersteller): Wahl nach MWST-Abrechnungsart,
    /// Verdichtung bei vereinnahmter MWST und Reihenfolge.
    /// </summary>
    public class BuchungssatzTests
    {
        /// <summary>
        /// Settings stub where only Mehrwertsteuerverrechnung varies: no text prefix, no
        /// document-number filter, no cost accounting, and Prüfe accepts everything.
        /// </summary>
        private sealed class Konfiguration : IFIBUExportKonfiguration
        {
            public Konstanten.Mehrwertsteuerverrechnung Mehrwertsteuerverrechnung { get; set; }
            public string BuchungstextPräfix => string.Empty;
            public bool NurDatenOhneBelegNr => false;
            public bool MitKostenrechnung => false;
            public void Prüfe() { }
        }

        /// <summary>Exportanbieter, der nur Konfiguration und Art (Debitoren/FIBU) liefert.</summary>
        private sealed class Anbieter : IFIBUExportAnbieter
        {
            /// <summary>
            /// pArt becomes the VAT mode of a new Konfiguration, and pDebitoren sets
            /// IstDebitorenschnittstelle, which the merge test uses to switch merging off.
            /// </summary>
            public Anbieter(Konstanten.Mehrwertsteuerverrechnung pArt, bool pDebitoren = false)
            {
                Konfiguration = new Konfiguration { Mehrwertsteuerverrechnung = pArt };
                IstDebitorenschnittstelle = pDebitoren;
            }
            public FIBUExportFormat.Konstanten Format => FIBUExportFormat.Konstanten.TimeSafeCSV;
            public bool IstDebitorenschnittstelle { get; }
            public bool WerdenAdressenAbgeglichen => false;
            public IFIBUExportKonfiguration Konfiguration { get; set; }
            public string MeldungVorExport => string.Empty;
            public FIBUVerbuchungProtokoll VerbuchungsProtokoll { get; } = new FIBUVerbuchungProtokoll();
            public string LiefereWarnmeldungVorExport(List<FIBUBuchungssatz> pBuchungssätze) => string.Empty;
            public void PrüfeRegeln(List<FIBUBuchungssatz> pBuchungssätze) { }
            public void Initialisiere() { }
            public void EntferneRechnungenMitBetrag0(ref List<FIBUBuchungssatz> pBuchungssätze) { }
            public string BildeBuchungstext(TInvoice pRechnung) => "R" + pRechnung.LInvoiceNo;
            public string BildeBuchungstext(TPayment pZahlung) => "Z" + pZahlung.LPaymentID;
            public void Verbuche(List<FIBUBuchungssatz> pBuchungssätze) { }
            public void SetzeBelegNr(List<FIBUBuchungssatz> pBuchungssätze) { }
            public void BeendeExport() { }
            public void RäumeAuf() { }
        }

        /// <summary>Macht die Verdichtung des vereinnahmten Herstellers aufrufbar.</summary>
        private sealed class Vereinnahmt : BcBuchungssatzHerstellerVereinnahmt
        {
            public Vereinnahmt(IFIBUExportAnbieter pAnbieter) : base(null, pAnbieter) { }
            /// <summary>
            /// Forwards to the protected VerdichteBuchungssätze; the list is passed by ref, so
            /// callers read lSätze again afterwards.
            /// </summary>
            public void Verdichte(ref List<FIBUBuchungssatz> pBuchungssätze) { VerdichteBuchungssätze(ref pBuchungssätze); }
        }

        /// <summary>
        /// Builds an invoice record: debit 1100, credit 3200, dated on the invoice date, with the
        /// given net amount and a VAT amount of 8.5.
        /// </summary>
        private static FIBUBuchungssatz Rechnungssatz(TInvoice pRechnung, decimal pBetrag)
        {
            return new FIBUBuchungssatz(pRechnung) { KontonummerSoll = "1100", KontonummerHaben = "3200", Datum = pRechnung.DtInvoiceDate, Betrag = pBetrag, MWSTBetrag = 8.5m };
        }

        /// <summary>
        /// Builds a payment record for the invoice from a TPayment with the same amount and date:
        /// debit 1020, credit 1100, dated on the payment date.
        /// </summary>
        private static FIBUBuchungssatz Zahlungssatz(TInvoice pRechnung, decimal pBetrag, DateTime pDatum)
        {
            var lZahlung = new TPayment { TInvoice = pRechnung, DecAmount = pBetrag, DtDate = pDatum };
            return new FIBUBuchungssatz(pRechnung) { Zahlung = lZahlung, KontonummerSoll = "1020", KontonummerHaben = "1100", Datum = pDatum, Betrag = pBetrag };
        }

        [Fact]
        public void Hersteller_richtet_sich_nach_der_MWST_Abrechnungsart()
        {
            Assert.IsType<BcBuchungssatzHerstellerVereinbart>(BcBuchungssatzHersteller.Erzeuge(null, new Anbieter(Konstanten.Mehrwertsteuerverrechnung.Vereinbart)));
            Assert.IsType<BcBuchungssatzHerstellerVereinnahmt>(BcBuchungssatzHersteller.Erzeuge(null, new Anbieter(Konstanten.Mehrwertsteuerverrechnung.Vereinnahmt)));
            // KeineEigeneBuchung has no matching Hersteller, so Erzeuge throws
            // NotImplementedException.
            Assert.Throws<NotImplementedException>(() => BcBuchungssatzHersteller.Erzeuge(null, new Anbieter(Konstanten.Mehrwertsteuerverrechnung.KeineEigeneBuchung)));
        }

        [Fact]
        public void Vereinnahmt_legt_volle_Zahlung_mit_der_Rechnung_zusammen()
        {
            // The gross 108.5 is the record's net 100 plus its VAT amount 8.5, so the single
            // payment of 108.5 settles the invoice in full.
            var lRechnung = new TInvoice { LInvoiceNo = 7, DtInvoiceDate = new DateTime(2026, 3, 1), DecAmount = 108.5m };
            var lSätze = new List<FIBUBuchungssatz> { Rechnungssatz(lRechnung, 100m), Zahlungssatz(lRechnung, 108.5m, new DateTime(2026, 3, 20)) };

            new Vereinnahmt(new Anbieter(Konstanten.Mehrwertsteuerverrechnung.Vereinnahmt)).Verdichte(ref lSätze);

            // The merged record books directly from the payment account 1020 to the revenue
            // account 3200, skipping 1100, and carries the payment date and gross amount.
            FIBUBuchungssatz lSatz = Assert.Single(lSätze);
            Assert.True(lSatz.WurdeVerdichtet);
            Assert.True(lSatz.BetragInklusiveMwSt);
            Assert.Equal("1020", lSatz.KontonummerSoll);
            Assert.Equal("3200", lSatz.KontonummerHaben);
            Assert.Equal(new DateTime(2026, 3, 20), lSatz.Datum);
            Assert.Equal(108.5m, lSatz.BetragBrutto);
            Assert.Equal(100m, lSatz.BetragNetto);
        }

        [Fact]
        public void Vereinnahmt_mit_Teilzahlungen_nimmt_nur_das_Zahlungsdatum_und_Debitorenschnittstellen_bleiben_unverdichtet()
        {
            var lRechnung = new TInvoice { LInvoiceNo = 8, DtInvoiceDate = new DateTime(2026, 3, 1), DecAmount = 108.5m };
            // The two part payments, 50 and 58.5, add up to 108.5, but no single payment covers
            // the invoice, so all three records remain.
            var lSätze = new List<FIBUBuchungssatz> { Rechnungssatz(lRechnung, 100m), Zahlungssatz(lRechnung, 50m, new DateTime(2026, 3, 10)), Zahlungssatz(lRechnung, 58.5m, new DateTime(2026, 3, 25)) };

            new Vereinnahmt(new Anbieter(Konstanten.Mehrwertsteuerverrechnung.Vereinnahmt)).Verdichte(ref lSätze);

            Assert.Equal(3, lSätze.Count);
            // The invoice record now carries the first payment's date, 10 March, instead of the
            // invoice date of 1 March.
            Assert.Equal(new DateTime(2026, 3, 10), lSätze.Single(x => !x.GehörtZuZahlung).Datum);

            var lDebitoren = new List<FIBUBuchungssatz> { Rechnungssatz(lRechnung, 100m), Zahlungssatz(lRechnung, 108.5m, new DateTime(2026, 3, 20)) };
            // This is the same full payment as before, but with a debtor interface no merging
            // happens and both records stay.
            new Vereinnahmt(new Anbieter(Konstanten.Mehrwertsteuerverrechnung.Vereinnahmt, pDebitoren: true)).Verdichte(ref lDebitoren);
            Assert.Equal(2, lDebitoren.Count);
        }

        [Fact]
        public void Saetze_werden_nach_Rechnungsdatum_Nummer_und_grosserem_Betrag_zuerst_sortiert()
        {
            var lFrüh = new TInvoice { LInvoiceNo = 9, DtInvoiceDate = new DateTime(2026, 1, 5) };
            var lSpät = new TInvoice { LInvoiceNo = 3, DtInvoiceDate = new DateTime(2026, 2, 5) };
            // lFrüh has the higher number 9 but the earlier date, so the date decides before the
            // number.
            var lSätze = new List<FIBUBuchungssatz> { Rechnungssatz(lSpät, 10m), Rechnungssatz(lFrüh, 5m), Rechnungssatz(lFrüh, 50m) };

            BcBuchungssatzHersteller.Erzeuge(null, new Anbieter(Konstanten.Mehrwertsteuerverrechnung.Vereinbart)).SortiereBuchungssätze(ref lSätze);

            // The two early-invoice records come first, 50 before 5 because the larger amount
            // leads within one invoice, followed by the later invoice's 10.
            Assert.Equal(new[] { 50m, 5m, 10m }, lSätze.Select(x => x.Betrag).ToArray());
        }
    }
}
