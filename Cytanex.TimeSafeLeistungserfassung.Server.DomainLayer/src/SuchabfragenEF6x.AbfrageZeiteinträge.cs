/*
 * Builds a deferred Entity Framework 6 query over time entries (tTimeServices) from a set of
 * filter criteria; nothing runs against the database until the caller enumerates the result. The
 * method optionally adds eager loads first, then adds one Where per criterion present, so all
 * given criteria combine with AND. A customer criterion is turned into contact, organisation or
 * no-customer criteria written back into the same pFilterkriterien object, so the caller's filters
 * change and must be read only after that step. The project and activity IDs can come from a
 * project-structure element or from explicit criteria.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System.Data.Entity;
using System.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    public partial class SuchabfragenEF6x
    {
        #region Öffentliche Methoden

        /// <summary>
        /// Diese Funktion liefert eine Abfrage die alle Zeiteinträge, die den Filterkriterien entsprechen, mit den angegeben Relationen zurück.
        /// </summary>
        /// <param name="pFilterkriterien">Die Filterkriterien</param>
        /// <param name="pInclude">Mit der Angabe der Relationsobjekte</param>
        public IQueryable<TTimeService> LiefereAbfrageZeiteinträge(Filterkriterien pFilterkriterien, IncludeTabelle pInclude = IncludeTabelle.KEINE)
        {
            // AsQueryable types the variable as IQueryable, so the Include and Where results below
            // can be assigned back to it step by step.
            var lAbfrage = mTSLDB.tTimeServices.AsQueryable();
			var lProjektstruktur = pFilterkriterien.LiefereWert(FilterkriteriumArt.Projektelement, (TStructure)null);
			var lProjektID = BcProjekt.LiefereProjektID(lProjektstruktur);
			// The ID derived from the structure element is passed as the fallback, so an explicit
			// Projekt criterion takes precedence over it.
			lProjektID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Projekt, lProjektID);
			// Eager loading is added only when neither a project nor a customer filter is given;
			// otherwise pInclude is ignored entirely.
			if (lProjektID == null && !pFilterkriterien.ContainsKey(FilterkriteriumArt.Kunde))
			{
				// pInclude is tested bit by bit, so a combined value such as Projekt | Rechnung
				// adds both the project path and the invoice navigation.
				if ((pInclude & IncludeTabelle.Projekt) == IncludeTabelle.Projekt)
				{
					lAbfrage = lAbfrage.Include(c => c.Tätigkeit.ProjektstrukturEintraege.Select(y => y.ProjektDB));
				}

				if ((pInclude & IncludeTabelle.Kunde) == IncludeTabelle.Kunde)
                {
                    lAbfrage = lAbfrage.Include(c => c.Tätigkeit.ProjektstrukturEintraege.Select(y => y.ProjektDB.TContactDB));
                    lAbfrage = lAbfrage.Include(c => c.Tätigkeit.ProjektstrukturEintraege.Select(y => y.ProjektDB.TContactDB.TOrganization));
                    lAbfrage = lAbfrage.Include(c => c.Tätigkeit.ProjektstrukturEintraege.Select(y => y.ProjektDB.OrganisationKundeDB));
                }

                if ((pInclude & IncludeTabelle.Rechnung) == IncludeTabelle.Rechnung)
                {
                    // This include names the navigation property by string, so a renamed property
                    // fails only at run time, not at compile time.
                    lAbfrage = lAbfrage.Include("TInvoice");
                }
			}

            var lZeiteinträgeID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Zeiteintrag, (int?)null);
            if (lZeiteinträgeID != null)
            {
                lAbfrage = lAbfrage.Where(o => o.LTimeServiceID == lZeiteinträgeID.Value);
            }

            // The customer case must run before the organisation, contact and no-customer blocks
            // below, because those blocks read the criteria added here.
            var lKunde = pFilterkriterien.LiefereWert(FilterkriteriumArt.Kunde, (IKunde)null);
            if (lKunde != null)
            {
                switch (lKunde.KundenTyp)
                {
                    case KundenTyp.Kontakt: pFilterkriterien.FügeHinzu(FilterkriteriumArt.KontaktOneProjekt, lKunde.ID); break;
                    case KundenTyp.Organisation: pFilterkriterien.FügeHinzu(FilterkriteriumArt.OrganisationOneProjekt, lKunde.ID); break;
                    case KundenTyp.Undefiniert: pFilterkriterien.FügeHinzu(FilterkriteriumArt.NurOhneKunde, true); break;
                }
            }

            var lOrganisationsID = pFilterkriterien.LiefereWert(FilterkriteriumArt.OrganisationOneProjekt, (int?)null);
            if (lOrganisationsID != null)
            {
                // An entry matches if any structure entry of its activity belongs to a project
                // whose own organisation, or the organisation of the project's contact, equals the
                // ID.
                lAbfrage = lAbfrage.Where(o => o.Tätigkeit.ProjektstrukturEintraege.Any(x => x.ProjektDB.LOrganizationID == lOrganisationsID.Value || x.ProjektDB.TContactDB.LOrganizationID == lOrganisationsID.Value));
            }

            var lKontaktID = pFilterkriterien.LiefereWert(FilterkriteriumArt.KontaktOneProjekt, (int?)null);
            if (lKontaktID != null)
            {
                lAbfrage = lAbfrage.Where(o => o.Tätigkeit.ProjektstrukturEintraege.Any(x => x.ProjektDB.LContactID == lKontaktID.Value));
            }

            var lProjektOhneKunde = pFilterkriterien.LiefereWert(FilterkriteriumArt.NurOhneKunde, (int?)null);
            if (lProjektOhneKunde != null)
            {
                // This matches projects that have neither an organisation nor a contact assigned.
                lAbfrage = lAbfrage.Where(o => o.Tätigkeit.ProjektstrukturEintraege.Any(x => x.ProjektDB.LOrganizationID == null && x.ProjektDB.LContactID == null));
            }

			if (lProjektID != null)
            {
                lAbfrage = lAbfrage.Where(o => o.Tätigkeit.ProjektstrukturEintraege.Any(x => x.Projektid == lProjektID.Value));
            }

            var lProjektleiterID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Projektleiter, (int?)null);
            if (lProjektleiterID != null)
            {
                lAbfrage = lAbfrage.Where(o => o.Tätigkeit.ProjektstrukturEintraege.Any(x => x.ProjektDB.ProjektTeam.Any(y => y.BProjectLeader && y.LEmployeeID == lProjektleiterID.Value)));
            }

			// An activity taken from the structure element wins; the Tätigkeit criterion is
			// consulted only when the element yields no activity ID.
			var lTätigkeitID = BcTätigkeit.LiefereTätigkeitID(lProjektstruktur);
			if (lTätigkeitID != null)
			{
				lAbfrage = lAbfrage.Where(o => o.LActivityID == lTätigkeitID.Value);
			}
			else
			{
				lTätigkeitID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Tätigkeit, (int?)null);
				if (lTätigkeitID != null)
				{
					lAbfrage = lAbfrage.Where(o => o.LActivityID == lTätigkeitID.Value);
				}
			}

            // The Mitarbeiter criterion is read first as a comma-separated string and, only if
            // that is blank, as a single number.
            var lKommagetrennteMitarbeiterIDs = pFilterkriterien.LiefereWert(FilterkriteriumArt.Mitarbeiter, string.Empty);
            if (string.IsNullOrWhiteSpace(lKommagetrennteMitarbeiterIDs))
            {
                var lMitarbeiterID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Mitarbeiter, (int?)null);
                if (lMitarbeiterID != null)
                {
                    lAbfrage = lAbfrage.Where(o => o.LEmployeeID == lMitarbeiterID.Value);
                }
            }
            else
            {
                // For example "3,7" gives [3, 7], and Contains on the array becomes a set
                // membership test in SQL; an empty item as in "3,,7" makes int.Parse throw a
                // FormatException before any query runs.
                var lMitarbeiterIDs = lKommagetrennteMitarbeiterIDs.Split(',').Select(x => int.Parse(x)).ToArray();
                lAbfrage = lAbfrage.Where(o => lMitarbeiterIDs.Contains(o.LEmployeeID));
            }
			
			var lMitarbeiterAktiv = pFilterkriterien.LiefereWert(FilterkriteriumArt.MitarbeiterAktiv, (int?)null);
			if (lMitarbeiterAktiv != null)
			{ 
				// Value 1 keeps employees without an exit date or whose exit date is today or
				// later, value 2 keeps those who left before today, and any other value adds no
				// filter.
				switch (lMitarbeiterAktiv)
                {
					case 1: lAbfrage = lAbfrage.Where(o => o.TEmployee.DtExitDate == null || o.TEmployee.DtExitDate >= System.DateTime.Today); break;
					case 2: lAbfrage = lAbfrage.Where(o => o.TEmployee.DtExitDate != null && o.TEmployee.DtExitDate < System.DateTime.Today); break;
                }
			}

            var lOrganisationseinheitID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Organisationseinheit, (int?)null);
            if (lOrganisationseinheitID != null)
            {
                lAbfrage = lAbfrage.Where(o => o.TEmployee.LDepartmentID == lOrganisationseinheitID.Value);
            }

            var lKostenstelleID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Kostenstelle, (int?)null);
            if (lKostenstelleID != null)
            {
                lAbfrage = lAbfrage.Where(o => o.TEmployee.LCostCenterID == lKostenstelleID.Value);
            }

            // As with employees, the status criterion may be a comma-separated list of status IDs
            // or a single numeric status constant.
            var lKommagetrennteProjektStatusIDs = pFilterkriterien.LiefereWert(FilterkriteriumArt.ProjektStatus, string.Empty);
            if (string.IsNullOrWhiteSpace(lKommagetrennteProjektStatusIDs))
            {
                var lProjektStatusAlsZahl = pFilterkriterien.LiefereWert(FilterkriteriumArt.ProjektStatus, (int?)null);
                if (lProjektStatusAlsZahl != null)
                {
                    // The number is cast to ProjektStatus.Konstanten, so values that are not named
                    // constants fall through to the exact-match default branch.
                    switch ((ProjektStatus.Konstanten)lProjektStatusAlsZahl.Value)
                    {
                        //Aktiv-Bis
                        case ProjektStatus.Konstanten.Freigegeben:
                        case ProjektStatus.Konstanten.Offeriert:
                        case ProjektStatus.Konstanten.Realisierung:
                            //Alle Projekte der zum gewählten Status gehörenden Status einkesseln
                            var lProjektStatusIDs = ProjektStatusListe.Instanz.Liefere((ProjektStatus.Konstanten)lProjektStatusAlsZahl.Value).Select(lProjektStatus => lProjektStatus.ID).ToArray();
                            lAbfrage = lAbfrage.Where(o => o.Tätigkeit.ProjektstrukturEintraege.Any(x => lProjektStatusIDs.Contains((int)x.ProjektDB.TinState)));
                            break;

                        case ProjektStatus.Konstanten.Intern:
                            // Intern keeps entries with at least one project in any status other
                            // than InAusarbeitung.
                            lAbfrage = lAbfrage.Where(o => o.Tätigkeit.ProjektstrukturEintraege.Any(x => x.ProjektDB.TinState != (int)ProjektStatus.Konstanten.InAusarbeitung));
                            break;

                        default:
                            lAbfrage = lAbfrage.Where(o => o.Tätigkeit.ProjektstrukturEintraege.Any(x => x.ProjektDB.TinState == lProjektStatusAlsZahl.Value));
                            break;
                    }
                }
            }
            else
            {
                var lProjektStatusIDs = lKommagetrennteProjektStatusIDs.Split(',').Select(x => int.Parse(x)).ToArray();
                lAbfrage = lAbfrage.Where(o => o.Tätigkeit.ProjektstrukturEintraege.Any(x => lProjektStatusIDs.Contains((int)x.ProjektDB.TinState)));
            }

            var lMAnteinstellungID = pFilterkriterien.LiefereWert(FilterkriteriumArt.MandantEinstellung, (System.Guid?)null);
            if (lMAnteinstellungID != null)
            {
                lAbfrage = lAbfrage.Where(o => o.Tätigkeit.ProjektstrukturEintraege.Any(x => x.ProjektDB.Mandanteinstellungid == lMAnteinstellungID.Value));
            }

            var lProjekttypID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Projekttyp, (int?)null);
            if (lProjekttypID != null)
            {
                lAbfrage = lAbfrage.Where(o => o.Tätigkeit.ProjektstrukturEintraege.Any(x => x.ProjektDB.LProjectTypeID == lProjekttypID.Value));
            }

            var lKostenträgerID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Kostenträger, (int?)null);
            if (lKostenträgerID != null)
            {
                lAbfrage = lAbfrage.Where(o => o.Tätigkeit.ProjektstrukturEintraege.Any(x => x.ProjektDB.LCostUnitID == lKostenträgerID.Value));
            }

            var lDatumVon = pFilterkriterien.LiefereWert(FilterkriteriumArt.DatumVon, (System.DateTime?)null);
            if (lDatumVon != null)
            {
                // The lower bound is cut to midnight, so entries starting at any time on the first
                // day are included.
                lDatumVon = new System.DateTime(lDatumVon.Value.Year, lDatumVon.Value.Month, lDatumVon.Value.Day, 0, 0, 0);
                lAbfrage = lAbfrage.Where(o => o.VonDB >= lDatumVon.Value);
            }

            var lDatumBis = pFilterkriterien.LiefereWert(FilterkriteriumArt.DatumBis, (System.DateTime?)null);
            if (lDatumBis != null)
            {
                // The upper bound is cut to midnight and moved one day ahead and then compared
                // with <, so a Bis value of 14:30 on some day still includes an entry starting at
                // 23:59 that day but none from the next day.
                lDatumBis = new System.DateTime(lDatumBis.Value.Year, lDatumBis.Value.Month, lDatumBis.Value.Day, 0, 0, 0);
                lDatumBis = lDatumBis.Value.AddDays(1);
                lAbfrage = lAbfrage.Where(o => o.VonDB < lDatumBis.Value);
            }

            var lLetzteÄnderungNach = pFilterkriterien.LiefereWert(FilterkriteriumArt.LetzteÄnderungNach, (System.DateTime?)null);
            if (lLetzteÄnderungNach != null)
            {
                // A null creation or edit time fails only its own half of the test, so an entry
                // qualifies if either timestamp is at or after the threshold.
                lAbfrage = lAbfrage.Where(o => (o.DtCreated != null && o.DtCreated >= lLetzteÄnderungNach.Value) || (o.DtEdited != null && o.DtEdited >= lLetzteÄnderungNach.Value));
            }

            // Each search term adds its own Where, so every term must occur in either remark
            // field; lowering both sides makes the match case-insensitive.
            foreach (var lSuchbegriff in BcSpeicher.LiefereSuchbegriffe(pFilterkriterien.LiefereWert(FilterkriteriumArt.Suchbegriff, string.Empty)))
            {
                var lSuchbegriffKlein = lSuchbegriff.ToLower();
                lAbfrage = lAbfrage.Where(o => o.StrRemarks.ToLower().Contains(lSuchbegriffKlein) || o.StrIntRemarks.ToLower().Contains(lSuchbegriffKlein));
            }

            var lRechnungsID = pFilterkriterien.LiefereWert(FilterkriteriumArt.ZugeordneteRechnung, (int?)null);
            if (lRechnungsID != null)
            {
                lAbfrage = lAbfrage.Where(o => o.LInvoiceID == lRechnungsID.Value);
            }

            var lKontoID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Konto, (int?)null);
            if (lKontoID != null)
            {
                // The account is reached through the TMasterAccount navigation, so entries without
                // a master account never match this filter.
                lAbfrage = lAbfrage.Where(o => o.TMasterAccount.LMasterAccountID == lKontoID.Value);
            }

            var lAbgerechnet = pFilterkriterien.LiefereWert(FilterkriteriumArt.LeistungenVerrechnungsstatus, (int?)null);
            if (lAbgerechnet != null)
            {
                // The three invoiced states all map to the same test for an assigned invoice, so
                // this query does not separate paid from unpaid entries.
                switch ((Verrechnungsstatus.Konstanten)lAbgerechnet)
                {
                    case Verrechnungsstatus.Konstanten.Egal:
                        break;

                    case Verrechnungsstatus.Konstanten.NichtVerrechnet:
                        lAbfrage = lAbfrage.Where(o => o.LInvoiceID == null);
                        break;

                    case Verrechnungsstatus.Konstanten.Verrechnet:
                    case Verrechnungsstatus.Konstanten.VerrechnetUnbezahlt:
                    case Verrechnungsstatus.Konstanten.VerrechnetBezahlt:
                        lAbfrage = lAbfrage.Where(o => o.LInvoiceID != null);
                        break;

                    default:
                        // An unknown status value throws while the query is being built, before
                        // anything is sent to the database.
                        throw new System.NotImplementedException(string.Format("Der Verrechnungsstatus '{0}' wurde nicht behandelt!", lAbgerechnet.Value));
                }
            }

            var lLeistungsposten = pFilterkriterien.LiefereWert(FilterkriteriumArt.Leistungsposten, (bool?)null);
            // Only the presence of the criterion is checked; its boolean value itself is not
            // consulted, and the filter keeps entries with nonzero invoiced duration and nonzero
            // hourly rate.
            if (lLeistungsposten != null)
            {
                lAbfrage = lAbfrage.Where(o => o.LDurationInvoiced != 0 && o.StundensatzDB != 0.0m);
            }

            var lWährungID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Währung, (int?)null);
            if (lWährungID != null)
            {
                lAbfrage = lAbfrage.Where(o => o.LCurrencyID == lWährungID.Value);
            }

            var lMWSTSchlüsselID = pFilterkriterien.LiefereWert(FilterkriteriumArt.MWSTSchlüssel, (int?)null);
            if (lMWSTSchlüsselID != null)
            {
                lAbfrage = lAbfrage.Where(o => o.LTaxKeyID == lMWSTSchlüsselID.Value);
            }

            var lStammtätigkeitID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Stammtätigkeit, (int?)null);
            if (lStammtätigkeitID != null)
            {
                // The master activity is compared through the entry's activity, not through a
                // column on the time entry itself.
                lAbfrage = lAbfrage.Where(o => o.Tätigkeit.LMasterActivityID == lStammtätigkeitID.Value);
            }

            // The query is returned unexecuted, so callers can add sorting, paging or projections,
            // and database errors surface only when it is enumerated.
            return lAbfrage;
        }
        #endregion Öffentliche Methoden
    }
}
