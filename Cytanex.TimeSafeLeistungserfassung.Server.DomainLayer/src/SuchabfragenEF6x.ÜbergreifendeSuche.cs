/*
 * Builds Entity Framework queries over the mTSLDB context for saved views, contacts, employees,
 * organizations, projects and invoices. Each search starts from a whole table as a query, narrows
 * it with optional values from Filterkriterien or with search terms from
 * BcSpeicher.LiefereSuchbegriffe, and only runs it at ToList. Each term adds its own Where, so a
 * row must match every term, while within one term a match in any listed field is enough, ignoring
 * case through ToLower. Invoices are fetched block by block via BildeBlöcke, and
 * Speicher.NurLesezugriff decides whether they are change-tracked.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
	public partial class SuchabfragenEF6x
	{
		/// <summary>
		/// Each criterion is optional, so with none set every saved view is returned.
		/// </summary>
		public List<Datensicht> SucheDatensichten(Filterkriterien pFilterkriterien)
		{
			var lAbfrage = mTSLDB.Datensicht.AsQueryable();

			//Abfragefilter
			var lID = pFilterkriterien.LiefereWert<Guid?>(FilterkriteriumArt.Datensicht);
			// A null value means the criterion was not given, and no filter is added for it.
			if (lID != null)
				lAbfrage = lAbfrage.Where(o => o.Datensichtid == lID.Value);

			var lMitarbeiterID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Mitarbeiter);
			// With an employee given, this keeps public views plus that employee's private ones;
			// without one, private views of any employee stay in the result.
			if (lMitarbeiterID != null)
				lAbfrage = lAbfrage.Where(o => (o.IstPrivat == false) || (o.LEmployeeID == lMitarbeiterID.Value));

			var lEntitätAlsZahl = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.EntitaetAlsZahl);
			if (lEntitätAlsZahl != null)
				lAbfrage = lAbfrage.Where(o => o.KlasseID == lEntitätAlsZahl.Value);

			// The query only runs here, with all the Where clauses joined by AND.
			return lAbfrage.ToList();
		}

		public List<ISuchresultat> SucheKontakteÜbergreifend(Filterkriterien pFilterkriterien)
		{
			var lAbfrage = mTSLDB.tContacts.AsQueryable();

			//Abfragefilter
			foreach (var lSuchterm in BcSpeicher.LiefereSuchbegriffe(pFilterkriterien.LiefereWert<string>(FilterkriteriumArt.UeberblickSuchtext)))
			{
				// A blank term adds no condition and is skipped.
				if (!string.IsNullOrWhiteSpace(lSuchterm))
				{
					var lSuchbegriffKlein = lSuchterm.ToLower();
					// For terms A and B, a contact is kept only if A is found in one of these
					// fields and B is found in one of them too, in the same field or in different
					// ones.
					lAbfrage = lAbfrage.Where(o =>
					   o.StrLastName.ToLower().Contains(lSuchbegriffKlein) ||
					   o.StrFirstName.ToLower().Contains(lSuchbegriffKlein) ||
					   o.StrAddress1.ToLower().Contains(lSuchbegriffKlein) ||
					   o.StrAddress2.ToLower().Contains(lSuchbegriffKlein) ||
					   o.StrRemarks.ToLower().Contains(lSuchbegriffKlein) ||
					   o.StrClientNo.ToLower().Contains(lSuchbegriffKlein)
					   );
				}
			}

			// Each contact is returned as an ISuchresultat, so callers can mix contact, employee,
			// organization and project results in one list.
			return lAbfrage.ToList<ISuchresultat>();
		}

		public List<ISuchresultat> SucheMitarbeiterÜbergreifend(Filterkriterien pFilterkriterien)
		{
			var lAbfrage = mTSLDB.tEmployees.AsQueryable();

			//Abfragefilter
			foreach (var lSuchterm in BcSpeicher.LiefereSuchbegriffe(pFilterkriterien.LiefereWert<string>(FilterkriteriumArt.UeberblickSuchtext)))
			{
				var lSuchbegriffKlein = lSuchterm.ToLower();
				// Employees are matched on last name, first name and remarks only.
				lAbfrage = lAbfrage.Where(o =>
				   o.StrLastName.ToLower().Contains(lSuchbegriffKlein) ||
				   o.StrFirstName.ToLower().Contains(lSuchbegriffKlein) ||
				   o.StrRemarks.ToLower().Contains(lSuchbegriffKlein)
				   );
			}

			return lAbfrage.ToList<ISuchresultat>();
		}

		public List<ISuchresultat> SucheOrganisationenÜbergreifend(Filterkriterien pFilterkriterien)
		{
			var lAbfrage = mTSLDB.tOrganizations.AsQueryable();

			//Abfragefilter
			foreach (var lSuchterm in BcSpeicher.LiefereSuchbegriffe(pFilterkriterien.LiefereWert<string>(FilterkriteriumArt.UeberblickSuchtext)))
			{
				if (!string.IsNullOrWhiteSpace(lSuchterm))
				{
					var lSuchbegriffKlein = lSuchterm.ToLower();
					lAbfrage = lAbfrage.Where(o =>
					   o.StrClientNo.ToLower().Contains(lSuchbegriffKlein) ||
					   o.StrDesignation.ToLower().Contains(lSuchbegriffKlein) ||
					   o.StrAddress1.ToLower().Contains(lSuchbegriffKlein) ||
					   o.StrAddress2.ToLower().Contains(lSuchbegriffKlein) ||
					   o.StrResidence.ToLower().Contains(lSuchbegriffKlein) ||
					   o.StrRemarks.ToLower().Contains(lSuchbegriffKlein)
					   );
				}
			}

			return lAbfrage.ToList<ISuchresultat>();
		}


		public List<ISuchresultat> SucheProjekteÜbergreifend(Filterkriterien pFilterkriterien)
		{
			var lAbfrage = mTSLDB.tProjects.AsQueryable();

			//Abfragefilter
			var lTeammitgliedID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.TeammitgliedID);
			// Projects marked visible for all always pass. Other projects pass only if the given
			// employee is in their ProjektTeam. This filter is ANDed with the text terms that
			// follow.
			if (lTeammitgliedID != null)
				lAbfrage = lAbfrage.Where(o => o.BVisibleForAll || o.ProjektTeam.Any(x => x.LEmployeeID == lTeammitgliedID.Value));

			foreach (var lSuchterm in BcSpeicher.LiefereSuchbegriffe(pFilterkriterien.LiefereWert<string>(FilterkriteriumArt.UeberblickSuchtext)))
			{
				if (!string.IsNullOrWhiteSpace(lSuchterm))
				{
					var lSuchbegriffKlein = lSuchterm.ToLower();
					// The linked contact, that contact's organization and the customer
					// organization are searched through navigation properties, so EF joins those
					// tables into the one query.
					lAbfrage = lAbfrage.Where(o =>
						o.StrProjectName.ToLower().Contains(lSuchbegriffKlein) ||
						o.StrProjectNo.ToLower().Contains(lSuchbegriffKlein) ||
						o.TContactDB.StrLastName.ToLower().Contains(lSuchbegriffKlein) ||
						o.TContactDB.StrFirstName.ToLower().Contains(lSuchbegriffKlein) ||
						o.TContactDB.TOrganization.StrDesignation.ToLower().Contains(lSuchbegriffKlein) ||
						o.TContactDB.TOrganization.StrClientNo.ToLower().Contains(lSuchbegriffKlein) ||
						o.TContactDB.StrClientNo.ToLower().Contains(lSuchbegriffKlein) ||
						o.OrganisationKundeDB.StrDesignation.ToLower().Contains(lSuchbegriffKlein) ||
						o.OrganisationKundeDB.StrClientNo.ToLower().Contains(lSuchbegriffKlein) ||
						o.TContactDB.StrRemarks.ToLower().Contains(lSuchbegriffKlein) ||
						o.TContactDB.TOrganization.StrRemarks.ToLower().Contains(lSuchbegriffKlein) ||
						o.OrganisationKundeDB.StrRemarks.ToLower().Contains(lSuchbegriffKlein) ||
						o.StrNotice1Title.ToLower().Contains(lSuchbegriffKlein) ||
						o.StrNotice1.ToLower().Contains(lSuchbegriffKlein) ||
						o.StrNotice2Title.ToLower().Contains(lSuchbegriffKlein) ||
						o.StrNotice2.ToLower().Contains(lSuchbegriffKlein) ||
						o.StrNotice3Title.ToLower().Contains(lSuchbegriffKlein) ||
						o.StrNotice3.ToLower().Contains(lSuchbegriffKlein) ||
						o.StrNotice4Title.ToLower().Contains(lSuchbegriffKlein) ||
						o.StrNotice4.ToLower().Contains(lSuchbegriffKlein)
						);
				}
			}

			return lAbfrage.ToList<ISuchresultat>();
		}


		public List<TInvoice> SucheRechnungen(int[] pRechnungenIDs)
		{
			//Prüfung auf null
			if (pRechnungenIDs == null)
				return new List<TInvoice>();

			//Prüfung auf Anzahl der IDs
			if (pRechnungenIDs.Length == 0)
				return new List<TInvoice>();

			// The IDs are split by BildeBlöcke with 1000 as the block size, and each block becomes
			// its own query, with its Contains sent as an IN list.
			var lRechnungenIDsListen	= BildeBlöcke(pRechnungenIDs, 1000);
			var lRechnungenListe		= new List<TInvoice>();

			foreach (var lIDs in lRechnungenIDsListen)
			{
				var lAbfrage = mTSLDB.tInvoices.AsQueryable();
				// lIDs is fresh on each pass and the query runs inside the same pass, so each
				// query sees only its own block.
				lAbfrage = lAbfrage.Where(lRechnung => lIDs.Contains(lRechnung.LInvoiceID));

				// In read-only mode AsNoTracking keeps the loaded invoices out of the context's
				// change tracker.
				if (Speicher.NurLesezugriff)
					lRechnungenListe.AddRange(lAbfrage.AsNoTracking().ToList());
				else
					lRechnungenListe.AddRange(lAbfrage.ToList());
			}

			// Results come block by block, not in input order, and an ID repeated in two blocks
			// yields that invoice twice.
			return lRechnungenListe;
		}
	}
}
