/*
 * Converts a list of service entries into one master currency, puts them into groups by a chosen
 * combination of keys, adds up each group's quantities, costs, expense and net revenue, and orders
 * the groups for a report. GruppiereUndSummiere calls Umrechnen first, so every sum is taken over
 * already converted Leistung objects, and only then picks the grouping in its switch. Every
 * grouping key also contains ArtDerLeistung, so entries of different kinds of service never end up
 * in the same group. Sortiere is a separate step that takes an already grouped list and the same
 * grouping value. The class keeps no state of its own.
 */
using System.Collections.Generic;
using System.Linq;

using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	public static class Leistungen
	{
		#region GruppiereUndSummiere(...)
		/// <summary>
		/// Shortcut overload that takes the context, the master currency from the context's
		/// SystemEinstellungen and the currency converter from the decorator. pDecorator, its
		/// Kontext and SystemEinstellungen are dereferenced, so none of them may be null.
		/// </summary>
		public static IList<LeistungGruppiert> GruppiereUndSummiere(IList<ILeistung> pLeistungen, LeistungGruppiert.GruppiertUndSummiertNach pGruppiertUndSummiertNach, BerichtDecorator pDecorator)
		{
			return GruppiereUndSummiere(pDecorator.Kontext, pLeistungen, pGruppiertUndSummiertNach, pDecorator.Kontext.SystemEinstellungen.Stammwährung, pDecorator.Währungsrechner);
		}

		/// <summary>
		/// Returns a new list with one LeistungGruppiert per distinct key, and an empty input list
		/// gives an empty result. pGruppiertUndSummiertNach must be one of the values handled
		/// below: for any other value gruppen stays null, and ToList then throws
		/// ArgumentNullException.
		/// </summary>
		public static IList<LeistungGruppiert> GruppiereUndSummiere(IKontext pKontext, IList<ILeistung> pLeistungen, LeistungGruppiert.GruppiertUndSummiertNach pGruppiertUndSummiertNach, TMasterCurrency pStammwährung, IWährungsrechner pWährungsrechner)
		{
			// The conversion has to run before grouping, because the summed fields are read from
			// the converted Leistung objects, so each Sum adds amounts that are already in
			// pStammwährung.
			IList<Leistung> umgerechneteLeistungen = Umrechnen(pKontext, pLeistungen, pStammwährung, pWährungsrechner);

			IEnumerable<LeistungGruppiert> gruppen = null;
			// Each case groups by an anonymous type, whose equality compares every member by
			// value. For example, two entries for employee A of kind X and one for A of kind Y
			// give two groups under Mitarbeiter. GroupBy keeps the groups in the order their keys
			// first appear.
			switch (pGruppiertUndSummiertNach)
			{
				case LeistungGruppiert.GruppiertUndSummiertNach.Art:
					gruppen = umgerechneteLeistungen.GroupBy(lDatensatz => new
					{
						Art = lDatensatz.Art,
						ArtDerLeistung = lDatensatz.ArtDerLeistung
					}).Select(lGruppe => new LeistungGruppiert(
						lGruppe.Key.Art,
						lGruppe.Sum(l => l.Menge),
						lGruppe.Sum(l => l.MengeVerrechenbar),
						lGruppe.Sum(l => l.InterneKostenProLeistung),
						lGruppe.Sum(l => l.ExterneKostenProLeistung),
						lGruppe.Sum(l => l.Aufwand),
						lGruppe.Sum(l => l.ErtragNetto),
						lGruppe.Key.ArtDerLeistung
					));
					break;
				case LeistungGruppiert.GruppiertUndSummiertNach.Datum:
					// Datum.Date drops the time of day, so entries at 08:00 and at 14:30 on the
					// same day fall into one group.
					gruppen = umgerechneteLeistungen.GroupBy(lDatensatz => new
					{
						Date = lDatensatz.Datum.Date,
						ArtDerLeistung = lDatensatz.ArtDerLeistung
					}).Select(lGruppe => new LeistungGruppiert(
						lGruppe.Key.Date,
						lGruppe.Sum(l => l.Menge),
						lGruppe.Sum(l => l.MengeVerrechenbar),
						lGruppe.Sum(l => l.InterneKostenProLeistung),
						lGruppe.Sum(l => l.ExterneKostenProLeistung),
						lGruppe.Sum(l => l.Aufwand),
						lGruppe.Sum(l => l.ErtragNetto),
						lGruppe.Key.ArtDerLeistung
					));
					break;
				case LeistungGruppiert.GruppiertUndSummiertNach.Mitarbeiter:
					gruppen = umgerechneteLeistungen.GroupBy(lDatensatz => new
					{
						Mitarbeiter = lDatensatz.Mitarbeiter,
						ArtDerLeistung = lDatensatz.ArtDerLeistung
					}).Select(lGruppe => new LeistungGruppiert(
						lGruppe.Key.Mitarbeiter,
						lGruppe.Sum(l => l.Menge),
						lGruppe.Sum(l => l.MengeVerrechenbar),
						lGruppe.Sum(l => l.InterneKostenProLeistung),
						lGruppe.Sum(l => l.ExterneKostenProLeistung),
						lGruppe.Sum(l => l.Aufwand),
						lGruppe.Sum(l => l.ErtragNetto),
						lGruppe.Key.ArtDerLeistung
						));
					break;
				case LeistungGruppiert.GruppiertUndSummiertNach.Tätigkeit:
					gruppen = umgerechneteLeistungen.GroupBy(lDatensatz => new
					{
						Tätigkeit = lDatensatz.Tätigkeit,
						ArtDerLeistung = lDatensatz.ArtDerLeistung
					}).Select(lGruppe => new LeistungGruppiert(
						lGruppe.Key.Tätigkeit,
						lGruppe.Sum(l => l.Menge),
						lGruppe.Sum(l => l.MengeVerrechenbar),
						lGruppe.Sum(l => l.InterneKostenProLeistung),
						lGruppe.Sum(l => l.ExterneKostenProLeistung),
						lGruppe.Sum(l => l.Aufwand),
						lGruppe.Sum(l => l.ErtragNetto),
						lGruppe.Key.ArtDerLeistung
						));
					break;
				case LeistungGruppiert.GruppiertUndSummiertNach.MitarbeiterTätigkeit:
					gruppen = umgerechneteLeistungen.GroupBy(lDatensatz => new
					{
						Mitarbeiter = lDatensatz.Mitarbeiter,
						Tätigkeit = lDatensatz.Tätigkeit,
						ArtDerLeistung = lDatensatz.ArtDerLeistung
					}).Select(lGruppe => new LeistungGruppiert(
						lGruppe.Key.Mitarbeiter,
						lGruppe.Key.Tätigkeit,
						lGruppe.Sum(l => l.Menge),
						lGruppe.Sum(l => l.MengeVerrechenbar),
						lGruppe.Sum(l => l.InterneKostenProLeistung),
						lGruppe.Sum(l => l.ExterneKostenProLeistung),
						lGruppe.Sum(l => l.Aufwand),
						lGruppe.Sum(l => l.ErtragNetto),
						lGruppe.Key.ArtDerLeistung
						));
					break;
				case LeistungGruppiert.GruppiertUndSummiertNach.MitarbeiterTätigkeitsbezeichnung:
					// The key is the name string from Tätigkeit.Struktur(), so two different
					// activities whose BezeichnungMitGruppen strings are equal are summed
					// together. Tätigkeit must not be null here.
					gruppen = umgerechneteLeistungen.GroupBy(lDatensatz => new
					{
						Mitarbeiter = lDatensatz.Mitarbeiter,
						BezeichnungMitGruppen = lDatensatz.Tätigkeit.Struktur().BezeichnungMitGruppen,
						ArtDerLeistung = lDatensatz.ArtDerLeistung,
					}).Select(lGruppe => new LeistungGruppiert(
						lGruppe.Key.Mitarbeiter,
						lGruppe.Key.BezeichnungMitGruppen,
						lGruppe.Sum(l => l.Menge),
						lGruppe.Sum(l => l.MengeVerrechenbar),
						lGruppe.Sum(l => l.InterneKostenProLeistung),
						lGruppe.Sum(l => l.ExterneKostenProLeistung),
						lGruppe.Sum(l => l.Aufwand),
						lGruppe.Sum(l => l.ErtragNetto),
						lGruppe.Key.ArtDerLeistung
						));
					break;
				case LeistungGruppiert.GruppiertUndSummiertNach.TätigkeitMitarbeiter:
					gruppen = umgerechneteLeistungen.GroupBy(lDatensatz => new
					{
						Tätigkeit = lDatensatz.Tätigkeit,
						Mitarbeiter = lDatensatz.Mitarbeiter,
						ArtDerLeistung = lDatensatz.ArtDerLeistung
					}).Select(lGruppe => new LeistungGruppiert(
						lGruppe.Key.Tätigkeit,
						lGruppe.Key.Mitarbeiter,
						lGruppe.Sum(l => l.Menge),
						lGruppe.Sum(l => l.MengeVerrechenbar),
						lGruppe.Sum(l => l.InterneKostenProLeistung),
						lGruppe.Sum(l => l.ExterneKostenProLeistung),
						lGruppe.Sum(l => l.Aufwand),
						lGruppe.Sum(l => l.ErtragNetto),
						lGruppe.Key.ArtDerLeistung
						));
					break;
				case LeistungGruppiert.GruppiertUndSummiertNach.TätigkeitsbezeichnungMitarbeiter:
					// Same name-based key as in MitarbeiterTätigkeitsbezeichnung, here with the
					// name first and the employee second.
					gruppen = umgerechneteLeistungen.GroupBy(lDatensatz => new
					{
						BezeichnungMitGruppen = lDatensatz.Tätigkeit.Struktur().BezeichnungMitGruppen,
						Mitarbeiter = lDatensatz.Mitarbeiter,
						ArtDerLeistung = lDatensatz.ArtDerLeistung
					}).Select(lGruppe => new LeistungGruppiert(
						lGruppe.Key.BezeichnungMitGruppen,
						lGruppe.Key.Mitarbeiter,
						lGruppe.Sum(l => l.Menge),
						lGruppe.Sum(l => l.MengeVerrechenbar),
						lGruppe.Sum(l => l.InterneKostenProLeistung),
						lGruppe.Sum(l => l.ExterneKostenProLeistung),
						lGruppe.Sum(l => l.Aufwand),
						lGruppe.Sum(l => l.ErtragNetto),
						lGruppe.Key.ArtDerLeistung
						));
					break;
				case LeistungGruppiert.GruppiertUndSummiertNach.TätigkeitsbezeichnungProjekt:
					// Combines the name-based activity key with Projekt, so equal activity names
					// within one project are merged.
					gruppen = umgerechneteLeistungen.GroupBy(lDatensatz => new
					{
						BezeichnungMitGruppen = lDatensatz.Tätigkeit.Struktur().BezeichnungMitGruppen,
						Projekt = lDatensatz.Projekt,
						ArtDerLeistung = lDatensatz.ArtDerLeistung
					}).Select(lGruppe => new LeistungGruppiert(
						lGruppe.Key.BezeichnungMitGruppen,
						lGruppe.Key.Projekt,
						lGruppe.Sum(l => l.Menge),
						lGruppe.Sum(l => l.MengeVerrechenbar),
						lGruppe.Sum(l => l.InterneKostenProLeistung),
						lGruppe.Sum(l => l.ExterneKostenProLeistung),
						lGruppe.Sum(l => l.Aufwand),
						lGruppe.Sum(l => l.ErtragNetto),
						lGruppe.Key.ArtDerLeistung
						));
					break;
				case LeistungGruppiert.GruppiertUndSummiertNach.ProjektMitarbeiter:
					gruppen = umgerechneteLeistungen.GroupBy(lDatensatz => new
					{
						Projekt = lDatensatz.Projekt,
						Mitarbeiter = lDatensatz.Mitarbeiter,
						ArtDerLeistung = lDatensatz.ArtDerLeistung
					}).Select(lGruppe => new LeistungGruppiert(
						lGruppe.Key.Projekt,
						lGruppe.Key.Mitarbeiter,
						lGruppe.Sum(l => l.Menge),
						lGruppe.Sum(l => l.MengeVerrechenbar),
						lGruppe.Sum(l => l.InterneKostenProLeistung),
						lGruppe.Sum(l => l.ExterneKostenProLeistung),
						lGruppe.Sum(l => l.Aufwand),
						lGruppe.Sum(l => l.ErtragNetto),
						lGruppe.Key.ArtDerLeistung
						));
					break;
				case LeistungGruppiert.GruppiertUndSummiertNach.Projektgruppe:
					// Groups by the entry's VaterStruktur rather than its own Struktur, so entries
					// under different child structures with the same parent are added together.
					gruppen = umgerechneteLeistungen.GroupBy(lDatensatz => new
					{
						VaterStruktur = lDatensatz.VaterStruktur,
						ArtDerLeistung = lDatensatz.ArtDerLeistung
					}).Select(lGruppe => new LeistungGruppiert(
						lGruppe.Key.VaterStruktur,
						lGruppe.Sum(l => l.Menge),
						lGruppe.Sum(l => l.MengeVerrechenbar),
						lGruppe.Sum(l => l.InterneKostenProLeistung),
						lGruppe.Sum(l => l.ExterneKostenProLeistung),
						lGruppe.Sum(l => l.Aufwand),
						lGruppe.Sum(l => l.ErtragNetto),
						lGruppe.Key.ArtDerLeistung
						));
					break;
				// This groups by the entry's Struktur, while Projektgruppe and
				// ProjektgruppeMitarbeiter group by VaterStruktur.
				case LeistungGruppiert.GruppiertUndSummiertNach.ProjektgruppeTätigkeit:
					gruppen = umgerechneteLeistungen.GroupBy(lDatensatz => new
					{
						Struktur = lDatensatz.Struktur,
						Tätigkeit = lDatensatz.Tätigkeit,
						ArtDerLeistung = lDatensatz.ArtDerLeistung
					}).Select(lGruppe => new LeistungGruppiert(
						lGruppe.Key.Struktur,
						lGruppe.Key.Tätigkeit,
						lGruppe.Sum(l => l.Menge),
						lGruppe.Sum(l => l.MengeVerrechenbar),
						lGruppe.Sum(l => l.InterneKostenProLeistung),
						lGruppe.Sum(l => l.ExterneKostenProLeistung),
						lGruppe.Sum(l => l.Aufwand),
						lGruppe.Sum(l => l.ErtragNetto),
						lGruppe.Key.ArtDerLeistung
						));
					break;
				case LeistungGruppiert.GruppiertUndSummiertNach.ProjektgruppeMitarbeiter:
					gruppen = umgerechneteLeistungen.GroupBy(lDatensatz => new
					{
						VaterStruktur = lDatensatz.VaterStruktur,
						Mitarbeiter = lDatensatz.Mitarbeiter,
						ArtDerLeistung = lDatensatz.ArtDerLeistung
					}).Select(lGruppe => new LeistungGruppiert(
						lGruppe.Key.VaterStruktur,
						lGruppe.Key.Mitarbeiter,
						lGruppe.Sum(l => l.Menge),
						lGruppe.Sum(l => l.MengeVerrechenbar),
						lGruppe.Sum(l => l.InterneKostenProLeistung),
						lGruppe.Sum(l => l.ExterneKostenProLeistung),
						lGruppe.Sum(l => l.Aufwand),
						lGruppe.Sum(l => l.ErtragNetto),
						lGruppe.Key.ArtDerLeistung
						));
					break;
			}
			// GroupBy and Select are deferred, so the grouping, the Struktur() calls and all the
			// Sum lambdas run only here, when ToList builds the list.
			return gruppen.ToList();
		}
		#endregion

		#region Sortiere(...)
		/// <summary>
		/// For the handled cases, returns a new sorted list. OrderBy and ThenBy are stable, so
		/// groups whose keys tie keep the order they had after grouping. Each case reads only the
		/// properties named in its sort keys, such as Mitarbeiter or Tätigkeit, and a null there
		/// throws.
		/// </summary>
		public static IList<LeistungGruppiert> Sortiere(IList<LeistungGruppiert> pLeistungen, LeistungGruppiert.GruppiertUndSummiertNach pGruppiertUndSummiertNach)
		{
			switch (pGruppiertUndSummiertNach)
			{
				case LeistungGruppiert.GruppiertUndSummiertNach.Art:
					return pLeistungen.OrderBy(lEintrag => lEintrag.Art).ToList();
				case LeistungGruppiert.GruppiertUndSummiertNach.Datum:
					// Orders by day, and then by Art within the same day.
					return pLeistungen.OrderBy(lEintrag => lEintrag.Datum).ThenBy(lEintrag => lEintrag.Art).ToList();
				case LeistungGruppiert.GruppiertUndSummiertNach.Mitarbeiter:
					// Sorts by last name and then by first name, so two employees with the same
					// last name are ordered by their first names.
					return pLeistungen.OrderBy(lEintrag => lEintrag.Mitarbeiter.StrLastName).ThenBy(lEintrag => lEintrag.Mitarbeiter.StrFirstName).ThenBy(lEintrag => lEintrag.Art).ToList();
				case LeistungGruppiert.GruppiertUndSummiertNach.Tätigkeit:
					// Sorts first by the Ebene of the activity's Struktur(), then by _LSortIndex
					// within the same Ebene, and only then by Art.
					return pLeistungen.OrderBy(lEintrag => lEintrag.Tätigkeit.Struktur().Ebene).ThenBy(lEintrag => lEintrag.Tätigkeit._LSortIndex).ThenBy(lEintrag => lEintrag.Art).ToList();
				case LeistungGruppiert.GruppiertUndSummiertNach.MitarbeiterTätigkeit:
					return pLeistungen.OrderBy(lEintrag => lEintrag.Mitarbeiter.StrLastName).ThenBy(lEintrag => lEintrag.Mitarbeiter.StrFirstName).ThenBy(lEintrag => lEintrag.Tätigkeit.Struktur().Ebene).ThenBy(lEintrag => lEintrag.Tätigkeit._LSortIndex).ThenBy(lEintrag => lEintrag.Art).ToList();
				case LeistungGruppiert.GruppiertUndSummiertNach.MitarbeiterTätigkeitsbezeichnung:
					// The activity name is not a sort key here, so within one employee and Art the
					// groups keep the order they had after grouping.
					return pLeistungen.OrderBy(lEintrag => lEintrag.Mitarbeiter.StrLastName).ThenBy(lEintrag => lEintrag.Mitarbeiter.StrFirstName).ThenBy(lEintrag => lEintrag.Art).ToList();
				case LeistungGruppiert.GruppiertUndSummiertNach.TätigkeitMitarbeiter:
					return pLeistungen.OrderBy(lEintrag => lEintrag.Tätigkeit.Struktur().Ebene).ThenBy(lEintrag => lEintrag.Tätigkeit._LSortIndex).ThenBy(lEintrag => lEintrag.Mitarbeiter.StrLastName).ThenBy(lEintrag => lEintrag.Mitarbeiter.StrFirstName).ThenBy(lEintrag => lEintrag.Art).ToList();
				case LeistungGruppiert.GruppiertUndSummiertNach.TätigkeitsbezeichnungMitarbeiter:
					// There is no Art tie-break here, unlike the other multi-key cases, so groups
					// that differ only in ArtDerLeistung stay in their grouping order.
					return pLeistungen.OrderBy(lEintrag => lEintrag.Tätigkeitsbezeichnung).ThenBy(lEintrag => lEintrag.Mitarbeiter.StrLastName).ThenBy(lEintrag => lEintrag.Mitarbeiter.StrFirstName).ToList();
				case LeistungGruppiert.GruppiertUndSummiertNach.TätigkeitsbezeichnungProjekt:
					// Reads the project name through Struktur.Projekt, so Struktur and its Projekt
					// must be set on every group.
					return pLeistungen.OrderBy(lEintrag => lEintrag.Tätigkeitsbezeichnung).ThenBy(lEintrag => lEintrag.Struktur.Projekt.NameMitOptProjektNummer).ToList();
				case LeistungGruppiert.GruppiertUndSummiertNach.ProjektMitarbeiter:
					return pLeistungen.OrderBy(lEintrag => lEintrag.Struktur.Projekt.NameMitOptProjektNummer).ThenBy(lEintrag => lEintrag.Mitarbeiter.StrLastName).ThenBy(lEintrag => lEintrag.Mitarbeiter.StrFirstName).ToList();
				case LeistungGruppiert.GruppiertUndSummiertNach.Projektgruppe:
				case LeistungGruppiert.GruppiertUndSummiertNach.ProjektgruppeTätigkeit:
				case LeistungGruppiert.GruppiertUndSummiertNach.ProjektgruppeMitarbeiter:
					// The project group cases and any unhandled value return the same list
					// instance unchanged, not a copy.
					return pLeistungen;
				default:
					return pLeistungen;
			}
		}
		#endregion

		#region Umrechnen(...)
		/// <summary>
		/// Builds one new Leistung per input entry, in input order, and gives each one the context,
		/// the master currency and the converter for its conversion. An empty input gives an empty
		/// list.
		/// </summary>
		public static IList<Leistung> Umrechnen(IKontext pKontext, IList<ILeistung> pLeistungen, TMasterCurrency pStammwährung, IWährungsrechner pWährungsrechner)
		{
			return pLeistungen.Select(lLeistung => new Leistung(pKontext, lLeistung, pStammwährung, pWährungsrechner)).ToList();
		}
		#endregion
	}
}
