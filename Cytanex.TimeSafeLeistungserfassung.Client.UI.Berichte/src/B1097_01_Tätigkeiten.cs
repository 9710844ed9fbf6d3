/*
 * Defines a subreport that lays out one detail row per record and hands its runtime work to a
 * BerichtDecorator. The caller creates the decorator with ErzeugeDecorator, then calls
 * Initialisiere, sets the records through DatenQuelle or SetzeDatenquelle and runs the report.
 * From then on the report events reach the decorator: ReportStart gives it the report and the
 * first record, FetchData passes on record fetching, and NoData cancels the run. The text boxes
 * get their values from the DataField bindings set in InitializeComponent, and the C# format
 * handlers are all empty.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Text;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.PageReportModel;
using System.ComponentModel;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using GrapeCity.ActiveReports.SectionReportModel;
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// This is a subreport of the project evaluation. It prints one italic detail row per activity,
    /// with budget, effort, effort difference, hours and average hourly rates.
    /// </summary>
    public class B1097_01_Tätigkeiten : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse{
		public B1097_01_Tätigkeiten mReport;
        /// <summary>
        /// Stays null until ErzeugeDecorator runs, and nearly every lifecycle member dereferences
        /// it without a check.
        /// </summary>
        private BerichtDecorator mDecorator;
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        /// <summary>
        /// Each text box is bound in InitializeComponent to one record property: Bezeichnung,
        /// Stunden, Aufwand, StundensatzDurch, StundensatzDurchEffektiv, Budget and
        /// DifferenzAufwand.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTätigkeit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox96;
		/// <summary>
		/// Only the layout is built here; the decorator and data source still have to be supplied
		/// before the report can run.
		/// </summary>
		public B1097_01_Tätigkeiten()
		{
			//
			// Required for ActiveReports Designer support
			//
			InitializeComponent();
            // mReport is this same instance.
            mReport = this;
		}
        public Bitmap SymbolKlein
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16; }
        }

        public Bitmap SymbolGross
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32; }
        }

        /// <summary>
        /// Callers that check this flag never reach ExportiereInExcel, which throws
        /// NotImplementedException.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        public void ExportiereInExcel()
        {
            throw new NotImplementedException();
        }

        public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
        {
            // The report passed in by the event is used rather than this instance, so the
            // decorator works on whatever report raised the event.
            mDecorator.Report = rpt;
            // The flag is set on every report start, so a value from an earlier run never carries
            // over.
            mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;
            // The decorator gets the first record as its current one, or null when the list is
            // empty or the data source is not an IList, so no stale record stays from an earlier
            // run.
            if (DatenQuelle != null && DatenQuelle.Count > 0)
            {
                mDecorator.AktuellerDatensatz = DatenQuelle[0];
            }
            else
            {
                mDecorator.AktuellerDatensatz = null;
            }
        }

        /// <summary>
        /// These format handlers do nothing, so a row shows only the bound fields with their
        /// OutputFormat.
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        public void BerichtEreignis_DetailFormat()
        {
        }
        
        public void BerichtEreignis_GruppenFussSpaltenüberschriften_Format()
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
            // Record fetching is left entirely to the decorator, which also gets the end-of-data
            // flag.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        public void BerichtEreignis_NoData()
        {
            // With no data the run is cancelled through the decorator's report, so an empty
            // activity list prints nothing instead of an empty detail band.
            mDecorator.Report.Cancel();
        }

        /// <summary>
        /// Returns null until ErzeugeDecorator has been called.
        /// </summary>
        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Each call replaces any earlier decorator, so Initialisiere has to run again
            // afterwards.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// ErzeugeDecorator must run first. Without it this throws, and ReportStart, FetchData and
        /// ReInitialisiere would fail on a null decorator.
        /// </summary>
        public void Initialisiere()
        {
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
            mDecorator.Initialisiere(this);
        }

        public void ReInitialisiere()
        { 
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Every filter is accepted, and no right is checked in PrüfeBerechtigung either.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public System.Collections.IList DatenQuelle
		{
			// A data source that is not an IList reads as null here, and ReportStart then treats
			// the report as having no current record.
			get { return this.DataSource as System.Collections.IList; }
			// Any object can be assigned, but only an IList reads back through the getter.
			set { this.DataSource = value; }
        }

		/// <summary>
		/// A single element is wrapped in a one-item list so that DatenQuelle still sees an IList
		/// and ReportStart can take item 0.
		/// </summary>
		public void SetzeDatenquelle<T>(T pElement)
		{
			var lListe = new List<T>();
			lListe.Add(pElement);
			SetzeDatenquelle<T>(lListe);
		}

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
			// A List<T> also implements the non-generic IList, so DatenQuelle sees it. An IList<T>
			// that does not implement IList reads back as null.
			DataSource = pElemente;
		}

        /// <summary>
        /// Loading by filter criteria is not supported, and this overload always throws.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
			throw new NotImplementedException();
        }
        
        /// <summary>
        /// Returning false keeps this report out of the choice of reports for any object type.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        { 
            return false;
        }
        /// <summary>
        /// No preview is offered, which matches ZeigeAnMitFilter only showing a notice.
        /// </summary>
        public bool IstVorschauVerfügbar
        {
          get { return false; }
        }

        public bool LayoutImportExportMöglich
        {
            get { return true; }
        }

		/// <summary>
		/// False marks this as a subreport and not a main report.
		/// </summary>
		public bool IstHauptbericht
        {
          get { return false; }
        }
        
		public Type DatenquelleTyp
		{
			// The data type is the evaluation data class of the parent report, so both reports
			// share one record type.
			get { return typeof(B1097_Projektauswertung_RALRAREX_Architekten.ProjektauswertungDaten); }
		}

		/// <summary>
		/// The base type is the same type as DatenquelleTyp.
		/// </summary>
		public Type DatenquelleTypBasis
		{
			get { return DatenquelleTyp; }
		}

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        { 
            // The overload without a filter passes an empty filter and shows the same notice.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Opening this report directly only shows a notice, whatever filter is passed, because it
        /// is never shown on its own.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        { 
            Meldungen.ZeigeInfoMeldung(Strings.UnterberichtNichtAutonomAnzeigbar);
        }
        
        public bool IstFürProgammVarianteVerfügbar
        { 
            get { return true; }
        }
        
        public bool HatBenutzerGenügendRechte
        { 
            get { return true; }
        }
        
        /// <summary>
        /// A new BerichtTyp is created on every access.
        /// </summary>
        public BerichtTyp Typ
        { 
            get { return new BerichtTyp(BerichtTyp.Konstanten.Auswertung); }
        }
        
        public bool IstIndividuell
        { 
            get { return true; }
        }

        #region ActiveReports Designer generated code

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// The columns run left to right in inches: Bezeichnung 0–2.555, Budget 2.555–3.417,
        /// Aufwand 4.191–4.993, DifferenzAufwand 4.993–5.856, Stunden 5.858–6.558 and the two rates
        /// 6.558–7.111 and 7.111–7.652. Because the boxes adjoin, widening one means moving the
        /// next. The "#,##0.00" format prints 1234.5 as 1,234.50, while Stunden has no format. In
        /// landscape A4, 11.69 minus two margins of 0.7875 leaves 10.118, which is room for the
        /// 10.108 print width.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1097_01_Tätigkeiten));
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.mTextBoxTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox96 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox96)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxTätigkeit,
            this.textBox4,
            this.textBox6,
            this.textBox8,
            this.textBox1,
            this.textBox2,
            this.textBox96});
            this.Detail.Height = 0.2729167F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // mTextBoxTätigkeit
            // 
            this.mTextBoxTätigkeit.DataField = "Bezeichnung";
            this.mTextBoxTätigkeit.Height = 0.15F;
            this.mTextBoxTätigkeit.Left = 0F;
            this.mTextBoxTätigkeit.Name = "mTextBoxTätigkeit";
            this.mTextBoxTätigkeit.Style = "font-style: italic";
            this.mTextBoxTätigkeit.Text = "Tätigkeit XY";
            this.mTextBoxTätigkeit.Top = 0F;
            this.mTextBoxTätigkeit.Width = 2.555F;
            // 
            // textBox4
            // 
            this.textBox4.DataField = "Stunden";
            this.textBox4.Height = 0.15F;
            this.textBox4.Left = 5.858268F;
            this.textBox4.Name = "textBox4";
            this.textBox4.Style = "font-style: italic; text-align: right";
            this.textBox4.Text = "9999:99";
            this.textBox4.Top = 0F;
            this.textBox4.Width = 0.6996062F;
            // 
            // textBox6
            // 
            this.textBox6.DataField = "Aufwand";
            this.textBox6.Height = 0.15F;
            this.textBox6.Left = 4.191F;
            this.textBox6.Name = "textBox6";
            this.textBox6.OutputFormat = "#,##0.00";
            this.textBox6.Style = "font-style: italic; text-align: right";
            this.textBox6.Text = "999\'999.99";
            this.textBox6.Top = 0F;
            this.textBox6.Width = 0.802F;
            // 
            // textBox8
            // 
            this.textBox8.DataField = "StundensatzDurch";
            this.textBox8.Height = 0.15F;
            this.textBox8.Left = 6.557875F;
            this.textBox8.Name = "textBox8";
            this.textBox8.OutputFormat = "#,##0.00";
            this.textBox8.Style = "font-style: italic; text-align: right";
            this.textBox8.Text = "9999.99";
            this.textBox8.Top = 0F;
            this.textBox8.Width = 0.5535433F;
            // 
            // textBox1
            // 
            this.textBox1.DataField = "StundensatzDurchEffektiv";
            this.textBox1.Height = 0.15F;
            this.textBox1.Left = 7.111417F;
            this.textBox1.Name = "textBox1";
            this.textBox1.OutputFormat = "#,##0.00";
            this.textBox1.Style = "font-style: italic; text-align: right";
            this.textBox1.Text = "9999.99";
            this.textBox1.Top = 0F;
            this.textBox1.Width = 0.5401575F;
            // 
            // textBox2
            // 
            this.textBox2.DataField = "Budget";
            this.textBox2.Height = 0.15F;
            this.textBox2.Left = 2.555118F;
            this.textBox2.Name = "textBox2";
            this.textBox2.OutputFormat = "#,##0.00";
            this.textBox2.Style = "font-style: italic; text-align: right";
            this.textBox2.Text = "999\'999.99";
            this.textBox2.Top = 0F;
            this.textBox2.Width = 0.8622047F;
            // 
            // textBox96
            // 
            this.textBox96.DataField = "DifferenzAufwand";
            this.textBox96.Height = 0.1500001F;
            this.textBox96.Left = 4.992913F;
            this.textBox96.Name = "textBox96";
            this.textBox96.OutputFormat = "#,##0.00";
            this.textBox96.Style = "text-align: right";
            this.textBox96.Text = "999\'999.99";
            this.textBox96.Top = 0F;
            this.textBox96.Width = 0.8625986F;
            // 
            // B1097_01_Tätigkeiten
            // 
            this.MasterReport = false;
            this.CompatibilityMode = GrapeCity.ActiveReports.Document.CompatibilityModes.V1;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.5902778F;
            this.PageSettings.Margins.Left = 0.7875F;
            this.PageSettings.Margins.Right = 0.7875F;
            this.PageSettings.Margins.Top = 0.5902778F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.268056F;
            this.PrintWidth = 10.10811F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.Detail);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"" +
                        "Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"" +
                        "Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"" +
                        "Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; " +
                        "font-size: 10pt; ddo-char-set: 186; font-weight: bold; vertical-align: middle", "GruppenFuss3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox96)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
        /// <summary>
        /// Both explicit Run members only forward to the SectionReport base implementation.
        /// </summary>
        void IBericht.Run()
        {
            base.Run();
        }

        void IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }
    }
}
