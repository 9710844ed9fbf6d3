/*
 * Computes, for each calendar month, the summed seconds of the rows in
 * mDatenProTätigkeitVerrechnet and in mDatenProTätigkeitNichtVerrechnet, and each sum's share of
 * that month's total. Each Sekunden getter reads one month column from one of the two collections.
 * It returns null when no row has a value for that month. Each Anteil getter hands the month's
 * SekundenTotal value and that sum to the enclosing report's BerechneAnteil. Nothing is cached, so
 * every read enumerates the collection again and reflects its current contents.
 */
using System.Collections.Generic;
using System.Linq;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class B1103_Detailanalyse_Leistungserfassung_renvelioAT : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        public partial class VMSummierung : List<VMSummierung>
        {
            #region Verrechenbar

            /// <summary>
            /// Sums the Mai column over mDatenProTätigkeitVerrechnet. The Any check comes first so
            /// that a collection with no Mai value in any row, including an empty collection,
            /// yields null instead of 0. The report can then tell a month with nothing recorded
            /// from a recorded zero.
            /// </summary>
            public int? SekundenVerrechenbarMai
            {
                get
                {
                    // Enumerable.Sum over int? skips null entries, so rows holding 3600, null and
                    // 1800 give 5400. The addition is checked, so a total beyond int.MaxValue
                    // throws OverflowException rather than wrapping. A null collection makes Any
                    // throw ArgumentNullException.
                    return mDatenProTätigkeitVerrechnet.Any(o => o.MaiSekunden.HasValue)
                      ? (int?)mDatenProTätigkeitVerrechnet.Sum(o => o.MaiSekunden) : null;

                }
            }
            

            /// <summary>
            /// Passes the month total first and the Verrechnet sum second to BerechneAnteil. Every
            /// Anteil property keeps this argument order. Both getters are evaluated again on each
            /// read of the share.
            /// </summary>
            public decimal AnteilVerrechenbarMai
            {
                get { return B1103_Detailanalyse_Leistungserfassung_renvelioAT.BerechneAnteil(this.SekundenTotalMai, this.SekundenVerrechenbarMai); }
            }

            /// <summary>
            /// Same null-or-sum rule on the Juni column. Each month property reads only its own
            /// column, so editing one month never changes another.
            /// </summary>
            public int? SekundenVerrechenbarJuni
            {
                get
                {
                    return mDatenProTätigkeitVerrechnet.Any(o => o.JuniSekunden.HasValue)
                      ? (int?)mDatenProTätigkeitVerrechnet.Sum(o => o.JuniSekunden) : null;

                }
            }
            

            public decimal AnteilVerrechenbarJuni
            {
                // With a Juni total of 7200 and a Verrechnet sum of 1800, BerechneAnteil receives
                // (7200, 1800). When no row has a Juni value, the second argument is null.
                get { return B1103_Detailanalyse_Leistungserfassung_renvelioAT.BerechneAnteil(this.SekundenTotalJuni, this.SekundenVerrechenbarJuni); }
            }

            public int? SekundenVerrechenbarJuli
            {
                get
                {
                    return mDatenProTätigkeitVerrechnet.Any(o => o.JuliSekunden.HasValue)
                      ? (int?)mDatenProTätigkeitVerrechnet.Sum(o => o.JuliSekunden) : null;

                }
            }
            

            public decimal AnteilVerrechenbarJuli
            {
                get { return B1103_Detailanalyse_Leistungserfassung_renvelioAT.BerechneAnteil(this.SekundenTotalJuli, this.SekundenVerrechenbarJuli); }
            }

            public int? SekundenVerrechenbarAugust
            {
                get
                {
                    return mDatenProTätigkeitVerrechnet.Any(o => o.AugustSekunden.HasValue)
                      ? (int?)mDatenProTätigkeitVerrechnet.Sum(o => o.AugustSekunden) : null;

                }
            }
            

            public decimal AnteilVerrechenbarAugust
            {
                get { return B1103_Detailanalyse_Leistungserfassung_renvelioAT.BerechneAnteil(this.SekundenTotalAugust, this.SekundenVerrechenbarAugust); }
            }

            
            /// <summary>
            /// Each read walks mDatenProTätigkeitVerrechnet twice, once for Any and once for Sum.
            /// Code that reads many month values pays this cost on every access.
            /// </summary>
            public int? SekundenVerrechenbarSeptember
            {
                get
                {
                    return mDatenProTätigkeitVerrechnet.Any(o => o.SeptemberSekunden.HasValue)
                      ? (int?)mDatenProTätigkeitVerrechnet.Sum(o => o.SeptemberSekunden) : null;

                }
            }
            

            public decimal AnteilVerrechenbarSeptember
            {
                // The denominator is SekundenTotalSeptember, the same value the NichtVerrechenbar
                // September share uses further down.
                get { return B1103_Detailanalyse_Leistungserfassung_renvelioAT.BerechneAnteil(this.SekundenTotalSeptember, this.SekundenVerrechenbarSeptember); }
            }

            public int? SekundenVerrechenbarOktober
            {
                get
                {
                    // A row whose OktoberSekunden is 0 still counts as having a value. A
                    // collection of only such rows yields 0, not null.
                    return mDatenProTätigkeitVerrechnet.Any(o => o.OktoberSekunden.HasValue)
                      ? (int?)mDatenProTätigkeitVerrechnet.Sum(o => o.OktoberSekunden) : null;

                }
            }


            public decimal AnteilVerrechenbarOktober
            {
                get { return B1103_Detailanalyse_Leistungserfassung_renvelioAT.BerechneAnteil(this.SekundenTotalOktober, this.SekundenVerrechenbarOktober); }
            }

            public int? SekundenVerrechenbarNovember
            {
                get
                {
                    return mDatenProTätigkeitVerrechnet.Any(o => o.NovemberSekunden.HasValue)
                      ? (int?)mDatenProTätigkeitVerrechnet.Sum(o => o.NovemberSekunden) : null;

                }
            }


            public decimal AnteilVerrechenbarNovember
            {
                get { return B1103_Detailanalyse_Leistungserfassung_renvelioAT.BerechneAnteil(this.SekundenTotalNovember, this.SekundenVerrechenbarNovember); }
            }

            public int? SekundenVerrechenbarDezember
            {
                get
                {
                    // Last month of the Verrechnet set. When rows hold values only for earlier
                    // months, this property returns null even though those months have sums.
                    return mDatenProTätigkeitVerrechnet.Any(o => o.DezemberSekunden.HasValue)
                      ? (int?)mDatenProTätigkeitVerrechnet.Sum(o => o.DezemberSekunden) : null;

                }
            }


            public decimal AnteilVerrechenbarDezember
            {
                get { return B1103_Detailanalyse_Leistungserfassung_renvelioAT.BerechneAnteil(this.SekundenTotalDezember, this.SekundenVerrechenbarDezember); }
            }


            #endregion Verrechenbar

            #region NichtVerrechenbar

            /// <summary>
            /// Counterpart over mDatenProTätigkeitNichtVerrechnet with the same null-or-sum rule. A
            /// month can be null here while its Verrechnet sum has a value, or the other way round,
            /// because the two collections are checked separately.
            /// </summary>
            public int? SekundenNichtVerrechenbarJanuar
            {
                get
                {
                    return mDatenProTätigkeitNichtVerrechnet.Any(o => o.JanuarSekunden.HasValue)
                      ? (int?)mDatenProTätigkeitNichtVerrechnet.Sum(o => o.JanuarSekunden) : null;
                }
            }
            

            /// <summary>
            /// Uses the same SekundenTotalJanuar denominator as any other share of January. Only
            /// the second argument separates this share from a Verrechnet one.
            /// </summary>
            public decimal AnteilNichtVerrechenbarJanuar
            {
                get { return B1103_Detailanalyse_Leistungserfassung_renvelioAT.BerechneAnteil(this.SekundenTotalJanuar, this.SekundenNichtVerrechenbarJanuar); }
            }

            public int? SekundenNichtVerrechenbarFebruar
            {
                get
                {
                    return mDatenProTätigkeitNichtVerrechnet.Any(o => o.FebruarSekunden.HasValue)
                      ? (int?)mDatenProTätigkeitNichtVerrechnet.Sum(o => o.FebruarSekunden) : null;
                }
            }


            public decimal AnteilNichtVerrechenbarFebruar
            {
                get { return B1103_Detailanalyse_Leistungserfassung_renvelioAT.BerechneAnteil(this.SekundenTotalFebruar, this.SekundenNichtVerrechenbarFebruar); }
            }

            public int? SekundenNichtVerrechenbarMärz
            {
                get
                {
                    // The month name with an umlaut is used as it stands in the member names:
                    // MärzSekunden on the rows, SekundenNichtVerrechenbarMärz here and
                    // SekundenTotalMärz below.
                    return mDatenProTätigkeitNichtVerrechnet.Any(o => o.MärzSekunden.HasValue)
                      ? (int?)mDatenProTätigkeitNichtVerrechnet.Sum(o => o.MärzSekunden) : null;
                }
            }
            

            public decimal AnteilNichtVerrechenbarMärz
            {
                get { return B1103_Detailanalyse_Leistungserfassung_renvelioAT.BerechneAnteil(this.SekundenTotalMärz, this.SekundenNichtVerrechenbarMärz); }
            }

            public int? SekundenNichtVerrechenbarApril
            {
                get
                {
                    return mDatenProTätigkeitNichtVerrechnet.Any(o => o.AprilSekunden.HasValue)
                      ? (int?)mDatenProTätigkeitNichtVerrechnet.Sum(o => o.AprilSekunden) : null;
                }
            }
            

            public decimal AnteilNichtVerrechenbarApril
            {
                get { return B1103_Detailanalyse_Leistungserfassung_renvelioAT.BerechneAnteil(this.SekundenTotalApril, this.SekundenNichtVerrechenbarApril); }
            }

            public int? SekundenNichtVerrechenbarMai
            {
                get
                {
                    return mDatenProTätigkeitNichtVerrechnet.Any(o => o.MaiSekunden.HasValue)
                      ? (int?)mDatenProTätigkeitNichtVerrechnet.Sum(o => o.MaiSekunden) : null;
                }
            }
            

            /// <summary>
            /// Mai appears in both regions. The two Mai shares read the same SekundenTotalMai as
            /// their first argument and differ only in which collection supplies the part.
            /// </summary>
            public decimal AnteilNichtVerrechenbarMai
            {
                get { return B1103_Detailanalyse_Leistungserfassung_renvelioAT.BerechneAnteil(this.SekundenTotalMai, this.SekundenNichtVerrechenbarMai); }
            }

            public int? SekundenNichtVerrechenbarJuni
            {
                get
                {
                    // The Juni figure for the NichtVerrechnet rows. With rows holding null and
                    // 900, Any finds one value and Sum returns 900, because the null entry is
                    // skipped.
                    return mDatenProTätigkeitNichtVerrechnet.Any(o => o.JuniSekunden.HasValue)
                      ? (int?)mDatenProTätigkeitNichtVerrechnet.Sum(o => o.JuniSekunden) : null;
                }
            }
            

            public decimal AnteilNichtVerrechenbarJuni
            {
                get { return B1103_Detailanalyse_Leistungserfassung_renvelioAT.BerechneAnteil(this.SekundenTotalJuni, this.SekundenNichtVerrechenbarJuni); }
            }

            public int? SekundenNichtVerrechenbarJuli
            {
                get
                {
                    return mDatenProTätigkeitNichtVerrechnet.Any(o => o.JuliSekunden.HasValue)
                      ? (int?)mDatenProTätigkeitNichtVerrechnet.Sum(o => o.JuliSekunden) : null;
                }
            }
            

            public decimal AnteilNichtVerrechenbarJuli
            {
                get { return B1103_Detailanalyse_Leistungserfassung_renvelioAT.BerechneAnteil(this.SekundenTotalJuli, this.SekundenNichtVerrechenbarJuli); }
            }

            public int? SekundenNichtVerrechenbarAugust
            {
                get
                {
                    // Enumerating the collection while it is being modified makes Any or Sum throw
                    // InvalidOperationException. The rows must therefore be in place before the
                    // report reads this value.
                    return mDatenProTätigkeitNichtVerrechnet.Any(o => o.AugustSekunden.HasValue)
                      ? (int?)mDatenProTätigkeitNichtVerrechnet.Sum(o => o.AugustSekunden) : null;
                }
            }
            

            public decimal AnteilNichtVerrechenbarAugust
            {
                get { return B1103_Detailanalyse_Leistungserfassung_renvelioAT.BerechneAnteil(this.SekundenTotalAugust, this.SekundenNichtVerrechenbarAugust); }
            }

            /// <summary>
            /// September closes the NichtVerrechenbar region. It follows the same rule, so an empty
            /// mDatenProTätigkeitNichtVerrechnet yields null here as it does for every other month.
            /// </summary>
            public int? SekundenNichtVerrechenbarSeptember
            {
                get
                {
                    return mDatenProTätigkeitNichtVerrechnet.Any(o => o.SeptemberSekunden.HasValue)
                      ? (int?)mDatenProTätigkeitNichtVerrechnet.Sum(o => o.SeptemberSekunden) : null;
                }
            }
            

            public decimal AnteilNichtVerrechenbarSeptember
            {
                // Combines SekundenTotalSeptember with the NichtVerrechnet September sum. That sum
                // is null when no row has a September value, which BerechneAnteil must accept as
                // its second argument.
                get { return B1103_Detailanalyse_Leistungserfassung_renvelioAT.BerechneAnteil(this.SekundenTotalSeptember, this.SekundenNichtVerrechenbarSeptember); }
            }


            #endregion NichtVerrechenbar
        }
    }
}
