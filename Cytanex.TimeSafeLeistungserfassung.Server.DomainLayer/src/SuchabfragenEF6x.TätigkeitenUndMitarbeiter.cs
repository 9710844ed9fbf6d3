/*
 * Runs filtered Entity Framework 6 queries for activities, favorites, client settings, employees
 * and time-balance corrections, plus two employee aggregates, all against the shared context in
 * mTSLDB. Each search method starts from a table, reads optional values from the Filterkriterien
 * object, and appends one Where clause per value that is present, so all set criteria combine with
 * AND. Nothing touches the database until ToList, Max, Sum or Count runs at the end. The aggregate
 * methods use AsNoTracking, so their rows are never loaded into the context's change tracker.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity;
using System.Linq.Expressions;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// <para>- EF6 Fähig</para>
    /// </summary>
    public partial class SuchabfragenEF6x
    {
        #region ================================================================ Private Felder
        #endregion

        #region ================================================================ Businesslogik-Methoden
        /// <summary>
        /// Suche die Tätigkeiten, die mit den Filterkriterien übereinstimmen.
        /// </summary>
        /// <param name="pFilterkriterien"></param>
        /// <returns></returns>
        public List<Daten.TActivity> SucheTätigkeiten(Filterkriterien pFilterkriterien, List<int> pProjektIDs = null, List<int> pTätigkeitIDs = null)
        {
            // The query is built step by step, and each Where below narrows the previous result,
            // so all set filters must match together.
            IQueryable<TActivity> lSQL = mTSLDB.tActivities.AsQueryable();
            // The string-based Include loads each activity's TMasterActivity together with the
            // result list.
            lSQL = lSQL.Include(nameof(TActivity.TMasterActivity)); // Navigationseigenschaften beschaffen

            // Filter nach der Tätigkeit
            int? lTätigkeitsID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.AktivitäteAusgewähltGemässInfoliste);
            // An activity chosen in the info list takes precedence, and pTätigkeitIDs is then
            // ignored entirely.
            if (lTätigkeitsID.HasValue)
            {
                // The lambda captures the local variable rather than its current value, so the
                // value it holds when ToList runs is the one used.
                lSQL = lSQL.Where(o => o.LActivityID == lTätigkeitsID.Value);
            }
            else if (pTätigkeitIDs != null)
            {
                switch (pTätigkeitIDs.Count)
                {
                    // An empty list adds no filter, so every activity stays in the result rather
                    // than none.
                    case 0:
                        break;

                    // With exactly one ID, a plain equality comparison is used instead of a list
                    // lookup.
                    case 1:
                        {
                            lTätigkeitsID = pTätigkeitIDs[0];
                            // lTätigkeitsID is reused here and not changed again afterwards, so
                            // the captured value stays the list's single ID.
                            lSQL = lSQL.Where(o => o.LActivityID == lTätigkeitsID.Value);
                            break;
                        }

                    // With two or more IDs, Contains over the list becomes an IN comparison on the
                    // activity ID.
                    default:
                        {
                            lSQL = lSQL.Where(o => pTätigkeitIDs.Contains(o.LActivityID));
                            break;
                        }
                }
            }

            // Filter auf Projekt
            TStructure lProjekt = pFilterkriterien.LiefereWert<TStructure>(FilterkriteriumArt.ProjektAusgewähltGemässInfoliste);
            // The ID is first taken from the project chosen in the info list and then passed as
            // the second argument when reading the Projekt criterion.
            int? lProjektID = BcProjekt.LiefereProjektID(lProjekt);
            lProjektID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Projekt, lProjektID);
            // As with activities, a single project ID from the criteria takes precedence over
            // pProjektIDs.
            if (lProjektID.HasValue)
            {
                // An activity matches when at least one of its project structure entries belongs
                // to the project, so one activity can appear under several projects.
                lSQL = lSQL.Where(o => o.ProjektstrukturEintraege.Any(x => x.Projektid == lProjektID.Value));
            }
            else if (pProjektIDs != null)
            {
                // The list cases mirror the activity filter: 0 adds nothing, 1 uses equality, 2 or
                // more use Contains.
                switch (pProjektIDs.Count)
                {
                    case 0:
                        break;

                    case 1:
                        {
                            // lProjektID is reused here, and the lambda on the next line reads it
                            // when the query runs.
                            lProjektID = pProjektIDs[0];
                            lSQL = lSQL.Where(o => o.ProjektstrukturEintraege.Any(x => x.Projektid == lProjektID.Value));
                            break;
                        }

                    default:
                        {
                            // With several project IDs, every project structure entry of each
                            // activity is compared with the list.
                            lSQL = lSQL.Where(o => o.ProjektstrukturEintraege.Any(x => pProjektIDs.Contains(x.Projektid)));
                            break;
                        }
                }
            }

            // Filter auf Ertragskonto
            int? lKontoID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.KontoAusgewähltGemässInfoliste);
            // The income account, master activity and VAT key filters below are independent of one
            // another and of the ID lists.
            if(lKontoID.HasValue)
            {
                lSQL = lSQL.Where(o => o.LIncomeAccountID == lKontoID.Value);
            }
            // Filter auf Regietätigkeit
            int? lStammtätigkeitID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.RegietätigkeitAusgewähltGemässInfoliste);
            if (lStammtätigkeitID.HasValue)
            {
                lSQL = lSQL.Where(o => o.LMasterActivityID == lStammtätigkeitID.Value);
            }
            // Filter auf MWSt
            int? lMWStSchlüsselID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.MWStSchlüsselAusgewähltGemässInfoliste);
            if (lMWStSchlüsselID.HasValue)
            {
                lSQL = lSQL.Where(o => o.LTaxKeyID == lMWStSchlüsselID.Value);
            }
            // The query runs only here, with every filter chosen above applied.
            return lSQL.ToList();
        }

        /// <summary>
        /// Suche die Favoriten, die mit den Filterkriterien übereinstimmen.
        /// </summary>
        /// <param name="pFilterkriterien"></param>
        /// <returns></returns>
        public List<TFavorite> SucheFavoriten(Filterkriterien pFilterkriterien)
        {
            // Every filter is optional, so empty criteria return all favorites.
            IQueryable<TFavorite> lSQL = mTSLDB.tFavorites.AsQueryable();

            // Filter auf Mitarbeiter
            int? lMitarbeiterID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.MitarbeiterAusgewähltGemässInfoliste);
            if (lMitarbeiterID.HasValue)
            {
                lSQL = lSQL.Where(o => o.LEmployeeID == lMitarbeiterID.Value);
            }

            // Filter auf Projektstrukturen die Aktiv sind 
            bool? lFilterAufAktiveProjektStrukturen = pFilterkriterien.LiefereWert<bool?>(FilterkriteriumArt.NurFavoritenMitAktiverProjektstuktur);
            // A missing value is treated as false, so the filter applies only when it is
            // explicitly true.
            if (lFilterAufAktiveProjektStrukturen.GetValueOrDefault(false))
            {
                // A favorite is kept when its activity has at least one active project structure
                // entry, even if other entries are inactive.
                lSQL = lSQL.Where(o => o.TActivity.ProjektstrukturEintraege.Any(x => x.BActive));
            }

            return lSQL.ToList();
        }

        /// <summary>
        /// Suche die Mandanteneinstellungen, die mit den Filterkriterien übereinstimmen.
        /// </summary>
        /// <param name="pFilterkriterien"></param>
        /// <returns></returns>
        public List<MandantEinstellung> SucheMandanteneinstellungen(Filterkriterien pFilterkriterien)
        {
            // The three Guid filters are optional and combine with AND, so empty criteria return
            // every client setting.
            IQueryable<MandantEinstellung> lSQL = mTSLDB.MandantEinstellung.AsQueryable();

            // Filter auf ID
            Guid? lID = pFilterkriterien.LiefereWert<Guid?>(FilterkriteriumArt.ID);
            if (lID.HasValue)
            {
                lSQL = lSQL.Where(o => o.MandantEinstellungID == lID.Value);
            }

            // Filter auf BankverbindungID
            Guid? lBankverbindungID = pFilterkriterien.LiefereWert<Guid?>(FilterkriteriumArt.Bankverbindung);
            if (lBankverbindungID.HasValue)
            {
                lSQL = lSQL.Where(o => o.BankverbindungID == lBankverbindungID.Value);
            }

            // Filter auf Fibuschnittstelle-ID
            Guid? lFIBUSchnittstelleID = pFilterkriterien.LiefereWert<Guid?>(FilterkriteriumArt.FIBUSchnittstelle);
            if (lFIBUSchnittstelleID.HasValue)
            {
                lSQL = lSQL.Where(o => o.Fibuschnittstelleid == lFIBUSchnittstelleID.Value);
            }

            // Several rows are possible when only the bank connection or the accounting interface
            // is filtered.
            return lSQL.ToList();
        }

        /// <summary>
        /// Liefere die grösste belegte Personalnummer.
        /// </summary>
        /// <returns></returns>
        public int LiefereGrösstePersonalNr()
        {
            // DefaultIfEmpty(0) makes Max return 0 for an empty employee table instead of failing,
            // so callers can add 1 to get the next free number.
            return mTSLDB.tEmployees
            .AsNoTracking()
            .Select(p => p.LPersonalNo)
            .DefaultIfEmpty(0)
            .Max();
        }

        /// <summary>
        /// Liefert die Summe der Zeitsaldokorrekturen (in Sekunden).
        /// </summary>
        /// <param name="pFilterkriterien"></param>
        /// <returns></returns>
        public long LiefereSummeZeitsaldokorrekturenInSekunden(Filterkriterien pFilterkriterien)
        {
            // Only the employee and the date range narrow the corrections being summed.
            IQueryable<TCreditBalanceCorrection> lSQL = mTSLDB.tCreditBalanceCorrections.AsQueryable();

            // Filter auf Mitarbeiter
            int? lMitarbeiterID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.MitarbeiterAusgewähltGemässInfoliste);
            if (lMitarbeiterID.HasValue)
            {
                lSQL = lSQL.Where(o => o.LEmployeeID == lMitarbeiterID.Value);
            }

            DateTime? lDatumVon = pFilterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.DatumVon);
            if (lDatumVon.HasValue)
            {
                // The start date is cut to midnight, so a value of day D at 10:15 still includes
                // corrections from early on day D.
                lDatumVon = new DateTime(lDatumVon.Value.Year, lDatumVon.Value.Month, lDatumVon.Value.Day, 0, 0, 0);
                lSQL = lSQL.Where(o => o.DtDate >= lDatumVon.Value);
            }

            DateTime? lDatumBis = pFilterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.DatumBis);
            if (lDatumBis.HasValue)
            {
                // The end date is also cut to midnight and then moved one day forward, and the
                // comparison below is strict.
                lDatumBis = new DateTime(lDatumBis.Value.Year, lDatumBis.Value.Month, lDatumBis.Value.Day, 0, 0, 0);
                // Example: an end of day D at 14:30 becomes D+1 at 00:00, so everything on day D
                // is kept while day D+1 is left out.
                lDatumBis = lDatumBis.Value.AddDays(1);
                lSQL = lSQL.Where(o => o.DtDate < lDatumBis.Value);
            }
            // Each value is summed as a nullable long, which gives the sum the range of a long,
            // and GetValueOrDefault turns a null sum into 0 when no rows match.
            return lSQL.AsNoTracking()
            .Select(p => (long?)p.LTimeCorr)
            .DefaultIfEmpty(0)
            .Sum()
            .GetValueOrDefault(0);
        }

        /// <summary>
        ///  Anzahl aktiv angestellte Mitarbeiter liefern.
        /// </summary>
        /// <returns></returns>        
        public int LiefereAnzahlAktiveMitarbeiter()
        {
            // An employee counts as active with no exit date or an exit date of today or later,
            // the same rule as the NurAktive case in SucheMitarbeiter.
            return mTSLDB.tEmployees.AsQueryable()
            .Where(o => o.DtExitDate == null || o.DtExitDate >= DateTime.Today)
            .AsNoTracking()
            .Count();            
        }

        /// <summary>
        /// Suche die Mitarbeiter, die mit den Filterkriterien übereinstimmen.
        /// </summary>
        /// <param name="pFilterkriterien"></param>
        /// <returns></returns>
        public List<TEmployee> SucheMitarbeiter(Filterkriterien pFilterkriterien, Daten.Interfaces.IncludeTabelle pInclude = Daten.Interfaces.IncludeTabelle.KEINE)
        {
            // Related tables are loaded only when asked for, and the filters that follow are all
            // optional and combine with AND.
            IQueryable<TEmployee> lSQL = mTSLDB.tEmployees.AsQueryable();
            // Zusätzliche Tabellen einbinden
            if ((pInclude & Daten.Interfaces.IncludeTabelle.Organisationseinheit) == Daten.Interfaces.IncludeTabelle.Organisationseinheit)
            {
                lSQL = lSQL.Include(nameof(TEmployee.TDepartment)); // EF6-Syntax
            }
            if ((pInclude & Daten.Interfaces.IncludeTabelle.Kostenstelle) == Daten.Interfaces.IncludeTabelle.Kostenstelle)
            {
                lSQL = lSQL.Include(nameof(TEmployee.TCostCenter)); // EF6-Syntax
            }

            // Filter auf ID
            int? lID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Mitarbeiter);
            if (lID.HasValue)
            {
                lSQL = lSQL.Where(o => o.LEmployeeID == lID.Value);
            }

            // Filter auf ID ungleich
            int? lIDUngleich = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.ProjektUngleich);
            if (lIDUngleich.HasValue)
            {
                lSQL = lSQL.Where(o => o.LEmployeeID != lIDUngleich.Value);
            }

            // Filter auf Mitarbeiter, die Rechnungen erstellt haben
            bool? lFilterAufAktiveMitarbeiter = pFilterkriterien.LiefereWert<bool?>(FilterkriteriumArt.NurAktiveMitarbeiter);
            // A missing value counts as false, and the filter keeps only employees who created at
            // least one invoice.
            if (lFilterAufAktiveMitarbeiter.GetValueOrDefault(false))
            {
                lSQL = lSQL.Where(x => x.Rechnungen.Any(y => y.LCreatorID == x.LEmployeeID));
            }

            // Filter auf Projektleiter
            bool? lFilterAufProjektleiter = pFilterkriterien.LiefereWert<bool?>(FilterkriteriumArt.NurProjektleiter);
            if (lFilterAufProjektleiter.GetValueOrDefault(false))
            {
                // An employee passes when any of their project team entries carries the leader
                // flag.
                lSQL = lSQL.Where(o => o.ProjektTeam.Any(y => y.BProjectLeader && y.LEmployeeID == o.LEmployeeID));
            }

            // Filter auf aktiven oder nicht aktiven Status
            int? lStatus = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.MitarbeiterStatus);
            if (lStatus.HasValue)
            {
                // The integer is cast to the enum, and a value that matches none of the three
                // cases adds no filter, the same as Irrelevant.
                switch ((MitarbeiterStatus.Konstanten)lStatus.Value)
                {
                    case MitarbeiterStatus.Konstanten.Irrelevant:
                        break; // Es soll kein Filtern stattfinden

                    case MitarbeiterStatus.Konstanten.NurAktive:
                        lSQL = lSQL.Where(o => o.DtExitDate == null || o.DtExitDate >= DateTime.Today);
                        break;

                    case MitarbeiterStatus.Konstanten.NurNichtAktive:
                        // Not active means an exit date strictly before today, so an employee
                        // leaving today is still counted as active.
                        lSQL = lSQL.Where(o => o.DtExitDate != null && o.DtExitDate < DateTime.Today);
                        break;
                }
            }

            // Filter auf Kostenstelle die letzte gewählte Kostenstelle
            int? lKostenstelleID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.KostenstelleDieLetzteAusgewählt);
            if (lKostenstelleID.HasValue)
            {
                lSQL = lSQL.Where(o => o.LCostCenterID == lKostenstelleID.Value);
            }

            // Filter auf Organisationseinheit  die letzte gewählte Organisationseinheiten
            int? lOrganisationseinheitID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.OrganisationseinheitDieLetzteAusgewählt);
            if (lOrganisationseinheitID.HasValue)
            {
                lSQL = lSQL.Where(o => o.LDepartmentID == lOrganisationseinheitID.Value);
            }

            // Filter auf NICHT Mitglied von Organisationseinheit  die letzte gewählte Organisationseinheit
            int? lNichtMitgliedVonOrganisationseinheit = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.NichtMitgliedVonOrganisationseinheit);
            if (lNichtMitgliedVonOrganisationseinheit.HasValue)
            {
                // Employees without a department are kept explicitly and count as not members.
                lSQL = lSQL.Where(o => o.LDepartmentID == null || o.LDepartmentID != lNichtMitgliedVonOrganisationseinheit.Value);
            }

            // Filter auf Projekt  
            int? lProjektID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Projekt);
            if (lProjektID.HasValue)
            {
                // Membership means at least one project team entry for the given project.
                lSQL = lSQL.Where(o => o.ProjektTeam.Any(y => y.LProjectID == lProjektID.Value));
            }

            // Filter auf NIchtMitglied von Projekt
            int? lNichtMitgliedVonProjektID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.NichtMitgliedVonProjekt);
            if (lNichtMitgliedVonProjektID.HasValue)
            {
                // Employees with no team entry for this project pass, including those with no team
                // entries at all.
                lSQL = lSQL.Where(o => !o.ProjektTeam.Any(y => y.LProjectID == lNichtMitgliedVonProjektID.Value));
            }

            // Filter auf Berechtigungsgruppe  die letzte gewählte Berechtigungsgruppe
            int? lBerechtigungsgruppeID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.BerechtigungsgruppeDieLetzteAusgewählt);
            if (lBerechtigungsgruppeID.HasValue)
            {
                lSQL = lSQL.Where(o => o.LAuthorisationGroupID == lBerechtigungsgruppeID.Value);
            }

            // Filter auf NICHT Mitglied von Berechtigungsgruppe  die letzte gewählte Berechtigungsgruppe
            int? lNichtMitgliedVonBerechtigungsgruppe = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.NichtMitgliedVonBerechtigungsgruppe);
            if (lNichtMitgliedVonBerechtigungsgruppe.HasValue)
            {
                // As with departments, a missing authorisation group counts as not being a member.
                lSQL = lSQL.Where(o => o.LAuthorisationGroupID == null || o.LAuthorisationGroupID != lNichtMitgliedVonBerechtigungsgruppe.Value);
            }

            // Filter auf Funktionsstufe  die letzte gewählte Funktionsstufe
            int? lFunktionsstufeID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.FunktionsstufeDieLetzteAusgewählt);
            if (lFunktionsstufeID.HasValue)
            {
                lSQL = lSQL.Where(o => o.LScaleID == lFunktionsstufeID.Value);
            }

            // Filter auf NICHT Mitglied von Funktionsstufe  die letzte gewählte Funktionsstufe
            int? lNichtMitgliedVonFunktionsstufe = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.NichtMitgliedVonFunktionsstufe);
            if (lNichtMitgliedVonFunktionsstufe.HasValue)
            {
                // A missing function level also counts as not being a member.
                lSQL = lSQL.Where(o => o.LScaleID == null || o.LScaleID != lNichtMitgliedVonFunktionsstufe.Value);
            }

            // Filter auf Suchbegriff
            var lSuchbegriffe = BcSpeicher.LiefereSuchbegriffe(pFilterkriterien.LiefereWert<string>(FilterkriteriumArt.SuchbegriffFürMitarbeiter, string.Empty));
            foreach (var lSuchbegriff in lSuchbegriffe)
            {
                if (!string.IsNullOrWhiteSpace(lSuchbegriff))
                {
                    // A term matches when it is found in the last name or the first name, compared
                    // in lower case on both sides so case is ignored.
                    lSQL = lSQL.Where(o => o.StrLastName.ToLower().Contains(lSuchbegriff.ToLower()) || o.StrFirstName.ToLower().Contains(lSuchbegriff.ToLower()));
                }
            }

            // Filter auf Login
            string lLogin = pFilterkriterien.LiefereWert<string>(FilterkriteriumArt.MitarbeiterLogin);
            // A blank login is ignored, and a given login must match the whole stored login,
            // ignoring case.
            if (!string.IsNullOrWhiteSpace(lLogin))
            {
                lSQL = lSQL.Where(o => o.StrLogin.ToLower() == lLogin.ToLower());
            }

            // Filter auf Personalnummer
            int? lPersonalNr = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Personalnummer);
            if (lPersonalNr.HasValue)
            {
                lSQL = lSQL.Where(o => o.LPersonalNo == lPersonalNr.Value);
            }

            // The filtered employees are loaded here, with the requested related tables included.
            return lSQL.ToList();
        }
        #endregion
    }
}
