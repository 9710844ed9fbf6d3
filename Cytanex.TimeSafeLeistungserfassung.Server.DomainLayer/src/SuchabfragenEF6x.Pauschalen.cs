/*
 * Builds and runs a single Entity Framework query that returns lump-sum records (TLumpSum)
 * matching the criteria held in a Filterkriterien object. The query starts from the lump-sum table
 * with the project always eager-loaded, adds further includes chosen by the IncludeTabelle flags,
 * and then appends one Where clause for each criterion that is present. Criteria that are absent
 * add no clause, so an empty filter returns every row. A customer criterion is first turned into
 * an organisation or contact criterion inside the caller's Filterkriterien, which the later steps
 * then read. Nothing reaches the database until the final ToList.
 */
using Cytanex.Kompression;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using IncludeTabelle = Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IncludeTabelle;



namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Diese Klasse stellt den Zugriff auf die Datenbank zur Verfügung.
    /// </summary>
    public partial class SuchabfragenEF6x
    {
        /// <summary>
        /// liefert eine Liste von Pauschalen
        /// </summary>
        /// <param name="pFilterkriterien">Filterkriterien, um die Anzahl der Pauschalen einzuschränken</param>
        /// <param name="pInclude">zusätzliche Datenbankobjekte, die eingebunden werden sollen</param>
        /// <returns>Liste von Pauschalen</returns>
        public List<TLumpSum> SuchePauschalen(Filterkriterien pFilterkriterien, IncludeTabelle pInclude = IncludeTabelle.KEINE)
        {
            // The project navigation is loaded whatever pInclude says, so callers can always read
            // ProjektDB on the returned rows.
            IQueryable<TLumpSum> lAnfrage = mTSLDB.tLumpSums
                .AsQueryable()
                .Include(nameof(TLumpSum.ProjektDB));

            // The flags are tested bitwise, so Kunde and Rechnung can be requested together and
            // each adds its own includes.
            if ((pInclude & IncludeTabelle.Kunde) == IncludeTabelle.Kunde)
            {
                lAnfrage = lAnfrage
                    .Include(c => c.ProjektDB.TContactDB)
                    .Include(c => c.ProjektDB.TContactDB.TOrganization)
                    .Include(c => c.ProjektDB.OrganisationKundeDB);
            }

            if ((pInclude & IncludeTabelle.Rechnung) == IncludeTabelle.Rechnung)
            {
                lAnfrage = lAnfrage.Include(nameof(TLumpSum.TInvoice));
            }

            int? lID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.BuchungssätzeID);
            if (lID.HasValue)
            {
                // The BuchungssätzeID criterion is matched against the lump-sum's own key, so it
                // yields at most one row.
                lAnfrage = lAnfrage.Where(o => o.LLumpSumID == lID.Value);
            }

            IKunde lKunde = pFilterkriterien.LiefereWert<IKunde>(FilterkriteriumArt.Kunde);

            // The customer is not filtered here; its ID is written back into the caller's filter
            // object as an Organisation or Kontakt criterion, which the blocks below then pick up.
            // Other customer types add nothing. Because the object is modified, the added
            // criterion stays in it after the call.
            if (lKunde != default)
            {
                switch (lKunde.KundenTyp)
                {
                    case KundenTyp.Organisation:
                        pFilterkriterien.FügeHinzu(FilterkriteriumArt.Organisation, lKunde.ID);
                        break;
                    case KundenTyp.Kontakt:
                        pFilterkriterien.FügeHinzu(FilterkriteriumArt.Kontakt, lKunde.ID);
                        break;
                }
            }

            int? lOrganisationsID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Organisation);

            if (lOrganisationsID.HasValue)
            {
                // A project counts for the organisation if it is assigned to it directly or if the
                // project's contact belongs to it.
                lAnfrage = lAnfrage.Where(o => o.ProjektDB.LOrganizationID == lOrganisationsID.Value ||
                                                o.ProjektDB.TContactDB.LOrganizationID == lOrganisationsID.Value);
            }

            int? lKontaktID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Kontakt);

            if (lKontaktID.HasValue)
            {
                lAnfrage = lAnfrage.Where(o => o.ProjektDB.LContactID == lKontaktID.Value);
            }

            int? lKeineOrgUndKontakt = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.KeineOrgKontakt);

            if (lKeineOrgUndKontakt.HasValue)
            {
                // Only the presence of this criterion matters; its integer value is never read.
                // Rows are kept only when the project has neither an organisation nor a contact.
                lAnfrage = lAnfrage.Where(o => o.ProjektDB.LOrganizationID == null &&
                    o.ProjektDB.LContactID == null);
            }


            TStructure lStruktur = pFilterkriterien.LiefereWert<TStructure>(FilterkriteriumArt.Projektelement);

            // The project ID derived from the selected project element is passed as the fallback
            // for the Projekt criterion read on the next line.
            int? lProjektID = BcProjekt.LiefereProjektID(lStruktur);

            lProjektID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Projekt, lProjektID);

            if (lProjektID.HasValue)
            {
                lAnfrage = lAnfrage.Where(o => o.LProjectID == lProjektID.Value);
            }

            var lProjektStatusIDsAlsString = pFilterkriterien.LiefereWert<string>(FilterkriteriumArt.ProjektStatus);

            // A comma-separated status string takes precedence. The numeric status is read only
            // when that string is null, empty or whitespace.
            if (string.IsNullOrWhiteSpace(lProjektStatusIDsAlsString))
            {
                var lProjektStatusAlsZahl = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.ProjektStatus);

                if (lProjektStatusAlsZahl.HasValue)
                {
                    switch ((ProjektStatus.Konstanten)lProjektStatusAlsZahl.Value)
                    {
                        case ProjektStatus.Konstanten.Offen:
                        case ProjektStatus.Konstanten.Freigegeben:
                        case ProjektStatus.Konstanten.Bearbeitet:
                            // These grouping constants are expanded into the list of concrete
                            // project states they cover, and the project's state must be one of
                            // their IDs.
                            var lProjektStatusListe = ProjektStatusListe.Instanz.Liefere((ProjektStatus.Konstanten)lProjektStatusAlsZahl.Value);
                            var lProjektStatusIDs = lProjektStatusListe.Select(lProjektStatus => lProjektStatus.ID).ToArray();
                            lAnfrage = lAnfrage.Where(o => lProjektStatusIDs.Contains(o.ProjektDB.TinState));
                            break;

                        case ProjektStatus.Konstanten.Alle:
                            // The "all" choice still excludes projects whose state is 3.
                            lAnfrage = lAnfrage.Where(o => o.ProjektDB.TinState != 3);
                            break;

                        default:
                            // Any other number is compared directly with the project's state ID.
                            lAnfrage = lAnfrage.Where(o => o.ProjektDB.TinState == lProjektStatusAlsZahl.Value);
                            break;
                    }
                }
            }
            else
            {
                // For example, "1,4" becomes [1, 4] and keeps projects in state 1 or 4. A segment
                // that is not an integer, such as the empty part of "1,,4", makes int.Parse throw
                // before the query runs.
                var lProjektStatusIDs = lProjektStatusIDsAlsString.Split(',').Select(x => int.Parse(x)).ToArray();
                lAnfrage = lAnfrage.Where(o => lProjektStatusIDs.Contains(o.ProjektDB.TinState));
            }

            int? lRechnungsID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Rechnung);

            if (lRechnungsID.HasValue)
            {
                lAnfrage = lAnfrage.Where(o => o.LInvoiceID == lRechnungsID.Value);
            }

            int? lKontoID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Konto);

            if (lKontoID.HasValue)
            {
                lAnfrage = lAnfrage.Where(o => o.LIncomeAccountID == lKontoID.Value);
            }

            DateTime? lDatumVon = pFilterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.DatumVon);

            if (lDatumVon.HasValue)
            {
                // The time of day is dropped, so the range starts at midnight of the given day and
                // the whole day is included.
                lDatumVon = new DateTime(lDatumVon.Value.Year, lDatumVon.Value.Month, lDatumVon.Value.Day, 0, 0, 0);

                lAnfrage = lAnfrage.Where(o => o.DtDueDate >= lDatumVon.Value);
            }

            DateTime? lDatumBis = pFilterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.DatumBis);

            if (lDatumBis.HasValue)
            {
                // The upper bound is moved to midnight of the next day and compared with "<". Any
                // time on day D therefore becomes D+1 at 00:00, which includes all of day D.
                lDatumBis = new DateTime(lDatumBis.Value.Year, lDatumBis.Value.Month, lDatumBis.Value.Day, 0, 0, 0);
                lDatumBis = lDatumBis.Value.AddDays(1);

                lAnfrage = lAnfrage.Where(o => o.DtDueDate < lDatumBis.Value);
            }

            int? lWährungID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Währung);

            if (lWährungID.HasValue)
            {
                lAnfrage = lAnfrage.Where(o => o.LCurrencyID == lWährungID.Value);
            }

            int? lMWSTSchlüsselID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.MehrwersteuerSchlüsselID);

            if (lMWSTSchlüsselID.HasValue)
            {
                lAnfrage = lAnfrage.Where(o => o.LTaxKeyID == lMWSTSchlüsselID.Value);
            }

            int? lVerrechnetAlsZahl = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.VerrechnetStatus);

            if (lVerrechnetAlsZahl.HasValue)
            {
                // Alle adds no restriction. The three invoiced states all reduce to "has an
                // invoice", so payment status is not distinguished. Numbers outside these cases
                // add no clause.
                switch (lVerrechnetAlsZahl)
                {
                    case (int)Verrechnungsstatus.Konstanten.Alle:
                        break;
                    case (int)Verrechnungsstatus.Konstanten.NichtVerrechnet:
                        lAnfrage = lAnfrage.Where(o => o.LInvoiceID == null);
                        break;
                    case (int)Verrechnungsstatus.Konstanten.VerrechnetUnbezahlt:
                    case (int)Verrechnungsstatus.Konstanten.Verrechnet:
                    case (int)Verrechnungsstatus.Konstanten.VerrechnetBezahlt:
                        lAnfrage = lAnfrage.Where(o => o.LInvoiceID != null);
                        break;
                }
            }

            Guid? lMandantEinstellungID = pFilterkriterien.LiefereWert<Guid?>(FilterkriteriumArt.MandantEinstellung);
            if (lMandantEinstellungID != null)
            {
                lAnfrage = lAnfrage.Where(o => o.ProjektDB.Mandanteinstellungid == lMandantEinstellungID);
            }

            int? lKostenträgerID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Kostenträger);

            if (lKostenträgerID.HasValue)
            {
                lAnfrage = lAnfrage.Where(o => o.ProjektDB.LCostUnitID == lKostenträgerID.Value);
            }

            int? lProjekttypID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Projekttyp);

            if (lProjekttypID.HasValue)
            {
                lAnfrage = lAnfrage.Where(o => o.ProjektDB.LProjectTypeID == lProjekttypID.Value);
            }

            int? lProjektleiterID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Projektleiter);

            if (lProjektleiterID.HasValue)
            {
                // The employee must appear in the project team with the project-leader flag set;
                // team membership alone does not match.
                lAnfrage = lAnfrage.Where(o => o.ProjektDB.ProjektTeam.Any(x => x.LEmployeeID == lProjektleiterID && x.BProjectLeader));
            }

            // Each search term adds its own Where clause, so every term must occur. A term may
            // match in either text field.
            foreach (string lSuchbegriff in BcSpeicher.LiefereSuchbegriffe(pFilterkriterien.LiefereWert(FilterkriteriumArt.Suchtext, string.Empty)))
            {
                string lSuchbegriffKlein = lSuchbegriff.ToLower();
                // Both sides are lower-cased, so the match does not depend on case.
                lAnfrage = lAnfrage.Where(o => o.StrText.ToLower().Contains(lSuchbegriffKlein) || o.StrIntText.ToLower().Contains(lSuchbegriffKlein));
            }

            bool? lAutomatischGeneriert = pFilterkriterien.LiefereWert<bool?>(FilterkriteriumArt.AutomatischGeneriert);
            // Only true restricts the result to automatically generated rows. False or a missing
            // value returns generated and manual rows alike.
            if(lAutomatischGeneriert.GetValueOrDefault(false))
            {
                lAnfrage = lAnfrage.Where(o => o.AutomatischGeneriert);
            }

            // The deferred query, with all includes and clauses added above, is executed here as a
            // single database round trip.
            List<TLumpSum> lPauschalen = lAnfrage.ToList();
            return lPauschalen;
        }
    }
}
