/*
 * Defines an A4 portrait section report that prints an extra sheet of time entries for one
 * invoice. ErzeugeDecorator must run before Initialisiere and the data and filter methods, because
 * they all use the decorator it stores. SetzeDatenquelle turns one invoice view model into a
 * one-element list of Rechnungsdaten and binds it as DataSource. At report start, the first record
 * becomes the decorator's current record, and each FetchData event goes to the decorator.
 * ZeigeAnMitFilter sends output through a filter dialog to a preview window.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    using Cytanex.TimeSafeLeistungserfassung.Common;
    using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
    using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Daten;
    using Cytanex.TimeSafeLeistungserfassung.Properties;

    using DDCssLib;

    using GrapeCity.ActiveReports.Document.Section;
    
    public class B2016_ZusatzblattZeitleistungen : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse {
        /// <summary>
        /// Initializes a new instance of the <see cref="B2016_ZusatzblattZeitleistungen"/> class.
        ///   `ein Konstruktor für ServiceReport muss ohne Parameter da sein, damit das Setup funktioniert
        /// </summary>
        public B2016_ZusatzblattZeitleistungen() {
            // wird für den Designer benötigt
            this.InitializeComponent();
            this.mReport = this;
        }

        /// <summary>
        /// Set to this instance by the constructor and not changed anywhere else in the class.
        /// </summary>
        public B2016_ZusatzblattZeitleistungen mReport;

        #region IBericht Member

        public System.Drawing.Bitmap SymbolKlein { get { return Resources.bericht_16; } }
        public System.Drawing.Bitmap SymbolGross { get { return Resources.bericht_32; } }
        /// <summary>
        /// Excel export is switched off, and ExportiereInExcel throws NotSupportedException, so
        /// callers should check this flag first.
        /// </summary>
        public bool ExcelExportIstMöglich { get { return false; } }
        public void ExportiereInExcel() { throw new NotSupportedException(); }
        /// <summary>
        /// mDecorator stays null until ErzeugeDecorator runs.
        /// </summary>
        public IBerichtDecorator Decorator { get { return mDecorator; } } BerichtDecorator mDecorator;
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition) {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// Throws if ErzeugeDecorator has not run yet. Otherwise it passes this report to the
        /// decorator for setup.
        /// </summary>
        public void Initialisiere() {
            if (mDecorator == null) {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            } else {
                mDecorator.Initialisiere(this);
            }
        }

        /// <summary>
        /// Relies on the decorator created by ErzeugeDecorator.
        /// </summary>
        public void ReInitialisiere() {
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Accepts every filter set, and the next method accepts every user, without any checks.
        /// </summary>
        public bool PrüfeFilterkriterien(Common.Filterkriterien pFilterkriterien) {
            return true;
        }

        public bool PrüfeBerechtigung(Common.Filterkriterien pFilterkriterien) {
            return true;
        }


        public IList DatenQuelle
        {
            // Returns null when DataSource is not an IList.
            get { return this.DataSource as IList; }
            set { this.DataSource = value; }
        }
        public void SetzeDatenquelle<T>(T pElement) {
            // Any element that is not a RechnungViewModel, including null, throws
            // AllgemeineException with FalscherDatentyp.
            RechnungViewModel vm = pElement as RechnungViewModel;
            if (vm == null) {
                throw new AllgemeineException(AllgemeineException.ExDetail.FalscherDatentyp, "Falscher Datentyp");
            }
            // Stores the invoice's currency on the decorator before the report data is built.
            mDecorator.Währung = vm.Rechnung.TMasterCurrency;

            List<Rechnungsdaten> lRechnungDaten = new List<Rechnungsdaten>();
            lRechnungDaten.Add(new Rechnungsdaten(mDecorator.Kontext, vm, mDecorator.KulturAdapter));

            // A List<Rechnungsdaten> is not a Rechnungsdaten, so this call selects the IList<T>
            // overload and the report gets a one-element data source.
            SetzeDatenquelle<Rechnungsdaten>(lRechnungDaten);
        }
        public void SetzeDatenquelle<T>(IList<T> pElemente) {
            this.DataSource = pElemente;
        }

        /// <summary>
        /// Only stores the criteria on the decorator. DataSource stays unchanged.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien) {
            mDecorator.Filterkriterien = pFilterkriterien;
        }

        public bool IstAufrufbarFürObjekt(Type pObjektTyp) {
            // Uses an exact type match, so a type derived from Rechnungsdaten returns false.
            return typeof(Rechnungsdaten).Equals(pObjektTyp);
        }

        public bool IstVorschauVerfügbar { get { return false; } }
        public bool LayoutImportExportMöglich { get { return true; } }
        public bool IstHauptbericht { get { return true; } }

        public Type DatenquelleTyp { get { return typeof(Rechnungsdaten); } }
        public Type DatenquelleTypBasis { get { return typeof(TInvoice); } }

        public void ZeigeAnMitFilter(Common.Interfaces.IBerichtVorschau pVorschaufenster) {
            // Starts the dialog with a new, empty set of filter criteria.
            this.ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        public void ZeigeAnMitFilter(Common.Interfaces.IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien) {
            mDecorator.Filterkriterien = pFilterkriterien;
            using (FilterDialogBasis lDialog = new FilterDialogBasis()) {
                // Der zu verwendende Bericht muss vor den Filtercontrols beginnen, sonst definieren weitere Berichte
                // im Dialog den Anzuzeigen den return-Wert von IBericht.AnzuzeigenderBericht
                lDialog.Bericht = this;
                lDialog.Vorschaufenster = pVorschaufenster;
                // The filter logic receives the same criteria object that was just assigned to the
                // decorator.
                IFilterControlsLogik lFilterControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lDialog.FilterControls, mDecorator.Filterkriterien);
                lDialog.FilterControlsLogik = lFilterControlsLogik;
                
                // Hidden criteria are added to that shared object before LadeDaten runs, so the
                // loaded data respects them.
                lFilterControlsLogik.FügeVersteckteFilterkriterienHinzu(mDecorator.Filterkriterien);
                
                lDialog.LadeDaten();
                // Prints into the preview window while the dialog is still alive. The using block
                // disposes the dialog once Drucke returns.
                lDialog.Drucke(FilterDialogBasis.Ausgaben.VorschauFenster);
            }
        }

        public bool IstFürProgammVarianteVerfügbar { get { return true; } }

        public bool HatBenutzerGenügendRechte { get { 
            return true; } }

        /// <summary>
        /// Returns a new interactive report type on every access.
        /// </summary>
        public BerichtTyp Typ { get { return new BerichtTyp(BerichtTyp.Konstanten.Interaktiv); } }

        public bool IstIndividuell { get { return false; } }

        #endregion

        #region IBerichtEreignisse Member

        public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt) {
            // Only the first record is used. For example, if the invoice number is "R-100" and the
            // document name is "Blatt", the name becomes "R-100 Blatt". A null or empty list
            // leaves the name unchanged and clears the current record. If the first element is not
            // a Rechnungsdaten, the cast throws InvalidCastException.
            if (this.DatenQuelle != null && this.DatenQuelle.Count > 0) {
                mDecorator.AktuellerDatensatz = this.DatenQuelle[0];
                this.Document.Name = ((Rechnungsdaten)mDecorator.AktuellerDatensatz).RechnungsNummer + " " + this.Document.Name;
            } else {
                mDecorator.AktuellerDatensatz = null;
            }
        }

        public void BerichtEreignis_BerichtKopf_Format() {
        }

        public void BerichtEreignis_SeitenKopf_Format() {
        }

        public void BerichtEreignis_GruppenKopfDatum_Format() {
        }

        public void BerichtEreignis_DetailFormat() {
        }

        public void BerichtEreignis_GruppenFussDatum_Format() {
        }

        public void BerichtEreignis_SeitenFuss_Format() {
        }
        
        public void BerichtEreignis_BerichtFuss_Format() {
        }
        
        
        /// <summary>
        /// Forwards the end-of-data flag unchanged, so the decorator controls how records are
        /// fetched.
        /// </summary>
        public void BerichtEreignis_FetchData(bool pEOF) {
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        public void BerichtEreignis_NoData() {
        }
        #endregion


        /// <summary>
        /// Adds nothing to the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing) {
            base.Dispose(disposing);
        }

        #region ActiveReports Designer generated code
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
		private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSeitenFuss;

        /// <summary>
        /// The header labels and text boxes bind through DataField names such as LabelKunde, Kunde,
        /// ProjektLabel, Projekt and LabelWährung, so renaming those members of the bound record
        /// breaks the header.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKunde;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKunde;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineBerichtKopf;
        /// <summary>
        /// Lives in the Detail section, and its Report is set to null during initialization.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlZeitleistungen;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelWährung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxWährung;
        
		// NOTE: The following procedure is required by the ActiveReports Designer
		// It can be modified using the ActiveReports Designer.
		// Do not modify it using the code editor.
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B2016_ZusatzblattZeitleistungen));
            this.mSubReportControlZeitleistungen = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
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
            // mSubReportControlZeitleistungen
            // 
            this.mSubReportControlZeitleistungen.CloseBorder = false;
            resources.ApplyResources(this.mSubReportControlZeitleistungen, "mSubReportControlZeitleistungen");
            this.mSubReportControlZeitleistungen.Name = "mSubReportControlZeitleistungen";
            this.mSubReportControlZeitleistungen.Report = null;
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
            this.mSubReportControlZeitleistungen});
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
            // B2016_ZusatzblattZeitleistungen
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"" +
                        "; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"" +
                        "; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"" +
                        "; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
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




        #region IBericht Member

        /// <summary>
        /// Explicit interface methods are not reachable through this, so these calls bind to
        /// SectionReport.Run and do not recurse.
        /// </summary>
        void IBericht.Run()
        {
            this.Run();
        }

        /// <summary>
        /// Passes the synchronous-document flag straight to SectionReport.Run.
        /// </summary>
        void IBericht.Run(bool syncDocument)
        {
            this.Run(syncDocument);
        }
        #endregion
    }
}
