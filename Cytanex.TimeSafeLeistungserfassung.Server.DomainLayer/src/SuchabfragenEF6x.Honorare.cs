/*
 * Builds one Entity Framework 6 query over fee positions (tFees) and narrows it step by step from
 * the entries in a Filterkriterien object. Each criterion that is present adds another Where
 * clause, so all criteria combine with AND. Nothing reaches the database until ToList at the end.
 * A customer criterion is first turned into an organisation, contact or no-customer criterion,
 * written back into the same Filterkriterien. The later reads pick it up from there, so the
 * caller's criteria object is changed by the call.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Linq;
    using Cytanex.TimeSafeLeistungserfassung.Common;
    using Cytanex.TimeSafeLeistungserfassung.Daten;
    using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

    /// <summary>
    /// Führt Suchabfragen mit Hilfe des Entity Frameworks 6.x aus.
    /// </summary>
    public partial class SuchabfragenEF6x
    {
        #region Öffentliche Methoden
        /// <summary>
        /// Liefert die mit den angegebenen Filterkriterien ausgewählten Honorarpositionen.
        /// </summary>
        /// <param name="pFilterkriterien">Filterkriterien</param>
        /// <param name="pInclude">Geladene Tabellen</param>
        /// <returns>Objektliste</returns>
        /// <remarks>
        /// FilterkriteriumArt.RechnungID: Filterkriterium für die Rechnungs-ID
        /// FilterkriteriumArt.RechnungIDUngleich: Filterkriterium für die Rechnungs-ID ungleich dem angegebenen Wert
        /// FilterkriteriumArt.HonorarauftragID: Filterkriterium für die Honorarauftrags-ID
        /// FilterkriteriumArt.MandantEinstellungID: Filterkriterium für die Mandanteinstellung-ID
        /// FilterkriteriumArt.ProjektID: Filterkriterium für die Projekt-ID
        /// FilterkriteriumArt.WährungID: Filterkriterium für die Währungs-ID des Honorarauftrags
        /// FilterkriteriumArt.KostenträgerID: Filterkriterium für die Kostenträger-ID (des Projekts)
        /// FilterkriteriumArt.ProjekttypID: Filterkriterium für die Projekttyp-ID (des Projekts)
        /// FilterkriteriumArt.ProjektleiterID: Filterkriterium für die Projektleiter-ID (des Projekts)
        /// FilterkriteriumArt.Suchbegriff: Filterkriterium für einen Suchbegriff.
        /// FilterkriteriumArt.DatumVon: Filterkriterium für das Datum ab dem Leistungen mit einbezogen werden soll.
        /// FilterkriteriumArt.DatumBis: Filterkriterium für das Datum bis zu dem Leistungen mit einbezogen werden soll.
        /// FilterkriteriumArt.LetzteÄnderungNach: Filterkriterium für das Datum der letzen Änderung. Es werden nur Leistungen
        /// einbezogen, deren letzte Änderung nach dem angegebenen Wert war.
        /// FilterkriteriumArt.KontoID: Filterkriterium für die Konto-ID des Honorarauftrags
        /// FilterkriteriumArt.ProjektstatusAlsListeAlsText: Filterkriterium für die Projektstatus, entweder als Zahl, oder als Liste von Zahlen
        /// getrennt durch Komma
        /// FilterkriteriumArt.OrganisationsID: Filterkriterium für die Organisations-ID (Projektleistung, Projekt). Der Wert wird für Kontakt-
        /// UND Organisationsprojekte angewendet.
        /// FilterkriteriumArt.KontaktID: Filterkriterium für die Kontakt-ID (Projektleistung, Projekt), ausschließlich
        /// für Kontaktprojekte
        /// </remarks>
        public List<TFee> SucheHonorare(Filterkriterien pFilterkriterien, IncludeTabelle pInclude = IncludeTabelle.KEINE)
        {
            // Starts from the whole fee table as a deferred query; every step below only composes
            // it further.
            IQueryable<TFee> lHonorarPositionen = mTSLDB.tFees.AsQueryable();
            // The fee order and its project are always eager-loaded, so every returned position
            // comes with both, whatever pInclude says.
            lHonorarPositionen = lHonorarPositionen.Include(c => c.Honorarauftrag);
            lHonorarPositionen = lHonorarPositionen.Include(c => c.Honorarauftrag.ProjektDB);
            // pInclude is a flag set, so Organisation and Rechnung can be requested together;
            // KEINE leaves only the two always-loaded navigations.
            if ((pInclude & IncludeTabelle.Organisation) == IncludeTabelle.Organisation)
            {
                lHonorarPositionen = lHonorarPositionen.Include(c => c.Honorarauftrag.ProjektDB.TContactDB);
                lHonorarPositionen = lHonorarPositionen.Include(c => c.Honorarauftrag.ProjektDB.TContactDB.TOrganization);
                lHonorarPositionen = lHonorarPositionen.Include(c => c.Honorarauftrag.ProjektDB.OrganisationKundeDB);
            }

            // Loads the linked invoice only on request, keeping the default query free of that
            // join.
            if ((pInclude & IncludeTabelle.Rechnung) == IncludeTabelle.Rechnung)
            {
                lHonorarPositionen = lHonorarPositionen.Include(c => c.TInvoice);
            }

            // Narrows the result to a single fee position when its ID is given.
            int? lID = pFilterkriterien.LiefereWert(FilterkriteriumArt.LeistungOderHonorarposition, (int?)null);
            if (lID != null)
            {
                lHonorarPositionen = lHonorarPositionen.Where(o => o.LFeeID == lID.Value);
            }

            // The customer is translated into the criteria read just below. It must stay ahead of
            // those reads, or the added entries would be ignored. A KundenTyp not listed in the
            // switch adds nothing.
            IKunde lKunde = pFilterkriterien.LiefereWert(FilterkriteriumArt.Kunde, (IKunde)null);
            if (lKunde != null)
            {
                switch (lKunde.KundenTyp)
                {
                    case KundenTyp.Organisation:
                        pFilterkriterien.FügeHinzu(FilterkriteriumArt.Organisation, lKunde.ID);
                        break;
                    case KundenTyp.Kontakt:
                        pFilterkriterien.FügeHinzu(FilterkriteriumArt.Kontakt, lKunde.ID);
                        break;
                    case KundenTyp.Undefiniert:
                        pFilterkriterien.FügeHinzu(FilterkriteriumArt.KeinKundeZugeordnet, true);
                        break;
                }
            }

            // Matches either an organisation project directly or a contact project whose contact
            // belongs to the organisation.
            int? lOrganisationsID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Organisation, (int?)null);
            if (lOrganisationsID != null)
            {
                lHonorarPositionen = lHonorarPositionen.Where(o => o.Honorarauftrag.ProjektDB.LOrganizationID == lOrganisationsID.Value
                                                                   || o.Honorarauftrag.ProjektDB.TContactDB.LOrganizationID ==
                                                                   lOrganisationsID.Value);
            }

            // Only the project's own contact is compared, so organisation projects never match
            // here.
            int? lKontaktID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Kontakt, (int?)null);
            if (lKontaktID != null)
            {
                lHonorarPositionen = lHonorarPositionen.Where(o => o.Honorarauftrag.ProjektDB.LContactID == lKontaktID.Value);
            }

            // Keeps only positions whose project has neither an organisation nor a contact.
            int? lKeineZuordnung = pFilterkriterien.LiefereWert(FilterkriteriumArt.KeinKundeZugeordnet, (int?)null);
            if (lKeineZuordnung != null)
            {
                lHonorarPositionen = lHonorarPositionen.Where(o => o.Honorarauftrag.ProjektDB.LOrganizationID == null && o.Honorarauftrag.ProjektDB.LContactID == null);
            }

            // Equality on the invoice ID, so positions without an invoice never match.
            int? lRechnungsID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Rechnung, (int?)null);
            if (lRechnungsID != null)
            {
                lHonorarPositionen = lHonorarPositionen.Where(o => o.LInvoiceID == lRechnungsID.Value);
            }

            // Excludes one invoice. In LINQ to Entities this is translated to SQL, where comparing
            // a NULL invoice ID yields unknown.
            int? lRechnungsIDUngleich = pFilterkriterien.LiefereWert(FilterkriteriumArt.RechnungUngleich, (int?)null);
            if (lRechnungsIDUngleich != null)
            {
                lHonorarPositionen = lHonorarPositionen.Where(o => o.LInvoiceID != lRechnungsIDUngleich.Value);
            }

            // Filters on the fee order ID stored on the position itself.
            int? lHonorarauftragID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Honorarauftrag, (int?)null);
            if (lHonorarauftragID != null)
            {
                lHonorarPositionen = lHonorarPositionen.Where(o => o.LFeeTaskID == lHonorarauftragID.Value);
            }

            // The project ID derived from a project element is only passed as the fallback value.
            // An explicit Projekt criterion therefore takes precedence over the element.
            TStructure lKey = pFilterkriterien.LiefereWert(FilterkriteriumArt.Projektelement, (TStructure) null);
            int? lProjektID = BcProjekt.LiefereProjektID(lKey);
            lProjektID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Projekt, lProjektID);
            if (lProjektID != null)
            {
                lHonorarPositionen = lHonorarPositionen.Where(o => o.Honorarauftrag.LProjectID == lProjektID.Value);
            }

            // The same criterion key can hold either a comma-separated text or a single number.
            // The text form is tried first, and the number only when the text is null or blank.
            string lProjektStatusAlsText = pFilterkriterien.LiefereWert(FilterkriteriumArt.ProjektstatusAlsListeAlsText, (string) null);
            if (string.IsNullOrWhiteSpace(lProjektStatusAlsText) == true)
            {
                int? lProjektStatusAlsZahl = pFilterkriterien.LiefereWert(FilterkriteriumArt.ProjektstatusAlsListeAlsText, (int?) null);
                if (lProjektStatusAlsZahl != null)
                {
                    // Three grouped constants expand into several status IDs,
                    // NichtAbgeschlosseneProjekte excludes one state, and any other number is
                    // compared directly as a state ID.
                    switch ((ProjektStatus.Konstanten)lProjektStatusAlsZahl.Value)
                    {
                        case ProjektStatus.Konstanten.LaufendeProjektfälligkeit:
                        case ProjektStatus.Konstanten.FälligeProjekte:
                        case ProjektStatus.Konstanten.AbgerechneteProjekte:
                            // Resolves the group constant into its member statuses. The resulting
                            // IDs become an int array, which EF translates into a SQL IN list.
                            IEnumerable<ProjektStatus> lProjektStatus = ProjektStatusListe.Instanz.Liefere((ProjektStatus.Konstanten)lProjektStatusAlsZahl);
                            int[] lProjektStatusIDs = lProjektStatus.Select(lProjektStatus2 => lProjektStatus2.ID).ToArray();
                            lHonorarPositionen = lHonorarPositionen.Where(o => lProjektStatusIDs.Contains(o.Honorarauftrag.ProjektDB.TinState));
                            break;
                        case ProjektStatus.Konstanten.NichtAbgeschlosseneProjekte:
                            lHonorarPositionen = lHonorarPositionen.Where(o => o.Honorarauftrag.ProjektDB.TinState != 3);     // 3 = geschlossen
                            break;
                        // Any value outside the named groups is treated as a literal project
                        // state.
                        default:
                            lHonorarPositionen = lHonorarPositionen.Where(o => o.Honorarauftrag.ProjektDB.TinState == lProjektStatusAlsZahl.Value);
                            break;
                    }
                }
            }
            else
            {
                // For example, "1,2,5" becomes [1,2,5] and keeps projects in any of those states.
                // int.Parse tolerates spaces around a number, but an empty or non-numeric entry
                // such as "1,,2" throws FormatException before the query runs.
                int[] lProjektStatusIDs = lProjektStatusAlsText.Split(',').Select(x => int.Parse(x)).ToArray();
                lHonorarPositionen = lHonorarPositionen.Where(o => lProjektStatusIDs.Contains(o.Honorarauftrag.ProjektDB.TinState));
            }

            DateTime? lDatumVon = pFilterkriterien.LiefereWert(FilterkriteriumArt.DatumVon, (DateTime?)null);
            if (lDatumVon != null)
            {
                // Cuts the time off the start date so the whole first day is included: 14:30
                // becomes 00:00 of the same day, compared with >=.
                lDatumVon = new DateTime(lDatumVon.Value.Year, lDatumVon.Value.Month, lDatumVon.Value.Day, 0, 0, 0);
                lHonorarPositionen = lHonorarPositionen.Where(o => o.DtDueDate >= lDatumVon.Value);
            }

            DateTime? lDatumBis = pFilterkriterien.LiefereWert(FilterkriteriumArt.DatumBis, (DateTime?)null);
            if (lDatumBis != null)
            {
                // Cuts the end date to midnight and moves it one day forward, compared with <. An
                // end of 14:30 on some day thus admits due times up to 23:59:59 on that day.
                lDatumBis = new DateTime(lDatumBis.Value.Year, lDatumBis.Value.Month, lDatumBis.Value.Day, 0, 0, 0);
                lDatumBis = lDatumBis.Value.AddDays(1);
                lHonorarPositionen = lHonorarPositionen.Where(o => o.DtDueDate < lDatumBis.Value);
            }
            // A position matches if it was created, or last changed, at or after the given moment.
            // The comparison is inclusive.
            DateTime? lLetzteÄnderungNach = pFilterkriterien.LiefereWert(FilterkriteriumArt.LetzteÄnderungNach, (DateTime?)null);
            if (lLetzteÄnderungNach != null)
            {
                lHonorarPositionen = lHonorarPositionen.Where(o => ((o.ErstelltAmDB != null && o.ErstelltAmDB >= lLetzteÄnderungNach.Value)
                                                                    || (o.LetzteÄnderungAm != null && o.LetzteÄnderungAm >= lLetzteÄnderungNach.Value)));
            }

            // Currency is read from the fee position itself, not from the fee order.
            int? lWährungID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Währung, (int?)null);
            if (lWährungID != null)
            {
                lHonorarPositionen = lHonorarPositionen.Where(o => o.LCurrencyID == lWährungID.Value);
            }

            // Compares the fee order's income account.
            int? lKontoID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Konto, (int?)null);
            if (lKontoID != null)
            {
                lHonorarPositionen = lHonorarPositionen.Where(o => o.Honorarauftrag.LIncomeAccountID == lKontoID.Value);
            }

            int? lStatus = pFilterkriterien.LiefereWert(FilterkriteriumArt.StatusHonoraposition, (int?) null);
            if (lStatus != null)
            {
                // Status 0 means no restriction, 1 means not yet invoiced, and 2 to 4 mean
                // invoiced. Any other number leaves the query unchanged.
                switch (lStatus)
                {
                    case 0:
                        break;

                    case 1:
                        lHonorarPositionen = lHonorarPositionen.Where(o => o.LInvoiceID == null);
                        break;
                        
                    case 2:
                    case 3:
                    case 4:
                        lHonorarPositionen = lHonorarPositionen.Where(o => o.LInvoiceID != null);
                        break;
                }
            }

            // Restricts the result to projects belonging to the given client setting, compared as
            // a Guid.
            Guid? lMandantEinstellungID = pFilterkriterien.LiefereWert(FilterkriteriumArt.MandantEinstellung, (Guid?)null);
            if (lMandantEinstellungID != null)
            {
                lHonorarPositionen = lHonorarPositionen.Where(o => o.Honorarauftrag.ProjektDB.Mandanteinstellungid == lMandantEinstellungID.Value);
            }

            // Cost unit, project type and project leader are all read from the project, not from
            // the fee order.
            int? lKostenträgerID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Kostenträger, (int?)null);
            if (lKostenträgerID != null)
            {
                lHonorarPositionen = lHonorarPositionen.Where(o => o.Honorarauftrag.ProjektDB.LCostUnitID == lKostenträgerID.Value);
            }

            int? lProjekttypID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Projekttyp, (int?)null);
            if (lProjekttypID != null)
            {
                lHonorarPositionen = lHonorarPositionen.Where(o => o.Honorarauftrag.ProjektDB.LProjectTypeID == lProjekttypID.Value);
            }

            int? lProjektleiterID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Projektleiter, (int?)null);
            if (lProjektleiterID != null)
            {
                // Matches when any team member with the given employee ID is flagged as project
                // leader; team members without that flag do not count.
                lHonorarPositionen = lHonorarPositionen.Where(o => o.Honorarauftrag.ProjektDB.ProjektTeam.Any(x => x.LEmployeeID == lProjektleiterID && x.BProjectLeader));
            }

            // Each search term adds its own Where, so every term has to occur. A term may match in
            // either of the two text fields. An empty Suchbegriff passes string.Empty to
            // LiefereSuchbegriffe.
            foreach (string lSuchbegriff in BcSpeicher.LiefereSuchbegriffe(pFilterkriterien.LiefereWert(FilterkriteriumArt.Suchbegriff, string.Empty)))
            {
                // Both the term and the columns are lowercased, so the comparison ignores case.
                string lSuchbegriffKlein = lSuchbegriff.ToLower();
                lHonorarPositionen = lHonorarPositionen.Where(o => o.StrText.ToLower().Contains(lSuchbegriffKlein) 
                    || o.StrIntText.ToLower().Contains(lSuchbegriffKlein));
            }

            // Runs the composed query as a single SQL statement; any translation or database error
            // surfaces here.
            List<TFee> lListe = lHonorarPositionen.ToList();

            return lListe;
        }
        #endregion
    }
}
