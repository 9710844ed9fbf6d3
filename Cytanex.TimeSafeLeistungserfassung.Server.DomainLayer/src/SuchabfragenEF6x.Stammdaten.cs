/*
 * Runs filtered lookups on master-data tables reached through the mTSLDB field: accounts,
 * currencies, authorisation groups, scales, bank connections, accounting interfaces, invoice
 * states, e-invoice definitions, payment conditions, holidays, holiday calendars and activity
 * types. Each method starts from the whole table as an IQueryable, reads optional values from
 * Filterkriterien by FilterkriteriumArt key and adds one Where clause for each value that is
 * present. Because each Where narrows the previous query, all criteria combine with AND. The query
 * is only sent when the result is materialized at the end, mostly with ToList. The same key can
 * drive different columns in different methods, so a key must be read in the context of the method
 * that uses it.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using System;
using System.Linq;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using System.Data.SqlClient;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;
using System.Data;
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;
using Microsoft.IdentityModel.Tokens;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    public partial class SuchabfragenEF6x
    {


        /// <summary>
        /// Returns accounts matching all supplied criteria; when a criterion yields null or blank
        /// text its Where is skipped, so a Filterkriterien with none of these keys returns the
        /// whole table.
        /// </summary>
        public List<TMasterAccount> SucheKonten(Filterkriterien pFilterkriterien)
        {
            IQueryable<TMasterAccount> lInhalt = mTSLDB.tMasterAccounts.AsQueryable();

            // Eindeutige ID
            int? lID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.BerichtReport_ParameterID);
            // ID and IDUngleich may both be set; with ID 5 and IDUngleich 5 the two conditions
            // contradict each other and the result is empty.
            if (lID.HasValue)
            {
                lInhalt = lInhalt.Where(o => o.LMasterAccountID == lID.Value);
            }

            // IDUngleich
            int? lIDUngleich = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.BerichtReport_LReportpara01);
            if (lIDUngleich.HasValue)
            {
                lInhalt = lInhalt.Where(o => o.LMasterAccountID != lIDUngleich.Value);
            }

            // KontoNummer
            string lKontoNummer = pFilterkriterien.LiefereWert(FilterkriteriumArt.BerichtReport_LReportpara02, (string)null);
            // Blank or whitespace-only account numbers count as absent. The comparison is plain
            // equality with no ToLower, unlike the name filters further down.
            if (!string.IsNullOrWhiteSpace(lKontoNummer))
            {
                lInhalt = lInhalt.Where(o => o.StrAccountNo == lKontoNummer);
            }

            // KontoTyp
            int? lKontoTyp = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.BerichtReport_LReportpara03);
            if (lKontoTyp.HasValue)
            {
                lInhalt = lInhalt.Where(o => o.TinType == lKontoTyp.Value);
            }

            // Aktiv
            bool? lAktiv = pFilterkriterien.LiefereWert(FilterkriteriumArt.BerichtReport_XLogpara01);
            // Only a true value narrows the result. Both false and null return active and inactive
            // accounts alike, so this criterion cannot select only inactive accounts.
            if (lAktiv.GetValueOrDefault(false) == true)
            {
                lInhalt = lInhalt.Where(o => o.Aktiv == true);
            }

            return lInhalt.ToList();
        }

        /// <summary>
        /// Same pattern for currencies: include by ID, exclude by ID, and match the currency name.
        /// </summary>
        public List<TMasterCurrency> SucheWährungen(Filterkriterien pFilterkriterien)
        {
            IQueryable<TMasterCurrency> lInhalt = mTSLDB.tMasterCurrencies.AsQueryable();

            // Eindeutige ID
            int? lID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.NachrichtText_NachrichtID);
            if (lID.HasValue)
            {
                lInhalt = lInhalt.Where(o => o.LMasterCurrencyID == lID.Value);
            }

            // IDUngleich
            int? lIDUngleich = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.BerichtReport_LReportpara04);
            if (lIDUngleich.HasValue)
            {
                lInhalt = lInhalt.Where(o => o.LMasterCurrencyID != lIDUngleich.Value);
            }

            // Bezeichnung
            string lBezeichnung = pFilterkriterien.LiefereWert(FilterkriteriumArt.BerichtReport_LReportpara05, (string)null);
            if (!string.IsNullOrWhiteSpace(lBezeichnung))
            {
                // Both sides are lowered before comparing, so "chf" matches "CHF"; it is an
                // equality test, not a substring search.
                lInhalt = lInhalt.Where(o => o.StrCurrency.ToLower() == lBezeichnung.ToLower());
            }

            return lInhalt.ToList();
        }

        /// <summary>
        /// Authorisation groups are filtered the same way, with the designation compared after
        /// ToLower on both sides.
        /// </summary>
        public List<TAuthorisationGroup> SucheBerechtigungsgruppen(Filterkriterien pFilterkriterien)
        {
            IQueryable<TAuthorisationGroup> lInhalt = mTSLDB.tAuthorisationGroup.AsQueryable();

            // Eindeutige ID
            int? lID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.BenutzereinstellungName);
            if (lID.HasValue)
            {
                lInhalt = lInhalt.Where(o => o.LAuthorisationGroupID == lID.Value);
            }

            // IDUngleich
            int? lIDUngleich = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.AusgenommenBerechtigungsgruppe);
            if (lIDUngleich.HasValue)
            {
                lInhalt = lInhalt.Where(o => o.LAuthorisationGroupID != lIDUngleich.Value);
            }

            // Bezeichnung
            string lBezeichnung = pFilterkriterien.LiefereWert(FilterkriteriumArt.BezeichnungZumSuchen, (string)null);
            if (!string.IsNullOrWhiteSpace(lBezeichnung))
            {
                lInhalt = lInhalt.Where(o => o.StrDesignation.ToLower() == lBezeichnung.ToLower());
            }

            return lInhalt.ToList();
        }

        /// <summary>
        /// Scales add a BUsed filter on top of the ID, exclusion and designation filters.
        /// </summary>
        public List<TScale> SucheFunktionsstufen(Filterkriterien pFilterkriterien)
        {
            IQueryable<TScale> lInhalt = mTSLDB.tScale.AsQueryable();

            // Eindeutige ID
            int? lID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.BenutzereinstellungScaleID);
            if (lID.HasValue)
            {
                lInhalt = lInhalt.Where(o => o.LScaleID == lID.Value);
            }

            // IDUngleich
            int? lIDUngleich = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.BerichtReport_LReportpara22);
            if (lIDUngleich.HasValue)
            {
                lInhalt = lInhalt.Where(o => o.LScaleID != lIDUngleich.Value);
            }

            // Bezeichnung
            string lBezeichnung = pFilterkriterien.LiefereWert(FilterkriteriumArt.BerichtReport_LReportpara23, (string)null);
            if (!string.IsNullOrWhiteSpace(lBezeichnung))
            {
                lInhalt = lInhalt.Where(o => o.StrDesignation.ToLower() == lBezeichnung.ToLower());
            }

            // In Verwendung
            bool? lInVerwendung = pFilterkriterien.LiefereWert(FilterkriteriumArt.BerichtReport_LReportpara24);
            // Unlike the Aktiv criterion in SucheKonten, any non-null value filters here. False
            // returns only scales with BUsed false, and null leaves them all in.
            if (lInVerwendung.HasValue)
            {
                lInhalt = lInhalt.Where(o => o.BUsed == lInVerwendung.Value);
            }

            return lInhalt.ToList();
        }

        /// <summary>
        /// Reads bank connections from the ESRDefinition set. A Guid ID and the
        /// StandardAktivkontoID can narrow the result.
        /// </summary>
        public List<Bankverbindung> SucheBankverbindungen(Filterkriterien pFilterkriterien)
        {
            IQueryable<Bankverbindung> lInhalt = mTSLDB.ESRDefinition.AsQueryable();

            // ID
            Guid? lBankverbindungID = pFilterkriterien.LiefereWert<Guid?>(FilterkriteriumArt.FIBUKontenpartner_BankverbindungID);
            if (lBankverbindungID.HasValue)
            {
                lInhalt = lInhalt.Where(o => o.BankverbindungID == lBankverbindungID.Value);
            }

            // KontoID
            int? lKontoID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.BerichtReport_ParameterID);
            if (lKontoID.HasValue)
            {
                // lKontoID is compared as a nullable, not via .Value; inside this branch it always
                // has a value.
                lInhalt = lInhalt.Where(o => o.StandardAktivkontoID == lKontoID);
            }

            return lInhalt.ToList();
        }

        /// <summary>
        /// Accounting interfaces keyed by Guid, with include and exclude filters only.
        /// </summary>
        public List<FIBUSchnittstelle> SucheFIBUSchnittstellen(Filterkriterien pFilterkriterien)
        {
            IQueryable<FIBUSchnittstelle> lInhalt = mTSLDB.FIBUSchnittstelle.AsQueryable();

            // Eindeutige ID
            Guid? lID = pFilterkriterien.LiefereWert<Guid?>(FilterkriteriumArt.FIBUSchnittstelle);
            if (lID.HasValue)
            {
                lInhalt = lInhalt.Where(o => o.FIBUSchnittstelleID == lID.Value);
            }

            // IDUngleich
            Guid? lIDUngleich = pFilterkriterien.LiefereWert<Guid?>(FilterkriteriumArt.BerichtReport_LReportpara32);
            if (lIDUngleich.HasValue)
            {
                lInhalt = lInhalt.Where(o => o.FIBUSchnittstelleID != lIDUngleich.Value);
            }

            return lInhalt.ToList();
        }

        /// <summary>
        /// Only an ID filter exists, so without it every invoice state is returned.
        /// </summary>
        public List<TMasterInvoiceState> SucheRechnungsstatus(Filterkriterien pFilterkriterien)
        {
            IQueryable<TMasterInvoiceState> lInhalt = mTSLDB.tMasterInvoiceState.AsQueryable();

            // Eindeutige ID
            int? lID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.BerichtReport_ReportID);
            if (lID.HasValue)
            {
                lInhalt = lInhalt.Where(o => o.LMasterInvoiceStateID == lID.Value);
            }

            return lInhalt.ToList();
        }

        public List<ERechnungsdefinition> SucheERechnungsdefinitionen(Filterkriterien pFilterkriterien)
        {
            IQueryable<ERechnungsdefinition> lInhalt = mTSLDB.ERechnungsdefinition.AsQueryable();

            // Eindeutige ID
            Guid? lID = pFilterkriterien.LiefereWert<Guid?>(FilterkriteriumArt.BerichtReport_LReportpara27);
            if (lID.HasValue)
            {
                lInhalt = lInhalt.Where(o => o.ERechnungsdefinitionID == lID.Value);
            }

            // IDUngleich
            Guid? lIDUngleich = pFilterkriterien.LiefereWert<Guid?>(FilterkriteriumArt.BerichtReport_LReportpara28);
            if (lIDUngleich.HasValue)
            {
                lInhalt = lInhalt.Where(o => o.ERechnungsdefinitionID != lIDUngleich.Value);
            }

            // Materializes through ErzeugeListe with Speicher.NurLesezugriff rather than ToList
            // like the other methods, so the list is produced by that helper.
            return ErzeugeListe(lInhalt, Speicher.NurLesezugriff);
        }

        /// <summary>
        /// Payment conditions support only an ID filter; without it all rows come back.
        /// </summary>
        public List<TMasterInvCondition> SucheZahlungskonditionen(Filterkriterien pFilterkriterien)
        {
            IQueryable<TMasterInvCondition> lInhalt = mTSLDB.tMasterInvConditions.AsQueryable();

            // Eindeutige ID
            int? lID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.ErstStatistikwert_StatistikwertID);
            if (lID.HasValue)
            {
                lInhalt = lInhalt.Where(o => o.LMasterInvCondID == lID.Value);
            }

            return lInhalt.ToList();
        }

        /// <summary>
        /// Holidays can be filtered by ID, year and calendar; the year filter also admits holidays
        /// valid every year.
        /// </summary>
        public List<TMasterPubHoliday> SucheFeiertage(Filterkriterien pFilterkriterien)
        {
            IQueryable<TMasterPubHoliday> lInhalt = mTSLDB.tMasterPubHolidays.AsQueryable();

            // Eindeutige ID
            int? lID = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.ErstWerteBuchung_WerteBuchungID);
            if (lID.HasValue)
            {
                lInhalt = lInhalt.Where(o => o.ID == lID.Value);
            }

            // Jahr
            int? lJahr = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Jahr);
            // Years outside 1754 to 9998 skip the year filter rather than throwing. Keeping the
            // year below 9999 also keeps AddYears(1) within the DateTime range, which ends in year
            // 9999.
            if (lJahr.HasValue && lJahr.Value > 1753 && lJahr.Value < 9999)
            {
                // For year Y the range runs from 1 January Y inclusive to 1 January Y+1 exclusive,
                // so holidays on the last day of Y are still included.
                DateTime lStartdatum = new DateTime(lJahr.Value, 1, 1);
                DateTime lEnddatum = lStartdatum.AddYears(1);
                // Rows with BValidEveryYear true pass regardless of DtDate, because the OR sits
                // inside the parentheses of the same Where.
                lInhalt = lInhalt.Where(o => (o.DtDate >= lStartdatum && o.DtDate < lEnddatum) || o.BValidEveryYear == true);
            }

            // Feiertagskalender
            Guid? lFeiertagskalenderID = pFilterkriterien.LiefereWert<Guid?>(FilterkriteriumArt.Benutzerfilter_Feiertagskalender_ID);
            if (lFeiertagskalenderID.HasValue)
            {
                // This filter is ANDed with the year condition, so yearly holidays belonging to
                // other calendars are still excluded when both criteria are set.
                lInhalt = lInhalt.Where(o => o.Feiertagskalenderid == lFeiertagskalenderID.Value);
            }

            return lInhalt.ToList();
        }

        /// <summary>
        /// Holiday calendars support only an ID filter; the same key is used by SucheFeiertage for
        /// the calendar column.
        /// </summary>
        public List<Feiertagskalender> SucheFeiertagskalender(Filterkriterien pFilterkriterien)
        {
            IQueryable<Feiertagskalender> lInhalt = mTSLDB.Feiertagskalender.AsQueryable();

            // Eindeutige ID
            Guid? lID = pFilterkriterien.LiefereWert<Guid?>(FilterkriteriumArt.Benutzerfilter_Feiertagskalender_ID);
            if (lID.HasValue)
            {
                lInhalt = lInhalt.Where(o => o.FeiertagskalenderID == lID.Value);
            }

            return lInhalt.ToList();
        }

        /// <summary>
        /// Activity types can be filtered by ID, excluded ID, kind, status and mail notification
        /// flag.
        /// </summary>
        public List<Aktivitaetstyp> SucheAktivitätstypen(Filterkriterien pFilterkriterien)
        {
            IQueryable<Aktivitaetstyp> lInhalt = mTSLDB.Aktivitaetstyp.AsQueryable();

            // Eindeutige ID
            Guid? lID = pFilterkriterien.LiefereWert<Guid?>(FilterkriteriumArt.Aktivitätstyp);
            if (lID.HasValue)
            {
                lInhalt = lInhalt.Where(o => o.AktivitaetstypID == lID.Value);
            }

            // IDUngleich
            Guid? lIDUngleich = pFilterkriterien.LiefereWert<Guid?>(FilterkriteriumArt.BerichtReport_LReportpara26);
            if (lIDUngleich.HasValue)
            {
                lInhalt = lInhalt.Where(o => o.AktivitaetstypID != lIDUngleich.Value);
            }

            // Art
            int? lArt = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.BerichtAusgewaehlt_LReportparaMBInteger01);
            if (lArt.HasValue)
            {
                lInhalt = lInhalt.Where(o => o.AktivitaetstypArt == lArt.Value);
            }

            //Aktivitätstypenstatus
            int? lZeiterfassungsfilterAktivitätstypenstatus = pFilterkriterien.LiefereWert<int?>(FilterkriteriumArt.Aktiv);
            if (lZeiterfassungsfilterAktivitätstypenstatus.HasValue == true)
            {
                // The integer is cast to StammdatenStatus. Alle and any value that matches no
                // listed member fall through without filtering, so unknown numbers behave like
                // Alle.
                switch ((StammdatenStatus)lZeiterfassungsfilterAktivitätstypenstatus.Value)
                {
                    case StammdatenStatus.Alle:
                        //Nichts selektieren
                        break;
                    case StammdatenStatus.Aktiv:
                        lInhalt = lInhalt.Where(o => o.Aktiv == true);
                        break;
                    case StammdatenStatus.Inaktiv:
                        lInhalt = lInhalt.Where(o => o.Aktiv == false);
                        break;
                    default:
                        break;
                }
            }

            // The filter is switched on by the key being present, not by a non-null value. False
            // is passed as the fallback to LiefereWert, so that is the value compared when none is
            // supplied.
            if (pFilterkriterien.ContainsKey(FilterkriteriumArt.Postkorb_Nach_Mailbenachrichtigung) == true)
            {
                bool lMailbenachrichtigung = pFilterkriterien.LiefereWert(FilterkriteriumArt.Postkorb_Nach_Mailbenachrichtigung, false);

                lInhalt = lInhalt.Where(o => o.Mailbenachrichtigung == lMailbenachrichtigung);
            }

            // The query built from the combined filters runs here, and the matching activity types
            // are returned as a list.
            return lInhalt.ToList();
        }
    }
}
