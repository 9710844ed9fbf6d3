using System;
using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
	/// <summary>
	/// Verwaltungsklasse der Mitarbeitervisierung.
	/// </summary>
	public class BcMitarbeiterVisierung : IBcKomponente, IZugriffsController
	{
		//Interne Variablen
		private IKontext mKontext;
		/// <summary>
		/// Process-wide static: setting it disables the sign-off lock for every context and thread
		/// until it is reset.
		/// </summary>
		private static bool mIgnoriere = false;

		#region Konstruktoren

		public BcMitarbeiterVisierung(IKontext pKontext)
		{
			mKontext = pKontext;
		}

		#endregion Konstruktoren

		#region Business-Methoden

		#region Statische Methoden

		/// <summary>
		/// Liefert die Daten anhand der Kriterien.
		/// </summary>
		/// <param name="pKontext"></param>
		/// <param name="pFilterkriterien"></param>
		/// <returns></returns>
		public static List<VisierungMitarbeiter> Liefere(IKontext pKontext, Filterkriterien pFilterkriterien)
		{
			// Requires the EF6 store; any other IKontext.Speicher makes the cast yield null and
			// the next line throw.
			SpeicherEF6x lSpeicher = pKontext.Speicher as SpeicherEF6x;
			return lSpeicher.Suchabfragen.SucheMitarbeiterVisierungen(pFilterkriterien);
		}

		/// <summary>
		/// Property zum Ignorieren der Sperrung; dies ist vor allem für System-Aktionen notwendig
		/// </summary>
		public static bool Ignoriere
		{
			get { return mIgnoriere; }
			set { mIgnoriere = value; }
		}

		/// <summary>
		/// Prüft ob das Leistungsdatum gesperrt ist
		/// </summary>
		/// <param name="pKontext"></param>
		/// <param name="pLeistung"></param>
		/// <returns><c>true</c> wenn gesperrt, sonst <c>false</c></returns>
		public static bool IstGesperrt(IKontext pKontext, ILeistung pLeistung, bool pAktuelleWerteVonDBVerwenden)
		{
			// No lock when bypassed, or when there is no entry or employee to compare against.
			if (Ignoriere || pLeistung == null || pLeistung.Mitarbeiter == null) return false;

			DateTime? lAktuellstesDatum = LiefereAktuellstesPerDatum(pKontext, pLeistung.Mitarbeiter, pAktuelleWerteVonDBVerwenden);
			if (lAktuellstesDatum == null) return false;

			// Compares dates only, so the sign-off day itself is locked: signed off per 31.03, an
			// entry on 31.03 is blocked and one on 01.04 is not.
			if (pLeistung.Datum.Date <= lAktuellstesDatum.Value.Date) return true;

			return false;
		}

		/// <summary>
		/// Liefert die aktuellste Visierung
		/// </summary>
		/// <param name="pKontext"></param>
		/// <param name="pMitarbeiter"></param>
		/// <param name="pAktuelleWerteVonDBVerwenden"><c>True</c> um aktuelle Werte von der Datenbank zu laden; <c>False</c> um die geladenen Visierungen des Mitarbeiters zu verwenden</param>
		/// <returns></returns>
		public static VisierungMitarbeiter LiefereAktuellsteVisierung(IKontext pKontext, TEmployee pMitarbeiter, bool pAktuelleWerteVonDBVerwenden)
		{
			IList<VisierungMitarbeiter> lVisierungen;
			if (pAktuelleWerteVonDBVerwenden)
			{
				// A separate context reads the stored sign-offs rather than the employee's loaded
				// collection, so changes saved by others are seen; it is disposed before the list
				// is used.
				using (IKontext lKontext = KontextFactory.Neu(pKontext.Parameter))
				{
					Filterkriterien lFilterkriterien = new Filterkriterien(FilterkriteriumArt.VisierungMitarbeiterCBID, pMitarbeiter.ID);
					lVisierungen = Liefere(lKontext, lFilterkriterien);
				}
			}
			else
			{
				lVisierungen = pMitarbeiter.Visierungen();
			}
			// No sign-off means no lock, which the callers read as null.
			if (lVisierungen.Count == 0) return null;
			// The latest Per wins; for equal dates the order of the stable sort picks the last of
			// them.
			return lVisierungen.OrderBy(x => x.Per).ToList().Last();
		}

		/// <summary>
		/// Liefert das aktuellste Datum
		/// </summary>
		/// <param name="pKontext"></param>
		/// <param name="pMitarbeiter"></param>
		/// <param name="pAktuelleWerteVonDBVerwenden"><c>True</c> um aktuelle Werte von der Datenbank zu laden; <c>False</c> um die geladenen Visierungen des Mitarbeiters zu verwenden</param>
		/// <returns><c>Nothing</c> wenn kein Datum vorhanden</returns>
		public static DateTime? LiefereAktuellstesPerDatum(IKontext pKontext, TEmployee pMitarbeiter, bool pAktuelleWerteVonDBVerwenden)
		{
			VisierungMitarbeiter lAktuelleVisierung = LiefereAktuellsteVisierung(pKontext, pMitarbeiter, pAktuelleWerteVonDBVerwenden);
			if (lAktuelleVisierung == null) return null;
			return lAktuelleVisierung.Per;
		}

		/// <summary>
		/// Erzeugt einen neue Mitarbeitervisierung.
		/// </summary>
		/// <param name="pMitarbeiter"></param>
		/// <param name="pPer"></param>
		/// <returns></returns>
		public static VisierungMitarbeiter Erzeuge(IKontext pKontext, TEmployee pMitarbeiter, DateTime pPer)
		{
			try
			{
				// Any failure while creating or wiring up the entry surfaces as a
				// DatenbankException with the original as inner exception.
				VisierungMitarbeiter lVisierung = pKontext.Speicher.FügeHinzu<VisierungMitarbeiter>();
				lVisierung.VisierungMitarbeiterid = Guid.NewGuid();
				lVisierung.Mitarbeiter = pMitarbeiter;
				lVisierung.Per = pPer;
				// Local server time, not UTC.
				lVisierung.ErstelltAm = DateTime.Now;
				lVisierung.Ersteller = pKontext.AngemeldeterBenutzer.LoginName; //angemeldeter Benutzer

				// Keeps the employee's loaded list in step, so a later check without a DB reload
				// sees the new sign-off.
				pMitarbeiter.Visierungen().Add(lVisierung);
				return lVisierung;
			}
			catch (Exception e)
			{
				throw new DatenbankException(DatenbankException.ExDetail.DatenErzeugen, e);
			}
		}

		/// <summary>
		/// Sortieren einer Liste nach den Standardkriterien
		/// </summary>
		/// <param name="pVisierungen"></param>
		/// <returns></returns>
		public static List<VisierungMitarbeiter> Sortiere(List<VisierungMitarbeiter> pVisierungen)
		{
			// A null comparer selects DefaultComparer, which orders by Per ascending.
			return Sortiere(pVisierungen, null);
		}

		/// <summary>
		/// Sortiert eine Liste nach den angegebenen Kriterien
		/// </summary>
		/// <param name="pVisierungen"></param>
		/// <param name="pComparer">Die Kriterien, nach der die Liste sortiert wird</param>
		/// <returns></returns>
		public static List<VisierungMitarbeiter> Sortiere(List<VisierungMitarbeiter> pVisierungen, IComparer<VisierungMitarbeiter> pComparer)
		{
			IComparer<VisierungMitarbeiter> lComparer;
			if (pComparer == null)
			{
				lComparer = new DefaultComparer();
			}
			else
			{
				lComparer = pComparer;
			}
			// Sorts the given list in place and returns the same instance, not a copy.
			pVisierungen.Sort(lComparer);
			return pVisierungen;
		}

		/// <summary>
		/// Löscht eine Mitarbeitervisierung.
		/// </summary>
		/// <param name="pVisierung"></param>
		public static void Lösche(IKontext pKontext, VisierungMitarbeiter pVisierung)
		{

			//Regeln überprüfen
			if (!pVisierung.Mitarbeiter._AlsGelöschtMarkiert) //Wenn der zugeordnete Mitarbeiter gelöscht wird, brauchen auch keine Rechte überprüft werden
			{
				// The permission check runs only for employees not already marked deleted; a
				// failing check throws before anything is removed.
				BcMitarbeiterVisierung lBcMitarbeiterVisierung = new BcMitarbeiterVisierung(pKontext);
				lBcMitarbeiterVisierung.PrüfeRegelnLöschen(pVisierung);
			}

			// Detaches from the in-memory list first so the loop in LöscheAlle ends; removal from
			// the store follows.
			pVisierung.Mitarbeiter.Visierungen().Remove(pVisierung);
			pKontext.Speicher.Entferne<VisierungMitarbeiter>(pVisierung);
		}

		/// <summary>
		/// Löscht alle Mitarbeitervisierungen.
		/// </summary>
		/// <param name="pMitarbeiter"></param>
		public static void LöscheAlle(IKontext pKontext, TEmployee pMitarbeiter)
		{
			// Each pass removes index 0 via Lösche; a missing delete right throws on the first
			// entry and stops the loop.
			while (pMitarbeiter.Visierungen().Count > 0)
			{
				Lösche(pKontext, pMitarbeiter.Visierungen()[0]);
			}
		}

		#endregion //Statische Methoden

		#region Instanz-Methoden

		#region Datenmanipulation
		/// <summary>
		/// Nimmt Datenänderungen vor bevor die Daten gespeichert werden
		/// </summary>
		/// <param name="pObjekt">Objekt in dem Datenänderungen vorgenommen werden</param>
		public void ObjektWirdGespeichert(IDatenObjekt pObjekt)
		{

			//Nichts
		}
		#endregion Datenmanipulation

		#region ObjektPrüfung

		/// <summary>
		/// Prüft objekteigene Regeln auf Fehler vor dem Speichern
		/// </summary>
		/// <param name="pObjekt"></param>
		public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
		{

		}

		/// <summary>
		/// Prüft objekteigene Regeln auf Fehler vor dem Löschen
		/// </summary>
		/// <param name="pObjekt"></param>
		public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
		{
			// Other object types pass through without a check.
			if (!(pObjekt is VisierungMitarbeiter)) return;

			//Rechteprüfung
			if (!mKontext.AngemeldeterBenutzer.ZugriffMitarbeiter.LöschenVisierung)
			{
				throw new MitarbeiterException(MitarbeiterException.ExDetail.KeineBerechtigungLöschenVisierung);
			}
		}
		#endregion ObjektPrüfung

		#region IZugriffsController

		/// <summary>
		/// Create, change, delete and save all demand full access to the sign-off area; reading
		/// needs anything above none.
		/// </summary>
		public bool Neu
		{
			get { return (mKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.MitarbeiterVisierung].Recht == BerechtigungsAdapter.Zugriffsrecht.VollStaendig); }
		}

		public bool Ändern
		{
			get { return (mKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.MitarbeiterVisierung].Recht == BerechtigungsAdapter.Zugriffsrecht.VollStaendig); }
		}

		public bool Löschen
		{
			get { return (mKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.MitarbeiterVisierung].Recht == BerechtigungsAdapter.Zugriffsrecht.VollStaendig); }
		}

		public bool Lesen
		{
			get { return (mKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.MitarbeiterVisierung].Recht != BerechtigungsAdapter.Zugriffsrecht.Keine); }
		}

		public bool Speichern
		{
			get { return (mKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.MitarbeiterVisierung].Recht == BerechtigungsAdapter.Zugriffsrecht.VollStaendig); }
		}

		#endregion IZugriffsController

		#endregion Instanz-Methoden

		#endregion Business-Methoden

		#region Comparer

		public class DefaultComparer : IComparer<VisierungMitarbeiter>
		{
			public int Compare(VisierungMitarbeiter x, VisierungMitarbeiter y)
			{
				// Per only; entries with the same date compare as equal.
				return x.Per.CompareTo(y.Per); //Nach Datum
			}
		}

		#endregion
  }
}
