/*
 * Builds an ActiveReports section sub-report that lists one row per grouped record (type,
 * quantity, amount) and a final total. ErzeugeDecorator must run first, because Initialisiere and
 * every event handler go through the decorator. ReportStart makes the first data-source element
 * the decorator's current record and resets the running total. FetchData is handed to the
 * decorator. DetailFormat reads the current record as LeistungGruppiert, writes its net revenue
 * into the amount box and adds it to the total, which the group footer then prints.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using System;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	public class B0005_04_SpesenSummiertProSpesenart : GrapeCity.ActiveReports.SectionReport, Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht, IBerichtEreignisse
	{
        #region Felder
        /// <summary>
        /// Running sum of the amounts written by DetailFormat; ReportStart resets it to 0 so a
        /// repeated run does not add onto the previous total.
        /// </summary>
        decimal mBetragVerrechenbarTotal = 0;

        public B0005_04_SpesenSummiertProSpesenart mReport;
        /// <summary>
        /// Stays null until ErzeugeDecorator is called; every event handler dereferences it without
        /// a check.
        /// </summary>
        BerichtDecorator mDecorator;

        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxArt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMenge;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften2;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftArt;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMenge;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal1;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal2;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften1;
        #endregion


        #region "Konstruktoren"
        public B0005_04_SpesenSummiertProSpesenart()
		{
			InitializeComponent();

            mReport = this;
        }
        #endregion

        #region IBericht Members

        public System.Drawing.Bitmap SymbolKlein
        {
            get
            {
                return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16;
            }
        }

        public System.Drawing.Bitmap SymbolGross
        {
            get
            {
                return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32;
            }
        }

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

        /// <summary>
        /// Explicit IBericht implementations that forward to the base SectionReport Run overloads,
        /// so interface callers start the report engine itself.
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

        #region IBerichtEreignisse Members

		public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
		{
            mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;

            //Ersten Datensatz als aktuellen Datensatz eintragen.
            if (this.DatenQuelle != null && this.DatenQuelle.Count > 0)
            {
                // For a list of three records, element 0 is current before the first detail row
                // formats; a null or empty source, or a source that is not an IList (see
                // DatenQuelle), leaves the current record null.
                mDecorator.AktuellerDatensatz = this.DatenQuelle[0];
            }
            else
            {
                mDecorator.AktuellerDatensatz = null;
            }

            //Summenfelder initialisieren
			mBetragVerrechenbarTotal = 0;
        }


		public void BerichtEreignis_BerichtKopf_Format()
		{
        }


		public void BerichtEreignis_SeitenKopf_Format()
		{
        }


		public void BerichtEreignis_DetailFormat()
		{
			// Direct cast, so a current record of any other type throws InvalidCastException; the
			// expected type matches DatenquelleTyp.
			LeistungGruppiert lLeistung = (LeistungGruppiert)mDecorator.AktuellerDatensatz;

			//Ertrag einsetzen
			decimal lErtrag;
            // A missing net revenue counts as 0: rows of 120.50, null and 30.00 give a total of
            // 150.50, and the null row shows a formatted zero.
            if (lLeistung.ErtragNetto.HasValue)
                lErtrag = (decimal)lLeistung.ErtragNetto;
            else
                lErtrag = 0;
            // Overwrites the text that the ErtragNetto binding would show, addressing the box by
            // section name and control name through the decorator, so the printed value and the
            // summed value are the same number.
            mDecorator.SetzeControlText(Detail.Name, mTextBoxBetrag.Name, KonvertierFunktionen.FormatiereDezimalWert(lErtrag));
            mBetragVerrechenbarTotal += lErtrag;
        }


		public void BerichtEreignis_GruppenFussSpaltenüberschrift_Format()
		{
            // The footer section follows the detail rows, so by the time it formats, the field
            // holds the sum of all preceding rows.
            mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxBetragSummeTotal.Name, KonvertierFunktionen.FormatiereDezimalWert(mBetragVerrechenbarTotal));
        }


		public void BerichtEreignis_SeitenFuss_Format()
		{
        }


		public void BerichtEreignis_BerichtFuss_Format()
		{
        }


		public void BerichtEreignis_FetchData(bool pEOF)
		{
			mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}

		public void BerichtEreignis_NoData()
		{
			// Without data the whole report is cancelled through the decorator's report reference
			// rather than printing an empty frame.
			mDecorator.Report.Cancel();
		}

        #endregion

        #region IBaseBericht Members

		public Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtDecorator Decorator
		{
			get
			{
				return mDecorator;
			}
		}

		public Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtDecorator ErzeugeDecorator(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IKontext pKontext, Cytanex.TimeSafeLeistungserfassung.Daten.BerichtsDefinition pBerichtsDefinition)
		{
            // Each call replaces the previous decorator, so Initialisiere must be called again
            // afterwards.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return mDecorator;
		}

		public void Initialisiere()
		{
			// Enforces the call order: ErzeugeDecorator before Initialisiere.
			if (mDecorator == null)
			{
				throw new System.Exception("Es wurde kein Berichtsdecorator erzeugt!");
			}
            mDecorator.Initialisiere(this);
        }

		public void ReInitialisiere()
		{
            // Has no null guard, so calling it before ErzeugeDecorator throws
            // NullReferenceException.
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Accepts every filter, and PrüfeBerechtigung below likewise grants access for every
        /// filter.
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
            get
            {
                // The as-conversion returns null when DataSource is not an IList, for example a
                // single object set through SetzeDatenquelle<T>(T).
                return this.DataSource as System.Collections.IList;
            }
            set
            {
                DataSource = value;
            }
        }

        /// <summary>
        /// Stores the element directly; DatenQuelle then returns null unless the element itself
        /// implements IList, and ReportStart sets no current record.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            DataSource = pElement;
        }

        public void SetzeDatenquelle<T>(System.Collections.Generic.IList<T> pElemente)
        {
            DataSource = pElemente;
		}

		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			throw new NotImplementedException("SetzeDatenquelle");
        }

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

        public bool IstHauptbericht
        {
            get
            {
                return false;
            }
        }

        public Type DatenquelleTyp
        {
            get
            {
                return typeof(LeistungGruppiert);
            }
        }

        public Type DatenquelleTypBasis
        {
            get
            {
                return DatenquelleTyp;
            }
        }

        public void ZeigeAnMitFilter(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtVorschau pVorschaufenster)
        {
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// The report cannot be shown on its own: both overloads only display an info message and
        /// ignore the preview window and the filter.
        /// </summary>
        public void ZeigeAnMitFilter(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            Client.UI.UserControls.Meldungen.ZeigeInfoMeldung(Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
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

        public Cytanex.TimeSafeLeistungserfassung.Daten.BerichtTyp Typ
        {
            get
            {
                return new BerichtTyp(BerichtTyp.Konstanten.Standard);
            }
        }

        public bool IstIndividuell
        {
            get
            {
                return false;
            }
        }
        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places three sections in order: column header, detail, total footer. Detail boxes bind
        /// to Art, Menge and ErtragNetto; their Text values such as 250'000.00 only fill the
        /// designer view. The header repeats on every page, and all sizes are in inches on an A4
        /// landscape page.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0005_04_SpesenSummiertProSpesenart));
            this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxArt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxMenge = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelSpaltenüberschriftArt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftMenge = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineSpaltenüberschriften1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLineSpaltenüberschriften2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxBetragSummeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLineTotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxArt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMenge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftArt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMenge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
            // 
            // mTextBoxBetrag
            // 
            this.mTextBoxBetrag.CanShrink = true;
            this.mTextBoxBetrag.DataField = "ErtragNetto";
            this.mTextBoxBetrag.Height = 0.2F;
            this.mTextBoxBetrag.Left = 5.275591F;
            this.mTextBoxBetrag.Name = "mTextBoxBetrag";
            this.mTextBoxBetrag.Style = "text-align: right";
            this.mTextBoxBetrag.Text = "250'000.00";
            this.mTextBoxBetrag.Top = 0.06299213F;
            this.mTextBoxBetrag.Width = 1.417323F;
            // 
            // mTextBoxArt
            // 
            this.mTextBoxArt.CanShrink = true;
            this.mTextBoxArt.DataField = "Art";
            this.mTextBoxArt.Height = 0.2F;
            this.mTextBoxArt.Left = 0F;
            this.mTextBoxArt.Name = "mTextBoxArt";
            this.mTextBoxArt.Text = "Spesenart";
            this.mTextBoxArt.Top = 0.06299213F;
            this.mTextBoxArt.Width = 4.72441F;
            // 
            // mTextBoxMenge
            // 
            this.mTextBoxMenge.CanShrink = true;
            this.mTextBoxMenge.DataField = "Menge";
            this.mTextBoxMenge.Height = 0.2F;
            this.mTextBoxMenge.Left = 4.72441F;
            this.mTextBoxMenge.MultiLine = false;
            this.mTextBoxMenge.Name = "mTextBoxMenge";
            this.mTextBoxMenge.OutputFormat = resources.GetString("mTextBoxMenge.OutputFormat");
            this.mTextBoxMenge.Style = "text-align: right";
            this.mTextBoxMenge.Text = "999";
            this.mTextBoxMenge.Top = 0.06299213F;
            this.mTextBoxMenge.Width = 0.5511811F;
            // 
            // mLabelSpaltenüberschriftArt
            // 
            this.mLabelSpaltenüberschriftArt.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftArt.Height = 0.2F;
            this.mLabelSpaltenüberschriftArt.HyperLink = null;
            this.mLabelSpaltenüberschriftArt.Left = 0F;
            this.mLabelSpaltenüberschriftArt.Name = "mLabelSpaltenüberschriftArt";
            this.mLabelSpaltenüberschriftArt.Style = "";
            this.mLabelSpaltenüberschriftArt.Text = "Spesenart";
            this.mLabelSpaltenüberschriftArt.Top = 0.3019685F;
            this.mLabelSpaltenüberschriftArt.Width = 4.72441F;
            // 
            // mLabelSpaltenüberschriftMenge
            // 
            this.mLabelSpaltenüberschriftMenge.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftMenge.Height = 0.2F;
            this.mLabelSpaltenüberschriftMenge.HyperLink = null;
            this.mLabelSpaltenüberschriftMenge.Left = 4.72441F;
            this.mLabelSpaltenüberschriftMenge.Name = "mLabelSpaltenüberschriftMenge";
            this.mLabelSpaltenüberschriftMenge.Style = "text-align: right";
            this.mLabelSpaltenüberschriftMenge.Text = "Menge";
            this.mLabelSpaltenüberschriftMenge.Top = 0.3019685F;
            this.mLabelSpaltenüberschriftMenge.Width = 0.5511811F;
            // 
            // mLabelSpaltenüberschriftBetrag
            // 
            this.mLabelSpaltenüberschriftBetrag.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftBetrag.Height = 0.2F;
            this.mLabelSpaltenüberschriftBetrag.HyperLink = null;
            this.mLabelSpaltenüberschriftBetrag.Left = 5.275591F;
            this.mLabelSpaltenüberschriftBetrag.Name = "mLabelSpaltenüberschriftBetrag";
            this.mLabelSpaltenüberschriftBetrag.Style = "text-align: right";
            this.mLabelSpaltenüberschriftBetrag.Text = "Betrag";
            this.mLabelSpaltenüberschriftBetrag.Top = 0.3019685F;
            this.mLabelSpaltenüberschriftBetrag.Width = 1.417323F;
            // 
            // mLabelTitel
            // 
            this.mLabelTitel.ClassName = "Titel";
            this.mLabelTitel.Height = 0.2F;
            this.mLabelTitel.HyperLink = null;
            this.mLabelTitel.Left = 0F;
            this.mLabelTitel.Name = "mLabelTitel";
            this.mLabelTitel.Style = "";
            this.mLabelTitel.Text = "Spesen";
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
            this.mLineSpaltenüberschriften2.Top = 0.5019685F;
            this.mLineSpaltenüberschriften2.Width = 6.672047F;
            this.mLineSpaltenüberschriften2.X1 = 0F;
            this.mLineSpaltenüberschriften2.X2 = 6.672047F;
            this.mLineSpaltenüberschriften2.Y1 = 0.5019685F;
            this.mLineSpaltenüberschriften2.Y2 = 0.5019685F;
            // 
            // mTextBoxBetragSummeTotal
            // 
            this.mTextBoxBetragSummeTotal.ClassName = "GruppenFuss1";
            this.mTextBoxBetragSummeTotal.Height = 0.2F;
            this.mTextBoxBetragSummeTotal.Left = 5.275591F;
            this.mTextBoxBetragSummeTotal.Name = "mTextBoxBetragSummeTotal";
            this.mTextBoxBetragSummeTotal.Style = "text-align: right";
            this.mTextBoxBetragSummeTotal.SummaryGroup = "GruppenKopfSpaltenüberschriften";
            this.mTextBoxBetragSummeTotal.Text = "250'000.00";
            this.mTextBoxBetragSummeTotal.Top = 0.04212599F;
            this.mTextBoxBetragSummeTotal.Width = 1.396456F;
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
            this.mLabelTotal.Top = 0.04212599F;
            this.mLabelTotal.Width = 4.72441F;
            // 
            // mLineTotal1
            // 
            this.mLineTotal1.Height = 0F;
            this.mLineTotal1.Left = 0F;
            this.mLineTotal1.LineWeight = 1F;
            this.mLineTotal1.Name = "mLineTotal1";
            this.mLineTotal1.Top = 0.04212599F;
            this.mLineTotal1.Width = 6.672244F;
            this.mLineTotal1.X1 = 0F;
            this.mLineTotal1.X2 = 6.672244F;
            this.mLineTotal1.Y1 = 0.04212599F;
            this.mLineTotal1.Y2 = 0.04212599F;
            // 
            // mLineTotal2
            // 
            this.mLineTotal2.Height = 0F;
            this.mLineTotal2.Left = 0F;
            this.mLineTotal2.LineWeight = 1F;
            this.mLineTotal2.Name = "mLineTotal2";
            this.mLineTotal2.Top = 0.242126F;
            this.mLineTotal2.Width = 6.692659F;
            this.mLineTotal2.X1 = 0F;
            this.mLineTotal2.X2 = 6.692659F;
            this.mLineTotal2.Y1 = 0.242126F;
            this.mLineTotal2.Y2 = 0.242126F;
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxBetrag,
            this.mTextBoxArt,
            this.mTextBoxMenge});
            this.Detail.Height = 0.565748F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.CanShrink = true;
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftArt,
            this.mLabelSpaltenüberschriftMenge,
            this.mLabelSpaltenüberschriftBetrag,
            this.mLabelTitel,
            this.mLineSpaltenüberschriften1,
            this.mLineSpaltenüberschriften2});
            this.GruppenKopfSpaltenüberschriften.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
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
            this.GruppenFussSpaltenüberschriften.Height = 0.4582677F;
            this.GruppenFussSpaltenüberschriften.KeepTogether = true;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // B0005_04_SpesenSummiertProSpesenart
            // 
            this.PageSettings.DefaultPaperSize = false;
            this.MasterReport = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 6.701201F;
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
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxArt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMenge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftArt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMenge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
        }
        #endregion
    }
}
