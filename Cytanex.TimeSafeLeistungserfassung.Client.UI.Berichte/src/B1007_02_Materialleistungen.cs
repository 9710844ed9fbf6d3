/*
 * Renders an ActiveReports section report that lists material entries, with column headings,
 * project number, article, count, price per piece and amount per row, and ends with a grand total
 * of the amounts. Lifecycle work is delegated to a BerichtDecorator. ErzeugeDecorator must run
 * before Initialisiere, ReInitialisiere and the ReportStart, FetchData and NoData handlers,
 * because each of these uses it. Rows come from the base DataSource, which is read back through
 * DatenQuelle as an IList. The report is not a main report, and ZeigeAnMitFilter only shows an
 * info message instead of running it.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using GrapeCity.ActiveReports;
    using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
    using Cytanex.TimeSafeLeistungserfassung.Common;

    public class B1007_02_Materialleistungen : GrapeCity.ActiveReports.SectionReport
        , Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht
        , IBerichtEreignisse
    {
        /// <summary>
        /// Refers to this same instance; the constructor assigns it once the layout is built.
        /// </summary>
        public B1007_02_Materialleistungen mReport;
        /// <summary>
        /// Stays null until ErzeugeDecorator runs. Apart from Initialisiere, the members that use
        /// it do not check for null.
        /// </summary>
        private BerichtDecorator mDecorator = null;
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektNr;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften2;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftAnzahl;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal1;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal2;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitel;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAnzahl;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPreisProStück;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxArtikel;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;

        public B1007_02_Materialleistungen()
        {
            this.InitializeComponent();

            this.mReport = this;
        }

        #region IBericht Member

        public Bitmap SymbolKlein
        {
            get
            {
                return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16;
            }
        }

        public Bitmap SymbolGross
        {
            get
            {
                return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32;
            }
        }

        public bool ExcelExportIstMöglich
        {
            // Kept false because ExportiereInExcel throws NotImplementedException.
            get { return false; }
        }

        public void ExportiereInExcel()
        {
            throw new System.NotImplementedException();
        }

        #endregion

        #region IBerichtEreignisse Member

        /// <summary>
        /// Makes the first list element the decorator's current record. When DatenQuelle is null or
        /// empty, the current record is null. For example, after SetzeDatenquelle with a single
        /// non-list object, the as-cast in DatenQuelle yields null, so AktuellerDatensatz becomes
        /// null.
        /// </summary>
        public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
        {
            if (this.DatenQuelle != null && this.DatenQuelle.Count > 0)
            {
                this.mDecorator.AktuellerDatensatz = this.DatenQuelle[0];
            }
            else
            {
                this.mDecorator.AktuellerDatensatz = null;
            }
        }

        /// <summary>
        /// The format handlers are empty because every row control gets its value through its
        /// DataField binding.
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
        /// The decorator handles the fetch step and receives the end-of-data flag unchanged.
        /// </summary>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            this.mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// Stops the run through the decorator's report reference when there is nothing to print.
        /// </summary>
        public void BerichtEreignis_NoData()
        {
            this.mDecorator.Report.Cancel();
        }

        #endregion //IBerichtEreignisse Member
        #region IBericht Member

        public Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtDecorator Decorator
        {
            get { return this.mDecorator; }
        }

        /// <summary>
        /// Replaces any earlier decorator. The new one is returned, exposed through Decorator, and
        /// used by every later lifecycle call.
        /// </summary>
        public Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtDecorator ErzeugeDecorator(Common.Interfaces.IKontext pKontext, Daten.BerichtsDefinition pBerichtsDefinition)
        {
            this.mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return this.mDecorator;
        }

        /// <summary>
        /// Throws when ErzeugeDecorator was not called; otherwise it hands this report to the
        /// decorator.
        /// </summary>
        public virtual void Initialisiere()
        {
            if (this.mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }

            this.mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// Re-initialisation is done entirely by the decorator and assumes one exists.
        /// </summary>
        public void ReInitialisiere()
        {
            this.mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Returns true for every input without inspecting the filter criteria; PrüfeBerechtigung
        /// below does the same.
        /// </summary>
        public bool PrüfeFilterkriterien(Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien)
        {
            bool resultat = true;

            return resultat;
        }

        public bool PrüfeBerechtigung(Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien)
        {
            bool resultat = true;

            return resultat;
        }


        /// <summary>
        /// Die Datenquelle für den Bericht
        /// </summary>
        public System.Collections.IList DatenQuelle
        {
            // The as-cast yields null when DataSource is not an IList, so callers must handle null
            // even after a data source was set.
            get { return this.DataSource as System.Collections.IList; }
            set { this.DataSource = value; }
        }

        /// <summary>
        /// Stores the element itself as DataSource; DatenQuelle sees it only if the element
        /// implements IList.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            this.DataSource = pElement;
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            this.DataSource = pElemente;
        }

        public void SetzeDatenquelle(Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien)
        {
            // The filter-based overload is not supported and always throws.
            throw new NotImplementedException("SetzeDatenquelle");
        }

        /// <summary>
        /// Prüft, ob der Bericht für eine bestimmte Stelle im Programm aufgerufen werden darf
        /// </summary>
        /// <param name="pObjektTyp">
        ///     <para>
        ///         <c>pObjektTyp != null</c>:
        ///     </para>
        ///     <para>
        ///         Typ, in dessen Kontext der Bericht aufgerufen wird (z. B. ein Mitarbeiter-Detailfenster)
        ///     </para>
        ///     <para>
        ///         <c>pObjektTyp == null</c>:
        ///     </para>
        ///     <para>
        ///         Übersichtsbericht
        ///     </para>
        /// </param>
        /// <returns>Gibt an, ob der Bericht für diese Stelle verwendbar ist.</returns>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Returns false for every type, including null, so the report is accepted neither in
            // an object context nor as an overview.
            bool stelleAkzeptiert = false;

            return stelleAkzeptiert;
        }

        /// <summary>
        /// Prüft, ob für den Bericht auch eine Vorschau verfügbar ist
        /// </summary>
        public bool IstVorschauVerfügbar
        {
            get { return false; }
        }

        /// <summary>
        /// Prüft, ob für den Bericht Lyout-Import-/Export möglich ist
        /// </summary>
        /// <returns>Gibt an, ob der Bericht für Layout-Import-Export verwendbar ist.</returns>
        public bool LayoutImportExportMöglich
        {
            get { return true; }
        }

        /// <summary>
        /// Prüft, ob der Bericht ein Hauptbericht ist. Damit wird der Bericht normal in der Auswahl aufgelistet. 
        /// <para>
        /// Ist kein Hauptbericht geprüft, dann ist der Bericht nur als Hierarcie-Bericht verwendbar.
        /// </para> 
        /// </summary>
        public bool IstHauptbericht
        {
            get { return false; }
        }

        public Type DatenquelleTyp
        {
            // The element type expected in the data list; DatenquelleTypBasis names the base data
            // type TProject.
            get { return typeof(B1007_Verrechnung_Areale_und_Technik.Materialleistung); }
        }

        public Type DatenquelleTypBasis
        {
            get { return typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TProject); }
        }

        public void ZeigeAnMitFilter(Common.Interfaces.IBerichtVorschau pVorschaufenster)
        {
            // Forwards with a fresh, empty Filterkriterien.
            this.ZeigeAnMitFilter(pVorschaufenster, new Common.Filterkriterien());
        }

        public void ZeigeAnMitFilter(Common.Interfaces.IBerichtVorschau pVorschaufenster, Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien)
        {
            // Neither overload runs the report; both end in this info message.
            Meldungen.ZeigeInfoMeldung(Properties.Strings.UnterberichtNichtAutonomAnzeigbar); 
        }

        public bool IstFürProgammVarianteVerfügbar
        {
            get { return true; }
        }

        public bool HatBenutzerGenügendRechte
        {
            get { return true; }   // Rechteprüfung je Berichtstyp
        }

        public Daten.BerichtTyp Typ
        {
            // Builds a new BerichtTyp object on every read.
            get { return new Daten.BerichtTyp(Daten.BerichtTyp.Konstanten.Abrechnungsbericht); }
        }

        public bool IstIndividuell
        {
            get { return true; }
        }

        /// <summary>
        /// The explicit interface implementations forward straight to SectionReport.Run, with or
        /// without the synchronous-document flag.
        /// </summary>
        void Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht.Run()
        {
            base.Run();
        }

        void Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }

        #endregion //IBericht Member

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout between BeginInit and EndInit. The detail text boxes bind to the
        /// fields Betrag, ProjektNr, Anzahl, PreisProStück and Artikel. The footer box also binds
        /// to Betrag, and as a GrandTotal with SummaryRunning.All it shows the sum of all rows
        /// rather than the last value. Positions and texts come from the resource manager. The
        /// heading section is kept with the first detail row and repeats on each page. Sections are
        /// added in the order heading, detail, footer. The page is A4, 8.27 by 11.69 inches, in
        /// landscape, with a print width of about 7.07 inches.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1007_02_Materialleistungen));
            this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProjektNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelSpaltenüberschriftProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftAnzahl = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineSpaltenüberschriften2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxBetragSummeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLineTotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxAnzahl = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxPreisProStück = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxArtikel = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAnzahl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAnzahl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPreisProStück)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxArtikel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mTextBoxBetrag
            // 
            this.mTextBoxBetrag.CanShrink = true;
            this.mTextBoxBetrag.DataField = "Betrag";
            resources.ApplyResources(this.mTextBoxBetrag, "mTextBoxBetrag");
            this.mTextBoxBetrag.Name = "mTextBoxBetrag";
            // 
            // mTextBoxProjektNr
            // 
            this.mTextBoxProjektNr.CanShrink = true;
            this.mTextBoxProjektNr.DataField = "ProjektNr";
            resources.ApplyResources(this.mTextBoxProjektNr, "mTextBoxProjektNr");
            this.mTextBoxProjektNr.Name = "mTextBoxProjektNr";
            // 
            // mLabelSpaltenüberschriftProjekt
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftProjekt, "mLabelSpaltenüberschriftProjekt");
            this.mLabelSpaltenüberschriftProjekt.Name = "mLabelSpaltenüberschriftProjekt";
            // 
            // mLabelSpaltenüberschriftAnzahl
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftAnzahl, "mLabelSpaltenüberschriftAnzahl");
            this.mLabelSpaltenüberschriftAnzahl.Name = "mLabelSpaltenüberschriftAnzahl";
            // 
            // mLabelSpaltenüberschriftBetrag
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftBetrag, "mLabelSpaltenüberschriftBetrag");
            this.mLabelSpaltenüberschriftBetrag.Name = "mLabelSpaltenüberschriftBetrag";
            // 
            // mLabelTitel
            // 
            resources.ApplyResources(this.mLabelTitel, "mLabelTitel");
            this.mLabelTitel.Name = "mLabelTitel";
            // 
            // mLineSpaltenüberschriften2
            // 
            resources.ApplyResources(this.mLineSpaltenüberschriften2, "mLineSpaltenüberschriften2");
            this.mLineSpaltenüberschriften2.LineWeight = 1F;
            this.mLineSpaltenüberschriften2.Name = "mLineSpaltenüberschriften2";
            this.mLineSpaltenüberschriften2.X1 = 0F;
            this.mLineSpaltenüberschriften2.X2 = 6.672047F;
            this.mLineSpaltenüberschriften2.Y1 = 0.5019685F;
            this.mLineSpaltenüberschriften2.Y2 = 0.5019685F;
            // 
            // mTextBoxBetragSummeTotal
            // 
            this.mTextBoxBetragSummeTotal.DataField = "Betrag";
            resources.ApplyResources(this.mTextBoxBetragSummeTotal, "mTextBoxBetragSummeTotal");
            this.mTextBoxBetragSummeTotal.Name = "mTextBoxBetragSummeTotal";
            this.mTextBoxBetragSummeTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxBetragSummeTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            // 
            // mLabelTotal
            // 
            resources.ApplyResources(this.mLabelTotal, "mLabelTotal");
            this.mLabelTotal.Name = "mLabelTotal";
            // 
            // mLineTotal1
            // 
            resources.ApplyResources(this.mLineTotal1, "mLineTotal1");
            this.mLineTotal1.LineWeight = 1F;
            this.mLineTotal1.Name = "mLineTotal1";
            this.mLineTotal1.X1 = 0F;
            this.mLineTotal1.X2 = 6.672244F;
            this.mLineTotal1.Y1 = 0.04212599F;
            this.mLineTotal1.Y2 = 0.04212599F;
            // 
            // mLineTotal2
            // 
            resources.ApplyResources(this.mLineTotal2, "mLineTotal2");
            this.mLineTotal2.LineWeight = 1F;
            this.mLineTotal2.Name = "mLineTotal2";
            this.mLineTotal2.X1 = 3.301969F;
            this.mLineTotal2.X2 = 6.692659F;
            this.mLineTotal2.Y1 = 0.3137796F;
            this.mLineTotal2.Y2 = 0.3137796F;
            // 
            // mTextBoxAnzahl
            // 
            this.mTextBoxAnzahl.CanShrink = true;
            this.mTextBoxAnzahl.DataField = "Anzahl";
            resources.ApplyResources(this.mTextBoxAnzahl, "mTextBoxAnzahl");
            this.mTextBoxAnzahl.Name = "mTextBoxAnzahl";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // mTextBoxPreisProStück
            // 
            this.mTextBoxPreisProStück.CanShrink = true;
            this.mTextBoxPreisProStück.DataField = "PreisProStück";
            resources.ApplyResources(this.mTextBoxPreisProStück, "mTextBoxPreisProStück");
            this.mTextBoxPreisProStück.Name = "mTextBoxPreisProStück";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // mTextBoxArtikel
            // 
            this.mTextBoxArtikel.CanShrink = true;
            this.mTextBoxArtikel.DataField = "Artikel";
            resources.ApplyResources(this.mTextBoxArtikel, "mTextBoxArtikel");
            this.mTextBoxArtikel.Name = "mTextBoxArtikel";
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxBetrag,
            this.mTextBoxProjektNr,
            this.mTextBoxAnzahl,
            this.mTextBoxPreisProStück,
            this.mTextBoxArtikel});
            this.Detail.Height = 0.4199147F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.CanShrink = true;
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label1,
            this.mLabelSpaltenüberschriftProjekt,
            this.mLabelSpaltenüberschriftAnzahl,
            this.mLabelSpaltenüberschriftBetrag,
            this.mLabelTitel,
            this.label2,
            this.mLineSpaltenüberschriften2});
            this.GruppenKopfSpaltenüberschriften.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.GruppenKopfSpaltenüberschriften.Height = 0.6086614F;
            this.GruppenKopfSpaltenüberschriften.KeepTogether = true;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxBetragSummeTotal,
            this.mLabelTotal,
            this.mLineTotal1,
            this.mLineTotal2});
            this.GruppenFussSpaltenüberschriften.Height = 0.6978511F;
            this.GruppenFussSpaltenüberschriften.KeepTogether = true;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // B1007_02_Materialleistungen
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 7.066142F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAnzahl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAnzahl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPreisProStück)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxArtikel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
