using System;
using System.Collections.Generic;
using System.Linq;
using _Common = Cytanex.TimeSafeLeistungserfassung.Common;
using Exc = Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Interfaces = Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Daten = Cytanex.TimeSafeLeistungserfassung.Daten;
using DatenInterfaces = Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
	/// <summary>
	/// Geschäftslogik für Zahlungskonditionen.
	/// </summary>
	public class BcZahlungskondition : Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBcKomponente
	{

		#region < Felder > 

		private Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IKontext mKontext;

		#endregion

		#region < Konstruktoren > 

		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="pKontext">Kontext.</param>
		public BcZahlungskondition(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IKontext pKontext)
		{
			mKontext = pKontext;
		}

		#endregion

		#region < Statische Methoden > 

		/// <summary>
		/// Liefert die Zahlungskondition zur angegebenen Id.
		/// </summary>
		/// <param name="pKontext">Datenkontext</param>
		/// <param name="pID">Id der Zahlungskondition.</param>
		/// <returns>Die Zahlungskondition oder null wenn nicht vorhanden.</returns>
		public static Daten.TMasterInvCondition Liefere(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IKontext pKontext, int pID)
		{
			// The entity is reloaded after lookup so that stale values held by the store are
			// replaced by the database state.
			Daten.TMasterInvCondition lZahlungskondition = pKontext.Speicher.Liefere<Daten.TMasterInvCondition>(pID);
			pKontext.Speicher.Aktualisiere(lZahlungskondition);
			return lZahlungskondition;
		}

		/// <summary>
		/// Liefert die Zahlungskonditionen.
		/// </summary>
		/// <param name="pKontext">Datenkontext.</param>
		/// <returns>Eine Liste von Zahlungskonditionen.</returns>
		public static List<Daten.TMasterInvCondition> Liefere(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IKontext pKontext)
		{
			return Liefere(pKontext, _Common.Filterkriterien.LeereListe);
		}


		/// <summary>
		/// Liefert die Zahlungskonditionen.
		/// </summary>
		/// <param name="pKontext">Datenkontext.</param>
		/// <param name="pInklusiveZahlungskondition">Eine Zahlungskondition die in der Ergebnisliste enthalten sein muss, falls null wird ignoriert.</param>
		/// <returns>Eine Liste von Zahlungskonditionen.</returns>
		public static List<Daten.TMasterInvCondition> Liefere(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IKontext pKontext,
		                                                Daten.TMasterInvCondition pInklusiveZahlungskondition)
		{
			List<Daten.TMasterInvCondition> lZahlungskondition = Liefere(pKontext);
			if (pInklusiveZahlungskondition != null)
			{
				// The given condition is appended at the end only if the list does not already
				// contain it. The result is not re-sorted.
				if (!lZahlungskondition.Contains(pInklusiveZahlungskondition))
				{
					lZahlungskondition.Add(pInklusiveZahlungskondition);
				}
			}
			return lZahlungskondition;
		}

		/// <summary>
		/// Liefert alle Zahlungskonditionen abhängig der Filterkriterien.
		/// </summary>
		/// <param name="pKontext">Zugriff auf die Datenbank.</param>
		/// <param name="pFilterkriterien">Die Filterkriterien.</param>
		/// <returns>Die Zahlungskonditionen</returns>
		/// <exception cref="Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.DatenbankException">WirftEine DatenbankException wenn die Abfrage nicht funktioniert.</exception>
		public static List<Daten.TMasterInvCondition> Liefere(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IKontext pKontext,
		                                                Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien)
		{
			try
			{
				// The store must be a SpeicherEF6x. Any failure, including a store of another
				// type, is reported as a DatenbankException with the original as inner exception.
				return (pKontext.Speicher as SpeicherEF6x).Suchabfragen.SucheZahlungskonditionen(pFilterkriterien);
			}
			catch (Exception lException)
			{
				throw new Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.DatenbankException(Exc.DatenbankException.ExDetail.KeineZahlungskondition,
				                                               lException);
			}
		}

		/// <summary>
		/// Liefert eine Zahlungskondition anhand des übergebenen Zahlungsfrist, Anzahl Tage und Sprache.
		/// Falls die Zahlungskondition noch nicht existiert wir ein neue Instanz erstellt.
		/// </summary>
		/// <param name="pKontext">Datenkontext</param>
		/// <param name="pAnzahlTage">Die Anzahl Tage für die Zahlungsfrist.</param>
		/// <param name="pBezeichnung">Die Bezeichnung (bzw. die Konvention für die Zahlungskondition).</param>
		/// <param name="pSprache">Sprache der Zahlungsfrist.</param>
		/// <returns>Die Zahlungskondition.</returns>
		public static Daten.TMasterInvCondition Liefere(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IKontext pKontext,
		                                                int pAnzahlTage,
		                                                string pBezeichnung,
		                                                Daten.TLanguage.SprachenDB pSprache)
		{
			return Liefere(Liefere(pKontext),
			               pAnzahlTage,
			               pBezeichnung,
			               pSprache);
		}

		/// <summary>
		/// Filtert die übergebene Liste von Zahlungskonditionen nach der Bezeichnung.
		/// </summary>
		/// <param name="pZahlungskonditionen">Alle Zahlungskonditionen.</param>
		/// <param name="pBezeichnung">Die Bezeichnung (bzw. die Konvention).</param>
		/// <param name="pSprache">Sprache in der die Bezeichnung der Zahlungskondition liegt.</param>
		/// <returns>Eine gefilterte Liste.</returns>
		public static List<Daten.TMasterInvCondition> Filtere(List<Daten.TMasterInvCondition> pZahlungskonditionen,
		                                                      string pBezeichnung,
		                                                      Daten.TLanguage.SprachenDB pSprache)
		{
			List<Daten.TMasterInvCondition> pGefiltert = new List<Daten.TMasterInvCondition>();

			switch (pSprache)
			{
				case Daten.TLanguage.SprachenDB.DeutschProjekt:
					// Names are compared with exact, case-sensitive string equality. English and
					// French fall back to the German name when nothing matches in their own
					// language.
					pGefiltert = pZahlungskonditionen.Where(x => x.StrDesignation_de == pBezeichnung).ToList();
					break;

				case Daten.TLanguage.SprachenDB.English:
					pGefiltert = pZahlungskonditionen.Where(x => x.StrDesignation_en == pBezeichnung).ToList();
					if (pGefiltert.Any())
						break;
					pGefiltert = pZahlungskonditionen.Where(x => x.StrDesignation_de == pBezeichnung).ToList();
					break;

				case Daten.TLanguage.SprachenDB.Francais:
					pGefiltert = pZahlungskonditionen.Where(x => x.StrDesignation_fr == pBezeichnung).ToList();
					if (pGefiltert.Any())
						break;
					pGefiltert = pZahlungskonditionen.Where(x => x.StrDesignation_de == pBezeichnung).ToList();
					break;

				// Other and undefined languages match on the German name.
				default:
					pGefiltert = pZahlungskonditionen.Where(x => x.StrDesignation_de == pBezeichnung).ToList();
					break;
			}
			return pGefiltert;
		}

		/// <summary>
		/// Anhand der übergebenen Zahlungsfristdaten (Anzahl Tage, Bezeichnung (bzw. Konvention), Sprache) wird
		/// die entsprechende Zahlungsfrist aufgrund der übergebenen Liste aller Standard-Zahlungsfristen gesucht.
		/// Falls die Zahlungsfrist noch nicht existiert wird ein neuer TMasterInvCondition erstellt.
		/// </summary>
		/// <param name="pAlleZahlungskonditionen">Alle Zahlungskonditionen in der Datenbank.</param>
		/// <param name="pAnzahlTage">Die Anzahl Tage.</param>
		/// <param name="pBezeichnung">Die Bezeichnung (bzw. die Konvention).</param>
		/// <param name="pSprache">Die Sprache der Bezeichnung.</param>
		/// <returns>Die Zahlungsfrist oder ein neue Zahlungsfrist, wenn sie noch nicht existiert.</returns>
		public static Daten.TMasterInvCondition Liefere(List<Daten.TMasterInvCondition> pAlleZahlungskonditionen, 
		                                                int pAnzahlTage,
		                                                string pBezeichnung,
		                                                Daten.TLanguage.SprachenDB pSprache)
		{
			// A null list yields null; an empty one yields a new instance below.
			if (pAlleZahlungskonditionen == null) return null;
			
			// Matching is by number of days first. The name is compared only when several
			// conditions share that day count, so a single day match is returned even if its name
			// differs.
			List<Daten.TMasterInvCondition> pGefiltert = pAlleZahlungskonditionen.FindAll(x => x.LTermOfPayment == pAnzahlTage);
			if (pGefiltert.Count > 1)
			{
				//Falls es mehr als eine Konvention für die selbe Anzahl Tage gibt, muss zusätzlich die Bezeichnung geprüft werden.
				pGefiltert = Filtere(pGefiltert, pBezeichnung, pSprache);
			}
			
			// No match, or several matching both days and name, produces a new instance. It is not
			// added to the store and carries no ID.
			if (pGefiltert.Count == 1)
				return pGefiltert[0];
			
			//Falls kein, bzw. mehr als eine Zahlungsfrist gefunden wurde, wird eine eine Instanz von TMasterInvCondition erstellt.
			Daten.TMasterInvCondition lZahlungskondition = null;
			lZahlungskondition = new Daten.TMasterInvCondition();
			lZahlungskondition.LTermOfPayment = pAnzahlTage;
			// The German name is always filled, because saving rejects a condition without it. The
			// language-specific name is set in addition below.
			lZahlungskondition.StrDesignation_de = pBezeichnung;
			switch (pSprache)
			{
				case Daten.TLanguage.SprachenDB.English:
					lZahlungskondition.StrDesignation_en = pBezeichnung;
					break;
					
				case Daten.TLanguage.SprachenDB.Francais:
					lZahlungskondition.StrDesignation_fr = pBezeichnung;
					break;
					
				case Daten.TLanguage.SprachenDB.DeutschProjekt:
					//nichts
					break;
			}
			return lZahlungskondition;
		}

        public static List<Daten.TMasterInvCondition> Sortiere(List<Daten.TMasterInvCondition> pZahlungskonditionen)
        {
            return Sortiere(pZahlungskonditionen, new DefaultComparer());
        }

        public static List<Daten.TMasterInvCondition> Sortiere(List<Daten.TMasterInvCondition> pZahlungskonditionen, IComparer<Daten.TMasterInvCondition> pComparer)
        {
            // A null comparer falls back to sorting by the language-dependent name.
            IComparer<Daten.TMasterInvCondition> lComparer = pComparer == null
                                                        ? new DefaultComparer()
                                                        : pComparer;

            // Sorts the given list in place and returns that same list, so callers share the
            // reordered instance.
            pZahlungskonditionen.Sort(lComparer);
            return pZahlungskonditionen;
        }

		#endregion

		#region < Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBcKomponente > 

		/// <summary>
		/// Wird gerufen, unmittelbar bevor das übergebene Objekt in der Datenbank gespeichert wird.
		/// </summary>
		/// <param name="pObjekt">Das Objekt das in Bälde gespeichert wird.</param>
		public void ObjektWirdGespeichert(DatenInterfaces.IDatenObjekt pObjekt)
		{
			
		}

		/// <summary>
		/// Wird gerufen, bevor das übergebene Objekt in der Datenbank gespeichert wird.
		/// </summary>
		/// <param name="pObjekt">Das Objekt das gespeichert werden soll.</param>
		/// <exception cref="Exc.ZahlungskonditionException">Zahlungskondition.</exception>
		public void PrüfeRegelnSpeichern(DatenInterfaces.IDatenObjekt pObjekt)
		{
			Daten.TMasterInvCondition lZahlungskondition= pObjekt as Daten.TMasterInvCondition;

			//Ignoriere alle anderen Objekte.
			if (lZahlungskondition == null) return;

			// The write permission is checked before any data rule, so a user without rights gets
			// that error even for incomplete data.
			if (!mKontext.AngemeldeterBenutzer.ZugriffStammdaten.Ändern)
			{
				throw new Exc.ZahlungskonditionException(Exc.ZahlungskonditionException.ExDetail.KeineSchreibrechte);
			}

			// The German name is mandatory; names in the other languages are optional.
			if (string.IsNullOrWhiteSpace(lZahlungskondition.StrDesignation_de))
			{
				throw new Exc.ZahlungskonditionException(Exc.ZahlungskonditionException.ExDetail.FehlendeDaten);
			}

			//Die Frist kann null sein.
			if (lZahlungskondition._Zahlungsfrist == null)
			{
				throw new Exc.ZahlungskonditionException(Exc.ZahlungskonditionException.ExDetail.FehlendeZahlungsfrist);
			}
		}

		/// <summary>
		/// Wird gerufen, bevor das übergebene Objekt in der Datenbank gelöscht wird.
		/// </summary>
		/// <param name="pObjekt">Das Objekt das gelöscht werden soll.</param>
		/// <exception cref="Exc.ZahlungskonditionException">Zahlungskondition.</exception>
		public void PrüfeRegelnLöschen(DatenInterfaces.IDatenObjekt pObjekt)
		{
			Daten.TMasterInvCondition lZahlungskondition = pObjekt as Daten.TMasterInvCondition;

			//Ignoriere alle anderen Objekte.	
			if (lZahlungskondition == null) return;

			// The delete permission is checked before the more expensive usage query.
			if (!mKontext.AngemeldeterBenutzer.ZugriffStammdaten.Löschen)
			{
				throw new Exc.ZahlungskonditionException(Exc.ZahlungskonditionException.ExDetail.KeineLöschrechte);
			}

			// In use means either being the system's default condition or being referenced by at
			// least one project.
			if (IstInVerwendung(mKontext, lZahlungskondition))
			{
				throw new Exc.ZahlungskonditionException(Exc.ZahlungskonditionException.ExDetail.InVerwendung);
			}
		}

		#endregion

		#region < Hilfsmethoden > 

		private static bool IstInVerwendung(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IKontext pKontext, Daten.TMasterInvCondition pZahlungskondition)
		{
			if (pZahlungskondition == null) return false;

			//Als erstes prüfen ob die Zahlungskondition die Standard-Zahlungskondition ist.
			if (IstStandardZahlungskondition(pKontext, pZahlungskondition)) return true;

            //Projekte
			_Common.Filterkriterien lFilterkriterien = _Common.Filterkriterien.LeereListe;
			// Projects are filtered by this condition's ID; a single hit is enough to block
			// deletion.
			lFilterkriterien.FügeHinzu(_Common.FilterkriteriumArt.ProjektZahlungskonditionID, pZahlungskondition.ID);
            if (BcProjekt.Liefere(pKontext, lFilterkriterien, Daten.Interfaces.IncludeTabelle.KEINE).Count > 0) return true;
			return false;
		}

		/// <summary>
		/// Prüft ob das übergebene MasterInvCondition Objekt die Standard-Zahlungskondition ist.
		/// </summary>
		/// <param name="pKontext">Der Kontext.</param>
		/// <param name="pZahlungskondition">Die zu prüfende Zahlungskondition.</param>
		/// <returns>True wenn die Zahlungskondition die Standard-Zahlungskondition ist, ansonsten false.</returns>
		private static bool IstStandardZahlungskondition(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IKontext pKontext, Daten.TMasterInvCondition pZahlungskondition)
		{
			if (pZahlungskondition == null) return false;

			if ((pZahlungskondition.ID == pKontext.SystemEinstellungen.StandardZahlungskonditionID))
			{
				return true;
			}
			return false;
		}

		#endregion

		#region < Lebensweg einer Zahlungskondition > 

		/// <summary>
		/// Erzeugt eine Zahlungskonditionen.
		/// </summary>
		/// <param name="pKontext">Datenkontext.</param>
		/// <returns>Die Zahlungskondition.</returns>
		/// <exception cref="Exc.DatenbankException">Wirft eine DatenbankException wenn die Abfrage nicht funktioniert.</exception>
		public static Daten.TMasterInvCondition Erzeuge(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IKontext pKontext)
		{
			try
			{
				//Neue Zahlungskondition erzeugen, Felder initialisieren 
				Daten.TMasterInvCondition lZahlungskondition = pKontext.Speicher.FügeHinzu<Daten.TMasterInvCondition>();

				//Zahlungsfrist initialisieren
				lZahlungskondition.LTermOfPayment = _Common.Konstanten.ZahlungskonditionFrist;

				return lZahlungskondition;
			}
			catch (Exception lException)
			{
				throw new Exc.DatenbankException(Exc.DatenbankException.ExDetail.InternerFehler, lException);
			}
		}

		/// <summary>
		/// Löscht eine Zahlungskondition. <br />
		/// Hat die Zahlungskondition einen Fehler beim Löschen, liefert sie eine ZahlungskonditionException.
		/// </summary>
		/// <param name="pKontext">Datenkontext.</param>
		/// <param name="pZahlungskondition">Die Zahlungskondition.</param>
		/// <exception cref="Exc.ZahlungskonditionException">Zahlungskondition.</exception>
		public static void Lösche(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IKontext pKontext, Daten.TMasterInvCondition pZahlungskondition)
		{
			try
			{
				// The rules are checked through a fresh component on the same context, so deletion
				// enforces the same permission and usage rules as the save pipeline.
				BcZahlungskondition lBcZahlungskondition = new BcZahlungskondition(pKontext);
				lBcZahlungskondition.PrüfeRegelnLöschen(pZahlungskondition);
				pKontext.Speicher.Entferne(pZahlungskondition);
			}
			catch (Exc.ZahlungskonditionException)
			{
				// Rule violations are rethrown unchanged. Any other failure while removing is
				// reported as "condition in use".
				throw;
			}
			catch (Exception lException)
			{
				// Failures from the store itself, not only usage conflicts, end up under this
				// detail.
				throw new Exc.DatenbankException(Exc.DatenbankException.ExDetail.ZahlungskonditionWirdVerwendet, lException);
			}
		}
		
		#endregion
		
		#region < DefaultComparer > 
		
		/// <summary>
		/// Default-Comparer für Zahlungskonditionen.
		/// </summary>
		public class DefaultComparer : IComparer<Daten.TMasterInvCondition>
		{
			/// <summary>
			/// Comparer für die Zahlungskonditionen.
			/// </summary>
			/// <param name="x">Die erste Zahlungskondition.</param>
			/// <param name="y">Die zweite Zahlungskondition.</param>
			/// <returns>Die Sortiermöglichkeit.</returns>
			public int Compare(Daten.TMasterInvCondition x, Daten.TMasterInvCondition y)
			{
				// Orders by the language-dependent name using the string's culture-sensitive
				// comparison.
				return x.BezeichnungSprachabängig.CompareTo(y.BezeichnungSprachabängig);
			}
		}
		#endregion
	}
}
