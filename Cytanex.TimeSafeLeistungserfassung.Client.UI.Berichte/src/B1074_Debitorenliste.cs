/*
 * Builds a landscape section report that lists invoices grouped by customer, with per-customer
 * subtotals of net, gross, paid and open amounts in the base currency. A caller creates the
 * decorator with ErzeugeDecorator and then calls Initialisiere. ZeigeAnMitFilter opens a filter
 * dialog preset to the current month, and SetzeDatenquelle(Filterkriterien) turns the chosen
 * criteria into rows. Each row is a BerichtsDaten object that wraps one loaded invoice together
 * with one shared currency converter, and rows are sorted so that a customer's invoices stay
 * together. While the report runs, ReportStart writes the header texts from the stored criteria
 * and FetchData is handed on to the decorator.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using static Cytanex.TimeSafeLeistungserfassung.Daten.Verrechnungsstatus;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Zeigt eine Liste von Rechnungen an.
	/// </summary>
	public class B1074_Debitorenliste : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
	{
		#region Felder
		/// <summary>
		/// Referenz auf die Berichtsinstanz, welche von den verschiedenen Ebenen (z.B. BerichtDecorator) genutzt werden kann.
		/// </summary>
		private B1074_Debitorenliste mReport = null;

		/// <summary>
		/// Set only by ErzeugeDecorator. It carries the context, the filter criteria and the
		/// current record used by the report events, so most members throw a NullReferenceException
		/// while it is still null.
		/// </summary>
		protected BerichtDecorator mDecorator = null;

		/// <summary>
		/// Disposed in Dispose only when it is not null; InitializeComponent does not assign it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
		private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSeitenFuss;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
		private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieBerichtKopf;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftRechnungsNr;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjektName;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftRechnungsdatum;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftOffen;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxRechnungsNr;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektName;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxRechnungsdatum;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxOffen;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxOffenTotal;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelZeitraum;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitraum;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektNr;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjektNr;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFälligkeit;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftFälligkeit;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAbgerechnetPer;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftAbgerechnetPer;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalInklMWST;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBezahlt;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftTotalInklMWST;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBezahlt;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBezahltTotal;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalInklMWSTTotal;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfKunde;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussKunde;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieGruppenFuss;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMandantbezeichnung;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZahlungsstatus;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelWährung;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxWährung;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKunde;
		/// <summary>
		/// Detail-row cell bound to TotalBetragExklMWST, the net amount of one invoice.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
		/// <summary>
		/// Column heading placed in the repeating column-header section next to the other headings.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label label1;
		/// <summary>
		/// Customer footer cell that subtotals TotalBetragExklMWST for each customer group.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
		#endregion

		#region Konstruktor
		/// <summary>
		/// The layout is built here, but no data or decorator exists yet; ErzeugeDecorator and
		/// Initialisiere must follow before the report can run.
		/// </summary>
		public B1074_Debitorenliste()
		{
			InitializeComponent();

			// This self reference gives access to the same instance through the IBericht members.
			mReport = this;
		}
		#endregion

		#region Textbausteine
		/// <summary>
		/// This is filled from the filter criteria in SetzeDatenquelle and printed in the report
		/// header.
		/// </summary>
		public string FilterRechnungsZahlungsstatus { get; private set; }
		#endregion

		#region IBericht
		/// <summary>
		/// Returns null until ErzeugeDecorator has run. The field is typed as the concrete
		/// BerichtDecorator, while this property exposes only the interface.
		/// </summary>
		public IBerichtDecorator Decorator
		{
			get { return mDecorator; }
		}

		public virtual Bitmap SymbolKlein
		{
			get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16; }
		}

		public virtual Bitmap SymbolGross
		{
			get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32; }
		}

		/// <summary>
		/// Diese Berichte unterstützen keinen Excelexport
		/// </summary>
		public bool ExcelExportIstMöglich
		{
			get { return false; }
		}

		public void ExportiereInExcel()
		{
			// ExcelExportIstMöglich is always false, so callers are expected to check it before
			// calling this.
			throw new NotSupportedException();
		}

		/// <summary>
		/// The as-cast yields null when DataSource holds something that is not an IList, such as a
		/// single element set through the generic overload.
		/// </summary>
		public System.Collections.IList DatenQuelle
		{
			get { return this.DataSource as System.Collections.IList; }
			set { this.DataSource = value; }
		}

		public virtual bool HatBenutzerGenügendRechte
		{
			// Reading rights depend on the decorator's context and are not available before
			// ErzeugeDecorator has run.
			get { return Decorator.Kontext.AngemeldeterBenutzer.ZugriffRechnungswesen.LesenFremdeDaten; }
		}

		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			// Every call replaces the previous decorator, so criteria stored on an earlier
			// decorator are no longer seen by this report.
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return mDecorator;
		}

		public virtual void Initialisiere()
		{
			// ErzeugeDecorator must be called before Initialisiere. Every other member that uses
			// mDecorator relies on the same order.
			if (mDecorator == null)
			{
				throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
			}

			// Die Initialisierungsmethode ruft die verschiedenen Unterinitialisierungsmethoden
			// in den verschiedenen Ebenen auf.
			mDecorator.Initialisiere(this);
		}

		/// <summary>
		/// Unlike Initialisiere, this does not check for a missing decorator, so it throws a
		/// NullReferenceException when called before ErzeugeDecorator.
		/// </summary>
		public void ReInitialisiere()
		{
			mDecorator.Reinitialisiere();
		}

		public bool IstAufrufbarFürObjekt(Type pObjektTyp)
		{
			// The report is never offered for a single object type; it is only started with filter
			// criteria.
			return false;
		}

		/// <summary>
		/// These flags are fixed answers that do not depend on the user, the filter or the data.
		/// </summary>
		public bool IstFürProgammVarianteVerfügbar
		{
			get { return true; }
		}

		public bool LayoutImportExportMöglich
		{
			get { return true; }
		}

		public bool IstHauptbericht
		{
			get { return true; }
		}

		public bool IstIndividuell
		{
			get { return true; }
		}

		public bool IstVorschauVerfügbar
		{
			get { return true; }
		}

		public Type DatenquelleTyp
		{
			// Returns the row type nested in B1071_Rechnungsliste, while DatenquelleTypBasis names
			// the invoice entity that each row wraps.
			get { return typeof(B1071_Rechnungsliste.BerichtsDaten); }
		}

		public Type DatenquelleTypBasis
		{
			get { return typeof(TInvoice); }
		}

		/// <summary>
		/// Accepts any criteria, including an empty set.
		/// </summary>
		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{
			return true;
		}

		/// <summary>
		/// Accepts any criteria here, so a missing payment status only shows up later in
		/// SetzeDatenquelle(Filterkriterien).
		/// </summary>
		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{
			return true;
		}

		/// <summary>
		/// Assigns the element as it is, without wrapping it in a list; DatenQuelle then returns
		/// null unless the element is itself an IList.
		/// </summary>
		public void SetzeDatenquelle<T>(T pElement)
		{
			this.DataSource = pElement;
		}

		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
			this.DataSource = pElemente;
		}

		/// <summary>
		/// Erzeugt und setzt die Datenquelle für den aktuellen Bericht und erzeugt und speichert die daraus
		/// ableitbaren Filterkriterien.
		/// </summary>
		/// <param name="pFilterkriterien"></param>
		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			mDecorator.Filterkriterien = pFilterkriterien;

			// The second argument is the value returned when the criterion is absent, which here
			// is a null int?.
			var zahlungsstatusID_DL = pFilterkriterien.LiefereWert(FilterkriteriumArt.RechnungZahlungsStatus, (int?)null);
			// The filter must carry a payment status. Reading Value on an empty nullable throws,
			// so a call without this criterion fails here before any data is loaded.
			var zahlungsstatus_DL = new RechnungZahlungsStatus((RechnungZahlungsStatus.Konstanten)zahlungsstatusID_DL.Value);
			// The label is stored on the report because ReportStart reads it later to fill the
			// payment status box in the report header.
			this.FilterRechnungsZahlungsstatus = zahlungsstatus_DL.Bezeichnung;

			// This runs after the status label is set and after the criteria are stored on the
			// decorator, because ErzeugeBerichtsDaten reads them from there.
			List<BerichtsDaten> berichtsDaten = ErzeugeBerichtsDaten(mDecorator.Filterkriterien);
			// Either generic overload ends in the same DataSource assignment, so the sorted list
			// becomes the rows the report iterates.
			SetzeDatenquelle(berichtsDaten);
		}

		private List<BerichtsDaten> ErzeugeBerichtsDaten(Filterkriterien pFilterkriterien)
		{
			// Daten auslesen
			List<TInvoice> rechnungen = BcRechnung.Liefere(mDecorator.Kontext, pFilterkriterien, IncludeTabelle.ALLE);

			// Berichtsdaten
			BerichtsDaten.BerichtDecorator = mDecorator;
			// The static decorator must be assigned before any row property is read.
			// TotalBetragExklMWST takes its context from this field, which is shared by every row
			// of every instance of this report.
			List<BerichtsDaten> berichtsDaten = new List<BerichtsDaten>();
			// One converter serves every row, and its target is the base currency from the system
			// settings; that same currency code is printed in the header.
			BcWährungsrechner währungsrechner = new BcWährungsrechner(mDecorator.Kontext, mDecorator.Kontext.SystemEinstellungen.Stammwährung);
			foreach (TInvoice r in rechnungen)
			{
				// Each row materialises the invoice's services in its constructor, so building
				// rows does the service loading once per invoice up front.
				berichtsDaten.Add(new BerichtsDaten(r, währungsrechner));
			}

			// Sortieren gemäss Ticket #4552
			berichtsDaten = berichtsDaten.OrderBy(x => x.KundenName).ThenByDescending(x => x.LInvoiceNo).ToList();
			// The customer group header breaks whenever KundenID changes between consecutive rows.
			// Rows of one customer therefore have to be contiguous, which the sort by customer
			// name provides. Within a customer, the highest invoice number comes first.
			return berichtsDaten;
		}

		/// <summary>
		/// A new type object is created on each read, so callers should compare its value and not
		/// the reference.
		/// </summary>
		public Cytanex.TimeSafeLeistungserfassung.Daten.BerichtTyp Typ
		{
			get { return new Daten.BerichtTyp(Daten.BerichtTyp.Konstanten.Einzelbericht); }
		}

		/// <summary>
		/// Starts from an empty criteria set; the overload below then adds the default date range.
		/// </summary>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
		}

		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
			// Voreingestellte Filter.
			mDecorator.Filterkriterien = pFilterkriterien;
			// The default period runs from the first of the current month to today. It is added to
			// the criteria object passed in, so the caller's instance is changed too.
			mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.DatumÄndernVon, new Filterkriterium(DateTimeExtensions.ErsterTagDesMonats(DateTime.Today)));
			// DateTime.Today carries midnight as its time, so both ends of the default range are
			// plain dates.
			mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.DatumÄndernBis, new Filterkriterium(DateTime.Today));

			// The using block disposes the dialog once the modal ShowDialog call returns.
			using (FilterDialogBasis filterDialog = new FilterDialogB1074())
			{
				filterDialog.Bericht = this;
				filterDialog.Vorschaufenster = pVorschaufenster;
				// The control logic works on the decorator's criteria object, so edits made in the
				// dialog change the same instance the report later reads.
				IFilterControlsLogik controlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext, filterDialog.FilterControls, mDecorator.Filterkriterien);
				filterDialog.FilterControlsLogik = controlsLogik;

				// The cast assumes the dialog's control for the payment status is a combo box; any
				// other control type throws here.
				var control = (FilterControlComboBox) filterDialog[FilterkriteriumArt.RechnungZahlungsStatus];
				var ds = RechnungZahlungsStatus.LiefereAlleEinträge();
				// The combo box offers every payment status known to RechnungZahlungsStatus.
				control._Datenquelle = ds;
				// The payment status with ID 1 is preselected. If no entry has that ID, the
				// criterion wraps null.
				control._Filterkriterium = new Filterkriterium(ds.FirstOrDefault(x => x.ID == 1));

				// LadeDaten runs after the data source and preselection are set and before the
				// dialog is shown, so the controls open with these values.
				filterDialog.LadeDaten();
				filterDialog.ShowDialog();
			}
		}

		/// <summary>
		/// Explicit interface members forward to SectionReport.Run, letting callers run the report
		/// through IBericht alone.
		/// </summary>
		void IBericht.Run()
		{
			base.Run();
		}

		void IBericht.Run(bool syncDocument)
		{
			base.Run(syncDocument);
		}

		#endregion

		#region Berichteraugnisse
		/// <summary>
		/// Needs the decorator and its stored criteria, so it depends on ErzeugeDecorator and on
		/// criteria having been set before the run starts.
		/// </summary>
		public void BerichtEreignis_ReportStart(SectionReport rpt)
		{
			// The current record is cleared so that a repeated run does not start from the last
			// row of the previous run.
			mDecorator.AktuellerDatensatz = null;

			// Definiere statische Textfelder
			mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxZeitraum.Name, mDecorator.Filterkriterien.BildeZeitraumText(" - ", FilterkriteriumArt.DatumÄndernVon, FilterkriteriumArt.DatumÄndernBis));
			// Null when the report was fed without SetzeDatenquelle(Filterkriterien), in which
			// case the box receives a null text.
			mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxZahlungsstatus.Name, FilterRechnungsZahlungsstatus);
			// StrCurrency of the base currency labels which currency all amount columns are
			// converted into.
			mReport.Decorator.SetzeControlText(BerichtKopf.Name, mTextBoxWährung.Name, mDecorator.Kontext.SystemEinstellungen.Stammwährung.StrCurrency);
			// Header texts are set once at report start, since they depend only on the filter and
			// the system settings, not on the rows.
			mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));
		}

		/// <summary>
		/// Empty format handlers exist because IBerichtEreignisse requires them; this report
		/// changes no controls per section or row.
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

		public void BerichtEreignis_GruppierungKopfProjektgruppe_Format()
		{
		}

		public void BerichtEreignis_GruppierungFussProjektgruppe_Format()
		{
		}

		public void BerichtEreignis_SeitenFuss_Format()
		{
		}

		public void BerichtEreignis_BerichtFuss_Format()
		{
		}

		/// <summary>
		/// Record handling is left to the decorator, which also tracks the current record cleared
		/// at ReportStart.
		/// </summary>
		public void BerichtEreignis_FetchData(bool pEOF)
		{
			mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}

		public void BerichtEreignis_NoData()
		{
		}

		#endregion

		#region Layout
		/// <summary>
		/// Frees the designer container when present and then lets SectionReport release its own
		/// resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout. Positions and texts come from the resource file, and each DataField
		/// is resolved by name against the row object at run time. The column header group has no
		/// DataField and repeats on every page. The customer group breaks on KundenID, and its
		/// footer subtotals reset for each customer because they use SummaryRunning.Group with
		/// SubTotal. Sections are added in print order: report header, page header, column headers,
		/// customer header, detail, customer footer and then the closing sections.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1074_Debitorenliste));
			this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLinieBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLabelZeitraum = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLinieSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLabelSpaltenüberschriftRechnungsNr = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftProjektName = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftRechnungsdatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftOffen = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLinieSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
			this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxOffenTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxRechnungsNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxProjektName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxRechnungsdatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxOffen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxProjektNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxFälligkeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxAbgerechnetPer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxTotalInklMWST = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxBezahlt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelSpaltenüberschriftProjektNr = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftFälligkeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftAbgerechnetPer = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftTotalInklMWST = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftBezahlt = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxBezahltTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxTotalInklMWSTTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLinieGruppenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLabelMandantbezeichnung = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxZahlungsstatus = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelWährung = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
			this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
			this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.GruppenKopfKunde = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppenFussKunde = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelZeitraum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftRechnungsNr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftRechnungsdatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftOffen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxOffenTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsNr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsdatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxOffen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektNr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFälligkeit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbgerechnetPer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalInklMWST)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBezahlt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektNr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftFälligkeit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAbgerechnetPer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTotalInklMWST)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBezahlt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBezahltTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalInklMWSTTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelMandantbezeichnung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxZahlungsstatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// mLabelReportTitel
			// 
			resources.ApplyResources(this.mLabelReportTitel, "mLabelReportTitel");
			this.mLabelReportTitel.Name = "mLabelReportTitel";
			// 
			// mLinieBerichtKopf
			// 
			resources.ApplyResources(this.mLinieBerichtKopf, "mLinieBerichtKopf");
			this.mLinieBerichtKopf.LineWeight = 3F;
			this.mLinieBerichtKopf.Name = "mLinieBerichtKopf";
			this.mLinieBerichtKopf.X1 = 0F;
			this.mLinieBerichtKopf.X2 = 10.41182F;
			this.mLinieBerichtKopf.Y1 = 1.104331F;
			this.mLinieBerichtKopf.Y2 = 1.094095F;
			// 
			// mLabelZeitraum
			// 
			resources.ApplyResources(this.mLabelZeitraum, "mLabelZeitraum");
			this.mLabelZeitraum.Name = "mLabelZeitraum";
			// 
			// mTextBoxZeitraum
			// 
			resources.ApplyResources(this.mTextBoxZeitraum, "mTextBoxZeitraum");
			this.mTextBoxZeitraum.Name = "mTextBoxZeitraum";
			// 
			// mLinieSpaltenüberschriften
			// 
			resources.ApplyResources(this.mLinieSpaltenüberschriften, "mLinieSpaltenüberschriften");
			this.mLinieSpaltenüberschriften.LineWeight = 1F;
			this.mLinieSpaltenüberschriften.Name = "mLinieSpaltenüberschriften";
			this.mLinieSpaltenüberschriften.X1 = 0F;
			this.mLinieSpaltenüberschriften.X2 = 10.41143F;
			this.mLinieSpaltenüberschriften.Y1 = 0.4F;
			this.mLinieSpaltenüberschriften.Y2 = 0.4F;
			// 
			// mLabelSpaltenüberschriftRechnungsNr
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftRechnungsNr, "mLabelSpaltenüberschriftRechnungsNr");
			this.mLabelSpaltenüberschriftRechnungsNr.Name = "mLabelSpaltenüberschriftRechnungsNr";
			this.mLabelSpaltenüberschriftRechnungsNr.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
			// 
			// mLabelSpaltenüberschriftProjektName
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftProjektName, "mLabelSpaltenüberschriftProjektName");
			this.mLabelSpaltenüberschriftProjektName.Name = "mLabelSpaltenüberschriftProjektName";
			// 
			// mLabelSpaltenüberschriftRechnungsdatum
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftRechnungsdatum, "mLabelSpaltenüberschriftRechnungsdatum");
			this.mLabelSpaltenüberschriftRechnungsdatum.Name = "mLabelSpaltenüberschriftRechnungsdatum";
			// 
			// mLabelSpaltenüberschriftOffen
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftOffen, "mLabelSpaltenüberschriftOffen");
			this.mLabelSpaltenüberschriftOffen.Name = "mLabelSpaltenüberschriftOffen";
			// 
			// mLinieSeitenFuss
			// 
			resources.ApplyResources(this.mLinieSeitenFuss, "mLinieSeitenFuss");
			this.mLinieSeitenFuss.LineWeight = 1F;
			this.mLinieSeitenFuss.Name = "mLinieSeitenFuss";
			this.mLinieSeitenFuss.X1 = 0F;
			this.mLinieSeitenFuss.X2 = 10.41181F;
			this.mLinieSeitenFuss.Y1 = 0F;
			this.mLinieSeitenFuss.Y2 = 0F;
			// 
			// mLabelFuss
			// 
			resources.ApplyResources(this.mLabelFuss, "mLabelFuss");
			this.mLabelFuss.Name = "mLabelFuss";
			// 
			// mReportInfoFuss
			// 
			this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
			resources.ApplyResources(this.mReportInfoFuss, "mReportInfoFuss");
			this.mReportInfoFuss.Name = "mReportInfoFuss";
			// 
			// mLabelTotal
			// 
			resources.ApplyResources(this.mLabelTotal, "mLabelTotal");
			this.mLabelTotal.Name = "mLabelTotal";
			// 
			// mTextBoxOffenTotal
			// 
			resources.ApplyResources(this.mTextBoxOffenTotal, "mTextBoxOffenTotal");
			this.mTextBoxOffenTotal.DataField = "OffenPerHeute";
			this.mTextBoxOffenTotal.Name = "mTextBoxOffenTotal";
			this.mTextBoxOffenTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
			this.mTextBoxOffenTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			// 
			// mTextBoxRechnungsNr
			// 
			this.mTextBoxRechnungsNr.CanShrink = true;
			this.mTextBoxRechnungsNr.DataField = "LInvoiceNo";
			resources.ApplyResources(this.mTextBoxRechnungsNr, "mTextBoxRechnungsNr");
			this.mTextBoxRechnungsNr.Name = "mTextBoxRechnungsNr";
			this.mTextBoxRechnungsNr.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
			// 
			// mTextBoxProjektName
			// 
			this.mTextBoxProjektName.CanShrink = true;
			this.mTextBoxProjektName.DataField = "ProjektName";
			resources.ApplyResources(this.mTextBoxProjektName, "mTextBoxProjektName");
			this.mTextBoxProjektName.Name = "mTextBoxProjektName";
			// 
			// mTextBoxRechnungsdatum
			// 
			this.mTextBoxRechnungsdatum.CanShrink = true;
			this.mTextBoxRechnungsdatum.DataField = "DtInvoiceDate";
			resources.ApplyResources(this.mTextBoxRechnungsdatum, "mTextBoxRechnungsdatum");
			this.mTextBoxRechnungsdatum.Name = "mTextBoxRechnungsdatum";
			// 
			// mTextBoxOffen
			// 
			this.mTextBoxOffen.DataField = "OffenPerHeute";
			resources.ApplyResources(this.mTextBoxOffen, "mTextBoxOffen");
			this.mTextBoxOffen.Name = "mTextBoxOffen";
			// 
			// mTextBoxProjektNr
			// 
			this.mTextBoxProjektNr.CanShrink = true;
			this.mTextBoxProjektNr.DataField = "ProjektNr";
			resources.ApplyResources(this.mTextBoxProjektNr, "mTextBoxProjektNr");
			this.mTextBoxProjektNr.Name = "mTextBoxProjektNr";
			this.mTextBoxProjektNr.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
			// 
			// mTextBoxFälligkeit
			// 
			this.mTextBoxFälligkeit.CanShrink = true;
			this.mTextBoxFälligkeit.DataField = "_FälligAm";
			resources.ApplyResources(this.mTextBoxFälligkeit, "mTextBoxFälligkeit");
			this.mTextBoxFälligkeit.Name = "mTextBoxFälligkeit";
			// 
			// mTextBoxAbgerechnetPer
			// 
			this.mTextBoxAbgerechnetPer.CanShrink = true;
			this.mTextBoxAbgerechnetPer.DataField = "DtPerDate";
			resources.ApplyResources(this.mTextBoxAbgerechnetPer, "mTextBoxAbgerechnetPer");
			this.mTextBoxAbgerechnetPer.Name = "mTextBoxAbgerechnetPer";
			// 
			// mTextBoxTotalInklMWST
			// 
			this.mTextBoxTotalInklMWST.DataField = "TotalBetrag";
			resources.ApplyResources(this.mTextBoxTotalInklMWST, "mTextBoxTotalInklMWST");
			this.mTextBoxTotalInklMWST.Name = "mTextBoxTotalInklMWST";
			// 
			// mTextBoxBezahlt
			// 
			this.mTextBoxBezahlt.DataField = "BezahltPerHeute";
			resources.ApplyResources(this.mTextBoxBezahlt, "mTextBoxBezahlt");
			this.mTextBoxBezahlt.Name = "mTextBoxBezahlt";
			// 
			// mLabelSpaltenüberschriftProjektNr
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftProjektNr, "mLabelSpaltenüberschriftProjektNr");
			this.mLabelSpaltenüberschriftProjektNr.Name = "mLabelSpaltenüberschriftProjektNr";
			this.mLabelSpaltenüberschriftProjektNr.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
			// 
			// mLabelSpaltenüberschriftFälligkeit
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftFälligkeit, "mLabelSpaltenüberschriftFälligkeit");
			this.mLabelSpaltenüberschriftFälligkeit.Name = "mLabelSpaltenüberschriftFälligkeit";
			// 
			// mLabelSpaltenüberschriftAbgerechnetPer
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftAbgerechnetPer, "mLabelSpaltenüberschriftAbgerechnetPer");
			this.mLabelSpaltenüberschriftAbgerechnetPer.Name = "mLabelSpaltenüberschriftAbgerechnetPer";
			// 
			// mLabelSpaltenüberschriftTotalInklMWST
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftTotalInklMWST, "mLabelSpaltenüberschriftTotalInklMWST");
			this.mLabelSpaltenüberschriftTotalInklMWST.Name = "mLabelSpaltenüberschriftTotalInklMWST";
			// 
			// mLabelSpaltenüberschriftBezahlt
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftBezahlt, "mLabelSpaltenüberschriftBezahlt");
			this.mLabelSpaltenüberschriftBezahlt.Name = "mLabelSpaltenüberschriftBezahlt";
			// 
			// mTextBoxBezahltTotal
			// 
			resources.ApplyResources(this.mTextBoxBezahltTotal, "mTextBoxBezahltTotal");
			this.mTextBoxBezahltTotal.DataField = "BezahltPerHeute";
			this.mTextBoxBezahltTotal.Name = "mTextBoxBezahltTotal";
			this.mTextBoxBezahltTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
			this.mTextBoxBezahltTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			// 
			// mTextBoxTotalInklMWSTTotal
			// 
			resources.ApplyResources(this.mTextBoxTotalInklMWSTTotal, "mTextBoxTotalInklMWSTTotal");
			this.mTextBoxTotalInklMWSTTotal.DataField = "TotalBetrag";
			this.mTextBoxTotalInklMWSTTotal.Name = "mTextBoxTotalInklMWSTTotal";
			this.mTextBoxTotalInklMWSTTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
			this.mTextBoxTotalInklMWSTTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			// 
			// mLinieGruppenFuss
			// 
			resources.ApplyResources(this.mLinieGruppenFuss, "mLinieGruppenFuss");
			this.mLinieGruppenFuss.LineWeight = 1F;
			this.mLinieGruppenFuss.Name = "mLinieGruppenFuss";
			this.mLinieGruppenFuss.X1 = 0F;
			this.mLinieGruppenFuss.X2 = 10.412F;
			this.mLinieGruppenFuss.Y1 = 0.05196851F;
			this.mLinieGruppenFuss.Y2 = 0.052F;
			// 
			// mLabelMandantbezeichnung
			// 
			resources.ApplyResources(this.mLabelMandantbezeichnung, "mLabelMandantbezeichnung");
			this.mLabelMandantbezeichnung.Name = "mLabelMandantbezeichnung";
			// 
			// mTextBoxZahlungsstatus
			// 
			resources.ApplyResources(this.mTextBoxZahlungsstatus, "mTextBoxZahlungsstatus");
			this.mTextBoxZahlungsstatus.Name = "mTextBoxZahlungsstatus";
			// 
			// mLabelWährung
			// 
			resources.ApplyResources(this.mLabelWährung, "mLabelWährung");
			this.mLabelWährung.Name = "mLabelWährung";
			// 
			// mTextBoxWährung
			// 
			resources.ApplyResources(this.mTextBoxWährung, "mTextBoxWährung");
			this.mTextBoxWährung.Name = "mTextBoxWährung";
			// 
			// mTextBoxKunde
			// 
			this.mTextBoxKunde.CanShrink = true;
			this.mTextBoxKunde.DataField = "KundenName";
			resources.ApplyResources(this.mTextBoxKunde, "mTextBoxKunde");
			this.mTextBoxKunde.Name = "mTextBoxKunde";
			// 
			// BerichtKopf
			// 
			this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
			this.mLabelReportTitel,
			this.mLinieBerichtKopf,
			this.mLabelZeitraum,
			this.mTextBoxZeitraum,
			this.mLabelMandantbezeichnung,
			this.mTextBoxZahlungsstatus,
			this.mLabelWährung,
			this.mTextBoxWährung});
			this.BerichtKopf.Height = 1.177083F;
			this.BerichtKopf.Name = "BerichtKopf";
			// 
			// BerichtFuss
			// 
			this.BerichtFuss.Height = 0F;
			this.BerichtFuss.Name = "BerichtFuss";
			// 
			// SeitenKopf
			// 
			this.SeitenKopf.Height = 0F;
			this.SeitenKopf.Name = "SeitenKopf";
			// 
			// SeitenFuss
			// 
			this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
			this.mLinieSeitenFuss,
			this.mLabelFuss,
			this.mReportInfoFuss});
			this.SeitenFuss.Height = 0.273622F;
			this.SeitenFuss.Name = "SeitenFuss";
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
			this.mTextBoxRechnungsNr,
			this.mTextBoxProjektName,
			this.mTextBoxRechnungsdatum,
			this.mTextBoxOffen,
			this.mTextBoxProjektNr,
			this.mTextBoxFälligkeit,
			this.mTextBoxAbgerechnetPer,
			this.mTextBoxTotalInklMWST,
			this.mTextBoxBezahlt,
			this.textBox2});
			this.Detail.Height = 0.2624725F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// GruppenKopfSpaltenüberschriften
			// 
			this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
			this.mLabelSpaltenüberschriftRechnungsNr,
			this.mLabelSpaltenüberschriftProjektName,
			this.mLabelSpaltenüberschriftRechnungsdatum,
			this.mLabelSpaltenüberschriftOffen,
			this.mLabelSpaltenüberschriftProjektNr,
			this.mLabelSpaltenüberschriftFälligkeit,
			this.mLabelSpaltenüberschriftAbgerechnetPer,
			this.mLabelSpaltenüberschriftTotalInklMWST,
			this.mLabelSpaltenüberschriftBezahlt,
			this.label1,
			this.mLinieSpaltenüberschriften});
			this.GruppenKopfSpaltenüberschriften.Height = 0.4473754F;
			this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
			this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
			// 
			// GruppenFussSpaltenüberschriften
			// 
			this.GruppenFussSpaltenüberschriften.Height = 0F;
			this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
			this.GruppenFussSpaltenüberschriften.Visible = false;
			// 
			// GruppenKopfKunde
			// 
			this.GruppenKopfKunde.BackColor = System.Drawing.Color.LightGray;
			this.GruppenKopfKunde.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
			this.mTextBoxKunde});
			this.GruppenKopfKunde.DataField = "KundenID";
			this.GruppenKopfKunde.Height = 0.2F;
			this.GruppenKopfKunde.Name = "GruppenKopfKunde";
			// 
			// GruppenFussKunde
			// 
			this.GruppenFussKunde.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
			this.mLabelTotal,
			this.mTextBoxOffenTotal,
			this.mTextBoxBezahltTotal,
			this.mTextBoxTotalInklMWSTTotal,
			this.textBox1,
			this.mLinieGruppenFuss});
			this.GruppenFussKunde.Height = 0.3541667F;
			this.GruppenFussKunde.Name = "GruppenFussKunde";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// textBox1
			// 
			resources.ApplyResources(this.textBox1, "textBox1");
			this.textBox1.DataField = "TotalBetragExklMWST";
			this.textBox1.Name = "textBox1";
			this.textBox1.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
			this.textBox1.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			// 
			// textBox2
			// 
			this.textBox2.DataField = "TotalBetragExklMWST";
			resources.ApplyResources(this.textBox2, "textBox2");
			this.textBox2.Name = "textBox2";
			// 
			// B1074_Debitorenliste
			// 
			this.MasterReport = false;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.267716F;
			this.PrintWidth = 11.08248F;
			this.Script = resources.GetString("$this.Script");
			this.Sections.Add(this.BerichtKopf);
			this.Sections.Add(this.SeitenKopf);
			this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
			this.Sections.Add(this.GruppenKopfKunde);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GruppenFussKunde);
			this.Sections.Add(this.GruppenFussSpaltenüberschriften);
			this.Sections.Add(this.SeitenFuss);
			this.Sections.Add(this.BerichtFuss);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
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
			((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelZeitraum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftRechnungsNr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftRechnungsdatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftOffen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxOffenTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsNr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsdatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxOffen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektNr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFälligkeit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbgerechnetPer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalInklMWST)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBezahlt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektNr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftFälligkeit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAbgerechnetPer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTotalInklMWST)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBezahlt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBezahltTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalInklMWSTTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelMandantbezeichnung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxZahlungsstatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion

		/// <summary>
		/// One row of the report. It wraps one invoice and exposes amounts converted into the base
		/// currency with the converter passed in.
		/// </summary>
		public class BerichtsDaten : VMRechnung
		{
			/// <summary>
			/// The wrapped invoice; its currency, rounding mode, payments and customer feed every
			/// computed amount.
			/// </summary>
			private Daten.TInvoice mRechnung = null;
			/// <summary>
			/// Shared with all rows of the same run, because ErzeugeBerichtsDaten passes one
			/// converter to every row.
			/// </summary>
			private BcWährungsrechner mWährungsrechner = null;

			/// <summary>
			/// This must be set before rows are evaluated. It is static, so a later report run
			/// replaces it for all existing rows.
			/// </summary>
			public static BerichtDecorator BerichtDecorator;

			/// <summary>
			/// The base class receives the same invoice, so fields such as DecAmount and LInvoiceNo
			/// are read through it.
			/// </summary>
			public BerichtsDaten(Daten.TInvoice pRechnung, BcWährungsrechner pWährungsrechner) : base(pRechnung)
			{
				mRechnung = pRechnung;
				mWährungsrechner = pWährungsrechner;
				// The services are materialised once per row, so every read of TotalBetragExklMWST
				// reuses this list instead of querying again.
				Leistungen = mRechnung.Leistungen().ToList();
			}

			/// <summary>
			/// Returns the same invoice object that was passed to the constructor.
			/// </summary>
			public TInvoice Rechnung
			{
				get { return mRechnung; }
			}

			public BerichtsDaten Instanz { get { return this; } }

			/// <summary>
			/// Filled once in the constructor; the private setter keeps the list from being
			/// replaced from outside the row.
			/// </summary>
			public List<ILeistung> Leistungen { get; private set; }

			public decimal TotalBetragExklMWST
			{
				get
				{
					// The net amount is summed from the invoice's services, not from the invoice
					// amount, and rounded with the invoice's own rounding mode. Rounding a sum can
					// therefore differ from summing rounded per-service values.
					decimal betrag = BcLeistungen.BildeSummeNettoErtrag(BerichtDecorator.Kontext, Leistungen, mWährungsrechner, Verrechnungsstatus.Konstanten.Keiner);
					return mRechnung.Rundungsart.Runde(betrag);
				}
			}

			public decimal TotalBetrag
			{
				// The gross total converts the stored invoice amount. It comes from a different
				// source than the net total, so net and gross are not derived from each other.
				get { return mWährungsrechner.Umrechnen(this.DecAmount, this.mRechnung.TMasterCurrency, this.mRechnung, mRechnung.Rundungsart); }
			}

			/// <summary>
			/// Payments are compared by date only, so a payment dated today at any time counts,
			/// while one dated tomorrow is left out.
			/// </summary>
			public decimal BezahltPerHeute
			{
				get
				{
					// Gemäss Ticket #6394 muss der Bezahltbetrag nur per Datum kleiner/gleich heute berücksichtigt werden
					var bezahltPerHeute = mRechnung.Zahlungen().Where(x => x.DtDate.Date <= DateTime.Today.Date).ToList().Sum(x => x.DecAmount);
					// The sum is converted from the invoice currency into the base currency given
					// to the converter, using the invoice's rounding mode.
					return mWährungsrechner.Umrechnen(bezahltPerHeute, mRechnung.TMasterCurrency, mRechnung, mRechnung.Rundungsart);
				}
			}

			public decimal OffenPerHeute
			{
				// Both operands are already converted and rounded separately. For example, a total
				// of 1000.00 with a payment of 300.00 dated today and 200.00 dated tomorrow gives
				// 300.00 paid and 700.00 open. The result is negative when payments up to today
				// exceed the total.
				get { return TotalBetrag - BezahltPerHeute; }
			}

			/// <summary>
			/// Grouping uses the customer ID rather than the name, so two customers with the same
			/// name still get separate groups when their rows are not mixed.
			/// </summary>
			public int KundenID
			{
				get
				{
					// This is the grouping key of the customer header. An invoice without a
					// customer throws when it is read.
					return mRechnung.Kunde.ID;
				}
			}
		}
	}
}
