/*
 * Turns a bookkeeping record into a Bexio booking line and resolves the Bexio IDs that line needs.
 * The lookup methods search lists fetched from Bexio for the one entry whose account number, tax
 * code or currency name equals the record's value. The IDs they return are then passed into
 * ErzeugeBuchung.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.BexioRESTSchnittstelle
{
	using System.Collections.Generic;
	using System.Linq;

	using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
	using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.BexioRESTSchnittstelle.Daten;

	public static class BexioFibuRESTBuchungssatzLogik
	{
		/// <summary>
		/// Only Buchungstext is read from the record. The amount, account IDs, tax IDs and currency
		/// must already be resolved by the caller.
		/// </summary>
		public static BexioBuchung ErzeugeBuchung(FIBUBuchungssatz pBuchungssatz, decimal pBetrag, int? pBexioSollKontoID, int? pBexioHabenKontoID, decimal pWährungsfaktor, int pBexioWährungID, int? pBexioMWSTSchlüsselID = null, int? pBexioMWSTSchlüsselKontoID = null)
		{
			BexioBuchung lBuchung =
				new BexioBuchung
				{
					Betrag = pBetrag,
					SollKontoID = pBexioSollKontoID,
					HabenKontoID = pBexioHabenKontoID,
					Buchungstext = pBuchungssatz.Buchungstext,
					MWSTSchlüsselID = pBexioMWSTSchlüsselID,
					MWSTKontoID = pBexioMWSTSchlüsselKontoID,
					Währungsfaktor = pWährungsfaktor,
					WährungsID = pBexioWährungID
				};

			return lBuchung;
		}

		public static int LiefereBexioKontoIDZuBuchungssatz(List<BexioKonto> pBexioKonten, string pKontoNrBuchungssatz)
		{
			// Single needs exactly one account whose KontoNr equals the text (ordinal,
			// case-sensitive). No match, or several matches, throws InvalidOperationException.
			return pBexioKonten.Single(x => x.KontoNr == pKontoNrBuchungssatz).ID;
		}

		public static int? LiefereBexioMWSTSchlüsselIDZuBuchungssatz(List<BexioMWSTSchlüssel> pBexioMWSTSchlüsselListe, string pBuchungssatzFibuCode)
		{
			// A blank or whitespace code means the booking has no tax key, so its tax ID stays
			// null. A non-blank code must match exactly one Code, or Single throws.
			if (string.IsNullOrWhiteSpace(pBuchungssatzFibuCode))
			{
				return null;
			}

			return pBexioMWSTSchlüsselListe.Single(x => x.Code == pBuchungssatzFibuCode).ID;
		}

		public static int LiefereBexioWährungZuBuchungssatz(List<BexioWährung> pBexioWährungen, string pWährungssymbolBuchungssatz)
		{
			return pBexioWährungen.Single(x => x.Name == pWährungssymbolBuchungssatz).ID;
		}
	}
}
