/*
 * Fills in and drives a section report that evaluates projects. At report start it writes the
 * footer text and the header text boxes for customer, project, project type, project status and
 * project leader, each taken from the decorator's filter criteria or a fallback text when no
 * filter is set. For each detail it binds the tasks subreport to the current record's phase 6
 * activities. Fetching data is passed to the decorator, and a report with no data is cancelled.
 */
using System;
using System.Linq;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using GrapeCity.ActiveReports;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Zusammenfassung für B1097_Projektauswertung_RALRAREX_Architekten.
    /// </summary>
    public partial class B1097_Projektauswertung_RALRAREX_Architekten : SectionReport, IBericht, IBerichtEreignisse
    {
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // Clears the current record before any data is fetched, because DetailFormat reads it
            // to find the subreport's data.
            mDecorator.AktuellerDatensatz = null;
            mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));

            // With no project filter, customer and project both show "-"; otherwise the customer
            // comes from the filtered project.
            var lProject = mDecorator.Filterkriterien.LiefereWert<TProject>(FilterkriteriumArt.ProjectFilter, null);
            if (lProject == null)
            {
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxKunde.Name, "-");
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjekt.Name, "-");
            }
            else
            {
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxKunde.Name, lProject.Kunde.KundenNameInklKundenNrOhneZeilenumbruch);
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjekt.Name, lProject.NameMitProjektNummer);
            }

            // Project type shows the "all" text when no id is filtered, an empty text when the
            // lookup returns null, and the designation otherwise.
            var lProjektTypId = mReport.Decorator.Filterkriterien.LiefereWert<int?>(FilterkriteriumArt.ProjektTypFilter, null);
            if (!lProjektTypId.HasValue)
            {
                mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjektTyp.Name, Strings.ComboBoxAlle);
            }
            else
            {
                var lTypArt = BcProjekttyp.Liefere(mDecorator.Kontext, lProjektTypId.Value);

                if (lTypArt == null)
                {
                    mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjektTyp.Name, string.Empty);
                }
                else
                {
                    mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjektTyp.Name, lTypArt.StrDesignation);
                }
            }

            var lProjektStatusFilter = mReport.Decorator.Filterkriterien.LiefereWert<string>(FilterkriteriumArt.ProjektStatusFilter, null);
            // A null, empty or whitespace status filter means all statuses; anything else is a
            // comma-separated list of status codes.
            if(string.IsNullOrWhiteSpace(lProjektStatusFilter))
            {
                mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjektStatus.Name, Strings.ComboBoxAlle);
            }
            else
            {
                mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjektStatus.Name, BildeProjektStatusListe(lProjektStatusFilter));
            }

            var lProjektleiterId = mReport.Decorator.Filterkriterien.LiefereWert<int?>(FilterkriteriumArt.ProjektLeiterFilter, null);
            if (!lProjektleiterId.HasValue)
            {
                mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjektleiter.Name, Strings.ComboBoxAlle);
            }
            else
            {
                // Shows the full name of the employee looked up by the filtered id.
                var lProjektLeiter = BcMitarbeiter.Liefere(mDecorator.Kontext, lProjektleiterId.Value);

                mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxProjektleiter.Name, lProjektLeiter.GanzerName);
            }
        }

        /// <summary>
        /// Turns codes such as "1,3" into the ProjektStatus.Konstanten names of 1 and 3 joined by
        /// ", ". A code with no named constant appears as its number, and a non-integer or empty
        /// entry makes int.Parse throw.
        /// </summary>
        private static string BildeProjektStatusListe(string pProjektStatusKommasepariert)
        {
            var lProjektStatusList = pProjektStatusKommasepariert.Split(',').Select(x => int.Parse(x)).ToArray();
            var lProjektStatusListe = "";
            foreach (var lProjektStatus in lProjektStatusList)
            {
                lProjektStatusListe += ((ProjektStatus.Konstanten)lProjektStatus).ToString() + ", ";
            }
            // Drops the trailing ", "; the caller passes only non-blank text, and every parsed
            // code adds a separator, so the length is at least 2.
            lProjektStatusListe = lProjektStatusListe.Substring(0, lProjektStatusListe.Length - 2);
            return lProjektStatusListe;
        }

        /// <summary>
        /// The format handlers with empty bodies add nothing to their sections.
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        public void BerichtEreignis_GruppenKopfDatum_Format()
        {
        }

        /// <summary>
        /// The detail's sub report lists the project's phase 6 activities.
        /// </summary>
        public void BerichtEreignis_DetailFormat()
        {
            // If no subreport is created, binding is skipped; if the current record is not
            // BerichtsDaten, the subreport gets a null data source.
            mDecorator.ErzeugeUnterbericht(mSubReportTätigkeiten)?.SetzeDatenquelle<ProjektauswertungDaten>((mDecorator.AktuellerDatensatz as BerichtsDaten)?.Phase6Tätigkeiten);
        }

        public void BerichtEreignis_GruppenFussDatum_Format()
        {
        }

        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // The end-of-data flag goes to the decorator, which does the fetching.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        public void BerichtEreignis_NoData()
        {
            // A report with no data is cancelled rather than printed empty.
            mDecorator.Report.Cancel();
        }

        protected override void Dispose(bool disposing)
        {
            // Adds nothing to the base class's disposal.
            base.Dispose(disposing);
        }
    }
}
