/*
 * Builds the per-employee figures for an employee evaluation report: hour balance, vacation
 * balance, work time split into customer and internal projects, and absence times in two groups of
 * activity codes. The partial report class only forwards the explicit IBericht.Run calls to the
 * ActiveReports base class. The nested BerichtsDaten computes every stored sum once in its
 * constructor, reading the static BerichtDecorator, AbsenzenProjekt and code arrays, so these must
 * be set before any instance is built. Totals, ratios and formatted strings are derived on each
 * read, and the formatted strings use the decorator's display settings at the time of reading.
 */
using System;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class B1057_MitarbeiterAuswertung : GrapeCity.ActiveReports.SectionReport, Common.Interfaces.IBericht, IBerichtEreignisse
    {
        /// <summary>
        /// Explicit interface implementation, so callers holding only an IBericht start the
        /// ActiveReports section report through the base Run.
        /// </summary>
        void Common.Interfaces.IBericht.Run()
        {
            base.Run();
        }
        /// <summary>
        /// Same forwarding as the parameterless overload, passing syncDocument through unchanged.
        /// </summary>
        void Common.Interfaces.IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }

        /// <summary>
        /// One instance per employee; the constructor does all data access for the sums, so reading
        /// those properties afterwards costs no queries, except AnstellungFormatiert, which calls
        /// the domain layer on each read.
        /// </summary>
        public class BerichtsDaten : IZusätzlicheAttribute
        {
            /// <summary>
            /// Shared by all instances: its Filterkriterien and Kontext feed the constructor, and
            /// its ZeitInIndustrieminuten and IndustrieminutenFormatString are read by every
            /// formatted property, so changing it later alters the formatting of existing instances
            /// but not their stored sums.
            /// </summary>
            public static Common.Interfaces.IBerichtDecorator BerichtDecorator;

            public BerichtsDaten(TEmployee pMitarbeiter)
            {
                mMitarbeiter = pMitarbeiter;
                DateTime datumVon = BerichtDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.DatumVon, DateTime.Today);
                DateTime datumBis = BerichtDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.DatumBis, DateTime.Today);

                // The time and vacation balances are computed up to datumBis only; datumVon plays
                // no part in them, unlike the time entry sums below, which cover the whole range.
                mZeitsaldoInSekunden = BcMitarbeiter.BerechneZeitsaldoInSekunden(BerichtDecorator.Kontext, mMitarbeiter, datumBis, false);
                mFeriensaldoInTagen100Prozent = BcMitarbeiter.BerechneFeriensaldoInTagen(BerichtDecorator.Kontext, mMitarbeiter, datumBis, false);
                var bruttoForJahrInSekunden = BcMitarbeiter.BerechneBruttoSollarbeitszeitInSekunden(BerichtDecorator.Kontext, mMitarbeiter, datumBis, true);
                var sollProTag100Prozent = BcMitarbeiter.BerechneSollarbeitszeitProTagBei100ProzentAnstellungInSekunden(BerichtDecorator.Kontext);
                // Scales the 100% vacation balance by per-day target over gross target, rounded to
                // two decimals with decimal Math.Round's default to-even rule; e.g. 10 days *
                // 30240 / 302400 = 1.00. A zero gross target takes the else branch, avoiding
                // division by zero and keeping the 100% value.
                mFeriensaldoInTagenGemässAnstellung = bruttoForJahrInSekunden != 0 ? Math.Round(mFeriensaldoInTagen100Prozent * sollProTag100Prozent / bruttoForJahrInSekunden, 2) : Math.Round(mFeriensaldoInTagen100Prozent, 2);

                // A fresh criteria list holding only the report's date range and this employee's
                // ID, so the entries fetched below belong to this employee alone.
                var filterkriterien = Filterkriterien.LeereListe;
                filterkriterien.FügeHinzu(FilterkriteriumArt.DatumVon, datumVon);
                filterkriterien.FügeHinzu(FilterkriteriumArt.DatumBis, datumBis);
                filterkriterien.FügeHinzu(FilterkriteriumArt.MitarbeiterID, mMitarbeiter.ID);
                var filterZeiteintrag = BcZeiteintrag.Liefere(
                    BerichtDecorator.Kontext,
                    filterkriterien,
                    default(IncludeTabelle));

                // Customer time is every entry whose project status is neither Interni nor
                // Schulungsauftrag. Training-order entries therefore fall into neither work
                // bucket, and the AbsenzenProjekt exclusion is applied only to the internal sum,
                // so absence entries stay out of this sum only through their project's status.
                mArbeitszeitKundenprojekteInSekunden = filterZeiteintrag.Where(x => x.TProject.Status.Wert != ProjektStatus.Konstanten.Interni && x.TProject.Status.Wert != ProjektStatus.Konstanten.Schulungsauftrag).Sum(y => y.LDuration);
                // Internal time counts Interni projects but leaves out AbsenzenProjekt, whose
                // entries are split into the absence fields instead.
                mArbeitszeitInterneProjekteInSekunden = filterZeiteintrag.Where(x => x.TProject.Status.Wert == ProjektStatus.Konstanten.Interni && !x.TProject.Equals(AbsenzenProjekt)).Sum(y => y.LDuration);

                // Materialised once because this subset is filtered five more times below.
                var FilterAbsenzen = filterZeiteintrag.Where(x => x.TProject.Equals(AbsenzenProjekt)).ToList();

                // Matching is a case-insensitive prefix test on TätigkeitName: an activity named
                // "kr-2" or "KR 2" counts for code "KR". Entries whose name matches no code are in
                // no absence field. The fixed array index decides which field each code feeds.
                mAbsenzen1KRInSekunden = FilterAbsenzen.Where(x => x.TätigkeitName.ToLower().StartsWith(AbsenzenICodes[0].ToLower())).Sum(y => y.LDuration);
                mAbsenzen1UNInSekunden = FilterAbsenzen.Where(x => x.TätigkeitName.ToLower().StartsWith(AbsenzenICodes[1].ToLower())).Sum(y => y.LDuration);

                // The group II codes follow the same prefix rule as group I; all five codes have
                // different prefixes, so an entry adds to at most one absence field.
                mAbsenzen2FEInSekunden = FilterAbsenzen.Where(x => x.TätigkeitName.ToLower().StartsWith(AbsenzenIICodes[0].ToLower())).Sum(y => y.LDuration);
                mAbsenzen2MZInSekunden = FilterAbsenzen.Where(x => x.TätigkeitName.ToLower().StartsWith(AbsenzenIICodes[1].ToLower())).Sum(y => y.LDuration);
                mAbsenzen2BAInSekunden = FilterAbsenzen.Where(x => x.TätigkeitName.ToLower().StartsWith(AbsenzenIICodes[2].ToLower())).Sum(y => y.LDuration);
            }

            /// <summary>
            /// Public and mutable; the constructor indexes positions 0 and 1 here and 0 to 2 in
            /// AbsenzenIICodes, so both arrays must keep at least those lengths and their order,
            /// and any change only affects instances built afterwards.
            /// </summary>
            public static string[] AbsenzenICodes = new string[] { "KR", "UN" };
            public static string[] AbsenzenIICodes = new string[] { "FE", "MZ", "BA" };
            private TEmployee mMitarbeiter = null;
            private long mZeitsaldoInSekunden = 0;
            private decimal mFeriensaldoInTagen100Prozent = 0;
            private decimal mFeriensaldoInTagenGemässAnstellung = 0;
            private long mArbeitszeitKundenprojekteInSekunden = 0;
            private long mArbeitszeitInterneProjekteInSekunden = 0;
            private long mAbsenzen1KRInSekunden = 0;
            private long mAbsenzen1UNInSekunden = 0;
            private long mAbsenzen2FEInSekunden = 0;
            private long mAbsenzen2MZInSekunden = 0;
            private long mAbsenzen2BAInSekunden = 0;
            /// <summary>
            /// Compared with each entry's project by Equals in the constructor; it must be assigned
            /// before any instance is built for the absence split to find entries.
            /// </summary>
            public static TProject AbsenzenProjekt;

            /// <summary>
            /// Exposes the object itself as a property value.
            /// </summary>
            public BerichtsDaten Instanz { get { return this; } }
            public TEmployee Mitarbeiter { get { return mMitarbeiter; } }
            public string MitarbeiterGanzerName { get { return mMitarbeiter.GanzerName; } }
            /// <summary>
            /// Evaluated on every read for DateTime.Today, not for the report's date range. The "n"
            /// format gives two decimals with group separators in the current culture, so 80
            /// becomes "80.00%" under an English culture.
            /// </summary>
            public string AnstellungFormatiert { get { return BcMitarbeiter.LiefereAnstellungInProzent(BerichtDecorator.Kontext, mMitarbeiter.ID, DateTime.Today).ToString("n") + "%"; } }
            public long ZeitsaldoInSekunden{ get { return mZeitsaldoInSekunden; } }
            /// <summary>
            /// Every Formatiert property follows this pattern: with ZeitInIndustrieminuten set,
            /// seconds go through IndustrieMinutenAusSekunden and the decorator's format string,
            /// otherwise through SekundenToString; the flag is read anew on each access.
            /// </summary>
            public string GleitzeitsaldoFormatiert {
                get {
                    if (BerichtDecorator.ZeitInIndustrieminuten)
                    {
                        return (KonvertierFunktionen.IndustrieMinutenAusSekunden(mZeitsaldoInSekunden)).ToString(BerichtDecorator.IndustrieminutenFormatString);
                    }
                    else
                    {
                        return KonvertierFunktionen.SekundenToString(mZeitsaldoInSekunden);
                    }
                }
            }
            public decimal FeriensaldoInTagen100Prozent { get { return mFeriensaldoInTagen100Prozent; } }
            /// <summary>
            /// Plain decimal ToString in the current culture, not rounded here, unlike the
            /// employment-based balance, which the constructor rounded to two decimals.
            /// </summary>
            public string FeriensaldoInTagen100ProzentFormatiert { get { return mFeriensaldoInTagen100Prozent.ToString(); } }
            public decimal FeriensaldoInTagenGemässAnstellung { get { return mFeriensaldoInTagenGemässAnstellung; } }
            /// <summary>
            /// Shows the value rounded in the constructor; a decimal from Math.Round(x, 2) can
            /// carry fewer than two fractional digits, for example 1 rather than 1.00.
            /// </summary>
            public string FeriensaldoInTagenGemässAnstellungFormatiert { get { return mFeriensaldoInTagenGemässAnstellung.ToString(); } }
            public long ArbeitszeitKundenprojekteInSekunden { get { return mArbeitszeitKundenprojekteInSekunden; } }
            public string ArbeitszeitKundenprojekteFormatiert
            {
                get
                {
                    if (BerichtDecorator.ZeitInIndustrieminuten)
                    {
                        return (KonvertierFunktionen.IndustrieMinutenAusSekunden(mArbeitszeitKundenprojekteInSekunden)).ToString(BerichtDecorator.IndustrieminutenFormatString);
                    }
                    else
                    {
                        return KonvertierFunktionen.SekundenToString(mArbeitszeitKundenprojekteInSekunden);
                    }
                }
            }
            public long ArbeitszeitInterneProjekteInSekunden { get { return mArbeitszeitInterneProjekteInSekunden; } }
            public string ArbeitszeitInterneProjekteFormatiert
            {
                get
                {
                    if (BerichtDecorator.ZeitInIndustrieminuten)
                    {
                        return (KonvertierFunktionen.IndustrieMinutenAusSekunden(mArbeitszeitInterneProjekteInSekunden)).ToString(BerichtDecorator.IndustrieminutenFormatString);
                    }
                    else
                    {
                        return KonvertierFunktionen.SekundenToString(mArbeitszeitInterneProjekteInSekunden);
                    }
                }
            }
            /// <summary>
            /// Only customer plus internal time; absences and training-order entries are not part
            /// of it.
            /// </summary>
            public long ArbeitszeitTotalInSekunden { get { return mArbeitszeitKundenprojekteInSekunden + mArbeitszeitInterneProjekteInSekunden; } }
            public string ArbeitszeitTotalFormatiert
            {
                get
                {
                    if (BerichtDecorator.ZeitInIndustrieminuten)
                    {
                        return (KonvertierFunktionen.IndustrieMinutenAusSekunden(ArbeitszeitTotalInSekunden)).ToString(BerichtDecorator.IndustrieminutenFormatString);
                    }
                    else
                    {
                        return KonvertierFunktionen.SekundenToString(ArbeitszeitTotalInSekunden);
                    }
                }
            }
            /// <summary>
            /// Customer share of total work time, e.g. 72000 / (72000 + 18000) = 0.8. Null when the
            /// total is zero, so no division by zero; Math.Abs lets a negative total still yield a
            /// ratio.
            /// </summary>
            public decimal? ArbeitszeitProduktivität { get { return Math.Abs(ArbeitszeitTotalInSekunden) > 0 ? (decimal?)((decimal)ArbeitszeitKundenprojekteInSekunden / (decimal)ArbeitszeitTotalInSekunden) : null; } }
            public long Absenzen1KRInSekunden { get { return mAbsenzen1KRInSekunden; } }
            public string Absenzen1KRFormatiert
            {
                get
                {
                    if (BerichtDecorator.ZeitInIndustrieminuten)
                    {
                        return (KonvertierFunktionen.IndustrieMinutenAusSekunden(mAbsenzen1KRInSekunden)).ToString(BerichtDecorator.IndustrieminutenFormatString);
                    }
                    else
                    {
                        return KonvertierFunktionen.SekundenToString(mAbsenzen1KRInSekunden);
                    }
                }
            }
            public long Absenzen1UNInSekunden { get { return mAbsenzen1UNInSekunden; } }
            public string Absenzen1UNFormatiert
            {
                get
                {
                    if (BerichtDecorator.ZeitInIndustrieminuten)
                    {
                        return (KonvertierFunktionen.IndustrieMinutenAusSekunden(mAbsenzen1UNInSekunden)).ToString(BerichtDecorator.IndustrieminutenFormatString);
                    }
                    else
                    {
                        return KonvertierFunktionen.SekundenToString(mAbsenzen1UNInSekunden);
                    }
                }
            }
            public long Absenzen1TotalInSekunden { get { return mAbsenzen1KRInSekunden + mAbsenzen1UNInSekunden; } }
            public string Absenzen1TotalFormatiert
            {
                get
                {
                    if (BerichtDecorator.ZeitInIndustrieminuten)
                    {
                        return (KonvertierFunktionen.IndustrieMinutenAusSekunden(Absenzen1TotalInSekunden)).ToString(BerichtDecorator.IndustrieminutenFormatString);
                    }
                    else
                    {
                        return KonvertierFunktionen.SekundenToString(Absenzen1TotalInSekunden);
                    }
                }
            }
            public long Absenzen2FEInSekunden { get { return mAbsenzen2FEInSekunden; } }
            public string Absenzen2FEFormatiert
            {
                get
                {
                    if (BerichtDecorator.ZeitInIndustrieminuten)
                    {
                        return (KonvertierFunktionen.IndustrieMinutenAusSekunden(mAbsenzen2FEInSekunden)).ToString(BerichtDecorator.IndustrieminutenFormatString);
                    }
                    else
                    {
                        return KonvertierFunktionen.SekundenToString(mAbsenzen2FEInSekunden);
                    }
                }
            }
            public long Absenzen2MZInSekunden { get { return mAbsenzen2MZInSekunden; } }
            public string Absenzen2MZFormatiert
            {
                get
                {
                    if (BerichtDecorator.ZeitInIndustrieminuten)
                    {
                        return (KonvertierFunktionen.IndustrieMinutenAusSekunden(mAbsenzen2MZInSekunden)).ToString(BerichtDecorator.IndustrieminutenFormatString);
                    }
                    else
                    {
                        return KonvertierFunktionen.SekundenToString(mAbsenzen2MZInSekunden);
                    }
                }
            }
            public long Absenzen2BAInSekunden { get { return mAbsenzen2BAInSekunden; } }
            public string Absenzen2BAFormatiert
            {
                get
                {
                    if (BerichtDecorator.ZeitInIndustrieminuten)
                    {
                        return (KonvertierFunktionen.IndustrieMinutenAusSekunden(mAbsenzen2BAInSekunden)).ToString(BerichtDecorator.IndustrieminutenFormatString);
                    }
                    else
                    {
                        return KonvertierFunktionen.SekundenToString(mAbsenzen2BAInSekunden);
                    }
                }
            }
            /// <summary>
            /// Group II absence total: the sum of the three codes in AbsenzenIICodes.
            /// </summary>
            public long Absenzen2TotalInSekunden { get { return mAbsenzen2FEInSekunden + mAbsenzen2MZInSekunden + mAbsenzen2BAInSekunden; } }
            public string Absenzen2TotalFormatiert
            {
                get
                {
                    if (BerichtDecorator.ZeitInIndustrieminuten)
                    {
                        return (KonvertierFunktionen.IndustrieMinutenAusSekunden(Absenzen2TotalInSekunden)).ToString(BerichtDecorator.IndustrieminutenFormatString);
                    }
                    else
                    {
                        return KonvertierFunktionen.SekundenToString(Absenzen2TotalInSekunden);
                    }
                }
            }
            /// <summary>
            /// Recorded time overall: work total plus both absence groups, e.g. 90000 + 9000 +
            /// 18000 = 117000 seconds.
            /// </summary>
            public long IstZeitTotalInSekunden { get { return ArbeitszeitTotalInSekunden + Absenzen1TotalInSekunden + Absenzen2TotalInSekunden; } }
            public string IstZeitTotalFormatiert
            {
                get
                {
                    if (BerichtDecorator.ZeitInIndustrieminuten)
                    {
                        return (KonvertierFunktionen.IndustrieMinutenAusSekunden(IstZeitTotalInSekunden)).ToString(BerichtDecorator.IndustrieminutenFormatString);
                    }
                    else
                    {
                        return KonvertierFunktionen.SekundenToString(IstZeitTotalInSekunden);
                    }
                }
            }
            public decimal? AbsenzenquoteAbsenzen1 { get { return Math.Abs(IstZeitTotalInSekunden) > 0 ? (decimal?)((decimal)Absenzen1TotalInSekunden / (decimal)IstZeitTotalInSekunden) : null; } }
            /// <summary>
            /// Both absence groups over recorded time, e.g. (9000 + 18000) / 117000 ≈ 0.231; the
            /// long divisor converts implicitly to decimal, so the result is not truncated.
            /// </summary>
            public decimal? AbsenzenquoteTotal { get { return Math.Abs(IstZeitTotalInSekunden) > 0 ? (decimal?)(((decimal)Absenzen1TotalInSekunden + (decimal)Absenzen2TotalInSekunden) / IstZeitTotalInSekunden) : null; } }

            /// <summary>
            /// Without an employee a KeinAttributWert is returned instead of a lookup, so callers
            /// always receive an AttributWert object.
            /// </summary>
            public AttributWert LiefereAttributWert(Guid pAttributID) { return (mMitarbeiter == null) ? new KeinAttributWert() : mMitarbeiter.LiefereAttributWert(pAttributID); }
            /// <summary>
            /// Uses WertFormatiert of whatever LiefereAttributWert returns, so a missing employee
            /// is formatted by KeinAttributWert.
            /// </summary>
            public string LiefereAttributWertFormatiert(Guid pAttributID)
            {
                return LiefereAttributWert(pAttributID).WertFormatiert;
            }
        }
    }
}
