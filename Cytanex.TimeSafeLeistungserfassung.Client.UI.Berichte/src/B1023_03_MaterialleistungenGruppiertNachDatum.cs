/*
 * Defines a sub-report that lists material records grouped by their DatumLeistung value. Each date
 * group shows a Betrag subtotal, and a grand total sits in the outer footer. Callers first call
 * ErzeugeDecorator and then Initialisiere, so that mDecorator exists and is bound to this report.
 * Data comes in through SetzeDatenquelle or DatenQuelle. While the report runs, ReportStart points
 * the decorator at the first record, FetchData hands each fetch to the decorator, and NoData
 * cancels the report. On its own the report only shows an information message and never renders.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using DDCssLib;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using GrapeCity.ActiveReports.SectionReportModel;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	public class B1023_03_MaterialleistungenGruppiertNachDatum : SectionReport, IBericht, IBerichtEreignisse
	{
		/// <summary>
		/// Reference to this instance, assigned in the constructor right after the layout is built.
		/// </summary>
		public B1023_03_MaterialleistungenGruppiertNachDatum mReport;		
		/// <summary>
		/// Null until ErzeugeDecorator runs. Initialisiere, ReInitialisiere, ReportStart, FetchData
		/// and NoData all go through it, so none of them works before a decorator exists.
		/// </summary>
		private BerichtDecorator mDecorator;
		private Detail Detail;
		private TextBox mTextBoxBetrag;
		private TextBox mTextBoxProjektNr;
		private TextBox mTextBoxAnzahl;
		private TextBox mTextBoxPreisProStück;
		private TextBox mTextBoxArtikel;
		private Line mLinieDetail;
		private GroupHeader GruppenKopfSpaltenüberschriften;
		private Label label1;
		private Label mLabelSpaltenüberschriftProjekt;
		private Label mLabelSpaltenüberschriftAnzahl;
		private Label mLabelSpaltenüberschriftBetrag;
		private Label mLabelTitel;
		private Label label2;
		private Line mLinieSpaltenüberschriften;
		private GroupFooter GruppenFussSpaltenüberschriften;
		private TextBox mTextBoxBetragSummeTotal;
		private Label mLabelTotal;
		private Line mLinieTotalOben;
		private Line mLinieTotalUnten;
		private GroupHeader GruppenKopfDatum;
		private GroupFooter GruppenFussDatum;
		private TextBox mTextBoxDatum;
		private TextBox textBox1;
		private Line mLinieGruppenKopfDatum;

	

		public B1023_03_MaterialleistungenGruppiertNachDatum()
		{
			InitializeComponent();
			// Runs after InitializeComponent, so every section and control already exists when the
			// reference is published.
			mReport = this;
		}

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
			// Callers should check this before calling ExportiereInExcel, which throws
			// NotImplementedException.
			get { return false; } 
		}

		public void ExportiereInExcel()
		{
			throw new NotImplementedException();
		}

		#region I B E R I C H T   E R E I G N I S S E

			/// <summary>
			/// Points the decorator at the first record before rendering starts. It becomes null
			/// when the data source is empty or is not an IList. Every report needs this line;
			/// without it the ForEach loops start from a stale or missing record.
			/// </summary>
			public void BerichtEreignis_ReportStart(SectionReport rpt)
			{
				//Initialisiere den Zeiger für die ForEach-Schlaufen
				// WICHTIG: Diese Zeile muss jeder Bericht enthalten!!!
				if (DatenQuelle != null && DatenQuelle.Count > 0)
					mDecorator.AktuellerDatensatz = DatenQuelle[0];
				else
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

			public void BerichtEreignis_GruppenFussSpaltenüberschrift_Format()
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
				// The EOF flag is passed on unchanged, so the decorator alone decides how records
				// advance and when the data ends.
				mDecorator.Behandle_FetchData_Ereignis(pEOF);
			}

			/// <summary>
			/// With no data the whole sub-report is cancelled, so no empty header or total is
			/// printed.
			/// </summary>
			public void BerichtEreignis_NoData()
			{
				mDecorator.Report.Cancel();
			}
	
		#endregion

		#region I B e r I c h t

			public IBerichtDecorator Decorator
			{
				get { return mDecorator; }
			}

			public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
			{
				// Each call replaces the previous decorator with a new one. Initialisiere has to
				// be called again afterwards, or the new decorator stays unbound to this report.
				mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
				return mDecorator;
			}

			/// <summary>
			/// ErzeugeDecorator must run before this method. Otherwise this throws and the report
			/// is never bound to a decorator.
			/// </summary>
			public void Initialisiere() 
			{
				// Checks the field, not the Decorator property, though both read mDecorator.
				if (mDecorator == null)
					throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
				else
					mDecorator.Initialisiere(this);
			}

			/// <summary>
			/// This has no null guard, so it fails unless a decorator has already been created.
			/// </summary>
			public void ReInitialisiere()
			{
				mDecorator.Reinitialisiere();
			}

			public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
			{
				// Accepts every filter, so filtering never blocks this report.
				return true;
			}

			public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
			{
				// Grants access for every filter.
				return true;
			}

			public IList DatenQuelle
			{
				// This yields null when the source is a single object or any other non-list.
				// ReportStart treats that the same as no data.
				get { return this.DataSource as IList; }
				// Stores the value as is; only the getter narrows it to IList.
				set { this.DataSource = value; }
			}

			/// <summary>
			/// A single element passed here is not an IList, so DatenQuelle then returns null.
			/// </summary>
			public void SetzeDatenquelle<T>(T pElement)
			{
				this.DataSource = pElement;
			}

			public void SetzeDatenquelle<T>(IList<T> pElemente)
			{
				// DatenQuelle returns this list only if the concrete object also implements the
				// non-generic IList, as List<T> and arrays do. Otherwise it returns null and
				// ReportStart treats the source as empty.
				this.DataSource = pElemente;
			}

			public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
			{
				throw new NotImplementedException("SetzeDatenquelle");	
			}	

			public bool IstAufrufbarFürObjekt(Type pObjektTyp)
			{
				// Returns false for every type, so the report is never offered for a selected
				// object.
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
				// False marks this as a sub-report, which agrees with ZeigeAnMitFilter refusing to
				// display it on its own.
				get { return false; }
			}

			public Type DatenquelleTyp
			{
				// Each detail row is one Materialleistung. Its DatumLeistung, Betrag, Anzahl,
				// ProjektNr, Artikel and PreisProStück are read through the DataField names set in
				// InitializeComponent, so renaming those properties breaks the bindings silently.
				get { return typeof(B1023_Detail_zu_Projektleistungen_renvelioAT.Materialleistung); }
			}

			public Type DatenquelleTypBasis
			{
				// TProject is the base type for this report's data.
				get { return typeof(TProject); }
			}

			public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
			{		
				// Passes an empty Filterkriterien to the overload below, which ignores it.
				ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
			}
			/// <summary>
			/// This is a sub-report only, so the filter is ignored and the user just gets an
			/// information message.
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

		public BerichtTyp Typ
		{
			// Builds a new BerichtTyp on every read, from the portrait-orientation constant.
			get { return new BerichtTyp(BerichtTyp.Konstanten.BerichtsformularFormatSeitenOrientierungHochformat); }
		}

		public bool IstIndividuell
		{
			// Always reports true.
			get { return true; }
		}
	#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The report's controls are members of its sections, so releasing them is left to the
			// base class.
			base.Dispose( disposing );
		}

		#region ActiveReport Designer generated code
		/// <summary>
		/// Sections nest from outer to inner in the order they are added. The column-heading group
		/// wraps the date group, which wraps the detail rows. A date group breaks each time
		/// DatumLeistung changes, so records should arrive sorted by date, or one date appears as
		/// several groups. textBox1 in the date header holds the sum of Betrag for that date. The
		/// grand total is scoped to the outer header group.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1023_03_MaterialleistungenGruppiertNachDatum));
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.GruppenKopfDatum = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppenFussDatum = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftAnzahl = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLinieSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLinieGruppenKopfDatum = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxProjektNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxAnzahl = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxPreisProStück = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxArtikel = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLinieDetail = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mTextBoxBetragSummeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLinieTotalOben = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLinieTotalUnten = new GrapeCity.ActiveReports.SectionReportModel.Line();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjekt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAnzahl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektNr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxAnzahl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxPreisProStück)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxArtikel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxBetrag,
            this.mTextBoxProjektNr,
            this.mTextBoxAnzahl,
            this.mTextBoxPreisProStück,
            this.mTextBoxArtikel,
            this.mLinieDetail});
			this.Detail.Height = 0.2132384F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// GruppenKopfSpaltenüberschriften
			// 
			this.GruppenKopfSpaltenüberschriften.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(167)))), ((int)(((byte)(89)))));
			this.GruppenKopfSpaltenüberschriften.CanShrink = true;
			this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label1,
            this.mLabelSpaltenüberschriftProjekt,
            this.mLabelSpaltenüberschriftAnzahl,
            this.mLabelSpaltenüberschriftBetrag,
            this.mLabelTitel,
            this.label2,
            this.mLinieSpaltenüberschriften});
			this.GruppenKopfSpaltenüberschriften.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
			this.GruppenKopfSpaltenüberschriften.Height = 0.203002F;
			this.GruppenKopfSpaltenüberschriften.KeepTogether = true;
			this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
			this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
			// 
			// GruppenFussSpaltenüberschriften
			// 
			this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxBetragSummeTotal,
            this.mLabelTotal,
            this.mLinieTotalOben,
            this.mLinieTotalUnten});
			this.GruppenFussSpaltenüberschriften.Height = 0.4249507F;
			this.GruppenFussSpaltenüberschriften.KeepTogether = true;
			this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
			// 
			// GruppenKopfDatum
			// 
			this.GruppenKopfDatum.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxDatum,
            this.textBox1,
            this.mLinieGruppenKopfDatum});
			this.GruppenKopfDatum.DataField = "DatumLeistung";
			this.GruppenKopfDatum.Height = 0.2F;
			this.GruppenKopfDatum.KeepTogether = true;
			this.GruppenKopfDatum.Name = "GruppenKopfDatum";
			// 
			// GruppenFussDatum
			// 
			this.GruppenFussDatum.Height = 0.1043307F;
			this.GruppenFussDatum.Name = "GruppenFussDatum";
			this.GruppenFussDatum.Visible = false;
			// 
			// label1
			// 
			this.label1.ClassName = "Spaltenüberschrift";
			this.label1.Height = 0.2F;
			this.label1.HyperLink = null;
			this.label1.Left = 4.709449F;
			this.label1.Name = "label1";
			this.label1.Style = "font-family: Arial; font-weight: normal; text-align: right; ddo-char-set: 1";
			this.label1.Text = "Preis / Stk.";
			this.label1.Top = 2.898819F;
			this.label1.Visible = false;
			this.label1.Width = 0.7385826F;
			// 
			// mLabelSpaltenüberschriftProjekt
			// 
			this.mLabelSpaltenüberschriftProjekt.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftProjekt.Height = 0.2F;
			this.mLabelSpaltenüberschriftProjekt.HyperLink = null;
			this.mLabelSpaltenüberschriftProjekt.Left = 0F;
			this.mLabelSpaltenüberschriftProjekt.Name = "mLabelSpaltenüberschriftProjekt";
			this.mLabelSpaltenüberschriftProjekt.Style = "background-color: #00A759; color: White; font-family: Segoe UI; font-size: 9.75pt; " +
    "font-weight: bold; ddo-char-set: 1";
			this.mLabelSpaltenüberschriftProjekt.Text = "Material";
			this.mLabelSpaltenüberschriftProjekt.Top = 0F;
			this.mLabelSpaltenüberschriftProjekt.Width = 5.280709F;
			// 
			// mLabelSpaltenüberschriftAnzahl
			// 
			this.mLabelSpaltenüberschriftAnzahl.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftAnzahl.Height = 0.2F;
			this.mLabelSpaltenüberschriftAnzahl.HyperLink = null;
			this.mLabelSpaltenüberschriftAnzahl.Left = 5.280709F;
			this.mLabelSpaltenüberschriftAnzahl.Name = "mLabelSpaltenüberschriftAnzahl";
			this.mLabelSpaltenüberschriftAnzahl.Style = "background-color: #00A759; color: White; font-family: Segoe UI; font-size: 9.75pt; " +
    "font-weight: bold; text-align: center; ddo-char-set: 1";
			this.mLabelSpaltenüberschriftAnzahl.Text = "Einheiten";
			this.mLabelSpaltenüberschriftAnzahl.Top = 0F;
			this.mLabelSpaltenüberschriftAnzahl.Width = 0.843307F;
			// 
			// mLabelSpaltenüberschriftBetrag
			// 
			this.mLabelSpaltenüberschriftBetrag.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftBetrag.Height = 0.2F;
			this.mLabelSpaltenüberschriftBetrag.HyperLink = null;
			this.mLabelSpaltenüberschriftBetrag.Left = 6.124016F;
			this.mLabelSpaltenüberschriftBetrag.Name = "mLabelSpaltenüberschriftBetrag";
			this.mLabelSpaltenüberschriftBetrag.Style = "background-color: #00A759; color: White; font-family: Segoe UI; font-size: 9.75pt; " +
    "font-weight: bold; text-align: right; ddo-char-set: 1";
			this.mLabelSpaltenüberschriftBetrag.Text = "Betrag CHF";
			this.mLabelSpaltenüberschriftBetrag.Top = 0F;
			this.mLabelSpaltenüberschriftBetrag.Width = 0.944882F;
			// 
			// mLabelTitel
			// 
			this.mLabelTitel.ClassName = "Titel";
			this.mLabelTitel.Height = 0.2311024F;
			this.mLabelTitel.HyperLink = null;
			this.mLabelTitel.Left = 0F;
			this.mLabelTitel.Name = "mLabelTitel";
			this.mLabelTitel.Style = "font-family: Arial; ddo-char-set: 1";
			this.mLabelTitel.Text = "Materialleistungen";
			this.mLabelTitel.Top = 0.8562993F;
			this.mLabelTitel.Visible = false;
			this.mLabelTitel.Width = 7.029923F;
			// 
			// label2
			// 
			this.label2.ClassName = "Spaltenüberschrift";
			this.label2.Height = 0.2F;
			this.label2.HyperLink = null;
			this.label2.Left = 1F;
			this.label2.Name = "label2";
			this.label2.Style = "color: White; font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; ddo-cha" +
    "r-set: 1";
			this.label2.Text = "Artikel";
			this.label2.Top = 2.698819F;
			this.label2.Visible = false;
			this.label2.Width = 5.124016F;
			// 
			// mLinieSpaltenüberschriften
			// 
			this.mLinieSpaltenüberschriften.Height = 0F;
			this.mLinieSpaltenüberschriften.Left = 0F;
			this.mLinieSpaltenüberschriften.LineWeight = 1F;
			this.mLinieSpaltenüberschriften.Name = "mLinieSpaltenüberschriften";
			this.mLinieSpaltenüberschriften.Top = 0.8562993F;
			this.mLinieSpaltenüberschriften.Visible = false;
			this.mLinieSpaltenüberschriften.Width = 6.290157F;
			this.mLinieSpaltenüberschriften.X1 = 0F;
			this.mLinieSpaltenüberschriften.X2 = 6.290157F;
			this.mLinieSpaltenüberschriften.Y1 = 0.8562993F;
			this.mLinieSpaltenüberschriften.Y2 = 0.8562993F;
			// 
			// mTextBoxDatum
			// 
			this.mTextBoxDatum.ClassName = "GruppenKopf1";
			this.mTextBoxDatum.DataField = "DatumLeistung";
			this.mTextBoxDatum.Height = 0.2F;
			this.mTextBoxDatum.Left = 0F;
			this.mTextBoxDatum.Name = "mTextBoxDatum";
			this.mTextBoxDatum.OutputFormat = resources.GetString("mTextBoxDatum.OutputFormat");
			this.mTextBoxDatum.Style = "font-family: Segoe UI; font-size: 9.75pt";
			this.mTextBoxDatum.Text = "01.01.1900";
			this.mTextBoxDatum.Top = 0F;
			this.mTextBoxDatum.Width = 6.124016F;
			// 
			// textBox1
			// 
			this.textBox1.CanShrink = true;
			this.textBox1.DataField = "Betrag";
			this.textBox1.Height = 0.2F;
			this.textBox1.Left = 6.124016F;
			this.textBox1.Name = "textBox1";
			this.textBox1.OutputFormat = resources.GetString("textBox1.OutputFormat");
			this.textBox1.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: right; dd" +
    "o-char-set: 1";
			this.textBox1.SummaryGroup = "GruppenKopfDatum";
			this.textBox1.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			this.textBox1.Text = "250\'000.00";
			this.textBox1.Top = 0F;
			this.textBox1.Width = 0.944882F;
			// 
			// mLinieGruppenKopfDatum
			// 
			this.mLinieGruppenKopfDatum.Height = 2.980232E-08F;
			this.mLinieGruppenKopfDatum.Left = 0F;
			this.mLinieGruppenKopfDatum.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
			this.mLinieGruppenKopfDatum.LineWeight = 1F;
			this.mLinieGruppenKopfDatum.Name = "mLinieGruppenKopfDatum";
			this.mLinieGruppenKopfDatum.Top = 0F;
			this.mLinieGruppenKopfDatum.Width = 6.672047F;
			this.mLinieGruppenKopfDatum.X1 = 0F;
			this.mLinieGruppenKopfDatum.X2 = 6.672047F;
			this.mLinieGruppenKopfDatum.Y1 = 0F;
			this.mLinieGruppenKopfDatum.Y2 = 2.980232E-08F;
			// 
			// mTextBoxBetrag
			// 
			this.mTextBoxBetrag.CanShrink = true;
			this.mTextBoxBetrag.DataField = "Betrag";
			this.mTextBoxBetrag.Height = 0.2F;
			this.mTextBoxBetrag.Left = 6.124016F;
			this.mTextBoxBetrag.Name = "mTextBoxBetrag";
			this.mTextBoxBetrag.OutputFormat = resources.GetString("mTextBoxBetrag.OutputFormat");
			this.mTextBoxBetrag.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right;" +
    " ddo-char-set: 1";
			this.mTextBoxBetrag.Text = "250\'000.00";
			this.mTextBoxBetrag.Top = 0F;
			this.mTextBoxBetrag.Width = 0.944882F;
			// 
			// mTextBoxProjektNr
			// 
			this.mTextBoxProjektNr.CanShrink = true;
			this.mTextBoxProjektNr.DataField = "ProjektNr";
			this.mTextBoxProjektNr.Height = 0.2F;
			this.mTextBoxProjektNr.Left = 0F;
			this.mTextBoxProjektNr.Name = "mTextBoxProjektNr";
			this.mTextBoxProjektNr.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: left;" +
    " ddo-char-set: 1";
			this.mTextBoxProjektNr.Text = "4257.276";
			this.mTextBoxProjektNr.Top = 0F;
			this.mTextBoxProjektNr.Width = 1F;
			// 
			// mTextBoxAnzahl
			// 
			this.mTextBoxAnzahl.CanShrink = true;
			this.mTextBoxAnzahl.DataField = "Anzahl";
			this.mTextBoxAnzahl.Height = 0.2F;
			this.mTextBoxAnzahl.Left = 5.280709F;
			this.mTextBoxAnzahl.Name = "mTextBoxAnzahl";
			this.mTextBoxAnzahl.OutputFormat = resources.GetString("mTextBoxAnzahl.OutputFormat");
			this.mTextBoxAnzahl.Style = "font-family: Segoe UI; font-size: 9.75pt; text-align: center; ddo-char-set: 1";
			this.mTextBoxAnzahl.Text = "220";
			this.mTextBoxAnzahl.Top = 0F;
			this.mTextBoxAnzahl.Width = 0.843307F;
			// 
			// mTextBoxPreisProStück
			// 
			this.mTextBoxPreisProStück.CanShrink = true;
			this.mTextBoxPreisProStück.DataField = "PreisProStück";
			this.mTextBoxPreisProStück.Height = 0.2F;
			this.mTextBoxPreisProStück.Left = 4.709449F;
			this.mTextBoxPreisProStück.Name = "mTextBoxPreisProStück";
			this.mTextBoxPreisProStück.OutputFormat = resources.GetString("mTextBoxPreisProStück.OutputFormat");
			this.mTextBoxPreisProStück.Style = "font-family: Arial; text-align: right; ddo-char-set: 1";
			this.mTextBoxPreisProStück.Text = "5.90";
			this.mTextBoxPreisProStück.Top = 1.044488F;
			this.mTextBoxPreisProStück.Visible = false;
			this.mTextBoxPreisProStück.Width = 0.7385826F;
			// 
			// mTextBoxArtikel
			// 
			this.mTextBoxArtikel.CanShrink = true;
			this.mTextBoxArtikel.DataField = "Artikel";
			this.mTextBoxArtikel.Height = 0.2F;
			this.mTextBoxArtikel.Left = 1F;
			this.mTextBoxArtikel.Name = "mTextBoxArtikel";
			this.mTextBoxArtikel.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: left;" +
    " ddo-char-set: 1";
			this.mTextBoxArtikel.Text = "3210";
			this.mTextBoxArtikel.Top = 0F;
			this.mTextBoxArtikel.Width = 4.280709F;
			// 
			// mLinieDetail
			// 
			this.mLinieDetail.Height = 2.980232E-08F;
			this.mLinieDetail.Left = 0F;
			this.mLinieDetail.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
			this.mLinieDetail.LineWeight = 1F;
			this.mLinieDetail.Name = "mLinieDetail";
			this.mLinieDetail.Top = 0F;
			this.mLinieDetail.Width = 6.672047F;
			this.mLinieDetail.X1 = 0F;
			this.mLinieDetail.X2 = 6.672047F;
			this.mLinieDetail.Y1 = 0F;
			this.mLinieDetail.Y2 = 2.980232E-08F;
			// 
			// mTextBoxBetragSummeTotal
			// 
			this.mTextBoxBetragSummeTotal.ClassName = "GruppenFuss1";
			this.mTextBoxBetragSummeTotal.DataField = "Betrag";
			this.mTextBoxBetragSummeTotal.Height = 0.2F;
			this.mTextBoxBetragSummeTotal.Left = 6.124016F;
			this.mTextBoxBetragSummeTotal.Name = "mTextBoxBetragSummeTotal";
			this.mTextBoxBetragSummeTotal.OutputFormat = resources.GetString("mTextBoxBetragSummeTotal.OutputFormat");
			this.mTextBoxBetragSummeTotal.Style = "color: #00A759; font-family: Segoe UI; font-size: 9.75pt; text-align: right; ddo-" +
    "char-set: 1";
			this.mTextBoxBetragSummeTotal.SummaryGroup = "GruppenKopfSpaltenüberschriften";
			this.mTextBoxBetragSummeTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			this.mTextBoxBetragSummeTotal.Text = "250\'000.00";
			this.mTextBoxBetragSummeTotal.Top = 0.01968504F;
			this.mTextBoxBetragSummeTotal.Width = 0.9448813F;
			// 
			// mLabelTotal
			// 
			this.mLabelTotal.ClassName = "GruppenFuss1";
			this.mLabelTotal.Height = 0.2F;
			this.mLabelTotal.HyperLink = null;
			this.mLabelTotal.Left = 0F;
			this.mLabelTotal.Name = "mLabelTotal";
			this.mLabelTotal.Style = "color: #00A759; font-family: Segoe UI; font-size: 9.75pt; text-align: left; ddo-c" +
    "har-set: 1";
			this.mLabelTotal.Text = "Total";
			this.mLabelTotal.Top = 0.01968504F;
			this.mLabelTotal.Width = 6.124016F;
			// 
			// mLinieTotalOben
			// 
			this.mLinieTotalOben.Height = 0F;
			this.mLinieTotalOben.Left = 0F;
			this.mLinieTotalOben.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(167)))), ((int)(((byte)(89)))));
			this.mLinieTotalOben.LineWeight = 3F;
			this.mLinieTotalOben.Name = "mLinieTotalOben";
			this.mLinieTotalOben.Top = 0.01968504F;
			this.mLinieTotalOben.Width = 6.290354F;
			this.mLinieTotalOben.X1 = 0F;
			this.mLinieTotalOben.X2 = 6.290354F;
			this.mLinieTotalOben.Y1 = 0.01968504F;
			this.mLinieTotalOben.Y2 = 0.01968504F;
			// 
			// mLinieTotalUnten
			// 
			this.mLinieTotalUnten.Height = 0F;
			this.mLinieTotalUnten.Left = 0F;
			this.mLinieTotalUnten.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
			this.mLinieTotalUnten.LineWeight = 1F;
			this.mLinieTotalUnten.Name = "mLinieTotalUnten";
			this.mLinieTotalUnten.Top = 0.219685F;
			this.mLinieTotalUnten.Width = 3.4151F;
			this.mLinieTotalUnten.X1 = 0F;
			this.mLinieTotalUnten.X2 = 3.4151F;
			this.mLinieTotalUnten.Y1 = 0.219685F;
			this.mLinieTotalUnten.Y2 = 0.219685F;
			// 
			// B1023_03_MaterialleistungenGruppiertNachDatum
			// 
			this.MasterReport = false;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Margins.Bottom = 0.5902778F;
			this.PageSettings.Margins.Left = 0.7875F;
			this.PageSettings.Margins.Right = 0.7875F;
			this.PageSettings.Margins.Top = 0.5902778F;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
			this.PageSettings.PaperHeight = 11.69306F;
			this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.268056F;
			this.PrintWidth = 10.10811F;
			this.Script = resources.GetString("$this.Script");
			this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
			this.Sections.Add(this.GruppenKopfDatum);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GruppenFussDatum);
			this.Sections.Add(this.GruppenFussSpaltenüberschriften);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibr" +
            "i\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
            "nt-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibr" +
            "i\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
            "nt-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
            "nt-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
            "nt-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
            "nt-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
            "nt-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibr" +
            "i\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
            "nt-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
            "nt-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
            "nt-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
            "nt-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
            "nt-size: 10pt; ddo-char-set: 186; font-weight: bold; vertical-align: middle", "GruppenFuss3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjekt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAnzahl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektNr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxAnzahl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxPreisProStück)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxArtikel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		/// <summary>
		/// The explicit interface members forward to the SectionReport Run overloads.
		/// </summary>
		void IBericht.Run()
		{
			this.Run();
		}

		void IBericht.Run(bool syncDocument)
		{
			// syncDocument is passed through unchanged to the SectionReport overload.
			this.Run(syncDocument);
		}
	}
}
