/*
 * Builds Entity Framework queries that read employee approvals, balance corrections, departments,
 * connections, connection types and organisations from the shared context mTSLDB. Each search
 * method starts from one table and adds one Where clause for each criterion that is present in the
 * Filterkriterien, so all criteria are combined with AND. Each query runs once, at the final
 * ToList or ErzeugeListe call. Criteria that are read as null, or as blank strings, add no filter,
 * so an empty criteria set returns the whole table.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Klasse welche die SELECT-SQL Befehle der Entities kapselt.
    /// </summary>
    public partial class SuchabfragenEF6x
    {
        #region Öffentliche Methoden


        public List<VisierungMitarbeiter> SucheMitarbeiterVisierungen(Filterkriterien pFilterkriterien)
        {
            // Reads the employee approval rows, optionally restricted to one employee, and hands
            // the query to ErzeugeListe together with Speicher.NurLesezugriff instead of calling
            // ToList directly.
            IQueryable<VisierungMitarbeiter> lQueryable = mTSLDB.VisierungMitarbeiter.AsQueryable();

            // The employee ID is read with a null fallback; when no value comes back, the rows of
            // all employees are returned.
            int? lMitarbeiterID = pFilterkriterien.LiefereWert(FilterkriteriumArt.MitarbeiterIstAktuellerBenutzer, (int?)null);
            if (lMitarbeiterID != null)
                lQueryable = lQueryable.Where(o => o.Mitarbeiterid == lMitarbeiterID.Value);

            return ErzeugeListe(lQueryable, Speicher.NurLesezugriff);
        }

        /// <summary>
        /// Gibt alle Entitäten zurück, welche die Suchklriterien erfüllen.
        /// </summary>
        /// <param name="pFilterkriterien">Die Filterkriterien.</param>
        /// <returns>Eine Liste aller Ferienansprüche.</returns>
        public List<TCreditBalanceCorrection> SucheFerienansprüche(Filterkriterien pFilterkriterien)
        {
            // Ferienansprüche and Zeitsaldokorrekturen come from the same table and differ only in
            // which column must be non-null, so a row with both DecHolidayClaim and LTimeCorr set
            // appears in both searches.
            IQueryable<TCreditBalanceCorrection> lQueryable = mTSLDB.tCreditBalanceCorrections.AsQueryable();
           
            lQueryable = lQueryable.Where(o => o.DecHolidayClaim != null);
            
            int? lMitarbeiterID = pFilterkriterien.LiefereWert(FilterkriteriumArt.MitarbeiterIstAktuellerBenutzer, (int?)null);
            if (lMitarbeiterID != null)
                lQueryable = lQueryable.Where(o => o.LEmployeeID == lMitarbeiterID.Value);
            
            // Both date bounds are inclusive and independent: with only DatumVon set, every row
            // from that date on matches; with DatumVon after DatumBis, the list is empty.
            DateTime? lDatumVon = pFilterkriterien.LiefereWert(FilterkriteriumArt.DatumVon, (DateTime?)null);
            if (lDatumVon != null)
                lQueryable = lQueryable.Where(o => o.DtDate >= lDatumVon.Value);
            
            DateTime? lDatumBis = pFilterkriterien.LiefereWert(FilterkriteriumArt.DatumBis, (DateTime?)null);
            if (lDatumBis != null)
                lQueryable = lQueryable.Where(o => o.DtDate <= lDatumBis.Value);
           
            // The query runs here; until this call, only the expression tree has been built.
            return lQueryable.ToList();
        }

        /// <summary>
        /// Gibt alle Entitäten zurück, welche die Suchklriterien erfüllen.
        /// </summary>
        /// <param name="pFilterkriterien">Die Filterkriterien.</param>
        /// <returns>Eine Liste aller Zeitsaldokorrekturen.</returns>
        public List<TCreditBalanceCorrection> SucheZeitsaldokorrekturen(Filterkriterien pFilterkriterien)
        {
            IQueryable<TCreditBalanceCorrection> lQueryable = mTSLDB.tCreditBalanceCorrections.AsQueryable();
          
            // Only rows that carry a time correction value are kept, which separates them from the
            // holiday-claim rows of the same table.
            lQueryable = lQueryable.Where(o => o.LTimeCorr != null);
            
            int? lMitarbeiterID = pFilterkriterien.LiefereWert(FilterkriteriumArt.MitarbeiterIstAktuellerBenutzer, (int?)null);
            if (lMitarbeiterID != null)
                lQueryable = lQueryable.Where(o => o.LEmployeeID == lMitarbeiterID.Value);
            
            DateTime? lDatumVon = pFilterkriterien.LiefereWert(FilterkriteriumArt.DatumVon, (DateTime?)null);
            if (lDatumVon != null)
                lQueryable = lQueryable.Where(o => o.DtDate >= lDatumVon.Value);
            
            DateTime? lDatumBis = pFilterkriterien.LiefereWert(FilterkriteriumArt.DatumBis, (DateTime?)null);
            // Same inclusive date window as in SucheFerienansprüche, applied to DtDate.
            if (lDatumBis != null)
                lQueryable = lQueryable.Where(o => o.DtDate <= lDatumBis.Value);


            return lQueryable.ToList();
        }
        
        /// <summary>
        /// Gibt alle Entitäten zurück, welche die Suchklriterien erfüllen.
        /// </summary>
        /// <param name="pFilterkriterien">Die Filterkriterien.</param>
        /// <returns>Eine Liste aller Organisationseinheiten.</returns>
        public List<TDepartment> SucheOrganisationseinheiten(Filterkriterien pFilterkriterien)
        {
            IQueryable<TDepartment> lQueryable = mTSLDB.tDepartment.AsQueryable();

            // The ID and the excluded ID can be combined; the same value for both gives an empty
            // result.
            int? lID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Organisationseinheit, (int?)null);
            if (lID != null)
                lQueryable = lQueryable.Where(o => o.LDepartmentID == lID.Value);

            int? lIDUngleich = pFilterkriterien.LiefereWert(FilterkriteriumArt.OrganisationseinheitUngleich, (int?)null);
            if (lIDUngleich != null)
                lQueryable = lQueryable.Where(o => o.LDepartmentID != lIDUngleich.Value);
            
            // The designation is compared for equality, not as a substring, and case is ignored by
            // lowering both sides; a null or whitespace-only designation adds no filter.
            string lBezeichnung = pFilterkriterien.LiefereWert(FilterkriteriumArt.OrganisationseinheitBezeichnung, (string)null);
            if (!string.IsNullOrWhiteSpace(lBezeichnung))
                lQueryable = lQueryable.Where(o => o.StrDesignation.ToLower() == lBezeichnung.ToLower());
            
            return lQueryable.ToList();
        }

        public List<Verbindung> SucheVerbindungen(Filterkriterien pFilterkriterien)
        {
            IQueryable<Verbindung> lQueryable = mTSLDB.Verbindung.AsQueryable();

            // The nullable Guid is compared directly, so the lifted equality of the query is used
            // rather than .Value.
            Guid? lID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Verbindung, (Guid?)null);
            if (lID != null)
                lQueryable = lQueryable.Where(o => o.VerbindungID == lID);

            Guid? lIDUngleich = pFilterkriterien.LiefereWert(FilterkriteriumArt.VerbindungUngleich, (Guid?)null);
            if (lIDUngleich != null)
                lQueryable = lQueryable.Where(o => o.VerbindungID != lIDUngleich);

            Guid? lVerbindungstypID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Verbindungstyp, (Guid?)null);
            if (lVerbindungstypID != null)
                lQueryable = lQueryable.Where(o => o.VerbindungstypID == lVerbindungstypID.Value);

            // The type IDs arrive as one comma-separated string, e.g. "a,b" becomes two Guids
            // matched with Contains (an IN list in SQL).
            var lVerbindungstypIDsString = pFilterkriterien.LiefereWert(FilterkriteriumArt.VerbindungstypIDsString, (string)null);
            if (!string.IsNullOrWhiteSpace(lVerbindungstypIDsString))
            {
                // Guid.Parse runs in memory before the query; any entry that is not a valid Guid,
                // including the empty entry left by a trailing comma, throws a FormatException.
                var lGuids = lVerbindungstypIDsString.Split(',').Select(x => Guid.Parse(x)).ToArray();
                lQueryable = lQueryable.Where(o => lGuids.Contains(o.VerbindungstypID));
            }

            // Source ID and source class only filter together; if just one of the two is supplied,
            // neither is applied.
            int? lVerbindungVonID = pFilterkriterien.LiefereWert(FilterkriteriumArt.VerbindungVonID, (int?)null);
            int? lKlasseVonID = pFilterkriterien.LiefereWert(FilterkriteriumArt.VerbindungVonKlasse, (int?)null);

            if (lVerbindungVonID is not null && lKlasseVonID is not null)
                lQueryable = lQueryable.Where(o => o.VonID == lVerbindungVonID.Value && o.VonKlasseID == lKlasseVonID);

            int? lVerbindungNachID = pFilterkriterien.LiefereWert(FilterkriteriumArt.VerbindungNachID, (int?)null);
            int? lKlasseNachID = pFilterkriterien.LiefereWert(FilterkriteriumArt.VerbindungNachKlasse, (int?)null);

            if (lVerbindungNachID is not null && lKlasseNachID is not null)
                lQueryable = lQueryable.Where(o => o.NachID == lVerbindungNachID.Value && o.NachKlasseID == lKlasseNachID);

            // Matches a connection from either end: with ID 5 and class 2, a row with VonID 5 and
            // VonKlasseID 2 matches, and so does one with NachID 5 and NachKlasseID 2. An ID must
            // pair with the class on the same end.
            int? lVerbindungVonOderNachID = pFilterkriterien.LiefereWert(FilterkriteriumArt.VerbindungVonOderNachID, (int?)null);
            int? lVerbindungVonOderNachKlasse = pFilterkriterien.LiefereWert(FilterkriteriumArt.VerbindungVonOderNachKlasse, (int?)null);

            if (lVerbindungVonOderNachID is not null && lVerbindungVonOderNachKlasse is not null)
                lQueryable = lQueryable.Where(o =>
                    o.VonID == lVerbindungVonOderNachID.Value && o.VonKlasseID == lVerbindungVonOderNachKlasse ||
                    o.NachID == lVerbindungVonOderNachID.Value && o.NachKlasseID == lVerbindungVonOderNachKlasse);

            // Only true restricts the result; false and null both return active and inactive
            // connections alike.
            var lIstAktiv = pFilterkriterien.LiefereWert(FilterkriteriumArt.VerbindungNurAktive, (bool?)null);
            // A connection counts as active today when a missing Start or Ende is treated as open;
            // both bounds are inclusive, so a connection ending today is still active.
            if (lIstAktiv == true)
                lQueryable = lQueryable.Where(o => 
                    (o.Start == null || o.Start <= DateTime.Today) &&
                    (o.Ende == null || o.Ende >= DateTime.Today));

            return lQueryable.ToList();
        }

        public List<Verbindungstyp> SucheVerbindungstypen(Filterkriterien pFilterkriterien)
        {
            IQueryable<Verbindungstyp> lQueryable = mTSLDB.Verbindungstyp.AsQueryable();

            Guid? lID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Verbindungstyp, (Guid?)null);
            if (lID != null)
                lQueryable = lQueryable.Where(o => o.VerbindungstypID == lID);

            Guid? lIDUngleich = pFilterkriterien.LiefereWert(FilterkriteriumArt.VerbindungstypUngleich, (Guid?)null);
            if (lIDUngleich != null)
                lQueryable = lQueryable.Where(o => o.VerbindungstypID != lIDUngleich);

            // The status arrives as an int and is cast to the enum; Alle, and any value outside
            // the known members, leave the query unchanged.
            var lStatus = pFilterkriterien.LiefereWert(FilterkriteriumArt.StammdatenStatus, (int?)null);
            if (lStatus != null)
            {
                switch ((Konstanten.StammdatenStatus)lStatus.Value)
                {
                    case Konstanten.StammdatenStatus.Alle:
                        break;
                    case Konstanten.StammdatenStatus.Aktiv:
                        lQueryable = lQueryable.Where(o => o.Aktiv == true);
                        break;
                    case Konstanten.StammdatenStatus.Inaktiv:
                        lQueryable = lQueryable.Where(o => o.Aktiv == false);
                        break;
                    default:
                        break;
                }
            }

            return lQueryable.ToList();
        }

        /// <summary>
        /// Gibt alle Entitäten zurück, welche die Suchklriterien erfüllen.
        /// </summary>
        /// <param name="pFilterkriterien">Die Filterkriterien.</param>
        /// <returns>Eine Liste aller Organisationen.</returns>
        public List<TOrganization> SucheOrganisationen(Filterkriterien pFilterkriterien, List<int> pOrgIDs = null)
        {            
            IQueryable<TOrganization> lQueryable = mTSLDB.tOrganizations.AsQueryable();
            // The e-invoice definition is loaded eagerly with the organisations, so it is
            // available after the list has been built.
            lQueryable = lQueryable.Include(o => o.ERechnungsdefinition);

            // An explicit organisation criterion takes precedence; pOrgIDs is considered only when
            // that criterion is null.
            int? lID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Organisation, (int?)null);
            if (lID != null)
                lQueryable = lQueryable.Where(o => o.LOrganizationID == lID.Value);
            else if (pOrgIDs != null)
            {
                // An empty list adds no restriction, so all organisations stay in the query. One
                // entry becomes a plain equality test and several become a Contains (IN) test.
                switch (pOrgIDs.Count)
                {
                    case 0:
                        break;
                    case 1:
                        // lID is reused for the single entry so the lambda below captures a
                        // non-null value.
                        lID = pOrgIDs[0];
                        lQueryable = lQueryable.Where(o => o.LOrganizationID == lID.Value);
                        break;
                    default:
                        lQueryable = lQueryable.Where(o => pOrgIDs.Contains(o.LOrganizationID));
                        break;
                }
            }

            int? lIDUngleich = pFilterkriterien.LiefereWert(FilterkriteriumArt.OrganisationUngleich, (int?)null);
            if (lIDUngleich != null)
                lQueryable = lQueryable.Where(o => o.LOrganizationID != lIDUngleich.Value);

            string lKundenNr = pFilterkriterien.LiefereWert(FilterkriteriumArt.KundenNr, (string)null);
            if (!string.IsNullOrWhiteSpace(lKundenNr))
                lQueryable = lQueryable.Where(o => o.StrClientNo.ToLower() == lKundenNr.ToLower());

            string lIDFremdsystem = pFilterkriterien.LiefereWert(FilterkriteriumArt.IDFremdsystem, (string)null);
            if (!string.IsNullOrWhiteSpace(lIDFremdsystem))
                lQueryable = lQueryable.Where(o => o.StrImportID.ToLower() == lIDFremdsystem.ToLower());

            Guid? lERechnungsdefinitionID = pFilterkriterien.LiefereWert(FilterkriteriumArt.ERechnungsdefinition, (Guid?)null);
            if (lERechnungsdefinitionID != null)
                lQueryable = lQueryable.Where(o => o.Erechnungsdefinitionid == lERechnungsdefinitionID.Value);

            // Only true filters to active organisations; false or null return all of them.
            bool? lAktiv = pFilterkriterien.LiefereWert(FilterkriteriumArt.Aktiv, (bool?)null);
            if (lAktiv is not null && lAktiv == true)
                lQueryable = lQueryable.Where(o => o.Aktiv == true);

            // Both the stored designation and the searched name are trimmed and lowered, so "
            // Muster AG" matches "muster ag" exactly, but a partial name does not.
            string lName = pFilterkriterien.LiefereWert(FilterkriteriumArt.Name, (string)null);
            if (!string.IsNullOrWhiteSpace(lName))
                lQueryable = lQueryable.Where(o => o.StrDesignation.Trim().ToLower() == lName.Trim().ToLower());

            // Spaces and parentheses are stripped from both the stored and the searched number
            // before a substring test, so "(044) 123" becomes "044123" and matches a stored "044
            // 123 45 67".
            string lTelefonNr = pFilterkriterien.LiefereWert(FilterkriteriumArt.TelefonNr, (string)null);
            if (!string.IsNullOrWhiteSpace(lTelefonNr))
                lQueryable = lQueryable.Where(o => o.StrPhone.Replace(" ", "").Replace("(", "").Replace(")", "").Contains(lTelefonNr.Replace(" ", "").Replace("(", "").Replace(")", "")));

            // Each term returned by BcSpeicher.LiefereSuchbegriffe adds its own Where, so every
            // term must be found, but each one may be found in any of the seven text columns.
            foreach (string lSuchbegriff in BcSpeicher.LiefereSuchbegriffe(pFilterkriterien.LiefereWert(FilterkriteriumArt.Suchbegriff, string.Empty)))
            {
                // Blank terms are skipped so they do not add a condition.
                if (string.IsNullOrWhiteSpace(lSuchbegriff)) continue;
                
                // The lowered term is a variable declared inside the loop, so each deferred Where
                // keeps its own term rather than the last one.
                string lSuchbegriffKlein = lSuchbegriff.ToLower();
                lQueryable = lQueryable.Where(o =>
                    o.StrClientNo.ToLower().Contains(lSuchbegriffKlein) ||
                    o.StrDesignation.ToLower().Contains(lSuchbegriffKlein) ||
                    o.StrAddress1.ToLower().Contains(lSuchbegriffKlein) ||
                    o.StrAddress2.ToLower().Contains(lSuchbegriffKlein) ||
                    o.StrZipCode.ToLower().Contains(lSuchbegriffKlein) ||
                    o.StrResidence.ToLower().Contains(lSuchbegriffKlein) ||
                    o.StrRemarks.ToLower().Contains(lSuchbegriffKlein));
            }

            // As with the approval search, the result is produced through ErzeugeListe with
            // Speicher.NurLesezugriff rather than a direct ToList.
            return ErzeugeListe(lQueryable, Speicher.NurLesezugriff);
        }

        #endregion

    }
}
