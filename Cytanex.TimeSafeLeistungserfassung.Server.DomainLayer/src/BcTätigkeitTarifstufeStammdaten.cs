using System;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik {
	/// <summary>
	/// Bietet Logik an für eine für einen Zeitpunkt geltende Tarifstufe an einer Stammtätigkeit.
	/// </summary>
	public static class BcTätigkeitTarifstufeStammdaten {

		/// <summary>
		/// Versucht Zeiteinträge die in den Zeitpunktgrenzen der übergeben Tarifstufe leben und auf einen Aktivitätsblatt
		/// der übergebenen ab diesem Falls auf sie verweisen zu aktualisieren. 
		/// Es wird dabei geprüft ob die Tätigkeit am Datensatz auf den Datenspeicherwert verweist.
		/// Ist dies nicht der Fall könnte dies an 2 Gründen liegen. 
		/// 
		/// 1) Die Anwender hat die Tätigkeit von einem anderen manuell verknüpft. In diesem Fall sollen die
		///    Zeiteinträge auch nicht auf die Gültigkeit der Tarifstufe am Datensatz aktualiseirt werden.
		/// 2) Die Anwender hat die Tätigkeit von 'keine Stammtätigkeitszuweisung' manuell verknüpft.
		///    In diesem Fall sollen auch keine Zeiteinträge aktualisert werden.
		///
		/// Ist die Tätigkeit am Datensatz der originalen Stammtätigkeit und deren Datenspeicherwert gleich sollen die Zeiteinträge aktualisiert werden.
		/// </summary>
		public static void ÄndereStundensatz(IKontext pKontext, TMasterActivity pStammtätigkeit, Tarifstufe pTarifstufe, bool pÄndereZeiteinträge, DateTime? pÄndereZeiteinträgeAb) {

			// Both original values are read from the store before the loop, so changes made inside
			// the loop do not affect the comparison.
			var ursprünglicherFunktionsstufestundensatz = LiefereOriginalTarifstufeStundensatz(pKontext, pStammtätigkeit, pTarifstufe);
			var ursprünglicheTätigkeit								= (string)pKontext.Speicher.OriginalWert(pStammtätigkeit, MembersOf<TMasterActivity>.GetName(x => x.StrDesignation));

			foreach (var tätigkeit in pStammtätigkeit.Tätigkeiten) {

				var tätigkeitBlatt = tätigkeit.Struktur();

				// Only derived activities whose designation still matches the master's stored
				// designation, ignoring case, are updated; activities renamed or linked by hand
				// are skipped.
				if (tätigkeitBlatt.StrDesignation.ToLower() != ursprünglicheTätigkeit.ToLower()) {
					continue;
				}

				// Derived activities without this tier, matched by ID, are left alone.
				var tarifstufe = tätigkeit.Tarifstufen.FirstOrDefault(x => x.ID == pTarifstufe.ID);
				if (tarifstufe == null) {
					continue;
				}

				// A derived rate that differs from the master's stored rate is treated as set by
				// hand and kept. With a stored 120 and a new 130, a derived 120 becomes 130 while
				// a derived 115 stays.
				if (tarifstufe.Stundensatz != ursprünglicherFunktionsstufestundensatz) {
					continue;
				}

				tarifstufe.Stundensatz = pTarifstufe.Stundensatz;

				if (pÄndereZeiteinträge) {
					// Time entries are updated only after the derived tier has received its new
					// rate.
					BcTätigkeit.ÄndereStundensatz(pKontext, tätigkeit, pÄndereZeiteinträgeAb);
				}
			}
		}

		/// <summary>
		/// Prüft ob der Stundensatz am Datensatz der übergebenen Stammtätigkeit von demjenigen
		/// der geändert wurde abweicht welcher im Datenspeicher zu dem Datensatz abgelegt ist.
		/// </summary>
		public static bool WurdeStundensatzGeändert(IKontext pKontext, TMasterActivity pStammtätigkeit, Tarifstufe pTarifstufe) {
			var ursprünglicherFunktionsstufestundensatz = LiefereOriginalTarifstufeStundensatz(pKontext, pStammtätigkeit, pTarifstufe);
			// A rate with no stored value, or one that is not a decimal, gives null, so any
			// non-null rate counts as changed.
			return pTarifstufe.Stundensatz != ursprünglicherFunktionsstufestundensatz;
		}

		private static decimal? LiefereOriginalTarifstufeStundensatz(IKontext pKontext, TMasterActivity pStammtätigkeit, Tarifstufe pTarifstufe) {
			var tarifstufeName = LiefereStammtätigkeitEigenschaftFürTarifstufe(pTarifstufe.ID);
			return pKontext.Speicher.OriginalWert(pStammtätigkeit, tarifstufeName) as decimal?;
		}

		/// <summary>
		/// Tier IDs 1 to 24 map to the master's DecHourlyRate1 to DecHourlyRate24 properties; any
		/// other ID throws.
		/// </summary>
		private static string LiefereStammtätigkeitEigenschaftFürTarifstufe(int pFunktionsstufeID) {
			switch (pFunktionsstufeID) {
				case 1:
					return MembersOf<TMasterActivity>.GetName(x => x.DecHourlyRate1);
				case 2:
					return MembersOf<TMasterActivity>.GetName(x => x.DecHourlyRate2);
				case 3:
					return MembersOf<TMasterActivity>.GetName(x => x.DecHourlyRate3);
				case 4:
					return MembersOf<TMasterActivity>.GetName(x => x.DecHourlyRate4);
				case 5:
					return MembersOf<TMasterActivity>.GetName(x => x.DecHourlyRate5);
				case 6:
					return MembersOf<TMasterActivity>.GetName(x => x.DecHourlyRate6);
				case 7:
					return MembersOf<TMasterActivity>.GetName(x => x.DecHourlyRate7);
				case 8:
					return MembersOf<TMasterActivity>.GetName(x => x.DecHourlyRate8);
				case 9:
					return MembersOf<TMasterActivity>.GetName(x => x.DecHourlyRate9);
				case 10:
					return MembersOf<TMasterActivity>.GetName(x => x.DecHourlyRate10);
				case 11:
					return MembersOf<TMasterActivity>.GetName(x => x.DecHourlyRate11);
				case 12:
					return MembersOf<TMasterActivity>.GetName(x => x.DecHourlyRate12);
				case 13:
					return MembersOf<TMasterActivity>.GetName(x => x.DecHourlyRate13);
				case 14:
					return MembersOf<TMasterActivity>.GetName(x => x.DecHourlyRate14);
				case 15:
					return MembersOf<TMasterActivity>.GetName(x => x.DecHourlyRate15);
				case 16:
					return MembersOf<TMasterActivity>.GetName(x => x.DecHourlyRate16);
				case 17:
					return MembersOf<TMasterActivity>.GetName(x => x.DecHourlyRate17);
				case 18:
					return MembersOf<TMasterActivity>.GetName(x => x.DecHourlyRate18);
				case 19:
					return MembersOf<TMasterActivity>.GetName(x => x.DecHourlyRate19);
				case 20:
					return MembersOf<TMasterActivity>.GetName(x => x.DecHourlyRate20);
				case 21:
					return MembersOf<TMasterActivity>.GetName(x => x.DecHourlyRate21);
				case 22:
					return MembersOf<TMasterActivity>.GetName(x => x.DecHourlyRate22);
				case 23:
					return MembersOf<TMasterActivity>.GetName(x => x.DecHourlyRate23);
				case 24:
					return MembersOf<TMasterActivity>.GetName(x => x.DecHourlyRate24);
				default:
					throw new System.NotImplementedException();
			}
		}
	}
}
