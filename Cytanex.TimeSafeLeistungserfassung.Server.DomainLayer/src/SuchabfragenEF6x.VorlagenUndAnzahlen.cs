/*
 * Builds read-only searches and counts over the Entity Framework context mTSLDB for bookings, text
 * templates, surcharge/discount templates, languages, time-service durations, report menu groups
 * and accounting master data. Most methods start from a whole table as an IQueryable, add one
 * Where clause per filter criterion found in the Filterkriterien, and run one query only when
 * ToList, Count or Sum is called, so all criteria combine with AND and a missing criterion filters
 * nothing. The two salutation methods instead send fixed SQL text through mSpeicher and read the
 * rows with a data reader.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Entspricht der Klasse Suchabfragen, realisiert jedoch die Suche über die ADO.Nets Entity Framework anstatt T-SQL Code in die Datenbank zu senden.
    /// </summary>
    public partial class SuchabfragenEF6x
    {
        /// <summary>
        /// Returns every booking when no employee criterion is set; AsNoTracking means the context
        /// does not track the returned bookings, so changes to them are not saved through mTSLDB.
        /// </summary>
        public List<TBooking> SucheBuchungen(Filterkriterien pFilterkriterien)
        {
            IQueryable<TBooking> lBookings = mTSLDB.tBookings.AsQueryable();

            int? lMitarbeiterID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Mitarbeiter);
            if (lMitarbeiterID.HasValue)
            {
                lBookings = lBookings.Where(o => o.LEmployeeID == lMitarbeiterID.Value);
            }

            return lBookings.AsNoTracking().ToList();
        }

        /// <summary>
        /// Unlike SucheBuchungen, this query has no AsNoTracking, so the returned templates are
        /// tracked by the context.
        /// </summary>
        public List<TMasterTextTemplate> SucheTextvorlagen(Filterkriterien pFilterkriterien)
        {
            IQueryable<TMasterTextTemplate> lTextvorlagen = mTSLDB.tMasterTextTemplates.AsQueryable();

            int? lID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Textvorlage);
            if (lID.HasValue)
            {
                lTextvorlagen = lTextvorlagen.Where(o => o.LMasterTextTemplateID == lID.Value);
            }

            int? lIDUngleich = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.TextvorlageUngleich);
            if (lIDUngleich.HasValue)
            {
                lTextvorlagen = lTextvorlagen.Where(o => o.LMasterTextTemplateID != lIDUngleich.Value);
            }

            // The type criterion is a bit mask, and a template matches only if every bit of it is
            // set in LServiceTypeCode; for example a criterion of 5 keeps a code of 7 (7 & 5 = 5)
            // but drops a code of 4 (4 & 5 = 4), and a criterion of 0 keeps every row.
            int? lArt = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.TextvorlagenArt);
            if (lArt.HasValue)
            {
                lTextvorlagen = lTextvorlagen.Where(o => (o.LServiceTypeCode & lArt.Value) == lArt.Value);
            }

            // An empty or whitespace-only shortcut is ignored; otherwise both sides are lowered so
            // the comparison ignores case.
            string lKürzel = pFilterkriterien.LiefereWert<string>(FilterkriteriumArt.TextvorlageKürzel, null);
            if (!string.IsNullOrWhiteSpace(lKürzel))
            {
                lTextvorlagen = lTextvorlagen.Where(o => o.StrShortCut.ToLower() == lKürzel.ToLower());
            }

            return lTextvorlagen.ToList();
        }

        /// <summary>
        /// Reuses the Textvorlage and TextvorlageUngleich criteria keys, but reads them as Guid?
        /// because these templates are keyed by ZuAbschlagVorlageID.
        /// </summary>
        public List<ZuAbschlagVorlage> SucheZuAbschlagVorlagen(Filterkriterien pFilterkriterien)
        {
            IQueryable<ZuAbschlagVorlage> lTextvorlagen = mTSLDB.ZuAbschlagVorlage.AsQueryable();

            Guid? lID = pFilterkriterien.LiefereWert<Guid?>(FilterkriteriumArt.Textvorlage);
            if (lID.HasValue)
            {
                lTextvorlagen = lTextvorlagen.Where(o => o.ZuAbschlagVorlageID == lID.Value);
            }

            Guid? lIDUngleich = pFilterkriterien.LiefereWert<Guid?>(FilterkriteriumArt.TextvorlageUngleich);
            if (lIDUngleich.HasValue)
            {
                lTextvorlagen = lTextvorlagen.Where(o => o.ZuAbschlagVorlageID != lIDUngleich.Value);
            }

            // Inactive templates are kept unless NurAktive is set to true, since the default is
            // false.
            if(pFilterkriterien.LiefereWert(FilterkriteriumArt.NurAktive, false))
            {
                lTextvorlagen = lTextvorlagen.Where(o => o.Aktiv == true);
            }

            return lTextvorlagen.ToList();
        }

        public List<TLanguage> SucheSprachen(Filterkriterien pFilterkriterien)
        {
            IQueryable<TLanguage> lSprachen = mTSLDB.tLanguages.AsQueryable();

            int? lSpracheID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Sprache);
            if (lSpracheID.HasValue)
            {
                lSprachen = lSprachen.Where(o => o.LLanguageID == lSpracheID.Value);
            }

            return lSprachen.ToList();
        }

        /// <summary>
        /// Sums LDuration over the time services that pass every given criterion and returns 0 when
        /// none do.
        /// </summary>
        public long LiefereSummeDauer(Filterkriterien pFilterkriterien)
        {
            IQueryable<TTimeService> lDauern = mTSLDB.tTimeServices.AsQueryable();

            #region Kriterien

            DateTime? lDatumVon = pFilterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.DatumVon);
            if (lDatumVon.HasValue)
            {
                // The start date is cut to midnight, so the whole first day is included whatever
                // time the caller passed.
                lDatumVon = new DateTime(lDatumVon.Value.Year, lDatumVon.Value.Month, lDatumVon.Value.Day, 0, 0, 0);
                lDauern = lDauern.Where(o => o.VonDB >= lDatumVon.Value);
            }

            DateTime? lDatumBis = pFilterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.DatumBis);
            if (lDatumBis.HasValue)
            {
                // The end date is cut to midnight and moved one day on, and the comparison is
                // strict: an end value of day D at 14:30 becomes midnight of D+1, so all services
                // starting on D are still counted.
                lDatumBis = new DateTime(lDatumBis.Value.Year, lDatumBis.Value.Month, lDatumBis.Value.Day, 0, 0, 0);
                lDatumBis = lDatumBis.Value.AddDays(1);
                lDauern = lDauern.Where(o => o.VonDB < lDatumBis.Value);
            }

            int? lMitarbeiterID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Mitarbeiter);
            if (lMitarbeiterID.HasValue)
            {
                lDauern = lDauern.Where(o => o.LEmployeeID == lMitarbeiterID.Value);
            }

            int? lTätigkeitID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Tätigkeit);
            if (lTätigkeitID.HasValue)
            {
                lDauern = lDauern.Where(o => o.LActivityID == lTätigkeitID.Value);
            }

            // Drops every service whose activity has any project structure entry for the given
            // project; services whose activity has no such entry are kept.
            int? lProjektIDUngleichID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.ProjektUngleich);
            if (lProjektIDUngleichID.HasValue)
            {
                lDauern = lDauern.Where(o => !o.Tätigkeit.ProjektstrukturEintraege.Any(x => x.Projektid == lProjektIDUngleichID.Value));
            }

            int? lStammTätigkeitID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Stammtätigkeit);
            if (lStammTätigkeitID.HasValue)
            {
                lDauern = lDauern.Where(o => o.Tätigkeit.LMasterActivityID == lStammTätigkeitID.Value);
            }

            #endregion

            // DefaultIfEmpty(0) makes the sum 0 for an empty result instead of failing on the NULL
            // that SQL returns for SUM over no rows.
            return lDauern.AsNoTracking().Select(o => o.LDuration).DefaultIfEmpty(0).Sum();
        }

        /// <summary>
        /// Picks the group column that matches the language and returns its distinct values, so
        /// each menu group name appears once.
        /// </summary>
        public List<string> LiefereBerichtMenügruppen(TLanguage.SprachenDB pSprache)
        {
            IQueryable<BerichtsDefinition> lBerichte = mTSLDB.BerichtsDefinition.AsQueryable();

            IQueryable<string> lMenùgruppen = null;

            switch (pSprache)
            {
                case TLanguage.SprachenDB.DeutschProjekt:
                    lMenùgruppen = lBerichte.AsNoTracking().Select(x => x.Gruppe_deDB).Distinct();
                    break;
                case TLanguage.SprachenDB.English:
                    lMenùgruppen = lBerichte.AsNoTracking().Select(x => x.Gruppe_en).Distinct();
                    break;
                case TLanguage.SprachenDB.Francais:
                    lMenùgruppen = lBerichte.AsNoTracking().Select(x => x.Gruppe_fr).Distinct();
                    break;
                case TLanguage.SprachenDB.DeutschMandat:
                    lMenùgruppen = lBerichte.AsNoTracking().Select(x => x.Gruppe_de_MandatDB).Distinct();
                    break;
                // Any other language falls back to the same German project column as
                // DeutschProjekt.
                default:
                    lMenùgruppen = lBerichte.AsNoTracking().Select(x => x.Gruppe_deDB).Distinct();
                    break;
            }

            if (lMenùgruppen == null)
            {
                return new List<string>();
            }

            return lMenùgruppen.ToList();
        }

        #region Adressen

        /// <summary>
        /// Reads each distinct pair of salutation and letter salutation from the contacts table,
        /// skipping rows with a NULL or empty salutation.
        /// </summary>
        public Cytanex.TimeSafeLeistungserfassung.Hilfsklassen.Anreden LiefereAnreden()
        {
            // DISTINCT works on the pair, so one salutation with two different letter salutations
            // yields two rows and is passed to FügeHinzu twice.
            string lSQLStatement = string.Format("SELECT distinct {0}, {1} FROM {2} WHERE {0} is NOT NULL AND LEN({0}) > 0", "strSalutation", "briefanrede", "tContacts");
            IDataReader lReader = this.mSpeicher.FühreBefehlAus(lSQLStatement, null);

            Cytanex.TimeSafeLeistungserfassung.Hilfsklassen.Anreden lAnreden = new Hilfsklassen.Anreden();

            while (lReader.Read())
            {
                if (lReader[0] != null)
                {
                    // The letter salutation column may be NULL; "as string" turns the DBNull from
                    // the reader into null.
                    lAnreden.FügeHinzu(lReader[0] as string, lReader[1] as string);
                }
            }
            // The reader is closed only after all rows have been read.
            lReader.Close();

            return lAnreden;
        }

        public Cytanex.TimeSafeLeistungserfassung.Hilfsklassen.AnredenBrief LiefereAnredenBrief()
        {
            // Same query pattern as LiefereAnreden, but only for distinct non-empty letter
            // salutations.
            string lSQLStatement = string.Format("SELECT distinct {0} FROM {1} WHERE {0} IS NOT NULL AND LEN({0}) > 0", "briefanrede", "tContacts");
            IDataReader lReader = this.mSpeicher.FühreBefehlAus(lSQLStatement, null);

            Cytanex.TimeSafeLeistungserfassung.Hilfsklassen.AnredenBrief lAnreden = new Hilfsklassen.AnredenBrief();

            while (lReader.Read())
            {
                if (lReader[0] != null)
                {
                    lAnreden.FügeHinzu(lReader[0] as string);
                }
            }
            lReader.Close();

            return lAnreden;
        }


        #endregion

        #region Buchhaltung

        /// <summary>
        /// Counts account payment entries that pass every given criterion; with no criteria set it
        /// counts the whole table.
        /// </summary>
        public int LiefereAnzahlAkontoeinträge(Filterkriterien pFilterkriterien)
        {
            IQueryable<TAccPayment> lAugmenting = this.mTSLDB.tAccPayments.AsQueryable();

            #region Kriterien

            #region ID-Felder

            int? lID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Akontoeintrag);
            if (lID.HasValue)
            {
                lAugmenting = lAugmenting.Where(o => o.LAccPaymentID == lID.Value);
            }

            int? lProjektID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Projekt);
            if (lProjektID.HasValue)
            {
                lAugmenting = lAugmenting.Where(o => o.LProjectID == lProjektID.Value);
            }

            // The Rechnung criterion is matched against the invoice that the payment entry points
            // to via LInvoiceID.
            int? lRechnungsID_Belastung = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Rechnung);
            if (lRechnungsID_Belastung.HasValue)
            {
                lAugmenting = lAugmenting.Where(o => o.LInvoiceID == lRechnungsID_Belastung.Value);
            }

            int? lKontoID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Konto);
            if (lKontoID.HasValue)
            {
                // Account, currency and tax key are matched through their navigation properties,
                // which the query turns into joins in SQL.
                lAugmenting = lAugmenting.Where(o => o.TMasterAccount.LMasterAccountID == lKontoID.Value);
            }

            #endregion

            #region Datumsfelder

            // Due date range works like LiefereSummeDauer: whole days, start inclusive at
            // midnight, end exclusive at midnight of the following day.
            DateTime? lDatumVon = pFilterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.DatumVon);
            if (lDatumVon.HasValue)
            {
                lDatumVon = new DateTime(lDatumVon.Value.Year, lDatumVon.Value.Month, lDatumVon.Value.Day, 0, 0, 0);
                lAugmenting = lAugmenting.Where(o => o.DtDueDate >= lDatumVon.Value);
            }

            DateTime? lDatumBis = pFilterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.DatumBis);
            if (lDatumBis.HasValue)
            {
                lDatumBis = new DateTime(lDatumBis.Value.Year, lDatumBis.Value.Month, lDatumBis.Value.Day, 0, 0, 0);
                lDatumBis = lDatumBis.Value.AddDays(1);
                lAugmenting = lAugmenting.Where(o => o.DtDueDate < lDatumBis.Value);
            }

            // Unlike the date range, this bound is not cut to midnight and is inclusive, and
            // entries never edited (no DtEdited) are always excluded.
            DateTime? lLetzteÄnderungNach = pFilterkriterien.LiefereWert<DateTime?>(FilterkriteriumArt.LetzteÄnderungNach);
            if (lLetzteÄnderungNach.HasValue)
            {
                lAugmenting = lAugmenting.Where(o => o.DtEdited.HasValue && o.DtEdited >= lLetzteÄnderungNach.Value);
            }

            #endregion

            #region Stammdatenfelder

            int? lWährungID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Währung);
            if (lWährungID.HasValue)
            {
                lAugmenting = lAugmenting.Where(o => o.TMasterCurrency.LMasterCurrencyID == lWährungID.Value);
            }

            int? lMWSTSchlüsselID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.MWSTSchlüsselID);
            if (lMWSTSchlüsselID.HasValue)
            {
                lAugmenting = lAugmenting.Where(o => o.TMasterTaxKey.LMasterTaxKeyID == lMWSTSchlüsselID.Value);
            }

            #endregion 

            #endregion

            return lAugmenting.AsNoTracking().Count();
        }

        public int LiefereAnzahlMaterialarten(Filterkriterien pFilterkriterien)
        {
            IQueryable<TMasterMaterial> lMaterialarten = this.mTSLDB.tMasterMaterials.AsQueryable();

            #region Kriterien

            // A missing NurAktive criterion counts as false, so all material types are counted;
            // when it is true only those with BActive equal to true are counted.
            bool lNurAktive = pFilterkriterien.LiefereWert<bool?>(FilterkriteriumArt.NurAktive) ?? false;
            if (lNurAktive)
            {
                lMaterialarten = lMaterialarten.Where(o => o.BActive == true);
            }

            #endregion

            return lMaterialarten.AsNoTracking().Count();
        }

        public int LiefereAnzahlSpesenarten(Filterkriterien pFilterkriterien)
        {
            IQueryable<TMasterExpense> lSpesenarten = this.mTSLDB.tMasterExpenses.AsQueryable();

            #region Kriterien

            // Same active rule as LiefereAnzahlMaterialarten, applied to expense types.
            bool lNurAktive = pFilterkriterien.LiefereWert<bool?>(FilterkriteriumArt.NurAktive) ?? false;
            if (lNurAktive)
            {
                lSpesenarten = lSpesenarten.Where(o => o.BActive == true);
            }

            #endregion

            return lSpesenarten.AsNoTracking().Count();
        }

        #endregion

        /// <summary>
        /// Counts all tenant setting rows with no filter.
        /// </summary>
        public int LiefereAnzahlMandanteneinstellungen()
        {
            return mTSLDB.MandantEinstellung.AsQueryable().AsNoTracking().Count();
        }
    }
}
