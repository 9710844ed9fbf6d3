using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;


namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class B1107_Mandatsauswertung : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        /// <summary>
        /// Zeigt den Bericht in der Vorschau an
        /// </summary>
        /// <param name="pVorschaufenster">Vorschaufenster</param>
        /// <param name="pFilterkriterien">Filterkriterien</param>
        public void ZeigeAnMitFilter(
            IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // The criteria are stored on the decorator before the filter logic is built, because
            // FilterControlsStandardLogik reads them from mDecorator.Filterkriterien rather than
            // from the parameter.
            mDecorator.Filterkriterien = pFilterkriterien;

            // The using block disposes the dialog once ShowDialog returns, so the report and
            // preview window it holds must not be used through it afterwards.
            using (FilterDialogBasis vFilterdialog = new FilterDialogB1107())
            {
                vFilterdialog.Bericht = this;
                vFilterdialog.Vorschaufenster = pVorschaufenster;

                // The logic joins the dialog's controls with the shared context and the current
                // criteria; it needs FilterControls to exist, so the dialog is created first.
                IFilterControlsLogik vFilterLogik =
                    new FilterControlsStandardLogik(mDecorator.Kontext, 
                    vFilterdialog.FilterControls, mDecorator.Filterkriterien);

                vFilterdialog.FilterControlsLogik = vFilterLogik;

                // Data is loaded before the dialog is shown modally, so the controls are filled
                // when the user first sees them.
                vFilterdialog.LadeDaten();
                vFilterdialog.ShowDialog();
            }
        }

        /// <summary>
        /// ReportStart-Ereignis
        /// </summary>
        public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
        {
            // Neue Aufbereitung starten
            mDecorator.AktuellerDatensatz = null;

            // Setze Control_Texte für Berichtskopf
            mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxWährung.Name,
                mDecorator.Kontext.SystemEinstellungen.Stammwährung.StrCurrency);

            // Setze Control-Text für Seitenfuss
            mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name,
                BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));
        }

        /// <summary>
        /// BerichtKopf-Format-Ereignis
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
            // do nothing
        }

        /// <summary>
        /// SeitenKopf-Format-Ereignis
        /// </summary>
        public void BerichtEreignis_SeitenKopf_Format()
        {
            // do nothing
        }

        /// <summary>
        /// Detail-Format-Ereignis
        /// </summary>
        public void BerichtEreignis_DetailFormat()
        {
            // do nothing
        }

        /// <summary>
        /// SeitenFuss-Format-Ereignis
        /// </summary>
        public void BerichtEreignis_SeitenFuss_Format()
        {
            // do nothing
        }

        /// <summary>
        /// BerichtFuss-Format-Ereignis
        /// </summary>
        public void BerichtEreignis_BerichtFuss_Format()
        {
            // do nothing
        }

        /// <summary>
        /// FetchData-Ereignis
        /// </summary>
        /// <param name="pEOF">Ende der Daten erreicht?</param>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // All record handling is passed to the decorator; pEOF is forwarded unchanged so it
            // can tell when the data source is exhausted.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// Keine Daten verfügbar
        /// </summary>
        public void BerichtEreignis_NoData()
        {
            // do nothing
        }

        /// <summary>
        /// Gibt die verwendeten Ressourcen frei
        /// </summary>
        /// <param name="disposing">verwaltete Ressourcen freigeben?</param>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released, and only when called from Dispose rather than
            // a finalizer; the base call always runs so the report's own resources are freed.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
