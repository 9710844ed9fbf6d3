/*
 * Builds a sub-report of time entries, grouped by day and then by employee, from entries selected
 * by filter criteria. Callers first call ErzeugeDecorator and then Initialisiere.
 * SetzeDatenquelle(Filterkriterien) then loads the entries through BcZeiteintrag.Liefere, sorts
 * them and binds them as the data source. While the report runs, the handler methods pass row
 * fetching and the empty-result case to the shared decorator. Run through IBericht forwards to
 * SectionReport.Run. Shown on its own, the report only gives an info message.
 */
using System;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Sub-report listing time entries grouped by day and then by employee, with duration and
    /// amount subtotals in each group header. It cannot be run or previewed on its own.
    /// </summary>
    public class B1095_02_ZeitleistungenGruppiertNachDatumMitarbeiter : SectionReport, IBericht, IBerichtEreignisse
    {
        #region Felder
        public B1095_02_ZeitleistungenGruppiertNachDatumMitarbeiter mReport;
        /// <summary>
        /// Null until ErzeugeDecorator runs. The handlers, ReInitialisiere and the filter overload
        /// of SetzeDatenquelle all use it without a null check, so calling them earlier throws a
        /// NullReferenceException.
        /// </summary>
        private BerichtDecorator mDecorator;
        //Controls
        private Detail Detail;
        private TextBox mTextBoxDauer;
        private GroupHeader GruppenKopfDatum;
        private GroupFooter GruppenFussDatum;
        private TextBox mTextBoxDatum;
        private TextBox mTextBoxText;
        private TextBox mTextBoxTätigkeit;
        private TextBox mTextBoxProjekt;
        private TextBox mTextBoxKunde;
        private GroupHeader GruppenKopfSpaltenüberschriften;
        private Label mLabelSpaltenüberschriftKunde;
        private Label mLabelSpaltenüberschriftProjekt;
        private Label mLabelSpaltenüberschriftDauer;
        private Line mLineSpaltenüberschriften;
        private Label mLabelSpaltenüberschriftTätigkeit;
        private GroupFooter GruppenFussSpaltenüberschriften;
        private GroupHeader GruppenKopfMitarbeiter;
        private TextBox mTextBoxMitarbeiter;
        private GroupFooter GruppenFussMitarbeiter;
        private TextBox mTextBoxDauerSummeNachDatumUndMitarbeiter;
        private TextBox mTextBoxBetrag;
        private Label mLabelSpaltenüberschriftBetrag;
        private TextBox mTextBoxBetragSummeNachDatumUndMitarbeiter;
        private TextBox mTextBoxSummeDauerAnDatum;
        private TextBox mTextBoxBetragSummeAnDatum;
        #endregion

        #region Konstruktoren
        public B1095_02_ZeitleistungenGruppiertNachDatumMitarbeiter()
        {
            // Creates the sections and controls and applies their resources. It must run before
            // the self-reference below and before any member that touches a control.
            InitializeComponent();
            
            // The report keeps a reference to itself in mReport.
            mReport = this;
        }
        #endregion

        #region IBericht Member

        public System.Drawing.Bitmap SymbolKlein
        {
            get { return Properties.Resources.bericht_16; }
        }

        public System.Drawing.Bitmap SymbolGross
        {
            get { return Properties.Resources.bericht_32; }
        }

        public bool ExcelExportIstMöglich
        {
            // Excel export is reported as unavailable, which matches the empty ExportiereInExcel
            // below.
            get { return false; }
        }

        public void ExportiereInExcel()
        {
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
            // Each call replaces the previous decorator. Initialisiere must run again after that.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        public void Initialisiere()
        {
            if (mDecorator == null)
            {
                // ErzeugeDecorator must be called before this method. Every other member that uses
                // mDecorator assumes this order.
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }

            // Hands this report instance to the decorator so that it can set up the report.
            mDecorator.Initialisiere(this);
        }

        public void ReInitialisiere()
        {
            // This needs a decorator created by ErzeugeDecorator.
            mDecorator.Reinitialisiere();
        }
        #endregion

        #region Handler
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // These are reset at each report start so that no record from an earlier run carries
            // over into this one.
            mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;
            mDecorator.AktuellerDatensatz = null;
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

        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Row fetching is handed to the decorator, which supplies the current record to the
            // fields.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        public void BerichtEreignis_NoData()
        {
            // An empty result cancels the whole report, so a filter with no matching entries
            // produces no pages at all.
            mDecorator.Report.Cancel();
        }
        #endregion

        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // Any filter criteria are accepted, and no check of rights is made.
            return true;
        }

        /// <summary>
        /// Like PrüfeFilterkriterien, this accepts every input without inspecting it.
        /// </summary>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public System.Collections.IList DatenQuelle
        {
            get
            {
                // This returns null when the assigned DataSource does not implement IList, for
                // example after the single-element overload was used.
                return this.DataSource as System.Collections.IList;
            }
            set
            {
                this.DataSource = value;
            }
        }

        #region Datenquellensteuerung

        /// <summary>
        /// Setzt die Datenquelle für diesen Bericht.
        /// </summary>
        /// <typeparam name="T">Datenquellentyp</typeparam>
        /// <param name="pElement">Datenquelle</param>
        public void SetzeDatenquelle<T>(T pElement)
        {
            // When T is a single object, the report is bound to that object as it is, not wrapped
            // in a list.
            this.DataSource = pElement;
        }

        /// <summary>
        /// Setzt die Datenquelle für diesen Bericht.
        /// </summary>
        /// <typeparam name="T">Datenquellentyp</typeparam>
        /// <param name="pElemente">Element der Datenquelle</param>
        public void SetzeDatenquelle<T>(System.Collections.Generic.IList<T> pElemente)
        {
            // Binds the list as it is. Rows are then read in list order, which is why the filter
            // overload sorts the list before calling this.
            this.DataSource = pElemente;
        }

        /// <summary>
        /// Setzt die Datenquelle für diesen Bericht unter Berücksichtigung der übergebenen Filterkriterien.
        /// </summary>
        /// <param name="pFilterkriterien">Filterkriterien</param>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // Overwrites any filter stored earlier. Example: rows (2 May, B), (1 May, B), (1 May,
            // A), where employees A and B have different IDs, sort to (1 May, A), (1 May, B), (2
            // May, B). That gives two day groups and three employee groups.
            mDecorator.Filterkriterien = pFilterkriterien;
            // The filter is stored on the decorator first, because the query reads the context and
            // the filter back from it.
            var xBericht = BcZeiteintrag.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien, IncludeTabelle.ALLE);
            // The report groups by a change of value from one row to the next, so the rows must
            // arrive sorted by day and then by employee. Otherwise the same day or employee would
            // get several group headers.
            xBericht = xBericht.OrderBy(x => x.DatumOhneZeit).ThenBy(x => x.MitarbeiterName).ToList();
            // The type argument must match DatenquelleTyp. Both use TTimeService.
            SetzeDatenquelle<TTimeService>(xBericht);
        }
    
        #endregion

        #region IBericht Member

        /// <summary>
        /// Returns false for every type, so the report is not offered as callable for any object.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            return false;
        }

        public bool IstVorschauVerfügbar
        {
            get
            {
                // No preview is offered, which matches ZeigeAnMitFilter showing only a message.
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

        public bool IstHauptbericht
        {
            get
            {
                // Kept in step with MasterReport = false, which is set in InitializeComponent.
                return false;
            }
        }

        public Type DatenquelleTyp
        {
            get
            {
                // Must name the element type of the list bound in
                // SetzeDatenquelle(Filterkriterien). The DataField names in InitializeComponent
                // are read from that type's members.
                return typeof(TTimeService);
            }
        }

        public Type DatenquelleTypBasis
        {
            get
            {
                // No separate base type is distinguished; the base type is the data source type
                // itself.
                return DatenquelleTyp;
            }
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Without criteria, an empty Filterkriterien is passed on.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // This is a sub-report. Showing it on its own always gives only an info message, and
            // the filter is ignored.
            Meldungen.ZeigeInfoMeldung(Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
            return;
        }

        public bool IstFürProgammVarianteVerfügbar
        {
            get {return true;}
        }

        public bool HatBenutzerGenügendRechte
        {
            // Returns true without any check, like PrüfeBerechtigung.
            get {return true;}
        }

        #endregion

        public Cytanex.TimeSafeLeistungserfassung.Daten.BerichtTyp Typ
        {
            // This gives the default value of BerichtTyp.Konstanten.
            get { return new BerichtTyp(default(BerichtTyp.Konstanten)); }
        }

        public bool IstIndividuell
        {
            get { return false; }
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// This method is required by the Windows Form Designer.
        /// Do not modify the contents of this method with the code editor.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The detail row binds the entry's duration, remarks, activity, project
        /// and customer. The day header breaks on DatumOhneZeit, and with FirstDetail it is kept
        /// together with its first detail row. The employee header breaks on MitarbeiterID. The
        /// column headings repeat per page. The sections are added headings first, then day,
        /// employee and detail, then the footers in reverse order. That order nests the groups, so
        /// a new day also starts a new employee group. mTextBoxBetrag and the four sum boxes get no
        /// DataField in this method.
        /// </summary>
        private void InitializeComponent()
        {
			 System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1095_02_ZeitleistungenGruppiertNachDatumMitarbeiter));
			 this.mTextBoxDauer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			 this.mTextBoxText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			 this.mTextBoxTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			 this.mTextBoxProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			 this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			 this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			 this.mLabelSpaltenüberschriftKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
			 this.mLabelSpaltenüberschriftProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
			 this.mLabelSpaltenüberschriftDauer = new GrapeCity.ActiveReports.SectionReportModel.Label();
			 this.mLineSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
			 this.mLabelSpaltenüberschriftTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
			 this.mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			 this.mTextBoxDauerSummeNachDatumUndMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			 this.mLabelSpaltenüberschriftBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
			 this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			 this.mTextBoxBetragSummeNachDatumUndMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			 this.mTextBoxSummeDauerAnDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			 this.mTextBoxBetragSummeAnDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			 this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			 this.GruppenKopfDatum = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			 this.GruppenFussDatum = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			 this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			 this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			 this.GruppenKopfMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			 this.GruppenFussMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			 ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauer)).BeginInit();
			 ((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).BeginInit();
			 ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).BeginInit();
			 ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).BeginInit();
			 ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
			 ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
			 ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftKunde)).BeginInit();
			 ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjekt)).BeginInit();
			 ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDauer)).BeginInit();
			 ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTätigkeit)).BeginInit();
			 ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).BeginInit();
			 ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerSummeNachDatumUndMitarbeiter)).BeginInit();
			 ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).BeginInit();
			 ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
			 ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeNachDatumUndMitarbeiter)).BeginInit();
			 ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeDauerAnDatum)).BeginInit();
			 ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeAnDatum)).BeginInit();
			 ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			 // 
			 // mTextBoxDauer
			 // 
			 this.mTextBoxDauer.CanShrink = true;
			 this.mTextBoxDauer.DataField = "LDuration";
			 resources.ApplyResources(this.mTextBoxDauer, "mTextBoxDauer");
			 this.mTextBoxDauer.Name = "mTextBoxDauer";
			 // 
			 // mTextBoxText
			 //             
			 this.mTextBoxText.CanShrink = true;
			 this.mTextBoxText.DataField = "StrRemarks";
			 resources.ApplyResources(this.mTextBoxText, "mTextBoxText");
			 this.mTextBoxText.Name = "mTextBoxText";
			 // 
			 // mTextBoxTätigkeit
			 //             
			 this.mTextBoxTätigkeit.CanShrink = true;
			 this.mTextBoxTätigkeit.DataField = "TätigkeitNameInklusiveGruppen";
			 resources.ApplyResources(this.mTextBoxTätigkeit, "mTextBoxTätigkeit");
			 this.mTextBoxTätigkeit.Name = "mTextBoxTätigkeit";
			 // 
			 // mTextBoxProjekt
			 //             
			 this.mTextBoxProjekt.CanShrink = true;
			 this.mTextBoxProjekt.DataField = "ProjektName";
			 resources.ApplyResources(this.mTextBoxProjekt, "mTextBoxProjekt");
			 this.mTextBoxProjekt.Name = "mTextBoxProjekt";
			 // 
			 // mTextBoxKunde
			 //             
			 this.mTextBoxKunde.CanShrink = true;
			 this.mTextBoxKunde.DataField = "KundenName";
			 resources.ApplyResources(this.mTextBoxKunde, "mTextBoxKunde");
			 this.mTextBoxKunde.Name = "mTextBoxKunde";
			 // 
			 // mTextBoxDatum
			 //             
			 this.mTextBoxDatum.CanShrink = true;
			 resources.ApplyResources(this.mTextBoxDatum, "mTextBoxDatum");
			 this.mTextBoxDatum.DataField = "DatumOhneZeit";
			 this.mTextBoxDatum.Name = "mTextBoxDatum";
			 // 
			 // mLabelSpaltenüberschriftKunde
			 // 
			 resources.ApplyResources(this.mLabelSpaltenüberschriftKunde, "mLabelSpaltenüberschriftKunde");
			 this.mLabelSpaltenüberschriftKunde.Name = "mLabelSpaltenüberschriftKunde";
			 // 
			 // mLabelSpaltenüberschriftProjekt
			 // 
			 resources.ApplyResources(this.mLabelSpaltenüberschriftProjekt, "mLabelSpaltenüberschriftProjekt");
			 this.mLabelSpaltenüberschriftProjekt.Name = "mLabelSpaltenüberschriftProjekt";
			 // 
			 // mLabelSpaltenüberschriftDauer
			 // 
			 resources.ApplyResources(this.mLabelSpaltenüberschriftDauer, "mLabelSpaltenüberschriftDauer");
			 this.mLabelSpaltenüberschriftDauer.Name = "mLabelSpaltenüberschriftDauer";
			 // 
			 // mLineSpaltenüberschriften
			 //             
			 resources.ApplyResources(this.mLineSpaltenüberschriften, "mLineSpaltenüberschriften");
			 this.mLineSpaltenüberschriften.LineWeight = 1F;
			 this.mLineSpaltenüberschriften.Name = "mLineSpaltenüberschriften";
			 this.mLineSpaltenüberschriften.X1 = 0F;
			 this.mLineSpaltenüberschriften.X2 = 7.086618F;
			 this.mLineSpaltenüberschriften.Y1 = 0.2102362F;
			 this.mLineSpaltenüberschriften.Y2 = 0.2102362F;
			 // 
			 // mLabelSpaltenüberschriftTätigkeit
			 //             
			 resources.ApplyResources(this.mLabelSpaltenüberschriftTätigkeit, "mLabelSpaltenüberschriftTätigkeit");
			 this.mLabelSpaltenüberschriftTätigkeit.Name = "mLabelSpaltenüberschriftTätigkeit";
			 // 
			 // mTextBoxMitarbeiter
			 //             
			 this.mTextBoxMitarbeiter.CanShrink = true;
			 resources.ApplyResources(this.mTextBoxMitarbeiter, "mTextBoxMitarbeiter");
			 this.mTextBoxMitarbeiter.DataField = "MitarbeiterName";
			 this.mTextBoxMitarbeiter.Name = "mTextBoxMitarbeiter";
			 // 
			 // mTextBoxDauerSummeNachDatumUndMitarbeiter
			 //             
			 resources.ApplyResources(this.mTextBoxDauerSummeNachDatumUndMitarbeiter, "mTextBoxDauerSummeNachDatumUndMitarbeiter");
			 this.mTextBoxDauerSummeNachDatumUndMitarbeiter.Name = "mTextBoxDauerSummeNachDatumUndMitarbeiter";
			 // 
			 // mLabelSpaltenüberschriftBetrag
			 // 
			 resources.ApplyResources(this.mLabelSpaltenüberschriftBetrag, "mLabelSpaltenüberschriftBetrag");
			 this.mLabelSpaltenüberschriftBetrag.Name = "mLabelSpaltenüberschriftBetrag";
			 // 
			 // mTextBoxBetrag
			 //             
			 this.mTextBoxBetrag.CanShrink = true;
			 resources.ApplyResources(this.mTextBoxBetrag, "mTextBoxBetrag");
			 this.mTextBoxBetrag.Name = "mTextBoxBetrag";
			 // 
			 // mTextBoxBetragSummeNachDatumUndMitarbeiter
			 //             
			 this.mTextBoxBetragSummeNachDatumUndMitarbeiter.CanShrink = true;
			 resources.ApplyResources(this.mTextBoxBetragSummeNachDatumUndMitarbeiter, "mTextBoxBetragSummeNachDatumUndMitarbeiter");
			 this.mTextBoxBetragSummeNachDatumUndMitarbeiter.Name = "mTextBoxBetragSummeNachDatumUndMitarbeiter";
			 // 
			 // mTextBoxSummeDauerAnDatum
			 //             
			 resources.ApplyResources(this.mTextBoxSummeDauerAnDatum, "mTextBoxSummeDauerAnDatum");
			 this.mTextBoxSummeDauerAnDatum.Name = "mTextBoxSummeDauerAnDatum";
			 // 
			 // mTextBoxBetragSummeAnDatum
			 //             
			 this.mTextBoxBetragSummeAnDatum.CanShrink = true;
			 resources.ApplyResources(this.mTextBoxBetragSummeAnDatum, "mTextBoxBetragSummeAnDatum");
			 this.mTextBoxBetragSummeAnDatum.Name = "mTextBoxBetragSummeAnDatum";
			 // 
			 // Detail
			 // 
			 this.Detail.CanShrink = true;
			 this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
						this.mTextBoxDauer,
						this.mTextBoxText,
						this.mTextBoxTätigkeit,
						this.mTextBoxProjekt,
						this.mTextBoxKunde,
						this.mTextBoxBetrag});
			 this.Detail.Height = 0.4195374F;
			 this.Detail.KeepTogether = true;
			 this.Detail.Name = "Detail";
			 // 
			 // GruppenKopfDatum
			 //             
			 this.GruppenKopfDatum.BackColor = System.Drawing.Color.Silver;
			 this.GruppenKopfDatum.CanShrink = true;
			 this.GruppenKopfDatum.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
						this.mTextBoxDatum,
						this.mTextBoxSummeDauerAnDatum,
						this.mTextBoxBetragSummeAnDatum});
			 this.GruppenKopfDatum.DataField = "DatumOhneZeit";
			 this.GruppenKopfDatum.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
			 this.GruppenKopfDatum.Height = 0.2F;
			 this.GruppenKopfDatum.Name = "GruppenKopfDatum";
			 // 
			 // GruppenFussDatum
			 //             
			 this.GruppenFussDatum.CanGrow = false;
			 this.GruppenFussDatum.Height = 0.0625F;
			 this.GruppenFussDatum.Name = "GruppenFussDatum";
			 // 
			 // GruppenKopfSpaltenüberschriften
			 // 
			 this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
						this.mLabelSpaltenüberschriftKunde,
						this.mLabelSpaltenüberschriftProjekt,
						this.mLabelSpaltenüberschriftDauer,
						this.mLineSpaltenüberschriften,
						this.mLabelSpaltenüberschriftTätigkeit,
						this.mLabelSpaltenüberschriftBetrag});
			 this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
			 this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
			 // 
			 // GruppenFussSpaltenüberschriften
			 //             
			 this.GruppenFussSpaltenüberschriften.Height = 0F;
			 this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
			 // 
			 // GruppenKopfMitarbeiter
			 //             
			 this.GruppenKopfMitarbeiter.BackColor = System.Drawing.Color.WhiteSmoke;
			 this.GruppenKopfMitarbeiter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
						this.mTextBoxMitarbeiter,
						this.mTextBoxDauerSummeNachDatumUndMitarbeiter,
						this.mTextBoxBetragSummeNachDatumUndMitarbeiter});
			 this.GruppenKopfMitarbeiter.DataField = "MitarbeiterID";
			 this.GruppenKopfMitarbeiter.Height = 0.2F;
			 this.GruppenKopfMitarbeiter.Name = "GruppenKopfMitarbeiter";
			 // 
			 // GruppenFussMitarbeiter
			 //             
			 this.GruppenFussMitarbeiter.Height = 0F;
			 this.GruppenFussMitarbeiter.Name = "GruppenFussMitarbeiter";
			 // 
			 // B1095_02_ZeitleistungenGruppiertNachDatumMitarbeiter
			 // 
			 this.MasterReport = false;
			 this.PageSettings.DefaultPaperSize = false;
			 this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
			 this.PageSettings.PaperHeight = 11.69291F;
			 this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
			 this.PageSettings.PaperWidth = 8.267716F;
			 this.PrintWidth = 10.11811F;
			 this.Script = resources.GetString("$this.Script");
			 this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
			 this.Sections.Add(this.GruppenKopfDatum);
			 this.Sections.Add(this.GruppenKopfMitarbeiter);
			 this.Sections.Add(this.Detail);
			 this.Sections.Add(this.GruppenFussMitarbeiter);
			 this.Sections.Add(this.GruppenFussDatum);
			 this.Sections.Add(this.GruppenFussSpaltenüberschriften);
			 this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"" +
			 "; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
			 this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
			 "ont-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
			 this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"" +
			 "; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
			 this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
			 "ont-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
			 this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
			 "ont-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
			 this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
			 "ont-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
			 this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
			 "ont-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
			 this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
			 "ont-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
			 this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
			 "ont-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
			 this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
			 "ont-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
			 this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"" +
			 "; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
			 this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
			 "ont-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
			 this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
			 "ont-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
			 this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; f" +
			 "ont-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeic" +
			 "hner", "Normal"));
			 ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauer)).EndInit();
			 ((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).EndInit();
			 ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).EndInit();
			 ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).EndInit();
			 ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
			 ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
			 ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftKunde)).EndInit();
			 ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjekt)).EndInit();
			 ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDauer)).EndInit();
			 ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTätigkeit)).EndInit();
			 ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).EndInit();
			 ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerSummeNachDatumUndMitarbeiter)).EndInit();
			 ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).EndInit();
			 ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
			 ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeNachDatumUndMitarbeiter)).EndInit();
			 ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeDauerAnDatum)).EndInit();
			 ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeAnDatum)).EndInit();
			 ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        #region IBericht Members

        /// <summary>
        /// Explicit interface member. Callers that hold an IBericht reach SectionReport.Run through
        /// it.
        /// </summary>
        void IBericht.Run()
        {
            this.Run();
            return;
        }

        void IBericht.Run(bool syncDocument)
        {
            // Passes syncDocument on unchanged to the SectionReport overload.
            this.Run(syncDocument);
            return;
        }

        #endregion
    }
}
