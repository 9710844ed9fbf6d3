/*
 * Builds an ActiveReports section report that lists expense rows under one heading per employee,
 * with per-employee subtotals and grand totals for quantity and invoiced amount. Almost all
 * lifecycle work is handed to a BerichtDecorator, which ErzeugeDecorator creates and stores.
 * Initialisiere, ReInitialisiere and the FetchData and NoData handlers all use it, so
 * ErzeugeDecorator must come first. Rows reach the report only through DatenQuelle or the generic
 * SetzeDatenquelle overloads, which set DataSource directly. The filter checks, the permission
 * checks and the filter-based SetzeDatenquelle overload add no logic of their own.
 */
using System;
using System.Drawing;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Expense statement sub-report that lists expenses grouped per employee. It cannot be shown on
	/// its own, so IstHauptbericht is false and ZeigeAnMitFilter only shows a message.
	/// </summary>
	public class B0011_01_Spesenabrechnung : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
	{
		public B0011_01_Spesenabrechnung mReport;

		#region IBericht

		/// <summary>
		/// Stays null until ErzeugeDecorator runs. Each later call replaces it, so Decorator and
		/// the event handlers always use the most recent one.
		/// </summary>
		BerichtDecorator mDecorator;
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
		/// <summary>
		/// Callers must check ExcelExportIstMöglich first, because this always throws.
		/// </summary>
		public void ExportiereInExcel()
		{
			throw new System.NotImplementedException();
		}
		public IBerichtDecorator Decorator
		{
			get { return mDecorator; }
		}
		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return mDecorator;
		}
		/// <summary>
		/// ErzeugeDecorator must be called first, otherwise this throws.
		/// </summary>
		public void Initialisiere()
		{
			if (mDecorator == null)
			{
				throw new System.Exception("Es wurde kein Berichtsdecorator erzeugt!");
			}
			// The decorator receives this report instance, not the Report property that
			// ReportStart sets later.
			mDecorator.Initialisiere(this);
		}
		/// <summary>
		/// No null check here, so this also relies on ErzeugeDecorator having been called.
		/// </summary>
		public void ReInitialisiere()
		{
			mDecorator.Reinitialisiere();
		}
		/// <summary>
		/// Resets the decorator state at the start of every run, so a rerun does not keep the
		/// previous record.
		/// </summary>
		public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
		{
			// NoData cancels whatever report is stored here, so it depends on ReportStart having
			// run earlier in the same run.
			mDecorator.Report = rpt;
			mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;
			mDecorator.AktuellerDatensatz = null;
		}
		public void BerichtEreignis_BerichtKopf_Format()
		{
		}
		public void BerichtEreignis_SeitenKopf_Format()
		{
		}
		public void BerichtEreignis_GruppenKopfMitarbeiter_Format()
		{
		}
		public void BerichtEreignis_DetailFormat()
		{
		}
		public void BerichtEreignis_GruppenFussMitarbeiter_Format()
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
		/// pEOF is passed through unchanged; the decorator decides how records are fetched.
		/// </summary>
		public void BerichtEreignis_FetchData(bool pEOF)
		{
			mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}
		public void BerichtEreignis_NoData()
		{
			// With no records, the run is cancelled so that no empty statement is produced.
			mDecorator.Report.Cancel();
		}
		/// <summary>
		/// Accepts every filter, including an empty one, because this sub-report does no checking
		/// of its own.
		/// </summary>
		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{
			return true;
		}
		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{
			return true;
		}
		/// <summary>
		/// Returns null when DataSource is set to something that is not an IList, for example
		/// through the single-element overload.
		/// </summary>
		public System.Collections.IList DatenQuelle
		{
			get
			{
				return this.DataSource as System.Collections.IList;
			}
			set
			{
				this.DataSource = value;
			}
		}
		public void SetzeDatenquelle<T>(T pElement)
		{
			this.DataSource = pElement;
		}
		/// <summary>
		/// For list arguments, C# overload resolution picks this overload over the generic
		/// single-element one.
		/// </summary>
		public void SetzeDatenquelle<T>(System.Collections.Generic.IList<T> pElemente)
		{
			this.DataSource = pElemente;
		}
		/// <summary>
		/// Leaves DataSource unchanged, so a report given only filter criteria has no rows and
		/// falls into the NoData cancel.
		/// </summary>
		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
		}
		/// <summary>
		/// Returns false for every type, so this report is never offered for a single object.
		/// </summary>
		public bool IstAufrufbarFürObjekt(System.Type pObjektTyp)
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
		public System.Type DatenquelleTyp
		{
			get
			{
				// Reports the expected source type; SetzeDatenquelle does not check incoming data
				// against it.
				return typeof(TExpenseService);
			}
		}
		/// <summary>
		/// This report has no separate base type, so the base is the same as DatenquelleTyp.
		/// </summary>
		public System.Type DatenquelleTypBasis
		{
			get
			{
				return DatenquelleTyp;
			}
		}
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			// The empty filter makes no difference, since the two-argument overload ignores its
			// criteria.
			ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
		}
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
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
		public Cytanex.TimeSafeLeistungserfassung.Daten.BerichtTyp Typ
		{
			get
			{
				// Builds a new BerichtTyp on every read instead of caching one.
				return new BerichtTyp(BerichtTyp.Konstanten.FeldgruppenApp);
			}
		}
		public bool IstIndividuell
		{
			get { return false; }
		}
		#endregion

		public B0011_01_Spesenabrechnung()
		{
			// Must run before anything uses the section and control fields, because they are null
			// until it creates them.
			InitializeComponent();
			// Refers to this same instance.
			mReport = this;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		#region ActiveReports Designer generated code
		/// <summary>
		/// Every data column is 1.265 wide and sits at a multiple of that width. The amount column
		/// at 8.853 ends at 8.853 + 1.265 = 10.118, the print width.
		/// </summary>
		private TextBox mTextBoxBetrag;
		private TextBox mTextBoxText;
		private TextBox mTextBoxArt;
		private TextBox mTextBoxMenge;
		private TextBox mTextBoxDatum;
		private TextBox mTextBoxProjekt;
		private TextBox mTextBoxIntText;
		private TextBox mTextBoxAbgerechnetPer;
		private TextBox mTextBoxKunde;
		private TextBox mTextBoxIntKosten;
		/// <summary>
		/// Holds two text rows. Remarks sit at y 0.2 under the type column, and internal remarks
		/// sit under internal costs, both sharing columns with first-row fields. KeepTogether stops
		/// a row pair from being split across pages.
		/// </summary>
		private Detail Detail;
		/// <summary>
		/// Breaks on MitarbeiterID but displays MitarbeiterName. Two employees with the same name
		/// therefore still get separate groups.
		/// </summary>
		private GroupHeader GruppenKopfMitarbeiter;
		private GroupFooter GruppenFussMitarbeiter;
		private TextBox mTextBoxMitarbeiter;
		/// <summary>
		/// SubTotal linked to GruppenKopfMitarbeiter restarts at each employee break. For example,
		/// amounts 30 and 20 for one employee show 50, and the next employee starts again from
		/// zero.
		/// </summary>
		private TextBox mTextBoxSummeProMitarbeiter;
		private Label mLabelTotalMitarbeiter;
		/// <summary>
		/// This line at y 0.039 and its partner at 0.239 bracket the subtotal row, which runs from
		/// 0.04 to 0.24.
		/// </summary>
		private Line mLineZwischentotal1;
		private Line mLineZwischentotal2;
		/// <summary>
		/// RepeatStyle OnPageIncludeNoDetail reprints the column headings at the top of every page.
		/// </summary>
		private GroupHeader GruppenKopfSpaltenüberschriften;
		private Line mLineSpaltenüberschriften;
		private Label mLabelSpaltenüberschriftDatum;
		private Label mLabelSpaltenüberschriftIntern;
		private Label mLabelSpaltenüberschriftArt;
		private Label mLabelSpaltenüberschriftMenge;
		private Label mLabelSpaltenüberschriftKunde;
		private Label mLabelSpaltenüberschriftProjekt;
		private Label mLabelSpaltenüberschriftAbgerechnetPer;
		private Label mLabelSpaltenüberschriftBetrag;
		private GroupFooter GruppenFussSpaltenüberschriften;
		/// <summary>
		/// GrandTotal never resets, so it sums the amounts of all employees shown in the outer
		/// footer.
		/// </summary>
		private TextBox mTextBoxBetragTotal;
		private Label mLabelTotal;
		/// <summary>
		/// The two total lines at 0.112 and 0.312 bracket the grand-total row, which runs from
		/// 0.112 to 0.312.
		/// </summary>
		private Line mLineTotal2;
		private Line mLineTotal1;
		/// <summary>
		/// Sits in the quantity column at x 3.794, so the subtotal lines up under the DecQuantity
		/// detail values.
		/// </summary>
		private TextBox mTextBoxMengeProMitarbeiter;
		/// <summary>
		/// Sums DecQuantity over the whole run, alongside the amount grand total.
		/// </summary>
		private TextBox mTextBoxMengeTotal;

		/// <summary>
		/// The order of the sections matters. The column-heading group wraps the employee group, so
		/// the grand total prints once after all employees. The employee group breaks whenever
		/// MitarbeiterID changes, so rows must arrive sorted by it, or one employee appears in
		/// several groups. Paper sizes are given in portrait inches with landscape orientation, so
		/// the 10.12 inch print width fits across the 11.69 inch side.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0011_01_Spesenabrechnung));
			this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxArt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxMenge = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxIntText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxAbgerechnetPer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxIntKosten = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxSummeProMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelTotalMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLineZwischentotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLineZwischentotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.GruppenKopfMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppenFussMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.mLineSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLabelSpaltenüberschriftDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftIntern = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftArt = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftMenge = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftAbgerechnetPer = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.mTextBoxBetragTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLineTotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLineTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.mTextBoxMengeProMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxMengeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxArt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMenge)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxIntText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbgerechnetPer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxIntKosten)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeProMitarbeiter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotalMitarbeiter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftIntern)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftArt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMenge)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftKunde)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjekt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAbgerechnetPer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMengeProMitarbeiter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMengeTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// mTextBoxBetrag
			// 
			this.mTextBoxBetrag.CanShrink = true;
			resources.ApplyResources(this.mTextBoxBetrag, "mTextBoxBetrag");
			this.mTextBoxBetrag.Location = new System.Drawing.PointF(8.853F, 0F);
			this.mTextBoxBetrag.Size = new System.Drawing.SizeF(1.265F, 0.2F);
			this.mTextBoxBetrag.Name = "mTextBoxBetrag";
			this.mTextBoxBetrag.DataField = "DecAmountInvoiced";
			// 
			// mTextBoxText
			// 
			this.mTextBoxText.CanShrink = true;
			this.mTextBoxText.DataField = "StrRemarks";
			resources.ApplyResources(this.mTextBoxText, "mTextBoxText");
			this.mTextBoxText.Location = new System.Drawing.PointF(2.53F, 0.2F);
			this.mTextBoxText.Size = new System.Drawing.SizeF(1.265F, 0.2F);
			this.mTextBoxText.Name = "mTextBoxText";
			// 
			// mTextBoxArt
			// 
			this.mTextBoxArt.CanShrink = true;
			this.mTextBoxArt.DataField = "Spesenart";
			resources.ApplyResources(this.mTextBoxArt, "mTextBoxArt");
			this.mTextBoxArt.Location = new System.Drawing.PointF(2.53F, 0F);
			this.mTextBoxArt.Size = new System.Drawing.SizeF(1.265F, 0.2F);
			this.mTextBoxArt.Name = "mTextBoxArt";
			// 
			// mTextBoxMenge
			// 
			this.mTextBoxMenge.CanShrink = true;
			this.mTextBoxMenge.DataField = "DecQuantity";
			resources.ApplyResources(this.mTextBoxMenge, "mTextBoxMenge");
			this.mTextBoxMenge.Location = new System.Drawing.PointF(3.794F, 0F);
			this.mTextBoxMenge.Size = new System.Drawing.SizeF(1.265F, 0.2F);
			this.mTextBoxMenge.MultiLine = false;
			this.mTextBoxMenge.Name = "mTextBoxMenge";
			// 
			// mTextBoxDatum
			// 
			this.mTextBoxDatum.CanShrink = true;
			this.mTextBoxDatum.DataField = "Datum";
			resources.ApplyResources(this.mTextBoxDatum, "mTextBoxDatum");
			this.mTextBoxDatum.Location = new System.Drawing.PointF(0F, 0F);
			this.mTextBoxDatum.Size = new System.Drawing.SizeF(1.265F, 0.2F);
			this.mTextBoxDatum.Name = "mTextBoxDatum";
			// 
			// mTextBoxProjekt
			// 
			this.mTextBoxProjekt.CanShrink = true;
			this.mTextBoxProjekt.DataField = "_ProjektbezeichnungMitGruppen";
			resources.ApplyResources(this.mTextBoxProjekt, "mTextBoxProjekt");
			this.mTextBoxProjekt.Location = new System.Drawing.PointF(6.324F, 0F);
			this.mTextBoxProjekt.Size = new System.Drawing.SizeF(1.265F, 0.2F);
			this.mTextBoxProjekt.Name = "mTextBoxProjekt";
			// 
			// mTextBoxIntText
			// 
			this.mTextBoxIntText.CanShrink = true;
			this.mTextBoxIntText.DataField = "StrIntRemarks";
			resources.ApplyResources(this.mTextBoxIntText, "mTextBoxIntText");
			this.mTextBoxIntText.Location = new System.Drawing.PointF(1.265F, 0.2F);
			this.mTextBoxIntText.Size = new System.Drawing.SizeF(1.265F, 0.2F);
			this.mTextBoxIntText.Name = "mTextBoxIntText";
			// 
			// mTextBoxAbgerechnetPer
			// 
			this.mTextBoxAbgerechnetPer.CanShrink = true;
			this.mTextBoxAbgerechnetPer.DataField = "_AbgerechnetPer";
			resources.ApplyResources(this.mTextBoxAbgerechnetPer, "mTextBoxAbgerechnetPer");
			this.mTextBoxAbgerechnetPer.Location = new System.Drawing.PointF(7.589F, 0F);
			this.mTextBoxAbgerechnetPer.Size = new System.Drawing.SizeF(1.265F, 0.2F);
			this.mTextBoxAbgerechnetPer.Name = "mTextBoxAbgerechnetPer";
			// 
			// mTextBoxKunde
			// 
			this.mTextBoxKunde.CanShrink = true;
			this.mTextBoxKunde.DataField = "TProject.Kunde.KundenName";
			resources.ApplyResources(this.mTextBoxKunde, "mTextBoxKunde");
			this.mTextBoxKunde.Location = new System.Drawing.PointF(5.059F, 0F);
			this.mTextBoxKunde.Size = new System.Drawing.SizeF(1.265F, 0.2F);
			this.mTextBoxKunde.Name = "mTextBoxKunde";
			// 
			// mTextBoxIntKosten
			// 
			this.mTextBoxIntKosten.CanShrink = true;
			resources.ApplyResources(this.mTextBoxIntKosten, "mTextBoxIntKosten");
			this.mTextBoxIntKosten.Location = new System.Drawing.PointF(1.265F, 0F);
			this.mTextBoxIntKosten.Size = new System.Drawing.SizeF(1.265F, 0.2F);
			this.mTextBoxIntKosten.Name = "mTextBoxIntKosten";
			this.mTextBoxIntKosten.DataField = "DecInternallyCosts";
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxBetrag,
            this.mTextBoxText,
            this.mTextBoxArt,
            this.mTextBoxMenge,
            this.mTextBoxDatum,
            this.mTextBoxProjekt,
            this.mTextBoxIntText,
            this.mTextBoxAbgerechnetPer,
            this.mTextBoxKunde,
            this.mTextBoxIntKosten});
			this.Detail.Height = 0.8375834F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// mTextBoxMitarbeiter
			// 
			this.mTextBoxMitarbeiter.CanShrink = true;
			resources.ApplyResources(this.mTextBoxMitarbeiter, "mTextBoxMitarbeiter");
			this.mTextBoxMitarbeiter.DataField = "MitarbeiterName";
			this.mTextBoxMitarbeiter.Name = "mTextBoxMitarbeiter";
			// 
			// mTextBoxSummeProMitarbeiter
			// 
			resources.ApplyResources(this.mTextBoxSummeProMitarbeiter, "mTextBoxSummeProMitarbeiter");
			this.mTextBoxSummeProMitarbeiter.Location = new System.Drawing.PointF(8.853F, 0.04F);
			this.mTextBoxSummeProMitarbeiter.Size = new System.Drawing.SizeF(1.265F, 0.2F);
			this.mTextBoxSummeProMitarbeiter.Name = "mTextBoxSummeProMitarbeiter";
			this.mTextBoxSummeProMitarbeiter.DataField = "DecAmountInvoiced";
			this.mTextBoxSummeProMitarbeiter.SummaryGroup = "GruppenKopfMitarbeiter";
			this.mTextBoxSummeProMitarbeiter.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			// 
			// mLabelTotalMitarbeiter
			// 
			resources.ApplyResources(this.mLabelTotalMitarbeiter, "mLabelTotalMitarbeiter");
			this.mLabelTotalMitarbeiter.Location = new System.Drawing.PointF(0F, 0.04F);
			this.mLabelTotalMitarbeiter.Size = new System.Drawing.SizeF(3.794F, 0.2F);
			this.mLabelTotalMitarbeiter.Name = "mLabelTotalMitarbeiter";
			// 
			// mLineZwischentotal1
			// 
			resources.ApplyResources(this.mLineZwischentotal1, "mLineZwischentotal1");
			this.mLineZwischentotal1.LineWeight = 1F;
			this.mLineZwischentotal1.Name = "mLineZwischentotal1";
			this.mLineZwischentotal1.X1 = 0F;
			this.mLineZwischentotal1.X2 = 10.08386F;
			this.mLineZwischentotal1.Y1 = 0.03937008F;
			this.mLineZwischentotal1.Y2 = 0.03937008F;
			// 
			// mLineZwischentotal2
			// 
			resources.ApplyResources(this.mLineZwischentotal2, "mLineZwischentotal2");
			this.mLineZwischentotal2.LineWeight = 1F;
			this.mLineZwischentotal2.Name = "mLineZwischentotal2";
			this.mLineZwischentotal2.X1 = 0F;
			this.mLineZwischentotal2.X2 = 10.08386F;
			this.mLineZwischentotal2.Y1 = 0.2393701F;
			this.mLineZwischentotal2.Y2 = 0.2393701F;
			// 
			// GruppenKopfMitarbeiter
			// 
			this.GruppenKopfMitarbeiter.BackColor = System.Drawing.Color.WhiteSmoke;
			this.GruppenKopfMitarbeiter.CanShrink = true;
			this.GruppenKopfMitarbeiter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxMitarbeiter});
			this.GruppenKopfMitarbeiter.DataField = "MitarbeiterID";
			this.GruppenKopfMitarbeiter.Height = 0.2007874F;
			this.GruppenKopfMitarbeiter.Name = "GruppenKopfMitarbeiter";
			// 
			// GruppenFussMitarbeiter
			// 
			this.GruppenFussMitarbeiter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxMengeProMitarbeiter,
            this.mTextBoxSummeProMitarbeiter,
            this.mLabelTotalMitarbeiter,
            this.mLineZwischentotal1,
            this.mLineZwischentotal2});
			this.GruppenFussMitarbeiter.Height = 0.4583333F;
			this.GruppenFussMitarbeiter.Name = "GruppenFussMitarbeiter";
			// 
			// mLineSpaltenüberschriften
			// 
			resources.ApplyResources(this.mLineSpaltenüberschriften, "mLineSpaltenüberschriften");
			this.mLineSpaltenüberschriften.LineWeight = 1F;
			this.mLineSpaltenüberschriften.Name = "mLineSpaltenüberschriften";
			this.mLineSpaltenüberschriften.X1 = 0F;
			this.mLineSpaltenüberschriften.X2 = 9.888582F;
			this.mLineSpaltenüberschriften.Y1 = 0.2204724F;
			this.mLineSpaltenüberschriften.Y2 = 0.2204724F;
			// 
			// mLabelSpaltenüberschriftDatum
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftDatum, "mLabelSpaltenüberschriftDatum");
			this.mLabelSpaltenüberschriftDatum.Name = "mLabelSpaltenüberschriftDatum";
			// 
			// mLabelSpaltenüberschriftIntern
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftIntern, "mLabelSpaltenüberschriftIntern");
			this.mLabelSpaltenüberschriftIntern.Name = "mLabelSpaltenüberschriftIntern";
			// 
			// mLabelSpaltenüberschriftArt
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftArt, "mLabelSpaltenüberschriftArt");
			this.mLabelSpaltenüberschriftArt.Name = "mLabelSpaltenüberschriftArt";
			// 
			// mLabelSpaltenüberschriftMenge
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftMenge, "mLabelSpaltenüberschriftMenge");
			this.mLabelSpaltenüberschriftMenge.Name = "mLabelSpaltenüberschriftMenge";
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
			// mLabelSpaltenüberschriftAbgerechnetPer
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftAbgerechnetPer, "mLabelSpaltenüberschriftAbgerechnetPer");
			this.mLabelSpaltenüberschriftAbgerechnetPer.Name = "mLabelSpaltenüberschriftAbgerechnetPer";
			// 
			// mLabelSpaltenüberschriftBetrag
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftBetrag, "mLabelSpaltenüberschriftBetrag");
			this.mLabelSpaltenüberschriftBetrag.Name = "mLabelSpaltenüberschriftBetrag";
			// 
			// GruppenKopfSpaltenüberschriften
			// 
			this.GruppenKopfSpaltenüberschriften.CanShrink = true;
			this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLineSpaltenüberschriften,
            this.mLabelSpaltenüberschriftDatum,
            this.mLabelSpaltenüberschriftIntern,
            this.mLabelSpaltenüberschriftArt,
            this.mLabelSpaltenüberschriftMenge,
            this.mLabelSpaltenüberschriftKunde,
            this.mLabelSpaltenüberschriftProjekt,
            this.mLabelSpaltenüberschriftAbgerechnetPer,
            this.mLabelSpaltenüberschriftBetrag});
			this.GruppenKopfSpaltenüberschriften.Height = 0.2666667F;
			this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
			this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
			// 
			// mTextBoxBetragTotal
			// 
			resources.ApplyResources(this.mTextBoxBetragTotal, "mTextBoxBetragTotal");
			this.mTextBoxBetragTotal.Location = new System.Drawing.PointF(8.853F, 0.112F);
			this.mTextBoxBetragTotal.Size = new System.Drawing.SizeF(1.265F, 0.2F);
			this.mTextBoxBetragTotal.Name = "mTextBoxBetragTotal";
			this.mTextBoxBetragTotal.DataField = "DecAmountInvoiced";
			this.mTextBoxBetragTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			// 
			// mLabelTotal
			// 
			resources.ApplyResources(this.mLabelTotal, "mLabelTotal");
			this.mLabelTotal.Location = new System.Drawing.PointF(0F, 0.112F);
			this.mLabelTotal.Size = new System.Drawing.SizeF(3.794F, 0.2F);
			this.mLabelTotal.Name = "mLabelTotal";
			// 
			// mLineTotal2
			// 
			resources.ApplyResources(this.mLineTotal2, "mLineTotal2");
			this.mLineTotal2.LineWeight = 1F;
			this.mLineTotal2.Name = "mLineTotal2";
			this.mLineTotal2.X1 = 0F;
			this.mLineTotal2.X2 = 10.08386F;
			this.mLineTotal2.Y1 = 0.3122047F;
			this.mLineTotal2.Y2 = 0.3122047F;
			// 
			// mLineTotal1
			// 
			resources.ApplyResources(this.mLineTotal1, "mLineTotal1");
			this.mLineTotal1.LineWeight = 1F;
			this.mLineTotal1.Name = "mLineTotal1";
			this.mLineTotal1.X1 = 0F;
			this.mLineTotal1.X2 = 10.08386F;
			this.mLineTotal1.Y1 = 0.1122047F;
			this.mLineTotal1.Y2 = 0.1122047F;
			// 
			// GruppenFussSpaltenüberschriften
			// 
			this.GruppenFussSpaltenüberschriften.CanShrink = true;
			this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxMengeTotal,
            this.mTextBoxBetragTotal,
            this.mLabelTotal,
            this.mLineTotal2,
            this.mLineTotal1});
			this.GruppenFussSpaltenüberschriften.Height = 0.3749999F;
			this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
			// 
			// mTextBoxMengeProMitarbeiter
			// 
			resources.ApplyResources(this.mTextBoxMengeProMitarbeiter, "mTextBoxMengeProMitarbeiter");
			this.mTextBoxMengeProMitarbeiter.Location = new System.Drawing.PointF(3.794F, 0.04F);
			this.mTextBoxMengeProMitarbeiter.Size = new System.Drawing.SizeF(1.265F, 0.2F);
			this.mTextBoxMengeProMitarbeiter.Name = "mTextBoxMengeProMitarbeiter";
			this.mTextBoxMengeProMitarbeiter.DataField = "DecQuantity";
			this.mTextBoxMengeProMitarbeiter.SummaryGroup = "GruppenKopfMitarbeiter";
			this.mTextBoxMengeProMitarbeiter.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			// 
			// mTextBoxMengeTotal
			// 
			resources.ApplyResources(this.mTextBoxMengeTotal, "mTextBoxMengeTotal");
			this.mTextBoxMengeTotal.Location = new System.Drawing.PointF(3.794F, 0.112F);
			this.mTextBoxMengeTotal.Size = new System.Drawing.SizeF(1.265F, 0.2F);
			this.mTextBoxMengeTotal.Name = "mTextBoxMengeTotal";
			this.mTextBoxMengeTotal.DataField = "DecQuantity";
			this.mTextBoxMengeTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			// 
			// B0011_01_Spesenabrechnung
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
			this.Sections.Add(this.GruppenKopfMitarbeiter);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GruppenFussMitarbeiter);
			this.Sections.Add(this.GruppenFussSpaltenüberschriften);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cal" +
									"ibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
									"nt-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cal" +
									"ibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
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
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cal" +
									"ibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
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
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxArt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMenge)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxIntText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbgerechnetPer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxIntKosten)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeProMitarbeiter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotalMitarbeiter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftIntern)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftArt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMenge)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftKunde)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjekt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAbgerechnetPer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMengeProMitarbeiter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMengeTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		/// <summary>
		/// Forwards the interface calls to SectionReport.Run.
		/// </summary>
		void IBericht.Run()
		{
			this.Run();
		}
		void IBericht.Run(bool syncDocument)
		{
			this.Run(syncDocument);
		}
		#endregion

	}
}
