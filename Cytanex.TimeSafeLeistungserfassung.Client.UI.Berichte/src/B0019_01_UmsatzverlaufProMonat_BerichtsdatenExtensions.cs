/*
 * Collapses rows of a monthly revenue report into one summed row per group and puts the grouped
 * rows in order. Each list-based Gruppiere overload builds a lookup on one dimension and walks the
 * caller's list of values for it. It sums the matching rows with Summiere, so every listed value
 * gets a row even when no data matches it. Several overloads then append one extra row for data
 * with no value in that dimension, with SortierIndex set to 2. GruppiereNachKunde and
 * GruppiereNachProjekt use only the keys that occur in the data, and Sortiere orders the results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using SoI = Cytanex.TimeSafeLeistungserfassung.Daten.BerichtSortierung.Konstanten;
using ITsl = Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	public static class B0019_01_UmsatzverlaufProMonat_BerichtsdatenExtensions
	{
		/// <summary>
		/// Output follows the order of pMitarbeiterListe. Rows whose employee is null or not in the
		/// list are not counted in any result, because no catch-all row is added here.
		/// </summary>
		public static IEnumerable<B0019_01_UmsatzverlaufProMonat.Berichtsdaten> Gruppiere(this IEnumerable<B0019_01_UmsatzverlaufProMonat.Berichtsdaten> pBerichtsdaten, List<TEmployee> pMitarbeiterListe)
		{
			// The lookup enumerates the input once and matches keys by the default equality of
			// TEmployee, so list entries must be equal to the objects held in the rows.
			var gruppenMitarbeiter = pBerichtsdaten.ToLookup(p => p.Mitarbeiter);
			var ergebnisse = new List<B0019_01_UmsatzverlaufProMonat.Berichtsdaten>();

			foreach (var mitarbeiter in pMitarbeiterListe)
			{
				// A key missing from the lookup gives an empty sequence, so Summiere returns a row
				// with no month filled in.
				var ergebnis = gruppenMitarbeiter[mitarbeiter].Summiere();
				// Summiere creates a new row that carries only monthly values, so the group's
				// dimension value must be set on it afterwards.
				ergebnis.Mitarbeiter = mitarbeiter;

				ergebnisse.Add(ergebnis);
			}

			return ergebnisse;
		}

		public static IEnumerable<B0019_01_UmsatzverlaufProMonat.Berichtsdaten> Gruppiere(this IEnumerable<B0019_01_UmsatzverlaufProMonat.Berichtsdaten> pBerichtsdaten, List<TDepartment> pOrganisationseinheiten)
		{
			var gruppenOrganisationseinheiten = pBerichtsdaten.ToLookup(p => p.Organisationseinheit);
			var ergebnisse = new List<B0019_01_UmsatzverlaufProMonat.Berichtsdaten>();

			foreach (var organisationseinheit in pOrganisationseinheiten)
			{
				var ergebnis = gruppenOrganisationseinheiten[organisationseinheit].Summiere();
				ergebnis.Organisationseinheit = organisationseinheit;

				ergebnisse.Add(ergebnis);
			}

			// Rows without an organisational unit are collected into one trailing row here, so
			// their revenue is not dropped from the report.
			if (gruppenOrganisationseinheiten.Any(x => null == x.Key))
			{
				var organisationseinheitenNull = gruppenOrganisationseinheiten[null].Summiere();
				organisationseinheitenNull.Organisationseinheit = null;
				// Sortiere compares SortierIndex right after GruppierungIndex, so this value
				// decides where the catch-all row lands within its group.
				organisationseinheitenNull.SortierIndex = 2;
				ergebnisse.Add(organisationseinheitenNull);
			}

			return ergebnisse;
		}

		public static IEnumerable<B0019_01_UmsatzverlaufProMonat.Berichtsdaten> Gruppiere(this IEnumerable<B0019_01_UmsatzverlaufProMonat.Berichtsdaten> pBerichtsdaten, List<TCostCenter> pKostenstellen)
		{
			var gruppenKostenstellen = pBerichtsdaten.ToLookup(p => p.Kostenstelle);
			var ergebnisse = new List<B0019_01_UmsatzverlaufProMonat.Berichtsdaten>();

			foreach (var kostenstelle in pKostenstellen)
			{
				var ergebnis = gruppenKostenstellen[kostenstelle].Summiere();
				ergebnis.Kostenstelle = kostenstelle;

				ergebnisse.Add(ergebnis);
			}

			if (gruppenKostenstellen.Any(x => null == x.Key))
			{
				var kostenstellenNull = gruppenKostenstellen[null].Summiere();
				kostenstellenNull.Kostenstelle = null;
				kostenstellenNull.SortierIndex = 2;
				ergebnisse.Add(kostenstellenNull);
			}

			return ergebnisse;
		}

		public static IEnumerable<B0019_01_UmsatzverlaufProMonat.Berichtsdaten> GruppiereNachKunde(this IEnumerable<B0019_01_UmsatzverlaufProMonat.Berichtsdaten> pBerichtsdaten)
		{
			// Groupings come out in the order in which each customer first appears in the input.
			// Rows with a null customer form an ordinary group here, without SortierIndex being
			// set.
			var gruppen = pBerichtsdaten.ToLookup(p => p.Kunde);
			var ergebnisse = new List<B0019_01_UmsatzverlaufProMonat.Berichtsdaten>();

			foreach (var gruppe in gruppen)
			{
				var ergebnis = gruppe.Summiere();
				ergebnis.Kunde = gruppe.Key;

				ergebnisse.Add(ergebnis);
			}

			return ergebnisse;
		}

		public static IEnumerable<B0019_01_UmsatzverlaufProMonat.Berichtsdaten> GruppiereNachProjekt(this IEnumerable<B0019_01_UmsatzverlaufProMonat.Berichtsdaten> pBerichtsdaten)
		{
			// The same key-driven grouping as for customers, applied to projects; a null project
			// also forms a normal group.
			var gruppen = pBerichtsdaten.ToLookup(p => p.Projekt);
			var ergebnisse = new List<B0019_01_UmsatzverlaufProMonat.Berichtsdaten>();

			foreach (var gruppe in gruppen)
			{
				var ergebnis = gruppe.Summiere();
				ergebnis.Projekt = gruppe.Key;

				ergebnisse.Add(ergebnis);
			}

			return ergebnisse;
		}

		public static IEnumerable<B0019_01_UmsatzverlaufProMonat.Berichtsdaten> Gruppiere(this IEnumerable<B0019_01_UmsatzverlaufProMonat.Berichtsdaten> pBerichtsdaten, List<TCostUnit> pKostenträger)
		{
			var gruppenKostenträger = pBerichtsdaten.ToLookup(p => p.Kostenträger);
			var ergebnisse = new List<B0019_01_UmsatzverlaufProMonat.Berichtsdaten>();

			foreach (var kostenträger in pKostenträger)
			{
				var ergebnis = gruppenKostenträger[kostenträger].Summiere();
				ergebnis.Kostenträger = kostenträger;

				ergebnisse.Add(ergebnis);
			}

			if (gruppenKostenträger.Any(x => null == x.Key))
			{
				var kostenträgerNull = gruppenKostenträger[null].Summiere();
				kostenträgerNull.Kostenträger = null;
				kostenträgerNull.SortierIndex = 2;
				ergebnisse.Add(kostenträgerNull);
			}

			return ergebnisse;
		}

		public static IEnumerable<B0019_01_UmsatzverlaufProMonat.Berichtsdaten> Gruppiere(this IEnumerable<B0019_01_UmsatzverlaufProMonat.Berichtsdaten> pBerichtsdaten, List<TProjectType> pProjekttypen)
		{
			var gruppenProjekttypen = pBerichtsdaten.ToLookup(p => p.Projekttyp);
			var ergebnisse = new List<B0019_01_UmsatzverlaufProMonat.Berichtsdaten>();

			foreach (var projekttyp in pProjekttypen)
			{
				var ergebnis = gruppenProjekttypen[projekttyp].Summiere();
				ergebnis.Projekttyp = projekttyp;

				ergebnisse.Add(ergebnis);
			}

			if (gruppenProjekttypen.Any(x => null == x.Key))
			{
				var projekttypenNull = gruppenProjekttypen[null].Summiere();
				projekttypenNull.Projekttyp = null;
				projekttypenNull.SortierIndex = 2;
				ergebnisse.Add(projekttypenNull);
			}

			return ergebnisse;
		}

		public static IEnumerable<B0019_01_UmsatzverlaufProMonat.Berichtsdaten> Gruppiere(this IEnumerable<B0019_01_UmsatzverlaufProMonat.Berichtsdaten> pBerichtsdaten, List<TContact> pVermittlerListe)
		{
			var gruppenVermittler = pBerichtsdaten.ToLookup(p => p.Vermittler);
			var ergebnisse = new List<B0019_01_UmsatzverlaufProMonat.Berichtsdaten>();

			foreach (var vermittler in pVermittlerListe)
			{
				var ergebnis = gruppenVermittler[vermittler].Summiere();
				ergebnis.Vermittler = vermittler;

				ergebnisse.Add(ergebnis);
			}

			if (gruppenVermittler.Any(x => null == x.Key))
			{
				var vermittlerNull = gruppenVermittler[null].Summiere();
				vermittlerNull.Vermittler = null;
				vermittlerNull.SortierIndex = 2;
				ergebnisse.Add(vermittlerNull);
			}

			return ergebnisse;
		}

		/// <summary>
		/// As with employees, rows whose revenue account is null or missing from the list are
		/// dropped, because no catch-all row is added.
		/// </summary>
		public static IEnumerable<B0019_01_UmsatzverlaufProMonat.Berichtsdaten> Gruppiere(this IEnumerable<B0019_01_UmsatzverlaufProMonat.Berichtsdaten> pBerichtsdaten, List<TMasterAccount> pErtragskontoListe)
		{
			var gruppenErtragskonto = pBerichtsdaten.ToLookup(p => p.Ertragskonto);
			var ergebnisse = new List<B0019_01_UmsatzverlaufProMonat.Berichtsdaten>();

			foreach (var ertragskonto in pErtragskontoListe)
			{
				var ergebnis = gruppenErtragskonto[ertragskonto].Summiere();
				ergebnis.Ertragskonto = ertragskonto;

				ergebnisse.Add(ergebnis);
			}

			return ergebnisse;
		}

		/// <summary>
		/// Produces a new row whose twelve monthly Umsatz values (indices 0 to 11) are the sums
		/// over the input. The sequence is enumerated again for each month.
		/// </summary>
		public static B0019_01_UmsatzverlaufProMonat.Berichtsdaten Summiere(this IEnumerable<B0019_01_UmsatzverlaufProMonat.Berichtsdaten> pBerichtsdaten)
		{
			const int anzahlMonate = 12;

			var ergebnis = new B0019_01_UmsatzverlaufProMonat.Berichtsdaten();
			for (int monat = 0; monat < anzahlMonate; ++monat)
			{
				// Summing nullable values skips nulls but returns 0 when all of them are null. The
				// Any check therefore leaves a month unset instead of showing 0. For example,
				// inputs 100, null and 50 give 150, while null, null leaves the month empty.
				if (pBerichtsdaten.Any(x => x[monat].Umsatz.HasValue))
					ergebnis[monat].Umsatz = pBerichtsdaten.Sum(x => x[monat].Umsatz);
			}

			return ergebnis;
		}

		/// <summary>
		/// Returns a deferred OrderBy chain, so sorting runs only when the result is enumerated.
		/// Both modes sort first by GruppierungIndex and then by SortierIndex, which keeps
		/// catch-all rows in place relative to the others.
		/// </summary>
		public static IEnumerable<B0019_01_UmsatzverlaufProMonat.Berichtsdaten> Sortiere(this IEnumerable<B0019_01_UmsatzverlaufProMonat.Berichtsdaten> pBerichtsdaten, SoI pSortierung)
		{
			switch (pSortierung)
			{
				case SoI.SortierungNachZahl:
					return pBerichtsdaten.OrderBy(x => x.GruppierungIndex).ThenBy(x => x.SortierIndex).ThenBy(x => x.GruppierungBezeichner);

				case SoI.SortierungNachUmsatz:
					// Within equal indices, the highest Jahresumsatz comes first, and equal totals
					// fall back to the group label.
					return pBerichtsdaten.OrderBy(x => x.GruppierungIndex).ThenBy(x => x.SortierIndex).ThenByDescending(x => x.Jahresumsatz).ThenBy(x => x.GruppierungBezeichner);

				default:
					// Any other sort constant fails immediately, even if the caller never
					// enumerates the result.
					throw new NotSupportedException(string.Format("Die Sortierung '{0}' wird nicht unterstützt", pSortierung));
			}
		}
	}
}
