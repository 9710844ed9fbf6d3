/*
 * Counts invoices, projects, expense and time entries and structure rows in the time-tracking
 * database, and finds the highest invoice document number. Most methods take a table from mTSLDB,
 * add one Where clause for each criterion in the Filterkriterien that yields a value, and then run
 * a single COUNT in the database. A criterion without a value leaves the query unchanged, and the
 * clauses that are added combine with AND. The orphan count goes around the entity model instead:
 * it sends raw SQL through mSpeicher and reads the scalar result from a data reader it closes
 * itself.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using static Cytanex.TimeSafeLeistungserfassung.Daten.Verrechnungsstatus;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity;
using System.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
	public partial class SuchabfragenEF6x
	{


		#region Public

		/// <summary>
		/// Projekte
		/// </summary>
		/// <param name="pFilterkriterien"></param>
		/// <returns></returns>
		public int LiefereAnzahlProjekte(Filterkriterien pFilterkriterien)
		{
			// Building the query is deferred, so no SQL is sent until Count at the end of the
			// method.
			IQueryable<TProject> lLinq = mTSLDB.tProjects.AsQueryable();

			// The value read for the Sprache criterion filters on SpracheID, whatever the local
			// variable is called.
			int? lKontaktID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Sprache);
			if (lKontaktID.HasValue) lLinq = lLinq.Where(o => o.SpracheID == lKontaktID.Value);
			Guid? lBankverbindungID = pFilterkriterien.LiefereWert<Guid?>(FilterkriteriumArt.Bankverbindung);
			if (lBankverbindungID.HasValue) lLinq = lLinq.Where(o => o.BankverbindungID == lBankverbindungID.Value);
			int? lRechnungsdruckdefinitionID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Rechnungsdruckdefinition);
			if (lRechnungsdruckdefinitionID.HasValue) lLinq = lLinq.Where(o => o.LInvoiceRptDefinitionID == lRechnungsdruckdefinitionID.Value);
			int? lKontoID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Konto);
			if (lKontoID.HasValue) lLinq = lLinq.Where(o => o.LIncomeAccountID == lKontoID.Value);
			int? lWährungID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Währung);
			if (lWährungID.HasValue) lLinq = lLinq.Where(o => o.LCurrencyID == lWährungID.Value);
			int? lMWSTSchlüsselID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.MWSTSchlüssel);
			if (lMWSTSchlüsselID.HasValue) lLinq = lLinq.Where(o => o.LTaxKeyID == lMWSTSchlüsselID.Value);

			// Count becomes one SELECT COUNT on the server, so no project rows are loaded into
			// memory.
			return lLinq.AsNoTracking().Count();
		}

		/// <summary>
		/// Rechnungen
		/// </summary>
		/// <param name="pFilterkriterien"></param>
		/// <returns></returns>
		public int LiefereAnzahlRechnungen(Filterkriterien pFilterkriterien)
		{
			IQueryable<TInvoice> lLinq = mTSLDB.tInvoices.AsQueryable();

			int? lKontaktID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Sprache);
			// Here the language criterion compares against the invoice's own LLanguageID column.
			if (lKontaktID.HasValue) lLinq = lLinq.Where(o => o.LLanguageID == lKontaktID.Value);

			Guid? lBankverbindungID = pFilterkriterien.LiefereWert<Guid?>(FilterkriteriumArt.Bankverbindung);
			if (lBankverbindungID.HasValue) lLinq = lLinq.Where(o => o.BankverbindungID == lBankverbindungID.Value);
			int? lRechnungsdruckdefinitionID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Rechnungsdruckdefinition);
			if (lRechnungsdruckdefinitionID.HasValue) lLinq = lLinq.Where(o => o.LInvoiceRptDefinitionID == lRechnungsdruckdefinitionID.Value);
			int? lProjektID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Projekt);
			if (lProjektID.HasValue) lLinq = lLinq.Where(o => o.LProjectID == lProjektID.Value);
			int? lWährungID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Währung);
			if (lWährungID.HasValue) lLinq = lLinq.Where(o => o.LCurrencyID == lWährungID.Value);

			// With no criteria set, this counts every invoice in the table.
			return lLinq.AsNoTracking().Count();
		}

		/// <summary>
		/// Spesen
		/// </summary>
		/// <param name="pFilterkriterien"></param>
		/// <returns></returns>
		public int LiefereAnzahlSpeseneinträge(Filterkriterien pFilterkriterien)
		{
			// Expense entries reach project, contact and organisation through their Struktur
			// navigation.
			IQueryable<TExpenseService> lLinq = mTSLDB.tExpenseServices.AsQueryable();

			int? lID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Spese);
			if (lID.HasValue) lLinq = lLinq.Where(o => o.LExpenseServiceID == lID.Value);

			int? lOrganisationsID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Organisation);
			// An entry matches if either the project's own organisation or the organisation of the
			// project's contact equals the filter value.
			if (lOrganisationsID.HasValue) lLinq = lLinq.Where(o => o.Struktur.ProjektDB.LOrganizationID == lOrganisationsID.Value || o.Struktur.ProjektDB.TContactDB.LOrganizationID == lOrganisationsID.Value);

			int? lKontaktID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Kontakt);
			if (lKontaktID.HasValue) lLinq = lLinq.Where(o => o.Struktur.ProjektDB.LContactID == lKontaktID.Value);

			int? lProjektID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Projekt);
			// The project is taken from the entry's structure row, not from a column on the
			// expense itself.
			if (lProjektID.HasValue) lLinq = lLinq.Where(o => o.Struktur.Projektid == lProjektID.Value);

			DateTime? lDatumVon = pFilterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.DatumVon);
			if (lDatumVon != null)
			{
				// The time of day is cut off, so the lower bound is midnight and the whole start
				// day is included.
				lDatumVon = new DateTime(lDatumVon.Value.Year, lDatumVon.Value.Month, lDatumVon.Value.Day, 0, 0, 0);
				lLinq = lLinq.Where(o => o.DtDate >= lDatumVon.Value);
			}

			DateTime? lDatumBis = pFilterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.DatumBis);
			if (lDatumBis != null)
			{
				// The upper bound is also truncated to midnight and then moved one day on, and the
				// comparison below is strict. A Bis value at 14:30 on some day therefore becomes
				// midnight of the following day, so entries late on the end day still count.
				lDatumBis = new DateTime(lDatumBis.Value.Year, lDatumBis.Value.Month, lDatumBis.Value.Day, 0, 0, 0);
				lDatumBis = lDatumBis.Value.AddDays(1);
				lLinq = lLinq.Where(o => o.DtDate < lDatumBis.Value);
			}

			DateTime? lLetzteÄnderungNach = pFilterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.LetzteÄnderungNach);
			// Entries that were never edited have no DtEdited and are always excluded once this
			// criterion is set.
			if (lLetzteÄnderungNach != null) lLinq = lLinq.Where(o => o.DtEdited.HasValue == true && o.DtEdited >= lLetzteÄnderungNach.Value);

			string lText = pFilterkriterien.LiefereWert<string>(FilterkriteriumArt.Text, string.Empty);
			// Lowering both sides makes the match case-insensitive. Because the default is an
			// empty string, a missing text criterion adds no clause.
			if (!string.IsNullOrEmpty(lText)) lLinq = lLinq.Where(o => o.StrRemarks.ToLower().Contains(lText.ToLower()) == true);

			int? lMitarbeiterID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Mitarbeiter);
			if (lMitarbeiterID.HasValue) lLinq = lLinq.Where(o => o.LEmployeeID == lMitarbeiterID.Value);

			int? lSpesenartID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Spesenart);
			if (lSpesenartID.HasValue) lLinq = lLinq.Where(o => o.LMasterExpenseID == lSpesenartID.Value);

			int? lRechnungsID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Rechnung);
			if (lRechnungsID.HasValue) lLinq = lLinq.Where(o => o.LInvoiceID == lRechnungsID.Value);

			int? lKontoID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Konto);
			if (lKontoID.HasValue) lLinq = lLinq.Where(o => o.LIncomeAccountID == lKontoID.Value);

			// The status is read as an int with 0 as the default and cast to the enum. Any value
			// other than the two cases below leaves billed and unbilled entries alike.
			Verrechnungsstatus.Konstanten lVerrechnungsstatus = (Verrechnungsstatus.Konstanten)pFilterkriterien.LiefereWert<int>(FilterkriteriumArt.LeistungenVerrechnungsstatus, 0);
			switch (lVerrechnungsstatus)
			{
				case Verrechnungsstatus.Konstanten.NochNichtVerrechnet:
					// An expense counts as not yet billed exactly when it has no invoice
					// reference.
					lLinq = lLinq.Where(o => o.LInvoiceID == null);
					break;
				case Verrechnungsstatus.Konstanten.BereitsVerrechnet:
					lLinq = lLinq.Where(o => o.LInvoiceID != null);
					break;
			}

			return lLinq.AsNoTracking().Count();
		}

		/// <summary>
		/// Zeiten
		/// </summary>
		/// <param name="pFilterkriterien"></param>
		/// <returns></returns>
		public int LiefereAnzahlZeiteinträge(Filterkriterien pFilterkriterien)
		{
			// Time entries have no direct project column. Project, contact and organisation are
			// reached through the structure entries of the entry's activity.
			IQueryable<TTimeService> lLinq = mTSLDB.tTimeServices.AsQueryable();

			int? lID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Zeiteintrag);
			if (lID.HasValue) lLinq = lLinq.Where(o => o.LTimeServiceID == lID.Value);

			int? lOrganisationsID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Organisation);
			// An activity can appear in several structure entries. The entry matches if any of
			// them belongs to the organisation, either through the project's contact or through
			// the project itself.
			if (lOrganisationsID.HasValue) lLinq = lLinq.Where(o => o.Tätigkeit.ProjektstrukturEintraege.Any(x => x.ProjektDB.TContactDB.LOrganizationID == lOrganisationsID.Value) == true || o.Tätigkeit.ProjektstrukturEintraege.Any(x => x.ProjektDB.LOrganizationID == lOrganisationsID.Value) == true);

			int? lKontaktID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Kontakt);
			if (lKontaktID.HasValue) lLinq = lLinq.Where(o => o.Tätigkeit.ProjektstrukturEintraege.Any(x => x.ProjektDB.LContactID == lKontaktID.Value) == true);

			int? lProjektID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Projekt);
			// The same Any pattern is used here, so one entry can match through any project that
			// uses its activity.
			if (lProjektID.HasValue) lLinq = lLinq.Where(o => o.Tätigkeit.ProjektstrukturEintraege.Any(x => x.Projektid == lProjektID.Value) == true);

			int? lTätigkeitID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Tätigkeit);
			if (lTätigkeitID.HasValue) lLinq = lLinq.Where(o => o.LActivityID == lTätigkeitID.Value);

			int? lStammtätigkeit = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Stammtätigkeit);
			// This filters on the master activity of the entry's activity, not on the activity
			// itself.
			if (lStammtätigkeit.HasValue) lLinq = lLinq.Where(o => o.Tätigkeit.LMasterActivityID == lStammtätigkeit.Value);

			int? lMitarbeiterID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Mitarbeiter);
			if (lMitarbeiterID.HasValue) lLinq = lLinq.Where(o => o.LEmployeeID == lMitarbeiterID.Value);

			DateTime? lDatumVon = pFilterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.DatumVon);
			if (lDatumVon != null)
			{
				lDatumVon = new DateTime(lDatumVon.Value.Year, lDatumVon.Value.Month, lDatumVon.Value.Day, 0, 0, 0);
				// The date range is tested against VonDB, the entry's start, so only entries
				// starting within the range are counted.
				lLinq = lLinq.Where(o => o.VonDB >= lDatumVon.Value);
			}

			DateTime? lDatumBis = pFilterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.DatumBis);
			if (lDatumBis != null)
			{
				lDatumBis = new DateTime(lDatumBis.Value.Year, lDatumBis.Value.Month, lDatumBis.Value.Day, 0, 0, 0);
				lDatumBis = lDatumBis.Value.AddDays(1);
				// The same exclusive next-midnight bound as for expenses is applied to the start
				// time.
				lLinq = lLinq.Where(o => o.VonDB < lDatumBis.Value);
			}

			DateTime? lLetzteÄnderungNach = pFilterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.LetzteÄnderungNach);
			if (lLetzteÄnderungNach != null) lLinq = lLinq.Where(o => o.DtEdited.HasValue == true && o.DtEdited >= lLetzteÄnderungNach.Value);

			string lText = pFilterkriterien.LiefereWert<string>(FilterkriteriumArt.Text, string.Empty);
			if (!string.IsNullOrEmpty(lText)) lLinq = lLinq.Where(o => o.StrRemarks.ToLower().Contains(lText.ToLower()) == true);

			int? lRechnungsID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Rechnung);
			if (lRechnungsID.HasValue) lLinq = lLinq.Where(o => o.LInvoiceID == lRechnungsID.Value);

			int? lKontoID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Konto);
			if (lKontoID.HasValue) lLinq = lLinq.Where(o => o.LIncomeAccountID == lKontoID.Value);

			Verrechnungsstatus.Konstanten lVerrechnungsstatus = (Verrechnungsstatus.Konstanten)pFilterkriterien.LiefereWert<int>(FilterkriteriumArt.LeistungenVerrechnungsstatus, 0);
			switch (lVerrechnungsstatus)
			{
				// Billing status is taken from the entry's LInvoiceID alone, as with expenses.
				case Verrechnungsstatus.Konstanten.NochNichtVerrechnet:
					lLinq = lLinq.Where(o => o.LInvoiceID == null);
					break;
				case Verrechnungsstatus.Konstanten.BereitsVerrechnet:
					lLinq = lLinq.Where(o => o.LInvoiceID != null);
					break;
			}

			return lLinq.AsNoTracking().Count();
		}

		public int LiefereAnzahlTätigkeitenOhneZeitvorgabe(int pProjektID)
		{
			// Counts the project's structure rows that reference an activity whose LTimeBudget is
			// null. It counts rows, so one activity listed in several structure rows is counted
			// once per row.
			return mTSLDB.tStructures.AsQueryable().Where(o => o.Projektid == pProjektID && o.Aktivitaetid.HasValue == true && o.TActivity.LTimeBudget.HasValue == false).AsNoTracking().Count();
		}

		/// <summary>
		/// Verwaiste Struktureinträge, d.h. Einträge ohne vorhandenen übergeordneten Eintrag
		/// </summary>
		/// <returns></returns>
		public int LiefereAnzahlVerwaisterStruktureinträge()
		{
			// A row is orphaned when its lParentID is not among the existing lStructureID values.
			// Under SQL NOT IN semantics, rows whose lParentID is NULL compare as unknown and are
			// not counted.
			string lSQLAbfrage = "SELECT COUNT(*) FROM tStructures WHERE lParentID NOT IN (SELECT lStructureID FROM tStructures)";
			System.Data.IDataReader lDataReader = mSpeicher.FühreBefehlAus(lSQLAbfrage);
			// If no row can be read, the reader is closed and 0 is returned.
			if (lDataReader.Read() == false || lDataReader == null || lDataReader[0] == null)
			{
				lDataReader.Close();
				return 0;
			}

			// This is an unboxing cast, so it succeeds only if the provider returns COUNT(*) as a
			// 32-bit integer.
			int lResult = (int)lDataReader[0];
			lDataReader.Close();
			return lResult;
		}

		/// <summary>
		/// Grösste Nr. bei Rechnungen ermitteln
		/// </summary>
		/// <returns></returns>
		public int LiefereGrössteFibuBelegNrRechnungen()
		{
			// DefaultIfEmpty(0) makes Max return 0 on an empty table instead of throwing. Max over
			// the nullable column ignores nulls, and GetValueOrDefault turns an all-null result
			// into 0.
			return mTSLDB.tInvoices.AsNoTracking().Select(p => p.LDocumentNo).DefaultIfEmpty(0).Max().GetValueOrDefault(0);
		}

		#endregion
	}
}
