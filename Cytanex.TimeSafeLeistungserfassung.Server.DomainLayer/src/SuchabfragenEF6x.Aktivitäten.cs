/*
 * Builds Entity Framework 6 queries over tasks and their steps from a set of filter criteria.
 * LiefereAbfrageAktivitäten starts from the tTasks set of the shared mTSLDB context. It adds
 * eager-load paths chosen by flag bits, then appends one Where clause per criterion that yields a
 * value, so all active conditions combine with AND. The result stays an unexecuted IQueryable.
 * LiefereKontaktOrganisationProjektIDsZuAktivitäten projects it down to three IDs, and
 * SucheAktivitäten hands it to ErzeugeListe with Speicher.NurLesezugriff. SucheAktivitätsschritte
 * builds its own query over steps, filtered by a single ID.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Abfragen nach Entities mit Linq und EntityFramework 6.x
    /// </summary>
    public partial class SuchabfragenEF6x
    {
        /// <summary>
        /// Nothing reaches the database here; the query runs only when the caller enumerates it,
        /// and every captured local becomes an SQL parameter at that moment.
        /// </summary>
        public IQueryable<TTask> LiefereAbfrageAktivitäten(Filterkriterien pFilterkriterien, IncludeTabelle pIncludes = IncludeTabelle.KEINE)
        {
            IQueryable<TTask> lQuery = mTSLDB.tTasks.AsQueryable();

            // Each flag bit is tested on its own, so a combined value such as Projekt | Kontakt
            // adds both paths.
            if ((pIncludes & IncludeTabelle.Aktivitätsschritte) == IncludeTabelle.Aktivitätsschritte)
                lQuery = lQuery.Include("Aktivitätsschritte");
            if ((pIncludes & IncludeTabelle.Dokumente) == IncludeTabelle.Dokumente)
                lQuery = lQuery.Include(x => x.Aktivitätsschritte.Select(y => y.Dokumente));
            if ((pIncludes & IncludeTabelle.Projekt) == IncludeTabelle.Projekt)
                lQuery = lQuery.Include("TProject");
            if ((pIncludes & IncludeTabelle.Organisation) == IncludeTabelle.Organisation)
                lQuery = lQuery.Include("TOrganization");
            if ((pIncludes & IncludeTabelle.Kontakt) == IncludeTabelle.Kontakt)
            {
                lQuery = lQuery.Include("TContact");
                lQuery = lQuery.Include(x => x.TContact.TOrganization);
            }

            // A criterion that yields null adds no condition; the same pattern repeats for every
            // nullable criterion below.
            int? lID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.LTaskID);
            if (lID != null)
                lQuery = lQuery.Where(o => o.LTaskID == lID.Value);

            int? lErstellerID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.LCreatorID);
            if (lErstellerID != null)
                lQuery = lQuery.Where(o => o.LCreatorID == lErstellerID.Value);

            int? lZuständigerID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.LResponsibleID);
            if (lZuständigerID != null)
                lQuery = lQuery.Where(o => o.LResponsibleID == lZuständigerID.Value);

            // Cockpit: die Aufgaben, die der Mitarbeiter in den letzten Tagen empfangen hat (erledigte inbegriffen).
            int? lEmpfängerID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.MitarbeiterIstAufgabeEmpfangenID);
            if (lEmpfängerID != null)
                lQuery = lQuery.Where(o => o.LResponsibleID == lEmpfängerID.Value);
            // Only the exact value 1 enables this; null or any other number leaves the query
            // unchanged.
            if (pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.CockpitAufgabenAnzeigen) == 1)
                lQuery = lQuery.Where(o => o.Aktivitaetstyp.AktivitaetstypArt == (int)AktivitätstypKlassifizierung.Entität.Aufgabe);
            int? lLetzteTage = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.CockpitLetzteTageAnzeigen);
            if (lLetzteTage != null)
            {
                // Example: with 7 and today being the 10th, the bound is the 3rd at midnight, so
                // tasks created on the 3rd or later remain. A negative value moves the bound into
                // the future.
                DateTime lEmpfangenAb = DateTime.Today.AddDays(-lLetzteTage.Value);
                lQuery = lQuery.Where(o => o.DtCreation >= lEmpfangenAb);
            }

            var lBlnAbgeschlosseneEinbeziehen = pFilterkriterien.LiefereWert<bool?>(FilterkriteriumArt.AbgeschlosseneAktivitätenEinbeziehen);
            // Only an explicit false restricts. Null or true keeps done tasks.
            if (lBlnAbgeschlosseneEinbeziehen.HasValue && lBlnAbgeschlosseneEinbeziehen.Value == false)
            {
                lQuery = lQuery.Where(o => o.TinState == null || o.TinState != (int)AufgabenStatus.Konstanten.Abgeschlossen);
                lQuery = lQuery.Where(o => o.Aktivitaetstyp.AktivitaetstypArt != (int)AktivitätstypKlassifizierung.Entität.Tagesabschluss);
                // Tasks of type Termin stay only if they have no VonDB or start today or later;
                // one with VonDB yesterday at 23:00 is dropped, one at today 00:00 is kept.
                lQuery = lQuery.Where(o => o.Aktivitaetstyp.AktivitaetstypArt != (int)AktivitätstypKlassifizierung.Entität.Termin || (o.Aktivitaetstyp.AktivitaetstypArt == (int)AktivitätstypKlassifizierung.Entität.Termin && (o.VonDB == null || o.VonDB >= DateTime.Today)));
            }
            var llngAbgeschlosseHensbisherig = pFilterkriterien.LiefereWert<bool?>(FilterkriteriumArt.AbgeschlosseneAktivitätenBisherigEinbeziehen);
            if (llngAbgeschlosseHensbisherig.HasValue && llngAbgeschlosseHensbisherig.Value == false)
                lQuery = lQuery.Where(o => o.TinState == null || o.TinState != (int)AufgabenStatus.Konstanten.Abgeschlossen);
            var lblnZahlungenEinbeziehen = pFilterkriterien.LiefereWert<bool?>(FilterkriteriumArt.ZahlungenEinbeziehen);
            // Only explicit false removes the Tagesabschluss type.
            if (lblnZahlungenEinbeziehen.HasValue && lblnZahlungenEinbeziehen.Value == false)
                lQuery = lQuery.Where(o => o.Aktivitaetstyp.AktivitaetstypArt != (int)AktivitätstypKlassifizierung.Entität.Tagesabschluss);
            var lblnEreignisseUndFristenEinbeziehen = pFilterkriterien.LiefereWert<bool?>(FilterkriteriumArt.EreignisseUndFristenEinbeziehen);
            if (lblnEreignisseUndFristenEinbeziehen.HasValue && lblnEreignisseUndFristenEinbeziehen.Value == false)
                lQuery = lQuery.Where(o => o.Aktivitaetstyp.AktivitaetstypArt != (int)AktivitätstypKlassifizierung.Entität.Termin || (o.Aktivitaetstyp.AktivitaetstypArt == (int)AktivitätstypKlassifizierung.Entität.Termin && (o.VonDB == null || o.VonDB >= DateTime.Today)));
            // Any non-null value restricts to tasks without a project; the number itself is not
            // used.
            int? lProjektID1 = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.ProjektIDEmpty);
            if (lProjektID1 != null)
                lQuery = lQuery.Where(o => o.TProject == null);

            int? lAufgabenStatusID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.AufgabenStatus);
            if (lAufgabenStatusID != null)
            {
                // This combined value stands for the group of open states: NichtBegonnen, Offen,
                // InBearbeitung, Zurückgestellt and Wartend.
                if (lAufgabenStatusID == (int)AufgabenStatus.Konstanten.Offen)
                    lQuery = lQuery.Where(o => o.TinState == (int)AufgabenStatus.Konstanten.NichtBegonnen || o.TinState == (int)AufgabenStatus.Konstanten.Offen || o.TinState == (int)AufgabenStatus.Konstanten.InBearbeitung || o.TinState == (int)AufgabenStatus.Konstanten.Zurückgestellt || o.TinState == (int)AufgabenStatus.Konstanten.Wartend);
                else
                    lQuery = lQuery.Where(o => o.TinState == lAufgabenStatusID.Value);
            }

            int? lAufgabeStatusUngleichID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.AufgabenStatusUngleich);
            if (lAufgabeStatusUngleichID != null)
            {
                if (lAufgabeStatusUngleichID == (int)AufgabenStatus.Konstanten.Offen)
                    lQuery = lQuery.Where(o => o.TinState != (int?)AufgabenStatus.Konstanten.NichtBegonnen
                    && o.TinState != (int?)AufgabenStatus.Konstanten.Offen
                    && o.TinState != (int?)AufgabenStatus.Konstanten.InBearbeitung
                    && o.TinState != (int?)AufgabenStatus.Konstanten.Zurückgestellt 
                    && o.TinState != (int?)AufgabenStatus.Konstanten.Wartend);
                else
                    lQuery = lQuery.Where(o => o.TinState != lAufgabeStatusUngleichID.Value);
            }

            int? lAufgabenPrioritätID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.AufgabenPriorität);
            if (lAufgabenPrioritätID != null)
                lQuery = lQuery.Where(o => o.TinPriority == lAufgabenPrioritätID.Value);

            int? lAufgabenPrioritätUngleichID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.AufgabenPrioritätUngleich);
            if (lAufgabenPrioritätUngleichID != null)
                lQuery = lQuery.Where(o => o.TinPriority != lAufgabenPrioritätUngleichID.Value);

            // Only explicit true keeps tasks with either reminder date set.
            if (pFilterkriterien.LiefereWert<bool?>(FilterkriteriumArt.AufgabenNurMitErinnerungJetzt) == true)
                lQuery = lQuery.Where(o => o.DtRememberDB != null || o.DtRememberAgain != null);

            DateTime? lBeginntAm = pFilterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.BeginntAm);
            // This is exact equality, so a start time other than the one in the criterion,
            // including its time part, does not match.
            if (lBeginntAm != null)
                lQuery = lQuery.Where(o => o.DtStart == lBeginntAm.Value);

            DateTime? lDatumVon = pFilterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.DatumVon);
            // A task passes if its due date or its VonDB is on or after the bound; the creation
            // date is used only when both are null.
            if (lDatumVon != null)
                lQuery = lQuery.Where(o => o.DtDueDateDB >= lDatumVon.Value || o.VonDB >= lDatumVon.Value || (o.DtDueDateDB == null && o.VonDB == null && o.DtCreation >= lDatumVon.Value));

            DateTime? lDatumBis = pFilterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.DatumBis);
            if (lDatumBis != null)
            {
                // Example: a bis value of the 31st at midnight gives the 1st of the next month,
                // and the strict less-than keeps everything during the 31st. A bis value with a
                // time part moves the bound by that time.
                var lBisFilter = lDatumBis.Value.AddDays(1);// nach dem Datum 'bis'
                lQuery = lQuery.Where(o => o.DtDueDateDB < lBisFilter || o.VonDB < lBisFilter || (o.DtDueDateDB == null && o.VonDB == null && o.DtCreation < lBisFilter));
            }

            int? lProjektID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Projekt);
            if (lProjektID != null)
                lQuery = lQuery.Where(o => o.LProjectID == lProjektID.Value);

            int? lOrganisationID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Organisation);
            // A task matches through any of four routes: the project contact's organization, the
            // project's organization, its own organization or its contact's organization.
            if (lOrganisationID != null)
                lQuery = lQuery.Where(o => o.TProject.TContactDB.LOrganizationID == lOrganisationID.Value || o.TProject.LOrganizationID == lOrganisationID.Value || o.LOrganizationID == lOrganisationID.Value || o.TContact.LOrganizationID == lOrganisationID.Value);

            int? lKontaktID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Kontakt);
            if (lKontaktID != null)
                lQuery = lQuery.Where(o => o.LContactID == lKontaktID.Value);

            Guid? lAktivitätstypID = pFilterkriterien.LiefereWert<Guid?>(FilterkriteriumArt.Aktivitätstyp);
            // The AlleUniqueidentifier value acts as "all types" and adds no condition.
            if (lAktivitätstypID != null && lAktivitätstypID != Konstanten.AlleUniqueidentifier)
                lQuery = lQuery.Where(o => o.Aktivitaetstypid == lAktivitätstypID.Value);

            var llngMehrereAktivitätstypen = pFilterkriterien.LiefereWert<string>(FilterkriteriumArt.Aktivitätstypen);
            if (!string.IsNullOrWhiteSpace(llngMehrereAktivitätstypen))
            {
                // Expects comma-separated GUIDs; an empty or malformed entry, for example after a
                // trailing comma, makes Guid.Parse throw before any query runs. Contains on the
                // array becomes an SQL IN list.
                var lGuids = llngMehrereAktivitätstypen.Split(',').Select(x => Guid.Parse(x)).ToArray();
                lQuery = lQuery.Where(o => lGuids.Contains(o.Aktivitaetstypid));
            }

            int? lAktivitätstypKlassifizierungID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.AktivitätstypKlassifizierung);
            if (lAktivitätstypKlassifizierungID != null)
                lQuery = lQuery.Where(o => o.Aktivitaetstyp.AktivitaetstypArt == lAktivitätstypKlassifizierungID.Value);

            // Keeps tasks that already have an Outlook entry or whose visibility is anything but
            // KeineSynchronisierung.
            if (pFilterkriterien.LiefereWert<bool?>(FilterkriteriumArt.Filter_Outlook_Aktivitäten) == true)
                lQuery = lQuery.Where(o => o.OutlookItemEntryID != null || o.OutlookSichtbarkeit != ((byte)AktivitätSichtbarkeitInOutlook.Entität.KeineSynchronisierung));
            if (pFilterkriterien.LiefereWert<bool?>(FilterkriteriumArt.AlleAktuellenOutlookAktivitäten) == true)
                lQuery = lQuery.Where(o => o.VonDB != null && o.Bis != null && o.Bis > DateTime.Today);

            string lOutlookEntryID = pFilterkriterien.LiefereWert<string>(FilterkriteriumArt.OutlookEntry);
            if (!String.IsNullOrWhiteSpace(lOutlookEntryID))
                lQuery = lQuery.Where(o => o.OutlookItemEntryID == lOutlookEntryID);

            string lOutlookStoreID = pFilterkriterien.LiefereWert<string>(FilterkriteriumArt.OutlookStore);
            if (!String.IsNullOrWhiteSpace(lOutlookStoreID))
                lQuery = lQuery.Where(o => o.OutlookItemStoreID == lOutlookStoreID);
            var lSuchbegriffe = pFilterkriterien.LiefereWert<string>(FilterkriteriumArt.Suchbegriff);
            // Each returned term adds its own Where, so every term must match somewhere (AND
            // across terms), while the fields inside one term are alternatives (OR).
            string[] lsbgs = BcSpeicher.LiefereSuchbegriffe(lSuchbegriffe);

            foreach (var lSuchbegriff in lsbgs)
            {
                // When an organization, contact or project filter is already set, only text and
                // subject are searched; otherwise names of related contacts, organizations and
                // projects are searched too.
                if (lOrganisationID != null || lKontaktID != null || lProjektID != null)
                {
                    // Lowering both sides makes the match case-insensitive regardless of database
                    // collation. The foreach variable is fresh per iteration, so each Where keeps
                    // its own term.
                    lQuery = lQuery.Where(o => o.StrText.ToLower().Contains(lSuchbegriff.ToLower()) || o.StrSubject.ToLower().Contains(lSuchbegriff.ToLower()));
                }
                else
                {
                    lQuery = lQuery.Where(o =>
                    o.StrText.ToLower().Contains(lSuchbegriff.ToLower()) ||
                    o.StrSubject.ToLower().Contains(lSuchbegriff.ToLower()) ||
                    o.TContact.StrLastName.ToLower().Contains(lSuchbegriff.ToLower()) ||
                    o.TContact.StrFirstName.ToLower().Contains(lSuchbegriff.ToLower()) ||
                    o.TContact.TOrganization.StrDesignation.ToLower().Contains(lSuchbegriff.ToLower()) ||

                    o.TProject.StrProjectNo.ToLower().Contains(lSuchbegriff.ToLower()) ||
                    o.TOrganization.StrDesignation.ToLower().Contains(lSuchbegriff.ToLower()) ||
                    o.TProject.StrProjectName.ToLower().Contains(lSuchbegriff.ToLower()) ||
                    o.TProject.OrganisationKundeDB.StrDesignation.ToLower().Contains(lSuchbegriff.ToLower()) ||
                    o.TProject.TContactDB.TOrganization.StrDesignation.ToLower().Contains(lSuchbegriff.ToLower()) ||
                    o.TProject.TContactDB.StrLastName.ToLower().Contains(lSuchbegriff.ToLower()) ||
                    o.TProject.TContactDB.StrFirstName.ToLower().Contains(lSuchbegriff.ToLower())
                    );
                }
            }

            return lQuery;
        }

        /// <summary>
        /// Liefert bei der übergebenen Abfrage die KontaktId, OrganisationId und die Organisation des Projekts der Aktivität.
        /// </summary>
        public List<Tuple<int?, int?, int?>> LiefereKontaktOrganisationProjektIDsZuAktivitäten(Filterkriterien pFilterkriterien)
        {
            // No includes are needed because the Select names the columns and the TProject entity
            // directly.
            var lList = LiefereAbfrageAktivitäten(pFilterkriterien, IncludeTabelle.KEINE)
                      .Select(lAktivität => new
                      {
                          LContactID = lAktivität.LContactID,
                          LOrganizationID = lAktivität.LOrganizationID,
                          TProject = lAktivität.TProject
                      })
                      .AsEnumerable()
                      .Select(c => new Tuple<int?, int?, int?>(c.LContactID, c.LOrganizationID, c.TProject?.LOrganizationID))
                      .ToList();
            // Each tuple holds contact ID, organization ID and the project's organization ID, in
            // that order.
            return lList;
        }


        public List<TTask> SucheAktivitäten(Filterkriterien pFilterkriterien, IncludeTabelle pIncludes = IncludeTabelle.KEINE)
        {
            // Passes the built query and the pIncludes flags straight through, so callers choose
            // the loaded navigations.
            return ErzeugeListe(LiefereAbfrageAktivitäten(pFilterkriterien, pIncludes), Speicher.NurLesezugriff);
        }

        public List<Aktivitaetsschritt> SucheAktivitätsschritte(Filterkriterien pFilterkriterien)
        {
            // Without the step criterion no condition is added and every step is returned.
            IQueryable<Aktivitaetsschritt> lQuery = mTSLDB.Aktivitaetsschritt.AsQueryable();

            Guid? lID = pFilterkriterien.LiefereWert<Guid?>(FilterkriteriumArt.Aktivitätsschritt);
            if (lID != null)
                lQuery = lQuery.Where(o => o.AktivitaetsschrittID == lID.Value);

            return ErzeugeListe(lQuery, Speicher.NurLesezugriff);
        }
    }
}
