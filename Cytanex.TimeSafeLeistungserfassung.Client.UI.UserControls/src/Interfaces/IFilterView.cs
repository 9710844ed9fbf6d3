/*
 * Contract for a filter view. Callers set, lock, add or remove criteria keyed by
 * FilterkriteriumArt, then read the combined Filterkriterien back. It extends IView.
 */
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces
{
    public interface IFilterView : IView
    {
        Filterkriterien LiefereFilterKriterien();

        void SetzeFilterkriterium(FilterkriteriumArt pFilterkriteriumArt, Filterkriterium pFilterkriterium);

        /// <summary>
        /// Overload that also takes a flag marking the criterion as part of the standard filter.
        /// </summary>
        void SetzeFilterkriterium(FilterkriteriumArt pFilterkriteriumArt, Filterkriterium pFilterkriterium, bool pIstStandardFilter);

        void SperreFilterkriterium(FilterkriteriumArt pFilterkriteriumArt);

        void EntferneFilterkriterium(FilterkriteriumArt pFilterkriteriumArt);

        /// <summary>
        /// Takes another filter view; the optional flag defaults to true when omitted.
        /// </summary>
        void FügeFilterHinzu(IFilterView pFilterView, bool pHöreAufAktionen = true);

        void FügeFilterkriteriumHinzu(FilterkriteriumArt pFilterkriteriumArt, Filterkriterium pFilterkriterium);

        void SetzeStandardFilter();

        List<FilterkriteriumArt> LiefereMöglicheFilterArten();
    }
}
