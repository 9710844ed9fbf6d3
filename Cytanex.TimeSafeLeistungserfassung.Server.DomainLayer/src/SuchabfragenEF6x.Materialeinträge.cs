/*
 * Builds and runs one Entity Framework 6 query for material entries (TMaterialService), narrowed
 * by the values found in a Filterkriterien object. The method starts from the
 * mTSLDB.tMaterialServices set and adds eager-loading includes chosen by IncludeTabelle flags. It
 * then adds one Where clause for each criterion present, so all conditions combine with AND, and
 * it materializes the result with ToList. Because everything is composed on an IQueryable, the
 * database is queried only at that final call. A Kunde criterion is rewritten into an Organisation
 * or Kontakt criterion inside pFilterkriterien before those are read, so the caller's filter
 * object is changed by the search.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;
using Cytanex4.Common;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
public partial class SuchabfragenEF6x
    {
        /// <summary>
        /// Returns the entries that match every criterion present in pFilterkriterien; criteria
        /// that are absent add no restriction, so an empty filter with KEINE returns all entries
        /// with their structure and project loaded.
        /// </summary>
        public List<TMaterialService> SucheMaterialeinträge(Filterkriterien pFilterkriterien, IncludeTabelle pInclude = IncludeTabelle.KEINE)
        {
            var lMaterialservices = mTSLDB.tMaterialServices.AsQueryable();

            // Each flag is tested with (pInclude & flag) == flag, so a combined value such as
            // Mitarbeiter | Rechnung switches on both includes independently.
            if ((pInclude & IncludeTabelle.Mitarbeiter) == IncludeTabelle.Mitarbeiter)
            {
                lMaterialservices = lMaterialservices.Include(nameof(TMaterialService.TEmployee));
            }
            if ((pInclude & IncludeTabelle.Rechnung) == IncludeTabelle.Rechnung)
            {
                lMaterialservices = lMaterialservices.Include(nameof(TMaterialService.TInvoice));
            }
            if ((pInclude & IncludeTabelle.Materialart) == IncludeTabelle.Materialart)
            {
                lMaterialservices = lMaterialservices.Include(nameof(TMaterialService.MaterialartStammdaten));
            }
            // This path is included regardless of pInclude, so the structure and project of each
            // entry are always requested.
            lMaterialservices = lMaterialservices.Include(c => c.Struktur.ProjektDB);
            if ((pInclude & IncludeTabelle.Projekt) == IncludeTabelle.Projekt)
            {
                // The Projekt flag adds the project's contact, that contact's organization and the
                // project's customer organization on top of the fixed project path.
                lMaterialservices = lMaterialservices.Include(c => c.Struktur.ProjektDB.TContactDB);
                lMaterialservices = lMaterialservices.Include(c => c.Struktur.ProjektDB.TContactDB.TOrganization);
                lMaterialservices = lMaterialservices.Include(c => c.Struktur.ProjektDB.OrganisationKundeDB);

            }

            Int32? lID = pFilterkriterien.LiefereWert(FilterkriteriumArt.ID, default(Int32?));
            if (lID != null)
            {
                lMaterialservices = lMaterialservices.Where(o => o.LMaterialServiceID == lID.Value);
            }

            IKunde lKunde = pFilterkriterien.LiefereWert(FilterkriteriumArt.Kunde, default(IKunde));
            if (lKunde != null)
            {
                // Kunde is not filtered directly: it is turned into an Organisation or Kontakt
                // criterion carrying the customer's ID, which the next two blocks then pick up.
                // Other KundenTyp values add nothing.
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

            Int32? lOrganisationsID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Organisation, default(Int32?));
            if (lOrganisationsID != null)
            {
                // Organisation matches on either the project's own organization or the
                // organization of the project's contact, so ID 7 finds projects booked on
                // organization 7 and projects booked on a contact belonging to it.
                lMaterialservices = lMaterialservices.Where(o => o.Struktur.ProjektDB.LOrganizationID == lOrganisationsID.Value ||
                  o.Struktur.ProjektDB.TContactDB.LOrganizationID == lOrganisationsID.Value);
            }

            Int32? lKontaktID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Kontakt, default(Int32?));
            if (lKontaktID != null)
            {
                lMaterialservices = lMaterialservices.Where(o => o.Struktur.ProjektDB.LContactID == lKontaktID.Value);
            }

            // Only an explicit true applies; false or a missing value leaves the query unchanged.
            // It keeps entries whose project has neither an organization nor a contact.
            if (pFilterkriterien.LiefereWert(FilterkriteriumArt.OrganisationImProjektNull, default(Boolean?)) == true)
            {
                lMaterialservices = lMaterialservices.Where(o => o.Struktur.ProjektDB.LOrganizationID == null && o.Struktur.ProjektDB.LContactID == null);
            }

            Int32? lMaterialArtID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Materialart, default(Int32?));
            if (lMaterialArtID != null)
            {
                lMaterialservices = lMaterialservices.Where(o => o.LMasterMaterialID == lMaterialArtID.Value);
            }
            var lStruktur = pFilterkriterien.LiefereWert(FilterkriteriumArt.Projektelement, default(TStructure));
            // The project of the given Projektelement serves only as the fallback value for the
            // Projekt lookup, so an explicit Projekt criterion wins. The filter is on the whole
            // project, so entries under any structure of that project match.
            int? lProjektID = BcProjekt.LiefereProjektID(lStruktur);
            lProjektID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Projekt, lProjektID);
            if (lProjektID != null)
            {
                lMaterialservices = lMaterialservices.Where(o => o.Struktur.Projektid == lProjektID.Value);
            }

            // ProjektStatus can come as a comma-separated string of status IDs or as a single
            // number; the string form is tried first and the number is read only when the string
            // is empty or whitespace.
            String lProjektStatusIDListe = pFilterkriterien.LiefereWert(FilterkriteriumArt.ProjektStatus, (String)null);
            if (String.IsNullOrWhiteSpace(lProjektStatusIDListe))
            {
                Int32? lProjektStatusAlsZahl = pFilterkriterien.LiefereWert(FilterkriteriumArt.ProjektStatus, default(Int32?));
                if (lProjektStatusAlsZahl != null)
                {
                    // Laufend, Pausiert and Abgeschlossen are group constants that
                    // ProjektStatusListe expands into all status IDs of that group. Any other
                    // number is compared directly against TinState as one concrete status ID.
                    switch ((ProjektStatus.Konstanten)lProjektStatusAlsZahl.Value)
                    {
                        case ProjektStatus.Konstanten.Laufend:
                        case ProjektStatus.Konstanten.Pausiert:
                        case ProjektStatus.Konstanten.Abgeschlossen:
                            Int32[] lProjektStatusIDs = ProjektStatusListe.Instanz.Liefere((ProjektStatus.Konstanten)lProjektStatusAlsZahl.Value).Select(lProjektStatus => lProjektStatus.ID).ToArray();
                            lMaterialservices = lMaterialservices.Where(o => lProjektStatusIDs.Contains(o.Struktur.ProjektDB.TinState));
                            break;
                        case ProjektStatus.Konstanten.LaufendUndPausiert:
                            // Compared against the expanded Abgeschlossen group, so custom
                            // completed-type status IDs are excluded as well.
                            Int32[] lAbgeschlosseneStatusIDs = ProjektStatusListe.Instanz.Liefere(ProjektStatus.Konstanten.Abgeschlossen).Select(lProjektStatus => lProjektStatus.ID).ToArray();
                            lMaterialservices = lMaterialservices.Where(o => !lAbgeschlosseneStatusIDs.Contains(o.Struktur.ProjektDB.TinState));
                            break;
                        default:
                            lMaterialservices = lMaterialservices.Where(o => o.Struktur.ProjektDB.TinState == lProjektStatusAlsZahl.Value);
                            break;
                    }
                }
            }
            else
            {
                // Each comma-separated part goes through int.Parse, so "1,4,9" matches projects in
                // any of these three states, and a non-numeric part throws before the query is
                // built.
                Int32[] lProjektStatusIDs = lProjektStatusIDListe.Split(',').Select(x => int.Parse(x)).ToArray();
                lMaterialservices = lMaterialservices.Where(o => lProjektStatusIDs.Contains(o.Struktur.ProjektDB.TinState));
            }

            var lMandantEinstellungID = pFilterkriterien.LiefereWert(FilterkriteriumArt.ZeitprofilMandantenEinstellungID, default(Guid?));
            if (lMandantEinstellungID != null)
            {
                // The Mandant setting is matched on the project, not on the entry itself.
                lMaterialservices = lMaterialservices.Where(o => o.Struktur.ProjektDB.Mandanteinstellungid == lMandantEinstellungID.Value);
            }

            Int32? lProjekttypID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Projekttyp, default(Int32?));
            if (lProjekttypID != null)
            {
                lMaterialservices = lMaterialservices.Where(o => o.Struktur.ProjektDB.LProjectTypeID == lProjekttypID.Value);
            }

            Int32? lProjektleiterID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Projektleiter, default(Int32?));
            if (lProjektleiterID != null)
            {
                // The employee must be in the project team with BProjectLeader set; plain team
                // membership does not match.
                lMaterialservices = lMaterialservices.Where(o => o.Struktur.ProjektDB.ProjektTeam.Any(x => x.LEmployeeID == lProjektleiterID && x.BProjectLeader));
            }

            DateTime? lDatumVon = pFilterkriterien.LiefereWert(FilterkriteriumArt.DatumVon, default(DateTime?));
            if (lDatumVon != null)
            {
                // The time part is dropped, so the range starts at midnight of the given day.
                lDatumVon = new DateTime(lDatumVon.Value.Year, lDatumVon.Value.Month, lDatumVon.Value.Day, 0, 0, 0);
                lMaterialservices = lMaterialservices.Where(o => o.DtDate >= lDatumVon.Value);
            }

            DateTime? lDatumBis = pFilterkriterien.LiefereWert(FilterkriteriumArt.DatumBis, default(DateTime?));
            if (lDatumBis != null)
            {
                // The end day is inclusive: any time on day D becomes midnight of D+1 and is
                // compared with <, so an entry at 23:59 on D still matches and none from D+1 does.
                lDatumBis = new DateTime(lDatumBis.Value.Year, lDatumBis.Value.Month, lDatumBis.Value.Day, 0, 0, 0);
                lDatumBis = lDatumBis.Value.AddDays(1);
                lMaterialservices = lMaterialservices.Where(o => o.DtDate < lDatumBis.Value);
            }

            DateTime? lLetzteÄnderungNach = pFilterkriterien.LiefereWert(FilterkriteriumArt.LetzteEinordungNachOderGEZeitstempel, default(DateTime?));
            if (lLetzteÄnderungNach != null)
            {
                // An entry matches when either its creation or its last edit lies at or after the
                // timestamp; a null timestamp does not count for that side.
                lMaterialservices = lMaterialservices.Where(o => (o.DtCreated != null && o.DtCreated >= lLetzteÄnderungNach.Value) ||
                 (o.DtEdited != null && o.DtEdited >= lLetzteÄnderungNach.Value));
            }

            foreach (String lSuchbegriff in BcSpeicher.LiefereSuchbegriffe(pFilterkriterien.LiefereWert(FilterkriteriumArt.Suchbegriff, String.Empty)))
            {
                // Each search term adds its own Where, so every term must occur, but it may occur
                // in either StrRemarks or StrIntRemarks; both sides are lowercased, which makes
                // the match case-insensitive.
                String lSuchbegriffKlein = lSuchbegriff.ToLower();
                lMaterialservices = lMaterialservices.Where(o => o.StrRemarks.ToLower().Contains(lSuchbegriffKlein) || o.StrIntRemarks.ToLower().Contains(lSuchbegriffKlein));
            }

            Int32? lOrganisationseinheitID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Organisationseinheit, default(Int32?));
            if (lOrganisationseinheitID != null)
            {
                // Organisationseinheit and Kostenstelle filter through the employee who booked the
                // entry, not through the project.
                lMaterialservices = lMaterialservices.Where(o => o.TEmployee.LDepartmentID == lOrganisationseinheitID.Value);
            }

            Int32? lKostenstelleID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Kostenstelle, default(Int32?));
            if (lKostenstelleID != null)
            {
                lMaterialservices = lMaterialservices.Where(o => o.TEmployee.LCostCenterID == lKostenstelleID.Value);
            }

            Int32? lMitarbeiterID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Mitarbeiter, default(Int32?));
            if (lMitarbeiterID != null)
            {
                lMaterialservices = lMaterialservices.Where(o => o.LEmployeeID == lMitarbeiterID.Value);
            }

            Int32? lRechnungsID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Rechnung, default(Int32?));
            if (lRechnungsID != null)
            {
                lMaterialservices = lMaterialservices.Where(o => o.LInvoiceID == lRechnungsID.Value);
            }

            Int32? lKontoID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Konto, default(Int32?));
            if (lKontoID != null)
            {
                lMaterialservices = lMaterialservices.Where(o => o.LIncomeAccountID == lKontoID.Value);
            }

            // Without Verrechnungsart the billing status of the entry queries (LeistungenVerrechnungsstatus) decides.
            Int32? lVerrechnungsart = pFilterkriterien.LiefereWert(FilterkriteriumArt.Verrechnungsart, pFilterkriterien.LiefereWert(FilterkriteriumArt.LeistungenVerrechnungsstatus, default(Int32?)));
            if (lVerrechnungsart != null)
            {
                // NichtVerrechnet keeps entries without an invoice; the three billed variants all
                // reduce to having an invoice, so paid and unpaid are not told apart here. Any
                // other value adds no filter.
                switch (lVerrechnungsart)
                {
                    case (Int32)Verrechnungsstatus.Konstanten.NichtVerrechnet:
                        lMaterialservices = lMaterialservices.Where(o => o.LInvoiceID == null);
                        break;
                    case (Int32)Verrechnungsstatus.Konstanten.Verrechnet:
                    case (Int32)Verrechnungsstatus.Konstanten.VerrechnetUnbezahlt:
                    case (Int32)Verrechnungsstatus.Konstanten.VerrechnetBezahlt:
                        lMaterialservices = lMaterialservices.Where(o => o.LInvoiceID != null);
                        break;
                }
            }

            if (pFilterkriterien.LiefereWert(FilterkriteriumArt.NurVerrechenbares, false))
            {
                // Keeps entries with a non-null, non-zero billable amount; negative amounts also
                // pass.
                lMaterialservices = lMaterialservices.Where(o => o.BetragVerrechenbarDB != default(Decimal?) && o.BetragVerrechenbarDB != 0);
            }

            Int32? lWährungID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Währung, default(Int32?));
            if (lWährungID != null)
            {
                lMaterialservices = lMaterialservices.Where(o => o.LCurrencyID == lWährungID.Value);
            }

            Int32? lMWSTSchlüsselID = pFilterkriterien.LiefereWert(FilterkriteriumArt.MWSTSchlüssel, default(Int32?));
            if (lMWSTSchlüsselID != null)
            {
                lMaterialservices = lMaterialservices.Where(o => o.LTaxKeyID == lMWSTSchlüsselID.Value);
            }

            Int32? lKostenträgerID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Kostenträger, default(Int32?));
            if (lKostenträgerID != null)
            {
                // Kostenträger is taken from the project, not from the entry.
                lMaterialservices = lMaterialservices.Where(o => o.Struktur.ProjektDB.LCostUnitID == lKostenträgerID.Value);
            }

            // The whole composed query runs once here; the result is a new list, which is empty
            // when nothing matches.
            var lTContacts1 = lMaterialservices.ToList();

            return lTContacts1;
        }
    }
}
