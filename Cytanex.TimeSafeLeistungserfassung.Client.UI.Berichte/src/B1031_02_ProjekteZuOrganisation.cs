/*
 * Defines an ActiveReports section report that lists projects grouped by their ProjektStatus value
 * and plugs into the application's report framework through IBericht and IBerichtEreignisse. A
 * BerichtDecorator must be created with ErzeugeDecorator before Initialisiere, which throws
 * otherwise; the decorator then receives the report-start, fetch-data and no-data events forwarded
 * here. Data reaches the report through DatenQuelle or the generic SetzeDatenquelle overloads,
 * which all write DataSource; the filter-based overload throws. ZeigeAnMitFilter only shows an
 * info message instead of displaying the report, and IstHauptbericht and MasterReport are both
 * false.
 */
using System;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Zusammenfassung für B1031_02_ProjekteZuOrganisation.
    /// </summary>
    public class B1031_02_ProjekteZuOrganisation : GrapeCity.ActiveReports.SectionReport, Common.Interfaces.IBericht, IBerichtEreignisse
    {
        #region Felder

        /// <summary>
        /// Public self-reference, assigned in the constructor after InitializeComponent has built
        /// the sections.
        /// </summary>
        public B1031_02_ProjekteZuOrganisation mReport;

        /// <summary>
        /// Stays null until ErzeugeDecorator runs. The event handlers and ReInitialisiere
        /// dereference it directly, so the decorator must exist before the report is started or
        /// re-initialised.
        /// </summary>
        private BerichtDecorator mDecorator = null;

        #endregion

        #region Konstruktor

        public B1031_02_ProjekteZuOrganisation()
        {

            InitializeComponent();

            mReport = this;
        }

        #endregion

        #region Eigenschaften

        public System.Drawing.Bitmap SymbolKlein
        {
            get { return Properties.Resources.bericht_16; }
        }

        public System.Drawing.Bitmap SymbolGross
        {
            get { return Properties.Resources.bericht_32; }
        }

        #endregion

        #region Methoden


        public bool ExcelExportIstMöglich
        {
            get
            {
                return false;
            }
        }

        public void ExportiereInExcel()
        {
            throw new NotImplementedException();
        }

        #endregion

        #region Öffentliche Interface-Methoden

        public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
        {
            // The `as IList` cast in DatenQuelle means a single object set through
            // SetzeDatenquelle<T>(T) yields null here, so AktuellerDatensatz is null. For a list
            // of three projects, the first project becomes the current record before any detail
            // row is formatted.
            if (DatenQuelle != null && DatenQuelle.Count > 0)
            {
                mDecorator.AktuellerDatensatz = DatenQuelle[0];
            }
            else
            {
                mDecorator.AktuellerDatensatz = null;
            }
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

        public void BerichtEreignis_GruppenFussSpaltenüberschrift_Format()
        {
        }

        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        /// <summary>
        /// Passes the end-of-data flag unchanged, so the decorator alone decides how rows are
        /// supplied during fetching.
        /// </summary>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// Cancels the run through the decorator's Report when there is nothing to print, so an
        /// empty project list produces no output.
        /// </summary>
        public void BerichtEreignis_NoData()
        {
            mDecorator.Report.Cancel();
        }

        #endregion

        #region Öffentliche Interface-Methoden IBericht-Interface

        public Common.Interfaces.IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        /// <summary>
        /// Each call replaces any earlier decorator, and Initialisiere must follow to bind the new
        /// one to this report.
        /// </summary>
        public Common.Interfaces.IBerichtDecorator ErzeugeDecorator(Common.Interfaces.IKontext pKontext, Daten.BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        public void Initialisiere()
        {
            if (mDecorator == null){ throw new Exception("Es wurde kein Berichtsdecorator erzeugt!"); }
            mDecorator.Initialisiere(this);
        }

        public void ReInitialisiere()
        {
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// No filter check is made: every Filterkriterien value, including an empty one, is
        /// accepted.
        /// </summary>
        public bool PrüfeFilterkriterien(Common.Filterkriterien pFilterkriterien)
        {
            return (true);
        }

        /// <summary>
        /// No permission check is made here; every call reports sufficient rights.
        /// </summary>
        public bool PrüfeBerechtigung(Common.Filterkriterien pFilterkriterien)
        {
            return (true);
        }

        public System.Collections.IList DatenQuelle
        {
            // Returns null when DataSource holds something other than an IList, for example a
            // single element.
            get { return DataSource as System.Collections.IList; }
            set { DataSource = value; }
        }

        /// <summary>
        /// Both generic overloads store the argument unchanged in DataSource, so a single element
        /// and a list end up in the same place.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            DataSource = pElement;
        }

        public void SetzeDatenquelle<T>(System.Collections.Generic.IList<T> pElemente)
        {
            DataSource = pElemente;
        }

        public void SetzeDatenquelle(Common.Filterkriterien pFilterkriterien)
        {
            throw new NotImplementedException("SetzeDatenquelle");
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

        /// <summary>
        /// The concrete row type is Projekt, while DatenquelleTypBasis reports Daten.TProject as
        /// its base type.
        /// </summary>
        public Type DatenquelleTyp
        {
            get { return typeof(B1031_Organisationsdaten_Lornezo_AG.Projekt); }
        }

        public Type DatenquelleTypBasis
        {
            get { return typeof(Daten.TProject); }
        }

        public void ZeigeAnMitFilter(Common.Interfaces.IBerichtVorschau pVorschaufenster)
        {
            // Delegates with a freshly constructed, empty Filterkriterien.
            ZeigeAnMitFilter(pVorschaufenster, new Common.Filterkriterien());
        }

        public void ZeigeAnMitFilter(Common.Interfaces.IBerichtVorschau pVorschaufenster, Common.Filterkriterien pFilterkriterien)
        {
            // Shows only the info message; neither the preview window nor the filter criteria are
            // used.
            UserControls.Meldungen.ZeigeInfoMeldung(Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
        }

        public bool IstFürProgammVarianteVerfügbar
        {
            get { return true; }
        }

        public bool HatBenutzerGenügendRechte
        {
            get { return true; }
        }


        public Daten.BerichtTyp Typ
        {
            // Returns a new BerichtTyp instance on every access.
            get { return new Daten.BerichtTyp(Daten.BerichtTyp.Konstanten.Aktiv); }
        }

        #endregion

        public bool IstIndividuell
        {
            get
            {
                return true;
            }
        }

        #region Vom Active Reports Designer generierter Code


        #region ActiveReports Designer generated code
        /// <summary>
        /// All section and control fields are created and configured in InitializeComponent.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
		private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitelUnterbericht;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieBerichtTitel;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjekt;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftErstelldatum;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftKostenträger;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjekttyp;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjektnummer;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektNummer;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektName;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErstelldatum;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKostenträger;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekttyp;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfProjektstatus;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussProjektStatus;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektStatus;

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #endregion

        #region ActiveReport Designer generierter Code
		/// <summary>
		/// The order of Sections.Add sets the nesting: report header, column-header group, status
		/// group, detail, then the footers in reverse order. The column-header group repeats on
		/// every page, and the status group starts a new header whenever ProjektStatus changes
		/// between consecutive rows. Each detail text box reads the row property named in its
		/// DataField. Page sizes are in inches, so 8.267716 × 11.69291 is A4 portrait.
		/// </summary>
		private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1031_02_ProjekteZuOrganisation));
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.mLabelTitelUnterbericht = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLinieBerichtTitel = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.mLabelSpaltenüberschriftProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftErstelldatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftKostenträger = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftProjekttyp = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLinieSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelSpaltenüberschriftProjektnummer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxProjektNummer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProjektName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErstelldatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxKostenträger = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProjekttyp = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.GruppenKopfProjektstatus = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mTextBoxProjektStatus = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.GruppenFussProjektStatus = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelUnterbericht)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftErstelldatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftKostenträger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjekttyp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektnummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektNummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErstelldatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKostenträger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekttyp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxProjektNummer,
            this.mTextBoxProjektName,
            this.mTextBoxErstelldatum,
            this.mTextBoxKostenträger,
            this.mTextBoxProjekttyp});
            this.Detail.Height = 0.2568898F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Height = 0F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // BerichtFuss
            // 
            this.BerichtFuss.Height = 0F;
            this.BerichtFuss.Name = "BerichtFuss";
            // 
            // mLabelTitelUnterbericht
            // 
            resources.ApplyResources(this.mLabelTitelUnterbericht, "mLabelTitelUnterbericht");
            this.mLabelTitelUnterbericht.Name = "mLabelTitelUnterbericht";
            // 
            // mLinieBerichtTitel
            // 
            resources.ApplyResources(this.mLinieBerichtTitel, "mLinieBerichtTitel");
            this.mLinieBerichtTitel.LineWeight = 3F;
            this.mLinieBerichtTitel.Name = "mLinieBerichtTitel";
            this.mLinieBerichtTitel.X1 = 1.490116E-08F;
            this.mLinieBerichtTitel.X2 = 7.083466F;
            this.mLinieBerichtTitel.Y1 = 0.4759843F;
            this.mLinieBerichtTitel.Y2 = 0.4759843F;
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftProjekt,
            this.mLabelSpaltenüberschriftErstelldatum,
            this.mLabelSpaltenüberschriftKostenträger,
            this.mLabelSpaltenüberschriftProjekttyp,
            this.mLinieSpaltenüberschriften,
            this.mLabelSpaltenüberschriftProjektnummer,
            this.mLinieBerichtTitel,
            this.mLabelTitelUnterbericht});
            this.GruppenKopfSpaltenüberschriften.Height = 0.8661417F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.All;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.Height = 0F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // mLabelSpaltenüberschriftProjekt
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftProjekt, "mLabelSpaltenüberschriftProjekt");
            this.mLabelSpaltenüberschriftProjekt.Name = "mLabelSpaltenüberschriftProjekt";
            // 
            // mLabelSpaltenüberschriftErstelldatum
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftErstelldatum, "mLabelSpaltenüberschriftErstelldatum");
            this.mLabelSpaltenüberschriftErstelldatum.Name = "mLabelSpaltenüberschriftErstelldatum";
            // 
            // mLabelSpaltenüberschriftKostenträger
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftKostenträger, "mLabelSpaltenüberschriftKostenträger");
            this.mLabelSpaltenüberschriftKostenträger.Name = "mLabelSpaltenüberschriftKostenträger";
            // 
            // mLabelSpaltenüberschriftProjekttyp
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftProjekttyp, "mLabelSpaltenüberschriftProjekttyp");
            this.mLabelSpaltenüberschriftProjekttyp.Name = "mLabelSpaltenüberschriftProjekttyp";
            // 
            // mLinieSpaltenüberschriften
            // 
            resources.ApplyResources(this.mLinieSpaltenüberschriften, "mLinieSpaltenüberschriften");
            this.mLinieSpaltenüberschriften.LineWeight = 1F;
            this.mLinieSpaltenüberschriften.Name = "mLinieSpaltenüberschriften";
            this.mLinieSpaltenüberschriften.X1 = 0F;
            this.mLinieSpaltenüberschriften.X2 = 7.083466F;
            this.mLinieSpaltenüberschriften.Y1 = 0.7917323F;
            this.mLinieSpaltenüberschriften.Y2 = 0.7917323F;
            // 
            // mLabelSpaltenüberschriftProjektnummer
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftProjektnummer, "mLabelSpaltenüberschriftProjektnummer");
            this.mLabelSpaltenüberschriftProjektnummer.Name = "mLabelSpaltenüberschriftProjektnummer";
            // 
            // mTextBoxProjektNummer
            // 
            this.mTextBoxProjektNummer.DataField = "ProjektNummer";
            resources.ApplyResources(this.mTextBoxProjektNummer, "mTextBoxProjektNummer");
            this.mTextBoxProjektNummer.Name = "mTextBoxProjektNummer";
            // 
            // mTextBoxProjektName
            // 
            this.mTextBoxProjektName.CanShrink = true;
            this.mTextBoxProjektName.DataField = "ProjektName";
            resources.ApplyResources(this.mTextBoxProjektName, "mTextBoxProjektName");
            this.mTextBoxProjektName.Name = "mTextBoxProjektName";
            // 
            // mTextBoxErstelldatum
            // 
            this.mTextBoxErstelldatum.DataField = "Erstelldatum";
            resources.ApplyResources(this.mTextBoxErstelldatum, "mTextBoxErstelldatum");
            this.mTextBoxErstelldatum.Name = "mTextBoxErstelldatum";
            // 
            // mTextBoxKostenträger
            // 
            this.mTextBoxKostenträger.DataField = "Kostenträger";
            resources.ApplyResources(this.mTextBoxKostenträger, "mTextBoxKostenträger");
            this.mTextBoxKostenträger.Name = "mTextBoxKostenträger";
            // 
            // mTextBoxProjekttyp
            // 
            this.mTextBoxProjekttyp.DataField = "Projekttyp";
            resources.ApplyResources(this.mTextBoxProjekttyp, "mTextBoxProjekttyp");
            this.mTextBoxProjekttyp.Name = "mTextBoxProjekttyp";
            // 
            // GruppenKopfProjektstatus
            // 
            this.GruppenKopfProjektstatus.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxProjektStatus});
            this.GruppenKopfProjektstatus.DataField = "ProjektStatus";
            this.GruppenKopfProjektstatus.Name = "GruppenKopfProjektstatus";
            // 
            // mTextBoxProjektStatus
            // 
            resources.ApplyResources(this.mTextBoxProjektStatus, "mTextBoxProjektStatus");
            this.mTextBoxProjektStatus.DataField = "ProjektStatus";
            this.mTextBoxProjektStatus.Name = "mTextBoxProjektStatus";
            // 
            // GruppenFussProjektStatus
            // 
            this.GruppenFussProjektStatus.Height = 0F;
            this.GruppenFussProjektStatus.Name = "GruppenFussProjektStatus";
            // 
            // B1031_02_ProjekteZuOrganisation
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 7.238584F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.GruppenKopfProjektstatus);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussProjektStatus);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size" +
            ": 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; " +
            "font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size" +
            ": 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; " +
            "font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; " +
            "font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; " +
            "font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; " +
            "font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; " +
            "font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; " +
            "font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; " +
            "font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size" +
            ": 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186" +
            "; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186" +
            "; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186" +
            "; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelUnterbericht)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftErstelldatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftKostenträger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjekttyp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektnummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektNummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErstelldatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKostenträger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekttyp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        # endregion

        /// <summary>
        /// Explicit IBericht implementation that starts the report through the ActiveReports base
        /// Run.
        /// </summary>
        void Common.Interfaces.IBericht.Run()
        {
            base.Run();
        }

        /// <summary>
        /// Forwards syncDocument unchanged to the base Run overload.
        /// </summary>
        void Common.Interfaces.IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }
    }
}
