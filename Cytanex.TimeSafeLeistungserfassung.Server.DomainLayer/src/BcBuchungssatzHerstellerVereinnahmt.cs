/*
 * Overrides two steps of the base posting-entry maker: invoices to post are found through exported
 * payments, and the entries are then compressed per invoice unless the provider is a debtor
 * interface. Because invoices are reached only through their payments, an invoice without an
 * exported payment is not posted. The compression pass groups the shared entry list by invoice and
 * splits invoice entries from payment entries. It then changes that list in place, overwriting one
 * entry and removing another.
 */
using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
	public class BcBuchungssatzHerstellerVereinnahmt : BcBuchungssatzHersteller
	{
		#region KonstruktorenUndDestruktoren

		public BcBuchungssatzHerstellerVereinnahmt(IKontext pKontext, IFIBUExportAnbieter pFIBUExportAnbieter)
			: base(pKontext, pFIBUExportAnbieter)
		{
		}
		#endregion

		#region Enumerationen

		private enum VerdichtungMöglich
		{
			NichtMöglich,
			ZahlungenSindTeilzahlungen,
			ZahlungsbetragGleichRechnungsbetrag
		}
		#endregion

		#region NichtÖffentlicheMethoden

		protected override List<TInvoice> ErmittleZuVerbuchendeRechnungen(List<TInvoice> pRechnungen, List<TPayment> pZahlungen)
		{
			// Only exported payments count. When the configuration asks for data without a
			// document number, payments whose invoice already has one are dropped as well.
			// Distinct keeps an invoice paid in parts only once, so two partial payments on one
			// invoice yield one invoice.
			List<TInvoice> lRechnungenListe = pZahlungen
				.Where(lZahlung => lZahlung._Exportieren && (!mFIBUExportAnbieter.Konfiguration.NurDatenOhneBelegNr || !lZahlung.TInvoice.LDocumentNo.HasValue))
				.Select(lZahlung => lZahlung.TInvoice)
				.Distinct()
				.ToList();

			return lRechnungenListe;
		}

		protected override void VerdichteBuchungssätze(ref List<FIBUBuchungssatz> pBuchungssätze)
		{
			// With a debtor interface the entries are returned unchanged.
			if (mFIBUExportAnbieter.IstDebitorenschnittstelle)
			{
				return;
			}
		
			// The invoice set is copied with ToList before looping because the body removes
			// entries from pBuchungssätze, which would otherwise break the enumeration.
			foreach (TInvoice lRechnung in pBuchungssätze
				.Select(lBuchungssatz => lBuchungssatz.Rechnung)
				.Distinct()
				.ToList())
			{
				// Entries of this invoice are split by GehörtZuZahlung: invoice entries here,
				// payment entries in the next query.
				List<FIBUBuchungssatz> lBuchungssätzeRechnung = pBuchungssätze
					.Where(lBuchungssatz => lBuchungssatz.Rechnung.Equals(lRechnung) && !lBuchungssatz.GehörtZuZahlung)
					.ToList();

				List<FIBUBuchungssatz> lBuchungssätzeZahlungenZuRechnung = pBuchungssätze
					.Where(lBuchungssatz => lBuchungssatz.Rechnung.Equals(lRechnung) && lBuchungssatz.GehörtZuZahlung)
					.ToList();
				
				// Merge only when there is exactly one invoice entry and exactly one payment entry
				// whose amount equals the invoice amount. For example, an invoice of 119.00 paid
				// once with 119.00 merges, while two payments of 59.50 do not.
				if (lBuchungssätzeRechnung.Count == 1 && lBuchungssätzeZahlungenZuRechnung.Count == 1 && lBuchungssätzeZahlungenZuRechnung[0].Betrag == lRechnung.DecAmount) 
				{
					lBuchungssätzeRechnung[0].KontonummerSoll = lBuchungssätzeZahlungenZuRechnung[0].KontonummerSoll;
					lBuchungssätzeRechnung[0].Datum = lBuchungssätzeZahlungenZuRechnung[0].Datum;
					lBuchungssätzeRechnung[0].Betrag = lBuchungssätzeZahlungenZuRechnung[0].Betrag;
					lBuchungssätzeRechnung[0].BetragInklusiveMwSt = true;
					lBuchungssätzeRechnung[0].Zahlung = lBuchungssätzeZahlungenZuRechnung[0].Zahlung;
					lBuchungssätzeRechnung[0].WurdeVerdichtet = true;
					// The invoice entry now carries the payment's debit account, date, gross
					// amount and payment reference, so the payment entry is dropped to avoid
					// posting it twice.
					pBuchungssätze.Remove(lBuchungssätzeZahlungenZuRechnung[0]);
				}
        
				// Whenever payments exist, every invoice entry takes the date of the first payment
				// entry; after a merge this repeats the date already copied.
				if (lBuchungssätzeZahlungenZuRechnung.Count > 0)
				{
					foreach (FIBUBuchungssatz lBuchungssatz in lBuchungssätzeRechnung)
					{
						lBuchungssatz.Datum = lBuchungssätzeZahlungenZuRechnung[0].Datum;
					}
				}
			}
		}

		private static void VerdichteBuchungssätze(ref List<FIBUBuchungssatz> pBuchungssätze, ref List<FIBUBuchungssatz> pBuchungssätzeRechnung, ref List<FIBUBuchungssatz> pBuchungssätzeZahlungenZuRechnung, VerdichtungMöglich pVerdichtungsmöglichkeit)
		{
			if (pVerdichtungsmöglichkeit == VerdichtungMöglich.NichtMöglich)
			{
				return;
			}

			if (pVerdichtungsmöglichkeit == VerdichtungMöglich.ZahlungsbetragGleichRechnungsbetrag)
			{
				pBuchungssätzeRechnung[0].KontonummerSoll = pBuchungssätzeZahlungenZuRechnung[0].KontonummerSoll;
				pBuchungssätzeRechnung[0].Datum = pBuchungssätzeZahlungenZuRechnung[0].Datum;
				pBuchungssätzeRechnung[0].Betrag = pBuchungssätzeZahlungenZuRechnung[0].Betrag;
				pBuchungssätzeRechnung[0].BetragInklusiveMwSt = true;
				pBuchungssätzeRechnung[0].Zahlung = pBuchungssätzeZahlungenZuRechnung[0].Zahlung;
				pBuchungssätzeRechnung[0].WurdeVerdichtet = true;
				pBuchungssätze.Remove(pBuchungssätzeZahlungenZuRechnung[0]);
			}
		}

		#endregion

		#region Hilfsroutinen

		private static VerdichtungMöglich BestimmeVerdichtungsmöglichkeit(TInvoice pRechnung, List<FIBUBuchungssatz> pBuchungssätzeRechnung, List<FIBUBuchungssatz> pBuchungssätzeZahlungenZuRechnung)
		{
			if (pBuchungssätzeRechnung.Count != 1)
			{
				return VerdichtungMöglich.NichtMöglich;
			}

			if (pBuchungssätzeZahlungenZuRechnung.Count == 1 && pBuchungssätzeZahlungenZuRechnung[0].Betrag == pRechnung.DecAmount)
			{
				return VerdichtungMöglich.ZahlungsbetragGleichRechnungsbetrag;
			}

			if (pBuchungssätzeZahlungenZuRechnung.All(lBuchungssatzZuZahlung => lBuchungssatzZuZahlung.Zahlung.IstTeilzahlung))
			{
				return VerdichtungMöglich.ZahlungenSindTeilzahlungen;
			}

			return VerdichtungMöglich.NichtMöglich;
		}
		#endregion
	}
}
