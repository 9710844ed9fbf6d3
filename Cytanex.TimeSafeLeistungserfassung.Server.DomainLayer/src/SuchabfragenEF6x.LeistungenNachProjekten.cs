/*
 * Gathers entries that have no invoice ID for a set of projects: time, expense and material
 * entries, lump sums, fees and advance payments, each returned as its own list. Every method
 * follows the same path. It returns an empty list when no project IDs are given and otherwise
 * starts an Entity Framework query on the matching mTSLDB set. It keeps only rows without an
 * invoice ID, applies an optional reference-date cutoff from the filter criteria, and restricts
 * the rows to the given projects. It then materializes the result through ErzeugeListe with
 * Speicher.NurLesezugriff. The methods share only the mTSLDB context and ErzeugeListe and do not
 * depend on each other's calls.
 */
using System.Linq;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System.Data.Entity;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik {
  public partial class SuchabfragenEF6x {

    /// <summary>
    /// Time entries reach projects only through the project structure entries of their activity, so
    /// an entry matches when any of those structure entries lies in one of the requested projects.
    /// </summary>
    public List<TTimeService> SucheZeiteinträge(Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien, int[] pProjektIDs) {
    //Liefert ein Rechnungsvorschlag
      if(pProjektIDs == null || pProjektIDs.Length == 0) {
        // A null or empty ID array yields a new empty list without touching the database, never
        // null.
        return new List<TTimeService>(); 
      }

      IQueryable<TTimeService> lQuery = mTSLDB.tTimeServices.AsQueryable();
      lQuery = lQuery.Where(z => z.LInvoiceID == null);

      // When LiefereWert returns null for the reference date, no date restriction is applied.
      System.DateTime? lDatumBis = pFilterkriterien.LiefereWert<System.DateTime?>(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.FinalInvoiceDateToReferenceDate);
      if(lDatumBis != null) {
        //Datum genau auf Mittenacht setzen
        lDatumBis = new System.DateTime(lDatumBis.Value.Year, lDatumBis.Value.Month, lDatumBis.Value.Day, 0, 0, 0);
        //Datum aufs Ende des Tages setzen
        lDatumBis = lDatumBis.Value.AddDays(1);
        // The cutoff is moved to the midnight that starts the following day and compared with
        // strict less-than, so the whole reference day is included. A reference value of 14:30
        // becomes 00:00 of the next day, and an entry at 23:59 on the reference day still passes.
        // Time entries are compared by VonDB.
        lQuery = lQuery.Where(o => o.VonDB < lDatumBis);
      }

      //Prüfen, ob Projektstuktur-Elemente in Projekten zu finden sind, deren IDs in pProjektIDs angegeben sind
      lQuery = lQuery.Where(o => o.Tätigkeit.ProjektstrukturEintraege.Any(x => pProjektIDs.Contains(x.Projektid)));

      // Loads the activity's structure entries and their projects in the same query, so the
      // returned entries carry their project data.
      lQuery = lQuery.Include(c => c.Tätigkeit.ProjektstrukturEintraege.Select(y => y.ProjektDB));
      // The composed query runs only here, when ErzeugeListe receives it with the read-only flag.
      return ErzeugeListe(lQuery, Speicher.NurLesezugriff);
    }

    public List<TExpenseService> SucheSpeseneinträge(Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien, int[] pProjektIDs) {
    //Liefert ein Rechnungsvorschlag
      if(pProjektIDs == null || pProjektIDs.Length == 0) {
        return new List<TExpenseService>(); 
      }

      IQueryable<TExpenseService> lQuery = mTSLDB.tExpenseServices.AsQueryable();
      // Each expense hangs on a single structure entry, whose project is loaded together with it.
      lQuery = lQuery.Include(c => c.Struktur.ProjektDB);
      lQuery = lQuery.Where(z => z.LInvoiceID == null);

      System.DateTime? lDatumBis = pFilterkriterien.LiefereWert<System.DateTime?>(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.FinalInvoiceDateToReferenceDate);
      if(lDatumBis != null) {
        //Datum genau auf Mittenacht setzen
        lDatumBis = new System.DateTime(lDatumBis.Value.Year, lDatumBis.Value.Month, lDatumBis.Value.Day, 0, 0, 0);
        //Datum aufs Ende des Tages setzen
        lDatumBis = lDatumBis.Value.AddDays(1);
        // Expense and material entries are cut off by their DtDate.
        lQuery = lQuery.Where(o => o.DtDate < lDatumBis);
      }

      // Contains on the ID array is translated into an SQL IN list over the structure entry's
      // project ID.
      lQuery = lQuery.Where(x => pProjektIDs.Contains(x.Struktur.Projektid));
      return ErzeugeListe(lQuery, Speicher.NurLesezugriff);
    }

    public List<TMaterialService> SucheMaterialeinträge(Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien, int[] pProjektIDs) {
    //Liefert ein Rechnungsvorschlag
      if(pProjektIDs == null || pProjektIDs.Length == 0) {
        return new List<TMaterialService>(); 
      }

      IQueryable<TMaterialService> lQuery = mTSLDB.tMaterialServices.AsQueryable();
      // Same shape as the expense query, run against the material service set.
      lQuery = lQuery.Include(c => c.Struktur.ProjektDB);
      lQuery = lQuery.Where(z => z.LInvoiceID == null);

      System.DateTime? lDatumBis = pFilterkriterien.LiefereWert<System.DateTime?>(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.FinalInvoiceDateToReferenceDate);
      if(lDatumBis != null) {
        //Datum genau auf Mittenacht setzen
        lDatumBis = new System.DateTime(lDatumBis.Value.Year, lDatumBis.Value.Month, lDatumBis.Value.Day, 0, 0, 0);
        //Datum aufs Ende des Tages setzen
        lDatumBis = lDatumBis.Value.AddDays(1);
        lQuery = lQuery.Where(o => o.DtDate < lDatumBis);
      }

      lQuery = lQuery.Where(x => pProjektIDs.Contains(x.Struktur.Projektid));
      return ErzeugeListe(lQuery, Speicher.NurLesezugriff);
    }

    public List<TLumpSum> SuchePauschalen(Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien, int[] pProjektIDs) {
    //Liefert ein Rechnungsvorschlag
      if(pProjektIDs == null || pProjektIDs.Length == 0) {
        return new List<TLumpSum>(); 
      }

      IQueryable<TLumpSum> lQuery = mTSLDB.tLumpSums.AsQueryable();
      lQuery = lQuery.Include(c => c.ProjektDB);
      lQuery = lQuery.Where(z => z.LInvoiceID == null);

      System.DateTime? lDatumBis = pFilterkriterien.LiefereWert<System.DateTime?>(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.FinalInvoiceDateToReferenceDate);
      if(lDatumBis != null) {
        //Datum genau auf Mittenacht setzen
        lDatumBis = new System.DateTime(lDatumBis.Value.Year, lDatumBis.Value.Month, lDatumBis.Value.Day, 0, 0, 0);
        //Datum aufs Ende des Tages setzen
        lDatumBis = lDatumBis.Value.AddDays(1);
        // Lump sums, fees and advance payments are cut off by their due date DtDueDate rather than
        // an entry date.
        lQuery = lQuery.Where(o => o.DtDueDate < lDatumBis);
      }

      // Lump sums reference their project directly, so the filter uses the project's own
      // LProjectID.
      lQuery = lQuery.Where(x => pProjektIDs.Contains(x.ProjektDB.LProjectID));
      return ErzeugeListe(lQuery, Speicher.NurLesezugriff);
    }

    public List<TFee> SucheHonorare(Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien, int[] pProjektIDs) {
    //Liefert ein Rechnungsvorschlag
      if(pProjektIDs == null || pProjektIDs.Length == 0) {
        return new List<TFee>(); 
      }

      IQueryable<TFee> lQuery = mTSLDB.tFees.AsQueryable();
      // Fees reach their project through Honorarauftrag, which is loaded together with that
      // project.
      lQuery = lQuery.Include(c => c.Honorarauftrag.ProjektDB);
      lQuery = lQuery.Where(z => z.LInvoiceID == null);

      System.DateTime? lDatumBis = pFilterkriterien.LiefereWert<System.DateTime?>(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.FinalInvoiceDateToReferenceDate);
      if(lDatumBis != null) {
        //Datum genau auf Mittenacht setzen
        lDatumBis = new System.DateTime(lDatumBis.Value.Year, lDatumBis.Value.Month, lDatumBis.Value.Day, 0, 0, 0);
        //Datum aufs Ende des Tages setzen
        lDatumBis = lDatumBis.Value.AddDays(1);
        lQuery = lQuery.Where(o => o.DtDueDate < lDatumBis);
      }

      lQuery = lQuery.Where(x => pProjektIDs.Contains(x.Honorarauftrag.ProjektDB.LProjectID));
      return ErzeugeListe(lQuery, Speicher.NurLesezugriff);
    }

    public List<TAccPayment> SucheAkontoeinträge(Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien, int[] pProjektIDs) {
    //Liefert ein Rechnungsvorschlag
      if(pProjektIDs == null || pProjektIDs.Length == 0) {
        return new List<TAccPayment>(); 
      }

      IQueryable<TAccPayment> lQuery = mTSLDB.tAccPayments.AsQueryable();
      // These includes name navigation properties as strings, which the compiler cannot check; a
      // renamed property fails only when the query runs.
      lQuery = lQuery.Include("Projekt");
      lQuery = lQuery.Include("TInvoice");
      lQuery = lQuery.Include("TInvoice2");
      // Advance payments carry two invoice references, and a row is kept while either one is still
      // empty, so a payment linked to only one invoice is still returned.
      lQuery = lQuery.Where(z => z.LInvoiceID == null || z.LAccPaymInvID == null);

      System.DateTime? lDatumBis = pFilterkriterien.LiefereWert<System.DateTime?>(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.FinalInvoiceDateToReferenceDate);
      if(lDatumBis != null) {
        //Datum genau auf Mittenacht setzen
        lDatumBis = new System.DateTime(lDatumBis.Value.Year, lDatumBis.Value.Month, lDatumBis.Value.Day, 0, 0, 0);
        //Datum aufs Ende des Tages setzen
        lDatumBis = lDatumBis.Value.AddDays(1);
        lQuery = lQuery.Where(o => o.DtDueDate < lDatumBis);
      }

      lQuery = lQuery.Where(x => pProjektIDs.Contains(x.Projekt.LProjectID));
      // Project membership is checked through the Projekt navigation loaded above.
      return ErzeugeListe(lQuery, Speicher.NurLesezugriff);
    }
  }
}
