/*
 * Builds a report that lists time entries grouped by employee, with a subtotal for each employee
 * and a grand total of the billable duration and the converted amount. Callers must call
 * ErzeugeDecorator, then Initialisiere, and then one of the SetzeDatenquelle overloads before the
 * run. During the run, the report engine calls the event methods in order. ReportStart resets the
 * totals, and FetchData lets the decorator set the current record. DetailFormat adds each entry to
 * both sets of running sums. The employee footer prints its subtotal and clears it, and the outer
 * footer prints the grand totals. The six accumulator fields are the only state these handlers
 * share.
 */
using static Cytanex.TimeSafeLeistungserfassung.Sortierungsfunktionen;
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	#region Using-Direktiven

	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Linq;

	using GrapeCity.ActiveReports;
	using GrapeCity.ActiveReports.SectionReportModel;

	using UserControls;

	using Cytanex.TimeSafeLeistungserfassung.Common;
	using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
	using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;
	using Cytanex.TimeSafeLeistungserfassung.Daten;
	using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
	using Cytanex.TimeSafeLeistungserfassung.Properties;
	using Server.DomainLayer.Geschäftslogik;

	using static Sortierungsfunktionen;

	#endregion

	/// <summary>
	/// Berichtsklasse
	/// </summary>
	public class B1030_01_ZeitleistungenGruppiertNachMitarbeiter : SectionReport, IBericht, IBerichtEreignisse
	{
		#region Private Felder

		/// <summary>
		/// The instance assigns itself in the constructor.
		/// </summary>
		public B1030_01_ZeitleistungenGruppiertNachMitarbeiter mReport; //Selbstreferenz für Auszeichnung der Berichtsklasse
		/// <summary>
		/// This is assigned only by ErzeugeDecorator. Every event handler reads the current record,
		/// the format strings and the currency converter from it, so it must be set before a run.
		/// </summary>
		private BerichtDecorator mDecorator;

		/// <summary>
		/// These are running sums for the current employee group. BerichtEreignis_DetailFormat
		/// fills them, and the group footer clears them after printing.
		/// </summary>
		private long mDauerProMitarbeiterInSekunden;
		private long mDauerVerrechenbarProMitarbeiterInSekunden;
		private decimal mBetragProMitarbeiter;

		/// <summary>
		/// These are grand totals over all entries. ReportStart resets them, and the outer footer
		/// prints them.
		/// </summary>
		private long mDauerTotalInSekunden;
		private long mDauerVerrechenbarTotalInSekunden;
		private decimal mBetragTotal;

		#endregion

		#region Konstruktoren

		/// <summary>
		/// Standardkonstruktor
		/// </summary>
		public B1030_01_ZeitleistungenGruppiertNachMitarbeiter()
		{
			// This builds the sections and controls that the event handlers refer to by name, such
			// as Detail.Name and mTextBoxDatum.Name.
			InitializeComponent();

			mReport = this;
		}
		#endregion

		#region IBericht Member

		public Bitmap SymbolKlein
		{
			get { return Properties.Resources.bericht_16; }
		}

		public Bitmap SymbolGross
		{
			get { return Properties.Resources.bericht_32; }
		}

		public bool ExcelExportIstMöglich
		{
			get { return false; }
		}

		/// <summary>
		/// ExcelExportIstMöglich returns false, so callers are expected not to reach this method.
		/// </summary>
		public void ExportiereInExcel()
		{
			throw new NotImplementedException();
		}

		#region Decorator

		/// <summary>
		/// Gibt die vom Bericht verwendete Instanz eines IBerichtDecorators zurück, welche die gesamte Formatierung der Berichtscontrols übernimmt.
		/// Ist kein Decorator erzeugt worden, wird null zurückgegeben.
		/// </summary>
		public IBerichtDecorator Decorator
		{
			get
			{
				return mDecorator;
			}
		}

		/// <summary>
		/// Diese Methode muss in der Implementierung der einzelnen Berichte aufgerufen werden, um einen Decorator zu erzeugen, welcher die gesamte Formatierung der Berichtscontrols übernimmt.
		/// </summary>
		/// <param name="pKontext">Die im Bericht verwendete Instanz eines IKontext, welches das Datenbankkontext wiederspiegelt.</param>
		/// <param name="pBerichtsDefinition">Die verwendete Berichtsdefinition, welche alle berichtspezifischen Informationen enthält.</param>
		/// <returns>Die in diesem Berichtsobjekt verwendete Decoratorinstanz.</returns>
		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			// A second call replaces the earlier decorator, so any state held by it, such as
			// Filterkriterien, is lost.
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return mDecorator;
		}

		#endregion

		#region Initialisierung

		/// <summary>
		/// Initialisiert den Bericht.
		/// </summary>
		public void Initialisiere()
		{
			// ErzeugeDecorator must be called first. Every report event uses mDecorator without
			// checking it for null.
			if (mDecorator == null)
			{
				throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
			}
			// This passes this report to the decorator's own initialization.
			mDecorator.Initialisiere(this);
		}

		/// <summary>
		/// Reinitialisiert den Bericht.
		/// </summary>
		public void ReInitialisiere()
		{
			// This also requires a decorator created by ErzeugeDecorator.
			mDecorator.Reinitialisiere();
		}
		
		#endregion
		
		#region Berichtsereignisse

        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // The flag is set at every report start, so each run uses false whatever an earlier
            // run left.
            mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;
			// This clears any record left over from an earlier run before the first row is
			// fetched.
			mDecorator.AktuellerDatensatz = null;
			// Resetting the totals here lets the same instance run more than once without carrying
			// totals over.
			mDauerTotalInSekunden = 0;
			mDauerVerrechenbarTotalInSekunden = 0;
			mBetragTotal = 0;
        }

		/// <summary>
		/// No report header section is added to Sections, so there is nothing to format here.
		/// </summary>
		public void BerichtEreignis_BerichtKopf_Format()
		{
		}
		
		/// <summary>
		/// No page header section is added to Sections, so this handler has no work.
		/// </summary>
		public void BerichtEreignis_SeitenKopf_Format()
		{
		}
		
		/// <summary>
		/// The employee name in this header comes from DataField MitarbeiterName, so no code sets
		/// it here.
		/// </summary>
		public void BerichtEreignis_GruppenKopfGruppierung_Format()
		{
		}
		
		public void BerichtEreignis_DetailFormat()
		{
			// The decorator supplies the current record during fetch handling. The cast throws if
			// that record is not a TTimeService.
			TTimeService llEntity = (TTimeService)mDecorator.AktuellerDatensatz;

			// Each entry is added to the per-employee sums here and to the grand totals at the end
			// of this method. Both sums must receive the same values so that the subtotals add up
			// to the total.
			mDauerProMitarbeiterInSekunden += llEntity.LDuration;
			mDauerVerrechenbarProMitarbeiterInSekunden += llEntity.LDurationInvoiced;


			// This replaces the text bound through DataField "DatumOhneZeit" with the compact date
			// format.
			mDecorator.SetzeControlText(Detail.Name, mTextBoxDatum.Name, llEntity.DatumOhneZeit.ToString(DatumsFormat.DatumKompakt));

            // The rounding mode is chosen from the entry itself, so entries in one group can round
            // differently.
            Rundungsart llRundungsart = Rundungsart.Liefere(llEntity);
			// The amount is converted and rounded per entry, so the subtotals and the total add up
			// rounded values. For example, 10.004 and 10.004, each rounded to two places, give
			// 20.00 rather than 20.01.
			decimal llBetrag = mDecorator.Währungsrechner.Umrechnen(llEntity.NettoBetrag, llEntity.TMasterCurrency, llEntity.TInvoice, llRundungsart);
			mBetragProMitarbeiter += llBetrag;

			// The same switch between industrial minutes and seconds text is used in both footers,
			// so every duration in the report uses one unit.
			if (mDecorator.ZeitInIndustrieminuten)
			{
				// The detail row shows LDurationInvoiced, the billable duration. LDuration is only
				// added to the sums.
				double llDecimalValue = KonvertierFunktionen.IndustrieMinutenAusSekunden(llEntity.LDurationInvoiced);

				mDecorator.SetzeControlText(Detail.Name, mTextBoxDauerVerrechenbar.Name, llDecimalValue.ToString(mDecorator.IndustrieminutenFormatString));
			}
			else
			{
				mDecorator.SetzeControlText(Detail.Name, mTextBoxDauerVerrechenbar.Name, KonvertierFunktionen.SekundenToString(llEntity.LDurationInvoiced));
			}

			// mTextBoxBetrag has no DataField, so this line is the only place its text is set.
			mDecorator.SetzeControlText(Detail.Name, mTextBoxBetrag.Name, llBetrag.ToString(mDecorator.BeträgeFormatString));


			mDauerTotalInSekunden += llEntity.LDuration;
			mDauerVerrechenbarTotalInSekunden += llEntity.LDurationInvoiced;
			mBetragTotal += llBetrag;
		}

		/// <summary>
		/// This runs after the last detail row of an employee's group and prints the sums collected
		/// by BerichtEreignis_DetailFormat for that employee.
		/// </summary>
		public void BerichtEreignis_GruppenFussGruppierung_Format()
		{
			// This uses the same unit choice as the detail rows, so the subtotal matches the rows
			// above it.
			if (mDecorator.ZeitInIndustrieminuten)
			{
				double llDecimalValue = KonvertierFunktionen.IndustrieMinutenAusSekunden(mDauerVerrechenbarProMitarbeiterInSekunden);
				mDecorator.SetzeControlText(GruppenFussGruppierung.Name, mTextBoxDauerVerrechenbarSummeNachGruppierung.Name, llDecimalValue.ToString(mDecorator.IndustrieminutenFormatString));
			}
			else
			{
				// The cast to long? lets the SekundenToString extension be used here as well.
				mDecorator.SetzeControlText(GruppenFussGruppierung.Name, mTextBoxDauerVerrechenbarSummeNachGruppierung.Name, ((long?)mDauerVerrechenbarProMitarbeiterInSekunden).SekundenToString());
			}
			// The subtotal uses the same BeträgeFormatString as the detail amounts.
			mDecorator.SetzeControlText(GruppenFussGruppierung.Name, mTextBoxBetragSummeNachGruppierung.Name, mBetragProMitarbeiter.ToString(mDecorator.BeträgeFormatString));

			// The per-employee sums are cleared only after this footer has printed them, so the
			// next group starts from zero. If they were cleared earlier, or not at all, the next
			// subtotal would be wrong or would include the previous employee.
			mDauerProMitarbeiterInSekunden = 0;
			mDauerVerrechenbarProMitarbeiterInSekunden = 0;
			mBetragProMitarbeiter = 0;
		}

		/// <summary>
		/// This footer belongs to the outer section, which has no DataField. It prints once after
		/// all employees and shows the grand totals.
		/// </summary>
		public void BerichtEreignis_GruppenFussSpaltenüberschriften_Format()
		{
			// The grand totals use the same unit and format choices as the detail rows and the
			// subtotals.
			if (mDecorator.ZeitInIndustrieminuten)
			{
				double llDecimalValue = KonvertierFunktionen.IndustrieMinutenAusSekunden(mDauerVerrechenbarTotalInSekunden);
				mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxDauerVerrechenbarSummeTotal.Name, llDecimalValue.ToString(mDecorator.IndustrieminutenFormatString));
			}
			else
			{
                mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxDauerVerrechenbarSummeTotal.Name, ((long?)mDauerVerrechenbarTotalInSekunden).SekundenToString());
			}
			mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxBetragSummeTotal.Name, mBetragTotal.ToString(mDecorator.BeträgeFormatString));
		}

		/// <summary>
		/// No page footer section is added to Sections, so this handler is empty.
		/// </summary>
		public void BerichtEreignis_SeitenFuss_Format()
		{
		}

		/// <summary>
		/// No report footer section is added to Sections; the grand totals are printed by
		/// GruppenFussSpaltenüberschriften instead.
		/// </summary>
		public void BerichtEreignis_BerichtFuss_Format()
		{
		}

		/// <summary>
		/// Record fetching is left to the decorator, which keeps AktuellerDatensatz in step with
		/// the row being formatted.
		/// </summary>
		public void BerichtEreignis_FetchData(bool pEOF)
		{
			// pEOF is passed through unchanged; any decision about the end of the data is made in
			// the decorator.
			mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}

		public void BerichtEreignis_NoData()
		{
			// With no data the run is cancelled, so no empty report with zero totals is produced.
			mDecorator.Report.Cancel();
		}

		#endregion

		#region Steuerung

		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{
			// This returns true for every filter, so no filter check here stops the report.
			return true;
		}

		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{
		    // Likewise, this returns true for every input, so no permission check here stops the
		    // report.
		    return true;
		}

		#endregion

		#region Datenquelle

		public IList DatenQuelle
		{
			get
			{
				// The as cast returns null when DataSource is not an IList.
				return (DataSource as IList);
			}
			set
			{
				// This setter assigns directly and does not sort, so the list must already be
				// ordered by employee.
				DataSource = value;
			}
		}

		/// <summary>
		/// This overload sets the data source directly without sorting, so the caller must supply
		/// entries already ordered by employee.
		/// </summary>
		public void SetzeDatenquelle<T>(T pElement)
		{
			DataSource = pElement;
		}

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            // Grouping breaks whenever MitarbeiterID changes, so entries must arrive sorted by
            // employee. An unsorted list would split one employee into several groups, each with
            // its own partial subtotal. The Cast throws if any element is not a TTimeService.
            List<TTimeService> llSortierteListe = pElemente.Cast<TTimeService>().ToList();
            // List<T>.Sort is not stable. Entries of the same employee may change their relative
            // order unless the comparer also orders by other fields.
            ZeiteintragMitarbeiterSortierer llSortierer = new ZeiteintragMitarbeiterSortierer();
            llSortierteListe.Sort(llSortierer);

            DataSource = llSortierteListe;
        }

		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			// The filter is stored first because the next line reads it back from
			// mDecorator.Filterkriterien.
			mDecorator.Filterkriterien = pFilterkriterien;

			// The loaded entries go through the list overload so that they are sorted by employee
			// before binding.
			List<TTimeService> llZeiteinträge = BcZeiteintrag.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien);
			// Without the cast, List<TTimeService> would match SetzeDatenquelle<T>(T) exactly and
			// bind the list unsorted. With the cast both overloads match, and the more specific
			// IList<T> overload wins.
			SetzeDatenquelle((IList<TTimeService>)llZeiteinträge);
		}

		#endregion

		#region Weitere Methoden und Eigenschaften

		public bool IstAufrufbarFürObjekt(Type pObjektTyp)
		{
			// This returns false for every type, so the report is not offered as callable for any
			// object.
			return false;
		}

		public bool IstVorschauVerfügbar
		{
			get
			{
				// There is no preview, matching ZeigeAnMitFilter, which only shows a message.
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
				// This matches MasterReport = false, which is set in InitializeComponent.
				return false;
			}
		}

		public Type DatenquelleTyp
		{
			get
			{
				// This matches the cast in BerichtEreignis_DetailFormat and the Cast in the list
				// overload of SetzeDatenquelle; any other element type throws there.
				return typeof (TTimeService);
			}
		}

		public Type DatenquelleTypBasis
		{
			get
			{
				// The base type is the same as DatenquelleTyp.
				return DatenquelleTyp;
			}
		}

		/// <summary>
		/// Öffnet und positioniert die Berichtsvorschau. (Wird nicht unterstützt)
		/// </summary>
		/// <param name="pVorschaufenster">Berichtsvorschau</param>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			// This forwards with an empty Filterkriterien, so both overloads behave the same.
			ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
		}

		/// <summary>
		/// Öffnet und positioniert die Berichtsvorschau. (Wird nicht unterstützt)
		/// </summary>
		/// <param name="pVorschaufenster">Berichtsvorschau</param>
		/// <param name="pFilterkriterien">Beliebige Filterkriterien</param>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
			// This report is a subreport, so both overloads only show a message and never open a
			// preview.
			Meldungen.ZeigeInfoMeldung(Strings.UnterberichtNichtAutonomAnzeigbar);
		}

		/// <summary>
		/// Gibt an, dass ein Bericht für die ausgeführte Variant verfügbar ist.
		/// </summary>
		public bool IstFürProgammVarianteVerfügbar
		{
			get { return true; }
		}

		/// <summary>
		/// Prüft, ob der angemeldete Benutzer genügend Rechte für die Erstellung und Ausführung des aktuellen Berichts besitzt.
		/// </summary>
		public bool HatBenutzerGenügendRechte
		{
			get { return true; }
		}

		/// <summary>
		/// Gibt den Typ des Berichtes zurück.
		/// </summary>
		public BerichtTyp Typ
		{
			get
			{
                // This returns a new instance on each call, marked Individuell, in line with
                // IstIndividuell.
                return new BerichtTyp(BerichtTyp.Konstanten.Individuell);
			}
		}

		/// <summary>
		/// Gibt an, dass es sich bei diesem Bericht um einen Standard- oder einen individuellen Bericht handelt.
		/// </summary>
		public bool IstIndividuell
		{
			get { return true; }
		}
		#endregion
		#endregion

		#region Designer-Quellcode

		protected override void Dispose(bool disposing)
		{
			// There are no own resources to release, so this only calls the base class.
			base.Dispose(disposing);
		}

		#region ActiveReports-Designer generierter Code
		/// <summary>
		/// GruppenKopfGruppierung breaks on MitarbeiterID. GruppenKopfSpaltenüberschriften has no
		/// DataField, so it forms one group around all rows. Its footer therefore prints only once,
		/// at the end.
		/// </summary>
		private Detail Detail;
		private GroupHeader GruppenKopfGruppierung;
		private GroupFooter GruppenFussGruppierung;
		private GroupHeader GruppenKopfSpaltenüberschriften;
		private GroupFooter GruppenFussSpaltenüberschriften;
		private TextBox mTextBoxText;
		private TextBox mTextBoxTätigkeit;
		private TextBox mTextBoxDatum;
		private TextBox mTextBoxDauerVerrechenbar;
		private TextBox mTextBoxMitarbeiter;
		private TextBox mTextBoxDauerVerrechenbarSummeNachGruppierung;
		private TextBox mTextBoxBetragSummeNachGruppierung;
		private Line mLineMitarbeiterTotal1;
		private Label mLabelSpaltenüberschriftDatum;
		private Line mLineSpaltenüberschriften;
		private Label mLabelSpaltenüberschriftTätigkeit;
		private Label mLabelSpaltenüberschriftDauerVerrechenbar;
		private TextBox mTextBoxDauerVerrechenbarSummeTotal;
		private TextBox mTextBoxBetragSummeTotal;
		private Label mLabelTotal;
		private Line mLineTotal1;
		private Line mLineTotal2;
		/// <summary>
		/// This box is bound to DecHourlyRate and shows that value without any formatting in code.
		/// </summary>
		private TextBox mTextBoxStundensatz;
		private TextBox mTextBoxBetrag;
		private Label mLabelSpaltenüberschriftStundensatz;
		private Label mLabelSpaltenüberschriftBetrag;

		/// <summary>
		/// Sections are added outside-in: column headers, employee header, detail, employee footer,
		/// outer footer. Their order defines the nesting. RepeatStyle OnPageIncludeNoDetail repeats
		/// the column headers on each page. The page is A4 in landscape, and the script text comes
		/// from the resources.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1030_01_ZeitleistungenGruppiertNachMitarbeiter));
            this.mTextBoxText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDauerVerrechenbar = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDauerVerrechenbarSummeNachGruppierung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragSummeNachGruppierung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineMitarbeiterTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelSpaltenüberschriftDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelSpaltenüberschriftTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftDauerVerrechenbar = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxDauerVerrechenbarSummeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragSummeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLineTotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelSpaltenüberschriftBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxStundensatz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelSpaltenüberschriftStundensatz = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.GruppenKopfGruppierung = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussGruppierung = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarSummeNachGruppierung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeNachGruppierung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTätigkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDauerVerrechenbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarSummeTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundensatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftStundensatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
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
            // mTextBoxDatum
            // 
            this.mTextBoxDatum.CanShrink = true;
            this.mTextBoxDatum.DataField = "DatumOhneZeit";
            resources.ApplyResources(this.mTextBoxDatum, "mTextBoxDatum");
            this.mTextBoxDatum.Name = "mTextBoxDatum";
            // 
            // mTextBoxDauerVerrechenbar
            // 
            this.mTextBoxDauerVerrechenbar.CanShrink = true;
            this.mTextBoxDauerVerrechenbar.DataField = "LDurationInvoiced";
            resources.ApplyResources(this.mTextBoxDauerVerrechenbar, "mTextBoxDauerVerrechenbar");
            this.mTextBoxDauerVerrechenbar.Name = "mTextBoxDauerVerrechenbar";
            // 
            // mTextBoxMitarbeiter
            // 
            this.mTextBoxMitarbeiter.CanShrink = true;
            resources.ApplyResources(this.mTextBoxMitarbeiter, "mTextBoxMitarbeiter");
            this.mTextBoxMitarbeiter.DataField = "MitarbeiterName";
            this.mTextBoxMitarbeiter.Name = "mTextBoxMitarbeiter";
            // 
            // mTextBoxDauerVerrechenbarSummeNachGruppierung
            // 
            resources.ApplyResources(this.mTextBoxDauerVerrechenbarSummeNachGruppierung, "mTextBoxDauerVerrechenbarSummeNachGruppierung");
            this.mTextBoxDauerVerrechenbarSummeNachGruppierung.Name = "mTextBoxDauerVerrechenbarSummeNachGruppierung";
            // 
            // mTextBoxBetragSummeNachGruppierung
            // 
            resources.ApplyResources(this.mTextBoxBetragSummeNachGruppierung, "mTextBoxBetragSummeNachGruppierung");
            this.mTextBoxBetragSummeNachGruppierung.Name = "mTextBoxBetragSummeNachGruppierung";
            // 
            // mLineMitarbeiterTotal1
            // 
            resources.ApplyResources(this.mLineMitarbeiterTotal1, "mLineMitarbeiterTotal1");
            this.mLineMitarbeiterTotal1.LineWeight = 1F;
            this.mLineMitarbeiterTotal1.Name = "mLineMitarbeiterTotal1";
            this.mLineMitarbeiterTotal1.X1 = 8.070867F;
            this.mLineMitarbeiterTotal1.X2 = 9.237401F;
            this.mLineMitarbeiterTotal1.Y1 = 0F;
            this.mLineMitarbeiterTotal1.Y2 = 0F;
            // 
            // mLabelSpaltenüberschriftDatum
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftDatum, "mLabelSpaltenüberschriftDatum");
            this.mLabelSpaltenüberschriftDatum.Name = "mLabelSpaltenüberschriftDatum";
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
            // mLabelSpaltenüberschriftDauerVerrechenbar
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftDauerVerrechenbar, "mLabelSpaltenüberschriftDauerVerrechenbar");
            this.mLabelSpaltenüberschriftDauerVerrechenbar.Name = "mLabelSpaltenüberschriftDauerVerrechenbar";
            // 
            // mTextBoxDauerVerrechenbarSummeTotal
            // 
            resources.ApplyResources(this.mTextBoxDauerVerrechenbarSummeTotal, "mTextBoxDauerVerrechenbarSummeTotal");
            this.mTextBoxDauerVerrechenbarSummeTotal.Name = "mTextBoxDauerVerrechenbarSummeTotal";
            // 
            // mTextBoxBetragSummeTotal
            // 
            resources.ApplyResources(this.mTextBoxBetragSummeTotal, "mTextBoxBetragSummeTotal");
            this.mTextBoxBetragSummeTotal.Name = "mTextBoxBetragSummeTotal";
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
            this.mLineTotal1.X2 = 9.2374F;
            this.mLineTotal1.Y1 = 0F;
            this.mLineTotal1.Y2 = 0F;
            // 
            // mLineTotal2
            // 
            resources.ApplyResources(this.mLineTotal2, "mLineTotal2");
            this.mLineTotal2.LineWeight = 1F;
            this.mLineTotal2.Name = "mLineTotal2";
            this.mLineTotal2.X1 = 0F;
            this.mLineTotal2.X2 = 9.237402F;
            this.mLineTotal2.Y1 = 0.2F;
            this.mLineTotal2.Y2 = 0.2F;
            // 
            // mTextBoxBetrag
            // 
            this.mTextBoxBetrag.CanShrink = true;
            resources.ApplyResources(this.mTextBoxBetrag, "mTextBoxBetrag");
            this.mTextBoxBetrag.Name = "mTextBoxBetrag";
            // 
            // mLabelSpaltenüberschriftBetrag
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftBetrag, "mLabelSpaltenüberschriftBetrag");
            this.mLabelSpaltenüberschriftBetrag.Name = "mLabelSpaltenüberschriftBetrag";
            // 
            // mTextBoxStundensatz
            // 
            this.mTextBoxStundensatz.CanShrink = true;
            this.mTextBoxStundensatz.DataField = "DecHourlyRate";
            resources.ApplyResources(this.mTextBoxStundensatz, "mTextBoxStundensatz");
            this.mTextBoxStundensatz.Name = "mTextBoxStundensatz";
            // 
            // mLabelSpaltenüberschriftStundensatz
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftStundensatz, "mLabelSpaltenüberschriftStundensatz");
            this.mLabelSpaltenüberschriftStundensatz.Name = "mLabelSpaltenüberschriftStundensatz";
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxText,
            this.mTextBoxTätigkeit,
            this.mTextBoxDatum,
            this.mTextBoxStundensatz,
            this.mTextBoxDauerVerrechenbar,
            this.mTextBoxBetrag});
            this.Detail.Height = 0.5549541F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // GruppenKopfGruppierung
            // 
            this.GruppenKopfGruppierung.BackColor = System.Drawing.Color.Gainsboro;
            this.GruppenKopfGruppierung.CanShrink = true;
            this.GruppenKopfGruppierung.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxMitarbeiter});
            this.GruppenKopfGruppierung.DataField = "MitarbeiterID";
            this.GruppenKopfGruppierung.Height = 0.2007874F;
            this.GruppenKopfGruppierung.Name = "GruppenKopfGruppierung";
            // 
            // GruppenFussGruppierung
            // 
            this.GruppenFussGruppierung.CanShrink = true;
            this.GruppenFussGruppierung.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxDauerVerrechenbarSummeNachGruppierung,
            this.mTextBoxBetragSummeNachGruppierung,
            this.mLineMitarbeiterTotal1});
            this.GruppenFussGruppierung.Height = 0.25F;
            this.GruppenFussGruppierung.Name = "GruppenFussGruppierung";
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftDatum,
            this.mLineSpaltenüberschriften,
            this.mLabelSpaltenüberschriftTätigkeit,
            this.mLabelSpaltenüberschriftStundensatz,
            this.mLabelSpaltenüberschriftDauerVerrechenbar,
            this.mLabelSpaltenüberschriftBetrag});
            this.GruppenKopfSpaltenüberschriften.Height = 0.25F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.CanShrink = true;
            this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxDauerVerrechenbarSummeTotal,
            this.mTextBoxBetragSummeTotal,
            this.mLabelTotal,
            this.mLineTotal1,
            this.mLineTotal2});
            this.GruppenFussSpaltenüberschriften.Height = 0.2604167F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // B1030_01_ZeitleistungenGruppiertNachMitarbeiter
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 9.302986F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.GruppenKopfGruppierung);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussGruppierung);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font" +
                        "-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; co" +
                        "lor: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font" +
                        "-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; co" +
                        "lor: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; co" +
                        "lor: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; co" +
                        "lor: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; co" +
                        "lor: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; co" +
                        "lor: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font" +
                        "-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; co" +
                        "lor: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; co" +
                        "lor: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; co" +
                        "lor: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarSummeNachGruppierung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeNachGruppierung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTätigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDauerVerrechenbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarSummeTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundensatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftStundensatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        /// <summary>
        /// This forwards the interface call to SectionReport.Run, which raises the report events
        /// handled above.
        /// </summary>
        void IBericht.Run()
        {
            base.Run();
        }

        /// <summary>
        /// syncDocument is passed through unchanged to the base Run.
        /// </summary>
        void IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }
        #endregion
    }
}
