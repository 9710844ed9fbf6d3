/*
 * Lays out a grouped section report over LeistungGruppiert rows. Each detail row shows Art, a
 * billable quantity held in seconds and a net amount. Rows are grouped by VaterStrukturID inside
 * an outer group that covers the whole report, and each level ends with its own totals. A caller
 * creates the decorator with ErzeugeDecorator, calls Initialisiere, sets the data through
 * SetzeDatenquelle or DatenQuelle, and starts the report through IBericht.Run. The
 * BerichtEreignis_ handlers share mDecorator and four running sums. They depend on section order:
 * ReportStart clears the sums, DetailFormat adds each row, the group footer writes and clears the
 * group sums, and the outer footer writes the grand totals.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using GrapeCity.ActiveReports;
    using GrapeCity.ActiveReports.Document;
    using GrapeCity.ActiveReports.SectionReportModel;
    using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
    using Cytanex.TimeSafeLeistungserfassung.Common;
    using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Daten;
    
    /// <summary>
    /// Reports itself as a sub-report through IstHauptbericht. It offers no preview and no Excel
    /// export, and a standalone display only shows a message.
    /// </summary>
    public class B0004_10_ZeitleistungenSummiertProTätigkeitGruppiertNachProjektgruppe : GrapeCity.ActiveReports.SectionReport, Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht, IBerichtEreignisse
    {
        /// <summary>
        /// Only builds the section layout. No decorator exists yet, so ErzeugeDecorator and
        /// Initialisiere must run before any event handler or ReInitialisiere touches mDecorator.
        /// </summary>
        public B0004_10_ZeitleistungenSummiertProTätigkeitGruppiertNachProjektgruppe()
        {
            InitializeComponent();

            mReport = this;
        }

      #region Symbole
      public Bitmap SymbolKlein
      {
        get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16; }
      }
      public Bitmap SymbolGross
      {
        get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32; }
      }
      #endregion

        #region Excel

        /// <summary>
        /// ExportiereInExcel throws NotImplementedException, so callers must check this flag first
        /// and skip the export when it is false.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        public void ExportiereInExcel()
        {
            throw new NotImplementedException();
        }
        #endregion

        #region Ereignisse
        #region ReportStart
        public B0004_10_ZeitleistungenSummiertProTätigkeitGruppiertNachProjektgruppe mReport; 

        public void BerichtEreignis_ReportStart (GrapeCity.ActiveReports.SectionReport rpt)
        {   
          // This flag is set on every report start, before any row is formatted.
          mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;

          // Setze den aktuellen Datensatz auf den ersten Datensatz
          if (DatenQuelle != null && DatenQuelle.Count > 0)
          {
            mDecorator.AktuellerDatensatz = DatenQuelle[0];
          }
          else
          {
            mDecorator.AktuellerDatensatz = null;
          }

          // All four sums are reset per run, so a second Run on the same instance does not carry
          // totals over from the previous run.
          mBetragVerrechenbarProProjektgruppe = 0;
          mDauerVerrechenbarProProjektgruppeInSekunden = 0;

          mBetragVerrechenbarTotal = 0;
          mDauerVerrechenbarTotalInSekunden = 0;
        }
        #endregion
        #region BerichtKopf_Format
        public void BerichtEreignis_BerichtKopf_Format()
        {
        }
        #endregion
        #region SeitenKopf_Format
        public void BerichtEreignis_SeitenKopf_Format()
        {

        }
        #endregion

        #region Detail_Format
        /// <summary>
        /// The group and grand-total accumulators keep durations as whole seconds in a long and
        /// amounts as decimal. For example, two rows of 3600 s and 1800 s, with amounts 100 and 50,
        /// leave the group at 5400 s and 150, and raise the grand total by the same 5400 s and 150.
        /// </summary>
        long mDauerVerrechenbarProProjektgruppeInSekunden = 0;
        decimal mBetragVerrechenbarProProjektgruppe = 0;

        long mDauerVerrechenbarTotalInSekunden = 0;
        decimal mBetragVerrechenbarTotal = 0;

        public void BerichtEreignis_DetailFormat()
        {
          // The cast assumes every row is a LeistungGruppiert, matching DatenquelleTyp; any other
          // row type throws here.
          LeistungGruppiert lLeistung = (LeistungGruppiert)mDecorator.AktuellerDatensatz;

          // The else branch sets the value that the initializer already gave it, so a null
          // ErtragNetto ends as 0 either way.
          decimal lBetrag = 0;
          if (lLeistung.ErtragNetto != null)
          {
            lBetrag = lLeistung.ErtragNetto.Value;
          }
          else
          {
            lBetrag = 0;
          }
            
            
          // The controls are addressed by section name and control name. The Name properties are
          // passed, not literals, so both must still match the designer objects registered in
          // InitializeComponent.
          mDecorator.SetzeControlText(this.Detail.Name, mTextBoxBetrag.Name, KonvertierFunktionen.FormatiereDezimalWert(lBetrag));
          // The amount is added to both sums after the null check, so a missing net revenue counts
          // as 0 in every total as well as in the row.
          mBetragVerrechenbarProProjektgruppe += lBetrag;
          mBetragVerrechenbarTotal += lBetrag;
          
            
          // A row with no billable quantity counts as 0 seconds; the cast to long drops any
          // fractional seconds.
          long lMengeVerrechenbarInSekunden = lLeistung.MengeVerrechenbar.HasValue ? (long)lLeistung.MengeVerrechenbar.Value : 0;

          // In decimal-minute mode the seconds are converted to a double and formatted with the
          // decorator's format string; otherwise they are shown as a duration text. Both footers
          // must use the same switch so rows and totals use the same unit.
          if (mDecorator.ZeitInIndustrieminuten)
          {
            // The conversion takes the whole seconds computed above, so any fraction dropped by
            // the long cast does not reach the displayed value.
            double lMengeVerrechenbarInIndustrieminuten = KonvertierFunktionen.IndustrieMinutenAusSekunden(lMengeVerrechenbarInSekunden);
            mDecorator.SetzeControlText(this.Detail.Name, mTextBoxLeistung.Name, lMengeVerrechenbarInIndustrieminuten.ToString(mDecorator.IndustrieminutenFormatString));
          }
          else
          {
            mDecorator.SetzeControlText(this.Detail.Name, mTextBoxLeistung.Name, KonvertierFunktionen.SekundenToString(lMengeVerrechenbarInSekunden));
          }

          // The same seconds feed both the group subtotal and the grand total, so the grand total
          // always equals the sum of all group subtotals.
          mDauerVerrechenbarProProjektgruppeInSekunden += lMengeVerrechenbarInSekunden;
          mDauerVerrechenbarTotalInSekunden += lMengeVerrechenbarInSekunden;
        }
        #endregion

        #region GruppenFussProjektgruppe_Format
        /// <summary>
        /// The group footer is built with Visible = false, so these subtotals are computed and
        /// written but are not printed unless the section is made visible.
        /// </summary>
        public void BerichtEreignis_GruppenFussProjektgruppe_Format()
        {
          if (mDecorator.ZeitInIndustrieminuten)
            {
              // This reads the running group sum before the reset below. With the example rows,
              // 5400 seconds are converted here and written to the group's duration box.
              double lDauerProjektgruppeInIndustrieminuten = KonvertierFunktionen.IndustrieMinutenAusSekunden(mDauerVerrechenbarProProjektgruppeInSekunden);
                mDecorator.SetzeControlText(this.GruppenFussProjektgruppe.Name, mTextBoxLeistungTotalProjektgruppe.Name, lDauerProjektgruppeInIndustrieminuten.ToString(mDecorator.IndustrieminutenFormatString));      
            }
          else
          {
            mDecorator.SetzeControlText(this.GruppenFussProjektgruppe.Name, mTextBoxLeistungTotalProjektgruppe.Name, KonvertierFunktionen.SekundenToString(mDauerVerrechenbarProProjektgruppeInSekunden));
          }

          // The group subtotal amount is formatted with the decorator's BeträgeFormatString, not
          // with FormatiereDezimalWert as the rows are.
          mDecorator.SetzeControlText(this.GruppenFussProjektgruppe.Name, mTextBoxBetragSummeTotalProjektgruppe.Name, mBetragVerrechenbarProProjektgruppe.ToString(mDecorator.BeträgeFormatString));

          // The group subtotals are reset only after the footer has written them, so the next
          // project group starts from zero; resetting earlier would print 0 for every group.
          mDauerVerrechenbarProProjektgruppeInSekunden = 0;
          mBetragVerrechenbarProProjektgruppe = 0;
        }
        #endregion

        #region GruppenFussSpaltenüberschrift_Format
        /// <summary>
        /// This footer closes the outer group that wraps the whole report, so it runs once at the
        /// end and shows the grand total of all rows.
        /// </summary>
        public void BerichtEreignis_GruppenFussSpaltenüberschrift_Format()
        {
          // The grand-total amount uses FormatiereDezimalWert, while the group subtotal uses
          // BeträgeFormatString, so the two may not be formatted the same.
          mDecorator.SetzeControlText(this.GruppenFussSpaltenüberschriften.Name, mTextBoxBetragSummeTotal.Name, KonvertierFunktionen.FormatiereDezimalWert(mBetragVerrechenbarTotal));

          // Uses the grand-total seconds, which ReportStart clears and the group-footer reset
          // never touches, so this value covers every row of the run.
          if (mDecorator.ZeitInIndustrieminuten)
            {
              double lDauerTotalInIndustrieminuten = KonvertierFunktionen.IndustrieMinutenAusSekunden(mDauerVerrechenbarTotalInSekunden);
                mDecorator.SetzeControlText(this.GruppenFussSpaltenüberschriften.Name, mTextBoxLeistungTotal.Name, lDauerTotalInIndustrieminuten.ToString(mDecorator.IndustrieminutenFormatString));      
            }
          else
          {
            mDecorator.SetzeControlText(this.GruppenFussSpaltenüberschriften.Name, mTextBoxLeistungTotal.Name, KonvertierFunktionen.SekundenToString(mDauerVerrechenbarTotalInSekunden));
          }

          }
        #endregion
        #region SeitenFuss_Format
        public void BerichtEreignis_SeitenFuss_Format()
        {
        }
        #endregion

        #region BerichtFuss_Format
        public void BerichtEreignis_BerichtFuss_Format()
        {
        }
        #endregion

        #region FetchData
        /// <summary>
        /// Row fetching is handled by the decorator, which also advances the current row used by
        /// the detail event.
        /// </summary>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
          // Passes pEOF through unchanged. The decorator decides how the end of the data is
          // signalled and which row becomes AktuellerDatensatz.
          this.mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }
        #endregion

        #region KeineDatenVorhanden
        /// <summary>
        /// With no data the whole report is cancelled instead of printing only empty headers.
        /// </summary>
        public void BerichtEreignis_NoData()
        {
          // Cancels through the decorator's Report reference rather than through this instance
          // directly.
          this.mDecorator.Report.Cancel();
        }
        #endregion

        #endregion

        #region BerichtDecorator
        private BerichtDecorator mDecorator;
        /// <summary>
        /// Returns null until ErzeugeDecorator has run. Calling it again replaces the instance this
        /// property returns.
        /// </summary>
        public Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtDecorator  Decorator
        {
          get 
          {
            return this.mDecorator;
          }
        }
        /// <summary>
        /// This must be called before Initialisiere, which throws if no decorator exists.
        /// </summary>
        public Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtDecorator ErzeugeDecorator(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IKontext pKontext, Cytanex.TimeSafeLeistungserfassung.Daten.BerichtsDefinition pBerichtsDefinition)
        {
          // Every call builds a fresh decorator from the context and definition and drops the
          // previous one. Initialisiere has to run again afterwards for the new one.
          this.mDecorator = new BerichtDecorator (pKontext, pBerichtsDefinition);
          return this.mDecorator;
        }  

        public void Initialisiere()
        {
          if (this.mDecorator == null)
          {
            throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
          }

          // Hands this report to the decorator, so the decorator can work on its sections and
          // controls by name.
          this.mDecorator.Initialisiere(this);
        }
        #endregion

      #region BerichtReInitialisieren
      /// <summary>
      /// This assumes ErzeugeDecorator has already run; otherwise mDecorator is null.
      /// </summary>
      public void ReInitialisiere()
      {
        // Unlike Initialisiere, this has no null check, so calling it before ErzeugeDecorator
        // throws a NullReferenceException.
        mDecorator.Reinitialisiere();
      }
      #endregion

        #region PrüfeFilterkriterien
        /// <summary>
        /// Accepts any criteria, including null, because the argument is never read.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
          }
        #endregion

        #region PrüfeBerechtigung
        /// <summary>
        /// Returns true regardless of the criteria, so this report adds no permission check of its
        /// own.
        /// </summary>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }
        #endregion

        #region DatenQuelle
        /// <summary>
        /// Returns null when the DataSource is not an IList, for example after the single-element
        /// SetzeDatenquelle overload. ReportStart then treats the report as having no rows.
        /// </summary>
        public System.Collections.IList DatenQuelle
        {
            get { return this.DataSource as System.Collections.IList; }
            set { this.DataSource = value; }
        }

        /// <summary>
        /// Stores the element itself as the DataSource. The DatenQuelle getter then yields null
        /// unless the element happens to be an IList.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            this.DataSource = pElement;
        }

        /// <summary>
        /// The list is assigned as it is, and ReportStart later reads its first element through
        /// DatenQuelle.
        /// </summary>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            this.DataSource = pElemente;
        }

        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // Loading data from filter criteria is not supported here, so callers must use one of
            // the generic overloads.
            throw new NotImplementedException("SetzeDatenquelle");
        }
        #endregion

        #region IstAufrufbarFürObjekt
        /// <summary>
        /// Returns false for every type, so the report is never offered as callable for an object.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            return false;
        }

        public bool IstVorschauVerfügbar
        {
            get
            {
                return false;
            }
        }

        public bool LayoutImportExportMöglich
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Together with ZeigeAnMitFilter, this marks the report as usable only inside a parent
        /// report.
        /// </summary>
        public bool IstHauptbericht
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Declares the row type that BerichtEreignis_DetailFormat casts each row to. Both must
        /// change together.
        /// </summary>
        public Type DatenquelleTyp
        {
            get { return typeof(LeistungGruppiert); }
        }

        /// <summary>
        /// The base type is the same as DatenquelleTyp, since the rows are not declared as a
        /// subclass of another type.
        /// </summary>
        public Type DatenquelleTypBasis
        {
            get
            {
                return this.DatenquelleTyp;
            }
        }
        public void ZeigeAnMitFilter(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtVorschau pVorschaufenster)
        {
            // Calls the overload below with empty criteria, which still ends in the info message
            // and displays nothing.
            this.ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// A sub-report only renders inside a parent report, so this shows a message and does not
        /// display anything.
        /// </summary>
        public void ZeigeAnMitFilter(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // Es hat geht nicht, einen Unterbericht autonom abzuspielen...
            Meldungen.ZeigeInfoMeldung(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
        }

        public bool IstFürProgammVarianteVerfügbar
        {
            get
            {
                return true;
            }
        }

        public bool HatBenutzerGenügendRechte
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// A new BerichtTyp with the Bericht constant is created on every read.
        /// </summary>
        public Cytanex.TimeSafeLeistungserfassung.Daten.BerichtTyp Typ
        {
            get
            {
                return new BerichtTyp(BerichtTyp.Konstanten.Bericht);
            }
        }
        #endregion

        #region IstIndividuell

        /// <summary>
        /// Marks the report as a standard report rather than an individual one.
        /// </summary>
        public bool IstIndividuell
        {
            get { return false; }
        }
        #endregion

        #region Run
        /// <summary>
        /// Explicit interface implementations forward to the SectionReport's Run, so callers that
        /// hold only the IBericht reference can still start it.
        /// </summary>
        void Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht.Run()
        {
            base.Run();
        }

        void Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }
        #endregion

        #region ActiveReport Designer generated code
        /// <summary>
        /// Adds nothing to the base disposal. The controls are owned by the sections they are added
        /// to in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// The format handlers reach these designer fields through their Name values, via the
        /// decorator's SetzeControlText.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTätigkeit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxLeistung;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftTätigkeit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftLeistung;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften1;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften2;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxLeistungTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal1;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal2;
        /// <summary>
        /// Grouping is keyed on VaterStrukturID, so rows must arrive sorted by it; otherwise one
        /// project group is split into several groups, each with its own subtotal.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfProjektgruppe;
        /// <summary>
        /// Filled only through its DataField path to the parent structure's designation. No event
        /// handler in this class writes to it.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektgruppe;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussProjektgruppe;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeTotalProjektgruppe;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxLeistungTotalProjektgruppe;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineProjektgruppeTotal1;

        /// <summary>
        /// Registers the sections in nesting order: the column-header group, the project group,
        /// Detail, the project-group footer and the column-header footer. The column-header group
        /// has no DataField and repeats its heading on each page. Its GroupKeepTogether setting
        /// keeps the heading with the first detail row. The page is A4 landscape with a print width
        /// of about 10.1 inches, while the controls span about 6.7 inches.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0004_10_ZeitleistungenSummiertProTätigkeitGruppiertNachProjektgruppe));
            this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxLeistung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelSpaltenüberschriftTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftLeistung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineSpaltenüberschriften1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLineSpaltenüberschriften2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxLeistungTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragSummeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLineTotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxProjektgruppe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragSummeTotalProjektgruppe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxLeistungTotalProjektgruppe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineProjektgruppeTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfProjektgruppe = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussProjektgruppe = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxLeistung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTätigkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftLeistung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxLeistungTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektgruppe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotalProjektgruppe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxLeistungTotalProjektgruppe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mTextBoxBetrag
            // 
            this.mTextBoxBetrag.CanShrink = true;
            this.mTextBoxBetrag.DataField = "ErtragNetto";
            this.mTextBoxBetrag.Height = 0.2F;
            this.mTextBoxBetrag.Left = 5.890158F;
            this.mTextBoxBetrag.Name = "mTextBoxBetrag";
            this.mTextBoxBetrag.Style = "text-align: right";
            this.mTextBoxBetrag.Text = "250'000.00";
            this.mTextBoxBetrag.Top = 0.06299213F;
            this.mTextBoxBetrag.Width = 0.7818903F;
            // 
            // mTextBoxTätigkeit
            // 
            this.mTextBoxTätigkeit.CanShrink = true;
            this.mTextBoxTätigkeit.DataField = "Art";
            this.mTextBoxTätigkeit.Height = 0.2F;
            this.mTextBoxTätigkeit.Left = 0F;
            this.mTextBoxTätigkeit.Name = "mTextBoxTätigkeit";
            this.mTextBoxTätigkeit.Style = "text-align: left";
            this.mTextBoxTätigkeit.Text = "Support";
            this.mTextBoxTätigkeit.Top = 0.06299213F;
            this.mTextBoxTätigkeit.Width = 5.22441F;
            // 
            // mTextBoxLeistung
            // 
            this.mTextBoxLeistung.CanShrink = true;
            this.mTextBoxLeistung.DataField = "MengeVerrechenbar";
            this.mTextBoxLeistung.Height = 0.2F;
            this.mTextBoxLeistung.Left = 5.22441F;
            this.mTextBoxLeistung.Name = "mTextBoxLeistung";
            this.mTextBoxLeistung.OutputFormat = resources.GetString("mTextBoxLeistung.OutputFormat");
            this.mTextBoxLeistung.Style = "text-align: right";
            this.mTextBoxLeistung.Text = "12:55";
            this.mTextBoxLeistung.Top = 0.06299213F;
            this.mTextBoxLeistung.Width = 0.6657486F;
            // 
            // mLabelSpaltenüberschriftTätigkeit
            // 
            this.mLabelSpaltenüberschriftTätigkeit.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftTätigkeit.Height = 0.2F;
            this.mLabelSpaltenüberschriftTätigkeit.HyperLink = null;
            this.mLabelSpaltenüberschriftTätigkeit.Left = 0F;
            this.mLabelSpaltenüberschriftTätigkeit.Name = "mLabelSpaltenüberschriftTätigkeit";
            this.mLabelSpaltenüberschriftTätigkeit.Style = "";
            this.mLabelSpaltenüberschriftTätigkeit.Text = "Activité";
            this.mLabelSpaltenüberschriftTätigkeit.Top = 0.3019685F;
            this.mLabelSpaltenüberschriftTätigkeit.Width = 5.22441F;
            // 
            // mLabelSpaltenüberschriftLeistung
            // 
            this.mLabelSpaltenüberschriftLeistung.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftLeistung.Height = 0.2F;
            this.mLabelSpaltenüberschriftLeistung.HyperLink = null;
            this.mLabelSpaltenüberschriftLeistung.Left = 5.22441F;
            this.mLabelSpaltenüberschriftLeistung.Name = "mLabelSpaltenüberschriftLeistung";
            this.mLabelSpaltenüberschriftLeistung.Style = "text-align: right";
            this.mLabelSpaltenüberschriftLeistung.Text = "Durée";
            this.mLabelSpaltenüberschriftLeistung.Top = 0.3019685F;
            this.mLabelSpaltenüberschriftLeistung.Width = 0.6657486F;
            // 
            // mLabelSpaltenüberschriftBetrag
            // 
            this.mLabelSpaltenüberschriftBetrag.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftBetrag.Height = 0.2F;
            this.mLabelSpaltenüberschriftBetrag.HyperLink = null;
            this.mLabelSpaltenüberschriftBetrag.Left = 5.890158F;
            this.mLabelSpaltenüberschriftBetrag.Name = "mLabelSpaltenüberschriftBetrag";
            this.mLabelSpaltenüberschriftBetrag.Style = "text-align: right";
            this.mLabelSpaltenüberschriftBetrag.Text = "Montant";
            this.mLabelSpaltenüberschriftBetrag.Top = 0.3019685F;
            this.mLabelSpaltenüberschriftBetrag.Width = 0.7818903F;
            // 
            // mLabelTitel
            // 
            this.mLabelTitel.ClassName = "Titel";
            this.mLabelTitel.Height = 0.2417323F;
            this.mLabelTitel.HyperLink = null;
            this.mLabelTitel.Left = 0F;
            this.mLabelTitel.Name = "mLabelTitel";
            this.mLabelTitel.Style = "";
            this.mLabelTitel.Text = "Prestations horaires";
            this.mLabelTitel.Top = 0F;
            this.mLabelTitel.Width = 6.672047F;
            // 
            // mLineSpaltenüberschriften1
            // 
            this.mLineSpaltenüberschriften1.Height = 0F;
            this.mLineSpaltenüberschriften1.Left = 0F;
            this.mLineSpaltenüberschriften1.LineWeight = 1F;
            this.mLineSpaltenüberschriften1.Name = "mLineSpaltenüberschriften1";
            this.mLineSpaltenüberschriften1.Top = 0.3019685F;
            this.mLineSpaltenüberschriften1.Width = 6.399212F;
            this.mLineSpaltenüberschriften1.X1 = 0F;
            this.mLineSpaltenüberschriften1.X2 = 6.399212F;
            this.mLineSpaltenüberschriften1.Y1 = 0.3019685F;
            this.mLineSpaltenüberschriften1.Y2 = 0.3019685F;
            // 
            // mLineSpaltenüberschriften2
            // 
            this.mLineSpaltenüberschriften2.Height = 0F;
            this.mLineSpaltenüberschriften2.Left = 0F;
            this.mLineSpaltenüberschriften2.LineWeight = 1F;
            this.mLineSpaltenüberschriften2.Name = "mLineSpaltenüberschriften2";
            this.mLineSpaltenüberschriften2.Top = 0.5019686F;
            this.mLineSpaltenüberschriften2.Width = 6.672047F;
            this.mLineSpaltenüberschriften2.X1 = 0F;
            this.mLineSpaltenüberschriften2.X2 = 6.672047F;
            this.mLineSpaltenüberschriften2.Y1 = 0.5019686F;
            this.mLineSpaltenüberschriften2.Y2 = 0.5019686F;
            // 
            // mTextBoxLeistungTotal
            // 
            this.mTextBoxLeistungTotal.ClassName = "GruppenFuss1";
            this.mTextBoxLeistungTotal.Height = 0.2F;
            this.mTextBoxLeistungTotal.Left = 5.22441F;
            this.mTextBoxLeistungTotal.Name = "mTextBoxLeistungTotal";
            this.mTextBoxLeistungTotal.Style = "text-align: right";
            this.mTextBoxLeistungTotal.SummaryGroup = "GruppenKopfSpaltenüberschriften";
            this.mTextBoxLeistungTotal.Text = "123:56";
            this.mTextBoxLeistungTotal.Top = 0.1877953F;
            this.mTextBoxLeistungTotal.Width = 0.6657481F;
            // 
            // mTextBoxBetragSummeTotal
            // 
            this.mTextBoxBetragSummeTotal.ClassName = "GruppenFuss1";
            this.mTextBoxBetragSummeTotal.Height = 0.2F;
            this.mTextBoxBetragSummeTotal.Left = 5.890158F;
            this.mTextBoxBetragSummeTotal.Name = "mTextBoxBetragSummeTotal";
            this.mTextBoxBetragSummeTotal.Style = "text-align: right";
            this.mTextBoxBetragSummeTotal.SummaryGroup = "GruppenKopfSpaltenüberschriften";
            this.mTextBoxBetragSummeTotal.Text = "250'000.00";
            this.mTextBoxBetragSummeTotal.Top = 0.1877953F;
            this.mTextBoxBetragSummeTotal.Width = 0.7818889F;
            // 
            // mLabelTotal
            // 
            this.mLabelTotal.ClassName = "GruppenFuss1";
            this.mLabelTotal.Height = 0.2F;
            this.mLabelTotal.HyperLink = null;
            this.mLabelTotal.Left = 0F;
            this.mLabelTotal.Name = "mLabelTotal";
            this.mLabelTotal.Style = "";
            this.mLabelTotal.Text = "Total";
            this.mLabelTotal.Top = 0.1877953F;
            this.mLabelTotal.Width = 5.22441F;
            // 
            // mLineTotal1
            // 
            this.mLineTotal1.Height = 0F;
            this.mLineTotal1.Left = 0F;
            this.mLineTotal1.LineWeight = 1F;
            this.mLineTotal1.Name = "mLineTotal1";
            this.mLineTotal1.Top = 0.1877953F;
            this.mLineTotal1.Width = 6.672244F;
            this.mLineTotal1.X1 = 0F;
            this.mLineTotal1.X2 = 6.672244F;
            this.mLineTotal1.Y1 = 0.1877953F;
            this.mLineTotal1.Y2 = 0.1877953F;
            // 
            // mLineTotal2
            // 
            this.mLineTotal2.Height = 0F;
            this.mLineTotal2.Left = 0F;
            this.mLineTotal2.LineWeight = 1F;
            this.mLineTotal2.Name = "mLineTotal2";
            this.mLineTotal2.Top = 0.3877953F;
            this.mLineTotal2.Width = 6.692659F;
            this.mLineTotal2.X1 = 0F;
            this.mLineTotal2.X2 = 6.692659F;
            this.mLineTotal2.Y1 = 0.3877953F;
            this.mLineTotal2.Y2 = 0.3877953F;
            // 
            // mTextBoxProjektgruppe
            // 
            this.mTextBoxProjektgruppe.CanShrink = true;
            this.mTextBoxProjektgruppe.ClassName = "GruppenKopf1";
            this.mTextBoxProjektgruppe.DataField = "Struktur.TStructureParent.StrDesignation";
            this.mTextBoxProjektgruppe.Height = 0.2F;
            this.mTextBoxProjektgruppe.Left = 0F;
            this.mTextBoxProjektgruppe.Name = "mTextBoxProjektgruppe";
            this.mTextBoxProjektgruppe.Style = "text-align: left";
            this.mTextBoxProjektgruppe.Text = "Projektgruppe xy";
            this.mTextBoxProjektgruppe.Top = 0.1645669F;
            this.mTextBoxProjektgruppe.Width = 5.22441F;
            // 
            // mTextBoxBetragSummeTotalProjektgruppe
            // 
            this.mTextBoxBetragSummeTotalProjektgruppe.ClassName = "GruppenFuss2";
            this.mTextBoxBetragSummeTotalProjektgruppe.Height = 0.2F;
            this.mTextBoxBetragSummeTotalProjektgruppe.Left = 5.890158F;
            this.mTextBoxBetragSummeTotalProjektgruppe.Name = "mTextBoxBetragSummeTotalProjektgruppe";
            this.mTextBoxBetragSummeTotalProjektgruppe.Style = "text-align: right";
            this.mTextBoxBetragSummeTotalProjektgruppe.SummaryGroup = "GruppenKopfProjektgruppe";
            this.mTextBoxBetragSummeTotalProjektgruppe.Text = "205'321.25";
            this.mTextBoxBetragSummeTotalProjektgruppe.Top = 0F;
            this.mTextBoxBetragSummeTotalProjektgruppe.Width = 0.7818903F;
            // 
            // mTextBoxLeistungTotalProjektgruppe
            // 
            this.mTextBoxLeistungTotalProjektgruppe.ClassName = "GruppenFuss2";
            this.mTextBoxLeistungTotalProjektgruppe.Height = 0.2F;
            this.mTextBoxLeistungTotalProjektgruppe.Left = 5.22441F;
            this.mTextBoxLeistungTotalProjektgruppe.Name = "mTextBoxLeistungTotalProjektgruppe";
            this.mTextBoxLeistungTotalProjektgruppe.Style = "text-align: right";
            this.mTextBoxLeistungTotalProjektgruppe.SummaryGroup = "GruppenKopfProjektgruppe";
            this.mTextBoxLeistungTotalProjektgruppe.Text = "04:25";
            this.mTextBoxLeistungTotalProjektgruppe.Top = 0F;
            this.mTextBoxLeistungTotalProjektgruppe.Width = 0.6657486F;
            // 
            // mLineProjektgruppeTotal1
            // 
            this.mLineProjektgruppeTotal1.Height = 0F;
            this.mLineProjektgruppeTotal1.Left = 5.22441F;
            this.mLineProjektgruppeTotal1.LineWeight = 1F;
            this.mLineProjektgruppeTotal1.Name = "mLineProjektgruppeTotal1";
            this.mLineProjektgruppeTotal1.Top = 0F;
            this.mLineProjektgruppeTotal1.Width = 1.44764F;
            this.mLineProjektgruppeTotal1.X1 = 5.22441F;
            this.mLineProjektgruppeTotal1.X2 = 6.67205F;
            this.mLineProjektgruppeTotal1.Y1 = 0F;
            this.mLineProjektgruppeTotal1.Y2 = 0F;
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxBetrag,
            this.mTextBoxTätigkeit,
            this.mTextBoxLeistung});
            this.Detail.Height = 0.4199147F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.CanShrink = true;
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftTätigkeit,
            this.mLabelSpaltenüberschriftLeistung,
            this.mLabelSpaltenüberschriftBetrag,
            this.mLabelTitel,
            this.mLineSpaltenüberschriften1,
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
            this.mTextBoxLeistungTotal,
            this.mTextBoxBetragSummeTotal,
            this.mLabelTotal,
            this.mLineTotal1,
            this.mLineTotal2});
            this.GruppenFussSpaltenüberschriften.Height = 0.4582677F;
            this.GruppenFussSpaltenüberschriften.KeepTogether = true;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // GruppenKopfProjektgruppe
            // 
            this.GruppenKopfProjektgruppe.CanShrink = true;
            this.GruppenKopfProjektgruppe.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxProjektgruppe});
            this.GruppenKopfProjektgruppe.DataField = "VaterStrukturID";
            this.GruppenKopfProjektgruppe.Height = 0.3645833F;
            this.GruppenKopfProjektgruppe.Name = "GruppenKopfProjektgruppe";
            // 
            // GruppenFussProjektgruppe
            // 
            this.GruppenFussProjektgruppe.CanShrink = true;
            this.GruppenFussProjektgruppe.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxBetragSummeTotalProjektgruppe,
            this.mTextBoxLeistungTotalProjektgruppe,
            this.mLineProjektgruppeTotal1});
            this.GruppenFussProjektgruppe.Name = "GruppenFussProjektgruppe";
            this.GruppenFussProjektgruppe.Visible = false;
            // 
            // B0004_10_ZeitleistungenSummiertProTätigkeitGruppiertNachProjektgruppe
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.2756944F;
            this.PageSettings.Margins.Left = 0.7875F;
            this.PageSettings.Margins.Right = 0.7875F;
            this.PageSettings.Margins.Top = 0.5902778F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.268056F;
            this.PrintWidth = 10.10811F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.GruppenKopfProjektgruppe);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussProjektgruppe);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; color: Black; font-size: 10pt; font-family: \"Calibri\"; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-size: 16pt; font-style: normal; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-style: italic; font-weight: bold", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-size: 13pt; font-style: normal; font-weight: bold", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold; vertical-align: middle", "GruppenFuss3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxLeistung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTätigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftLeistung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxLeistungTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektgruppe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotalProjektgruppe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxLeistungTotalProjektgruppe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
