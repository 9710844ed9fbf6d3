using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.PageReportModel;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using GrapeCity.ActiveReports.SectionReportModel;
using System.ComponentModel;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Summe pro Tag der verrechenbaren Zeitleistungen.
	/// </summary>
	public class B0004_04_ZeitleistungenSummiertProTag : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
	{
		#region Felder

		// Summieren
		private decimal mBetragVerrechenbarTotal;
		private long mDauerVerrechenbarTotalInSekunden;

		public B0004_04_ZeitleistungenSummiertProTag mReport;

		// Allgemeines
		private BerichtDecorator mDecorator;
		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetrag;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDatum;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxLeistung;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften2;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDatum;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftLeistung;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBetrag;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeTotal;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal1;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal2;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitel;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxLeistungTotal;

		#endregion


		#region Konstruktoren

		/// <summary>
		/// Erzeugt eine neue Instanz des Berichts der pro Tag summierten Zeitleistungen.
		/// </summary>
		public B0004_04_ZeitleistungenSummiertProTag()
		{
			InitializeComponent();

			// mReport refers to this same instance. It is a public field, so other code can reach
			// the report through it.
			mReport = this;
		}

		#endregion

		#region Interface IBericht


		#region Eigenschaften

		/// <summary>
		/// Ruft ein kleines Symbol für den Bericht ab.
		/// </summary>
		public System.Drawing.Bitmap SymbolKlein
		{
			get 
			{
				return Properties.Resources.bericht_16;
			}
		}

		/// <summary>
		/// Ruft ein grosses Symbol für den Bericht ab.
		/// </summary>
		public System.Drawing.Bitmap SymbolGross
		{
			get 
			{
				return Properties.Resources.bericht_32;
			}
		}

		/// <summary>
		/// Gibt an, ob der Bericht in Excel exportiert werden kann.
		/// </summary>
		public bool ExcelExportIstMöglich
		{
			get { return false; }
		}

		/// <summary>
		/// Exportiert den Bericht in Excel.
		/// </summary>
		public void ExportiereInExcel()
		{
			throw new NotImplementedException();
		}

		#endregion

		#region Ereignisse

		/// <summary>
		/// Behandelt die Berichtsstart Ereignis.
		/// </summary>
		public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
		{
			// Before the first row, the decorator is told to keep empty texts as they are.
			mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;
			if (this.DatenQuelle != null && this.DatenQuelle.Count > 0)
			{
				// The decorator gets the first row before the first FetchData, so that
				// DetailFormat always has a current record to cast. With an empty or missing
				// source it is set to null, and NoData then cancels the report before any detail
				// is formatted.
				mDecorator.AktuellerDatensatz = DatenQuelle[0];
			}
			else
			{
				mDecorator.AktuellerDatensatz = null;
			}
			// Both totals are reset on every report start, because the same instance can run
			// again, for example after ReInitialisiere. Without the reset, a second run would add
			// its rows to the totals of the first.
			mBetragVerrechenbarTotal = 0;
			mDauerVerrechenbarTotalInSekunden = 0;
		}

		/// <summary>
		/// Behandelt das Format-Ereignis der BerichtsKopf section.
		/// </summary>
		public void BerichtEreignis_BerichtKopf_Format()
		{
		}

		/// <summary>
		/// Behandelt das Format-Ereignis der SeitenKopf section.
		/// </summary>
		public void BerichtEreignis_SeitenKopf_Format()
		{
		}

		/// <summary>
		/// Behandelt das Format-Ereignis der Detail section.
		/// </summary>
		public void BerichtEreignis_DetailFormat()
		{
			// The cast requires every row to be a LeistungGruppiert, which matches DatenquelleTyp.
			// A row of any other type throws InvalidCastException.
			LeistungGruppiert lLeistung = (LeistungGruppiert)mDecorator.AktuellerDatensatz;

			mDecorator.SetzeControlText(Detail.Name, mTextBoxDatum.Name, lLeistung.Datum.ToString(Konstanten.DatumsFormat.DatumKompakt));

			decimal lErtragNetto;
			if (lLeistung.ErtragNetto == null)
			{
				lErtragNetto = 0;
			}
			else
			{
				lErtragNetto = lLeistung.ErtragNetto.Value;
			}
			mDecorator.SetzeControlText(Detail.Name, mTextBoxBetrag.Name, KonvertierFunktionen.FormatiereDezimalWert(lErtragNetto));
			// The running amount total is built here as each detail row is formatted, not from the
			// data source. The footer therefore shows only what passed through this handler, and a
			// null net amount counts as zero in the total, just as it does in the row.
			mBetragVerrechenbarTotal += lErtragNetto;

			// A missing MengeVerrechenbar counts as zero, just as ErtragNetto above does. The value
			// is treated as whole seconds; casting to long drops any fractional part before it is
			// shown or summed.
			long lZeit = (long)lLeistung.MengeVerrechenbar.GetValueOrDefault();
			// The same switch is checked in the footer. Both places must use the same unit, or the
			// total will not match the rows above it.
			if (mDecorator.ZeitInIndustrieminuten)
			{
				double lZeitInMinuten = KonvertierFunktionen.IndustrieMinutenAusSekunden(lZeit);
				mDecorator.SetzeControlText(Detail.Name, mTextBoxLeistung.Name, lZeitInMinuten.ToString(mDecorator.IndustrieminutenFormatString));
			}
			else
			{
				mDecorator.SetzeControlText(Detail.Name, mTextBoxLeistung.Name, KonvertierFunktionen.SekundenToString(lZeit));
			}
			// The time total is kept in seconds and converted only at the footer. Summing
			// unrounded seconds keeps the footer from drifting the way rounded per-row minutes
			// added together would. For example, three rows of 20 seconds give 60 seconds in the
			// footer.
			mDauerVerrechenbarTotalInSekunden += lZeit;
		}

		/// <summary>
		/// Behandelt das Format-Ereignis der GruppenFussSpaltenüberschrift.
		/// </summary>
		public void BerichtEreignis_GruppenFussSpaltenüberschrift_Format()
		{
			// The footer runs after the last detail row, so both totals are complete at this
			// point.
			mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxBetragSummeTotal.Name, KonvertierFunktionen.FormatiereDezimalWert(mBetragVerrechenbarTotal));

			if (mDecorator.ZeitInIndustrieminuten)
			{
				// The footer uses the same conversion and format string as the rows, so the total
				// reads in the same unit as the rows.
				double lZeitInMinuten = KonvertierFunktionen.IndustrieMinutenAusSekunden(mDauerVerrechenbarTotalInSekunden);
				mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxLeistungTotal.Name, lZeitInMinuten.ToString(mDecorator.IndustrieminutenFormatString));
			}
			else
			{
				mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxLeistungTotal.Name, KonvertierFunktionen.SekundenToString(mDauerVerrechenbarTotalInSekunden));
			}
		}

		/// <summary>
		/// Behandelt das Format-Ereignis der SeitenFuss section.
		/// </summary>
		public void BerichtEreignis_SeitenFuss_Format()
		{
		}

		/// <summary>
		/// Behandelt das Format-Ereignis der BerichtsFuss section.
		/// </summary>
		public void BerichtEreignis_BerichtFuss_Format()
		{
		}

		/// <summary>
		/// Behandelt den FetchData-Event der Berichtsquelle.
		/// </summary>
		public void BerichtEreignis_FetchData(bool pEOF)
		{
			// FetchData is handed on to the decorator, which advances AktuellerDatensatz.
			// DetailFormat reads the current row from there, not from the report fields.
			mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}

		/// <summary>
		/// Stellt sicher, dass der Bericht unterdrückt wird, falls keine Daten vorhanden sind.
		/// </summary>
		public void BerichtEreignis_NoData()
		{
			// A sub-report without data is cancelled, so the parent report shows no empty header
			// and footer for it.
			mDecorator.Report.Cancel();
		}

		#endregion

		#region Implementation des Interface BerichtKlassenRahmen

		/// <summary>
		/// Ruft den Decorator zu diesem Bericht ab.
		/// </summary>
		public IBerichtDecorator Decorator
		{
			get
			{
				return mDecorator;
			}
		}

		/// <summary>
		/// Erzeugt einen Decorator zu diesem Bericht.
		/// </summary>
		/// <param name="pKontext">Der Kontext, aus dem heraus der Aufruf geschieht.</param>
		/// <param name="pBerichtsDefinition">Die zu verwendende Berichtsdefinition.</param>
		/// <returns>Der erzeugte Decorator.</returns>
		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			// The decorator has to be created before Initialisiere. Every event handler uses
			// mDecorator and fails with a null reference if it is missing.
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return mDecorator;
		}

		/// <summary>
		/// Initialisiert den Bericht.
		/// </summary>
		public void Initialisiere()
		{
			// The decorator is checked here so that a missing decorator fails with a clear message
			// instead of a later null reference in an event.
			if (mDecorator == null)
			{
				throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
			}

			mDecorator.Initialisiere(this);
		}

		/// <summary>
		/// Reinitialisiert den Bericht (falls möglich) ohne containte Daten zu verlieren.
		/// </summary>
		/// <remarks>Die Methode kann z.B. verwendet werden um einen Bericht in einer neuen Sprache neu anzuzeigen.</remarks>
		public void ReInitialisiere()
		{
			mDecorator.Reinitialisiere();
		}

		/// <summary>
		/// Prüft, ob die übergebenen Filterkriterien dess Berichts korrekt sind.
		/// </summary>
		/// <param name="pFilterkriterien">Die zu prüfenden Filterkriterien.</param>
		/// <returns><code>True</code> falls die Kriterien korrekt sind, ansonsten <code>false</code>.</returns>
		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{
			return true;
		}

		/// <summary>
		/// Prüft, ob für die übergebenen Filterkriterien und die Berichte alle Berechtigungen (Leserechte) vorhanden sind.
		/// </summary>
		/// <param name="pFilterkriterien">Die zu prüfenden Filterkriterien.</param>
		/// <returns><code>True</code> falls die Berechtigungen vorhanden sind, ansonsten <code>false</code>.</returns>
		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{
			return true;
		}

		/// <summary>
		/// Ruft die Berichtsdatenquelle des Berichtes ab oder stellt diese ein.
		/// </summary>
		/// <value>Die Datenquelle.</value>
		public System.Collections.IList DatenQuelle
		{
			// The getter returns null when DataSource is not an IList, for example after
			// SetzeDatenquelle with a single object. ReportStart then treats the report as having
			// no data.
			get { return this.DataSource as System.Collections.IList; }

			set { this.DataSource = value; }
		}

		/// <summary>
		/// Stellt die Berichtsdatenquelle des Berichtes auf das angegebene Objekt ein.
		/// </summary>
		/// <param name="pElement">Das Objekt</param>
		public void SetzeDatenquelle<T>(T pElement)
		{
			this.DataSource = pElement;
		}

		/// <summary>
		/// Stellt die Berichtsdatenquelle des Berichtes die in der angegebenen Liste enthaltenen Objekte ein.
		/// </summary>
		/// <param name="pElemente">Die Liste</param>
		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
			this.DataSource = pElemente;
		}

		/// <summary>
		/// Stellt die Berichtsdatenquelle des Berichtes anhand der angegebenen Filterkriterien ein.
		/// </summary>
		/// <param name="pFilterkriterien">Die Filterkriterien.</param>
		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			throw new NotImplementedException("SetzeDatenquelle");
		}

		/// <summary>
		/// Prüft ob die Unterberichte des Haupberichtes ausgewertet werden müssen.
		/// </summary>
		/// <param name="pObjektTyp">Der Typ des Objektes der zuletzt ausgewertet wurde.</param>
		/// <returns><code>true</code> falls der Unterbericht aufgerufen werden muss.</returns>
		public bool IstAufrufbarFürObjekt(Type pObjektTyp)
		{
			return false;
		}

		/// <summary>
		/// Gibt an, ob eine Vorschau für diesen Bericht verfügbar ist.
		/// </summary>
		/// <value><code>True</code> wenn der Bericht einen gültigen BerichtCode enhält, ansonsten <code>False</code>.</value>
		public bool IstVorschauVerfügbar
		{
			get { return false; }
		}

		/// <summary>
		/// Gibt an, ob ein Layoutimport/Layoutexport für diesen Bericht verfügbar ist.
		/// </summary>
		/// <value><code>True</code> wenn der Bericht einen gültigen BerichtCode enhält, ansonsten <code>False</code>.</value>
		public bool LayoutImportExportMöglich
		{
			get { return true; }
		}

		/// <summary>
		/// Gibt an, ob dieser Bericht ein Hauptbericht ist.
		/// </summary>
		public bool IstHauptbericht
		{
			// This is a sub-report, so it is never offered as a main report. This matches
			// MasterReport = false in the designer code.
			get { return false; }
		}

		/// <summary>
		/// Gibt den Datenquellentyp für diesen Bericht zurück.
		/// </summary>
		public Type DatenquelleTyp
		{
			get { return typeof(LeistungGruppiert); }
		}

		/// <summary>
		/// Gibt den Typ des Basisobjektes der Datenquelle zurück (falls es eine Liste ist, das enthaltene Objekt, falls ein Objekt, dann das Objekt selbst).
		/// </summary>
		/// <returns>Der Typ des Objektes der Basisdatenquelle.</returns>
		public Type DatenquelleTypBasis
		{
			get { return this.DatenquelleTyp;  }
		}

		/// <overloads>In diese Methode wird die präsentation des Berichtes ausgelagert.</overloads>
		/// <summary>
		/// Zeigt die Dialogbox mit der Rapportübersicht an.
		/// </summary>
		/// <param name="pVorschaufenster">Das aufrufende Fenster.</param>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			this.ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
		}

		/// <summary>
		/// Zeigt die Dialogbox mit der Rapportübersicht an.
		/// </summary>
		/// <param name="pVorschaufenster">Das aufrufende Fenster.</param>
		/// <param name="pFilterkriterien">Die Filterkriterien.</param>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
			// This report only runs inside a parent report. Showing it on its own only displays a
			// message and never runs the report.
			Meldungen.ZeigeInfoMeldung(Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
		}

		/// <summary>
		/// Gibt an, ob der Bericht für die aktuelle Programm-Variante verfügbar ist.
		/// </summary>
		/// <returns>True falls verfügbar.</returns>
		public bool IstFürProgammVarianteVerfügbar
		{
			get {
				return true;
			}
		}

		/// <summary>
		/// Prüft ob der Bericht zu den Berechtigungen des Benutzers passt, welcher den Bericht aufruft.
		/// </summary>
		/// <returns>True falls genügende Berechtigungen vorhanden sind, ansonsten False.</returns>
		public bool HatBenutzerGenügendRechte
		{
			get { return true; }
		}

		/// <summary>
		/// Gibt den Berichtstyp von diesem Bericht zurück.
		/// </summary>
		public BerichtTyp Typ
		{
			get { return new BerichtTyp(BerichtTyp.Konstanten.Standard); }
		}

		/// <summary>
		/// Gibt an, ob der Bericht individuell geändert wurde oder nicht (Standard).
		/// </summary>
		public bool IstIndividuell
		{
			get { return false; }
		}
		#endregion

		#endregion


		#region ActiveReport designer generated code
		
		/// <summary>
		/// Cleans up any resources being used.
		/// </summary>
		/// <param name="disposing"><code>True</code> to release both managed and unmanaged resources; <code>False</code> to release only unmanaged resources.</param>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}
		#region ActiveReport Designer generated code
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0004_04_ZeitleistungenSummiertProTag));
            this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxLeistung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelSpaltenüberschriftDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftLeistung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineSpaltenüberschriften1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLineSpaltenüberschriften2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxLeistungTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragSummeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLineTotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxLeistung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftLeistung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxLeistungTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mTextBoxBetrag
            // 
            this.mTextBoxBetrag.CanShrink = true;
            resources.ApplyResources(this.mTextBoxBetrag, "mTextBoxBetrag");
            this.mTextBoxBetrag.DataField = "ErtragNetto";
            this.mTextBoxBetrag.Name = "mTextBoxBetrag";
            // 
            // mTextBoxDatum
            // 
            this.mTextBoxDatum.CanShrink = true;
            resources.ApplyResources(this.mTextBoxDatum, "mTextBoxDatum");
            this.mTextBoxDatum.DataField = "Datum";
            this.mTextBoxDatum.Name = "mTextBoxDatum";
            // 
            // mTextBoxLeistung
            // 
            this.mTextBoxLeistung.CanShrink = true;
            resources.ApplyResources(this.mTextBoxLeistung, "mTextBoxLeistung");
            this.mTextBoxLeistung.DataField = "MengeVerrechenbar";
            this.mTextBoxLeistung.Name = "mTextBoxLeistung";
            // 
            // mLabelSpaltenüberschriftDatum
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftDatum, "mLabelSpaltenüberschriftDatum");
            this.mLabelSpaltenüberschriftDatum.Name = "mLabelSpaltenüberschriftDatum";
            // 
            // mLabelSpaltenüberschriftLeistung
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftLeistung, "mLabelSpaltenüberschriftLeistung");
            this.mLabelSpaltenüberschriftLeistung.Name = "mLabelSpaltenüberschriftLeistung";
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
            // mTextBoxLeistungTotal
            // 
            resources.ApplyResources(this.mTextBoxLeistungTotal, "mTextBoxLeistungTotal");
            this.mTextBoxLeistungTotal.Name = "mTextBoxLeistungTotal";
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
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxBetrag,
            this.mTextBoxDatum,
            this.mTextBoxLeistung});
            this.Detail.Height = 0.4199147F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.CanShrink = true;
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftDatum,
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
            this.mTextBoxLeistungTotal,
            this.mTextBoxBetragSummeTotal,
            this.mLabelTotal,
            this.mLineTotal1,
            this.mLineTotal2});
            this.GruppenFussSpaltenüberschriften.Height = 0.4582677F;
            this.GruppenFussSpaltenüberschriften.KeepTogether = true;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // B0004_04_ZeitleistungenSummiertProTag
            // 
            this.MasterReport = false;
            resources.ApplyResources(this, "$this");
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 6.701201F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                        "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                        "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                        "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxLeistung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftLeistung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxLeistungTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		#region ActiveReport eigene Funktionen


		/// <summary>
		/// The explicit interface members pass the calls on to SectionReport.Run, so callers that
		/// only hold an IBericht can start the report.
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
		#endregion

	}
}
