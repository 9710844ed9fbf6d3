namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{

#region Using Directives

  using System;
  using System.Collections.Generic;
  using System.Data.Entity;
  using System.Linq;
  using Common = Cytanex.TimeSafeLeistungserfassung.Common;
  using Daten = Cytanex.TimeSafeLeistungserfassung.Daten;
  using Cytanex.TimeSafeLeistungserfassung.Daten;
#endregion

  public partial class SuchabfragenEF6x
  {
    #region Zeiteinträge

    public List<Tuple<int, int, DateTime>> LiefereZeitIDMitProjektID(Common.Filterkriterien pFilterkriterien)
    {
      // No includes are needed, because only scalar columns are projected.
      var lZeiteinträge = LiefereAbfrageZeiteinträge(pFilterkriterien, Daten.Interfaces.IncludeTabelle.KEINE);
      // Only the first project structure entry of the activity supplies the project ID. The
      // anonymous projection runs in SQL. AsEnumerable then switches to memory, because LINQ to
      // Entities cannot build a Tuple through its constructor.
      return lZeiteinträge.Select(ts => new { ts.LTimeServiceID, ts.Tätigkeit.ProjektstrukturEintraege.FirstOrDefault().Projektid, ts.VonDB }).AsEnumerable().Select(f => new Tuple<int, int, DateTime>(f.LTimeServiceID, f.Projektid, f.VonDB)).ToList();
    }

    #endregion

    #region SucheAllgemein

    /// <summary>
    /// Splits IDs into consecutive blocks of at most pBlockgrösse, in input order. Example: 2500
    /// IDs with size 1000 give blocks of 1000, 1000 and 500. Null or empty input gives an empty
    /// list.
    /// </summary>
    private List<IEnumerable<int>> BildeBlöcke(int[] pIDs, int pBlockgrösse)
    {
      if (pIDs == null)
      {
        return new List<IEnumerable<int>>();
      }
      if (pIDs.Length == 0)
      {
        return new List<IEnumerable<int>>();
      }

      var lBlöcke = new List<IEnumerable<int>>();
      // Works on a copy, so RemoveRange never changes the caller's array.
      var lIDListe = new List<int>(pIDs);
      while (lIDListe.Count() > 0)
      {
        var lBlocklaenge = lIDListe.Count() > pBlockgrösse ? pBlockgrösse : lIDListe.Count();
        var lIDsInBlock = lIDListe.Take(lBlocklaenge);
        // ToList is required. Take is deferred, so without it every block would read the list
        // after later RemoveRange calls.
        lBlöcke.Add(lIDsInBlock.ToList());
        lIDListe.RemoveRange(0, lBlocklaenge);
      }
      return lBlöcke;
    }

    /// <summary>
    /// Sucht alle Akontoeinträge zu den übergebenen IDs.
    /// </summary>
    /// <param name="pAkontoeintragIDs">Zu suchende IDs.</param>
    /// <returns>Gefundene Akontoeinträge bzw. Leere Liste, wenn keine Akontoeinträge gefunden wurden.</returns>
    public List<TAccPayment> SucheAkontoeinträge(int[] pAkontoeintragIDs)
    {
      // Null and empty input both return an empty list without touching the database.
      if (pAkontoeintragIDs == null)
      {
        return new List<TAccPayment>();
      }
      if (pAkontoeintragIDs.Length == 0)
      {
        return new List<TAccPayment>();
      }

      // Wenn man zu viele IDs an das IN übergibt, dann reagiert die Oracle-Datenbank mit einer Exception. Daher immer Blöckchen zu maximal 1000 IDs senden.
      var lIDBlöcke = BildeBlöcke(pAkontoeintragIDs, 1000);

      var lAkontoeinträge = new List<TAccPayment>();
      // One query per block; the results of all blocks are appended to one list.
      foreach (var lIDs in lIDBlöcke)
      {
        var lAkontoeinträgeQuery = mTSLDB.tAccPayments.AsQueryable();
        // lIDs holds at most 1000 values and is translated into one IN list per round trip.
        // Results follow block order, not the order of the given IDs. If the same ID lands in two
        // blocks, its row is returned twice.
        lAkontoeinträgeQuery = lAkontoeinträgeQuery.Where(lAkontoeintrag => lIDs.Contains(lAkontoeintrag.LAccPaymentID));
        // In read-only mode the entities are loaded without change tracking. Changes to them are
        // then not saved through this context.
        if (Speicher.NurLesezugriff)
        {
          lAkontoeinträge.AddRange(lAkontoeinträgeQuery.AsNoTracking<TAccPayment>().ToList<TAccPayment>());
        }
        else
        {
          lAkontoeinträge.AddRange(lAkontoeinträgeQuery.ToList<TAccPayment>());
        }
      }
      return lAkontoeinträge;
    }

    /// <summary>
    /// Sucht alle Honorare zu den übergebenen IDs.
    /// </summary>
    /// <param name="pHonorarIDs">Zu suchende IDs.</param>
    /// <returns>Gefundene Honorare bzw. Leere Liste, wenn keine Honorare gefunden wurden.</returns>
    public List<TFee> SucheHonorare(int[] pHonorarIDs)
    {
      // Null and empty input both return an empty list without touching the database.
      if (pHonorarIDs == null)
      {
        return new List<TFee>();
      }
      if (pHonorarIDs.Length == 0)
      {
        return new List<TFee>();
      }

      // Wenn man zu viele IDs an das IN übergibt, dann reagiert die Oracle-Datenbank mit einer Exception. Daher immer Blöckchen zu maximal 1000 IDs senden.
      var lIDBlöcke = BildeBlöcke(pHonorarIDs, 1000);

      var lHonorare = new List<TFee>();
      foreach (var lIDs in lIDBlöcke)
      {
        var lHonorareQuery = mTSLDB.tFees.AsQueryable();
        lHonorareQuery = lHonorareQuery.Where(lHonorar => lIDs.Contains(lHonorar.LFeeID));
        if (Speicher.NurLesezugriff)
        {
          lHonorare.AddRange(lHonorareQuery.AsNoTracking<TFee>().ToList<TFee>());
        }
        else
        {
          lHonorare.AddRange(lHonorareQuery.ToList<TFee>());
        }
      }
      return lHonorare;
    }

    /// <summary>
    /// Sucht alle Pauschalen zu den übergebenen IDs.
    /// </summary>
    /// <param name="pPauschaleIDs">Zu suchende IDs.</param>
    /// <returns>Gefundene Pauschalen bzw. Leere Liste, wenn keine Pauschalen gefunden wurden.</returns>
    public List<TLumpSum> SuchePauschalen(int[] pPauschaleIDs)
    {
      // Null and empty input both return an empty list without touching the database.
      if (pPauschaleIDs == null)
      {
        return new List<TLumpSum>();
      }
      if (pPauschaleIDs.Length == 0)
      {
        return new List<TLumpSum>();
      }

      // Wenn man zu viele IDs an das IN übergibt, dann reagiert die Oracle-Datenbank mit einer Exception. Daher immer Blöckchen zu maximal 1000 IDs senden.
      var lIDBlöcke = BildeBlöcke(pPauschaleIDs, 1000);

      var lPauschalen = new List<TLumpSum>();
      foreach (var lIDs in lIDBlöcke)
      {
        var lPauschalenQuery = mTSLDB.tLumpSums.AsQueryable();
        lPauschalenQuery = lPauschalenQuery.Where(lPauschale => lIDs.Contains(lPauschale.LLumpSumID));
        if (Speicher.NurLesezugriff)
        {
          lPauschalen.AddRange(lPauschalenQuery.AsNoTracking<TLumpSum>().ToList<TLumpSum>());
        }
        else
        {
          lPauschalen.AddRange(lPauschalenQuery.ToList<TLumpSum>());
        }
      }
      return lPauschalen;
    }

    /// <summary>
    /// Sucht alle Materialeinträge zu den übergebenen IDs.
    /// </summary>
    /// <param name="pMaterialeintragIDs">Zu suchende IDs.</param>
    /// <returns>Gefundene Materialeinträge bzw. Leere Liste, wenn keine Materialeinträge gefunden wurden.</returns>
    public List<TMaterialService> SucheMaterialeinträge(int[] pMaterialeintragIDs)
    {
      // Null and empty input both return an empty list without touching the database.
      if (pMaterialeintragIDs == null)
      {
        return new List<TMaterialService>();
      }
      if (pMaterialeintragIDs.Length == 0)
      {
        return new List<TMaterialService>();
      }

      // Wenn man zu viele IDs an das IN übergibt, dann reagiert die Oracle-Datenbank mit einer Exception. Daher immer Blöckchen zu maximal 1000 IDs senden.
      var lIDBlöcke = BildeBlöcke(pMaterialeintragIDs, 1000);

      var lMaterialeinträge = new List<TMaterialService>();
      foreach (var lIDs in lIDBlöcke)
      {
        var lMaterialeinträgeQuery = mTSLDB.tMaterialServices.AsQueryable();
        lMaterialeinträgeQuery = lMaterialeinträgeQuery.Where(lMaterialeintrag => lIDs.Contains(lMaterialeintrag.LMaterialServiceID));
        if (Speicher.NurLesezugriff)
        {
          lMaterialeinträge.AddRange(lMaterialeinträgeQuery.AsNoTracking<TMaterialService>().ToList<TMaterialService>());
        }
        else
        {
          lMaterialeinträge.AddRange(lMaterialeinträgeQuery.ToList<TMaterialService>());
        }
      }
      return lMaterialeinträge;
    }

    /// <summary>
    /// Sucht alle Speseneinträge zu den übergebenen IDs.
    /// </summary>
    /// <param name="pSpeseneintragIDs">Zu suchende IDs.</param>
    /// <returns>Gefundene Speseneinträge bzw. Leere Liste, wenn keine Speseneinträge gefunden wurden.</returns>
    public List<TExpenseService> SucheSpeseneinträge(int[] pSpeseneintragIDs)
    {
      // Null and empty input both return an empty list without touching the database.
      if (pSpeseneintragIDs == null)
      {
        return new List<TExpenseService>();
      }
      if (pSpeseneintragIDs.Length == 0)
      {
        return new List<TExpenseService>();
      }

      // Wenn man zu viele IDs an das IN übergibt, dann reagiert die Oracle-Datenbank mit einer Exception. Daher immer Blöckchen zu maximal 1000 IDs senden.
      var lIDBlöcke = BildeBlöcke(pSpeseneintragIDs, 1000);

      var lSpeseneinträge = new List<TExpenseService>();
      foreach (var lIDs in lIDBlöcke)
      {
        var lSpeseneinträgeQuery = mTSLDB.tExpenseServices.AsQueryable();
        lSpeseneinträgeQuery = lSpeseneinträgeQuery.Where(lSpeseneintrag => lIDs.Contains(lSpeseneintrag.LExpenseServiceID));
        if (Speicher.NurLesezugriff)
        {
          lSpeseneinträge.AddRange(lSpeseneinträgeQuery.AsNoTracking<TExpenseService>().ToList<TExpenseService>());
        }
        else
        {
          lSpeseneinträge.AddRange(lSpeseneinträgeQuery.ToList<TExpenseService>());
        }
      }
      return lSpeseneinträge;
    }

    /// <summary>
    /// Sucht alle Zeiteinträge zu den übergebenen IDs.
    /// </summary>
    /// <param name="pZeiteintragIDs">Zu suchende IDs.</param>
    /// <returns>Gefundene Zeiteinträge bzw. Leere Liste, wenn keine Zeiteinträge gefunden wurden.</returns>
    public List<TTimeService> SucheZeiteinträge(int[] pZeiteintragIDs)
    {
      // Null and empty input both return an empty list without touching the database.
      if (pZeiteintragIDs == null)
      {
        return new List<TTimeService>();
      }
      if (pZeiteintragIDs.Length == 0)
      {
        return new List<TTimeService>();
      }


      // Wenn man zu viele IDs an das IN übergibt, dann reagiert die Oracle-Datenbank mit einer Exception. Daher immer Blöckchen zu maximal 1000 IDs senden.
      var lIDBlöcke = BildeBlöcke(pZeiteintragIDs, 1000);

      var lZeiteinträge = new List<TTimeService>();
      foreach (var lIDs in lIDBlöcke)
      {
        var lZeiteinträgeQuery = mTSLDB.tTimeServices.AsQueryable();
        lZeiteinträgeQuery = lZeiteinträgeQuery.Where(lTimeService => lIDs.Contains(lTimeService.LTimeServiceID));
        if (Speicher.NurLesezugriff)
        {
          lZeiteinträge.AddRange(lZeiteinträgeQuery.AsNoTracking<TTimeService>().ToList<TTimeService>());
        }
        else
        {
          lZeiteinträge.AddRange(lZeiteinträgeQuery.ToList<TTimeService>());
        }
      }
      return lZeiteinträge;
    }

    /// <summary>
    /// Loads time entries by filter. The include flags are limited to Stammdaten unless alle is
    /// requested.
    /// </summary>
    public List<TTimeService> SucheZeiteinträge(Common.Filterkriterien pFilterkriterien, Daten.Interfaces.IncludeTabelle pInclude = Daten.Interfaces.IncludeTabelle.KEINE)
    {
      // Unless every table is requested, only the Stammdaten flag survives the bitwise AND.
      // Example: Stammdaten combined with another flag leaves just Stammdaten. A value without
      // Stammdaten becomes keine.
      if (pInclude != Daten.Interfaces.IncludeTabelle.ALLE)
      {
        pInclude = pInclude & Daten.Interfaces.IncludeTabelle.KEINE;
      }

      var lAbfrage = LiefereAbfrageZeiteinträge(pFilterkriterien, pInclude);
      // The read-only flag is passed on so the list is built with the same tracking rule as the ID
      // searches.
      return ErzeugeListe<TTimeService>(lAbfrage, Speicher.NurLesezugriff);
    }

    #endregion

  }

}
