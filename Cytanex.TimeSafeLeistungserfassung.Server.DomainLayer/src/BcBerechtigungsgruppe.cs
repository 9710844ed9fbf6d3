/*
 * Domain logic for authorisation groups. Static helpers fetch groups through the store's search
 * queries using filter criteria, sort them by designation, create new ones with the system's
 * default flags, and update or delete a group together with its employee list. An instance is
 * bound to a context and, optionally, to one group. It acts as a component hook at save and delete
 * time: it checks that the designation is present and unique, checks the delete right, and copies
 * group flags to members when the rights changed. It also answers access questions from the
 * logged-in user's permissions for two areas.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System;
using System.Collections.Generic;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
	public class BcBerechtigungsgruppe : IBcKomponente, IZugriffsController
		, IZugriffsControllerBerechtigungen
	{
		/// <summary>
		/// Group that Löschen checks. It is null when the single-argument constructor was used.
		/// </summary>
		private TAuthorisationGroup mBerechtigungsgruppe;
		private IKontext mKontext;

		public BcBerechtigungsgruppe(IKontext pKontext)
			: this(pKontext, null)
		{
		}

		public BcBerechtigungsgruppe(IKontext pKontext, TAuthorisationGroup pBerechtigungsgruppe)
		{
			mKontext = pKontext;
			mBerechtigungsgruppe = pBerechtigungsgruppe;
		}

		#region Access methods
		public static List<TAuthorisationGroup> Liefere(IKontext pKontext)
		{
			return(Liefere(pKontext, Filterkriterien.LeereListe));
		}

		public static List<TAuthorisationGroup> Liefere(IKontext pKontext, Filterkriterien pFilterkriterien)
		{
			// The search queries exist only on SpeicherEF6x, so the context's store must be of
			// that type for the as cast to yield a usable value.
			var wSpeicher = pKontext.Speicher as SpeicherEF6x;

			return(wSpeicher.Suchabfragen.SucheBerechtigungsgruppen(pFilterkriterien));
		}

		public class DefaultComparer : System.Collections.Generic.IComparer<TAuthorisationGroup>
		{
			public int Compare(TAuthorisationGroup x, TAuthorisationGroup y)
			{
				// Orders by designation with string.CompareTo, which is culture-sensitive.
				return(x.StrDesignation.CompareTo(y.StrDesignation));
			}
		}

		public static List<TAuthorisationGroup> Sortiere(List<TAuthorisationGroup> pBerechtigungsgruppen)
		{
			return(Sortiere(pBerechtigungsgruppen, null));
		}

		/// <summary>
		/// Sorts the given list in place and returns that same instance. A null comparer falls back
		/// to DefaultComparer.
		/// </summary>
		public static List<TAuthorisationGroup> Sortiere(List<TAuthorisationGroup> pBerechtigungsgruppen, IComparer<TAuthorisationGroup> pComparer)
		{
			IComparer<TAuthorisationGroup> wDefaultComparer;

			if(pComparer == null)
			{
				wDefaultComparer = new DefaultComparer();
			}
			else
			{
				wDefaultComparer = pComparer;
			}

			pBerechtigungsgruppen.Sort(wDefaultComparer);

			return(pBerechtigungsgruppen);
		}

		/// <summary>
		/// Any failure while adding the entity or assigning its flags is reported as a
		/// KeineVerbindung database exception.
		/// </summary>
		public static TAuthorisationGroup Erzeuge(IKontext pKontext)
		{
			try
			{
				TAuthorisationGroup pBerechtigungsgruppe = pKontext.Speicher.FügeHinzu<TAuthorisationGroup>();

				pBerechtigungsgruppe.Flags = pKontext.SystemEinstellungen.StandardBerechtigungsFlags;

				return(pBerechtigungsgruppe);
			}
			catch(Exception ex)
			{
				throw(new DatenbankException(DatenbankException.ExDetail.KeineVerbindung, ex));
			}
		}

		/// <summary>
		/// A null group is ignored. Otherwise the store's Aktualisiere runs on the group, then on
		/// its MitarbeiterListe navigation, then on the list and on each employee in it.
		/// </summary>
		public static void Aktualisiere(IKontext pKontext, TAuthorisationGroup pBerechtigungsgruppe)
		{
			if(pBerechtigungsgruppe == null)
			{
				return;
			}

			pKontext.Speicher.Aktualisiere(pBerechtigungsgruppe);
			pKontext.Speicher.Aktualisiere<TAuthorisationGroup, TEmployee>(pBerechtigungsgruppe, x => x.MitarbeiterListe);

			pKontext.Speicher.Aktualisiere(pBerechtigungsgruppe.MitarbeiterListe);
			foreach(var wMitarbeiter in pBerechtigungsgruppe.MitarbeiterListe)
			{
				pKontext.Speicher.Aktualisiere(wMitarbeiter);
			}
		}

		/// <summary>
		/// Order matters: the update runs first so the member list is loaded before the rule check.
		/// The rule check may throw a BerechtigungsgruppeException, which passes through unchanged.
		/// Each employee's group reference is then cleared and the list emptied before the group is
		/// removed. Any other error becomes a FehlerBeimLöschen database exception.
		/// </summary>
		public static void Lösche(IKontext pKontext, TAuthorisationGroup pBerechtigungsgruppe)
		{
			try
			{
				Aktualisiere(pKontext, pBerechtigungsgruppe);

				var wBcBerechtigungsgruppe = new BcBerechtigungsgruppe(pKontext);
				wBcBerechtigungsgruppe.PrüfeRegelnLöschen(pBerechtigungsgruppe);

				foreach(var wMitarbeiter in pBerechtigungsgruppe.MitarbeiterListe)
				{
					wMitarbeiter.TAuthorisationGroup = null;
				}
				pBerechtigungsgruppe.MitarbeiterListe.Clear();

				pKontext.Speicher.Entferne(pBerechtigungsgruppe);
			}
			catch(BerechtigungsgruppeException)
			{
				throw;
			}
			catch(Exception ex)
			{
				throw(new DatenbankException(DatenbankException.ExDetail.FehlerBeimLöschen, ex));
			}
		}

		#endregion

		#region IBcKomponente Members
		public void ObjektWirdGespeichert(IDatenObjekt pObjekt)
		{
			if((pObjekt is TAuthorisationGroup) == false)
			{
				return;
			}

			var wBerechtigungsgruppe = pObjekt as TAuthorisationGroup;

			// Members are touched only when StrRights is among the changed fields. For example, if
			// only the designation was edited, the employees keep their current Flags.
			if(mKontext.Speicher.WurdeGeändert(wBerechtigungsgruppe, MembersOf<TAuthorisationGroup>.GetName(x => x.StrRights)) == false)
			{
				return;
			}

			foreach(var wMitarbeiter in wBerechtigungsgruppe.MitarbeiterListe)
			{
				wMitarbeiter.Flags = wBerechtigungsgruppe.Flags;
			}
		}

		public void PrüfeRegelnSpeichern(IDatenObjekt pObjekt)
		{
			if((pObjekt is TAuthorisationGroup) == false)
			{
				return;
			}

			var wBerechtigungsgruppe = pObjekt as TAuthorisationGroup;

			// A null or empty designation is rejected before the uniqueness lookup.
			if(string.IsNullOrEmpty(wBerechtigungsgruppe.StrDesignation))
			{
				throw(new BerechtigungsgruppeException(BerechtigungsgruppeException.ExDetail.KeineBezeichnung));
			}

			if(IstBezeichnungEindeutig(mKontext, wBerechtigungsgruppe) == false)
			{
				throw(new BerechtigungsgruppeException(BerechtigungsgruppeException.ExDetail.DoppelteBezeichnung));
			}
		}

		/// <summary>
		/// A null group or an empty designation counts as unique. For a stored group, its own ID is
		/// excluded from the search. For example, saving stored group 5 named "Admin" excludes ID
		/// 5, so it only conflicts with another group of that name.
		/// </summary>
		public static bool IstBezeichnungEindeutig(IKontext pKontext, TAuthorisationGroup pBerechtigungsgruppe)
		{
			if(pBerechtigungsgruppe == null || string.IsNullOrEmpty(pBerechtigungsgruppe.StrDesignation))
			{
				return(true);
			}

			Filterkriterien wFilterkriterien = Filterkriterien.LeereListe;
			wFilterkriterien.FügeHinzu(FilterkriteriumArt.BezeichnungZumSuchen, pBerechtigungsgruppe.StrDesignation);
			if(pKontext.Speicher.IstNeu(pBerechtigungsgruppe) == false)
			{
				wFilterkriterien.FügeHinzu(FilterkriteriumArt.AusgenommenBerechtigungsgruppe, pBerechtigungsgruppe.ID);
			}

			return(Liefere(pKontext, wFilterkriterien).Count == 0);
		}

		public void PrüfeRegelnLöschen(IDatenObjekt pObjekt)
		{
			if((pObjekt is TAuthorisationGroup) == false)
			{
				return;
			}

			// Deleting needs the user's delete right for authorisation groups. Its absence is
			// reported with the GruppenrechtekennzeichnerNichtDefiniert detail.
			if(mKontext.AngemeldeterBenutzer.ZugriffBerechtigungsgruppen.Löschen == false)
			{
				throw(new BerechtigungsgruppeException(BerechtigungsgruppeException.ExDetail.GruppenrechtekennzeichnerNichtDefiniert));
			}
		}

		#endregion

		#region IZugriffsController Members
		public bool Neu
		{
			get
			{
				// True when the user has Bearbeiten in either the group-employee area or the group
				// area.
				return(mKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.BerechtigungsgruppeMitarbeiter].Recht == BerechtigungsAdapter.Zugriffsrecht.Bearbeiten
					|| mKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.Berechtigungsgruppe].Recht == BerechtigungsAdapter.Zugriffsrecht.Bearbeiten);
			}
		}

		public bool Ändern
		{
			get
			{
				return(Neu);
			}
		}

		public bool Speichern
		{
			get
			{
				// Ändern and ÄndernBerechtigungen both resolve to Neu, so Speichern equals Neu as
				// well.
				return(Ändern || ÄndernBerechtigungen);
			}
		}

		public bool Löschen
		{
			get
			{
				// A group not yet stored cannot be deleted, whatever the user's rights.
				if(mKontext.Speicher.IstNeu(mBerechtigungsgruppe))
				{
					return(false);
				}

				return(Neu);
			}
		}

		public bool Lesen
		{
			get
			{
				// True when either area grants any right other than Nichts, so read-only access in
				// one area is enough.
				return(mKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.BerechtigungsgruppeMitarbeiter].Recht != BerechtigungsAdapter.Zugriffsrecht.Nichts
					|| mKontext.AngemeldeterBenutzer.Berechtigungen[BerechtigungsAdapter.Bereich.Berechtigungsgruppe].Recht != BerechtigungsAdapter.Zugriffsrecht.Nichts);
			}
		}

		public bool ÄndernBerechtigungen
		{
			get
			{
				return(Ändern);
			}
		}
		#endregion
	}
}
