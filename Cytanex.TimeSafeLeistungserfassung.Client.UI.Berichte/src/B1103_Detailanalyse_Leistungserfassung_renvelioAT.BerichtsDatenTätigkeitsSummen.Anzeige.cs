/*
 * Turns the summed time-tracking figures behind one report row into display strings, and does no
 * counting itself. Every getter reads a total that is already held in one of three summation
 * objects (employee, time type or project type) and passes it to shared helpers that format
 * durations, percentages or amounts. Nothing is cached, so each read by the report recomputes the
 * text from the current state of those objects. The employee and time-type objects are read
 * without null checks and must be set before the report binds these properties. The project-type
 * object is allowed to be null.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using GrapeCity.ActiveReports;

using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class B1103_Detailanalyse_Leistungserfassung_renvelioAT : SectionReport, IBericht, IBerichtEreignisse
    {
    #region Root-Klasse für BerichtsDatenTätigkeitsSummen

    public partial class BerichtsDatenTätigkeitsSummen
    {

        /// <summary>
        /// The employee month totals from May to December are shown as formatted durations. Each
        /// one throws a NullReferenceException if MitarbeiterSummierung has not been assigned.
        /// </summary>
        public string MitarbeiterTotalMai => FormatiereSekundenWert(MitarbeiterSummierung.SekundenTotalMai);
        public string MitarbeiterTotalJuni => FormatiereSekundenWert(MitarbeiterSummierung.SekundenTotalJuni);
        public string MitarbeiterTotalJuli => FormatiereSekundenWert(MitarbeiterSummierung.SekundenTotalJuli);
        public string MitarbeiterTotalAugust => FormatiereSekundenWert(MitarbeiterSummierung.SekundenTotalAugust);
        public string MitarbeiterTotalSeptember => FormatiereSekundenWert(MitarbeiterSummierung.SekundenTotalSeptember);
        public string MitarbeiterTotalOktober => FormatiereSekundenWert(MitarbeiterSummierung.SekundenTotalOktober);
        public string MitarbeiterTotalNovember => FormatiereSekundenWert(MitarbeiterSummierung.SekundenTotalNovember);
        public string MitarbeiterTotalDezember => FormatiereSekundenWert(MitarbeiterSummierung.SekundenTotalDezember);


        #region Properties für Tätigkeiten

        /// <summary>
        /// Gives this employee's share of the time-type total as a decimal percentage. It feeds the
        /// formatted variant below, and BerechneAnteil decides what happens when the time-type
        /// total is zero.
        /// </summary>
        public decimal AnteilLeistungsart
        {
            // The employee's seconds come first as the part and the time-type seconds second as
            // the whole, so swapping the arguments would invert the ratio.
            get { return BerechneAnteil(MitarbeiterSummierung.SekundenTotal, ZeitartSummierung.SekundenTotal); }
        }
        public string AnteilLeistungsartFormatiert
        {
            // Rounds to one decimal place before appending the percent sign. Math.Round uses
            // banker's rounding by default, so 12.25 becomes 12.2 and 12.35 becomes 12.4. The
            // current culture chooses the decimal separator.
            get { return string.Format("{0}%", Math.Round(AnteilLeistungsart, 1)); }
        }

        /// <summary>
        /// The billable and non-billable shares of the yearly total are rounded to whole percent,
        /// unlike AnteilLeistungsartFormatiert. With banker's rounding, 12.5 gives "12%" and 13.5
        /// gives "14%".
        /// </summary>
        public string AnteilVerrechenbarTotalFormatiert
        {
            get { return string.Format("{0}%", Math.Round(MitarbeiterSummierung.AnteilVerrechenbarTotal)); }
        }
        /// <summary>
        /// The non-billable share is rounded on its own rather than derived as 100 minus the
        /// billable share. Rounding each side separately can make the two texts add up to 99% or
        /// 101%, for example 50.5 and 49.5 give "50%" and "50%", while 0.5 and 99.5 give "0%" and
        /// "100%".
        /// </summary>
        public string AnteilNichtVerrechenbarTotalFormatiert
        {
            get { return string.Format("{0}%", Math.Round(MitarbeiterSummierung.AnteilNichtVerrechenbarTotal)); }
        }

        #endregion



        #region Properties für Zeitartsummierungen

        /// <summary>
        /// The monthly billable and non-billable shares follow the same pattern, one pair per
        /// month: the employee summation supplies the share, and it is rounded to whole percent
        /// with banker's rounding before the percent sign is appended.
        /// </summary>
        public string AnteilVerrechenbarJanuarFormatiert
        {
            get { return string.Format("{0}%", Math.Round(MitarbeiterSummierung.AnteilVerrechenbarJanuar)); }
        }
        public string AnteilNichtVerrechenbarJanuarFormatiert
        {
            get { return string.Format("{0}%", Math.Round(MitarbeiterSummierung.AnteilNichtVerrechenbarJanuar)); }
        }
        public string AnteilVerrechenbarFebruarFormatiert
        {
            get { return string.Format("{0}%", Math.Round(MitarbeiterSummierung.AnteilVerrechenbarFebruar)); }
        }
        public string AnteilNichtVerrechenbarFebruarFormatiert
        {
            get { return string.Format("{0}%", Math.Round(MitarbeiterSummierung.AnteilNichtVerrechenbarFebruar)); }
        }
        public string AnteilVerrechenbarMärzFormatiert
        {
            get { return string.Format("{0}%", Math.Round(MitarbeiterSummierung.AnteilVerrechenbarMärz)); }
        }
        public string AnteilNichtVerrechenbarMärzFormatiert
        {
            get { return string.Format("{0}%", Math.Round(MitarbeiterSummierung.AnteilNichtVerrechenbarMärz)); }
        }
        public string AnteilVerrechenbarAprilFormatiert
        {
            get { return string.Format("{0}%", Math.Round(MitarbeiterSummierung.AnteilVerrechenbarApril)); }
        }
        public string AnteilNichtVerrechenbarAprilFormatiert
        {
            get { return string.Format("{0}%", Math.Round(MitarbeiterSummierung.AnteilNichtVerrechenbarApril)); }
        }
        public string AnteilVerrechenbarMaiFormatiert
        {
            get { return string.Format("{0}%", Math.Round(MitarbeiterSummierung.AnteilVerrechenbarMai)); }
        }
        public string AnteilNichtVerrechenbarMaiFormatiert
        {
            get { return string.Format("{0}%", Math.Round(MitarbeiterSummierung.AnteilNichtVerrechenbarMai)); }
        }
        public string AnteilVerrechenbarJuniFormatiert
        {
            get { return string.Format("{0}%", Math.Round(MitarbeiterSummierung.AnteilVerrechenbarJuni)); }
        }
        public string AnteilNichtVerrechenbarJuniFormatiert
        {
            get { return string.Format("{0}%", Math.Round(MitarbeiterSummierung.AnteilNichtVerrechenbarJuni)); }
        }
        public string AnteilVerrechenbarJuliFormatiert
        {
            get { return string.Format("{0}%", Math.Round(MitarbeiterSummierung.AnteilVerrechenbarJuli)); }
        }
        public string AnteilNichtVerrechenbarJuliFormatiert
        {
            get { return string.Format("{0}%", Math.Round(MitarbeiterSummierung.AnteilNichtVerrechenbarJuli)); }
        }
        public string AnteilVerrechenbarAugustFormatiert
        {
            get { return string.Format("{0}%", Math.Round(MitarbeiterSummierung.AnteilVerrechenbarAugust)); }
        }
        public string AnteilNichtVerrechenbarAugustFormatiert
        {
            get { return string.Format("{0}%", Math.Round(MitarbeiterSummierung.AnteilNichtVerrechenbarAugust)); }
        }
        public string AnteilVerrechenbarSeptemberFormatiert
        {
            get { return string.Format("{0}%", Math.Round(MitarbeiterSummierung.AnteilVerrechenbarSeptember)); }
        }
        public string AnteilNichtVerrechenbarSeptemberFormatiert
        {
            get { return string.Format("{0}%", Math.Round(MitarbeiterSummierung.AnteilNichtVerrechenbarSeptember)); }
        }
        public string AnteilVerrechenbarOktoberFormatiert
        {
            get { return string.Format("{0}%", Math.Round(MitarbeiterSummierung.AnteilVerrechenbarOktober)); }
        }
        public string AnteilNichtVerrechenbarOktoberFormatiert
        {
            get { return string.Format("{0}%", Math.Round(MitarbeiterSummierung.AnteilNichtVerrechenbarOktober)); }
        }
        public string AnteilVerrechenbarNovemberFormatiert
        {
            get { return string.Format("{0}%", Math.Round(MitarbeiterSummierung.AnteilVerrechenbarNovember)); }
        }
        public string AnteilNichtVerrechenbarNovemberFormatiert
        {
            get { return string.Format("{0}%", Math.Round(MitarbeiterSummierung.AnteilNichtVerrechenbarNovember)); }
        }
        public string AnteilVerrechenbarDezemberFormatiert
        {
            get { return string.Format("{0}%", Math.Round(MitarbeiterSummierung.AnteilVerrechenbarDezember)); }
        }
        public string AnteilNichtVerrechenbarDezemberFormatiert
        {
            get { return string.Format("{0}%", Math.Round(MitarbeiterSummierung.AnteilNichtVerrechenbarDezember)); }
        }

        /// <summary>
        /// The yearly total and the monthly totals for the time type are formatted as durations.
        /// These read ZeitartSummierung directly, so they require it to be non-null.
        /// </summary>
        public string ZeitartTotal
        {
            get { return FormatiereSekundenWert(ZeitartSummierung.SekundenTotal); }
        }

        /// <summary>
        /// Each month getter reads exactly one month field. When a month's getter is added or
        /// changed, the matching SekundenTotal field of the summation object has to be used.
        /// </summary>
        public string ZeitartTotalJanuar
        {
            get { return FormatiereSekundenWert(ZeitartSummierung.SekundenTotalJanuar); }
        }

        public string ZeitartTotalFebruar
        {
            get { return FormatiereSekundenWert(ZeitartSummierung.SekundenTotalFebruar); }
        }

        public string ZeitartTotalMärz
        {
            get { return FormatiereSekundenWert(ZeitartSummierung.SekundenTotalMärz); }
        }

        public string ZeitartTotalApril
        {
            get { return FormatiereSekundenWert(ZeitartSummierung.SekundenTotalApril); }
        }

        public string ZeitartTotalMai
        {
            get { return FormatiereSekundenWert(ZeitartSummierung.SekundenTotalMai); }
        }

        public string ZeitartTotalJuni
        {
            get { return FormatiereSekundenWert(ZeitartSummierung.SekundenTotalJuni); }
        }

        public string ZeitartTotalJuli
        {
            get { return FormatiereSekundenWert(ZeitartSummierung.SekundenTotalJuli); }
        }

        public string ZeitartTotalAugust
        {
            get { return FormatiereSekundenWert(ZeitartSummierung.SekundenTotalAugust); }
        }

        public string ZeitartTotalSeptember
        {
            get { return FormatiereSekundenWert(ZeitartSummierung.SekundenTotalSeptember); }
        }

        public string ZeitartTotalOktober
        {
            get { return FormatiereSekundenWert(ZeitartSummierung.SekundenTotalOktober); }
        }

        public string ZeitartTotalNovember
        {
            get { return FormatiereSekundenWert(ZeitartSummierung.SekundenTotalNovember); }
        }

        public string ZeitartTotalDezember
        {
            get { return FormatiereSekundenWert(ZeitartSummierung.SekundenTotalDezember); }
        }

        /// <summary>
        /// The amount total is formatted together with ZeitartSortierungEnum, so the same total can
        /// be rendered differently depending on that value.
        /// </summary>
        public string BetragZeitartFormatiert
        {
            get { return FormatiereBetrag(ZeitartSortierungEnum, ZeitartSummierung.BetragTotal); }
        }
        #endregion

        #region Properties für Projekttypensummierungen


        /// <summary>
        /// The project-type totals use the null-conditional operator. When ProjekttypSummierung is
        /// null, FormatiereSekundenWert receives null instead of a number, so a missing
        /// project-type summation is handled without an exception.
        /// </summary>
        public string ProjekttypTotal
        {
            get { return FormatiereSekundenWert(ProjekttypSummierung?.SekundenTotal); }
        }

        public string ProjekttypTotalJanuar
        {
            get { return FormatiereSekundenWert(ProjekttypSummierung?.SekundenTotalJanuar); }
        }

        public string ProjekttypTotalFebruar
        {
            get { return FormatiereSekundenWert(ProjekttypSummierung?.SekundenTotalFebruar); }
        }

        public string ProjekttypTotalMärz
        {
            get { return FormatiereSekundenWert(ProjekttypSummierung?.SekundenTotalMärz); }
        }

        public string ProjekttypTotalApril
        {
            get { return FormatiereSekundenWert(ProjekttypSummierung?.SekundenTotalApril); }
        }

        public string ProjekttypTotalMai
        {
            get { return FormatiereSekundenWert(ProjekttypSummierung?.SekundenTotalMai); }
        }

        public string ProjekttypTotalJuni
        {
            get { return FormatiereSekundenWert(ProjekttypSummierung?.SekundenTotalJuni); }
        }

        public string ProjekttypTotalJuli
        {
            get { return FormatiereSekundenWert(ProjekttypSummierung?.SekundenTotalJuli); }
        }

        public string ProjekttypTotalAugust
        {
            get { return FormatiereSekundenWert(ProjekttypSummierung?.SekundenTotalAugust); }
        }

        public string ProjekttypTotalSeptember
        {
            get { return FormatiereSekundenWert(ProjekttypSummierung?.SekundenTotalSeptember); }
        }

        public string ProjekttypTotalOktober
        {
            get { return FormatiereSekundenWert(ProjekttypSummierung?.SekundenTotalOktober); }
        }

        public string ProjekttypTotalNovember
        {
            get { return FormatiereSekundenWert(ProjekttypSummierung?.SekundenTotalNovember); }
        }

        public string ProjekttypTotalDezember
        {
            get { return FormatiereSekundenWert(ProjekttypSummierung?.SekundenTotalDezember); }
        }

        public string BetragProjekttypFormatiert
        {
            // Unlike the durations above, the amount does not pass on null: a missing project-type
            // summation is replaced by 0m before formatting.
            get { return FormatiereBetrag(ZeitartSortierungEnum, ProjekttypSummierung != null ? ProjekttypSummierung.BetragTotal : 0m); }
        }

        #endregion

        #region ZE Ist, Soll und Diff

        /// <summary>
        /// Adds up the target seconds of the given entries and formats the sum. The list itself
        /// must not be null, because Any() would throw an ArgumentNullException.
        /// </summary>
        private string LiefereFormatierteSollzeit(List<ZeitFerienInfos> pZeitFerienInfos)
        {
            // An empty list is sent to the formatter as null rather than as 0. This lets the
            // formatter tell "no entries" apart from "entries that add up to zero seconds", for
            // example a month with one entry whose target time is 0.
            if (!pZeitFerienInfos.Any()) return FormatiereSekundenWert(null);

            // Sums SollzeitInSekunden over every entry in the list. For example, entries of 28800
            // and 14400 seconds pass 43200 to the formatter.
            return FormatiereSekundenWert(pZeitFerienInfos.Sum(o => o.SollzeitInSekunden));
        }
        /// <summary>
        /// Works like the target-time helper but sums the recorded actual seconds. An empty list
        /// again reaches the formatter as null.
        /// </summary>
        private string LiefereFormatierteIstZeit(List<ZeitFerienInfos> pZeitFerienInfos)
        {
            if (!pZeitFerienInfos.Any()) return FormatiereSekundenWert(null);

            return FormatiereSekundenWert(pZeitFerienInfos.Sum(o => o.IstzeitInSekunden));
        }

        /// <summary>
        /// Sums the per-entry actual-minus-target differences, so the result can be negative when
        /// the targets exceed the recorded time.
        /// </summary>
        private string LiefereFormatierteDiffZeit(List<ZeitFerienInfos> pZeitFerienInfos)
        {
            if (!pZeitFerienInfos.Any()) return FormatiereSekundenWert(null);

            // The precomputed per-entry differences are summed, rather than subtracting the summed
            // target from the summed actual time, so this value stays consistent with whatever
            // each entry stores.
            return FormatiereSekundenWert(pZeitFerienInfos.Sum(o => o.DifferenzIstSollInSekunden));
        }

        /// <summary>
        /// Each month's target-time text comes from the employee's ZeitFerienInfosTSZ list for that
        /// month. A null list throws inside the helper, while an empty list yields the formatter's
        /// result for null.
        /// </summary>
        public string ZeSollJanuar
        {
            get { return LiefereFormatierteSollzeit(MitarbeiterSummierung.ZeitFerienInfosTSZJanuar); }
        }
        public string ZeSollFebruar
        {
            get { return LiefereFormatierteSollzeit(MitarbeiterSummierung.ZeitFerienInfosTSZFebruar); }
        }
        public string ZeSollMärz
        {
            get { return LiefereFormatierteSollzeit(MitarbeiterSummierung.ZeitFerienInfosTSZMärz); }
        }

        public string ZeSollApril
        {
            get { return LiefereFormatierteSollzeit(MitarbeiterSummierung.ZeitFerienInfosTSZApril); }
        }

        public string ZeSollMai
        {
            get { return LiefereFormatierteSollzeit(MitarbeiterSummierung.ZeitFerienInfosTSZMai); }
        }


        /// <summary>
        /// June to August use the same target-time helper, each with its own month list from the
        /// employee summation.
        /// </summary>
        public string ZeSollJuni
        {
            get { return LiefereFormatierteSollzeit(MitarbeiterSummierung.ZeitFerienInfosTSZJuni); }
        }
        public string ZeSollJuli
        {
            get { return LiefereFormatierteSollzeit(MitarbeiterSummierung.ZeitFerienInfosTSZJuli); }
        }
        /// <summary>
        /// This getter is the last month of the target-time group, and like the others it passes
        /// August's list to LiefereFormatierteSollzeit.
        /// </summary>
        public string ZeSollAugust
        {
            get { return LiefereFormatierteSollzeit(MitarbeiterSummierung.ZeitFerienInfosTSZAugust); }
        }


        #endregion
    }
    #endregion
    }
}
