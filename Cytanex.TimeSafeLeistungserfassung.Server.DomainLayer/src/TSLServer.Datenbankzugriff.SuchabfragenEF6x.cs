/*
 * Builds filtered queries over master-data tables (project types, expense types, material types,
 * tax keys, master activities, cost centers and cost units) and returns the matching rows as
 * lists. Each method starts from a table on the shared context field mTSLDB and reads optional
 * criteria from a Filterkriterien object through LiefereWert, with null as the default. For every
 * criterion that is present it adds a Where clause, so criteria combine with AND, and an empty
 * criteria object returns the whole table. The query runs only at the final ToList, and the
 * methods keep no state besides the context, so they can be called in any order.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
	public partial class SuchabfragenEF6x
	{
		/// <summary>
		/// The ID and not-equal-ID filters can both apply, so passing 5 for both yields an empty
		/// list.
		/// </summary>
		public List<TProjectType> SucheProjekttypen(Filterkriterien pFilterkriterien)
		{
			var lAbfrage = this.mTSLDB.tProjectType.AsQueryable();

			// A null result from LiefereWert means the criterion was not set, and no clause is
			// added for it.
			var lID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Projekttyp, null);
			if (lID != null)
			{
				lAbfrage = lAbfrage.Where(o => o.LProjectTypeID == lID.Value);
			}

			var lIDUngleich = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.ProjektType_NichtID, null);
			if (lIDUngleich != null)
			{
				lAbfrage = lAbfrage.Where(o => o.LProjectTypeID != lIDUngleich.Value);
			}

			string lBezeichnung = pFilterkriterien.LiefereWert<string>(FilterkriteriumArt.ProjekttypBezeichnung, null);
			// A name that is null, empty or only whitespace is treated as not set.
			if (!string.IsNullOrWhiteSpace(lBezeichnung))
			{
				// Both sides are lowercased, so this is an exact match that ignores case: "Intern"
				// matches "INTERN" but not "Interne".
				lAbfrage = lAbfrage.Where(o => o.StrDesignation.ToLower() == lBezeichnung.ToLower());
			}

			return lAbfrage.ToList();
		}

		public List<TMasterExpense> SucheSpesenarten(Filterkriterien pFilterkriterien)
		{
			var lAbfrage = this.mTSLDB.tMasterExpenses.AsQueryable();

			var lID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Spesenart, null);
			if (lID != null)
			{
				lAbfrage = lAbfrage.Where(o => o.LMasterExpenseID == lID.Value);
			}

			// The status arrives as an int and is cast to StammdatenStatus below.
			var lGültigkeit = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.StammdatenStatus, null);
			if (lGültigkeit != null)
			{
				// Only Aktiv and Inaktiv add a clause. Any other status value falls through the
				// switch, and rows are then returned whatever their BActive flag.
				switch ((StammdatenStatus)lGültigkeit.Value)
				{
					case StammdatenStatus.Aktiv: { lAbfrage = lAbfrage.Where(o => o.BActive == true); break; }
					case StammdatenStatus.Inaktiv: { lAbfrage = lAbfrage.Where(o => o.BActive == false); break; }
				}
			}

			// When this is set to false, it selects only the expense types that are not flagged
			// for internal accounting.
			var lFürInterneSpesenabrechnung = pFilterkriterien.LiefereWert<bool?>(FilterkriteriumArt.NurFürSpesenabrechnung, null);
			if (lFürInterneSpesenabrechnung != null)
			{
				lAbfrage = lAbfrage.Where(o => o.BUseForInternAccounting == lFürInterneSpesenabrechnung.Value);
			}

			var lKontoID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Konto, null);
			if (lKontoID != null)
			{
				// An account matches either the income or the expense account column, so account
				// 12 finds rows where either column is 12.
				lAbfrage = lAbfrage.Where(o => o.LIncomeAccountID == lKontoID.Value || o.LExpenseAccountID == lKontoID.Value);
			}

			var lWährungsID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Währung, null);
			if (lWährungsID != null)
			{
				lAbfrage = lAbfrage.Where(o => o.LCurrencyID == lWährungsID.Value);
			}

			var lMWStSchlüsselID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.StammdatenMwStSchlüssel, null);
			if (lMWStSchlüsselID != null)
			{
				lAbfrage = lAbfrage.Where(o => o.LTaxKeyID == lMWStSchlüsselID.Value);
			}

			return lAbfrage.ToList();
		}

		public List<TMasterMaterial> SucheMaterialarten(Filterkriterien pFilterkriterien)
		{
			var lAbfrage = this.mTSLDB.tMasterMaterials.AsQueryable();

			// Material types are selected by the Artikel_ID criterion, not by a criterion named
			// after material types.
			var lID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Artikel_ID, null);
			if (lID != null)
			{
				lAbfrage = lAbfrage.Where(o => o.LMasterMaterialID == lID.Value);
			}

			var lGültigkeit = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.StammdatenStatus, null);
			if (lGültigkeit != null)
			{
				switch ((StammdatenStatus)lGültigkeit.Value)
				{
					case StammdatenStatus.Aktiv: { lAbfrage = lAbfrage.Where(o => o.BActive); break; }
					case StammdatenStatus.Inaktiv: { lAbfrage = lAbfrage.Where(o => !o.BActive); break; }
				}
			}

			var lKontoID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Konto, null);
			if (lKontoID != null)
			{
				// Only the income account column is checked here, unlike the expense-type search.
				lAbfrage = lAbfrage.Where(o => o.LIncomeAccountID == lKontoID.Value);
			}

			var lWährungsID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Währung, null);
			if (lWährungsID != null)
			{
				lAbfrage = lAbfrage.Where(o => o.LCurrencyID == lWährungsID.Value);
			}

			var lMWStSchlüsselID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.StammdatenMwStSchlüssel, null);
			if (lMWStSchlüsselID != null)
			{
				lAbfrage = lAbfrage.Where(o => o.LTaxKeyID == lMWStSchlüsselID.Value);
			}

			return lAbfrage.ToList();
		}

		public List<TMasterTaxKey> SucheMWStSchlüssel(Filterkriterien pFilterkriterien)
		{
			var lAbfrage = this.mTSLDB.tMasterTaxKeys.AsQueryable();

			// StammdatenMwStSchlüssel selects the tax key's own ID here. In the other methods the
			// same criterion filters on their LTaxKeyID column.
			var lID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.StammdatenMwStSchlüssel, null);
			if (lID != null)
			{
				lAbfrage = lAbfrage.Where(o => o.LMasterTaxKeyID == lID.Value);
			}

			var lGültigkeit = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.StammdatenStatus, null);
			if (lGültigkeit != null)
			{
				switch ((StammdatenStatus)lGültigkeit.Value)
				{
					case StammdatenStatus.Aktiv: { lAbfrage = lAbfrage.Where(o => o.BActive); break; }
					case StammdatenStatus.Inaktiv: { lAbfrage = lAbfrage.Where(o => !o.BActive); break; }
				}
			}

			var lKontoID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Konto, null);
			if (lKontoID != null)
			{
				// The account criterion matches only the passive account column of a tax key.
				lAbfrage = lAbfrage.Where(o => o.LPassiveAccountID == lKontoID.Value);
			}

			return lAbfrage.ToList();
		}

		public List<TMasterActivity> SucheStammtätigkeiten(Filterkriterien pFilterkriterien)
		{
			var lAbfrage = this.mTSLDB.tMasterActivities.AsQueryable();

			var lID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Stammtätigkeit, null);
			if (lID != null)
			{
				lAbfrage = lAbfrage.Where(o => o.LMasterActivityID == lID.Value);
			}

			var lGültigkeit = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.StammdatenStatus, null);
			if (lGültigkeit != null)
			{
				switch ((StammdatenStatus)lGültigkeit.Value)
				{
					case StammdatenStatus.Aktiv: { lAbfrage = lAbfrage.Where(o => o.BActive); break; }
					case StammdatenStatus.Inaktiv: { lAbfrage = lAbfrage.Where(o => !o.BActive); break; }
				}
			}

			var lSuchbegriff = pFilterkriterien.LiefereWert<string>(FilterkriteriumArt.Stammtätigkeit_Bezeichnung, null);
			// Only null or empty terms are skipped, so a term made of spaces is still applied as a
			// substring filter.
			if (!string.IsNullOrEmpty(lSuchbegriff))
			{
				// This is a case-insensitive substring search, so "bera" matches "Beratung".
				lAbfrage = lAbfrage.Where(o => o.StrDesignation.ToLower().Contains(lSuchbegriff.ToLower()));
			}

			var lKontoID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Konto, null);
			if (lKontoID != null)
			{
				// The nullable criterion is compared directly with the column. It is known to be
				// non-null at this point.
				lAbfrage = lAbfrage.Where(o => o.LIncomeAccountID == lKontoID);
			}

			var lWährungsID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Währung, null);
			if (lWährungsID != null)
			{
				lAbfrage = lAbfrage.Where(o => o.LCurrencyID == lWährungsID.Value);
			}

			var lMwStSchlüsselID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.StammdatenMwStSchlüssel, null);
			if (lMwStSchlüsselID != null)
			{
				lAbfrage = lAbfrage.Where(o => o.LTaxKeyID == lMwStSchlüsselID.Value);
			}

			return lAbfrage.ToList();
		}

		public List<TCostCenter> SucheKostenstellen(Filterkriterien pFilterkriterien)
		{
			var lAbfrage = this.mTSLDB.tCostCenter.AsQueryable();

			var lID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Kostenstelle, null);
			if (lID != null)
			{
				lAbfrage = lAbfrage.Where(o => o.LCostCenterID == lID.Value);
			}

			// Excluding one ID lets a caller search for other cost centers besides a given one.
			var lIDUngleich = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.KostenstelleUngleich, null);
			if (lIDUngleich != null)
			{
				lAbfrage = lAbfrage.Where(o => o.LCostCenterID != lIDUngleich.Value);
			}

			var lNummer = pFilterkriterien.LiefereWert<string>(FilterkriteriumArt.KostenstelleNr, null);
			// Whitespace-only numbers are treated as not set.
			if (!string.IsNullOrWhiteSpace(lNummer))
			{
				// The number must equal the stored value exactly. Unlike the name filters, no
				// lowercasing is done.
				lAbfrage = lAbfrage.Where(o => o.StrCostCenterNo == lNummer);
			}

			var lGültigkeit = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.StammdatenStatus, null);
			if (lGültigkeit != null)
			{
				switch ((StammdatenStatus)lGültigkeit.Value)
				{
					case StammdatenStatus.Aktiv: { lAbfrage = lAbfrage.Where(o => o.BActive); break; }
					case StammdatenStatus.Inaktiv: { lAbfrage = lAbfrage.Where(o => !o.BActive); break; }
				}
			}

			return lAbfrage.ToList();
		}

		public List<TCostUnit> SucheKostenträger(Filterkriterien pFilterkriterien)
		{
			var lAbfrage = this.mTSLDB.tCostUnit.AsQueryable();

			// Cost units are filtered the same way as cost centers: by ID, by not-equal ID, by
			// exact number and by status.
			var lID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Kostenträger, null);
			if (lID != null)
			{
				lAbfrage = lAbfrage.Where(o => o.LCostUnitID == lID.Value);
			}

			var lIDUngleich = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.KostenträgerUngleich, null);
			if (lIDUngleich != null)
			{
				lAbfrage = lAbfrage.Where(o => o.LCostUnitID != lIDUngleich.Value);
			}

			var lNummer = pFilterkriterien.LiefereWert<string>(FilterkriteriumArt.KostenträgerNr, null);
			if (!string.IsNullOrWhiteSpace(lNummer))
			{
				// The match is exact and keeps case, as for cost center numbers.
				lAbfrage = lAbfrage.Where(o => o.StrCostUnitNo == lNummer);
			}

			var lGültigkeit = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.StammdatenStatus, null);
			if (lGültigkeit != null)
			{
				switch ((StammdatenStatus)lGültigkeit.Value)
				{
					case StammdatenStatus.Aktiv: { lAbfrage = lAbfrage.Where(o => o.BActive); break; }
					case StammdatenStatus.Inaktiv: { lAbfrage = lAbfrage.Where(o => !o.BActive); break; }
				}
			}

			// The query is executed here with all the clauses collected so far.
			return lAbfrage.ToList();
		}
	}
}
