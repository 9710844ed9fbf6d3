/*
 * Builds a landscape ActiveReports sub-report that lists a project's fees which are due and not
 * yet invoiced, with their date, text, converted amount and VAT rate, under a title band and
 * column headers and above a totals footer. Calls must come in this order: ErzeugeDecorator
 * creates the decorator, Initialisiere hands the report to it, and
 * SetzeDatenquelle(Filterkriterien) loads the project and builds the rows before Run. The detail
 * text boxes bind by DataField name to properties of the nested BerichtsDaten row class, which
 * reads static state set during SetzeDatenquelle. The nested SummierungsLogik recomputes the
 * project totals from all fees of the project.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DDCssLib;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Summary description for B1060_04_Honorare.
	/// </summary>
    public class B1060_04_Honorare : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        /// <summary>
        /// Points to this instance itself; set in the constructor.
        /// </summary>
        public B1060_04_Honorare mReport;
        /// <summary>
        /// Null until ErzeugeDecorator runs; every event handler and SetzeDatenquelle dereference
        /// it without a check.
        /// </summary>
        BerichtDecorator mDecorator;
        /// <summary>
        /// Filled in SetzeDatenquelle with the totals for the footer; null until then.
        /// </summary>
        public B1060_04_Honorare.SummierungsLogik mSummierung;

        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxText;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.Label label10;
        private GrapeCity.ActiveReports.SectionReportModel.Label label11;
        private GrapeCity.ActiveReports.SectionReportModel.Label label13;
        private GrapeCity.ActiveReports.SectionReportModel.Label label14;
        private GrapeCity.ActiveReports.SectionReportModel.Label label15;
        private GrapeCity.ActiveReports.SectionReportModel.Label label16;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerwendet;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitel;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVorgabe;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxOffen;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerwendetExtern;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVorgabeExtern;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxOffenExtern;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalExtern;

        public bool LayoutFürExcelOptimieren { get; private set; }

		/// <summary>
		/// InitializeComponent must run first, since it creates every section and control the
		/// report uses; the self-reference is only set afterwards.
		/// </summary>
		public B1060_04_Honorare()
		{
			InitializeComponent();
            mReport = this;
        }

		public Bitmap SymbolKlein
		{
	        get { return Properties.Resources.bericht_16; }
		}

		public Bitmap SymbolGross
		{
            get { return Properties.Resources.bericht_32; }
        }

        /// <summary>
        /// Always false, and ExportiereInExcel throws, so callers must check this property before
        /// exporting.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        public void ExportiereInExcel()
        {
            throw new NotImplementedException();
        }
        
        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        /// <summary>
        /// Each call replaces any earlier decorator, so Initialisiere must be called again after
        /// it.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(Common.Interfaces.IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }
        
        public void Initialisiere()
        {
            // ErzeugeDecorator must be called first; it creates the decorator that every event
            // handler relies on.
            if (mDecorator == null) { throw new Exception("Es wurde kein Berichtsdecorator erzeugt!"); }
            // The report instance is handed over so the decorator can reach its sections and
            // controls.
            mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// Relies on the decorator from ErzeugeDecorator, but unlike Initialisiere it does not
        /// check for null first.
        /// </summary>
        public void ReInitialisiere()
        {
            mDecorator.Reinitialisiere();
        }

        #region BerichtEreignisse

        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // Reset per run so no record from an earlier run is carried over.
            mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;
            mDecorator.AktuellerDatensatz = null;
        }

        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        /// <summary>
        /// Wird im SeitenKopf.SeitenKopf_Format-Ereignis aufgerufen
        /// </summary>
        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        /// <summary>
        /// Wird im Detail.Format-Ereignis aufgerufen
        /// </summary>
        public void BerichtEreignis_DetailFormat()
        {

        }

        public void BerichtEreignis_GruppenFussSpaltenüberschriften_Format()
        {
            
        }

        /// <summary>
        /// Wird im SeitenFuss.Format-Ereignis aufgerufen
        /// </summary>
        public void BerichtEreignis_SeitenFuss_Format()
        {
            
        }

        public void BerichtEreignis_BerichtFuss_Format()
        {
            
        }

        /// <summary>
        /// Wird im FetchData-Ereignis aufgerufen
        /// </summary>
        /// <param name="pEOF">Ergebnis der Überprüfung auf das Ende der Datenquelle</param>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // All record handling on FetchData is left to the decorator; this report adds nothing
            // per row.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// Wird im NoData-Ereignis aufgerufen
        /// </summary>
        public void BerichtEreignis_NoData()
        {
            // Without data the sub-report is cancelled instead of printing an empty frame.
            mDecorator.Report.Cancel();
        }
        #endregion

        /// <summary>
        /// Accepts any criteria, so the presence of AbrechnenPer and Projekt is not checked here;
        /// SetzeDatenquelle reads both directly from the indexer.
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
            // Yields null when the data source is not an IList, for example after the
            // single-element overload of SetzeDatenquelle.
            get { return base.DataSource as IList; }
            set { base.DataSource = value; }
        }

        public void SetzeDatenquelle<T>(T pElement)
        {
            base.DataSource = pElement;
        }

        /// <summary>
        /// SetzeDatenquelle(Filterkriterien) ends with this overload, passing the sorted
        /// BerichtsDaten list.
        /// </summary>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            base.DataSource = pElemente;
        }

        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // Both filter criteria must be present; the project is loaded by its id and its fee
            // orders supply every fee.
            DateTime lAbrechnenPer = pFilterkriterien[FilterkriteriumArt.AbrechnenPer].Datum;
            // The numeric value of the project criterion is used as the project id.
            int lProjektId = pFilterkriterien[FilterkriteriumArt.Projekt].Zahl;
            TProject lProjekt = BcProjekt.Liefere(mDecorator.Kontext, lProjektId);
            // The project currency must be set on the decorator before any row is formatted, since
            // BetragFällig converts each amount through the decorator's currency calculator.
            mDecorator.Währung = lProjekt.TMasterCurrency;

            // BerichtsDaten reads these static fields while the report is formatted, so they must
            // be set before the data source is assigned and the report runs; a second instance
            // running at the same time would overwrite them.
            BerichtsDaten.Decorator = mDecorator;
            BerichtsDaten.AbrechnenBis = lAbrechnenPer;

            // All fee orders of the project are flattened into one list of fees, which also
            // decides below whether a placeholder row is needed.
            List<TFee> lAlleHonorare = lProjekt.Honoraraufträge.SelectMany(lHonorarauftrag => lHonorarauftrag.Honorare, (lHonorarauftrag, lHonorar) => lHonorar).ToList();
            // A fee counts as due when it is not yet invoiced and its due date is on or before the
            // billing date, inclusive; SummierungsLogik.BetragFällig applies the same rule, so the
            // rows and the due total must be changed together.
            List<TFee> lFälligeHonorare = lAlleHonorare.Where(lHonorar => !lHonorar.IstVerrechnet && lHonorar.DtDueDate <= lAbrechnenPer).ToList();

            // The totals helper builds its own fee list from the same project, so its budget and
            // used sums also cover fees that appear as no row.
            mSummierung = new SummierungsLogik(mDecorator.Kontext, lProjekt, lAbrechnenPer);

            List<BerichtsDaten> lDatenquelle = new List<BerichtsDaten>();
            lFälligeHonorare.ForEach(x => lDatenquelle.Add(new BerichtsDaten(x)));
            // Rows are sorted by due date, not by the fee date shown in the Datum column, so the
            // printed dates need not appear in ascending order.
            lDatenquelle = lDatenquelle.OrderBy(x => x.Honorar.DtDueDate).ToList();

            // With no fee due but at least one fee on the project, a single empty row is added so
            // the sub-report still prints its title, headers and totals; a project with no fees at
            // all yields an empty source, which raises NoData and cancels this sub-report.
            if (lDatenquelle.Count == 0 && lAlleHonorare.Count > 0)
            {
                // The placeholder holds no fee; each BerichtsDaten property then returns 0, null
                // or an empty string.
                lDatenquelle.Add(new BerichtsDaten());
            }

            SetzeDatenquelle<BerichtsDaten>(lDatenquelle);
        }

        /// <summary>
        /// Returns false for every type, so this report is never offered for a single object.
        /// </summary>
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
            get { return typeof(BerichtsDaten); }
        }

        public Type DatenquelleTypBasis
        {
            // The base type stays TLumpSum, while the rows are BerichtsDaten of fees.
            get { return typeof(TLumpSum); }
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// The filter criteria are ignored here; only the info message is shown.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // This report is a sub-report and is only shown inside a parent report, so a direct
            // call only shows an info message.
            Meldungen.ZeigeInfoMeldung(Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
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
            // A new BerichtTyp is created on each read.
            get { return new BerichtTyp(BerichtTyp.Konstanten.Standard); }
        }

        public bool IstIndividuell
        {
            get { return true; }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both explicit interface methods only forward to SectionReport.Run.
        /// </summary>
        void IBericht.Run()
        {
            base.Run();
        }

        void IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }

        #region ActiveReport Designer generated code
        /// <summary>
        /// Sections are added in this order: title header, column header, detail, totals footer and
        /// an empty zero-height title footer. The DataField values of the detail boxes (Datum,
        /// Text, BetragFällig, MWStSatzFormatiert) must match BerichtsDaten property names, so
        /// renaming either side breaks the binding. The column header repeats on each page,
        /// including pages without detail rows. Every column to the right of the VAT column is
        /// built with Visible set to false.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1060_04_Honorare));
            this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxVerwendet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxVorgabe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxOffen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxVerwendetExtern = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxVorgabeExtern = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxOffenExtern = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalExtern = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfTitel = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussTitel = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerwendet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVorgabe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOffen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerwendetExtern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVorgabeExtern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOffenExtern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalExtern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mLabelTotal
            // 
            this.mLabelTotal.ClassName = "GruppenFuss1";
            this.mLabelTotal.Height = 0.2F;
            this.mLabelTotal.HyperLink = null;
            this.mLabelTotal.Left = 0F;
            this.mLabelTotal.Name = "mLabelTotal";
            this.mLabelTotal.Style = "font-family: Arial; font-size: 7pt; ddo-char-set: 1";
            this.mLabelTotal.Text = "Total Honorare";
            this.mLabelTotal.Top = 0.007874016F;
            this.mLabelTotal.Width = 7.694882F;
            // 
            // mLabelSpaltenüberschriftDatum
            // 
            this.mLabelSpaltenüberschriftDatum.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftDatum.Height = 0.2F;
            this.mLabelSpaltenüberschriftDatum.HyperLink = null;
            this.mLabelSpaltenüberschriftDatum.Left = 0F;
            this.mLabelSpaltenüberschriftDatum.Name = "mLabelSpaltenüberschriftDatum";
            this.mLabelSpaltenüberschriftDatum.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; vertical-align: top; ddo-char-set: 1";
            this.mLabelSpaltenüberschriftDatum.Text = "Datum";
            this.mLabelSpaltenüberschriftDatum.Top = 0F;
            this.mLabelSpaltenüberschriftDatum.Width = 0.6153543F;
            // 
            // mTextBoxDatum
            // 
            this.mTextBoxDatum.CanShrink = true;
            this.mTextBoxDatum.DataField = "Datum";
            this.mTextBoxDatum.Height = 0.2F;
            this.mTextBoxDatum.Left = 0F;
            this.mTextBoxDatum.Name = "mTextBoxDatum";
            this.mTextBoxDatum.OutputFormat = resources.GetString("mTextBoxDatum.OutputFormat");
            this.mTextBoxDatum.Style = "font-family: Arial; font-size: 7pt; vertical-align: top; ddo-char-set: 1";
            this.mTextBoxDatum.Text = "99.99.9999";
            this.mTextBoxDatum.Top = 0F;
            this.mTextBoxDatum.Width = 0.6153544F;
            // 
            // label1
            // 
            this.label1.ClassName = "Spaltenüberschrift";
            this.label1.Height = 0.2F;
            this.label1.HyperLink = null;
            this.label1.Left = 1.861024F;
            this.label1.Name = "label1";
            this.label1.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; vertical-align: top; ddo-char-set: 1";
            this.label1.Text = "Text";
            this.label1.Top = 0F;
            this.label1.Width = 5.833858F;
            // 
            // mTextBoxText
            // 
            this.mTextBoxText.CanShrink = true;
            this.mTextBoxText.DataField = "Text";
            this.mTextBoxText.Height = 0.2F;
            this.mTextBoxText.Left = 1.861024F;
            this.mTextBoxText.Name = "mTextBoxText";
            this.mTextBoxText.OutputFormat = resources.GetString("mTextBoxText.OutputFormat");
            this.mTextBoxText.Style = "font-family: Arial; font-size: 7pt; vertical-align: top; ddo-char-set: 1";
            this.mTextBoxText.Text = "Beschreibung...";
            this.mTextBoxText.Top = 0F;
            this.mTextBoxText.Width = 5.833858F;
            // 
            // label6
            // 
            this.label6.ClassName = "Spaltenüberschrift";
            this.label6.Height = 0.2F;
            this.label6.HyperLink = null;
            this.label6.Left = 7.694882F;
            this.label6.Name = "label6";
            this.label6.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.label6.Text = "Fällig Betrag";
            this.label6.Top = 0F;
            this.label6.Width = 0.6822835F;
            // 
            // mTextBoxBetrag
            // 
            this.mTextBoxBetrag.DataField = "BetragFällig";
            this.mTextBoxBetrag.Height = 0.2F;
            this.mTextBoxBetrag.Left = 7.694882F;
            this.mTextBoxBetrag.Name = "mTextBoxBetrag";
            this.mTextBoxBetrag.OutputFormat = resources.GetString("mTextBoxBetrag.OutputFormat");
            this.mTextBoxBetrag.Style = "font-family: Arial; font-size: 7pt; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.mTextBoxBetrag.Text = "1'440.00";
            this.mTextBoxBetrag.Top = 0F;
            this.mTextBoxBetrag.Width = 0.6822834F;
            // 
            // label7
            // 
            this.label7.ClassName = "Spaltenüberschrift";
            this.label7.Height = 0.2F;
            this.label7.HyperLink = null;
            this.label7.Left = 8.377166F;
            this.label7.Name = "label7";
            this.label7.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.label7.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.label7.Text = "MWSt.";
            this.label7.Top = 0F;
            this.label7.Width = 0.4059055F;
            // 
            // textBox3
            // 
            this.textBox3.DataField = "MWStSatzFormatiert";
            this.textBox3.Height = 0.2F;
            this.textBox3.Left = 8.377166F;
            this.textBox3.Name = "textBox3";
            this.textBox3.OutputFormat = resources.GetString("textBox3.OutputFormat");
            this.textBox3.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.textBox3.Style = "font-family: Arial; font-size: 7pt; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.textBox3.Text = "8.00%";
            this.textBox3.Top = 0F;
            this.textBox3.Width = 0.4059055F;
            // 
            // mTextBoxBetragTotal
            // 
            this.mTextBoxBetragTotal.CanShrink = true;
            this.mTextBoxBetragTotal.Height = 0.2F;
            this.mTextBoxBetragTotal.Left = 7.694882F;
            this.mTextBoxBetragTotal.Name = "mTextBoxBetragTotal";
            this.mTextBoxBetragTotal.OutputFormat = resources.GetString("mTextBoxBetragTotal.OutputFormat");
            this.mTextBoxBetragTotal.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.mTextBoxBetragTotal.Text = "1'440.00";
            this.mTextBoxBetragTotal.Top = 0.007874016F;
            this.mTextBoxBetragTotal.Width = 0.6822824F;
            // 
            // label9
            // 
            this.label9.ClassName = "Spaltenüberschrift";
            this.label9.Height = 0.2F;
            this.label9.HyperLink = null;
            this.label9.Left = 9.669292F;
            this.label9.Name = "label9";
            this.label9.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.label9.Text = "Verwendet";
            this.label9.Top = 0.003149614F;
            this.label9.Visible = false;
            this.label9.Width = 0.6094481F;
            // 
            // label10
            // 
            this.label10.ClassName = "Spaltenüberschrift";
            this.label10.Height = 0.2F;
            this.label10.HyperLink = null;
            this.label10.Left = 10.27874F;
            this.label10.Name = "label10";
            this.label10.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.label10.Text = "Offen";
            this.label10.Top = 7.450581E-09F;
            this.label10.Visible = false;
            this.label10.Width = 0.6094488F;
            // 
            // label11
            // 
            this.label11.ClassName = "Spaltenüberschrift";
            this.label11.Height = 0.2F;
            this.label11.HyperLink = null;
            this.label11.Left = 10.88819F;
            this.label11.Name = "label11";
            this.label11.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.label11.Text = "Total";
            this.label11.Top = 7.450581E-09F;
            this.label11.Visible = false;
            this.label11.Width = 0.6094488F;
            // 
            // label13
            // 
            this.label13.ClassName = "Spaltenüberschrift";
            this.label13.Height = 0.2F;
            this.label13.HyperLink = null;
            this.label13.Left = 12.32638F;
            this.label13.Name = "label13";
            this.label13.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.label13.Text = "Vorgabe";
            this.label13.Top = 0.003149614F;
            this.label13.Visible = false;
            this.label13.Width = 0.6094481F;
            // 
            // label14
            // 
            this.label14.ClassName = "Spaltenüberschrift";
            this.label14.Height = 0.2F;
            this.label14.HyperLink = null;
            this.label14.Left = 12.93583F;
            this.label14.Name = "label14";
            this.label14.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.label14.Text = "Verwendet";
            this.label14.Top = 7.450581E-09F;
            this.label14.Visible = false;
            this.label14.Width = 0.6094489F;
            // 
            // label15
            // 
            this.label15.ClassName = "Spaltenüberschrift";
            this.label15.Height = 0.2F;
            this.label15.HyperLink = null;
            this.label15.Left = 13.54527F;
            this.label15.Name = "label15";
            this.label15.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.label15.Text = "Offen";
            this.label15.Top = 7.450581E-09F;
            this.label15.Visible = false;
            this.label15.Width = 0.6094489F;
            // 
            // label16
            // 
            this.label16.ClassName = "Spaltenüberschrift";
            this.label16.Height = 0.2F;
            this.label16.HyperLink = null;
            this.label16.Left = 14.15473F;
            this.label16.Name = "label16";
            this.label16.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.label16.Text = "Total";
            this.label16.Top = 7.450581E-09F;
            this.label16.Visible = false;
            this.label16.Width = 0.6822831F;
            // 
            // mTextBoxVerwendet
            // 
            this.mTextBoxVerwendet.CanShrink = true;
            this.mTextBoxVerwendet.Height = 0.2F;
            this.mTextBoxVerwendet.Left = 9.669291F;
            this.mTextBoxVerwendet.Name = "mTextBoxVerwendet";
            this.mTextBoxVerwendet.OutputFormat = resources.GetString("mTextBoxVerwendet.OutputFormat");
            this.mTextBoxVerwendet.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.mTextBoxVerwendet.Text = "1'440.00";
            this.mTextBoxVerwendet.Top = 0.007874016F;
            this.mTextBoxVerwendet.Visible = false;
            this.mTextBoxVerwendet.Width = 0.6094484F;
            // 
            // mLabelTitel
            // 
            this.mLabelTitel.ClassName = "GruppenFuss1";
            this.mLabelTitel.Height = 0.2F;
            this.mLabelTitel.HyperLink = null;
            this.mLabelTitel.Left = 0F;
            this.mLabelTitel.Name = "mLabelTitel";
            this.mLabelTitel.Style = "background-color: LightGrey; font-family: Arial; font-size: 7pt; ddo-char-set: 1";
            this.mLabelTitel.Text = "Honorare";
            this.mLabelTitel.Top = 0.09173229F;
            this.mLabelTitel.Width = 13.42047F;
            // 
            // label2
            // 
            this.label2.ClassName = "Spaltenüberschrift";
            this.label2.Height = 0.2F;
            this.label2.HyperLink = null;
            this.label2.Left = 9.059844F;
            this.label2.Name = "label2";
            this.label2.Style = "font-family: Arial; font-size: 7pt; font-style: normal; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.label2.Text = "Vorgabe";
            this.label2.Top = 0.003149621F;
            this.label2.Visible = false;
            this.label2.Width = 0.6094481F;
            // 
            // mTextBoxVorgabe
            // 
            this.mTextBoxVorgabe.CanShrink = true;
            this.mTextBoxVorgabe.DataField = "ZeiteintragBetrag";
            this.mTextBoxVorgabe.Height = 0.2F;
            this.mTextBoxVorgabe.Left = 9.059842F;
            this.mTextBoxVorgabe.Name = "mTextBoxVorgabe";
            this.mTextBoxVorgabe.OutputFormat = resources.GetString("mTextBoxVorgabe.OutputFormat");
            this.mTextBoxVorgabe.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.mTextBoxVorgabe.Text = "1'440.00";
            this.mTextBoxVorgabe.Top = 0.007874016F;
            this.mTextBoxVorgabe.Visible = false;
            this.mTextBoxVorgabe.Width = 0.6094484F;
            // 
            // mTextBoxOffen
            // 
            this.mTextBoxOffen.CanShrink = true;
            this.mTextBoxOffen.Height = 0.2F;
            this.mTextBoxOffen.Left = 10.27874F;
            this.mTextBoxOffen.Name = "mTextBoxOffen";
            this.mTextBoxOffen.OutputFormat = resources.GetString("mTextBoxOffen.OutputFormat");
            this.mTextBoxOffen.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.mTextBoxOffen.Text = "1'440.00";
            this.mTextBoxOffen.Top = 0.007874016F;
            this.mTextBoxOffen.Visible = false;
            this.mTextBoxOffen.Width = 0.6094484F;
            // 
            // mTextBoxTotal
            // 
            this.mTextBoxTotal.CanShrink = true;
            this.mTextBoxTotal.Height = 0.2F;
            this.mTextBoxTotal.Left = 10.88819F;
            this.mTextBoxTotal.Name = "mTextBoxTotal";
            this.mTextBoxTotal.OutputFormat = resources.GetString("mTextBoxTotal.OutputFormat");
            this.mTextBoxTotal.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.mTextBoxTotal.Text = "1'440.00";
            this.mTextBoxTotal.Top = 0.007874016F;
            this.mTextBoxTotal.Visible = false;
            this.mTextBoxTotal.Width = 0.6094484F;
            // 
            // mTextBoxVerwendetExtern
            // 
            this.mTextBoxVerwendetExtern.CanShrink = true;
            this.mTextBoxVerwendetExtern.Height = 0.2F;
            this.mTextBoxVerwendetExtern.Left = 12.93583F;
            this.mTextBoxVerwendetExtern.Name = "mTextBoxVerwendetExtern";
            this.mTextBoxVerwendetExtern.OutputFormat = resources.GetString("mTextBoxVerwendetExtern.OutputFormat");
            this.mTextBoxVerwendetExtern.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.mTextBoxVerwendetExtern.Text = "1'440.00";
            this.mTextBoxVerwendetExtern.Top = 0.007874016F;
            this.mTextBoxVerwendetExtern.Visible = false;
            this.mTextBoxVerwendetExtern.Width = 0.6094484F;
            // 
            // mTextBoxVorgabeExtern
            // 
            this.mTextBoxVorgabeExtern.CanShrink = true;
            this.mTextBoxVorgabeExtern.DataField = "ZeiteintragBetrag";
            this.mTextBoxVorgabeExtern.Height = 0.2F;
            this.mTextBoxVorgabeExtern.Left = 12.32638F;
            this.mTextBoxVorgabeExtern.Name = "mTextBoxVorgabeExtern";
            this.mTextBoxVorgabeExtern.OutputFormat = resources.GetString("mTextBoxVorgabeExtern.OutputFormat");
            this.mTextBoxVorgabeExtern.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.mTextBoxVorgabeExtern.Text = "1'440.00";
            this.mTextBoxVorgabeExtern.Top = 0.007874016F;
            this.mTextBoxVorgabeExtern.Visible = false;
            this.mTextBoxVorgabeExtern.Width = 0.6094484F;
            // 
            // mTextBoxOffenExtern
            // 
            this.mTextBoxOffenExtern.CanShrink = true;
            this.mTextBoxOffenExtern.Height = 0.2F;
            this.mTextBoxOffenExtern.Left = 13.54528F;
            this.mTextBoxOffenExtern.Name = "mTextBoxOffenExtern";
            this.mTextBoxOffenExtern.OutputFormat = resources.GetString("mTextBoxOffenExtern.OutputFormat");
            this.mTextBoxOffenExtern.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.mTextBoxOffenExtern.Text = "1'440.00";
            this.mTextBoxOffenExtern.Top = 0.007874016F;
            this.mTextBoxOffenExtern.Visible = false;
            this.mTextBoxOffenExtern.Width = 0.6094484F;
            // 
            // mTextBoxTotalExtern
            // 
            this.mTextBoxTotalExtern.CanShrink = true;
            this.mTextBoxTotalExtern.Height = 0.2F;
            this.mTextBoxTotalExtern.Left = 14.15472F;
            this.mTextBoxTotalExtern.Name = "mTextBoxTotalExtern";
            this.mTextBoxTotalExtern.OutputFormat = resources.GetString("mTextBoxTotalExtern.OutputFormat");
            this.mTextBoxTotalExtern.Style = "font-family: Arial; font-size: 7pt; font-weight: bold; text-align: right; vertical-align: top; ddo-char-set: 1";
            this.mTextBoxTotalExtern.Text = "1'440.00";
            this.mTextBoxTotalExtern.Top = 0.007874016F;
            this.mTextBoxTotalExtern.Visible = false;
            this.mTextBoxTotalExtern.Width = 0.6094484F;
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxDatum,
            this.mTextBoxText,
            this.mTextBoxBetrag,
            this.textBox3});
            this.Detail.Height = 0.2362205F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.CanShrink = true;
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftDatum,
            this.label1,
            this.label6,
            this.label7,
            this.label9,
            this.label10,
            this.label11,
            this.label13,
            this.label14,
            this.label15,
            this.label16,
            this.label2});
            this.GruppenKopfSpaltenüberschriften.Height = 0.492126F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.BackColor = System.Drawing.Color.LightGray;
            this.GruppenFussSpaltenüberschriften.CanShrink = true;
            this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxBetragTotal,
            this.mLabelTotal,
            this.mTextBoxVerwendet,
            this.mTextBoxVorgabe,
            this.mTextBoxOffen,
            this.mTextBoxTotal,
            this.mTextBoxVerwendetExtern,
            this.mTextBoxVorgabeExtern,
            this.mTextBoxOffenExtern,
            this.mTextBoxTotalExtern});
            this.GruppenFussSpaltenüberschriften.Height = 0.3091372F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // GruppenKopfTitel
            // 
            this.GruppenKopfTitel.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelTitel});
            this.GruppenKopfTitel.Height = 0.2917323F;
            this.GruppenKopfTitel.Name = "GruppenKopfTitel";
            // 
            // GruppenFussTitel
            // 
            this.GruppenFussTitel.Height = 0F;
            this.GruppenFussTitel.Name = "GruppenFussTitel";
            // 
            // B1060_04_Honorare
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 15.74724F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.GruppenKopfTitel);
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.Sections.Add(this.GruppenFussTitel);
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
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerwendet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVorgabe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOffen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerwendetExtern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVorgabeExtern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOffenExtern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalExtern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion

        /// <summary>
        /// Das Datenobjekt zur Verwendung im Bericht.
        /// </summary>
        public class BerichtsDaten : IListenObjekt
        {
            /// <summary>
            /// Static state shared by all rows; set in SetzeDatenquelle before the report runs.
            /// </summary>
            public static IBerichtDecorator Decorator;

            /// <summary>
            /// Set with Decorator in SetzeDatenquelle and shared by all rows of every instance.
            /// </summary>
            public static DateTime AbrechnenBis;
            public static List<TLumpSum> Speseneinträge;

            /// <summary>
            /// Null only for the placeholder row; every property checks it before reading the fee.
            /// </summary>
            TFee mHonorar;

            /// <summary>
            /// Chains to the fee constructor with null to create the placeholder row.
            /// </summary>
            public BerichtsDaten() : this(null) { }

            /// <summary>
            /// Ein Objekt aus der Klasse Daten.Honorar aus dem Domainlayer.
            /// </summary>
            /// <param name="pHonorar">Ein Honorar</param>
            public BerichtsDaten(TFee pHonorar)
            {
                mHonorar = pHonorar;
            }

            public TFee Honorar { get { return mHonorar; } }

            /// <summary>
            /// Recomputed on every read, so each access converts the amount again.
            /// </summary>
            public decimal BetragFällig
            {
                get
                {
                    // The placeholder row without a fee shows 0 so the column stays numeric.
                    if (mHonorar == null)
                    {
                        return 0.0m;
                    }

                    // The rounding mode is taken per fee, and the net amount is converted from the
                    // fee currency in the context of its invoice.
                    var lRundungsart = Rundungsart.Liefere(mHonorar);
                    // Uses the static Decorator, so Decorator and its project currency must be set
                    // before the report formats any row.
                    var lBetrag = Decorator.Währungsrechner.Umrechnen(mHonorar.NettoBetrag, mHonorar.TMasterCurrency,
                        mHonorar.TInvoice, lRundungsart);

                    return lBetrag;
                }
            }

            /// <summary>
            /// Nullable so the placeholder row prints an empty date cell instead of a default date.
            /// </summary>
            public DateTime? Datum
            {
                get
                {
                    if (mHonorar == null)
                    {
                        return null;
                    }

                    return mHonorar.Datum;
                }
            }

            /// <summary>
            /// The fee's own text; empty for the placeholder row.
            /// </summary>
            public string Text
            {
                get
                {
                    if (mHonorar == null)
                    {
                        return string.Empty;
                    }

                    return mHonorar.StrText;
                }
            }

            public decimal? MWStSatz
            {
                get
                {
                    if (mHonorar == null)
                    {
                        return null;
                    }

                    // The fee's valid VAT rate as supplied by the fee itself, not by this report.
                    return mHonorar.GültigerMWStSatz;
                }
            }

            public string MWStSatzFormatiert
            {
                get
                {
                    if (this.MWStSatz.HasValue)
                    {
                        // The rate is formatted with the amount format string and a percent sign
                        // appended; an empty placeholder row shows nothing.
                        return this.MWStSatz.Value.ToString(Decorator.BeträgeFormatString) + "%";
                    }

                    return string.Empty;
                }
            }

            /// <summary>
            /// ValueMember and DisplayMember throw on every access, so these rows must not be bound
            /// where IListenObjekt's value or display members are read.
            /// </summary>
            public int ValueMember
            {
                get { throw new NotImplementedException(); }
                set { throw new NotImplementedException(); }
            }

            public string DisplayMember
            {
                get { throw new NotImplementedException(); }
                set { throw new NotImplementedException(); }
            }

            public IListenObjekt Instanz
            {
                // Returns the row itself.
                get { return this; }
            }
        }

        /// <summary>
        /// Hilfsklasse, für die zumsummierung für die einzelnen Zeiten.
        /// </summary>
        public class SummierungsLogik
        {
            /// <summary>
            /// Built once per SummierungsLogik for the project currency and reused by every sum.
            /// </summary>
            IWährungsrechner mWährungsrechner;

            TProject mProjekt;
            DateTime mAbrechnenBis;
            /// <summary>
            /// The initial empty list is replaced in the constructor by the flattened fees of the
            /// project.
            /// </summary>
            List<TFee> mHonorare = new List<TFee>();

            /// <summary>
            /// Each sum is computed afresh on every read, converting each fee again; nothing is
            /// cached.
            /// </summary>
            public SummierungsLogik(IKontext pKontext, TProject pProjekt, DateTime pAbrechnenBis)
            {
                mProjekt = pProjekt;
                // The same flattening as in SetzeDatenquelle, so both see the same set of fees.
                mHonorare = pProjekt.Honoraraufträge.SelectMany(lHonorarauftrag => lHonorarauftrag.Honorare, (lHonorarauftrag, lHonorar) => lHonorar).ToList();
                mAbrechnenBis = pAbrechnenBis;
                // The calculator here is built for the project currency and is separate from the
                // decorator's one used by the detail rows; both must convert to the same currency
                // for the rows and totals to agree.
                mWährungsrechner = new BcWährungsrechner(pKontext, mProjekt.TMasterCurrency);
            }

            /// <summary>
            /// Uses the same filter as the detail rows, so the footer's due total matches the sum
            /// of the rows. Example: fee A 100, not invoiced, due before the billing date, and fee
            /// B 50, not invoiced, due after it: BetragFällig is 100; a fee due exactly on the
            /// billing date is included.
            /// </summary>
            public decimal BetragFällig
            {
                get 
                {
                    return mHonorare
                        .Where(x => !x.IstVerrechnet && x.DtDueDate <= mAbrechnenBis)
                        .Sum(x => mWährungsrechner.Umrechnen(x.NettoBetrag, x.TMasterCurrency, x.TInvoice, Rundungsart.Liefere(x)));
                }
            }
            /// <summary>
            /// With no fees on the project the sum is 0, and so are Verwendet, Offen and Total.
            /// </summary>
            public decimal Vorgabe
            {
                get
                {
                    // The budget sums every fee of the project, invoiced or not and regardless of
                    // due date.
                    return mHonorare
                        .Sum(x => this.mWährungsrechner.Umrechnen(x.NettoBetrag, x.TMasterCurrency, x.TInvoice, Rundungsart.Liefere(x)));
                }
            }

            public decimal Verwendet
            {
                get
                {
                    // Used is the due, not yet invoiced amount plus the already invoiced fees due
                    // up to the billing date. Example: due 300, invoiced 500 with due date before
                    // the billing date, invoiced 200 due later: Verwendet = 800.
                    return BetragFällig + mHonorare
                        .Where(x => x.IstVerrechnet && x.DtDueDate <= mAbrechnenBis)
                        .Sum(x => mWährungsrechner.Umrechnen(x.NettoBetrag, x.TMasterCurrency, x.TInvoice, Rundungsart.Liefere(x)));
                }
            }

            public decimal Offen
            {
                // Example continued: with a budget of 1000, Offen = 1000 - 800 = 200; invoiced
                // fees due after the billing date stay in the open amount.
                get { return this.Vorgabe - this.Verwendet; }
            }

            /// <summary>
            /// Equals Vorgabe, so Total always equals Verwendet plus Offen by construction.
            /// </summary>
            public decimal Total
            {
                get { return this.Vorgabe; }
            }
        }
    }
}
