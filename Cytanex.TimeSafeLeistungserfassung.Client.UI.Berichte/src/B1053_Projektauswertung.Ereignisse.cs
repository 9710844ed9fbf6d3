/*
 * Event handlers for the project-evaluation section report, all working through the shared report
 * decorator `mDecorator`. ReportStart runs before any other report event and fills the report
 * header from the filter criteria: the run date, organisation, project status, period, base
 * currency and, when one project is selected, that project's details. It also uses the
 * employee-evaluation filter flag to decide two things: whether the customer, project and employee
 * group sections are shown, and whether the detail figures are printed regular or bold. FetchData
 * hands every data fetch to the decorator, and the remaining section handlers do nothing.
 */
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using System;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// <c>GrapeCity.ActiveReports.SectionReport</c>-Klasse für den Bericht Projektauswertung (B1053_Projektauswertung).
    /// </summary>
    /// <remarks>Der Name des Methoden ist gross/klein relevant.</remarks>
    public partial class B1053_Projektauswertung : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        #region Constructoren / Destructor

        /// <summary>
        /// Gibt die verwendeten Ressourcen frei.
        /// </summary>
        /// <param name="disposing">true, wenn verwaltete Ressourcen freigegeben werden sollen.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is released only when managed resources are being freed and the
            // designer actually created one.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base report is disposed in every case, whatever the value of disposing.
            base.Dispose(disposing);
        }

        #endregion

        #region Methoden

        #region BerichtEreignis_ReportStart
        /// <summary>
        /// Tritt bei jeder Verarbeitung auf, bevor irgendwelche anderen Ereignisse im Bericht ausgelöst werden.
        /// </summary>
        /// <param name="rpt">Der SectionReport.</param>
        public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
        {
            // Clears the current record, so a new run does not start with a record left over from
            // an earlier one.
            mDecorator.AktuellerDatensatz = null;

            // The header date is today's date, the day the report is produced, not a filter value.
            mDecorator.SetzeControlWert(BerichtKopf.Name, mTextBoxFilterDatum.Name, System.DateTime.Today);

            // Organisation
            if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.KundenKunde))
            {
                // The customer key can be present with a null value; that shows the "no customer"
                // text, while a missing key shows "all".
                var kunde = mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.KundenKunde, (Daten.Interfaces.IKunde) null);
                if (kunde == null)
                    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterOrganisation.Name, Strings.BerichtKeinKunde);
                else
                    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterOrganisation.Name, kunde.KundenName);
            }
            else
            {
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterOrganisation.Name, Strings.ComboBoxAlle);
            }
            
            // Joins the selected project statuses with ", " and falls back to the "all" text.
            var projektStatusAusgabe = mDecorator.BildeProjektStatusFilterAusgabe(", " , Strings.ComboBoxAlle);
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterProjektStatus.Name, projektStatusAusgabe);

            // Yields null when no single project is chosen, and that null decides every
            // project-specific step below.
            var projekt = mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.ProjekteProjekt, (Daten.TProject) null);
            bool projektSpezifisch = projekt != null;
            if (projektSpezifisch)
            {
                // With a specific project, the status box gets the project's designation instead
                // of the status list set just above.
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterProjektStatus.Name, projekt.StrDesignation);
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterProjektnummer.Name, projekt.StrProjectNo);
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterProjektbezeichnung.Name, projekt.StrDesignation);
                // The order date is nullable, so a missing date writes an empty string instead of
                // a date value.
                if (projekt.DtOrder != null)
                    mDecorator.SetzeControlWert(BerichtKopf.Name, mTextBoxFilterProjektbestellung.Name, projekt.DtOrder.Value);
                else
                    mDecorator.SetzeControlWert(BerichtKopf.Name, mTextBoxFilterProjektbestellung.Name, string.Empty);
                // A project without a contact shows the "no contact" text instead of an address.
                if (projekt.TContact == null)
                    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterKontakt.Name, Strings.ComboBoxKeinKontakt);
                else
                    mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterKontakt.Name, projekt.TContact.Adresse);
            }
            else
                mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterProjektbezeichnung.Name, Strings.ComboBoxAlle);

            // The project info labels and their boxes are visible only for a single project, so in
            // the "all" case the designation text set above stays hidden.
            mDecorator.SetzeControlSichtbar(BerichtKopf.Name, mLabelProjektinfo.Name, projektSpezifisch);
            mDecorator.SetzeControlSichtbar(BerichtKopf.Name, mLabelProjektnummer.Name, projektSpezifisch);
            mDecorator.SetzeControlSichtbar(BerichtKopf.Name, mTextBoxFilterProjektnummer.Name, projektSpezifisch);
            mDecorator.SetzeControlSichtbar(BerichtKopf.Name, mLabelBezeichnung.Name, projektSpezifisch);
            mDecorator.SetzeControlSichtbar(BerichtKopf.Name, mTextBoxFilterProjektbezeichnung.Name, projektSpezifisch);
            mDecorator.SetzeControlSichtbar(BerichtKopf.Name, mLabelBestellung.Name, projektSpezifisch);
            mDecorator.SetzeControlSichtbar(BerichtKopf.Name, mTextBoxFilterProjektbestellung.Name, projektSpezifisch);
            mDecorator.SetzeControlSichtbar(BerichtKopf.Name, mLabelKontakt.Name, projektSpezifisch);
            mDecorator.SetzeControlSichtbar(BerichtKopf.Name, mTextBoxFilterKontakt.Name, projektSpezifisch);

            // Zeitraum
            var zeitraumAusgabe = mReport.Decorator.Filterkriterien.BildeZeitraumText(" - ");
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxFilterZeitraum.Name, zeitraumAusgabe);

            // The currency label always shows the base currency from the system settings, not one
            // taken from the filter.
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxWährung.Name, mDecorator.Kontext.SystemEinstellungen.Stammwährung.StrCurrency);

            // Defaults to false when the employee-evaluation criterion is absent.
            bool geMitarbeiterAuswertung = mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.GeMitarbeiterAuswertung, false);
            // All six group header and footer sections follow the flag, so without employee
            // evaluation only detail rows are printed.
            mDecorator.SetzeSectionSichtbar(GruppenKopfKunde.Name, geMitarbeiterAuswertung);
            mDecorator.SetzeSectionSichtbar(GruppenFussKunde.Name, geMitarbeiterAuswertung);
            mDecorator.SetzeSectionSichtbar(GruppenKopfProjekt.Name, geMitarbeiterAuswertung);
            mDecorator.SetzeSectionSichtbar(GruppenFussProjekt.Name, geMitarbeiterAuswertung);
            mDecorator.SetzeSectionSichtbar(GruppenKopfMitarbeiter.Name, geMitarbeiterAuswertung);
            mDecorator.SetzeSectionSichtbar(GruppenFussMitarbeiter.Name, geMitarbeiterAuswertung);

            // Regular by default; only the non-grouped mode changes it to bold.
            var fontstyle = GrapeCity.ActiveReports.Document.Drawing.FontStyle.Regular;
            if (geMitarbeiterAuswertung)
            {
                // In grouped mode the organisation total box is cleared and unbound, and the
                // column headings get their texts.
                mTextBoxTotalOrganisationName.Text = string.Empty;
                mTextBoxTotalOrganisationName.DataField = string.Empty;
                mDecorator.SetzeControlText(GruppenKopfSpaltenüberschriften.Name, mLabelBeschriftungOrganisation.Name, "Organisation");
                mDecorator.SetzeControlText(GruppenKopfSpaltenüberschriften.Name, mLabelBeschriftungProjekt.Name, "Projekt");
                mDecorator.SetzeControlText(GruppenKopfSpaltenüberschriften.Name, mLabelBeschriftungMitarbeiter.Name, "Mitarbeiter");
            }
            else
            {
                // Without groups the total box is bound to the TotalOrganisationText field, and
                // the three column headings are left empty.
                mTextBoxTotalOrganisationName.DataField = "TotalOrganisationText";
                mDecorator.SetzeControlText(GruppenKopfSpaltenüberschriften.Name, mLabelBeschriftungOrganisation.Name, string.Empty);
                mDecorator.SetzeControlText(GruppenKopfSpaltenüberschriften.Name, mLabelBeschriftungProjekt.Name, string.Empty);
                mDecorator.SetzeControlText(GruppenKopfSpaltenüberschriften.Name, mLabelBeschriftungMitarbeiter.Name, string.Empty);
                fontstyle = GrapeCity.ActiveReports.Document.Drawing.FontStyle.Bold;
            }
            // Applies the chosen style to all twelve detail value boxes, covering time, billable
            // and non-billable time, revenue, cost, result and percentage figures.
            mDecorator.SetzeControlSchriftart(Detail.Name, mTextBoxZeitTotal.Name, fontstyle);
            mDecorator.SetzeControlSchriftart(Detail.Name, mTextBoxZeitVerrechenbar.Name, fontstyle);
            mDecorator.SetzeControlSchriftart(Detail.Name, mTextBoxZeitNichtVerrechenbar.Name, fontstyle);
            mDecorator.SetzeControlSchriftart(Detail.Name, mTextBoxErtragZeit.Name, fontstyle);
            mDecorator.SetzeControlSchriftart(Detail.Name, mTextBoxAufwandZeit.Name, fontstyle);
            mDecorator.SetzeControlSchriftart(Detail.Name, mTextBoxErfolgZeit.Name, fontstyle);
            mDecorator.SetzeControlSchriftart(Detail.Name, mTextBoxErfolgZeitProz.Name, fontstyle);
            mDecorator.SetzeControlSchriftart(Detail.Name, mTextBoxErtragSpesen.Name, fontstyle);
            mDecorator.SetzeControlSchriftart(Detail.Name, mTextBoxAufwandSpesen.Name, fontstyle);
            mDecorator.SetzeControlSchriftart(Detail.Name, mTextBoxErfolgSpesen.Name, fontstyle);
            mDecorator.SetzeControlSchriftart(Detail.Name, mTextBoxErfolgTotal.Name, fontstyle);
            mDecorator.SetzeControlSchriftart(Detail.Name, mTextBoxErfolgTotalProz.Name, fontstyle);

            // The page footer text is built from the decorator's context.
            mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));
        }
        #endregion

        /// <summary>
        /// The header, page, detail, group and footer format events need no per-section work in
        /// this report.
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        { }
        public void BerichtEreignis_SeitenKopf_Format()
        { }
        public void BerichtEreignis_DetailFormat()
        { }
        public void BerichtEreignis_GruppierungKopfProjektgruppe_Format()
        { }
        public void BerichtEreignis_GruppierungFussProjektgruppe_Format()
        { }
        public void BerichtEreignis_SeitenFuss_Format()
        { }
        public void BerichtEreignis_BerichtFuss_Format()
        { }
        public void BerichtEreignis_FetchData(bool pEOF)
        { 
            // The end-of-data flag is passed through unchanged; the decorator supplies the rows
            // and decides how the end of data is handled.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }
        /// <summary>
        /// An empty result needs no extra handling here.
        /// </summary>
        public void BerichtEreignis_NoData()
        { }
        #endregion //Methoden

    }
}
