/*
 * Loads time entries and contacts, organizations and projects from the database context mTSLDB.
 * The time-entry search eagerly includes the activity and its project structure chain, narrows by
 * the optional employee and end-date criteria, sorts newest first and optionally caps the count.
 * The three ID searches share one pattern: null or empty input yields an empty list, the IDs are
 * passed to BildeBlöcke with block size 1000, one query runs per block and the results are
 * appended. When Speicher.NurLesezugriff is set, those entities are loaded without change
 * tracking.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

/// <summary>
/// Diese Klasse enthält Operationen, die Sucheabragen auf der datenbank ausführen.
/// </summary>
public partial class SuchabfragenEF6x
{
    //#17 Suche der letzten Zeiteinträge

    /// <summary>
    /// Liefert die Einträge der tTimeServices, die nach dem Filterkriterium .ZeiteinträgeAnzahlBeschränkung
    /// eingeschränkt werden
    /// </summary>
    /// <param name="pFilterkriterien"></param>
    /// <returns></returns>
    public List<TTimeService> SucheZeiteinträgeZuletztVerwendet(Filterkriterien pFilterkriterien)
    {
        // erst mal alle TimeSerices in DB
        var query = mTSLDB.tTimeServices.AsQueryable();

        // Each Include adds eagerly loaded navigation data to the same query. The Select forms
        // reach through the ProjektstrukturEintraege collection, so callers can read the project,
        // contact, organization and customer organization without further lazy loads.
        query = query.Include(c => c.Tätigkeit);
        query = query.Include(c => c.Tätigkeit.ProjektstrukturEintraege);
        query = query.Include(c => c.Tätigkeit.ProjektstrukturEintraege.Select(y => y.ProjektDB));
        query = query.Include(c => c.Tätigkeit.ProjektstrukturEintraege.Select(y => y.ProjektDB.TContactDB));
        query = query.Include(c => c.Tätigkeit.ProjektstrukturEintraege.Select(y => y.ProjektDB.TContactDB.TOrganization));
        query = query.Include(c => c.Tätigkeit.ProjektstrukturEintraege.Select(y => y.ProjektDB.OrganisationKundeDB));


        // A missing Mitarbeiter criterion yields null and leaves the entries of all employees in
        // the query.
        var lMitarbeiterID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Mitarbeiter, (int?)null);
        if (lMitarbeiterID != null)
        {
            query = query.Where(o => o.LEmployeeID == lMitarbeiterID);
        }

        var lDatumBis = pFilterkriterien.LiefereWert(FilterkriteriumArt.DatumBis, (DateTime?)null);
        if (lDatumBis != null)
        {
            // The comparison is strictly earlier, so an entry starting exactly at lDatumBis is
            // excluded.
            query = query.Where(o => o.VonDB < lDatumBis);
        }

        // Sorting before Take makes the cap keep the most recent entries. With a limit of 5, the
        // entries with the five latest VonDB values are returned.
        query = query.OrderByDescending(o => o.VonDB);

        var lAnzahl = pFilterkriterien.LiefereWert(FilterkriteriumArt.ZeiteinträgeAnzahlBeschränkung, (int?)null);
        if (lAnzahl != null)
        {
            return query.Take((int)lAnzahl).ToList();
        }
        else
        {
            return query.ToList();
        }
    }

    #region Hilfsmethoden

    private static bool IstEnhalten(IncludeTabelle pTabelle, IncludeTabelle pIncludes)
    {
        // True when every bit of pTabelle is also set in pIncludes. For example, bits 0110 against
        // 0111 give 0110, which is true, while against 0100 they give 0100, which is false. A
        // pTabelle of zero always yields true.
        return (pTabelle & pIncludes) == pTabelle;
    }

    #endregion Hilfsmethoden

    /// <summary>
    /// Es werden die Kontakte anhand Ihrer IDs geladen.
    /// </summary>
    /// <param name="pKontaktIDs"></param>
    /// <returns></returns>
    public List<TContact> SucheKontakte(Int32[] pKontaktIDs)
    {
        if (pKontaktIDs == null)
        {
            return new List<TContact>();
        }

        if (pKontaktIDs.Length == 0)
        {
            return new List<TContact>();
        }

        // Each block returned is used as the ID collection of one query, so the number of database
        // round trips equals the number of blocks.
        var lAlleIDs = BildeBlöcke(pKontaktIDs, 1000);

        var lResult = new List<TContact>();

        foreach (var lIDs in lAlleIDs)
        {
            // Query auf DB absetzen
            var query = mTSLDB.tContacts.AsQueryable();
            // Contains over the block becomes an IN condition on LContactID. IDs with no matching
            // row are simply absent from the result.
            query = query.Where(lKontakt => lIDs.Contains(lKontakt.LContactID));

            // With read-only access, AsNoTracking keeps the loaded contacts out of the context's
            // change tracker, so edits to them are not saved through this context.
            if (this.Speicher.NurLesezugriff)
            {
                lResult.AddRange(query.AsNoTracking().ToList());
            }
            else
            {
                lResult.AddRange(query.ToList());
            }
        }
        return lResult;
    }

    /// <summary>
    /// Es werden die Organisationen anhand Ihrer IDs geladen.
    /// </summary>
    /// <param name="pOrganisationIDs"></param>
    /// <returns></returns>
    public List<TOrganization> SucheOrganisationen(Int32[] pOrganisationIDs)
    {
        if (pOrganisationIDs == null)
        {
            return new List<TOrganization>();
        }

        if (pOrganisationIDs.Length == 0)
        {
            return new List<TOrganization>();
        }

        // Same block pattern as SucheKontakte. Results of later blocks follow those of earlier
        // blocks in lResult.
        var lAlleIDs = BildeBlöcke(pOrganisationIDs, 1000);

        var lResult = new List<TOrganization>();

        foreach (var lIDs in lAlleIDs)
        {
            // Query auf DB absetzen
            var query = mTSLDB.tOrganizations.AsQueryable();
            query = query.Where(lOrganisation => lIDs.Contains(lOrganisation.LOrganizationID));

            if (this.Speicher.NurLesezugriff)
            {
                lResult.AddRange(query.AsNoTracking().ToList());
            }
            else
            {
                lResult.AddRange(query.ToList());
            }
        }
        return lResult;
    }

    /// <summary>
    /// Es werden die Projekte anhand Ihrer IDs geladen.
    /// </summary>
    /// <param name="pProjektIDs"></param>
    /// <returns></returns>
    public List<TProject> SucheProjekte(Int32[] pProjektIDs)
    {
        if (pProjektIDs == null)
        {
            return new List<TProject>();
        }

        if (pProjektIDs.Length == 0)
        {
            return new List<TProject>();
        }

        var lAlleIDs = BildeBlöcke(pProjektIDs, 1000);

        var lResult = new List<TProject>();

        foreach (var lIDs in lAlleIDs)
        {
            // Query auf DB absetzen
            var query = mTSLDB.tProjects.AsQueryable();
            query = query.Where(lProjekt => lIDs.Contains(lProjekt.LProjectID));

            // The tracking choice follows Speicher.NurLesezugriff as in the other ID searches,
            // here for projects matched on LProjectID.
            if (this.Speicher.NurLesezugriff)
            {
                lResult.AddRange(query.AsNoTracking().ToList());
            }
            else
            {
                lResult.AddRange(query.ToList());
            }
        }
        return lResult;
    }
}
