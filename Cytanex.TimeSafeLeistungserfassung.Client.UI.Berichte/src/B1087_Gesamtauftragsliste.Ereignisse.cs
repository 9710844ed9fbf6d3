/*
 * Fills this report's header and footer controls and handles its data events. At report start,
 * mDecorator writes the client setting name, the material type, the currency and two as-of dates
 * into the header, and the material type into the footer legend. Record fetching is handed to the
 * decorator, and an empty data source cancels the report. PrüfeKonfiguration looks up the
 * configured material type and stores its designation, which ReportStart later writes into the
 * header and legend.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte {
    /// <summary>
    /// Summary description for B1087_Gesamtauftragsliste.
    /// </summary>
    public partial class B1087_Gesamtauftragsliste : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse {
        #region Berichtseigenschaften IBerichtEreignisse

        public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt) {
            mDecorator.AktuellerDatensatz = null;
            mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;
            mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));

            var mandantEinstellung = TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.BcMandanteinstellung.Liefere(mDecorator.Kontext, mMandantEinstellungID);
            // When no client setting is found for mMandantEinstellungID, the header shows the
            // "all" label instead of a name.
            var strMandant = mandantEinstellung == null ? Strings.ComboBoxAlle : mandantEinstellung.Bezeichnung;

            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxMandant.Name, strMandant);
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxMaterialart.Name, mMaterialartBezeichnung);
            // The legend's design-time text serves as the format string, so any {0} in it receives
            // the material designation.
            mDecorator.SetzeControlText(BerichtFuss.Name, mLabelLegendeGuplusAufwand.Name, string.Format(mLabelLegendeGuplusAufwand.Text, mMaterialartBezeichnung)); 
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxWährung.Name, mWährung.StrCurrency);
            // Both dates use dd.MM.yyyy, so day and month are zero-padded to two digits and the
            // year has four.
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxLeistungsPerDatum.Name, mLeistungsPerDatum.ToString("dd.MM.yyyy"));
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxRechnungsPerDatum.Name, mRechnungsPerDatum.ToString("dd.MM.yyyy"));
        }

        public void BerichtEreignis_BerichtKopf_Format() {
        }

        public void BerichtEreignis_DetailFormat() {
        }

        public void BerichtEreignis_BerichtFuss_Format() {
        }

        public void BerichtEreignis_SeitenKopf_Format() {
        }

        public void BerichtEreignis_SeitenFuss_Format() {
        }

        public void BerichtEreignis_FetchData(bool pEOF) {
            // The end-of-data flag is passed on unchanged, and the decorator decides how records
            // reach the report.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        public void BerichtEreignis_NoData() {
            // Cancelling here stops an empty report from being rendered.
            mDecorator.Report.Cancel();
        }

        #endregion
                           
        private bool  PrüfeKonfiguration () {
            var ma = TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.BcMaterialart.Liefere(mDecorator.Kontext, mKonfiguration.MaterialartID);
            // For an unknown ID the user gets an info message and false is returned, while
            // mMaterialartBezeichnung keeps whatever value it had before.
            if (ma == null) {
                Client.UI.UserControls.Meldungen.ZeigeInfoMeldung(string.Format("Es existiert keine Materialart mit der ID '{0}'. Bitte überprüfen Sie die Konfiguration.", mKonfiguration.MaterialartID));
                return false;
            }
            
            mMaterialartBezeichnung = ma.StrDesignation;
            return true;
        }

        protected override void Dispose(bool disposing) {
            base.Dispose(disposing);
        }
    }
}
