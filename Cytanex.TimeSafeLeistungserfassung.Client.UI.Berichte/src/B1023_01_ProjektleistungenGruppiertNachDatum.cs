/*
 * Defines an ActiveReports section report that lists project time entries grouped by date. It
 * shows a column-header group, a per-date header with subtotals of Betrag and DauerInSekunden, one
 * detail row per record and a footer with grand totals. A caller must call ErzeugeDecorator before
 * Initialisiere and before the report runs, because ReportStart reads the filter through
 * mDecorator. The BerichtEreignis_* methods read the shared mDecorator and
 * mTextStattTätigketAnzeigen, forwarding fetch and no-data handling to the decorator and filling
 * the visible activity column. The report cannot be displayed by itself: both ZeigeAnMitFilter
 * overloads only show an info message.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Export.Excel;
using GrapeCity.ActiveReports.Export.Excel.Section;
using GrapeCity.ActiveReports.Export.Word.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung;
using Cytanex.TimeSafeLeistungserfassung.Client.UI;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server;
using Cytanex4.Common;
using ThisReport = Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.B1023_01_ProjektleistungenGruppiertNachDatum;
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Implements IBericht through SectionReport for the layout and running, and IBerichtEreignisse
	/// for the section and data callbacks.
	/// </summary>
	public class B1023_01_ProjektleistungenGruppiertNachDatum: SectionReport, Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht, IBerichtEreignisse
	{
		/// <summary>
		/// Set only in the ReportStart handler, so it holds false until the report has started.
		/// </summary>
		bool mTextStattTätigketAnzeigen;
		/// <summary>
		/// Gibt an, ob die Tätigkeit nicht als Überschrift angezeigt wird.
		/// </summary>
		public bool TextStattTätigketAnzeigen => mTextStattTätigketAnzeigen;

		/// <summary>
		/// Public self-reference set in the constructor.
		/// </summary>
		public ThisReport mReport;

		/// <summary>
		/// Initialisiert eine neue Instanz der Klasse <see cref="B1023_01_ProjektleistungenGruppiertNachDatum"/>.
		/// </summary>
		public B1023_01_ProjektleistungenGruppiertNachDatum()
		{
			//
			// Erforderlich für die Unterstützung des Visual Designers.
			//
			InitializeComponent();
			// Holds the same instance as this from construction on.
			mReport = this;
		}

		/// <summary>
		/// Small and large report icons taken from the shared resources.
		/// </summary>
		public System.Drawing.Bitmap SymbolKlein => Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16;
		public System.Drawing.Bitmap SymbolGross => Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32;
		
		/// <summary>
		/// Callers must check this before calling ExportiereInExcel, which always throws.
		/// </summary>
		public bool ExcelExportIstMöglich
		{
			// Constant false, so ExportiereInExcel is never reached through a caller that checks
			// this first.
			get { return false; }
		}

		/// <summary>
		/// Exportiert den Bericht in eine Excel-Arbeitsmappe.
		/// </summary>
		public void ExportiereInExcel()
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// Reads DatenQuelle, so the data source must be set before this runs for the first record
		/// to be seeded.
		/// </summary>
		public void BerichtEreignis_ReportStart(SectionReport rpt)
		{
			// Seeds the decorator with the first record before any fetch. A null, empty or
			// non-IList data source leaves it null.
			if (this.DatenQuelle != null && DatenQuelle.Count > 0) {
				mDecorator.AktuellerDatensatz = DatenQuelle[0];
			}
			else {
				mDecorator.AktuellerDatensatz = null;
			}
		}

		/// <summary>
		/// No header formatting is needed, so this handler and the other empty format handlers
		/// below do nothing.
		/// </summary>
		public void BerichtEreignis_BerichtKopf_Format()
		{
		}

		public void BerichtEreignis_SeitenKopf_Format()
		{
		}

		public void BerichtEreignis_DetailFormat()
		{
			// mTextboxDetail has no DataField, so this copy is what fills it from the hidden
			// Tätigkeit box. The hidden box sits at Left 7.22, outside the visible columns. When
			// the flag is true, this method leaves mTextboxDetail untouched.
			if (!TextStattTätigketAnzeigen) {
				// Der Wert der Tätigkeit wird in den Text geschrieben.
				mTextboxDetail.Text = mTextBoxTätigkeit.Text;
			}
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
			// Record handling is left entirely to the decorator. pEOF is passed on unchanged.
			mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}

		public void BerichtEreignis_NoData()
		{
			// Without data, the whole report is cancelled instead of printing empty headers and
			// totals.
			mDecorator.Report.Cancel();
		}

		/// <summary>
		/// Null until ErzeugeDecorator runs. Initialisiere, ReInitialisiere, ReportStart and the
		/// event handlers all read it.
		/// </summary>
		private BerichtDecorator mDecorator;

		/// <summary>
		/// Returns null before the first ErzeugeDecorator call.
		/// </summary>
		public IBerichtDecorator Decorator => mDecorator;

		/// <summary>
		/// Each call replaces the previous decorator. Decorator, Initialisiere and the event
		/// handlers always use the most recent one.
		/// </summary>
		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return mDecorator;
		}

		/// <summary>
		/// Bringt den Bericht in seinen Anfangszustand.
		/// Wird auf jeden Fall vor dem Erzeugen (sowohl nach Erstellung des Berichts, als auch bei Erneuerung)
		/// des Berichtsheader aufgerufen.
		/// </summary>
		public void Initialisiere()
		{
			// ErzeugeDecorator must run first. This check makes a missing call fail with a clear
			// message.
			if (mDecorator == null)
				throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
			
			// Passes this report so the decorator works on this instance.
			mDecorator.Initialisiere(this);
		}

		/// <summary>
		/// Benötigt, um den Bericht neuzustarten (z.B. wenn dynamische Spalten erzeugt werden).
		/// </summary>
		public void ReInitialisiere()
		{
			// Unlike Initialisiere, this does not check for a decorator, so calling it before
			// ErzeugeDecorator throws a NullReferenceException.
			mDecorator.Reinitialisiere();
		}

		/// <summary>
		/// Bestimmt ob die Filterkriterien einem sinnvollen Filter entsprechen.
		/// Ein Filter ist "sinnvoll", wenn mit diesen Kriterien eine Berichterstellung
		/// möglich ist.
		/// Zusätzlich wird ein allfälliger vorgegebener Filter als "sinnvoll" akzeptiert.
		/// </summary>
		/// <param name="pFilterkriterien">Zu prüfendes Objekt.</param>
		/// <returns>True: Filterkriterium ist für Berichterstellung sinnvoll, sonst False.</returns>
		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{
			// Accepts every filter, including null, without inspecting it.
			return true;
		}

		/// <summary>
		/// Prüft ob Benutzer Berechtigung zum Abfragen des Berichtes hat.
		/// Falls die Berechtigung nicht ausreicht, soll ein Exception ausgelöst werden.
		/// </summary>
		/// <param name="pFilterkriterien">Das Filterkriterium, anhand dessen der Bericht
		/// zusammengestellt wird.</param>
		/// <returns>True, falls aus Datenbanksicht Berichterstellung ohne Probleme ausgeführt
		/// werden kann. Exception falls nicht.</returns>
		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{
			// Never throws, so no permission restriction is enforced here.
			return true;
		}

		/// <summary>
		/// Gibt die Liste der vom Bericht verwendeten Objekten an.
		/// </summary>
		public System.Collections.IList DatenQuelle { 

			// Yields null whenever DataSource is not an IList, for example after
			// SetzeDatenquelle<T> with a single element.
			get { return base.DataSource as IList; }
			// Writes straight to the engine's DataSource. A later get returns the same object only
			// if it implements IList.
			set {base.DataSource = value; }
		}

		/// <summary>
		/// Stores the element as it is. DatenQuelle then returns null unless the element itself
		/// implements IList.
		/// </summary>
		public void SetzeDatenquelle<T>(T pElement)
		{
			this.DataSource = pElement;
		}

		/// <summary>
		/// List&lt;T&gt; and arrays also implement the non-generic IList, so DatenQuelle returns
		/// them. Other IList&lt;T&gt; implementations may yield null there.
		/// </summary>
		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
			this.DataSource = pElemente;
		}

		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			// Building data from filter criteria is not supported by this report. The data must
			// come through the other overloads or DatenQuelle.
			throw new NotImplementedException("SetzeDatenquelle");
		}

		/// <summary>
		/// Bestimmt für welchen Objekttyp der Bericht aufgerufen werden kann.
		/// </summary>
		/// <param name="pObjektTyp">z.B. Mitarbeiter, Projekt etc.</param>
		/// <returns>True, wenn der Bericht für den im Parameter übergebenen Objekttyp aufgerufen
		/// werden kann, sonst false.</returns>
		public bool IstAufrufbarFürObjekt(Type pObjektTyp)
		{
			// Always false, so the report is never offered for any object type directly.
			return false;
		}


		/// <summary>
		/// Gibt an, ob eine Vorschaufunktionalität verfügbar ist.
		/// </summary>
		public bool IstVorschauVerfügbar
		{
			// Together with IstHauptbericht, marks this report as one that is not previewed on its
			// own.
			get { return false; }
		}

		public Boolean LayoutImportExportMöglich { 
			get {
				return true;
			}
		} 

		public Boolean IstHauptbericht { 
			get {
				return false;
			}
		} 

		/// <summary>
		/// Records are of this nested type. The controls bind to DatumLeistung, Betrag,
		/// DauerInSekunden, MitarbeiterName, ProjektNr and Tätigkeit, which these records need to
		/// supply.
		/// </summary>
		public Type DatenquelleTyp {
			get { return typeof(Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.B1023_Detail_zu_Projektleistungen_renvelioAT.Projektleistung); }
		}

		/// <summary>
		/// Base object type this report relates to.
		/// </summary>
		public Type DatenquelleTypBasis {
			get { return typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TProject); }
		}

		/// <summary>
		/// Uses a fresh, empty Filterkriterien. The result is the same info message.
		/// </summary>
		public void ZeigeAnMitFilter(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtVorschau pVorschaufenster) {
			ZeigeAnMitFilter(pVorschaufenster, new Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien());
		}

		public void ZeigeAnMitFilter(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtVorschau pVorschaufenster, Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien) {
			// This report is never rendered on its own. Both overloads end in an info message,
			// consistent with IstHauptbericht being false.
			Meldungen.ZeigeInfoMeldung(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
		}

		public bool IstFürProgammVarianteVerfügbar => true;

		public bool HatBenutzerGenügendRechte => true;

		/// <summary>
		/// A new BerichtTyp is created on every access.
		/// </summary>
		public BerichtTyp Typ => new BerichtTyp(BerichtTyp.Konstanten.BereichszeitleistungenGruppiertNachDatum);

		public bool IstIndividuell => true;

		private void B1023_01_ProjektleistungenGruppiertNachDatum_ReportStart(object sender, EventArgs e)
		{
			// Runs on ReportStart and reads the filter through mDecorator. ErzeugeDecorator must
			// therefore have been called before the report runs, or this throws a
			// NullReferenceException. When the criterion is absent, the flag defaults to false.
			mTextStattTätigketAnzeigen = mDecorator.Filterkriterien.LiefereWert(FilterkriteriumArt.ZeigeTätigkeitNichtAlsÜberschrift, false);
		}

		#region ActiveReports Designer generated code
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

#pragma warning disable IDE0069
#pragma warning disable IDE1006
		private global::GrapeCity.ActiveReports.SectionReportModel.Detail Detail = null;
		/// <summary>
		/// Outer group without a DataField, so it spans all records. Its column headings repeat on
		/// every page, and FirstDetail keeps them together with the first detail row.
		/// </summary>
		private global::GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften = null;
		private global::GrapeCity.ActiveReports.SectionReportModel.TextBox mTextboxMitarbeiter = null;
		private global::GrapeCity.ActiveReports.SectionReportModel.TextBox mTextboxDetail = null;
		private global::GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauer = null;
		private global::GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetrag = null;
		private global::GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBetrag = null;
		private global::GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftLeistung = null;
		private global::GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektname = null;
		private global::GrapeCity.ActiveReports.SectionReportModel.Label mLabelTätigkeit = null;
		private global::GrapeCity.ActiveReports.SectionReportModel.Label mLabelMitarbeiter = null;
		private global::GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjekt = null;
		private global::GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitel = null;
		private global::GrapeCity.ActiveReports.SectionReportModel.Line mLinieDetail = null;
		private global::GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTätigkeit = null;
		/// <summary>
		/// Closes the outer group. It holds the grand totals of Betrag and DauerInSekunden over all
		/// records.
		/// </summary>
		private global::GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften = null;
		/// <summary>
		/// Static "Total" caption in the grand-total footer.
		/// </summary>
		private global::GrapeCity.ActiveReports.SectionReportModel.Label label8 = null;
		private global::GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2 = null;
		private global::GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalStunden = null;
		private global::GrapeCity.ActiveReports.SectionReportModel.Line mLinieGruppenKopfProjektleistungen1 = null;
		private global::GrapeCity.ActiveReports.SectionReportModel.Line mLinieTotal = null;
		/// <summary>
		/// Breaks whenever DatumLeistung changes, so records must arrive sorted by date. Otherwise
		/// the same date forms several groups.
		/// </summary>
		private global::GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfDatum = null;
		/// <summary>
		/// SubTotal over GruppenKopfDatum, shown in the header. The engine fills it with the sum of
		/// the group's rows.
		/// </summary>
		private global::GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragDatum = null;
		private global::GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerDatum = null;
		private global::GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDatum = null;
		private global::GrapeCity.ActiveReports.SectionReportModel.Line mLinieGruppenKopfDatum = null;
		/// <summary>
		/// Hidden footer. Its line never prints, so each date group ends directly after its last
		/// detail row.
		/// </summary>
		private global::GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussDatum = null;
		private global::GrapeCity.ActiveReports.SectionReportModel.Line mLinieGruppenFussDatum = null;
#pragma warning restore IDE0069
#pragma warning restore IDE1006

		/// <summary>
		/// Builds all sections and controls. The order of Sections.Add nests the date group inside
		/// the column-header group: header, date header, detail, date footer, footer. The report
		/// script comes from resources, and ReportStart is wired last.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1023_01_ProjektleistungenGruppiertNachDatum));
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.GruppenKopfDatum = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppenFussDatum = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.mLabelSpaltenüberschriftBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftLeistung = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxBetragDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDauerDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLinieGruppenKopfDatum = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mTextboxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextboxDetail = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDauer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxProjektname = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLinieDetail = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mTextBoxTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLinieGruppenFussDatum = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxTotalStunden = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLinieGruppenKopfProjektleistungen1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLinieTotal = new GrapeCity.ActiveReports.SectionReportModel.Line();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftLeistung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTätigkeit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelMitarbeiter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjekt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragDatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerDatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextboxMitarbeiter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextboxDetail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektname)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalStunden)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextboxMitarbeiter,
            this.mTextboxDetail,
            this.mTextBoxDauer,
            this.mTextBoxBetrag,
            this.mTextBoxProjektname,
            this.mLinieDetail,
            this.mTextBoxTätigkeit});
			this.Detail.Height = 0.2130905F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// GruppenKopfSpaltenüberschriften
			// 
			this.GruppenKopfSpaltenüberschriften.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(167)))), ((int)(((byte)(89)))));
			this.GruppenKopfSpaltenüberschriften.CanShrink = true;
			this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftBetrag,
            this.mLabelSpaltenüberschriftLeistung,
            this.mLabelTätigkeit,
            this.mLabelMitarbeiter,
            this.mLabelSpaltenüberschriftProjekt,
            this.mLabelTitel});
			this.GruppenKopfSpaltenüberschriften.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
			this.GruppenKopfSpaltenüberschriften.Height = 0.1940288F;
			this.GruppenKopfSpaltenüberschriften.KeepTogether = true;
			this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
			this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
			// 
			// GruppenFussSpaltenüberschriften
			// 
			this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label8,
            this.textBox2,
            this.mTextBoxTotalStunden,
            this.mLinieGruppenKopfProjektleistungen1,
            this.mLinieTotal});
			this.GruppenFussSpaltenüberschriften.Height = 0.4758421F;
			this.GruppenFussSpaltenüberschriften.KeepTogether = true;
			this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
			// 
			// GruppenKopfDatum
			// 
			this.GruppenKopfDatum.CanShrink = true;
			this.GruppenKopfDatum.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxBetragDatum,
            this.mTextBoxDauerDatum,
            this.mTextBoxDatum,
            this.mLinieGruppenKopfDatum});
			this.GruppenKopfDatum.DataField = "DatumLeistung";
			this.GruppenKopfDatum.Height = 0.1893209F;
			this.GruppenKopfDatum.KeepTogether = true;
			this.GruppenKopfDatum.Name = "GruppenKopfDatum";
			// 
			// GruppenFussDatum
			// 
			this.GruppenFussDatum.CanShrink = true;
			this.GruppenFussDatum.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLinieGruppenFussDatum});
			this.GruppenFussDatum.Height = 0.1041666F;
			this.GruppenFussDatum.Name = "GruppenFussDatum";
			this.GruppenFussDatum.Visible = false;
			// 
			// mLabelSpaltenüberschriftBetrag
			// 
			this.mLabelSpaltenüberschriftBetrag.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftBetrag.Height = 0.2F;
			this.mLabelSpaltenüberschriftBetrag.HyperLink = null;
			this.mLabelSpaltenüberschriftBetrag.Left = 6.124016F;
			this.mLabelSpaltenüberschriftBetrag.Name = "mLabelSpaltenüberschriftBetrag";
			this.mLabelSpaltenüberschriftBetrag.Style = "background-color: #00A759; color: White; font-family: Segoe UI; font-size: 9.75pt; " +
    "font-weight: bold; text-align: right; ddo-char-set: 0";
			this.mLabelSpaltenüberschriftBetrag.Text = "Betrag CHF";
			this.mLabelSpaltenüberschriftBetrag.Top = 0F;
			this.mLabelSpaltenüberschriftBetrag.Width = 0.944882F;
			// 
			// mLabelSpaltenüberschriftLeistung
			// 
			this.mLabelSpaltenüberschriftLeistung.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftLeistung.Height = 0.2F;
			this.mLabelSpaltenüberschriftLeistung.HyperLink = null;
			this.mLabelSpaltenüberschriftLeistung.Left = 5.229134F;
			this.mLabelSpaltenüberschriftLeistung.Name = "mLabelSpaltenüberschriftLeistung";
			this.mLabelSpaltenüberschriftLeistung.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 10, 0);
			this.mLabelSpaltenüberschriftLeistung.Style = "background-color: #00A759; color: White; font-family: Segoe UI; font-size: 9.75pt; " +
    "font-weight: bold; text-align: right; ddo-char-set: 0";
			this.mLabelSpaltenüberschriftLeistung.Text = "Stunden";
			this.mLabelSpaltenüberschriftLeistung.Top = 0F;
			this.mLabelSpaltenüberschriftLeistung.Width = 0.8952764F;
			// 
			// mLabelTätigkeit
			// 
			this.mLabelTätigkeit.ClassName = "Spaltenüberschrift";
			this.mLabelTätigkeit.Height = 0.2000002F;
			this.mLabelTätigkeit.HyperLink = null;
			this.mLabelTätigkeit.Left = 2.358662F;
			this.mLabelTätigkeit.Name = "mLabelTätigkeit";
			this.mLabelTätigkeit.Style = "color: Red; font-family: Arial; font-weight: normal; ddo-char-set: 1";
			this.mLabelTätigkeit.Text = "Tätigkeit";
			this.mLabelTätigkeit.Top = 0.514567F;
			this.mLabelTätigkeit.Visible = false;
			this.mLabelTätigkeit.Width = 2.920866F;
			// 
			// mLabelMitarbeiter
			// 
			this.mLabelMitarbeiter.ClassName = "Spaltenüberschrift";
			this.mLabelMitarbeiter.Height = 0.2F;
			this.mLabelMitarbeiter.HyperLink = null;
			this.mLabelMitarbeiter.Left = 1.011417F;
			this.mLabelMitarbeiter.Name = "mLabelMitarbeiter";
			this.mLabelMitarbeiter.Style = "color: Red; font-family: Arial; font-weight: normal; ddo-char-set: 1";
			this.mLabelMitarbeiter.Text = "Mitarbeiter";
			this.mLabelMitarbeiter.Top = 0.514567F;
			this.mLabelMitarbeiter.Visible = false;
			this.mLabelMitarbeiter.Width = 1.348031F;
			// 
			// mLabelSpaltenüberschriftProjekt
			// 
			this.mLabelSpaltenüberschriftProjekt.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftProjekt.Height = 0.2F;
			this.mLabelSpaltenüberschriftProjekt.HyperLink = null;
			this.mLabelSpaltenüberschriftProjekt.Left = 0F;
			this.mLabelSpaltenüberschriftProjekt.Name = "mLabelSpaltenüberschriftProjekt";
			this.mLabelSpaltenüberschriftProjekt.Style = "color: Red; font-family: Arial; font-weight: normal; ddo-char-set: 1";
			this.mLabelSpaltenüberschriftProjekt.Text = "KST";
			this.mLabelSpaltenüberschriftProjekt.Top = 0.514567F;
			this.mLabelSpaltenüberschriftProjekt.Visible = false;
			this.mLabelSpaltenüberschriftProjekt.Width = 1.011417F;
			// 
			// mLabelTitel
			// 
			this.mLabelTitel.ClassName = "Titel";
			this.mLabelTitel.Height = 0.2F;
			this.mLabelTitel.HyperLink = null;
			this.mLabelTitel.Left = 0F;
			this.mLabelTitel.Name = "mLabelTitel";
			this.mLabelTitel.Style = "background-color: #00A759; color: White; font-family: Segoe UI; font-size: 9.75pt; " +
    "ddo-char-set: 1";
			this.mLabelTitel.Text = "Zeitleistungen";
			this.mLabelTitel.Top = 0F;
			this.mLabelTitel.Width = 5.229134F;
			// 
			// mTextBoxBetragDatum
			// 
			this.mTextBoxBetragDatum.CanShrink = true;
			this.mTextBoxBetragDatum.DataField = "Betrag";
			this.mTextBoxBetragDatum.Height = 0.2F;
			this.mTextBoxBetragDatum.Left = 6.124016F;
			this.mTextBoxBetragDatum.Name = "mTextBoxBetragDatum";
			this.mTextBoxBetragDatum.OutputFormat = resources.GetString("mTextBoxBetragDatum.OutputFormat");
			this.mTextBoxBetragDatum.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: right; dd" +
    "o-char-set: 1";
			this.mTextBoxBetragDatum.SummaryGroup = "GruppenKopfDatum";
			this.mTextBoxBetragDatum.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			this.mTextBoxBetragDatum.Text = "250\'000.00";
			this.mTextBoxBetragDatum.Top = 0F;
			this.mTextBoxBetragDatum.Width = 0.9444882F;
			// 
			// mTextBoxDauerDatum
			// 
			this.mTextBoxDauerDatum.CanShrink = true;
			this.mTextBoxDauerDatum.DataField = "DauerInSekunden";
			this.mTextBoxDauerDatum.Height = 0.2F;
			this.mTextBoxDauerDatum.Left = 5.229134F;
			this.mTextBoxDauerDatum.Name = "mTextBoxDauerDatum";
			this.mTextBoxDauerDatum.OutputFormat = resources.GetString("mTextBoxDauerDatum.OutputFormat");
			this.mTextBoxDauerDatum.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 20, 0);
			this.mTextBoxDauerDatum.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: right; dd" +
    "o-char-set: 1";
			this.mTextBoxDauerDatum.SummaryGroup = "GruppenKopfDatum";
			this.mTextBoxDauerDatum.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			this.mTextBoxDauerDatum.Text = "12:55";
			this.mTextBoxDauerDatum.Top = 0F;
			this.mTextBoxDauerDatum.Width = 0.8937014F;
			// 
			// mTextBoxDatum
			// 
			this.mTextBoxDatum.DataField = "DatumLeistung";
			this.mTextBoxDatum.Height = 0.2F;
			this.mTextBoxDatum.Left = 0F;
			this.mTextBoxDatum.Name = "mTextBoxDatum";
			this.mTextBoxDatum.OutputFormat = resources.GetString("mTextBoxDatum.OutputFormat");
			this.mTextBoxDatum.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold";
			this.mTextBoxDatum.Text = "01.01.1900";
			this.mTextBoxDatum.Top = 0F;
			this.mTextBoxDatum.Width = 5.229134F;
			// 
			// mLinieGruppenKopfDatum
			// 
			this.mLinieGruppenKopfDatum.Height = 2.980232E-08F;
			this.mLinieGruppenKopfDatum.Left = 0.0003937008F;
			this.mLinieGruppenKopfDatum.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
			this.mLinieGruppenKopfDatum.LineWeight = 1F;
			this.mLinieGruppenKopfDatum.Name = "mLinieGruppenKopfDatum";
			this.mLinieGruppenKopfDatum.Top = 0F;
			this.mLinieGruppenKopfDatum.Width = 6.672048F;
			this.mLinieGruppenKopfDatum.X1 = 0.0003937008F;
			this.mLinieGruppenKopfDatum.X2 = 6.672441F;
			this.mLinieGruppenKopfDatum.Y1 = 0F;
			this.mLinieGruppenKopfDatum.Y2 = 2.980232E-08F;
			// 
			// mTextboxMitarbeiter
			// 
			this.mTextboxMitarbeiter.DataField = "MitarbeiterName";
			this.mTextboxMitarbeiter.Height = 0.2F;
			this.mTextboxMitarbeiter.Left = 1F;
			this.mTextboxMitarbeiter.Name = "mTextboxMitarbeiter";
			this.mTextboxMitarbeiter.OutputFormat = resources.GetString("mTextboxMitarbeiter.OutputFormat");
			this.mTextboxMitarbeiter.Style = "font-family: Segoe UI; font-size: 9.75pt; ddo-char-set: 1";
			this.mTextboxMitarbeiter.Text = "Peter Muster";
			this.mTextboxMitarbeiter.Top = 0F;
			this.mTextboxMitarbeiter.Width = 1.359449F;
			// 
			// mTextboxDetail
			// 
			this.mTextboxDetail.CanGrow = false;
			this.mTextboxDetail.Height = 0.2F;
			this.mTextboxDetail.Left = 2.358662F;
			this.mTextboxDetail.MultiLine = false;
			this.mTextboxDetail.Name = "mTextboxDetail";
			this.mTextboxDetail.OutputFormat = resources.GetString("mTextboxDetail.OutputFormat");
			this.mTextboxDetail.Style = "font-family: Segoe UI; font-size: 9.75pt; white-space: inherit; ddo-char-set: 1; " +
    "ddo-font-vertical: none";
			this.mTextboxDetail.Tag = "wird in Script-Code gesetzt";
			this.mTextboxDetail.Text = "Tätigkeit: bla bla bla";
			this.mTextboxDetail.Top = 0F;
			this.mTextboxDetail.Width = 2.870472F;
			// 
			// mTextBoxDauer
			// 
			this.mTextBoxDauer.CanShrink = true;
			this.mTextBoxDauer.DataField = "DauerInSekunden";
			this.mTextBoxDauer.Height = 0.2F;
			this.mTextBoxDauer.Left = 5.229134F;
			this.mTextBoxDauer.Name = "mTextBoxDauer";
			this.mTextBoxDauer.OutputFormat = resources.GetString("mTextBoxDauer.OutputFormat");
			this.mTextBoxDauer.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 20, 0);
			this.mTextBoxDauer.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
    "ddo-char-set: 1";
			this.mTextBoxDauer.Text = "12:55";
			this.mTextBoxDauer.Top = 0F;
			this.mTextBoxDauer.Width = 0.8929118F;
			// 
			// mTextBoxBetrag
			// 
			this.mTextBoxBetrag.CanShrink = true;
			this.mTextBoxBetrag.DataField = "Betrag";
			this.mTextBoxBetrag.Height = 0.2F;
			this.mTextBoxBetrag.Left = 6.12441F;
			this.mTextBoxBetrag.Name = "mTextBoxBetrag";
			this.mTextBoxBetrag.OutputFormat = resources.GetString("mTextBoxBetrag.OutputFormat");
			this.mTextBoxBetrag.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
    "ddo-char-set: 1";
			this.mTextBoxBetrag.Text = "250\'000.00";
			this.mTextBoxBetrag.Top = 0F;
			this.mTextBoxBetrag.Width = 0.9445118F;
			// 
			// mTextBoxProjektname
			// 
			this.mTextBoxProjektname.CanShrink = true;
			this.mTextBoxProjektname.DataField = "ProjektNr";
			this.mTextBoxProjektname.Height = 0.2F;
			this.mTextBoxProjektname.Left = 0F;
			this.mTextBoxProjektname.Name = "mTextBoxProjektname";
			this.mTextBoxProjektname.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: left; d" +
    "do-char-set: 0";
			this.mTextBoxProjektname.Text = "Projekt ???";
			this.mTextBoxProjektname.Top = 0F;
			this.mTextBoxProjektname.Width = 1F;
			// 
			// mLinieDetail
			// 
			this.mLinieDetail.Height = 0F;
			this.mLinieDetail.Left = 0F;
			this.mLinieDetail.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
			this.mLinieDetail.LineWeight = 1F;
			this.mLinieDetail.Name = "mLinieDetail";
			this.mLinieDetail.Top = 0F;
			this.mLinieDetail.Width = 6.672441F;
			this.mLinieDetail.X1 = 0F;
			this.mLinieDetail.X2 = 6.672441F;
			this.mLinieDetail.Y1 = 0F;
			this.mLinieDetail.Y2 = 0F;
			// 
			// mTextBoxTätigkeit
			// 
			this.mTextBoxTätigkeit.CanGrow = false;
			this.mTextBoxTätigkeit.DataField = "Tätigkeit";
			this.mTextBoxTätigkeit.Height = 0.2F;
			this.mTextBoxTätigkeit.Left = 7.218507F;
			this.mTextBoxTätigkeit.MultiLine = false;
			this.mTextBoxTätigkeit.Name = "mTextBoxTätigkeit";
			this.mTextBoxTätigkeit.OutputFormat = resources.GetString("mTextBoxTätigkeit.OutputFormat");
			this.mTextBoxTätigkeit.Style = "font-family: Segoe UI; font-size: 9.75pt; white-space: inherit; ddo-char-set: 1; " +
    "ddo-font-vertical: none";
			this.mTextBoxTätigkeit.Text = "Tätigkeit: bla bla bla";
			this.mTextBoxTätigkeit.Top = 0.006692912F;
			this.mTextBoxTätigkeit.Visible = false;
			this.mTextBoxTätigkeit.Width = 1.451969F;
			// 
			// mLinieGruppenFussDatum
			// 
			this.mLinieGruppenFussDatum.Height = 0F;
			this.mLinieGruppenFussDatum.Left = 0F;
			this.mLinieGruppenFussDatum.LineWeight = 1F;
			this.mLinieGruppenFussDatum.Name = "mLinieGruppenFussDatum";
			this.mLinieGruppenFussDatum.Top = 0F;
			this.mLinieGruppenFussDatum.Visible = false;
			this.mLinieGruppenFussDatum.Width = 6.672047F;
			this.mLinieGruppenFussDatum.X1 = 0F;
			this.mLinieGruppenFussDatum.X2 = 6.672047F;
			this.mLinieGruppenFussDatum.Y1 = 0F;
			this.mLinieGruppenFussDatum.Y2 = 0F;
			// 
			// label8
			// 
			this.label8.ClassName = "GruppenFuss2";
			this.label8.Height = 0.2F;
			this.label8.HyperLink = null;
			this.label8.Left = 0.001574803F;
			this.label8.Name = "label8";
			this.label8.Style = "color: #00A759; font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-" +
    "align: left; ddo-char-set: 0";
			this.label8.Text = "Total";
			this.label8.Top = 0.01968504F;
			this.label8.Width = 5.227559F;
			// 
			// textBox2
			// 
			this.textBox2.DataField = "Betrag";
			this.textBox2.Height = 0.2F;
			this.textBox2.Left = 6.12441F;
			this.textBox2.Name = "textBox2";
			this.textBox2.OutputFormat = resources.GetString("textBox2.OutputFormat");
			this.textBox2.Style = "color: #00A759; font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-" +
    "align: right; ddo-char-set: 1";
			this.textBox2.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			this.textBox2.Text = "999\'999.99";
			this.textBox2.Top = 0.01968504F;
			this.textBox2.Width = 0.964173F;
			// 
			// mTextBoxTotalStunden
			// 
			this.mTextBoxTotalStunden.DataField = "DauerInSekunden";
			this.mTextBoxTotalStunden.Height = 0.2F;
			this.mTextBoxTotalStunden.Left = 5.229134F;
			this.mTextBoxTotalStunden.Name = "mTextBoxTotalStunden";
			this.mTextBoxTotalStunden.OutputFormat = resources.GetString("mTextBoxTotalStunden.OutputFormat");
			this.mTextBoxTotalStunden.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 20, 0);
			this.mTextBoxTotalStunden.Style = "color: #00A759; font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-" +
    "align: right; ddo-char-set: 1";
			this.mTextBoxTotalStunden.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			this.mTextBoxTotalStunden.Text = "9\'999.99";
			this.mTextBoxTotalStunden.Top = 0.01968504F;
			this.mTextBoxTotalStunden.Width = 0.8948826F;
			// 
			// mLinieGruppenKopfProjektleistungen1
			// 
			this.mLinieGruppenKopfProjektleistungen1.Height = 0F;
			this.mLinieGruppenKopfProjektleistungen1.Left = 0F;
			this.mLinieGruppenKopfProjektleistungen1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(167)))), ((int)(((byte)(89)))));
			this.mLinieGruppenKopfProjektleistungen1.LineWeight = 3F;
			this.mLinieGruppenKopfProjektleistungen1.Name = "mLinieGruppenKopfProjektleistungen1";
			this.mLinieGruppenKopfProjektleistungen1.Top = 0.01968504F;
			this.mLinieGruppenKopfProjektleistungen1.Width = 2.649602F;
			this.mLinieGruppenKopfProjektleistungen1.X1 = 0F;
			this.mLinieGruppenKopfProjektleistungen1.X2 = 2.649602F;
			this.mLinieGruppenKopfProjektleistungen1.Y1 = 0.01968504F;
			this.mLinieGruppenKopfProjektleistungen1.Y2 = 0.01968504F;
			// 
			// mLinieTotal
			// 
			this.mLinieTotal.Height = 0F;
			this.mLinieTotal.Left = 0.0003937008F;
			this.mLinieTotal.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
			this.mLinieTotal.LineWeight = 1F;
			this.mLinieTotal.Name = "mLinieTotal";
			this.mLinieTotal.Top = 0.219685F;
			this.mLinieTotal.Width = 6.67244F;
			this.mLinieTotal.X1 = 0.0003937008F;
			this.mLinieTotal.X2 = 6.672834F;
			this.mLinieTotal.Y1 = 0.219685F;
			this.mLinieTotal.Y2 = 0.219685F;
			// 
			// B1023_01_ProjektleistungenGruppiertNachDatum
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
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                    "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
                    "nt-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                    "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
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
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                    "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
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
			this.ReportStart += new System.EventHandler(this.B1023_01_ProjektleistungenGruppiertNachDatum_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftLeistung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTätigkeit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelMitarbeiter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjekt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragDatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerDatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextboxMitarbeiter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextboxDetail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektname)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalStunden)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
		/// <summary>
		/// Explicit IBericht implementations that forward unchanged to SectionReport.Run.
		/// </summary>
		void IBericht.Run()
		{
			base.Run();
		}

		void IBericht.Run(bool syncDocument)
		{
			// syncDocument is passed on unchanged to SectionReport.Run.
			base.Run(syncDocument);
		}
	}
}
