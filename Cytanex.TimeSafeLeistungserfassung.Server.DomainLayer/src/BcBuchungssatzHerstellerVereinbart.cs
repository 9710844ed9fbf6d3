/*
 * Overrides two steps of the base posting-entry maker: it picks invoices to post straight from the
 * invoice list by their export flag, and it leaves the resulting entries uncompressed.
 */
using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
	public class BcBuchungssatzHerstellerVereinbart : BcBuchungssatzHersteller
	{
		#region KonstruktorenUndDestruktoren

		public BcBuchungssatzHerstellerVereinbart(IKontext pKontext, IFIBUExportAnbieter pFIBUExportAnbieter)
			: base(pKontext, pFIBUExportAnbieter)
		{

		}
		#endregion

		#region NichtÖffentlicheMethoden

		protected override List<TInvoice> ErmittleZuVerbuchendeRechnungen(List<TInvoice> pRechnungen, List<TPayment> pZahlungen)
		{
			// Only invoices flagged for export are kept; the payment list is not consulted in this
			// variant.
			List<TInvoice> lRechnungenListe = pRechnungen
				.Where(lRechnung => lRechnung._Exportieren)
				.ToList();

			return lRechnungenListe;
		}

		/// <summary>
		/// Deliberately empty, so each invoice keeps its separate entries.
		/// </summary>
		protected override void VerdichteBuchungssätze(ref List<FIBUBuchungssatz> pBuchungssätze)
		{
		}

		#endregion
	}
}
