/*
 * Defines an ActiveReports section report that lists employee names with durations, grouped by
 * activity ID, and shows a sum for each activity in the group footer. It is built only as a
 * subreport, so showing it on its own only displays an info message. Setup runs through a
 * BerichtDecorator, and ErzeugeDecorator must be called before Initialisiere. The other methods
 * that use mDecorator (ReInitialisiere, the ReportStart, FetchData and NoData events, and
 * SetzeDatenquelle with filter criteria) throw a NullReferenceException if it was never created.
 * The engine's fetch-data event is passed on to the decorator, and an empty data source cancels
 * the run.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using Cytanex.TimeSafeLeistungserfassung.Common;
    using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
    using Cytanex.TimeSafeLeistungserfassung.Daten;
    using Cytanex.TimeSafeLeistungserfassung.Properties;
    using GrapeCity.ActiveReports.Document.Section;
    using GrapeCity.ActiveReports.SectionReportModel;
    using GrapeCity.ActiveReports;
    using Strings = Cytanex.TimeSafeLeistungserfassung.Properties.Strings;


    /// <summary>
    /// Summary description for B0008_01_ProjektstundenProMitarbeiterGruppiertNachTätigkeit.
    /// </summary>
    public class B0008_01_ProjektstundenProMitarbeiterGruppiertNachTätigkeit : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        #region Initialization and cleanup
        /// <summary>
        /// Set to the instance itself in the constructor, after InitializeComponent has run.
        /// </summary>
        public B0008_01_ProjektstundenProMitarbeiterGruppiertNachTätigkeit mReport;
        /// <summary>
        /// Created by ErzeugeDecorator and replaced on each call; it holds the filter criteria and
        /// the current record for this report.
        /// </summary>
        private BerichtDecorator mDecorator;
        private Detail Detail;
        /// <summary>
        /// Starts a new group whenever TaetigkeitsID changes between consecutive records, so
        /// records must arrive sorted by that field or one activity appears as several groups; its
        /// header stays on the same page as the first detail row.
        /// </summary>
        private GroupHeader GruppenKopfTaetigkeit;
        private GroupFooter GruppenFussTaetigkeit;
        private TextBox mTextBoxTaetigkeit;
        /// <summary>
        /// Tied to the activity group through SummaryGroup and placed in the group footer under the
        /// duration column, with the same Left and Width as mTextBoxDauer.
        /// </summary>
        private TextBox mTextBoxDauerSumme;
        private TextBox mTextBoxDauer;
        private TextBox mTextBoxMitarbeiter;
        /// <summary>
        /// Drawn above the sum in the footer: X1 4.84252 plus a width of 0.8622 gives X2 5.704725,
        /// so the line spans exactly the duration column.
        /// </summary>
        private Line mLineGruppenFussTaetigkeit;

        public B0008_01_ProjektstundenProMitarbeiterGruppiertNachTätigkeit()
        {
            InitializeComponent();
            this.mReport = this;
        }

        public Bitmap SymbolKlein
        {
            get { return Resources.bericht_16; }
        }

        public Bitmap SymbolGross
        {
            get { return Resources.bericht_32; }
        }

        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        public void ExportiereInExcel()
        {
            throw new NotSupportedException();
        }

        public IBerichtDecorator Decorator
        {
            get { return this.mDecorator; }
        }

        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            this.mDecorator = new BerichtDecorator(pKontext,pBerichtsDefinition);
            return this.mDecorator;
        }

        public void Initialisiere()
        {
            // Guards against Initialisiere being called before ErzeugeDecorator; otherwise the
            // report hands itself to the decorator.
            if (this.mDecorator == null)
            {
                throw new System.Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
            this.mDecorator.Initialisiere(this);
        }

        public void ReInitialisiere()
        {
            this.mDecorator.Reinitialisiere();
        }

        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // Clears the decorator's current record before the first fetch, so nothing from an
            // earlier run carries over.
            this.mDecorator.AktuellerDatensatz = null;
        }

        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        public void BerichtEreignis_DetailFormat()
        {
        }

        public void BerichtEreignis_GruppenFussTaetigkeit_Format()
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
            this.mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        public void BerichtEreignis_NoData()
        {
            // Cancels the run when the engine reports no data, so no empty report is produced.
            this.mDecorator.Report.Cancel();
        }

        /// <summary>
        /// Accepts any filter criteria, and the next method accepts any user.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public IList DatenQuelle
        {
            // Returns null when DataSource is not an IList.
            get { return this.DataSource as IList; }
            set { this.DataSource = value; }
        }

        public void SetzeDatenquelle<T>(T pElement)
        {
            this.DataSource = pElement;
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            // Only a list that implements IList of SummeProTätigkeitMitarbeiter passes this cast;
            // a list of any other element type throws InvalidCastException here.
            this.DataSource = (IList<B0008_Projektstunden.SummeProTätigkeitMitarbeiter>)pElemente;
        }

        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // Only stores the criteria on the decorator; the report's data source is left
            // unchanged.
            this.mDecorator.Filterkriterien = pFilterkriterien;
        }

        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            return false;
        }

        public bool IstVorschauVerfügbar
        {
            get { return false; }
        }

        public bool LayoutImportExportMöglich
        {
            get { return true; }
        }

        public bool IstHauptbericht
        {
            get { return false; }
        }

        public Type DatenquelleTyp
        {
            get { return typeof(B0008_Projektstunden.SummeProTätigkeitMitarbeiter); }
        }

        public Type DatenquelleTypBasis
        {
            get { return this.DatenquelleTyp; }
        }

        public bool IstFürProgammVarianteVerfügbar
        {
            get { return true; }
        }

        public bool HatBenutzerGenügendRechte
        {
            get { return true; }
        }

        public BerichtTyp Typ
        {
            get { return new BerichtTyp(BerichtTyp.Konstanten.AdHoc); }
        }

        public bool IstIndividuell
        {
            get { return false; }
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Forwards empty filter criteria to the overload below.
            this.ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Zeigt den Bericht an. Filter werden in der Berichtsvorschau gesetzt
        /// </summary>
        /// <param name="pVorschaufenster"></param>
        /// <param name="pFilterkriterien"></param>
        public void ZeigeAnMitFilter(
            IBerichtVorschau pVorschaufenster, 
            Filterkriterien pFilterkriterien)
        {
            // Shows the subreport message instead of a preview; neither argument is used.
            Meldungen.ZeigeInfoMeldung(Strings.UnterberichtNichtAutonomAnzeigbar);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        // NOTE: The following procedure is required by the ActiveReports Designer
        // It can be modified using the ActiveReports Designer.
        // Do not modify it using the code editor.
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0008_01_ProjektstundenProMitarbeiterGruppiertNachTätigkeit));
            this.mTextBoxDauer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTaetigkeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDauerSumme = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineGruppenFussTaetigkeit = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.GruppenKopfTaetigkeit = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussTaetigkeit = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTaetigkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerSumme)).BeginInit();
            // 
            // mTextBoxDauer
            // 
            this.mTextBoxDauer.CanShrink = true;
            this.mTextBoxDauer.Height = 0.2F;
            this.mTextBoxDauer.Left = 4.84252F;
            this.mTextBoxDauer.Name = "mTextBoxDauer";
            this.mTextBoxDauer.Style = "text-align: right";
            this.mTextBoxDauer.Text = "9999:99";
            this.mTextBoxDauer.Top = 0F;
            this.mTextBoxDauer.Width = 0.8622047F;
            // 
            // mTextBoxMitarbeiter
            // 
            this.mTextBoxMitarbeiter.CanShrink = true;
            this.mTextBoxMitarbeiter.DataField = "MitarbeiterName";
            this.mTextBoxMitarbeiter.Height = 0.2F;
            this.mTextBoxMitarbeiter.Left = 0.9480315F;
            this.mTextBoxMitarbeiter.Name = "mTextBoxMitarbeiter";
            this.mTextBoxMitarbeiter.Text = "Mitarbeitername";
            this.mTextBoxMitarbeiter.Top = 0F;
            this.mTextBoxMitarbeiter.Width = 3.828741F;
            // 
            // mTextBoxTaetigkeit
            // 
            this.mTextBoxTaetigkeit.CanShrink = true;
            this.mTextBoxTaetigkeit.DataField = "Taetigkeitsbezeichnung";
            this.mTextBoxTaetigkeit.Height = 0.2F;
            this.mTextBoxTaetigkeit.Left = 0.7917323F;
            this.mTextBoxTaetigkeit.Name = "mTextBoxTaetigkeit";
            this.mTextBoxTaetigkeit.Text = "Tätigkeitsbezeichnung";
            this.mTextBoxTaetigkeit.Top = 0F;
            this.mTextBoxTaetigkeit.Width = 3.98504F;
            // 
            // mTextBoxDauerSumme
            // 
            this.mTextBoxDauerSumme.ClassName = "GruppenFuss2";
            this.mTextBoxDauerSumme.Height = 0.2F;
            this.mTextBoxDauerSumme.Left = 4.84252F;
            this.mTextBoxDauerSumme.Name = "mTextBoxDauerSumme";
            this.mTextBoxDauerSumme.Style = "text-align: right";
            this.mTextBoxDauerSumme.SummaryGroup = "GruppenKopfTaetigkeit";
            this.mTextBoxDauerSumme.Text = "99999:99";
            this.mTextBoxDauerSumme.Top = 0F;
            this.mTextBoxDauerSumme.Width = 0.8622047F;
            // 
            // mLineGruppenFussTaetigkeit
            // 
            this.mLineGruppenFussTaetigkeit.Height = 0F;
            this.mLineGruppenFussTaetigkeit.Left = 4.84252F;
            this.mLineGruppenFussTaetigkeit.LineWeight = 1F;
            this.mLineGruppenFussTaetigkeit.Name = "mLineGruppenFussTaetigkeit";
            this.mLineGruppenFussTaetigkeit.Top = 0F;
            this.mLineGruppenFussTaetigkeit.Width = 0.8622046F;
            this.mLineGruppenFussTaetigkeit.X1 = 4.84252F;
            this.mLineGruppenFussTaetigkeit.X2 = 5.704725F;
            this.mLineGruppenFussTaetigkeit.Y1 = 0F;
            this.mLineGruppenFussTaetigkeit.Y2 = 0F;
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxDauer,
            this.mTextBoxMitarbeiter});
            this.Detail.Height = 0.2007874F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // GruppenKopfTaetigkeit
            // 
            this.GruppenKopfTaetigkeit.BackColor = System.Drawing.Color.WhiteSmoke;
            this.GruppenKopfTaetigkeit.CanShrink = true;
            this.GruppenKopfTaetigkeit.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxTaetigkeit});
            this.GruppenKopfTaetigkeit.DataField = "TaetigkeitsID";
            this.GruppenKopfTaetigkeit.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.GruppenKopfTaetigkeit.Height = 0.2007874F;
            this.GruppenKopfTaetigkeit.KeepTogether = true;
            this.GruppenKopfTaetigkeit.Name = "GruppenKopfTaetigkeit";
            // 
            // GruppenFussTaetigkeit
            // 
            this.GruppenFussTaetigkeit.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxDauerSumme,
            this.mLineGruppenFussTaetigkeit});
            this.GruppenFussTaetigkeit.Name = "GruppenFussTaetigkeit";
            // 
            // B0008_01_ProjektstundenProMitarbeiterGruppiertNachTätigkeit
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 6.297688F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.GruppenKopfTaetigkeit);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussTaetigkeit);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibr" +
                        "i\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibr" +
                        "i\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibr" +
                        "i\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTaetigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerSumme)).EndInit();

        }

        //IBericht Wrapper-Methode
        void IBericht.Run()
        {
            // Explicit IBericht implementation forwarding to SectionReport.Run, so callers that
            // hold only the interface can start the engine; the overload below does the same with
            // the sync flag.
            base.Run();
        }

        //IBericht Wrapper-Methode
        void IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }
    }
}
