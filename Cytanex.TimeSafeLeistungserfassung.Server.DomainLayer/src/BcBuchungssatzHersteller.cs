/*
 * Turns invoices and payments into ledger entries (FIBUBuchungssatz) for a finance export. Erzeuge
 * picks a subclass from the export provider's VAT accounting setting, and that subclass decides
 * which invoices to book and how entries are condensed. BildeBuchungssätze runs the fixed
 * pipeline: select, build, combine, condense, drop zero amounts, sort. Invoices and payments each
 * go through a list overload that delegates to a single-item overload. The provider held in
 * mFIBUExportAnbieter supplies the booking text for every entry.
 */
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    public abstract class BcBuchungssatzHersteller
    {
        /// <summary>
        /// Shared with subclasses, which need the context and provider in their selection and
        /// condensing steps.
        /// </summary>
        protected IKontext mKontext;
        protected IFIBUExportAnbieter mFIBUExportAnbieter;

        /// <summary>
        /// Only the two known VAT accounting modes are accepted; any other value throws
        /// NotImplementedException naming the value.
        /// </summary>
        public static BcBuchungssatzHersteller Erzeuge(IKontext pKontext, IFIBUExportAnbieter pFIBUExportAnbieter)
        {
            switch (pFIBUExportAnbieter.Konfiguration.Mehrwertsteuerverrechnung)
            {
                case Cytanex.TimeSafeLeistungserfassung.Common.Konstanten.Mehrwertsteuerverrechnung.Vereinbart:
                    return new BcBuchungssatzHerstellerVereinbart(pKontext, pFIBUExportAnbieter);

                case Cytanex.TimeSafeLeistungserfassung.Common.Konstanten.Mehrwertsteuerverrechnung.Vereinnahmt:
                    return new BcBuchungssatzHerstellerVereinnahmt(pKontext, pFIBUExportAnbieter);

                default:
                    throw new NotImplementedException(string.Format("Der Mehrwertsteuerverrechnung '{0}' ist unbekannt. ", pFIBUExportAnbieter.Konfiguration.Mehrwertsteuerverrechnung));
            }
        }

        public BcBuchungssatzHersteller(IKontext pKontext, IFIBUExportAnbieter pFIBUExportAnbieter)
        {
            this.mKontext = pKontext;
            this.mFIBUExportAnbieter = pFIBUExportAnbieter;
        }

        /// <summary>
        /// Condensing runs before zero entries are removed, so entries that net to zero after
        /// condensing are dropped too. Sorting runs last, so the output order does not depend on
        /// how the subclass arranged entries while condensing.
        /// </summary>
        public List<FIBUBuchungssatz> BildeBuchungssätze(List<TInvoice> pRechnungen, List<TPayment> pZahlungen)
        {
            List<TInvoice> lZuVerbuchendeRechnungen = this.ErmittleZuVerbuchendeRechnungen(pRechnungen, pZahlungen);
            List<TPayment> lZuVerbuchendeZahlungen = this.ErmittleZuVerbuchendeZahlungen(pZahlungen);

            List<FIBUBuchungssatz> lBuchungssätzeAusRechnungen = this.BildeBuchungssätze(lZuVerbuchendeRechnungen);
            List<FIBUBuchungssatz> lBuchungssätzeAusZahlungen = this.BildeBuchungssätze(lZuVerbuchendeZahlungen);

            lBuchungssätzeAusRechnungen.AddRange(lBuchungssätzeAusZahlungen);

            // Each step takes the list by ref because it may replace it with a new list instead of
            // changing it in place.
            this.VerdichteBuchungssätze(ref lBuchungssätzeAusRechnungen);

            this.EntferneBuchungssätzeOhneBetrag(ref lBuchungssätzeAusRechnungen);

            this.SortiereBuchungssätze(ref lBuchungssätzeAusRechnungen);

            return lBuchungssätzeAusRechnungen;
        }

        protected abstract void VerdichteBuchungssätze(ref List<FIBUBuchungssatz> pBuchungssätze);

        public void SortiereBuchungssätze(ref List<FIBUBuchungssatz> pBuchungssätze)
        {
            // Orders by invoice date, then invoice number, then payment number; among entries tied
            // on all three, the larger amount comes first, e.g. 500 before 120.
            pBuchungssätze = pBuchungssätze.OrderBy(lBuchungssatz => lBuchungssatz.Rechnungsdatum).ThenBy(lBuchungssatz => lBuchungssatz.RechnungsNr).ThenBy(lBuchungssatz => lBuchungssatz.ZahlungsNr).ThenByDescending(lBuchungssatz => lBuchungssatz.Betrag).ToList();
        }

        private void EntferneBuchungssätzeOhneBetrag(ref List<FIBUBuchungssatz> pBuchungssätze)
        {
            // Only exact zero is removed; negative amounts stay.
            pBuchungssätze = pBuchungssätze.Where(lBuchungssatz => lBuchungssatz.Betrag != 0.0M).ToList();
        }

        protected abstract List<TInvoice> ErmittleZuVerbuchendeRechnungen(List<TInvoice> pRechnungen, List<TPayment> pZahlungen);

        private List<TPayment> ErmittleZuVerbuchendeZahlungen(List<TPayment> pZahlungen)
        {
            // Payments are filtered here by their _Exportieren flag, while the choice of invoices
            // is left to the subclass.
            return pZahlungen.Where(lZahlung => lZahlung._Exportieren).ToList();
        }

        #region Hilfsfunktionen 
        private List<FIBUBuchungssatz> BildeBuchungssätze(List<TInvoice> pRechnungen)
        {
            List<FIBUBuchungssatz> lResult = new List<FIBUBuchungssatz>();

            foreach (TInvoice lRechnung in pRechnungen)
            {
                List<FIBUBuchungssatz> lBuchungssätze = BildeBuchungssätze(lRechnung);
                lResult.AddRange(lBuchungssätze);
            }

            return lResult;
        }

        private List<FIBUBuchungssatz> BildeBuchungssätze(TInvoice pRechnung)
        {
#pragma warning disable IDE0021 // Methodentext in erweiterter Syntax formatieren
            List<FIBUBuchungssatz> lResult = new List<FIBUBuchungssatz>();

            // One entry is made per group of the view model's VAT data, grouped by rate and
            // revenue account. An invoice with revenue on two revenue accounts at one rate yields
            // two entries, and an invoice with no groups yields none.
            RechnungViewModel lRechnungViewModel = BcRechnungswesen.ErzeugeRechnungViewModel(this.mKontext, pRechnung, true);

            foreach (MWStDatenMitErtragskonto lMWStDaten in lRechnungViewModel.MWStDatenGruppiertNachProzentsatzUndErtragskonto)
            {
                FIBUBuchungssatz lBuchung = new FIBUBuchungssatz(pRechnung);

                // Debits the debtor account of the invoice's currency and credits the group's
                // revenue account with the group's net revenue.
                lBuchung.KontonummerSoll = pRechnung.TMasterCurrency.StrDebtorAccountNo;

                lBuchung.KontonummerHaben = lMWStDaten.Ertragskonto.StrAccountNo;

                lBuchung.Datum = pRechnung.DtInvoiceDate;

                lBuchung.Betrag = lMWStDaten.Ertrag;

                lBuchung.MWSTSchlüssel = lMWStDaten.MWSTSchlüssel;

                lBuchung.MWSTFibuCode = BcMWSTSchlüssel.LiefereMWStFibuCode(lMWStDaten);

                lBuchung.MWSTProzentsatz = lMWStDaten.ProzentSatz;

                lBuchung.MWSTBetrag = lMWStDaten.MWStBetrag;

                // The text depends only on the invoice, so every entry of one invoice gets the
                // same text.
                String lBuchungstext = this.mFIBUExportAnbieter.BildeBuchungstext(pRechnung);
                lBuchung.Buchungstext = lBuchungstext;

                lResult.Add(lBuchung);
            }

            return lResult;
#pragma warning restore IDE0021 // Methodentext in erweiterter Syntax formatieren
        }

        private List<FIBUBuchungssatz> BildeBuchungssätze(List<TPayment> pZahlungen)
        {
            List<FIBUBuchungssatz> lResult = new List<FIBUBuchungssatz>();

            foreach (TPayment lZahlung in pZahlungen)
            {
                List<FIBUBuchungssatz> lBuchungssätze = BildeBuchungssätze(lZahlung);
                lResult.AddRange(lBuchungssätze);
            }

            return lResult;
        }

        private List<FIBUBuchungssatz> BildeBuchungssätze(TPayment pZahlung)
        {
            List<FIBUBuchungssatz> lResult = new List<FIBUBuchungssatz>();

            // Seeded from the paid invoice; no VAT fields are set for payment entries.
            FIBUBuchungssatz lBuchung = new FIBUBuchungssatz(pZahlung.TInvoice);

            lBuchung.Zahlung = pZahlung;

            // The accounts are the reverse of an invoice entry: the payment account is debited and
            // the invoice currency's debtor account is credited.
            lBuchung.KontonummerSoll = pZahlung.TMasterAccount.StrAccountNo;
            lBuchung.KontonummerHaben = pZahlung.TInvoice.TMasterCurrency.StrDebtorAccountNo;

            lBuchung.Datum = pZahlung.DtDate;
            lBuchung.Betrag = pZahlung.DecAmount;

            String lBuchungstext = this.mFIBUExportAnbieter.BildeBuchungstext(pZahlung);
            lBuchung.Buchungstext = lBuchungstext;

            lResult.Add(lBuchung);

            return lResult;
        }
        #endregion
    }
}
