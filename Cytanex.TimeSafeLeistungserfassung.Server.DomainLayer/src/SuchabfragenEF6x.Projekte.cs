/*
 * Builds Entity Framework queries that search projects, project folders and documents, and project
 * team entries from a set of filter criteria. Each search starts from the full table on mTSLDB and
 * narrows it step by step. Every criterion that yields a value adds one Where clause, and a
 * criterion without a value leaves the query untouched, so all active criteria combine with AND.
 * For projects, the requested related tables are added as eager-loading includes before any
 * filtering. Each query stays deferred until the last line of its method, so the database receives
 * one statement per call.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
	using System;
	using System.Collections.Generic;
	using System.Configuration; // nicht rausnehmen
	using System.Data;
	using System.Data.Entity;
	using System.Linq;

	using Cytanex.TimeSafeLeistungserfassung.Common;
	using Cytanex.TimeSafeLeistungserfassung.Daten;
	using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

    /// <summary>Funktionalität für die Suche in der Datenbank</summary>
    public partial class SuchabfragenEF6x
    {
        /// <summary>Sucht Projekte</summary>
        /// <param name="pFilterkriterien">Filterkriterien</param>
        /// <param name="pIncludes">angeforderte Zieltabellen</param>
        /// <returns>Ergebnisliste</returns>
        public List<TProject> SucheProjekte(Filterkriterien pFilterkriterien, IncludeTabelle pIncludes)
        {
            // AsQueryable keeps the variable typed as IQueryable. Each Include and Where below can
            // then reassign it, and the whole chain is translated into a single SQL query.
            IQueryable<TProject> lProjekts = mTSLDB.tProjects.AsQueryable();

            // The includes only control which related rows are loaded with each project. The
            // filtering that narrows the result happens further down.
            if (IstEnhalten(IncludeTabelle.Struktur, pIncludes))
            {
                lProjekts = lProjekts.Include(p => p.Strukturen);
            }

            if (IstEnhalten(IncludeTabelle.Tätigkeit, pIncludes))
            {
                // Activities can only be reached through Strukturen. The second Include goes one
                // level deeper to each activity's ProjektstrukturEintraege, so a structure, its
                // activity and the activity's entries arrive in the same query.
                lProjekts = lProjekts.Include(x => x.Strukturen.Select(y => y.TActivity));
                lProjekts = lProjekts.Include(x => x.Strukturen.Select(y => y.TActivity.ProjektstrukturEintraege));
            }

            if (IstEnhalten(IncludeTabelle.Projektdokumente, pIncludes))
            {
                lProjekts = lProjekts.Include(p => p.OrdnerUndDokumente);
            }

            if (IstEnhalten(IncludeTabelle.Kostenträger, pIncludes))
            {
                lProjekts = lProjekts.Include(p => p.TCostUnit);
            }

            if (IstEnhalten(IncludeTabelle.Projekttyp, pIncludes))
            {
                lProjekts = lProjekts.Include(p => p.TProjectType);
            }

            if (IstEnhalten(IncludeTabelle.ProjektTeam, pIncludes))
            {
                lProjekts = lProjekts.Include(p => p.ProjektTeam);
            }

            // Organisation, Kontakt and Kunde all need the same related rows. Requesting any one
            // of them loads the contact, the contact's organization and the customer organization
            // together.
            if (IstEnhalten(IncludeTabelle.Organisation, pIncludes) ||
                IstEnhalten(IncludeTabelle.Kontakt, pIncludes) ||
                IstEnhalten(IncludeTabelle.Kunde, pIncludes))
            {
                lProjekts = lProjekts.Include(p => p.TContactDB);
                lProjekts = lProjekts.Include(c => c.TContactDB.TOrganization);
                lProjekts = lProjekts.Include(p => p.OrganisationKundeDB);
            }

            #region ID

            // A null result means the criterion is not set, and the filter is skipped. The same
            // pattern holds for every nullable criterion below.
            int? lID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Projekt, null);
            if (lID != null)
            {
                lProjekts = lProjekts.Where(o => o.LProjectID == lID.Value);
            }

            #endregion

            #region 157 ID - ungleich

            // This is the counterpart of the ID filter: it removes the project with this ID and
            // keeps all others.
            int? lIDUngleich = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.ProjektUngleich, null);
            if (lIDUngleich != null)
            {
                lProjekts = lProjekts.Where(o => o.LProjectID != lIDUngleich.Value);
            }

            #endregion

            #region 14 OrganisationsID

            int? lOrganisationsID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Organisation, null);
            if (lOrganisationsID != null)
            {
                // A project matches if it reaches the organization either through its contact or
                // through its own LOrganizationID. Projects of a contact in the organization and
                // projects assigned directly to the organization both appear.
                lProjekts = lProjekts.Where(o => (o.TContactDB.LOrganizationID == lOrganisationsID.Value) ||
                                                (o.LOrganizationID == lOrganisationsID.Value));
            }

            #endregion

            #region 6 KontaktID

            int? lKontaktID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Kontakt, null);
            if (lKontaktID != null)
            {
                lProjekts = lProjekts.Where(o => o.LContactID == lKontaktID.Value);
            }

            #endregion

            #region 222 NurMandantenProjekte

            bool? lNurMandantenProjekte = pFilterkriterien.LiefereWert<bool?>(
                FilterkriteriumArt.ProjektNurMandantenProjekte,
                null);
            // Only an explicit true activates the filter; null and false both leave the query
            // unchanged. When active, it keeps projects that have neither a contact nor an
            // organization.
            if (lNurMandantenProjekte ?? false)
            {
                lProjekts = lProjekts.Where(o => o.LContactID == null && o.LOrganizationID == null);
            }

            #endregion

            #region 129 ProjektNr

            string lProjektNr = pFilterkriterien.LiefereWert<string>(FilterkriteriumArt.ProjektNr, null);
            // A number that is only whitespace counts as no filter. Both sides are lowercased, so
            // the comparison ignores case but is still an exact match: "p-10" matches "P-10" but
            // not "P-100".
            if (!string.IsNullOrWhiteSpace(lProjektNr))
            {
                lProjekts = lProjekts.Where(o => o.StrProjectNo.ToLower() == lProjektNr.ToLower());
            }

            #endregion

            #region 122 ProjektNursFakturierbare

            bool? lNurReferenzProjekte = pFilterkriterien.LiefereWert<bool?>(
                FilterkriteriumArt.ProjektNurFakturierbareProjekte,
                null);
            if (lNurReferenzProjekte ?? false)
            {
                // Keeps projects that have at least one record in RechnungenDB whose project ID
                // equals the project's own.
                lProjekts = lProjekts.Where(o => o.RechnungenDB.Any(y => y.LProjectID == o.LProjectID));
            }

            #endregion

            #region 20 ProjektStatus

            // The ProjektStatus criterion is read twice. It is first read as text holding a
            // comma-separated list of status IDs, and only when that text is empty or whitespace
            // is it read as a single number.
            string lProjektStatusText = pFilterkriterien.LiefereWert<string>(FilterkriteriumArt.ProjektStatus, null);

            if (string.IsNullOrWhiteSpace(lProjektStatusText))
            {
                // Berücksichtigung der Projektstatus-Filter-Einstellung für Projekte
                int? lProjektStatusAlsZahl = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.ProjektStatus, null);

                if (lProjektStatusAlsZahl != null)
                {
                    // The number is cast to ProjektStatus.Konstanten. The three grouped constants
                    // are expanded to their list of status IDs, NichtPlanbar excludes TinState 3,
                    // and any other value is compared with TinState directly.
                    switch ((ProjektStatus.Konstanten)lProjektStatusAlsZahl.Value)
                    {
                        case ProjektStatus.Konstanten.Guthaben:
                        case ProjektStatus.Konstanten.Akonto:
                        case ProjektStatus.Konstanten.Abschluss:
                            {
                                IEnumerable<ProjektStatus> lProjektStatusListe =
                                    ProjektStatusListe.Instanz.Liefere(
                                        (ProjektStatus.Konstanten)lProjektStatusAlsZahl.Value);
                                // The IDs are copied into an array before the Where, so that
                                // Contains can be translated into an SQL IN list.
                                int[] lProjektStatusIDs =
                                    lProjektStatusListe.Select(lProjektStatus => lProjektStatus.ID).ToArray();

                                lProjekts = lProjekts.Where(o => lProjektStatusIDs.Contains(o.TinState));
                            }

                            break;
                        case ProjektStatus.Konstanten.NichtPlanbar:
                            lProjekts = lProjekts.Where(o => o.TinState != 3);
                            break;
                        default:
                            // Numbers that match no named constant also land here, so any such
                            // number filters on TinState being equal to that number.
                            lProjekts = lProjekts.Where(o => o.TinState == lProjektStatusAlsZahl.Value);
                            break;
                    }
                }
            }
            else
            {
                // Text such as "1,4" yields [1, 4] and keeps projects in either state. int.Parse
                // accepts surrounding spaces as in "1, 4". An empty part, for example from a
                // trailing comma in "1,4,", throws a FormatException and aborts the whole search.
                int[] lProjektStatusIDs =
                    lProjektStatusText.Split(',').Select(
                        x =>
                            {
                                return int.Parse(x);
                            }).ToArray();

                lProjekts = lProjekts.Where(o => lProjektStatusIDs.Contains(o.TinState));
            }

            #endregion

            #region 267, 268 ErstelltVon, ErstelltBis

            DateTime? lErstelltVon = pFilterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.ErstelltVon, null);
            if (lErstelltVon != null)
            {
                // The time part is dropped, so the lower bound starts at midnight and includes the
                // whole first day.
                lErstelltVon = new DateTime(lErstelltVon.Value.Year, lErstelltVon.Value.Month, lErstelltVon.Value.Day, 0, 0, 0);

                lProjekts = lProjekts.Where(o => o.DtCreation >= lErstelltVon.Value);
            }

            DateTime? lErstelltBis = pFilterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.ErstelltBis, null);
            if (lErstelltBis != null)
            {
                // The upper bound is moved to midnight of the following day and compared with <. A
                // project created at 23:59 on the Bis day still matches, while one created at
                // 00:00 on the next day does not.
                lErstelltBis = new DateTime(lErstelltBis.Value.Year, lErstelltBis.Value.Month, lErstelltBis.Value.Day, 0, 0, 0);
                lErstelltBis = lErstelltBis.Value.AddDays(+1);

                lProjekts = lProjekts.Where(o => o.DtCreation < lErstelltBis.Value);
            }

            #endregion

            #region 136 MandanteEinstellungID

            Guid? lMandanteeinstellungID = pFilterkriterien.LiefereWert<Guid?>(
                FilterkriteriumArt.MandantEinstellung,
                null);
            if (lMandanteeinstellungID != null)
            {
                lProjekts = lProjekts.Where(o => o.Mandanteinstellungid == lMandanteeinstellungID.Value);
            }

            #endregion

            #region 8 Kostenträger

            int? lKostenträgerID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Kostenträger, null);
            if (lKostenträgerID != null)
            {
                lProjekts = lProjekts.Where(o => o.LCostUnitID == lKostenträgerID.Value);
            }

            #endregion

            #region 19 ProjektTyp

            int? lProjekttypID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Projekttyp, null);
            if (lProjekttypID != null)
            {
                lProjekts = lProjekts.Where(o => o.LProjectTypeID == lProjekttypID.Value);
            }

            #endregion

            #region 18 ProjektleiterID

            int? lProjektleiterID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Projektleiter, null);
            if (lProjektleiterID != null)
            {
                // Only team entries flagged as project leader count. An employee who is merely a
                // team member does not make the project match.
                lProjekts = lProjekts.Where(o =>
                    o.ProjektTeam.Any(y => y.BProjectLeader && y.LEmployeeID == lProjektleiterID.Value));
            }

            #endregion

            #region 223 TeammitgliedID

            int? lTeammitgliedID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.TeammitgliedID, null);
            if (lTeammitgliedID != null)
            {
                // Projects marked BVisibleForAll match regardless of team membership. All other
                // projects need a team entry for this employee.
                lProjekts = lProjekts.Where(o =>
                    o.BVisibleForAll || o.ProjektTeam.Any(y => y.LEmployeeID == lTeammitgliedID.Value));
            }

            #endregion

            #region 131 VermittlerID

            int? lVermittlerID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.ProjektVermittlerID, null);
            if (lVermittlerID != null)
            {
                lProjekts = lProjekts.Where(o => o.LBrokerID == lVermittlerID.Value);
            }

            #endregion

            #region 9 KontoID

            int? lKontoID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Konto, null);
            if (lKontoID != null)
            {
                lProjekts = lProjekts.Where(o => o.LIncomeAccountID == lKontoID.Value);
            }

            #endregion

            #region 209 RechnungsdruckdefinitionID

            int? lRechnungsdruckdefinitionID = pFilterkriterien.LiefereWert<int?>(
                FilterkriteriumArt.Rechnungsdruckdefinition,
                null);
            if (lRechnungsdruckdefinitionID != null)
            {
                lProjekts = lProjekts.Where(o => o.LInvoiceRptDefinitionID == lRechnungsdruckdefinitionID.Value);
            }

            #endregion

            #region 82 WährungID

            int? lWährungID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.ProjektWährungID, null);
            if (lWährungID != null)
            {
                lProjekts = lProjekts.Where(o => o.LCurrencyID == lWährungID.Value);
            }

            #endregion		

            #region 43 MWStSchlüsselID

            int? lMWStSchlüsselID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.StammdatenMwStSchlüssel, null);
            if (lMWStSchlüsselID != null)
            {
                lProjekts = lProjekts.Where(o => o.LTaxKeyID == lMWStSchlüsselID.Value);
            }

            #endregion		

            #region 195 ZahlungskonditionID

            int? lZahlungskonditionID = pFilterkriterien.LiefereWert<int?>(
                FilterkriteriumArt.ProjektZahlungskonditionID,
                null);
            if (lZahlungskonditionID != null)
            {
                lProjekts = lProjekts.Where(o => o.LMasterInvCondID == lZahlungskonditionID.Value);
            }

            #endregion		

            #region 275 Abschlagvorlage

            Guid? lZuAbschlagVorlageID = pFilterkriterien.LiefereWert<Guid?>(
                FilterkriteriumArt.ZuAbschlagVorlage,
                null);
            if (lZuAbschlagVorlageID != null)
            {
                lProjekts = lProjekts.Where(o => o.ZuAbschlagVorlageID == lZuAbschlagVorlageID.Value);
            }

            #endregion		

            #region 21 ProjektSuchbegriff

            // Each non-blank term returned by BcSpeicher.LiefereSuchbegriffe adds its own Where,
            // so terms combine with AND. With two terms a project must contain both, although each
            // term may be found in a different field. A missing criterion falls back to
            // string.Empty.
            foreach (string lSuchbegriff in BcSpeicher.LiefereSuchbegriffe(
                pFilterkriterien.LiefereWert(FilterkriteriumArt.ProjektSuchbegriff, string.Empty)))
            {
                if (!string.IsNullOrWhiteSpace(lSuchbegriff))
                {
                    // The term is lowercased once here, and each field is lowercased inside the
                    // query, so the substring match ignores case. The fields are the project name
                    // and number, plus the client numbers, names, designations and remarks of the
                    // contact, the contact's organization and the customer organization.
                    string lSuchbegriffKlein = lSuchbegriff.ToLower();
                    lProjekts = lProjekts.Where(
                        o => o.StrProjectName.ToLower().Contains(lSuchbegriffKlein) ||
                             o.StrProjectNo.ToLower().Contains(lSuchbegriffKlein) ||
                             o.TContactDB.StrClientNo.ToLower().Contains(lSuchbegriffKlein) ||
                             o.TContactDB.TOrganization.StrClientNo.ToLower().Contains(lSuchbegriffKlein) ||
                             o.OrganisationKundeDB.StrClientNo.ToLower().Contains(lSuchbegriffKlein) ||
                             o.TContactDB.StrLastName.ToLower().Contains(lSuchbegriffKlein) ||
                             o.TContactDB.StrFirstName.ToLower().Contains(lSuchbegriffKlein) ||
                             o.TContactDB.TOrganization.StrDesignation.ToLower().Contains(lSuchbegriffKlein) ||
                             o.OrganisationKundeDB.StrDesignation.ToLower().Contains(lSuchbegriffKlein) ||
                             o.TContactDB.StrRemarks.ToLower().Contains(lSuchbegriffKlein) ||
                             o.TContactDB.TOrganization.StrRemarks.ToLower().Contains(lSuchbegriffKlein) ||
                             o.OrganisationKundeDB.StrRemarks.ToLower().Contains(lSuchbegriffKlein));
                }
            }

            #endregion

            #region 51, 56 ProjektHatNurBudgetsOderStrukturBudgets

            bool? lProjektHatNurBudgetsOderStrukturbudgets;
            lProjektHatNurBudgetsOderStrukturbudgets = pFilterkriterien.LiefereWert<bool?>(
                FilterkriteriumArt.ProjektHatNurBudgetsOderStrukturbudgets,
                null);
            // A project qualifies if any of the eight income or expense budget fields is set,
            // whatever its value, including zero.
            if (lProjektHatNurBudgetsOderStrukturbudgets ?? false)
            {
                lProjekts = lProjekts.Where(
                    o =>
                    o.DecTimeBudgetInc != null || o.DecExpBudgetInc != null || o.DecMaterialBudgetInc != null
                    || o.DecLumpSumBudgetInc != null || o.DecFeeBudgetInc != null
                    || o.DecTimeBudgetExp != null || o.DecExpBudgetExp != null || o.DecMaterialBudgetExp != null);
            }

            bool? lProjektHatStrukturelementBudgetsAberKeineProjektbudgets;
            lProjektHatStrukturelementBudgetsAberKeineProjektbudgets = pFilterkriterien.LiefereWert<bool?>(
                FilterkriteriumArt.ProjektHatStrukturelementBudgetsAberKeineProjektbudgets,
                null);
            if (lProjektHatStrukturelementBudgetsAberKeineProjektbudgets ?? false)
            {
                // Together, the two clauses demand at least one structure linked to an activity,
                // and that every such activity has an LTimeBudget. Structures without an activity
                // are ignored by both checks.
                lProjekts = lProjekts.Where(o => o.Strukturen.Any(x => x.Aktivitaetid != null));
                lProjekts = lProjekts.Where(
                    o =>
                    !o.Strukturen.Any(x => x.Aktivitaetid != null && x.TActivity.LTimeBudget == null));
            }

            #endregion

            // Up to this line nothing has run against the database. The composed query, with all
            // includes and filters, is handed to ErzeugeListe together with
            // Speicher.NurLesezugriff.
            return ErzeugeListe<TProject>(lProjekts, Speicher.NurLesezugriff);
        }

        /// <summary>Sucht Projektordner und Dokumente</summary>
        /// <param name="pFilterkriterien">Filterkriterien</param>
        /// <returns>Ergebnisliste</returns>
        public List<TProjectDocument> SucheProjektOrdnerUndDokumente(Filterkriterien pFilterkriterien)
        {
            IQueryable<TProjectDocument> lOrdnerUndDokumente = mTSLDB.tProjectDocuments.AsQueryable();

            #region 16 ProjektID

            int? lProjektID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Projekt, null);
            if (lProjektID != null)
            {
                // Without a project ID, all folders and documents in the table are returned.
                lOrdnerUndDokumente = lOrdnerUndDokumente.Where(o => o.LProjectID == lProjektID.Value);
            }

            #endregion

            // ToList runs the query and materializes the rows. No related tables are included in
            // this search.
            return lOrdnerUndDokumente.ToList();
        }

        /// <summary>Sucht Projektteam</summary>
        /// <param name="pFilterkriterien">Filterkriterien</param>
        /// <returns>Ergebnisliste</returns>
        public List<TProjectTeam> SucheProjektTeam(Filterkriterien pFilterkriterien)
        {
            IQueryable<TProjectTeam> lProjektTeam = mTSLDB.tProjectTeam.AsQueryable();

            #region 11 MitarbeiterID

            int? lMitarbeiterID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Mitarbeiter, null);
            if (lMitarbeiterID != null)
            {
                // Without an employee ID, team entries of all employees are considered.
                lProjektTeam = lProjektTeam.Where(o => o.LEmployeeID == lMitarbeiterID.Value);
            }

            #endregion

            #region 227 NurProjektleiter

            bool? lNurProjektleiter = pFilterkriterien.LiefereWert<bool?>(
                FilterkriteriumArt.ProjektTeamNurProjektleiter,
                null);
            // Only true keeps just the project leader entries. Combined with the employee filter,
            // this leaves the team entries in which that employee is project leader.
            if (lNurProjektleiter ?? false)
            {
                lProjektTeam = lProjektTeam.Where(o => o.BProjectLeader);
            }

            #endregion

            return lProjektTeam.ToList();
        }
    }
}
