/*
 * Declares callbacks for the phases of an ActiveReports SectionReport. These are its start, which
 * receives the report, and the formatting of the report header, page header, detail, page footer
 * and report footer. There is also a callback for each data fetch, with an end flag, and one for
 * the case of no data.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using GrapeCity.ActiveReports;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Schnittstelle für das Dokumentieren von Reportevents.
    /// </summary>
    public interface IBerichtEreignisse
    {
        void BerichtEreignis_ReportStart(SectionReport rpt);

        void BerichtEreignis_BerichtKopf_Format();

        void BerichtEreignis_SeitenKopf_Format();

        void BerichtEreignis_DetailFormat();

        void BerichtEreignis_SeitenFuss_Format();

        void BerichtEreignis_BerichtFuss_Format();

        void BerichtEreignis_FetchData(bool pEOF);

        void BerichtEreignis_NoData();
    }
}
