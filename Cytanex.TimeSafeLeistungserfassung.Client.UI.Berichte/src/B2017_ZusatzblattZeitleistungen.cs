namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Drawing;
	using GrapeCity.ActiveReports;
	using GrapeCity.ActiveReports.Document;
	using GrapeCity.ActiveReports.Document.Section;
	using GrapeCity.ActiveReports.SectionReportModel;
	using Common.Interfaces;
	using Common;
	using DDCssLib;
	using Daten;
	
	/// <summary>
	///		Zusatzblatt mit den Zeitleistungen einer Rechnung.
	/// </summary>
	public class B2017_ZusatzblattZeitleistungen : SectionReport, IBericht, IBerichtEreignisse
	{
		#region "--- Attribute ---"

		public B2017_ZusatzblattZeitleistungen mReport;

		private BerichtDecorator	mDecorator;

		private Detail					        Detail;
		private ReportHeader			        BerichtKopf;
		private Label					        mLabelReportTitel;
		private ReportFooter			        BerichtFuss;
		private PageHeader				        SeitenKopf;
		private PageFooter				        SeitenFuss;
		private Label					        mLabelFuss;
		private ReportInfo				        mReportInfoFuss;
		private Line					        mLineSeitenFuss;
		private Label						    mLabelKunde;
		private Label						    mLabelProjekt;
		private TextBox						    mTextBoxProjekt;
		private TextBox						    mTextBoxKunde;
		private Line						    mLineBerichtKopf;
		private SubReport					    mSubReportControlZeitleistungen;
		private Label							mLabelWährung;
		private TextBox							mTextBoxWährung;

		#endregion

		#region "--- Konstruktor ---"

		public B2017_ZusatzblattZeitleistungen()
		{
			InitializeComponent();
			// Self-reference set after the designer code, so it is only non-null once construction
			// has finished.
			mReport = this;
		}

		#endregion

		#region Properties

		/// <summary>
		///		Symbol, welches man sieht, wenn man den Bericht aus einer Ansicht per Drag & Drop holen möchte.
		/// </summary>
		public Bitmap SymbolKlein
		{
			get
			{
				return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16;
			}
		}

		/// <summary>
		///		Symbol für den Bericht
		/// </summary>
		public Bitmap SymbolGross
		{
			get
			{
				return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32;
			}
		}

		public bool ExcelExportIstMöglich
		{
			get { return false;	}
		}

		#endregion

		#region Methoden

		public void ExportiereInExcel()
		{
		}
		/// <summary>
		///		Holt den Berichtsdecorator
		/// </summary>
		public IBerichtDecorator Decorator
		{
			get { return mDecorator; }
		}

		/// <summary>
		///		Erzeugt den Berichtsdecorator (=Berichtslogik), der
		///		das Verhalten des Basis-Berichtes steuert.
		/// </summary>
		/// <param name="pKontext">Kontextinformationen</param>
		/// <param name="pBerichtsDefinition">Berichtsdefinition</param>
		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return mDecorator;
		}

		/// <summary>
		///		Initialisiert den Bericht
		/// </summary>
		public void Initialisiere()
		{
			// Every other member uses mDecorator without a check, so ErzeugeDecorator has to run
			// before Initialisiere and everything after it.
			if (mDecorator == null)
			{
				throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
			}
			mDecorator.Initialisiere(this);
		}

		/// <summary>
		///		Reinitialisiert den Bericht
		/// </summary>
		public void ReInitialisiere()
		{
			// Relies on the decorator from ErzeugeDecorator; calling this before it throws a
			// NullReferenceException.
			mDecorator.Reinitialisiere();
		}

		/// <summary>
		///		Prüft, ob die aktuelle Benutzerrolle und die aktiven Filterkriterien in
		///		Bezug zum aktuellen Bericht die Filteroption zulassen,
		///		unabhängig von den eventuell aktuell gegebenen Daten.
		///		<para>Das Ergebnis ist wahr, wenn der Benutzer zumindest Leseberechtigung hat</para>
		/// </summary>
		/// <param name="pFilterkriterien">die aktuellen Benutzerkriterien</param>
		/// <returns>Das Ergebnis ist wahr, wenn der Benutzer mit seiner Rolle für die 
		///		aktuellen Filterkritierien eine Leseberechtigung hat</returns>
		public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
		{
			return true;
		}

		/// <summary>
		///		Prüft, ob die aktuelle Benutzerrolle, die aktiven Filterkriterien und eventuell 
		///		gegebene Daten in Bezug zum aktuellen Bericht die Filteroption
		///		zulassen.
		///		<para>Das Ergebnis ist wahr, wenn der Benutzer zumindest Leseberechtigung für
		///		die Daten hat.</para>
		///		
		/// </summary>
		/// <param name="pFilterkriterien">die aktuellen Benutzerkriterien</param>
		/// <returns>Das Ergebnis ist wahr, wenn der Benutzer mit seiner Rolle für die 
		///		aktuellen Filterkritierien und Daten eine Leseberechtigung hat</returns>
		public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
		{
			return true;
		}

		#endregion

		#region "--- Property-Implementierung von IBericht ---"

		/// <summary>
		///		Nimmt eine Liste von Datenobjekten für den Bericht entgegen.
		/// </summary>
		public System.Collections.IList DatenQuelle
		{
			// Returns null when DataSource is not an IList, which BerichtEreignis_ReportStart
			// treats like an empty source.
			get { return this.DataSource as System.Collections.IList; }
			set { this.DataSource = value; }
		}

		/// <summary>
		///		Nimmt passende Dateninformationen für den Bericht entgegen.
		///		<para>Der Parameter muss von einem bestimmten Typ sein.</para>
		/// </summary>
		public void SetzeDatenquelle<T>(T pElement)
		{
			// Only a RechnungViewModel is accepted; any other type, including null, ends in the
			// AllgemeineException below rather than an empty report.
			var lRechnungViewModel = pElement as RechnungViewModel;

			if (lRechnungViewModel == null)
			{
				throw new Common.Exceptions.AllgemeineException(Common.Exceptions.AllgemeineException.ExDetail.FalscherDatentyp, "Falscher Datentyp");
			}

            // The invoice's master currency goes onto the decorator before the single-record
            // source is built, so the Rechnungsdaten constructor and later formatting can rely on
            // it being set.
            mDecorator.Währung = lRechnungViewModel.Rechnung.TMasterCurrency;

            // Wraps the one invoice in a one-element list and routes it through the IList
            // overload, so DataSource always holds a list; BerichtEreignis_ReportStart reads
            // element 0 as the current record.
            this.SetzeDatenquelle<Rechnungsdaten>(new List<Rechnungsdaten>() { new Rechnungsdaten(mDecorator.Kontext, lRechnungViewModel, this.mDecorator.KulturAdapter) });
		}

		/// <summary>
		///		Nimmt eine Liste von Elementen des bestimmten Typs für den Bericht entgegen.
		/// </summary>
		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
			this.DataSource = pElemente;
		}

		/// <summary>
		///		Nimmt Personenfilterkriterien für den Bericht entgegen.
		/// </summary>
		public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
		{
			mDecorator.Filterkriterien = pFilterkriterien;
		}

		/// <summary>
		///		Prüft, ob der Bericht für ein bestimmtes Objekt aufrufbar ist
		/// </summary>
		public bool IstAufrufbarFürObjekt(Type pObjektTyp)
		{
            // Only Rechnungsdaten is accepted; a derived type does not match, because Equals
            // compares the exact type.
            return typeof(Rechnungsdaten).Equals(pObjektTyp);
		}

		/// <summary>
		///		Bestimmt, ob für das Datenobjekt des Berichtes eine Vorschau möglich ist.
		/// </summary>
		public bool IstVorschauVerfügbar
		{
			get  { return false; }
		}

		/// <summary>
		///		Bestimmt, ob der Import-Export von Berichtslayouts zugelassen ist.
		/// </summary>
		public bool LayoutImportExportMöglich
		{
			get  { return true; }
		}

		/// <summary>
		///		Bestimmt, dass der Bericht ein Hauptbericht ist.
		/// </summary>
		public bool IstHauptbericht
		{
			get  { return true; }
		}

        /// <summary>
		///		Bestimmt den Typ der Datenquelle (Rechnungsdaten)
		/// </summary>
        public Type DatenquelleTyp
        {
            get { return typeof(Rechnungsdaten); }
        }

        /// <summary>
        ///		Bestimmt den Typ der Datenbasis (Rechnung)
        /// </summary>
        public Type DatenquelleTypBasis
        {
            get { return typeof(TInvoice); }
        }

        /// <summary>
		///		Startet den Bericht
		/// </summary>
		/// <param name="pVorschaufenster">Ziel des Berichts</param>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
		}

		/// <summary>
		///		Startet den Bericht
		/// </summary>
		/// <param name="pVorschaufenster">Ziel des Berichts</param>
		/// <param name="pFilterkriterien">Einschränkungen welche die Daten erfüllen müssen</param>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
		{
			// The criteria are stored before the filter logic is built, because
			// FilterControlsStandardLogik and the hidden-criteria step below both read them back
			// from the decorator.
			mDecorator.Filterkriterien = pFilterkriterien;
			using (var lFormFilterbasis = new FilterDialogBasis())
			{
				lFormFilterbasis.Bericht = this;
				lFormFilterbasis.Vorschaufenster = pVorschaufenster;
				IFilterControlsLogik lFilterControlsLogik = new FilterControlsStandardLogik(
					this.mDecorator.Kontext, lFormFilterbasis.FilterControls, this.mDecorator.Filterkriterien);
				lFormFilterbasis.FilterControlsLogik = lFilterControlsLogik;
				// Hidden criteria are added to the same criteria object the dialog controls work
				// on, before the data is loaded, so they take part in the load that follows.
				lFilterControlsLogik.FügeVersteckteFilterkriterienHinzu(this.mDecorator.Filterkriterien);
				// Data has to be loaded before printing; the dialog is disposed when the using
				// block ends, so both steps must stay inside it.
				lFormFilterbasis.LadeDaten();
				lFormFilterbasis.Drucke(FilterDialogBasis.Ausgaben.VorschauFenster);
			}
		}

		#endregion

		#region "--- Property-Implementierung IBericht ---"

		/// <summary>
		///		Ist für diese Programmvariante verfügbar
		/// </summary>
		public bool IstFürProgammVarianteVerfügbar
		{
			get { return true; }
		}

		/// <summary>
		///		Hat der aktuelle Benutzer genügend Rechte
		/// </summary>
		public bool HatBenutzerGenügendRechte
		{
			get { return true; }
		}

		/// <summary>
		///		Typ des Berichtes
		/// </summary>
		public BerichtTyp Typ
		{
			get { return new BerichtTyp(BerichtTyp.Konstanten.InterneAuswertung); }
		}

		/// <summary>
		///		Bericht ist individuell
		/// </summary>
		public bool IstIndividuell
		{
			get { return false; }
		}

        #endregion

        #region "--- IBerichtEreignisse-Implementierung ---"

        public void BerichtEreignis_ReportStart(SectionReport rpt)
		{
            // With no data source or an empty list the current record is cleared and the document
            // name stays unchanged, so the report renders without an invoice context.
            if (this.DatenQuelle == null || this.DatenQuelle.Count <= 0)
            {
                mDecorator.AktuellerDatensatz = null;
                return;
            }
            else
            {
                // Only the first record is used as the current record, matching the one-element
                // list built in SetzeDatenquelle.
                mDecorator.AktuellerDatensatz = this.DatenQuelle[0];
                // Prefixes the document name with the invoice number, so the preview and export
                // name identify the invoice. This runs once per ReportStart; running the same
                // instance again prefixes the number a second time.
                this.Document.Name = ((Rechnungsdaten)this.mDecorator.AktuellerDatensatz).RechnungsNummer + " " + this.Document.Name;
            }
		}

		/// <summary>
		///		Berichtskopf Format-Ereignis
		/// </summary>
		public void BerichtEreignis_BerichtKopf_Format()
		{
		}

		/// <summary>
		///		Seitenkopf Format-Ereignis
		/// </summary>
		public void BerichtEreignis_SeitenKopf_Format()
		{
		}

		/// <summary>
		///		Gruppenkopf 1 (Datum) Format-Ereignis
		/// </summary>
		public void BerichtEreignis_GruppenKopfDatum_Format()
		{
		}

		/// <summary>
		///		Detail Format-Ereignis
		/// </summary>
		public void BerichtEreignis_DetailFormat()
		{
		}

		/// <summary>
		///		Gruppenfuss 1 (Datum) Format-Ereignis
		/// </summary>
		public void BerichtEreignis_GruppenFussDatum_Format()
		{
		}

		/// <summary>
		///		Seitenfuss Format-Ereignis
		/// </summary>
		public void BerichtEreignis_SeitenFuss_Format()
		{
		}

		/// <summary>
		///		Berichtsfuss Format-Ereignis
		/// </summary>
		public void BerichtEreignis_BerichtFuss_Format()
		{
		}

		/// <summary>
		///		Fetchdata Ereignis wird aufgerufen, wenn ein neuer Datensatz geholt werden soll.
		/// </summary>
		/// <param name="pEOF">Dateiende erreicht</param>
		public void BerichtEreignis_FetchData(bool pEOF)
		{
			// Record advancing is left entirely to the decorator; this report adds no logic of its
			// own to it.
			this.mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}

		/// <summary>
		///		NoData Ereignis wird aufgerufen, wenn es keine Datensätze gibt.
		/// </summary>
		public void BerichtEreignis_NoData()
		{
		}
		#endregion

		#region "--- Methoden ---"

        /// <summary>
        ///		Bereinigt die verwendeten Ressourcen.
        /// </summary>
        /// <param name="disposing">
        ///		true, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
			base.Dispose(disposing);
        }

        #endregion

		#region "--- Vom Hersteller bereitgestellter Code ---"
		
		/// <summary>
		///		Erforderliche Methode für die Designerunterstützung -
		///		der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B2017_ZusatzblattZeitleistungen));
			this.mSubReportControlZeitleistungen = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLabelWährung = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
			this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
			this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
			this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// mSubReportControlZeitleistungen
			// 
			this.mSubReportControlZeitleistungen.CloseBorder = false;
			resources.ApplyResources(this.mSubReportControlZeitleistungen, "mSubReportControlZeitleistungen");
			this.mSubReportControlZeitleistungen.Name = "mSubReportControlZeitleistungen";
			this.mSubReportControlZeitleistungen.Report = null;
			// 
			// mLabelReportTitel
			// 
			resources.ApplyResources(this.mLabelReportTitel, "mLabelReportTitel");
			this.mLabelReportTitel.Name = "mLabelReportTitel";
			// 
			// mLabelKunde
			// 
			resources.ApplyResources(this.mLabelKunde, "mLabelKunde");
			this.mLabelKunde.DataField = "LabelKunde";
			this.mLabelKunde.Name = "mLabelKunde";
			// 
			// mLabelProjekt
			// 
			resources.ApplyResources(this.mLabelProjekt, "mLabelProjekt");
			this.mLabelProjekt.DataField = "ProjektLabel";
			this.mLabelProjekt.Name = "mLabelProjekt";
			// 
			// mTextBoxProjekt
			// 
			resources.ApplyResources(this.mTextBoxProjekt, "mTextBoxProjekt");
			this.mTextBoxProjekt.DataField = "Projekt";
			this.mTextBoxProjekt.Name = "mTextBoxProjekt";
			// 
			// mTextBoxKunde
			// 
			resources.ApplyResources(this.mTextBoxKunde, "mTextBoxKunde");
			this.mTextBoxKunde.DataField = "Kunde";
			this.mTextBoxKunde.Name = "mTextBoxKunde";
			// 
			// mLineBerichtKopf
			// 
			resources.ApplyResources(this.mLineBerichtKopf, "mLineBerichtKopf");
			this.mLineBerichtKopf.LineWeight = 1F;
			this.mLineBerichtKopf.Name = "mLineBerichtKopf";
			this.mLineBerichtKopf.X1 = 0F;
			this.mLineBerichtKopf.X2 = 6.596851F;
			this.mLineBerichtKopf.Y1 = 1.016535F;
			this.mLineBerichtKopf.Y2 = 1.016535F;
			// 
			// mLabelWährung
			// 
			resources.ApplyResources(this.mLabelWährung, "mLabelWährung");
			this.mLabelWährung.DataField = "LabelWährung";
			this.mLabelWährung.Name = "mLabelWährung";
			// 
			// mTextBoxWährung
			// 
			resources.ApplyResources(this.mTextBoxWährung, "mTextBoxWährung");
			this.mTextBoxWährung.Name = "mTextBoxWährung";
			// 
			// mLabelFuss
			// 
			resources.ApplyResources(this.mLabelFuss, "mLabelFuss");
			this.mLabelFuss.Name = "mLabelFuss";
			this.mLabelFuss.Visible = false;
			// 
			// mReportInfoFuss
			// 
			this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
			resources.ApplyResources(this.mReportInfoFuss, "mReportInfoFuss");
			this.mReportInfoFuss.Name = "mReportInfoFuss";
			// 
			// mLineSeitenFuss
			// 
			resources.ApplyResources(this.mLineSeitenFuss, "mLineSeitenFuss");
			this.mLineSeitenFuss.LineWeight = 1F;
			this.mLineSeitenFuss.Name = "mLineSeitenFuss";
			this.mLineSeitenFuss.X1 = 0F;
			this.mLineSeitenFuss.X2 = 6.59685F;
			this.mLineSeitenFuss.Y1 = 0.06259843F;
			this.mLineSeitenFuss.Y2 = 0.06259842F;
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportControlZeitleistungen});
			this.Detail.Height = 0.3937008F;
			this.Detail.Name = "Detail";
			// 
			// BerichtKopf
			// 
			this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelReportTitel,
            this.mLabelKunde,
            this.mLabelProjekt,
            this.mTextBoxProjekt,
            this.mTextBoxKunde,
            this.mLineBerichtKopf,
            this.mLabelWährung,
            this.mTextBoxWährung});
			this.BerichtKopf.Height = 1.181102F;
			this.BerichtKopf.Name = "BerichtKopf";
			// 
			// BerichtFuss
			// 
			this.BerichtFuss.CanShrink = true;
			this.BerichtFuss.Height = 0F;
			this.BerichtFuss.Name = "BerichtFuss";
			this.BerichtFuss.Visible = false;
			// 
			// SeitenKopf
			// 
			this.SeitenKopf.CanShrink = true;
			this.SeitenKopf.Height = 0F;
			this.SeitenKopf.Name = "SeitenKopf";
			this.SeitenKopf.Visible = false;
			// 
			// SeitenFuss
			// 
			this.SeitenFuss.CanShrink = true;
			this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelFuss,
            this.mReportInfoFuss,
            this.mLineSeitenFuss});
			this.SeitenFuss.Height = 0.3893701F;
			this.SeitenFuss.Name = "SeitenFuss";
			// 
			// B2017_ZusatzblattZeitleistungen
			// 
			this.MasterReport = false;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.267716F;
			this.PrintWidth = 6.698622F;
			this.Script = resources.GetString("$this.Script");
			this.Sections.Add(this.BerichtKopf);
			this.Sections.Add(this.SeitenKopf);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.SeitenFuss);
			this.Sections.Add(this.BerichtFuss);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\";" +
						" color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
						"ize: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\";" +
						" color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
						"ize: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
						"ize: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
						"ize: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
						"ize: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
						"ize: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\";" +
						" color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
						"ize: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
						"ize: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
						"ize: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
		#endregion

		/// <summary>
		/// Explicit implementations so callers using IBericht reach the SectionReport Run methods
		/// directly.
		/// </summary>
		void IBericht.Run()
		{
			base.Run();
		}

		void IBericht.Run(bool syncDocument)
		{
			base.Run(syncDocument);
		}
	}
}
