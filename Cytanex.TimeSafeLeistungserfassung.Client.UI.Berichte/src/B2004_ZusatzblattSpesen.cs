/*
 * Builds a one-invoice supplementary expense sheet as an ActiveReports section report and leaves
 * context, criteria, currency and record handling to a BerichtDecorator. ErzeugeDecorator must run
 * first, then Initialisiere hands this report to the decorator. SetzeDatenquelle with a
 * RechnungViewModel then sets the currency and wraps the invoice as a Rechnungsdaten record. At
 * report start the first record becomes the decorator's current record and its invoice number is
 * put in front of the document name; FetchData events go on to the decorator. ZeigeAnMitFilter
 * stores the criteria, has a filter dialog load the data and prints into the preview window.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GrapeCity.ActiveReports;

using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Supplementary expense sheet for one invoice: header with customer, project and currency, and
    /// expenses in the detail sub-report.
    /// </summary>
    public class B2004_ZusatzblattSpesen : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        #region Attribute/Konstuktor

        /// <summary>
        /// Points to this instance itself.
        /// </summary>
        public B2004_ZusatzblattSpesen mReport;

        /// <summary>
        /// Null until ErzeugeDecorator runs. Apart from Initialisiere, the members that use it
        /// dereference it without a check.
        /// </summary>
        private BerichtDecorator mDecorator;

        /// <summary>
        /// These sections and controls are created and wired in InitializeComponent, and the order
        /// in which the sections are added there fixes their print order.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKunde;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKunde;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineBerichtKopf;
        /// <summary>
        /// Placed in Detail; after InitializeComponent its Report is null, and nothing in this
        /// class assigns one.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlSpesen;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelWährung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxWährung;

        #endregion

        public B2004_ZusatzblattSpesen()
        {
            this.InitializeComponent();

            // Set after InitializeComponent, so it refers to the fully built report.
            mReport = this;
        }

        #region IBericht Members

        public System.Drawing.Bitmap SymbolKlein
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16; }
        }

        public System.Drawing.Bitmap SymbolGross
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32; }
        }

        /// <summary>
        /// Excel export is switched off, and ExportiereInExcel throws if it is called anyway.
        /// </summary>
        public bool ExcelExportIstMöglich => false;

        public void ExportiereInExcel()
        {
            throw new NotSupportedException();
        }

        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        /// <summary>
        /// Replaces any earlier decorator, so criteria and currency set on the old one are lost.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// ErzeugeDecorator must have been called first; without it this throws instead of failing
        /// later with a null decorator.
        /// </summary>
        public void Initialisiere()
        {
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
            // The decorator receives this report instance, not a copy of its settings.
            mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// Assumes ErzeugeDecorator has already run; there is no null check here.
        /// </summary>
        public void ReInitialisiere()
        {
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Every filter combination is accepted.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// No permission check is made; every caller is allowed.
        /// </summary>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public IList DatenQuelle
        {
            // Yields null when DataSource is not an IList, which ReportStart treats the same as an
            // empty source.
            get { return this.DataSource as IList; }
            set { this.DataSource = value; }
        }

        /// <summary>
        /// Wraps one invoice in a single-element list, so the report always prints exactly one
        /// sheet per invoice. Any argument other than a RechnungViewModel throws before the
        /// decorator is touched.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            var lRechnungsView = pElement as RechnungViewModel;

            if (lRechnungsView == null)
            {
                throw new AllgemeineException(AllgemeineException.ExDetail.MODULDATA_DATA_NOT_LOADED, "Falscher Datentyp");
            }
            // The currency is put on the decorator before the data source is replaced, so it is
            // already set when the report runs.
            mDecorator.Währung = lRechnungsView.Rechnung.TMasterCurrency;

            var lRechnungsdaten = new List<Rechnungsdaten>();
            // The record is built with the decorator's context and culture adapter, so its
            // formatting follows the decorator that was current when this call ran.
            lRechnungsdaten.Add(new Rechnungsdaten(mDecorator.Kontext, lRechnungsView, mDecorator.KulturAdapter));

            // With T given as Rechnungsdaten, only the IList<T> overload fits a
            // List<Rechnungsdaten>, so this does not recurse into the single-element overload.
            this.SetzeDatenquelle<Rechnungsdaten>(lRechnungsdaten);
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            // Assigns the list as it is and does not touch the decorator, so callers of this
            // overload must set the currency themselves.
            this.DataSource = pElemente;
        }

        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // Only stores the criteria; no data is loaded and no dialog is shown.
            mDecorator.Filterkriterien = pFilterkriterien;
        }

        /// <summary>
        /// Offered only for Rechnungsdaten objects, which matches DatenquelleTyp.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Exact type comparison: a subclass of Rechnungsdaten gives false.
            return typeof(Rechnungsdaten).Equals(pObjektTyp);
        }

        public bool IstVorschauVerfügbar => false;

        public bool LayoutImportExportMöglich => true;

        public bool IstHauptbericht => true;

        public Type DatenquelleTyp => typeof(Rechnungsdaten);

        /// <summary>
        /// TInvoice is named as the base, while the records actually bound are the Rechnungsdaten
        /// wrappers that SetzeDatenquelle builds.
        /// </summary>
        public Type DatenquelleTypBasis => typeof(TInvoice);

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Starts from an empty set of filter criteria.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// The criteria must be on the decorator before FilterControlsStandardLogik is built,
        /// because the logic is constructed from mDecorator.Filterkriterien.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            mDecorator.Filterkriterien = pFilterkriterien;

            using (var lFilterfenster = new FilterDialogBasis())
            {
                // The report and preview window are handed to the dialog before the filter logic
                // is created and data is loaded.
                lFilterfenster.Bericht = this;
                lFilterfenster.Vorschaufenster = pVorschaufenster;

                // Uses the criteria object just stored on the decorator, the same one that is then
                // passed to FügeVersteckteFilterkriterienHinzu.
                IFilterControlsLogik lFilterControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lFilterfenster.FilterControls, mDecorator.Filterkriterien);
                lFilterfenster.FilterControlsLogik = lFilterControlsLogik;

                // Hidden criteria are added before LadeDaten, so the loaded data already reflects
                // them.
                lFilterControlsLogik.FügeVersteckteFilterkriterienHinzu(mDecorator.Filterkriterien);

                lFilterfenster.LadeDaten();

                // Drucke runs inside the using block, so the dialog is disposed only after the
                // preview output has been produced.
                lFilterfenster.Drucke(FilterDialogBasis.Ausgaben.VorschauFenster);
            }
        }

        public bool IstFürProgammVarianteVerfügbar => true;

        public bool HatBenutzerGenügendRechte => true;

        /// <summary>
        /// A new BerichtTyp is created on every read.
        /// </summary>
        public BerichtTyp Typ => new BerichtTyp(BerichtTyp.Konstanten.Waehrungszusatzblatt);

        public bool IstIndividuell => false;
        #endregion

        #region IBerichtEreignisse

        public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
        {
            // A null or empty data source clears the current record and leaves the document name
            // untouched, so the header fields have no record to bind to.
            if (this.DatenQuelle == null || this.DatenQuelle.Count <= 0)
            {
                // Clearing the record here keeps a record left over from an earlier run from
                // binding to this one.
                mDecorator.AktuellerDatensatz = null;
                return;
            }

            // Only index 0 is read. With the single-element list from SetzeDatenquelle<T>(T), that
            // is the one invoice, and the whole report stays on it.
            mDecorator.AktuellerDatensatz = this.DatenQuelle[0];

            // Only the first record names the document, and the cast throws unless the data source
            // holds Rechnungsdaten, the type SetzeDatenquelle<T>(T) builds.
            this.Document.Name = ((Rechnungsdaten)mDecorator.AktuellerDatensatz).RechnungsNummer + " " + this.Document.Name;
        }

        /// <summary>
        /// The format handlers from here to NoData are empty; this layout needs no per-section
        /// code.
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

        public void BerichtEreignis_DetailFormat()
        {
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

        /// <summary>
        /// Record fetching is handed entirely to the decorator.
        /// </summary>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // pEOF is passed on unchanged, and the decorator decides how records are fetched.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        public void BerichtEreignis_NoData()
        { 
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Only the base report is disposed; the decorator is left untouched.
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Units are inches: A4 is 8.267716 × 11.69291, with a print width of 6.698622. Control
        /// positions come from the resources through ApplyResources, and the report script comes
        /// from the "$this.Script" resource. The page footer prints, for example, "Seite 2 von 3",
        /// and the hidden report footer and page header have height 0.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B2004_ZusatzblattSpesen));
            this.mSubReportControlSpesen = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelWährung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mSubReportControlSpesen
            // 
            this.mSubReportControlSpesen.CloseBorder = false;
            resources.ApplyResources(this.mSubReportControlSpesen, "mSubReportControlSpesen");
            this.mSubReportControlSpesen.Name = "mSubReportControlSpesen";
            this.mSubReportControlSpesen.Report = null;
            // 
            // mLabelReportTitel
            // 
            resources.ApplyResources(this.mLabelReportTitel, "mLabelReportTitel");
            this.mLabelReportTitel.Name = "mLabelReportTitel";
            // 
            // mLabelKunde
            // 
            resources.ApplyResources(this.mLabelKunde, "mLabelKunde");
            this.mLabelKunde.DataField = "LabelKunde";
            this.mLabelKunde.Name = "mLabelKunde";
            // 
            // mLabelProjekt
            // 
            resources.ApplyResources(this.mLabelProjekt, "mLabelProjekt");
            this.mLabelProjekt.DataField = "ProjektLabel";
            this.mLabelProjekt.Name = "mLabelProjekt";
            // 
            // mTextBoxProjekt
            // 
            resources.ApplyResources(this.mTextBoxProjekt, "mTextBoxProjekt");
            this.mTextBoxProjekt.DataField = "Projekt";
            this.mTextBoxProjekt.Name = "mTextBoxProjekt";
            // 
            // mTextBoxKunde
            // 
            resources.ApplyResources(this.mTextBoxKunde, "mTextBoxKunde");
            this.mTextBoxKunde.DataField = "Kunde";
            this.mTextBoxKunde.Name = "mTextBoxKunde";
            // 
            // mLineBerichtKopf
            // 
            resources.ApplyResources(this.mLineBerichtKopf, "mLineBerichtKopf");
            this.mLineBerichtKopf.LineWeight = 1F;
            this.mLineBerichtKopf.Name = "mLineBerichtKopf";
            this.mLineBerichtKopf.X1 = 0F;
            this.mLineBerichtKopf.X2 = 6.596851F;
            this.mLineBerichtKopf.Y1 = 1.016535F;
            this.mLineBerichtKopf.Y2 = 1.016535F;
            // 
            // mLabelWährung
            // 
            resources.ApplyResources(this.mLabelWährung, "mLabelWährung");
            this.mLabelWährung.DataField = "LabelWährung";
            this.mLabelWährung.Name = "mLabelWährung";
            // 
            // mTextBoxWährung
            // 
            resources.ApplyResources(this.mTextBoxWährung, "mTextBoxWährung");
            this.mTextBoxWährung.Name = "mTextBoxWährung";
            // 
            // mLabelFuss
            // 
            resources.ApplyResources(this.mLabelFuss, "mLabelFuss");
            this.mLabelFuss.Name = "mLabelFuss";
            this.mLabelFuss.Visible = false;
            // 
            // mReportInfoFuss
            // 
            this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
            resources.ApplyResources(this.mReportInfoFuss, "mReportInfoFuss");
            this.mReportInfoFuss.Name = "mReportInfoFuss";
            // 
            // mLineSeitenFuss
            // 
            resources.ApplyResources(this.mLineSeitenFuss, "mLineSeitenFuss");
            this.mLineSeitenFuss.LineWeight = 1F;
            this.mLineSeitenFuss.Name = "mLineSeitenFuss";
            this.mLineSeitenFuss.X1 = 0F;
            this.mLineSeitenFuss.X2 = 6.59685F;
            this.mLineSeitenFuss.Y1 = 0.06259843F;
            this.mLineSeitenFuss.Y2 = 0.06259842F;
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportControlSpesen});
            this.Detail.Height = 0.3937008F;
            this.Detail.Name = "Detail";
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelReportTitel,
            this.mLabelKunde,
            this.mLabelProjekt,
            this.mTextBoxProjekt,
            this.mTextBoxKunde,
            this.mLineBerichtKopf,
            this.mLabelWährung,
            this.mTextBoxWährung});
            this.BerichtKopf.Height = 1.181102F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // BerichtFuss
            // 
            this.BerichtFuss.CanShrink = true;
            this.BerichtFuss.Height = 0F;
            this.BerichtFuss.Name = "BerichtFuss";
            this.BerichtFuss.Visible = false;
            // 
            // SeitenKopf
            // 
            this.SeitenKopf.CanShrink = true;
            this.SeitenKopf.Height = 0F;
            this.SeitenKopf.Name = "SeitenKopf";
            this.SeitenKopf.Visible = false;
            // 
            // SeitenFuss
            // 
            this.SeitenFuss.CanShrink = true;
            this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelFuss,
            this.mReportInfoFuss,
            this.mLineSeitenFuss});
            this.SeitenFuss.Height = 0.3893701F;
            this.SeitenFuss.Name = "SeitenFuss";
            // 
            // B2004_ZusatzblattSpesen
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 6.698622F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
