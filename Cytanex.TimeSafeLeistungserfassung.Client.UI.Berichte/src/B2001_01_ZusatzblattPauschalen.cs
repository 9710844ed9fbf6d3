using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using System;
using System.Collections;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Zusatzblatt Pauschalen
	/// </summary>
    public class B2001_01_ZusatzblattPauschalen : SectionReport, IBericht, IBerichtEreignisse
    {
        // *************************************
		// ***                               ***
		// ***    Felder und Eigenschaften   ***
		// ***                               ***
		// *************************************
		
		#region Eigene Felder

		/// <summary>
		/// Feld zum aufaddieren des Totals Betrag verrechenbar.
		/// </summary>
		private decimal mBetragVerrechenbarTotal;

		/// <summary>
		/// Verweis auf diesen Bericht.
		/// </summary>
		public B2001_01_ZusatzblattPauschalen mReport;

		/// <summary>
		/// Der Decorator dieses Berichts.
		/// </summary>
		private BerichtDecorator mDecorator;
		
		#endregion Eigene Felder

		#region Konstruktor

        /// <summary>
        /// Standard Konstruktor
        /// </summary>
        public B2001_01_ZusatzblattPauschalen()
            : base()
        {
            InitializeComponent();
			// This self reference is used in BerichtEreignis_DetailFormat to reach the decorator
			// through the public Decorator property.
			mReport = this;
        }

		#endregion Konstruktor

		#region IBericht Implementierung

		/// <summary>
		/// Ermittelt sich selber
		/// </summary>
		public System.Drawing.Bitmap SymbolKlein
		{
			get
			{
				return TimeSafeLeistungserfassung.Properties.Resources.bericht_16;	
			}
		}
		
		/// <summary>
		/// Ermittelt sich selber
		/// </summary>
		public System.Drawing.Bitmap SymbolGross
		{
			get
			{
				return TimeSafeLeistungserfassung.Properties.Resources.bericht_32;		
			}
		}
		
		/// <summary>
		/// Dieser Bericht kann nicht nach Excel exportiert werden.
		/// </summary>
		public bool ExcelExportIstMöglich
		{
			get { return false; }
		}
		
		/// <summary>
		/// Dieser Bericht kann nicht nach Excel exportiert werden.
		/// </summary>
		public void ExportiereInExcel()
		{
			// Callers are expected to check ExcelExportIstMöglich, which is always false for this
			// report, before calling this.
			throw new NotImplementedException();
		}

		/// <summary>
		/// Holt den Decorator eines Berichts.
		/// </summary>
		public IBerichtDecorator Decorator
		{
			get { return mDecorator; }
		}

		/// <summary>
		/// Erzeugt den Decorator-Container.
		/// </summary>
		/// <param name="pKontext">Der in diesem Bericht verwendete Kontext.</param>
		/// <param name="pBerichtsDefinition">Die der Ausführung dieses Berichts zugrunde liegende Berichtsdefinition.</param>
		/// <returns>Der Container des Decorators.</returns>
		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			mDecorator = new BerichtDecorator (pKontext, pBerichtsDefinition);
			return mDecorator;
		}

		/// <summary>
		/// Führt die Grundinitialisierung des Berichts aus.
		/// </summary>
		public void Initialisiere()
		{
			if (mDecorator == null)
			{		
				// ErzeugeDecorator must be called before Initialisiere. Every event handler relies
				// on mDecorator.
				throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
			}
			mDecorator.Initialisiere(this);
		}

		/// <summary>
		/// Initialisiert alle Wertebehälter des Berichts neu.
		/// </summary>
		public void ReInitialisiere()
		{
			// There is no null check here, so ErzeugeDecorator must have run before this as well.
			mDecorator.Reinitialisiere();
		}

		#endregion IBericht Implementierung

		#region Ereignisbehandlung

		/// <summary>
		/// Setzt initiale Werte
		/// </summary>
		/// <param name="rpt"></param>
		public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
		{
			// AktuellerDatensatz initialisieren
			if (this.DatenQuelle == null || this.DatenQuelle.Count <= 0) 
			{
				// With no data the current record stays null. In that case the NoData handler
				// cancels the report, so the detail handler is not expected to run.
				mDecorator.AktuellerDatensatz = null;
			}
			else 
			{
				// The first record is set before the first Detail_Format. The detail handler reads
				// AktuellerDatensatz before FetchData has moved on.
				mDecorator.AktuellerDatensatz = DatenQuelle[0];
			}
			
			// Init TotalFelder
			mBetragVerrechenbarTotal = 0;
		}

		/// <summary>
		/// Behandelt das 'BerichtKopf_Format' Ereignis des Berichts.
		/// </summary>
		public void BerichtEreignis_BerichtKopf_Format()
		{
		}
		
		/// <summary>
		/// Behandelt das 'SeitenKopf_Format' Ereignis des Berichts.
		/// </summary>
		public void BerichtEreignis_SeitenKopf_Format()
		{
		}

		/// <summary>
        /// Behandelt das 'Detail_Format' Ereignis des Berichts.
        /// </summary>
		public void BerichtEreignis_DetailFormat()
		{
			// The cast expects every record to be a TLumpSum, as SetzeDatenquelle(IList) supplies.
			// Any other record type throws an InvalidCastException here. A null record fails on
			// the next line.
			TLumpSum lumpSum = (TLumpSum)mDecorator.AktuellerDatensatz;
			
			Decimal betragVerrechenbar = lumpSum.DecAmount;
			Rundungsart rundungsart = Rundungsart.Liefere(lumpSum);
			// The amount is stored in the master currency and is converted into the currency of
			// the lump sum's invoice. The rounding mode is taken from the lump sum itself, so each
			// row is rounded on its own before it is shown.
			betragVerrechenbar = mReport.Decorator.Währungsrechner.Umrechnen(betragVerrechenbar, lumpSum.TMasterCurrency, lumpSum.TInvoice, rundungsart);
			
			mDecorator.SetzeControlText(Detail.Name, mTextBoxBetrag.Name, KonvertierFunktionen.FormatiereDezimalWert(betragVerrechenbar));
			// The converted and rounded value is added, not the raw DecAmount. This keeps the
			// total equal to the sum of the printed rows. For example, rows of 10.05 and 20.10
			// after rounding give a total of 30.15.
			mBetragVerrechenbarTotal += betragVerrechenbar;
		}
		
		/// <summary>
        /// Behandelt das 'GruppenFussSpaltenüberschrift_Format' Ereignis des Berichts.
        /// </summary>
        public void BerichtEreignis_GruppenFussSpaltenüberschrift_Format()
        {
        	// The group footer is formatted after the last detail row, so the total is complete
        	// here. The total is only valid because BerichtEreignis_ReportStart reset it to zero
        	// for this run.
        	mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxBetragSummeTotal.Name, KonvertierFunktionen.FormatiereDezimalWert(mBetragVerrechenbarTotal));
        }

		/// <summary>
		/// Behandelt das 'SeitenFuss_Format' Ereignis des Berichts.
		/// </summary>
		public void BerichtEreignis_SeitenFuss_Format()
		{
		}

		/// <summary>
		/// Behandelt das 'BerichtFuss_Format' Ereignis des Berichts.
		/// </summary>
		public void BerichtEreignis_BerichtFuss_Format()
		{
		}

		/// <summary>
		/// Behandelt das 'FetchData' Ereignis des Berichts.
		/// </summary>
		/// <param name="pEOF">Gesetzt, wenn das Ende der Datenquelle erreicht wurde; ansonsten zurückgesetzt.</param>
		public void BerichtEreignis_FetchData(bool pEOF)
		{
			mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}

		/// <summary>
		/// Behandelt das 'NoData' Ereignis des Berichts.
		/// </summary>
		public void BerichtEreignis_NoData()
		{
			// With no lump sums, the sheet is cancelled instead of printing an empty sheet with
			// only headers and a zero total.
			mDecorator.Report.Cancel();
		}
		#endregion Ereignisbehandlung

		#region Filterung

		/// <summary>
		/// Prüft alle Filterkriterien des Berichts.
		/// </summary>
		/// <param name="pFilterkriterien">Die zu prüfenden Filterkriterien.</param>
		/// <returns>True, wenn der Bericht mit den als Parameter übergebenen Filterkriterium vergleichbar ist; ansonsten false.</returns>
		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{
			// No filter criterion excludes this sheet. Filtering is left to the main report that
			// supplies the data.
			return true;
		}


		/// <summary>
        /// Prüft die Berichtsberechtigung.
        /// </summary>
        /// <param name="pFilterkriterien">Die zu prüfenden Filterkriterien.</param>
        /// <returns>True, wenn der Bericht mit den angegebenen Filterkriterium aufgerufen werden darf.</returns>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
        	// No permission check of its own. Access follows from the main report.
        	return true;
        }

		#endregion Filterung

		#region Datenquelle

		/// <summary>
        /// Das ArrayList-Interface der Datenquelle
        /// </summary>
        public IList DatenQuelle
        {
            // Returns null when DataSource is not an IList. BerichtEreignis_ReportStart treats
            // that the same as an empty source.
            get { return DataSource as IList; }
            set{ DataSource = value; }
        }

        /// <summary>
        /// Setzt die Datenquelle
        /// </summary>
		/// <typeparam name="T">Parametertyp</typeparam>
        /// <param name="pElement">Der Inhalt der Datenquelle</param>
        public void SetzeDatenquelle<T>(T pElement)
        {
            // The element is assigned as is, without being reloaded through a context. DatenQuelle
            // returns null unless the element implements IList.
            DataSource = pElement;
        }

        /// <summary>
        ///   Setzt die Datenquelle
        /// </summary>
		/// <typeparam name="T">Parametertyp</typeparam>
        /// <param name="pElemente">Die Elemente der Datenquelle</param>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
			// A fresh context is built from the parameters of the decorator's context. Because of
			// this, the decorator must already exist before this call. Each element is then
			// fetched again through that context's store.
			IKontext pKontext = KontextFactory.Neu(mDecorator.Kontext.Parameter);
			
			List<TLumpSum> lumpSum = new List<TLumpSum>();
			
			foreach (T obj in pElemente)
			{
				// If T is not TLumpSum, obj as TLumpSum yields null, and the store is called with
				// null. Duplicates in pElemente are kept, so they print and are totalled twice.
				TLumpSum o = pKontext.Speicher.Liefere<TLumpSum>(obj as TLumpSum);
				lumpSum.Add(o);
			}
			
            // The list is always a List<TLumpSum>, so DatenQuelle, which casts to IList, sees it.
            DataSource = lumpSum;
        }
		
        /// <summary>
        /// Sertzt die Datenquelle
        /// </summary>
        /// <param name="pFilterkriterien">Die zu verwendenden Filterkriterien</param>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
        }
		
		#endregion Datenquelle

		#region Allgemeine Verwendung

		/// <summary>
        /// Ermittelt, ob der Bericht für das aktuelle Objekt aufrufbar ist.
        /// </summary>
        /// <param name="pObjektTyp">Der zu prüfende Objekttyp</param>
        /// <returns>Gesetzt, wenn der Bericht für das als Parameter übergebene Objekt aufrufbar ist; ansonsten false.</returns>
        public bool IstAufrufbarFürObjekt (Type pObjektTyp)
        {
            // dieser Bericht ist nie aufrufbar
            return false; 
        }
		
		/// <summary>
		/// Gibt an, ob für diesen Bericht eine Vorschau verfügbar ist.
		/// </summary>
		public bool IstVorschauVerfügbar
		{
			get { return false; }
		}
	
		/// <summary>
		/// Gibt an, ob das Layout des Berichts importiert und exportiert werden kann.
		/// </summary>
		public bool LayoutImportExportMöglich
		{
			get { return true; }
		}
		
		/// <summary>
        /// Bericht ist ein Unterbericht.
        /// </summary>
		public bool IstHauptbericht
		{
			get { return false; }
		}
		
		/// <summary>
        /// Liefert den Datenquellen Typ.
        /// </summary>
        /// <value>Datenquellen Typ</value>
        public Type DatenquelleTyp
        {
        	get { return typeof(TLumpSum); }
        }
        
        /// <summary>
        /// Liefert den Basis Datenquellen Typ
        /// </summary>
        /// <value>Datenquellen Typ</value>
        public Type DatenquelleTypBasis
        {
        	get { return DatenquelleTyp; }
        }

		/// <summary>
		/// Zeigt den Bericht an.
		/// </summary>
		/// <param name="pVorschaufenster">Das Vorschaufenster zur Anzeige des Berichts.</param>
		public void ZeigeAnMitFilter (IBerichtVorschau pVorschaufenster)
		{
			// Delegates to the overload with empty filter criteria, which also only shows the
			// message.
			ZeigeAnMitFilter (pVorschaufenster, new Filterkriterien());
		}
		
		/// <summary>
		/// Zeigt den Bericht an.
		/// </summary>
		/// <param name="pVorschaufenster">Das Vorschaufenster zur Anzeige des Berichts.</param>
		/// <param name="pFilterkriterien">Die zum Filtern des Berichts notwendigen Filterkriterien.</param>
		public void ZeigeAnMitFilter (IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
			// This sheet is only filled through a main report. Standalone display only shows an
			// information message and runs nothing.
			Meldungen.ZeigeInfoMeldung(Strings.UnterberichtNichtAutonomAnzeigbar);
		}

		/// <summary>
        /// Gibt zurück, ob der Bericht für die Programmvariante gültig ist.
        /// </summary>
        /// <value>Wahr, wenn der Bericht für die ausgeführte Programmvariante importiert werden darf, ansonsten falsch.</value>
        public bool IstFürProgammVarianteVerfügbar 
        {
        	get { return true; }
        }

		/// <summary>
        /// Gibt zurück, ob der Benutzer genügend Rechte für die Verwendung dieses Berichts besitzt.
        /// </summary>
        /// <value>Wahr, wenn der Benutzer die notwendigen Rechte besitzt, ansonsten falsch.</value>
        public bool HatBenutzerGenügendRechte
        {
        	get { return true; }
        }
        
        /// <summary>
        /// Liefert den Berichtstyp.
        /// </summary>
        /// <value>Berichtstyp</value>
        public BerichtTyp Typ
        {
        	// Marks the report as a supplementary sheet, which the callers use to embed it in a
        	// main report.
        	get { return new BerichtTyp(BerichtTyp.Konstanten.ZusatzblattBericht); }
        }
        
        /// <summary>
        /// Berichtdefinitionen des Bericht sind personenspezifisch.
        /// </summary>
        public bool IstIndividuell
		{
			get { return false; }
        }
        #endregion Allgemeine Verwendung

        #region InheritedReportMethoden

        /// <summary>
        /// Gibt die vom Bericht verwendeten Ressourcen frei.
        /// </summary>
        /// <param name="disposing">Gesetzt, wenn alle Objekte freigegeben werden sollen.</param>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		#region Vom Generator erzeugte Berichts-Felder
		
		/// <summary>
		/// The Name values of these sections and text boxes are passed to SetzeControlText.
		/// Renaming them in the designer changes which control gets the text.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetrag;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxArt;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften2;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftText;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBetrag;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDatum;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDatum;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeTotal;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal2;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitel;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal1;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften1;
		
		/// <summary>
		/// This method is necessary for the report designer's support.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B2001_01_ZusatzblattPauschalen));
			this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxArt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelSpaltenüberschriftText = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLineSpaltenüberschriften2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLineSpaltenüberschriften1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mTextBoxBetragSummeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLineTotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLineTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxArt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.mTextBoxBetrag,
				this.mTextBoxArt,
				this.mTextBoxDatum});
			this.Detail.Height = 0.3780833F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// mTextBoxBetrag
			// 
			this.mTextBoxBetrag.CanShrink = true;
			resources.ApplyResources(this.mTextBoxBetrag, "mTextBoxBetrag");
			this.mTextBoxBetrag.Name = "mTextBoxBetrag";
			// 
			// mTextBoxArt
			// 
			this.mTextBoxArt.CanShrink = true;
			this.mTextBoxArt.DataField = "ExternerText";
			resources.ApplyResources(this.mTextBoxArt, "mTextBoxArt");
			this.mTextBoxArt.Name = "mTextBoxArt";
			// 
			// mTextBoxDatum
			// 
			this.mTextBoxDatum.CanShrink = true;
			this.mTextBoxDatum.DataField = "Datum";
			resources.ApplyResources(this.mTextBoxDatum, "mTextBoxDatum");
			this.mTextBoxDatum.Name = "mTextBoxDatum";
			// 
			// GruppenKopfSpaltenüberschriften
			// 
			this.GruppenKopfSpaltenüberschriften.CanShrink = true;
			this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.mLabelSpaltenüberschriftText,
				this.mLabelSpaltenüberschriftBetrag,
				this.mLabelSpaltenüberschriftDatum,
				this.mLabelTitel,
				this.mLineSpaltenüberschriften2,
				this.mLineSpaltenüberschriften1});
			this.GruppenKopfSpaltenüberschriften.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
			this.GruppenKopfSpaltenüberschriften.Height = 0.596063F;
			this.GruppenKopfSpaltenüberschriften.KeepTogether = true;
			this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
			this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
			// 
			// mLabelSpaltenüberschriftText
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftText, "mLabelSpaltenüberschriftText");
			this.mLabelSpaltenüberschriftText.Name = "mLabelSpaltenüberschriftText";
			// 
			// mLabelSpaltenüberschriftBetrag
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftBetrag, "mLabelSpaltenüberschriftBetrag");
			this.mLabelSpaltenüberschriftBetrag.Name = "mLabelSpaltenüberschriftBetrag";
			// 
			// mLabelSpaltenüberschriftDatum
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftDatum, "mLabelSpaltenüberschriftDatum");
			this.mLabelSpaltenüberschriftDatum.Name = "mLabelSpaltenüberschriftDatum";
			// 
			// mLabelTitel
			// 
			resources.ApplyResources(this.mLabelTitel, "mLabelTitel");
			this.mLabelTitel.Name = "mLabelTitel";
			// 
			// mLineSpaltenüberschriften2
			// 
			resources.ApplyResources(this.mLineSpaltenüberschriften2, "mLineSpaltenüberschriften2");
			this.mLineSpaltenüberschriften2.LineWeight = 1F;
			this.mLineSpaltenüberschriften2.Name = "mLineSpaltenüberschriften2";
			this.mLineSpaltenüberschriften2.X1 = 0F;
			this.mLineSpaltenüberschriften2.X2 = 6.54252F;
			this.mLineSpaltenüberschriften2.Y1 = 0.5019685F;
			this.mLineSpaltenüberschriften2.Y2 = 0.5019685F;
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
			// GruppenFussSpaltenüberschriften
			// 
			this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.mTextBoxBetragSummeTotal,
				this.mLabelTotal,
				this.mLineTotal2,
				this.mLineTotal1});
			this.GruppenFussSpaltenüberschriften.Height = 0.4582677F;
			this.GruppenFussSpaltenüberschriften.KeepTogether = true;
			this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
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
			// mLineTotal2
			// 
			resources.ApplyResources(this.mLineTotal2, "mLineTotal2");
			this.mLineTotal2.LineWeight = 1F;
			this.mLineTotal2.Name = "mLineTotal2";
			this.mLineTotal2.X1 = 0F;
			this.mLineTotal2.X2 = 6.692801F;
			this.mLineTotal2.Y1 = 0.2629921F;
			this.mLineTotal2.Y2 = 0.2629921F;
			// 
			// mLineTotal1
			// 
			resources.ApplyResources(this.mLineTotal1, "mLineTotal1");
			this.mLineTotal1.LineWeight = 1F;
			this.mLineTotal1.Name = "mLineTotal1";
			this.mLineTotal1.X1 = 0F;
			this.mLineTotal1.X2 = 6.692354F;
			this.mLineTotal1.Y1 = 0.06299213F;
			this.mLineTotal1.Y2 = 0.06299213F;
			// 
			// B2001_01_ZusatzblattPauschalen
			// 
			this.MasterReport = false;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.267716F;
			this.PrintWidth = 6.692914F;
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
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		
		#endregion Vom Generator erzeugte Berichts-Felder

		#region IBericht explizite Schnittstellen Definition
		
		/// <summary>
		/// Explicit forwarding, so IBericht callers reach the SectionReport Run methods.
		/// </summary>
		void IBericht.Run()
		{
			base.Run();
		}
		
		void IBericht.Run(bool syncDocument)
		{
			base.Run(syncDocument);
		}
		
		#endregion IBericht explizite Schnittstellen Definition
		#endregion InheritedReportMethoden
    }
}
