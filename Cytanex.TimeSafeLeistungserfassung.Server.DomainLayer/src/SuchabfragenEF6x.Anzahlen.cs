/*
 * Counts the rows of five entity sets that match a set of filter criteria, without loading the
 * rows. Each method starts from a whole set of mTSLDB as an IQueryable. It reads each criterion it
 * supports from pFilterkriterien and chains a Where only when a value comes back, so all given
 * criteria combine with AND, and a criteria set with none of them counts the whole set. Nothing is
 * sent to the database until Count, which Entity Framework turns into a single SQL COUNT query.
 * The methods share only the mTSLDB field and keep nothing between calls.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using System;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    public partial class SuchabfragenEF6x
    {
        /// <summary>
        /// Counts rows of tTasks filtered by project, organisation and contact. Any other criterion
        /// kind in pFilterkriterien is not read here and has no effect on the result.
        /// </summary>
        public int LiefereAnzahlAktivitäten(Filterkriterien pFilterkriterien)
        {
            var lQuery = mTSLDB.tTasks.AsQueryable();

            // The null default is what makes the criterion optional: when LiefereWert hands back
            // null, HasValue is false and no filter is added. Every other lookup in this document
            // uses the same pattern.
            int? lProjektID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Projekt, (int?)null);
            if (lProjektID.HasValue)
            {
                lQuery = lQuery.Where(o => o.LProjectID == lProjektID.Value);
            }

            int? lOrganisationID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Organisation, (int?)null);
            if (lOrganisationID.HasValue)
            {
                // A task matches when the organisation is reached by any one of four paths: the
                // project's contact, the project itself, the task's own organisation or the task's
                // contact. Because Count counts task rows, a task reached by several paths still
                // adds only one.
                lQuery = lQuery.Where(o => o.TProject.TContactDB.LOrganizationID == lOrganisationID.Value ||
                                           o.TProject.LOrganizationID == lOrganisationID.Value ||
                                           o.LOrganizationID == lOrganisationID.Value ||
                                           o.TContact.LOrganizationID == lOrganisationID.Value);
            }

            int? lKontaktID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Kontakt, (int?)null);
            if (lKontaktID.HasValue)
            {
                lQuery = lQuery.Where(o => o.LContactID == lKontaktID.Value);
            }


            // The lambdas above capture their local variables, so the values those variables hold
            // when Count runs are what reach the SQL parameters.
            return lQuery.AsNoTracking().Count();
        }

        /// <summary>
        /// Counts rows of tFees. Invoice, fee task and currency are matched on the fee, while the
        /// project is reached through the fee's Honorarauftrag. Both the date range and
        /// LetzteÄnderungNach work on dates, but the range tests DtDueDate and LetzteÄnderungNach
        /// tests LetzteÄnderungAm.
        /// </summary>
        public int LiefereAnzahlHonorare(Filterkriterien pFilterkriterien)
        {
            var lQuery = mTSLDB.tFees.AsQueryable();

            int? lID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Honorar, (int?)null);
            if (lID.HasValue)
            {
                lQuery = lQuery.Where(o => o.LFeeID == lID.Value);
            }

            int? lRechnungsID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Rechnung, (int?)null);
            if (lRechnungsID.HasValue)
            {
                lQuery = lQuery.Where(o => o.LInvoiceID == lRechnungsID.Value);
            }

            int? lHonorarauftragID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Honorarauftrag, (int?)null);
            if (lHonorarauftragID.HasValue)
            {
                lQuery = lQuery.Where(o => o.LFeeTaskID == lHonorarauftragID.Value);
            }

            int? lProjektID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Projekt, (int?)null);
            if (lProjektID.HasValue)
            {
                lQuery = lQuery.Where(o => o.Honorarauftrag.LProjectID == lProjektID.Value);
            }

            DateTime? lDatumVon = pFilterkriterien.LiefereWert(FilterkriteriumArt.DatumVon, (DateTime?)null);
            if (lDatumVon.HasValue)
            {
                // Dropping the time of day makes the lower bound inclusive for the whole start
                // day. For example, a DatumVon of 14:30 on day D becomes 00:00 on D, so a fee due
                // at 09:00 on D still counts.
                lDatumVon = new DateTime(lDatumVon.Value.Year, lDatumVon.Value.Month, lDatumVon.Value.Day, 0, 0, 0);
                lQuery = lQuery.Where(o => o.DtDueDate >= lDatumVon.Value);
            }

            DateTime? lDatumBis = pFilterkriterien.LiefereWert(FilterkriteriumArt.DatumBis, (DateTime?)null);
            if (lDatumBis.HasValue)
            {
                // Together with the next two lines this turns DatumBis into an exclusive bound at
                // the following midnight. For example, 14:30 on day D becomes 00:00 on D+1, and
                // the strict "<" then keeps everything due on D, including 23:59.
                lDatumBis = new DateTime(lDatumBis.Value.Year, lDatumBis.Value.Month, lDatumBis.Value.Day, 0, 0, 0);
                lDatumBis = lDatumBis.Value.AddDays(1); // Es soll auch der ganze Tag berücksichtigt werden.
                lQuery = lQuery.Where(o => o.DtDueDate < lDatumBis.Value);
            }

            DateTime? lLetzteÄnderungNach = pFilterkriterien.LiefereWert(FilterkriteriumArt.LetzteÄnderungNach, (DateTime?)null);
            if (lLetzteÄnderungNach.HasValue)
            {
                // Once this criterion is set, fees with no LetzteÄnderungAm value are never
                // counted.
                lQuery = lQuery.Where(o => o.LetzteÄnderungAm.HasValue && o.LetzteÄnderungAm >= lLetzteÄnderungNach.Value);
            }

            int? lWährungID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Währung, (int?)null);
            if (lWährungID.HasValue)
            {
                lQuery = lQuery.Where(o => o.TMasterCurrency.LMasterCurrencyID == lWährungID.Value);
            }

            return lQuery.AsNoTracking().Count();
        }

        /// <summary>
        /// Counts rows of tFeeTasks. Account, currency and tax key are compared through their
        /// navigation properties' keys, while the invoice is matched through the fee task's
        /// Honorare.
        /// </summary>
        public int LiefereAnzahlHonoraraufträge(Filterkriterien pFilterkriterien)
        {
            var lQuery = mTSLDB.tFeeTasks.AsQueryable();

            int? lID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Honorarauftrag, (int?)null);
            if (lID.HasValue)
            {
                lQuery = lQuery.Where(o => o.LFeeTaskID == lID.Value);
            }

            int? lProjektID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Projekt, (int?)null);
            if (lProjektID.HasValue)
            {
                lQuery = lQuery.Where(o => o.LProjectID == lProjektID.Value);
            }

            int? lRechnungsID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Rechnung, (int?)null);
            if (lRechnungsID.HasValue)
            {
                // Any keeps the count at fee-task level. For example, a fee task with three fees
                // on the given invoice adds 1 to the result, not 3.
                lQuery = lQuery.Where(o => o.Honorare.Any(x => x.LInvoiceID == lRechnungsID.Value));
            }

            // As in SucheHonoraraufträge: created or last edited at or after the given moment.
            DateTime? lLetzteÄnderungNach = pFilterkriterien.LiefereWert(FilterkriteriumArt.LetzteÄnderungNach, (DateTime?)null);
            if (lLetzteÄnderungNach.HasValue)
            {
                // A fee task with neither DtCreated nor DtEdited set never matches this criterion.
                lQuery = lQuery.Where(o => (o.DtCreated.HasValue && o.DtCreated >= lLetzteÄnderungNach.Value) || (o.DtEdited.HasValue && o.DtEdited >= lLetzteÄnderungNach.Value));
            }

            int? lKontoID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Konto, (int?)null);
            if (lKontoID.HasValue)
            {
                lQuery = lQuery.Where(o => o.TMasterAccount.LMasterAccountID == lKontoID.Value);
            }

            int? lWährungID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Währung, (int?)null);
            if (lWährungID.HasValue)
            {
                lQuery = lQuery.Where(o => o.TMasterCurrency.LMasterCurrencyID == lWährungID.Value);
            }

            int? lMWSTSchlüsselID = pFilterkriterien.LiefereWert(FilterkriteriumArt.MWSTSchlüssel_ID, (int?)null);
            if (lMWSTSchlüsselID.HasValue)
            {
                lQuery = lQuery.Where(o => o.TMasterTaxKey.LMasterTaxKeyID == lMWSTSchlüsselID.Value);
            }

            return lQuery.AsNoTracking().Count();
        }

        /// <summary>
        /// Counts rows of tMaterialServices. Organisation, contact and project are all reached
        /// through Struktur.ProjektDB, while the date range applies to DtDate. It also adds a
        /// remark text search, an employee filter and a billing-status filter that the other
        /// methods lack.
        /// </summary>
        public int LiefereAnzahlMaterialeinträge(Filterkriterien pFilterkriterien)
        {
            var lQuery = mTSLDB.tMaterialServices.AsQueryable();

            int? lID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Materialeintrag, (int?)null);
            if (lID.HasValue)
            {
                lQuery = lQuery.Where(o => o.LMaterialServiceID == lID.Value);
            }

            int? lOrganisationsID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Organisation, (int?)null);
            if (lOrganisationsID.HasValue)
            {
                // An entry matches if the organisation is either the project's own or that of the
                // project's contact.
                lQuery = lQuery.Where(o => o.Struktur.ProjektDB.LOrganizationID == lOrganisationsID.Value ||
                                           o.Struktur.ProjektDB.TContactDB.LOrganizationID == lOrganisationsID.Value);
            }

            int? lKontaktID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Kontakt, (int?)null);
            if (lKontaktID.HasValue)
            {
                lQuery = lQuery.Where(o => o.Struktur.ProjektDB.LContactID == lKontaktID.Value);
            }

            int? lMaterialArtID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Materialart, (int?)null);
            if (lMaterialArtID.HasValue)
            {
                lQuery = lQuery.Where(o => o.LMasterMaterialID == lMaterialArtID.Value);
            }

            int? lProjektID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Projekt, (int?)null);
            if (lProjektID.HasValue)
            {
                lQuery = lQuery.Where(o => o.Struktur.ProjektDB.LProjectID == lProjektID.Value);
            }

            DateTime? lDatumVon = pFilterkriterien.LiefereWert(FilterkriteriumArt.DatumVon, (DateTime?)null);
            if (lDatumVon.HasValue)
            {
                lDatumVon = new DateTime(lDatumVon.Value.Year, lDatumVon.Value.Month, lDatumVon.Value.Day, 0, 0, 0);
                lQuery = lQuery.Where(o => o.DtDate >= lDatumVon.Value);
            }

            DateTime? lDatumBis = pFilterkriterien.LiefereWert(FilterkriteriumArt.DatumBis, (DateTime?)null);
            if (lDatumBis.HasValue)
            {
                lDatumBis = new DateTime(lDatumBis.Value.Year, lDatumBis.Value.Month, lDatumBis.Value.Day, 0, 0, 0);
                lDatumBis = lDatumBis.Value.AddDays(1); // Es soll auch der ganze Tag berücksichtigt werden.
                lQuery = lQuery.Where(o => o.DtDate < lDatumBis.Value);
            }

            DateTime? lLetzteÄnderungNach = pFilterkriterien.LiefereWert(FilterkriteriumArt.LetzteÄnderungNach, (DateTime?)null);
            if (lLetzteÄnderungNach.HasValue)
            {
                lQuery = lQuery.Where(o => o.DtEdited.HasValue && o.DtEdited >= lLetzteÄnderungNach.Value);
            }

            // The empty-string default, together with the IsNullOrEmpty check, means that both a
            // missing and an empty text add no filter.
            string lText = pFilterkriterien.LiefereWert(FilterkriteriumArt.Text, string.Empty);
            if (!string.IsNullOrEmpty(lText))
            {
                // Both sides are lowered, so the match ignores case. For example, the text "Kabel"
                // finds remarks containing "kabel" or "KABEL" anywhere.
                lQuery = lQuery.Where(o => o.StrRemarks.ToLower().Contains(lText.ToLower()));
            }

            int? lMitarbeiterID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Mitarbeiter, (int?)null);
            if (lMitarbeiterID.HasValue)
            {
                lQuery = lQuery.Where(o => o.LEmployeeID == lMitarbeiterID.Value);
            }

            int? lRechnungsID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Rechnung, (int?)null);
            if (lRechnungsID.HasValue)
            {
                lQuery = lQuery.Where(o => o.LInvoiceID == lRechnungsID.Value);
            }

            int? lKontoID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Konto, (int?)null);
            if (lKontoID.HasValue)
            {
                lQuery = lQuery.Where(o => o.TMasterAccount.LMasterAccountID == lKontoID.Value);
            }



            // The status arrives as an int with Egal as its default and is cast back to the enum.
            // Values outside the three cases fall through the switch and add no filter. Combined
            // with a Rechnung criterion, NichtVerrechnet yields 0, because LInvoiceID cannot equal
            // an id and be null at once.
            switch ((Verrechnungsstatus.Konstanten)pFilterkriterien.LiefereWert(FilterkriteriumArt.LeistungenVerrechnungsstatus, (int)Verrechnungsstatus.Konstanten.Egal))
            {
                case Verrechnungsstatus.Konstanten.NichtVerrechnet:
                    lQuery = lQuery.Where(o => o.LInvoiceID == null);
                    break;
                case Verrechnungsstatus.Konstanten.Verrechnet:
                    lQuery = lQuery.Where(o => o.LInvoiceID != null);
                    break;
                // Egal leaves the query as it is, so billed and unbilled entries both count.
                case Verrechnungsstatus.Konstanten.Egal:
                    // do nothing
                    break;
            }

            return lQuery.AsNoTracking().Count();
        }

        /// <summary>
        /// Counts rows of tLumpSums. Unlike the fee and fee-task counts, account, currency and tax
        /// key are compared on the lump sum's own foreign key columns, without a navigation
        /// property. The date bounds follow the same day rounding as the fee count, applied here to
        /// DtDueDate.
        /// </summary>
        public int LiefereAnzahlPauschalen(Filterkriterien pFilterkriterien)
        {
            var lQuery = mTSLDB.tLumpSums.AsQueryable();

            int? lID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Pauschale, (int?)null);
            if (lID.HasValue)
            {
                lQuery = lQuery.Where(o => o.LLumpSumID == lID.Value);
            }

            int? lProjektID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Projekt, (int?)null);
            if (lProjektID.HasValue)
            {
                lQuery = lQuery.Where(o => o.LProjectID == lProjektID.Value);
            }

            int? lRechnungsID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Rechnung, (int?)null);
            if (lRechnungsID.HasValue)
            {
                lQuery = lQuery.Where(o => o.LInvoiceID == lRechnungsID.Value);
            }

            int? lKontoID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Konto, (int?)null);
            if (lKontoID.HasValue)
            {
                // The Konto criterion is matched only against the income account column.
                lQuery = lQuery.Where(o => o.LIncomeAccountID == lKontoID.Value);
            }

            DateTime? lDatumVon = pFilterkriterien.LiefereWert(FilterkriteriumArt.DatumVon, (DateTime?)null);
            if (lDatumVon.HasValue)
            {
                lDatumVon = new DateTime(lDatumVon.Value.Year, lDatumVon.Value.Month, lDatumVon.Value.Day, 0, 0, 0);
                lQuery = lQuery.Where(o => o.DtDueDate >= lDatumVon.Value);
            }

            DateTime? lDatumBis = pFilterkriterien.LiefereWert(FilterkriteriumArt.DatumBis, (DateTime?)null);
            if (lDatumBis.HasValue)
            {
                lDatumBis = new DateTime(lDatumBis.Value.Year, lDatumBis.Value.Month, lDatumBis.Value.Day, 0, 0, 0);
                lDatumBis = lDatumBis.Value.AddDays(1); // Es soll auch der ganze Tag berücksichtigt werden.
                lQuery = lQuery.Where(o => o.DtDueDate < lDatumBis.Value);
            }

            DateTime? lLetzteÄnderungNach = pFilterkriterien.LiefereWert(FilterkriteriumArt.LetzteÄnderungNach, (DateTime?)null);
            if (lLetzteÄnderungNach.HasValue)
            {
                // Lump sums without a DtEdited value are never counted once this criterion is set.
                lQuery = lQuery.Where(o => o.DtEdited.HasValue && o.DtEdited >= lLetzteÄnderungNach.Value);
            }

            int? lWährungID = pFilterkriterien.LiefereWert(FilterkriteriumArt.Währung, (int?)null);
            if (lWährungID.HasValue)
            {
                lQuery = lQuery.Where(o => o.LCurrencyID == lWährungID.Value);
            }

            int? lMWSTSchlüsselID = pFilterkriterien.LiefereWert(FilterkriteriumArt.MWSTSchlüssel_ID, (int?)null);
            if (lMWSTSchlüsselID.HasValue)
            {
                lQuery = lQuery.Where(o => o.LTaxKeyID == lMWSTSchlüsselID.Value);
            }

            return lQuery.AsNoTracking().Count();
        }
    }
}
