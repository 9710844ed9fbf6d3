/*
 * Renders a list of LeistungGruppiert rows as material type, quantity and net amount, followed by
 * a footer with the summed amount. A caller must call ErzeugeDecorator before Initialisiere,
 * running the report or any event handler, because each of these uses the decorator it creates.
 * The BerichtEreignis methods share mBetragVerrechenbarTotal and the decorator's current record.
 * ReportStart resets the total and points the decorator at the first row. Each detail row adds its
 * amount, and the group footer prints the result. The report declares itself a sub-report, so
 * asking it to show itself only produces an info message.
 */
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Zeigt das Material summiert pro Materialart an.
	/// </summary>
	public class B0006_04_MaterialSummiertProMaterialart : SectionReport, IBericht, IBerichtEreignisse
	{
		/// <summary>
		/// Running sum of the net amounts of all detail rows. It is zeroed in ReportStart, raised
		/// in DetailFormat and printed by the group footer.
		/// </summary>
		private decimal mBetragVerrechenbarTotal;
		/// <summary>
		/// Set to the instance itself in the constructor.
		/// </summary>
		public B0006_04_MaterialSummiertProMaterialart mReport;
		/// <summary>
		/// Assigned only by ErzeugeDecorator. Until then it is null, and every handler and IBericht
		/// member that dereferences it fails.
		/// </summary>
		private BerichtDecorator mDecorator;

		#region Designer Code

		private Detail Detail;
		private TextBox mTextBoxBetrag;
		private TextBox mTextBoxArt;
		private TextBox mTextBoxMenge;
		private GroupHeader GruppenKopfSpaltenüberschriften;
		private Line mLineSpaltenüberschriften2;
		private GroupFooter GruppenFussSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftArt;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMenge;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBetrag;
		private TextBox mTextBoxBetragSummeTotal;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
		private Line mLineTotal1;
		private Line mLineTotal2;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitel;
		private Line mLineSpaltenüberschriften1;

		public B0006_04_MaterialSummiertProMaterialart()
		{
			InitializeComponent();
			this.mReport = this;
		}

		#endregion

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
			get { return false; }
		}

		public void ExportiereInExcel()
		{
			throw new NotImplementedException();
		}

		#region Berichtsereignisse

		/// <summary>
		/// Resets the total here so a second run of the same instance does not add to the previous
		/// sum. A null, non-IList or empty data source leaves the decorator without a current
		/// record.
		/// </summary>
		public void BerichtEreignis_ReportStart(SectionReport rpt)
		{
			this.mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;
			if (this.DatenQuelle != null && this.DatenQuelle.Count > 0) {
				this.mDecorator.AktuellerDatensatz = this.DatenQuelle[0];
			} else {
				this.mDecorator.AktuellerDatensatz = null;
			}
			this.mBetragVerrechenbarTotal = 0;
		}

		public void BerichtEreignis_BerichtKopf_Format()
		{
		}

		public void BerichtEreignis_SeitenKopf_Format()
		{
		}

		/// <summary>
		/// The decorator's current record must be a LeistungGruppiert; another type makes the cast
		/// throw. A missing ErtragNetto counts as 0. For example, rows with 120.50, null and 30
		/// print 120.50, 0 and 30 and bring the total to 150.50. The formatted value is written
		/// through the decorator, addressed by section name and control name.
		/// </summary>
		public void BerichtEreignis_DetailFormat()
		{
			LeistungGruppiert vLeistung = (LeistungGruppiert)this.mDecorator.AktuellerDatensatz;
			decimal vBetrag;
			if (vLeistung.ErtragNetto.HasValue) {
				vBetrag = vLeistung.ErtragNetto.Value;
			} else {
				vBetrag = 0;
			}
			this.mDecorator.SetzeControlText(this.Detail.Name, this.mTextBoxBetrag.Name, KonvertierFunktionen.FormatiereDezimalWert(vBetrag));
			this.mBetragVerrechenbarTotal += vBetrag;
		}

		/// <summary>
		/// The footer follows the detail section, so the printed total covers every row fetched
		/// before it.
		/// </summary>
		public void BerichtEreignis_GruppenFussSpaltenüberschrift_Format()
		{
			this.mDecorator.SetzeControlText(this.GruppenFussSpaltenüberschriften.Name, this.mTextBoxBetragSummeTotal.Name, KonvertierFunktionen.FormatiereDezimalWert(this.mBetragVerrechenbarTotal));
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

		/// <summary>
		/// With no data, the decorator's report is cancelled rather than rendered empty.
		/// </summary>
		public void BerichtEreignis_NoData()
		{
			this.mDecorator.Report.Cancel();
		}

		#endregion

		#region IBericht

		public IBerichtDecorator Decorator
		{
			get { return this.mDecorator; }
		}


		/// <summary>
		/// Replaces any earlier decorator. A later Initialisiere binds the new one to this report.
		/// </summary>
		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			this.mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return this.mDecorator;
		}


		/// <summary>
		/// Guards against use before ErzeugeDecorator with a plain Exception.
		/// </summary>
		public void Initialisiere()
		{
			if (this.mDecorator == null) {
				throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
			}
			this.mDecorator.Initialisiere(this);
		}


		public void ReInitialisiere()
		{
			this.mDecorator.Reinitialisiere();
		}


		/// <summary>
		/// Accepts every filter without checking it. PrüfeBerechtigung below does the same for
		/// permissions.
		/// </summary>
		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{
			return true;
		}


		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{
			return true;
		}


		void IBericht.Run()
		{
			this.Run();
		}


		void IBericht.Run(bool syncDocument)
		{
			this.Run(syncDocument);
		}


		/// <summary>
		/// The getter uses an "as" cast, so a DataSource that is not an IList reads as null. This
		/// can happen after SetzeDatenquelle&lt;T&gt;(T) is given a single object, and ReportStart
		/// then sets no current record.
		/// </summary>
		public IList DatenQuelle
		{
			get { return this.DataSource as IList; }
			set { this.DataSource = value; }
		}

		/// <summary>
		/// Stores the element itself as DataSource, without wrapping it in a list.
		/// </summary>
		public void SetzeDatenquelle<T>(T pElement)
		{
			this.DataSource = pElement;
		}

		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
			this.DataSource = pElemente;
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
			get { return false; }
		}


		public bool LayoutImportExportMöglich
		{
			get { return true; }
		}

		/// <summary>
		/// Handelt es sich um einen Hauptbericht oder kann er nur als Unterbericht aufgerufen werden?
		/// </summary>
		public bool IstHauptbericht
		{
			// Marks the report as usable only inside another report.
			get { return false; }
		}

		/// <summary>
		/// Handelt es sich um Masterdaten oder Leistungserfassung?
		/// </summary>
		public Type DatenquelleTyp
		{
			get { return typeof(LeistungGruppiert); }
		}

		public Type DatenquelleTypBasis
		{
			get { return this.DatenquelleTyp; }
		}

		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			this.ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
		}

		/// <summary>
		/// Ignores both arguments and shows only the message that a sub-report cannot be displayed
		/// on its own.
		/// </summary>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
			Meldungen.ZeigeInfoMeldung(Strings.UnterberichtNichtAutonomAnzeigbar);
		}

		/// <summary>
		/// Gibt an, ob der Bericht für die aktuell eingestellte Programmvariante verfügbar ist.
		/// </summary>
		public bool IstFürProgammVarianteVerfügbar
		{
			get { return true; }
		}

		/// <summary>
		/// Gibt an, ob der aktuell angemeldete Benutzer über genügens Rechte verfügt, um den Bericht auszuführen.
		/// </summary>
		public bool HatBenutzerGenügendRechte
		{
			get { return true; }
		}

		/// <summary>
		/// Gibt den Bericht-Typ zurück.
		/// </summary>
		public BerichtTyp Typ
		{
			get { return new BerichtTyp(BerichtTyp.Konstanten.SummiertProChefbuchartMonat); }
		}

		/// <summary>
		/// Gibt an, ob die Vorlagedatei noch der Default-Version entspricht, oder manuell geändert wurde.
		/// </summary>
		public bool IstIndividuell
		{
			get { return false; }
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0006_04_MaterialSummiertProMaterialart));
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
			this.mTextBoxBetrag.Text = "250\'000.00";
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
			this.mTextBoxArt.Text = "Materialart";
			this.mTextBoxArt.Top = 0.06299213F;
			this.mTextBoxArt.Width = 4.72441F;
			// 
			// mTextBoxMenge
			// 
			this.mTextBoxMenge.CanShrink = true;
			this.mTextBoxMenge.DataField = "Menge";
			this.mTextBoxMenge.Height = 0.2F;
			this.mTextBoxMenge.Left = 4.72441F;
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
			this.mLabelSpaltenüberschriftArt.Text = "Materialart";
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
			this.mLabelTitel.Text = "Material";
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
			this.mTextBoxBetragSummeTotal.Text = "250\'000.00";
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
			this.GruppenFussSpaltenüberschriften.Height = 0.4582677F;
			this.GruppenFussSpaltenüberschriften.KeepTogether = true;
			this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
			// 
			// B0006_04_MaterialSummiertProMaterialart
			// 
			this.MasterReport = false;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.267716F;
			this.PrintWidth = 6.701201F;
			this.Script = resources.GetString("$this.Script");
			this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GruppenFussSpaltenüberschriften);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibr" +
                        "i\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibr" +
                        "i\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibr" +
                        "i\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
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
	}
}
