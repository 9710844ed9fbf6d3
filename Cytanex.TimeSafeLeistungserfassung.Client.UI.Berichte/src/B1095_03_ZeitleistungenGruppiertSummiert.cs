/*
 * Builds a section report that lists time entries grouped and summed, with per-group and
 * report-wide totals of worked duration, billable duration and net amount.
 * SetzeDatenquelle(Filterkriterien) loads the entries, groups and sorts them by
 * GruppierungSummierung, and sets the resulting LeistungGruppiert list as DataSource. During a
 * run, the BerichtEreignis handlers share six running sums. ReportStart clears them, DetailFormat
 * adds each row, the group footer prints and clears the group sums, and the outermost footer
 * prints the report sums. Every handler works through mDecorator, so ErzeugeDecorator and then
 * Initialisiere must be called before the report runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using GrapeCity.ActiveReports;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{

	/// <summary>
	/// Besides the event handlers, most IBericht members return fixed values. There is no Excel
	/// export, no preview, and no filter or permission check that can fail.
	/// </summary>
	public class B1095_03_ZeitleistungenGruppiertSummiert : SectionReport, IBericht, IBerichtEreignisse
	{

		#region Felder

		/// <summary>
		/// Set this before SetzeDatenquelle(Filterkriterien), because both grouping and sorting
		/// read it at that point.
		/// </summary>
		public LeistungGruppiert.GruppiertUndSummiertNach GruppierungSummierung = LeistungGruppiert.GruppiertUndSummiertNach.MitarbeiterTätigkeitsbezeichnung;

		/// <summary>
		/// Running sums for the current group. DetailFormat fills them and the group footer clears
		/// them after printing. Durations are whole seconds and the amount is in the base currency
		/// used for grouping.
		/// </summary>
		private long mDauerGeleistetProGruppeInSekunden = 0;
		private long mDauerVerrechenbarProGruppeInSekunden = 0;
		private decimal mBetragVerrechenbarProGruppe = 0;
		/// <summary>
		/// Report-wide running sums. DetailFormat adds to them in the same step as the group sums,
		/// and only the outermost footer reads them.
		/// </summary>
		private long mDauerGeleistetTotalInSekunden = 0;
		private long mDauerVerrechenbarTotalInSekunden = 0;
		private decimal mBetragVerrechenbarTotal = 0;

		public B1095_03_ZeitleistungenGruppiertSummiert mReport;

		/// <summary>
		/// Created by ErzeugeDecorator and used by every handler without a null check. It holds the
		/// current row, the filter criteria, the context and the display settings: time unit and
		/// format strings.
		/// </summary>
		private BerichtDecorator mDecorator;

		/// <summary>
		/// Sections and controls built in InitializeComponent. The handlers pass their Name values
		/// to SetzeControlText instead of setting the controls' text themselves.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetrag;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSummierungsArt;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerGeleistet;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftSummenFeld;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftLeistung;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBetrag;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragTotal;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal1;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal2;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitel;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerGeleistetTotal;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopf;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften2;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFuss;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGruppierungsFeld;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerVerrechenbar;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDauer;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerVerrechenbarTotal;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerVerrechenbarGruppenKopfTotal;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragGruppenKopfTotal;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerGeleistetGruppenKopfTotal;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerVerrechenbarGruppenFussTotal;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragGruppenFussTotal;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerGeleistetGruppenFussTotal;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineGruppenFuss;

		#endregion Felder

		#region Konstruktoren 

		/// <summary>
		/// InitializeComponent runs first so that the section and control fields exist before any
		/// handler reads their names.
		/// </summary>
		public B1095_03_ZeitleistungenGruppiertSummiert()
		{
			//
			// Für die Unterstützung des Visual Designers ist diese Erstellung notwendig
			//
			InitializeComponent();

			// A public reference to this instance.
			mReport = this;
		}

		#endregion Konstruktoren 

		#region Eigenschaften

		public System.Drawing.Bitmap SymbolKlein
		{
			get { return (Bitmap) Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16; }
		}

		public System.Drawing.Bitmap SymbolGross
		{
			get { return (Bitmap) Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32; }
		}

		/// <summary>
		/// Excel export is not offered, and ExportiereInExcel throws if it is called anyway.
		/// </summary>
		public bool ExcelExportIstMöglich
		{
			get { return false; }
		}

		#endregion Eigenschaften

		#region IBericht-Schnittstelle

		public void ExportiereInExcel()
		{
			throw new NotSupportedException();
		}

		#endregion IBericht-Schnittstelle

		#region IBerichtEreignisse-Schnittstelle

		/// <summary>
		/// Runs at the start of every report run. The decorator gets the first data row before any
		/// FetchData. An empty or non-list data source leaves it null.
		/// </summary>
		public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
		{
			mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;

			if ((DatenQuelle == null) || (DatenQuelle.Count <= 0))
			{
				mDecorator.AktuellerDatensatz = null;
			}
			else
			{
				mDecorator.AktuellerDatensatz = (object) DatenQuelle[0]; // Current data row
			}

			// All six sums are cleared here so that running the same instance again does not carry
			// the totals of the previous run forward.
			mDauerGeleistetProGruppeInSekunden = 0;
			mDauerVerrechenbarProGruppeInSekunden = 0;
			mBetragVerrechenbarProGruppe = 0;
			mDauerGeleistetTotalInSekunden = 0;
			mDauerVerrechenbarTotalInSekunden = 0;
			mBetragVerrechenbarTotal = 0;
		}

		public void BerichtEreignis_BerichtKopf_Format()
		{
		}

		public void BerichtEreignis_SeitenKopf_Format()
		{
		}

		/// <summary>
		/// Runs once per detail row. It shows the row's own net amount and durations, then adds
		/// them to both the group totals and the report totals. Both sets of totals must be added
		/// to here, because the group footer resets only its own set.
		/// </summary>
		public void BerichtEreignis_DetailFormat()
		{
			// Rows must be LeistungGruppiert, the type DatenquelleTyp reports. A row of another
			// type, set through the generic SetzeDatenquelle overloads, makes this cast throw
			// InvalidCastException.
			var Leistung = (LeistungGruppiert) mDecorator.AktuellerDatensatz;

			decimal Betrag;

			Betrag = 0;
			// A missing net amount counts as 0, so the row shows 0 and adds nothing to the sums
			// instead of failing on a null value.
			if (Leistung.ErtragNetto.HasValue) Betrag = Leistung.ErtragNetto.Value;
			else Betrag = 0;
			
			// The box's DataField is ErtragNetto, and this call supplies the null-safe formatted
			// value computed above in its place.
			mDecorator.SetzeControlText(Detail.Name, mTextBoxBetrag.Name, KonvertierFunktionen.FormatiereDezimalWert(Betrag));

			// Example: rows of 120.50 and 79.50 in one group give a group sum of 200.00. With an
			// earlier group of 50.00, the report sum is 250.00.
			mBetragVerrechenbarProGruppe += Betrag;
			mBetragVerrechenbarTotal += Betrag;

			// Menge and MengeVerrechenbar are durations in seconds, and the casts to long drop any
			// fraction. A null billable quantity counts as 0, like the amount above.
			var DauerGeleistetInSekunden = (long) Leistung.Menge;
			var DauerVerrechenbarInSekunden = (long) Leistung.MengeVerrechenbar.GetValueOrDefault();

			// The decorator's setting chooses between decimal hours, formatted with
			// IndustrieminutenFormatString, and clock time from SekundenToString. The group footer
			// and the report total switch on the same flag, so every column uses one unit.
			if (mDecorator.ZeitInIndustrieminuten)
			{
				// The same conversion and format string are used for both columns, so worked and
				// billable durations always show in one unit within a row.
				double IndustrieMinuten = KonvertierFunktionen.IndustrieMinutenAusSekunden(DauerGeleistetInSekunden);
				mDecorator.SetzeControlText(Detail.Name, mTextBoxDauerGeleistet.Name, IndustrieMinuten.ToString(mDecorator.IndustrieminutenFormatString));
				IndustrieMinuten = KonvertierFunktionen.IndustrieMinutenAusSekunden(DauerVerrechenbarInSekunden);
				mDecorator.SetzeControlText(Detail.Name, mTextBoxDauerVerrechenbar.Name, IndustrieMinuten.ToString(mDecorator.IndustrieminutenFormatString));
			}
			else
			{
				mDecorator.SetzeControlText(Detail.Name, mTextBoxDauerGeleistet.Name, KonvertierFunktionen.SekundenToString(DauerGeleistetInSekunden));
				mDecorator.SetzeControlText(Detail.Name, mTextBoxDauerVerrechenbar.Name, KonvertierFunktionen.SekundenToString(DauerVerrechenbarInSekunden));
			}

			// The sums are kept in whole seconds and converted only for display. Converting each
			// row first and adding the rounded results could make the footer differ from the sum
			// of the rows.
			mDauerGeleistetProGruppeInSekunden += DauerGeleistetInSekunden;
			// Example: rows of 1800 and 3600 seconds leave a group sum of 5400 seconds. The footer
			// converts it once.
			mDauerVerrechenbarProGruppeInSekunden += DauerVerrechenbarInSekunden;
			mDauerGeleistetTotalInSekunden += DauerGeleistetInSekunden;
			mDauerVerrechenbarTotalInSekunden += DauerVerrechenbarInSekunden;
		}

		/// <summary>
		/// The footer is formatted after the last detail row of a group keyed by GruppenID. It
		/// prints that group's sums and then sets them to zero, so the next group starts empty. If
		/// the reset is moved before the output, every footer shows 0.
		/// </summary>
		public void BerichtEreignis_GruppenFuss_Format()
		{
		    // Same unit switch as in DetailFormat, applied to the group sums.
		    if (mDecorator.ZeitInIndustrieminuten)
		    {
		        double IndustrieMinuten = KonvertierFunktionen.IndustrieMinutenAusSekunden(mDauerGeleistetProGruppeInSekunden);
		        mDecorator.SetzeControlText(GruppenFuss.Name, mTextBoxDauerGeleistetGruppenFussTotal.Name, IndustrieMinuten.ToString(mDecorator.IndustrieminutenFormatString));
		        IndustrieMinuten = KonvertierFunktionen.IndustrieMinutenAusSekunden(mDauerVerrechenbarProGruppeInSekunden);
		        mDecorator.SetzeControlText(GruppenFuss.Name, mTextBoxDauerVerrechenbarGruppenFussTotal.Name, IndustrieMinuten.ToString(mDecorator.IndustrieminutenFormatString));
		    }
		    else
		    {
		        mDecorator.SetzeControlText(GruppenFuss.Name, mTextBoxDauerGeleistetGruppenFussTotal.Name, KonvertierFunktionen.SekundenToString(mDauerGeleistetProGruppeInSekunden));
		        mDecorator.SetzeControlText(GruppenFuss.Name, mTextBoxDauerVerrechenbarGruppenFussTotal.Name, KonvertierFunktionen.SekundenToString(mDauerVerrechenbarProGruppeInSekunden));
		    }

            // The group amount uses BeträgeFormatString, while detail rows and the report total
            // use FormatiereDezimalWert. Changing one of them does not change the others.
            mDecorator.SetzeControlText(GruppenFuss.Name, mTextBoxBetragGruppenFussTotal.Name, mBetragVerrechenbarProGruppe.ToString(mDecorator.BeträgeFormatString));

			// Example: group A ends at 5400 seconds and the footer prints that value. These lines
			// then make group B start at 0, while the report sum stays at 5400 and keeps growing.
			mDauerGeleistetProGruppeInSekunden = 0;
			mDauerVerrechenbarProGruppeInSekunden = 0;
			mBetragVerrechenbarProGruppe =  0;
		}

		/// <summary>
		/// This is the outermost footer section, added last, so it runs after all groups and shows
		/// the report-wide totals. These totals are never reset here. They are set to zero only in
		/// ReportStart.
		/// </summary>
		public void BerichtEreignis_GruppenFussSpaltenüberschrift_Format()
		{
			mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxBetragTotal.Name, KonvertierFunktionen.FormatiereDezimalWert(mBetragVerrechenbarTotal));
			// Example: groups of 5400 and 1800 seconds give 7200 seconds here, converted once, in
			// the unit the detail rows used.
			if (mDecorator.ZeitInIndustrieminuten)
			{
				double IndustrieMinuten = KonvertierFunktionen.IndustrieMinutenAusSekunden(mDauerGeleistetTotalInSekunden);
				mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxDauerGeleistetTotal.Name, IndustrieMinuten.ToString(mDecorator.IndustrieminutenFormatString));
				IndustrieMinuten = KonvertierFunktionen.IndustrieMinutenAusSekunden(mDauerVerrechenbarTotalInSekunden);
				mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxDauerVerrechenbarTotal.Name, IndustrieMinuten.ToString(mDecorator.IndustrieminutenFormatString));
			}
			else
			{
				mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxDauerGeleistetTotal.Name, KonvertierFunktionen.SekundenToString(mDauerGeleistetTotalInSekunden));
				mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxDauerVerrechenbarTotal.Name, KonvertierFunktionen.SekundenToString(mDauerVerrechenbarTotalInSekunden));
			}
		}

		public void BerichtEreignis_SeitenFuss_Format()
		{
		}

		public void BerichtEreignis_BerichtFuss_Format()
		{
		}

		/// <summary>
		/// Row advance is delegated to the decorator, which keeps AktuellerDatensatz up to date for
		/// DetailFormat.
		/// </summary>
		public void BerichtEreignis_FetchData(bool pEOF)
		{
			mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}

		/// <summary>
		/// When there are no rows the run is cancelled, so no page with only headers and zero
		/// totals is produced.
		/// </summary>
		public void BerichtEreignis_NoData()
		{
			mDecorator.Report.Cancel();
		}

		#endregion IBerichtEreignisse-Schnittstelle

		#region IBericht/Datenquelle

		public IBerichtDecorator Decorator
		{
			get { return mDecorator; }
		}

		/// <summary>
		/// Erzeugt den Berichtsdecorator für diesen Bericht und gibt diesen zurück.
		/// </summary>
		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			// Each call replaces the previous decorator, so the next Initialisiere and every later
			// event use the newest one.
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return mDecorator;
		}

		public void Initialisiere()
		{
			// ErzeugeDecorator must be called before Initialisiere, because every report event
			// uses mDecorator without a null check.
			if (mDecorator == null) throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");

			// Hands this report to the decorator's own setup. The null check above ensures it
			// exists.
			mDecorator.Initialisiere(this);
		}

		public void ReInitialisiere()
		{
			// Unlike Initialisiere there is no null check here, so ErzeugeDecorator must have been
			// called first or this throws NullReferenceException.
			mDecorator.Reinitialisiere();
		}

		/// <summary>
		/// Any filter criteria are accepted as they are. Nothing is validated before loading.
		/// </summary>
		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{
			return true;
		}

		/// <summary>
		/// The permission check always passes, like HatBenutzerGenügendRechte.
		/// </summary>
		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{
			return true;
		}

		public IList DatenQuelle
		{
			// Returns null when DataSource is not an IList. ReportStart then treats the source
			// like an empty one and leaves no current row.
			get { return DataSource as IList; }
			set { DataSource = value; }
		}

		/// <summary>
		/// Accepts any single object. Only a list gives DatenQuelle a value and ReportStart a first
		/// row.
		/// </summary>
		public void SetzeDatenquelle<T>(T pElement)
		{
			DataSource = pElement;
		}

		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
			DataSource = pElemente;
		}

		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			// The filter criteria are stored on the decorator before loading, so later events see
			// the same criteria that were used for the query.
			Decorator.Filterkriterien = pFilterkriterien;
		    // This loads the time entries, groups and sums them by GruppierungSummierung in the
		    // base currency using the decorator's currency converter, and then sorts them by the
		    // same grouping. The sorting matters because the group header breaks on every change
		    // of GruppenID, so unsorted rows would split one group into several.
		    var Leistungen = BcZeiteintrag.Liefere(mDecorator.Kontext, pFilterkriterien, IncludeTabelle.ALLE);
		    // The loaded entries are converted to a list of ILeistung before grouping. Context and
		    // currency converter both come from the same decorator that the handlers use.
		    var LeistungenGruppiert = Berichte.Leistungen.GruppiereUndSummiere(Decorator.Kontext, Leistungen.ToList<ILeistung>(), GruppierungSummierung, Decorator.Kontext.SystemEinstellungen.Stammwährung, Decorator.Währungsrechner);
			// Only the sorted list is kept and set as the data source. The unsorted grouping
			// result is discarded.
			LeistungenGruppiert = Berichte.Leistungen.Sortiere(LeistungenGruppiert, GruppierungSummierung);
			// The type argument matches DatenquelleTyp, which the cast in DetailFormat relies on.
			SetzeDatenquelle<LeistungGruppiert>(LeistungenGruppiert);
		}

		/// <summary>
		/// Returns false for every object type, so the report is never offered for a single object.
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
		
			/// <summary>
		/// Liefert den Type der Datenquelle(generisch) bzw in der bereitgestellten Form dem Datenstrom einen konkreten
		/// primitiven Typ um ohne Verwendung von Generics den Typ der Datenquelle auszuwerten um typsicher jene Elemente herauszusuchen
		/// die als Subberichte in Frage kommen.
		/// </summary>
		public Type DatenquelleTyp
		{
			// Fixed to LeistungGruppiert, the same type DetailFormat casts every row to.
			get { return typeof(LeistungGruppiert); }
		}

		/// <summary>
		/// Liefert den Basistyp der Datenquelle.
		/// </summary>
		/// <value>Der Basistyp der Datenquelle.</value>
		public Type DatenquelleTypBasis
		{
			// There is no separate base type, so the same type as DatenquelleTyp is returned.
			get { return DatenquelleTyp; }
		}

		/// <summary>
		/// Zeigt den Bericht mit leeren Filterkriterien an.
		/// </summary>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			// Forwards with new, empty Filterkriterien. The second overload does not read them.
			ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
		}

		/// <summary>
		/// Meldet, dass dieser Unterbericht nicht eigenständig angezeigt werden kann.
		/// </summary>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
			// Both ZeigeAnMitFilter overloads only show a message and never run the report. It is
			// shown only when its data source is set from outside, as a subreport.
			Meldungen.ZeigeInfoMeldung(Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
		}

		public bool IstFürProgammVarianteVerfügbar { get { return true; } }

		#endregion IBericht/Datenquelle

			#region IBerichtMitBerechtigungsprüfung

		public bool HatBenutzerGenügendRechte
		{
			get { return true; }
		}

		#endregion IBerichtMitBerechtigungsprüfung
				
		#region IBerichtEigenschaften right
		
		public BerichtTyp Typ
		{
			// A new BerichtTyp for list reports is built on every read of this property.
			get { return new BerichtTyp(BerichtTyp.Konstanten.Liste); }
		}

		public Boolean IstIndividuell
		{
			get { return false; }
		}

		#endregion IBerichtEigenschaften right

		#region IDisposable-Schnittstelle

		/// <summary>
		/// Adds nothing to the base disposal. The decorator is not disposed here.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		#endregion IDisposable-Schnittstelle

		#region Vom Berichts-Designer erzeugter Code

		#region ActiveReport Designer generated code

		/// <summary>
		/// Adds five sections in this order: column-header group header, group header keyed by
		/// GruppenID, detail, group footer and outer footer. Each header pairs with a footer, so
		/// the column-header pair wraps all groups and prints the report totals. Worked-duration
		/// controls are hidden in the detail, group header, group footer and total, along with the
		/// Leistung column label. Their values are still computed but only billable duration and
		/// amount appear. The page is A4 landscape, and the text boxes in the group header are not
		/// set by any handler.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1095_03_ZeitleistungenGruppiertSummiert));
			this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxSummierungsArt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDauerGeleistet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelSpaltenüberschriftSummenFeld = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftLeistung = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLineSpaltenüberschriften1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLineSpaltenüberschriften2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mTextBoxDauerGeleistetTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxBetragTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLineTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLineTotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mTextBoxGruppierungsFeld = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelSpaltenüberschriftDauer = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxDauerVerrechenbar = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDauerVerrechenbarTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDauerVerrechenbarGruppenKopfTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxBetragGruppenKopfTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDauerGeleistetGruppenKopfTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDauerVerrechenbarGruppenFussTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxBetragGruppenFussTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDauerGeleistetGruppenFussTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLineGruppenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.GruppenKopf = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppenFuss = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummierungsArt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerGeleistet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftSummenFeld)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftLeistung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerGeleistetTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppierungsFeld)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDauer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarGruppenKopfTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragGruppenKopfTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerGeleistetGruppenKopfTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarGruppenFussTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragGruppenFussTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerGeleistetGruppenFussTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// mTextBoxBetrag
			// 
			this.mTextBoxBetrag.CanShrink = true;
			this.mTextBoxBetrag.DataField = "ErtragNetto";
			resources.ApplyResources(this.mTextBoxBetrag, "mTextBoxBetrag");
			this.mTextBoxBetrag.Name = "mTextBoxBetrag";
			// 
			// mTextBoxSummierungsArt
			// 
			this.mTextBoxSummierungsArt.CanShrink = true;
			this.mTextBoxSummierungsArt.DataField = "Art";
			resources.ApplyResources(this.mTextBoxSummierungsArt, "mTextBoxSummierungsArt");
			this.mTextBoxSummierungsArt.Name = "mTextBoxSummierungsArt";
			// 
			// mTextBoxDauerGeleistet
			// 
			this.mTextBoxDauerGeleistet.CanShrink = true;
			this.mTextBoxDauerGeleistet.DataField = "Menge";
			resources.ApplyResources(this.mTextBoxDauerGeleistet, "mTextBoxDauerGeleistet");
			this.mTextBoxDauerGeleistet.Name = "mTextBoxDauerGeleistet";
			this.mTextBoxDauerGeleistet.Visible = false;
			// 
			// mLabelSpaltenüberschriftSummenFeld
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftSummenFeld, "mLabelSpaltenüberschriftSummenFeld");
			this.mLabelSpaltenüberschriftSummenFeld.Name = "mLabelSpaltenüberschriftSummenFeld";
			// 
			// mLabelSpaltenüberschriftLeistung
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftLeistung, "mLabelSpaltenüberschriftLeistung");
			this.mLabelSpaltenüberschriftLeistung.Name = "mLabelSpaltenüberschriftLeistung";
			this.mLabelSpaltenüberschriftLeistung.Visible = false;
			// 
			// mLabelSpaltenüberschriftBetrag
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftBetrag, "mLabelSpaltenüberschriftBetrag");
			this.mLabelSpaltenüberschriftBetrag.Name = "mLabelSpaltenüberschriftBetrag";
			// 
			// mLabelTitel
			// 
			resources.ApplyResources(this.mLabelTitel, "mLabelTitel");
			this.mLabelTitel.Name = "mLabelTitel";
			// 
			// mLineSpaltenüberschriften1
			// 
			resources.ApplyResources(this.mLineSpaltenüberschriften1, "mLineSpaltenüberschriften1");
			this.mLineSpaltenüberschriften1.LineWeight = 1F;
			this.mLineSpaltenüberschriften1.Name = "mLineSpaltenüberschriften1";
			this.mLineSpaltenüberschriften1.X1 = 0F;
			this.mLineSpaltenüberschriften1.X2 = 6.399212F;
			this.mLineSpaltenüberschriften1.Y1 = 0.3019685F;
			this.mLineSpaltenüberschriften1.Y2 = 0.3019685F;
			// 
			// mLineSpaltenüberschriften2
			// 
			resources.ApplyResources(this.mLineSpaltenüberschriften2, "mLineSpaltenüberschriften2");
			this.mLineSpaltenüberschriften2.LineWeight = 1F;
			this.mLineSpaltenüberschriften2.Name = "mLineSpaltenüberschriften2";
			this.mLineSpaltenüberschriften2.X1 = 0F;
			this.mLineSpaltenüberschriften2.X2 = 6.672047F;
			this.mLineSpaltenüberschriften2.Y1 = 0.5019685F;
			this.mLineSpaltenüberschriften2.Y2 = 0.5019685F;
			// 
			// mTextBoxDauerGeleistetTotal
			// 
			resources.ApplyResources(this.mTextBoxDauerGeleistetTotal, "mTextBoxDauerGeleistetTotal");
			this.mTextBoxDauerGeleistetTotal.Name = "mTextBoxDauerGeleistetTotal";
			this.mTextBoxDauerGeleistetTotal.Visible = false;
			// 
			// mTextBoxBetragTotal
			// 
			resources.ApplyResources(this.mTextBoxBetragTotal, "mTextBoxBetragTotal");
			this.mTextBoxBetragTotal.Name = "mTextBoxBetragTotal";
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
			this.mLineTotal1.X2 = 6.672244F;
			this.mLineTotal1.Y1 = 0.04212599F;
			this.mLineTotal1.Y2 = 0.04212599F;
			// 
			// mLineTotal2
			// 
			resources.ApplyResources(this.mLineTotal2, "mLineTotal2");
			this.mLineTotal2.LineWeight = 1F;
			this.mLineTotal2.Name = "mLineTotal2";
			this.mLineTotal2.X1 = 0F;
			this.mLineTotal2.X2 = 6.692659F;
			this.mLineTotal2.Y1 = 0.242126F;
			this.mLineTotal2.Y2 = 0.242126F;
			// 
			// mTextBoxGruppierungsFeld
			// 
			this.mTextBoxGruppierungsFeld.CanShrink = true;
			resources.ApplyResources(this.mTextBoxGruppierungsFeld, "mTextBoxGruppierungsFeld");
			this.mTextBoxGruppierungsFeld.DataField = "GruppenBezeichnung";
			this.mTextBoxGruppierungsFeld.Name = "mTextBoxGruppierungsFeld";
			// 
			// mLabelSpaltenüberschriftDauer
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftDauer, "mLabelSpaltenüberschriftDauer");
			this.mLabelSpaltenüberschriftDauer.Name = "mLabelSpaltenüberschriftDauer";
			// 
			// mTextBoxDauerVerrechenbar
			// 
			this.mTextBoxDauerVerrechenbar.CanShrink = true;
			this.mTextBoxDauerVerrechenbar.DataField = "MengeVerrechenbar";
			resources.ApplyResources(this.mTextBoxDauerVerrechenbar, "mTextBoxDauerVerrechenbar");
			this.mTextBoxDauerVerrechenbar.Name = "mTextBoxDauerVerrechenbar";
			// 
			// mTextBoxDauerVerrechenbarTotal
			// 
			resources.ApplyResources(this.mTextBoxDauerVerrechenbarTotal, "mTextBoxDauerVerrechenbarTotal");
			this.mTextBoxDauerVerrechenbarTotal.Name = "mTextBoxDauerVerrechenbarTotal";
			// 
			// mTextBoxDauerVerrechenbarGruppenKopfTotal
			// 
			resources.ApplyResources(this.mTextBoxDauerVerrechenbarGruppenKopfTotal, "mTextBoxDauerVerrechenbarGruppenKopfTotal");
			this.mTextBoxDauerVerrechenbarGruppenKopfTotal.Name = "mTextBoxDauerVerrechenbarGruppenKopfTotal";
			// 
			// mTextBoxBetragGruppenKopfTotal
			// 
			this.mTextBoxBetragGruppenKopfTotal.CanShrink = true;
			resources.ApplyResources(this.mTextBoxBetragGruppenKopfTotal, "mTextBoxBetragGruppenKopfTotal");
			this.mTextBoxBetragGruppenKopfTotal.Name = "mTextBoxBetragGruppenKopfTotal";
			// 
			// mTextBoxDauerGeleistetGruppenKopfTotal
			// 
			resources.ApplyResources(this.mTextBoxDauerGeleistetGruppenKopfTotal, "mTextBoxDauerGeleistetGruppenKopfTotal");
			this.mTextBoxDauerGeleistetGruppenKopfTotal.Name = "mTextBoxDauerGeleistetGruppenKopfTotal";
			this.mTextBoxDauerGeleistetGruppenKopfTotal.Visible = false;
			// 
			// mTextBoxDauerVerrechenbarGruppenFussTotal
			// 
			resources.ApplyResources(this.mTextBoxDauerVerrechenbarGruppenFussTotal, "mTextBoxDauerVerrechenbarGruppenFussTotal");
			this.mTextBoxDauerVerrechenbarGruppenFussTotal.Name = "mTextBoxDauerVerrechenbarGruppenFussTotal";
			// 
			// mTextBoxBetragGruppenFussTotal
			// 
			this.mTextBoxBetragGruppenFussTotal.CanShrink = true;
			resources.ApplyResources(this.mTextBoxBetragGruppenFussTotal, "mTextBoxBetragGruppenFussTotal");
			this.mTextBoxBetragGruppenFussTotal.Name = "mTextBoxBetragGruppenFussTotal";
			// 
			// mTextBoxDauerGeleistetGruppenFussTotal
			// 
			resources.ApplyResources(this.mTextBoxDauerGeleistetGruppenFussTotal, "mTextBoxDauerGeleistetGruppenFussTotal");
			this.mTextBoxDauerGeleistetGruppenFussTotal.Name = "mTextBoxDauerGeleistetGruppenFussTotal";
			this.mTextBoxDauerGeleistetGruppenFussTotal.Visible = false;
			// 
			// mLineGruppenFuss
			// 
			resources.ApplyResources(this.mLineGruppenFuss, "mLineGruppenFuss");
			this.mLineGruppenFuss.LineWeight = 1F;
			this.mLineGruppenFuss.Name = "mLineGruppenFuss";
			this.mLineGruppenFuss.X1 = 3.693701F;
			this.mLineGruppenFuss.X2 = 6.399213F;
			this.mLineGruppenFuss.Y1 = 0F;
			this.mLineGruppenFuss.Y2 = 0F;
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxBetrag,
            this.mTextBoxSummierungsArt,
            this.mTextBoxDauerGeleistet,
            this.mTextBoxDauerVerrechenbar});
			this.Detail.Height = 0.4199147F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// GruppenKopfSpaltenüberschriften
			// 
			this.GruppenKopfSpaltenüberschriften.CanShrink = true;
			this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftDauer,
            this.mLabelSpaltenüberschriftSummenFeld,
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
            this.mTextBoxDauerVerrechenbarTotal,
            this.mTextBoxDauerGeleistetTotal,
            this.mTextBoxBetragTotal,
            this.mLabelTotal,
            this.mLineTotal1,
            this.mLineTotal2});
			this.GruppenFussSpaltenüberschriften.Height = 0.4582677F;
			this.GruppenFussSpaltenüberschriften.KeepTogether = true;
			this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
			// 
			// GruppenKopf
			// 
			this.GruppenKopf.BackColor = System.Drawing.Color.WhiteSmoke;
			this.GruppenKopf.CanShrink = true;
			this.GruppenKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxGruppierungsFeld,
            this.mTextBoxDauerVerrechenbarGruppenKopfTotal,
            this.mTextBoxBetragGruppenKopfTotal,
            this.mTextBoxDauerGeleistetGruppenKopfTotal});
			this.GruppenKopf.DataField = "GruppenID";
			this.GruppenKopf.Name = "GruppenKopf";
			// 
			// GruppenFuss
			// 
			this.GruppenFuss.CanShrink = true;
			this.GruppenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxDauerVerrechenbarGruppenFussTotal,
            this.mTextBoxBetragGruppenFussTotal,
            this.mTextBoxDauerGeleistetGruppenFussTotal,
            this.mLineGruppenFuss});
			this.GruppenFuss.Height = 0.2291667F;
			this.GruppenFuss.Name = "GruppenFuss";
			// 
			// B1095_03_ZeitleistungenGruppiertSummiert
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
			this.Sections.Add(this.GruppenKopf);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GruppenFuss);
			this.Sections.Add(this.GruppenFussSpaltenüberschriften);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; c" +
                        "olor: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size:" +
                        " 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; c" +
                        "olor: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size:" +
                        " 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size:" +
                        " 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size:" +
                        " 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size:" +
                        " 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size:" +
                        " 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size:" +
                        " 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size:" +
                        " 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; c" +
                        "olor: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size:" +
                        " 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size:" +
                        " 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size:" +
                        " 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummierungsArt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerGeleistet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftSummenFeld)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftLeistung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerGeleistetTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppierungsFeld)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDauer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarGruppenKopfTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragGruppenKopfTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerGeleistetGruppenKopfTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarGruppenFussTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragGruppenFussTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerGeleistetGruppenFussTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}

		#endregion ActiveReport Designer generated code

		#endregion Vom Berichts-Designer erzeugter Code

		#region Implements IBericht.Run

		/// <summary>
		/// Forwards to SectionReport.Run so that callers holding only IBericht can start the run.
		/// It goes through the same ReportStart, FetchData and format handlers.
		/// </summary>
		void IBericht.Run()
		{
			base.Run();
		}

		#endregion

		#region Implements IBericht.Run(bool syncDocument)

		/// <summary>
		/// Same forwarding, with the syncDocument flag passed to the base Run unchanged.
		/// </summary>
		void IBericht.Run(bool syncDocument)
		{
			base.Run(syncDocument);
		}

		#endregion

	}

}
