/*
 * Turns recorded time entries into the rows of a detailed time-recording analysis report, plus the
 * flags that tell the host which objects the report applies to. Employees are picked through the
 * filter criteria, and time entries can be narrowed to chosen activities. BildeDatenProTätigkeit
 * collects entries into BerichtsDatenTätigkeitsSummen buckets keyed by employee, time type,
 * project type and activity name, with optional cross-employee buckets. It then adds blank rows
 * and links every row to three levels of summation. ErgänzeZeitFerienInfos reads the
 * employee-level summation that ErstelleSummen assigns, so it belongs after
 * BildeDatenProTätigkeit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class B1103_Detailanalyse_Leistungserfassung_renvelioAT : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        #region private Methoden

        /// <summary>
        /// With an explicit employee ID list, employees of every status are loaded and matched by
        /// ID. The month, year and cost-type criteria are then removed from the caller's own filter
        /// object, so later users of pFilterkriterien no longer see them. Without an ID list,
        /// selection is left to BcMitarbeiter with the full criteria.
        /// </summary>
        private static List<TEmployee> WendeMitarbeiterFilterAn(IKontext pKontext, Filterkriterien pFilterkriterien)
        {
            if (pFilterkriterien.ContainsKey(FilterkriteriumArt.MitarbeiterIDListe))
            {
                var lMitarbeiterIDListe = pFilterkriterien[FilterkriteriumArt.MitarbeiterIDListe]
                    .LiefereInt32Werte();

                var lResultat = BcMitarbeiter.Liefere(pKontext, MitarbeiterStatus.Konstanten.Alle)
                    .Where(o => lMitarbeiterIDListe.Contains(o.ID))
                    .ToList();

                pFilterkriterien.Entferne(FilterkriteriumArt.PeriodeMonat);
                pFilterkriterien.Entferne(FilterkriteriumArt.PeriodeJahr);
                pFilterkriterien.Entferne(FilterkriteriumArt.Kostenart);
                return lResultat;
            }

            return BcMitarbeiter.Liefere(pKontext, pFilterkriterien);
        }

        /// <summary>
        /// Builds a row with no time entry, used to pad the report for an employee and time type.
        /// </summary>
        private static BerichtsDatenTätigkeitsSummen ErzeugeDummyDatensatz(TEmployee pMitarbeiter, int pJahr, BerichtsDatenTätigkeitsSummen.ZeitartWert pZeitart, IWährungsrechner pWährungsrechner)
        {
            return new BerichtsDatenTätigkeitsSummen(pMitarbeiter, pJahr, pZeitart, pWährungsrechner);
        }

        /// <summary>
        /// An empty list means no activity filter, which FiltereNachTätigkeit treats as "keep
        /// everything".
        /// </summary>
        private IEnumerable<int> LiefereFilterTätigkeitIDs()
        {
            if (!mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.TätigkeitIDs))
            {
                return new List<int>();
            }
            return mDecorator.Filterkriterien[FilterkriteriumArt.TätigkeitIDs].LiefereInt32Werte();
        }

        /// <summary>
        /// Selected activity IDs are mapped to the designations of active master activities, and
        /// entries are matched by name, not by ID. An ID with no active master record adds no name;
        /// if no names result, every entry is dropped.
        /// </summary>
        private List<TTimeService> FiltereNachTätigkeit(List<TTimeService> pZeitleistungen, IEnumerable<int> pFilterTätitkeitsIDs)
        {
            if (pFilterTätitkeitsIDs == null)
            {
                return pZeitleistungen;
            }
            if (!pFilterTätitkeitsIDs.Any())
            {
                return pZeitleistungen;
            }

            var lStammTätigkeiten = BcTätigkeitStammdaten.Liefere(mDecorator.Kontext, Common.Konstanten.StammdatenStatus.Aktiv);

            var lTätigkeitsNamen = lStammTätigkeiten.Where(lStammtätigkeit => pFilterTätitkeitsIDs.Contains(lStammtätigkeit.ID))
               .Select(o => o.StrDesignation).ToList();

            // List<string>.Contains compares exactly, so a name differing only in case or spacing
            // does not match.
            pZeitleistungen = pZeitleistungen.Where(o => lTätigkeitsNamen.Contains(o.TätigkeitName)).ToList();

            return pZeitleistungen;
        }

        /// <summary>
        /// Ergänzt die übergebenen Zeitferieninfos in den Summierungen der Mitarbeiter.
        /// </summary>
        /// <param name="pBerichtsDaten">Der Berichtsdatensatz.</param>
        /// <param name="pZeitFerienInfos">Die Zeiteninfos (Ferien/krank/etc.).</param>
        private void ErgänzeZeitFerienInfos(List<BerichtsDatenTätigkeitsSummen> pBerichtsDaten, List<ZeitFerienInfos> pZeitFerienInfos)
        {
            if (!pBerichtsDaten.Any())
            {
                return;
            }

            if (!pZeitFerienInfos.Any())
            {
                return;
            }

            // Only the first row of each employee is touched; rows with no employee ID form their
            // own group.
            var lBerichtsdatenGruppiertNachMitarbeiter = pBerichtsDaten.GroupBy(o => o.MitarbeiterID)
                .Select(o => o.First())
                .ToList();

            foreach (var lEintrag in lBerichtsdatenGruppiertNachMitarbeiter)
            {
                // A row without an employee ID is a cross-employee bucket and therefore receives
                // every info, not just one employee's.
                var lZeitInfos = lEintrag.MitarbeiterID.HasValue
                     ? pZeitFerienInfos.Where(a => a.MitarbeiterID == lEintrag.MitarbeiterID).ToList()
                     : pZeitFerienInfos;
                foreach (var lInfo in lZeitInfos)
                {
                    // MitarbeiterSummierung is assigned in ErstelleSummen via
                    // VerknüpfeMitSummierung.
                    lEintrag.MitarbeiterSummierung.FügeZeitFerienInfoHinzu(lInfo);
                }
            }
        }

        private static List<BerichtsDatenTätigkeitsSummen> BildeDatenProTätigkeit(IEnumerable<TTimeService> pZeitleistungen, int pJahr, bool pInklusiveAlle, string[] pBezeichnungenAbsenzTätigkeiten, IWährungsrechner pWährungsrechner)
        {
            var lResultat = new List<BerichtsDatenTätigkeitsSummen>();
            foreach (var lZeiteintrag in pZeitleistungen)
            {
                // Entries without a project or project type fall under ProjektTypNichtDefiniertID,
                // so the bucket key always carries a project type ID.
                var lProjekttypId = lZeiteintrag.Projekt?.LProjectTypeID == null ? ProjektTypNichtDefiniertID : lZeiteintrag.Projekt?.LProjectTypeID;
                var lProjekttypBezeichnung = (lZeiteintrag.Projekt?.TProjectType?.StrDesignation);
                var lTätigkeitsBezeichnung = lZeiteintrag.TätigkeitName;
                var lZeitartwert = BestimmeZeitart(lZeiteintrag, pBezeichnungenAbsenzTätigkeiten);
                ErgänzeBerichtsDaten(lResultat, pJahr, lZeitartwert, lProjekttypBezeichnung, lProjekttypId, lTätigkeitsBezeichnung, lZeiteintrag, pWährungsrechner);
                // The same entry is counted a second time in a bucket with no employee, giving
                // totals across all employees.
                if (pInklusiveAlle)
                {
                    ErgänzeBerichtsDatenAlle(lResultat, pJahr, lZeitartwert, lProjekttypBezeichnung, lProjekttypId, lTätigkeitsBezeichnung, lZeiteintrag, pWährungsrechner);
                }
            }
            // Padding happens before ErstelleSummen so the blank rows are also linked into the
            // summations. Each employee that has at least one row of a time type gets one extra
            // blank row of that type.
            ErgänzeDummyDatensätze(lResultat, pJahr, BerichtsDatenTätigkeitsSummen.ZeitartWert.LeStundenVerrechnet, pWährungsrechner);
            ErgänzeDummyDatensätze(lResultat, pJahr, BerichtsDatenTätigkeitsSummen.ZeitartWert.LeStundenNichtVerrechnet, pWährungsrechner);
            ErgänzeDummyDatensätze(lResultat, pJahr, BerichtsDatenTätigkeitsSummen.ZeitartWert.Absenzen, pWährungsrechner);

            ErstelleSummen(lResultat);
            return lResultat;
        }

        private static void ErgänzeDummyDatensätze(List<BerichtsDatenTätigkeitsSummen> pResultat, int pJahr, BerichtsDatenTätigkeitsSummen.ZeitartWert pZeitart, IWährungsrechner pWährungsrechner)
        {
            // ToList materialises the employees first; adding to pResultat while its query is
            // still being enumerated would throw. Distinct uses the default equality of the
            // employee objects.
            foreach (var lMitarbeiter in pResultat.Where(o => o.ZeitartSortierungEnum == pZeitart)
                .Select(o => o.Mitarbeiter).Distinct().ToList())
            {
                pResultat.Add(ErzeugeDummyDatensatz(lMitarbeiter, pJahr, pZeitart, pWährungsrechner));
            }
        }

        /// <summary>
        /// Every row is attached to three summations: per employee, time type and project type; per
        /// employee and time type; and per employee. The three lists are local, so the summations
        /// live on only through the references VerknüpfeMitSummierung stores on the rows.
        /// </summary>
        private static void ErstelleSummen(List<BerichtsDatenTätigkeitsSummen> pBerichtsDaten)
        {
            #region Mitarbeiterdaten

            var lMitarbeiterProTätigkeitsartSummierung = new List<VMSummierung>();
            var lMitarbeiterProProjekttypSummierung = new List<VMSummierung>();
            var lMitarbeiterSummierung = new List<VMSummierung>();

            foreach (var lTätigkeitsdaten in pBerichtsDaten)
            {
                VerknüpfeMitSummierung(
                    lMitarbeiterProTätigkeitsartSummierung,
                    lTätigkeitsdaten,
                    lTätigkeitsdaten.MitarbeiterID,
                    lTätigkeitsdaten.ZeitartSortierungEnum,
                    lTätigkeitsdaten.ProjektTypID);
                VerknüpfeMitSummierung(
                    lMitarbeiterProProjekttypSummierung,
                    lTätigkeitsdaten,
                    lTätigkeitsdaten.MitarbeiterID,
                    lTätigkeitsdaten.ZeitartSortierungEnum,
                    null);
                VerknüpfeMitSummierung(
                    lMitarbeiterSummierung,
                    lTätigkeitsdaten,
                    lTätigkeitsdaten.MitarbeiterID,
                    null,
                    null);
            }

            #endregion Mitarbeiterdaten
        }

        /// <summary>
        /// Absence wins over the amount. An absence activity with a nonzero amount still counts as
        /// Absenzen; otherwise a net amount of exactly 0 means not billed and anything else means
        /// billed.
        /// </summary>
        private static BerichtsDatenTätigkeitsSummen.ZeitartWert BestimmeZeitart(TTimeService pZeiteintrag, string[] pBezeichnungenAbsenzTätigkeiten)
        {
            if (IstAbsenzLeistung(pZeiteintrag, pBezeichnungenAbsenzTätigkeiten))
            {
                return BerichtsDatenTätigkeitsSummen.ZeitartWert.Absenzen;
            }
            return pZeiteintrag.NettoBetrag == 0
                ? BerichtsDatenTätigkeitsSummen.ZeitartWert.LeStundenNichtVerrechnet
                : BerichtsDatenTätigkeitsSummen.ZeitartWert.LeStundenVerrechnet;
        }

        /// <summary>
        /// No configured absence names means no entry is an absence.
        /// </summary>
        private static bool IstAbsenzLeistung(TTimeService pZeiteintrag, string[] pBezeichnungenAbsenzTätigkeiten)
        {
            if (pBezeichnungenAbsenzTätigkeiten == null)
            {
                return false;
            }

            // Both sides are trimmed and then compared case-sensitively, so " Abc " matches "Abc"
            // but not "abc".
            return pBezeichnungenAbsenzTätigkeiten.ToList().Any(o => o.Trim().Equals(pZeiteintrag.TätigkeitName.Trim()));
        }

        private static void ErgänzeBerichtsDaten(List<BerichtsDatenTätigkeitsSummen> pBerichtsDaten, int pJahr, BerichtsDatenTätigkeitsSummen.ZeitartWert pZeitart, string pProjekttypBezeichnung, int? pProjekttypID, string pTätigkeitsBezeichnung, TTimeService pZeiteintrag, IWährungsrechner pWährungsrechner)
        {
            // The bucket key is employee ID, time type, project type ID and activity name. The
            // first matching bucket takes the entry; otherwise a new bucket is seeded from this
            // entry and its employee.
            if (pBerichtsDaten.Any(
                o => o.IstZugehörigeSummierung(pZeiteintrag.MitarbeiterID, pZeitart, pProjekttypID, pTätigkeitsBezeichnung)))
            {
                pBerichtsDaten.First(
                    o => o.IstZugehörigeSummierung(pZeiteintrag.MitarbeiterID, pZeitart, pProjekttypID, pTätigkeitsBezeichnung))
                    .FügeZeiteintragHinzu(pZeiteintrag);
                return;
            }
            var lTätigkeitsSummen = new BerichtsDatenTätigkeitsSummen(pZeiteintrag.Mitarbeiter, pZeiteintrag, pJahr, pZeitart, pWährungsrechner);
            lTätigkeitsSummen.FügeZeiteintragHinzu(pZeiteintrag);
            pBerichtsDaten.Add(lTätigkeitsSummen);
        }

        /// <summary>
        /// Same as ErgänzeBerichtsDaten, but with a null employee ID as key, so all employees share
        /// one bucket per time type, project type and activity.
        /// </summary>
        private static void ErgänzeBerichtsDatenAlle(List<BerichtsDatenTätigkeitsSummen> lResultat, int pJahr, BerichtsDatenTätigkeitsSummen.ZeitartWert pZeitart, string pProjekttypBezeichnung, int? pProjekttypID, string pTätigkeitsBezeichnung, TTimeService pZeiteintrag, IWährungsrechner pWährungsrechner)
        {
            if (lResultat.Any(
                o => o.IstZugehörigeSummierung(null, pZeitart, pProjekttypID, pTätigkeitsBezeichnung)))
            {
                lResultat.FirstOrDefault(
                    o => o.IstZugehörigeSummierung(null, pZeitart, pProjekttypID, pTätigkeitsBezeichnung))
                    .FügeZeiteintragHinzu(pZeiteintrag);
                return;
            }
            var lTätigkeitsSummen = new BerichtsDatenTätigkeitsSummen((TEmployee)null, pZeiteintrag, pJahr, pZeitart, pWährungsrechner);
            lTätigkeitsSummen.FügeZeiteintragHinzu(pZeiteintrag);
            lResultat.Add(lTätigkeitsSummen);
        }

        /// <summary>
        /// LiefereEintrag supplies the summation for the given key, and the row is added to it.
        /// Which row property receives it depends only on which key parts are set. With a null
        /// project type ID but a time type, ZeitartSummierung is assigned, whatever list was
        /// passed.
        /// </summary>
        public static void VerknüpfeMitSummierung(List<VMSummierung> pSummierungsListe, BerichtsDatenTätigkeitsSummen pSummeDerTätigkeit, int? pMitarbeiterID, BerichtsDatenTätigkeitsSummen.ZeitartWert? pZeitart, int? pProjekttypID)
        {
            var lResultat = VMSummierung.LiefereEintrag(pSummierungsListe, pMitarbeiterID, pZeitart, pProjekttypID);
            lResultat.FügeTätigkeitsSummeHinzu(pSummeDerTätigkeit);
            if (pProjekttypID != null)
            {
                pSummeDerTätigkeit.ProjekttypSummierung = lResultat;
            }
            else if (pZeitart != null)
            {
                pSummeDerTätigkeit.ZeitartSummierung = lResultat;
            }
            else { pSummeDerTätigkeit.MitarbeiterSummierung = lResultat; }
        }

        /// <summary>
        /// Calculate percentage.
        /// </summary>
        /// <param name="pTotal">Total pTotal.</param>
        /// <param name="pWert">Fractional pWert.</param>
        /// <returns>Percentage.</returns>
        public static decimal BerechneAnteil(int? pTotal, int? pWert)
        {
            if (pTotal.GetValueOrDefault() == 0)
            {
                return 0m;
            }
            if (pWert.GetValueOrDefault() == 0)
            {
                return 0m;
            }

            return ((decimal)pWert.Value / (decimal)pTotal.Value) * 100m;
        }
        /// <summary>
        /// Null becomes "-". Otherwise seconds are multiplied by roughly 1/3600 to get hours, e.g.
        /// 5400 seconds come to about 1.5 hours before formatting.
        /// </summary>
        private static string FormatiereSekundenWert(decimal? pSekunden)
        {
            if (pSekunden == null)
            {
                return "-";
            }

            var lStunden = pSekunden * 0.0002777777777777777777777778m;
            return KonvertierFunktionen.FormatiereDezimalWert(lStunden);
        }
        /// <summary>
        /// Only billed rows show an amount; unbilled rows and every other time type get an empty
        /// string.
        /// </summary>
        private static string FormatiereBetrag(BerichtsDatenTätigkeitsSummen.ZeitartWert pZeitart, decimal? pBetrag)
        {
            switch (pZeitart)
            {
                case BerichtsDatenTätigkeitsSummen.ZeitartWert.LeStundenVerrechnet:
                    {
                        // A zero billed amount is shown as "-". A null amount does not match here
                        // and is passed on to rounding.
                        if (pBetrag == 0)
                        {
                            return "-";
                        }

                        // Rounds to two decimals. A value such as 1234.567 becomes 1234.57 and is
                        // printed with group separators, whose characters depend on the current
                        // culture.
                        decimal? lRueckgabeWert = new Rundungsart(Rundungsart.Konstanten.Mathematisch0_01).Runde(pBetrag);

                        if (lRueckgabeWert == null)
                        {
                            return null;
                        }

                        return lRueckgabeWert.Value.ToString("#,##0.00");
                    }
                case BerichtsDatenTätigkeitsSummen.ZeitartWert.LeStundenNichtVerrechnet:
                    {
                        return string.Empty;
                    }

                default:
                    return string.Empty;
            }
        }

        #endregion private Methoden

        #region IBericht Members

        /// <summary>
        /// Type.Equals matches the exact types only, so subclasses or other implementers of IKunde
        /// are not accepted.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            return pObjektTyp.Equals(typeof(TEmployee))
                || pObjektTyp.Equals(typeof(IKunde));
        }

        /// <summary>
        /// The host may open this report in a preview.
        /// </summary>
        public bool IstVorschauVerfügbar
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// The report layout may be imported and exported.
        /// </summary>
        public bool LayoutImportExportMöglich
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// The report is offered as a main report.
        /// </summary>
        public bool IstHauptbericht
        {
            get { return true; }
        }

        /// <summary>
        /// Each report row is a BerichtsDatenTätigkeitsSummen bucket.
        /// </summary>
        public Type DatenquelleTyp
        {
            get
            {
                return typeof(BerichtsDatenTätigkeitsSummen);
            }
        }

        /// <summary>
        /// The rows are built around employees.
        /// </summary>
        public Type DatenquelleTypBasis
        {
            get
            {
                return typeof(TEmployee);
            }
        }

        /// <summary>
        /// Opens the preview with Filterkriterien.LeereListe instead of caller-supplied criteria.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            ZeigeAnMitFilter(pVorschaufenster, Filterkriterien.LeereListe);
        }

        #endregion IBericht Members
    }
}
