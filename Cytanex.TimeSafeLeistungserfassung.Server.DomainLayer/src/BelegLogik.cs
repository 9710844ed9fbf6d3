using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
	/// <summary>
	/// Regelt die Logik, wenn die Buchungssätze nach Belegen gruppiert werden müssen (SageFibu, ...)
	/// </summary>
	internal class BelegLogik
	{
		#region Membervariablen

		/// <summary>
		/// Kept by reference, not copied. The neighbour checks below rely on the records of one
		/// invoice lying next to each other and on the order not changing while this instance is
		/// used.
		/// </summary>
		private List<FIBUBuchungssatz> mBuchungssätzeSortiert;

		#endregion

		#region Konstruktoren

		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="pBuchungssätzeSortiert">Die nach Beleg und Zahlung und Abschluss sortierten Buchungssätze</param>
		public BelegLogik(List<FIBUBuchungssatz> pBuchungssätzeSortiert)
		{
			mBuchungssätzeSortiert = pBuchungssätzeSortiert;
		}
		#endregion

		#region Öffentliche Methoden

		/// <summary>
		/// Liefert die Buchungssätze für den Beleg des anzugebenden Buchungssatzes
		/// </summary>
		/// <param name="pBuchungssatz">Der zu ermittelnde Buchungssatz uns alle zu seinem Beleg dazugehörenden Buchungssätze</param>
		/// <returns>Die Buchungssätze, die zu diesem Beleg gehören</returns>
		public List<FIBUBuchungssatz> LiefereBuchungssätzeBeleg(FIBUBuchungssatz pBuchungssatz)
		{
			List<FIBUBuchungssatz> lBuchungssätze = new List<FIBUBuchungssatz>();

			//Fall -> Zahlungen, gibt es immer nur einzeln
			if (pBuchungssatz.GehörtZuZahlung)
				lBuchungssätze.Add(pBuchungssatz);
			else
			{
				//Alle anderen Buchungssätze zu dieser Rechnung finden
				List<FIBUBuchungssatz> lBuchungssätzeZuRechnung = mBuchungssätzeSortiert.Where(lBuchungssatz => lBuchungssatz.Rechnung.Equals(pBuchungssatz.Rechnung) && !lBuchungssatz.GehörtZuZahlung).ToList();
				lBuchungssätze.AddRange(lBuchungssätzeZuRechnung);
			}

			return lBuchungssätze;
		}

		/// <summary>
		/// Ermittelt ob ein Beleg mit dem anzugebenden Buchungssatz erzeugt werden muss oder ob er schon durch den vorherigen Buchungssatz erzeugt wurde
		/// </summary>
		/// <param name="pBuchungssatz">Der zu prüfende Buchungssatz.</param>
		/// <returns>true=Beleg muss erzeugt werden, false = Beleg für diesen Buchungssatz/Zahlung wurde schon erzeugt</returns>
		public bool MussBelegErzeugtWerden(FIBUBuchungssatz pBuchungssatz)
		{
			//Fall = Der neuen Beleg ist immer ein Beleg für eine Zahlung!
			if (pBuchungssatz.GehörtZuZahlung)
				return true;

			//Fall = Der neue Beleg ist immer der erste Beleg
			int i = mBuchungssätzeSortiert.IndexOf(pBuchungssatz);
			// The first record in the list always opens a voucher because it has no predecessor.
			if (i == 0)
				return true;

			//Fall: Der vorherige Datensatz gehört nicht zur selben Rechnung
			FIBUBuchungssatz lBuchungssatzVorher = mBuchungssätzeSortiert[i - 1];   //sind sortiert im (LiefereBuchungssätzeVorZeitraumEnde())
			// A change of invoice between neighbours starts a new voucher. For example, in R1, R1,
			// Z1, R1 only the second R1 continues the first voucher.
			if (!pBuchungssatz.Rechnung.Equals(lBuchungssatzVorher.Rechnung))
				return true;

			//Fall = Der der vorherige Buchungsatz gehört zu einer Zahlung
			if (lBuchungssatzVorher.GehörtZuZahlung)
				return true;

			//Sonst: der vorherige Buchungssatz gehört zur selben Rechnung! -> ein neuer Beleg muss nicht erzeuge werden
			return false;
		}
		/// <summary>
		/// Ermittelt ob der Beleg mit dem anzugebenden Buchungssatz in die Datei geschrieben werden muss oder der Datensatz zusammen mit den nachfolgenden Buchungssätzen geschrieben wird
		/// </summary>
		/// <param name="pBuchungssatz">Der zu prüfende Buchungssatz</param>
		/// <returns>true=Beleg muss geschrieben werden, false = Beleg wird mit den nachfolgenden Buchungssätzen/Zahlung geschrieben</returns>
		public bool MussBelegGeschriebenWerden(FIBUBuchungssatz pBuchungssatz)
		{
			//Fall = Der Datensatz gehört zu einer Zahlung -> der Beleg wird immer geschrieben
			if (pBuchungssatz.GehörtZuZahlung)
				return true;

			//Fall = Der Datensatz ist der letzte -> der Beleg wird immer geschrieben!
			int i = mBuchungssätzeSortiert.IndexOf(pBuchungssatz);
			// The last record always closes its voucher, so nothing stays unwritten at the end.
			if (i == mBuchungssätzeSortiert.Count - 1)
				return true;

			//Fall: der nachfolgende Buchungsatz gehört nicht zur selben Rechnung -> der Beleg wird geschrieben
			FIBUBuchungssatz lBuchungssatzNachher = mBuchungssätzeSortiert[i + 1];   //sind sortiert im (LiefereBuchungssätzeVorZeitraumEnde())
			// Mirrors MussBelegErzeugtWerden: a voucher is written at the last record before the
			// invoice changes or a payment follows. Every voucher opened there is therefore also
			// closed here.
			if (!pBuchungssatz.Rechnung.Equals(lBuchungssatzNachher.Rechnung))
				return true;

			//Fall = Der der nachfolgende Buchungsatz gehört zu einer Zahlung -> der Beleg wird eschrieben
			if (lBuchungssatzNachher.GehörtZuZahlung)
				return true;

			//Sonst: der nachfolgende Buchungssatz gehört zur selben Rechnung! -> der Beleg muss nicht in die Datei geschrieben werden, da er noch um die Datensätze ergänzt wird
			return false;
		}
		#endregion
	}
}
