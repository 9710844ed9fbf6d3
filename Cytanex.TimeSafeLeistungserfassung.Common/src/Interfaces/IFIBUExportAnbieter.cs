/*
 * Extends IVerbuchung with the steps of an export that works on lists of
 * Hilfsklassen.FIBUBuchungssatz. These steps cover configuration, checks and warnings, booking
 * texts for invoices and payments, posting, setting document numbers, finishing and cleanup.
 */
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Common.Interfaces
{
	public interface IFIBUExportAnbieter : IVerbuchung
	{
		Hilfsklassen.FIBUExportFormat.Konstanten Format { get;}
		bool IstDebitorenschnittstelle { get; }
		bool WerdenAdressenAbgeglichen { get; }
		IFIBUExportKonfiguration Konfiguration { get; set; }
		string MeldungVorExport { get; }

		string LiefereWarnmeldungVorExport(List<Hilfsklassen.FIBUBuchungssatz> pBuchungssätze);
		void PrüfeRegeln(List<Hilfsklassen.FIBUBuchungssatz> pBuchungssätze);
		void Initialisiere();
		/// <summary>
		/// The list is passed by ref, so an implementation may replace the caller's list object
		/// itself and not only change its contents.
		/// </summary>
		void EntferneRechnungenMitBetrag0(ref List<Hilfsklassen.FIBUBuchungssatz> pBuchungssätze);
		string BildeBuchungstext(TInvoice pRechnung);
		string BildeBuchungstext(TPayment pZahlung);
		void Verbuche(List<Hilfsklassen.FIBUBuchungssatz> pBuchungssätze);
		void SetzeBelegNr(List<Hilfsklassen.FIBUBuchungssatz> pBuchungssätze);
		void BeendeExport();
		void RäumeAuf();
	}
}
