namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using GrapeCity.ActiveReports;
	using GrapeCity.ActiveReports.Document.Section;
	using GrapeCity.ActiveReports.SectionReportModel;
	using Cytanex.TimeSafeLeistungserfassung.Common;
	using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
	using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
	using Cytanex.TimeSafeLeistungserfassung.Daten;

	/// <summary>
	/// Klasse repräsentiert einen Bericht mit Datenquelle Rechnung
	/// </summary>
	public class B2013_ZusatzblattZeitleistungen: SectionReport, IBericht, IBerichtEreignisse
	{
		/// <summary>Aktuelle Berichtsinstanz</summary>
		public B2013_ZusatzblattZeitleistungen mReport;
		/// <summary>Dekorator für den Bericht</summary>
		private BerichtDecorator mDecorator;

		#region ActivReports Design-generated members
		private Detail Detail;
		private ReportHeader BerichtKopf;
        private Label mLabelReportTitel;
        private ReportFooter BerichtFuss;
	    private PageHeader SeitenKopf;
		private PageFooter SeitenFuss;
		private Label mLabelFuss;
        private ReportInfo mReportInfoFuss;
        private Line mLineSeitenFuss;
        private Label mLabelKunde;
        private Label mLabelProjekt;
        private TextBox mTextBoxProjekt;
        private TextBox mTextBoxKunde;
        private Line mLineBerichtKopf;
        private Label mLabelWährung;
        private TextBox mTextBoxWährung;

		/// <summary>Teilbericht Zeitleistungen</summary>
		public SubReport mSubReportControlZeitleistungen;
		#endregion ActivReports Design-generated members

		/// <summary>
		/// Ctor
		/// </summary>
		public B2013_ZusatzblattZeitleistungen()
		{
			InitializeComponent();
			// mReport points back to this instance, so mReport and this are the same object.
			mReport = this;
		}

		/// <summary>
		/// Holt die kleine Datei als Icon
		/// </summary>
		public System.Drawing.Bitmap SymbolKlein
		{
			get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16; }
		}

		/// <summary>
		/// Holt die große Datei als Icon
		/// </summary>
		public System.Drawing.Bitmap SymbolGross
		{
			get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32; }
		}

		/// <summary>
		/// Ob ein Export nach Excel möglich ist
		/// </summary>
		public bool ExcelExportIstMöglich
		{
			// This is kept in step with ExportiereInExcel, which only throws.
			get { return false; }
		}

		/// <summary>
		/// Exportiert die Darstellung des Berichts ins Excel Format
		/// </summary>
		public void ExportiereInExcel()
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// Der Berichtsdecorator
		/// </summary>
		public IBerichtDecorator Decorator
		{
			get { return mDecorator; }
		}

		/// <summary>
		/// Erzeugt einen Berichtsdecorator für dieses Berichtsobjekt
		/// </summary>
		/// <param name="pKontext">Der User-Kontext</param>
		/// <param name="pBerichtsDefinition">Dier zugehörige Berichtsdefinition</param>
		/// <returns>Den erzeugten Decorator</returns>
		public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
		{
			mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
			return mDecorator;
		}

		/// <summary>
		/// Initialisiert den Bericht
		/// </summary>
		/// <remarks>
		/// Hier können die Daten abgefragt werden für die Berichtsdaten, die weiter statisch bleiben.
		/// </remarks>
		public void Initialisiere()
		{
			// ErzeugeDecorator must run before Initialisiere. Every later member that reads
			// mDecorator relies on this order and throws NullReferenceException otherwise.
			if (mDecorator == null)
			{
				throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
			}

			mDecorator.Initialisiere(this);
		}

		/// <summary>
		/// Reinitialisiert den Bericht
		/// </summary>
		/// <remarks>
		/// Hier können die Daten abgefragt werden für die Berichtsdaten, 
		/// die jedesmal beim ausführen des Berichtes neu Geladen
		/// werden müssen. 
		/// </remarks>
		public void ReInitialisiere()
		{
			// This has no null guard of its own, so it relies on Initialisiere having already
			// checked that the decorator exists.
			mDecorator.Reinitialisiere();
		}

		/// <summary>
		/// Prüft ob die Filterkriterien dem Bericht erlauben
		/// zu starten. 
		/// </summary>
		/// <param name="pFilterkriterien">Die Filterangaben</param>
		/// <returns>True wenn der Bericht gestartet 
		/// werden kann, False wenn der Bericht nicht 
		/// gestartet werden kann</returns>
		public bool PrüfeFilterkriterien(Common.Filterkriterien pFilterkriterien)
		{
			return true;
		}

		/// <summary>
		/// Prüft ob der Bericht ausgeführt werden darf
		/// </summary>
		/// <param name="pFilterkriterien">Filterkriterien</param>
		/// <returns>True wenn alles ok, false wenn nicht der Bericht gestartet 
		/// werden darf</returns>
		public bool PrüfeBerechtigung(Common.Filterkriterien pFilterkriterien)
		{
			return true;
		}

		/// <summary>
		/// Setzt die Datenquelle für den Bericht
		/// </summary>
		public IList DatenQuelle
		{
			// This returns null when the assigned source is not an IList. ReportStart treats that
			// the same as having no data.
			get { return this.DataSource as IList; }
			set { this.DataSource = value; }
		}

		/// <summary>
		/// Setzt die Datenquelle auf ein einzelnes Element
		/// </summary>
		/// <typeparam name="T">Elementtyp</typeparam>
		/// <param name="pElement">Das Element</param>
		public void SetzeDatenquelle<T>(T pElement)
		{
			// Any argument that is not a RechnungViewModel, including null, ends in the exception
			// below rather than an empty report.
			RechnungViewModel rechnung = pElement as RechnungViewModel;

			if (rechnung == null)
			{
				throw new AllgemeineException(AllgemeineException.ExDetail.FalscherDatentyp, "Falscher Datentyp");
			}

			// The currency must be set on the decorator before the single-row list is built,
			// because Rechnungsdaten reads the decorator's context and culture adapter.
			mDecorator.Währung = rechnung.Rechnung.TMasterCurrency;

			// Spaltenliste
			List<Rechnungsdaten> spalten = new List<Rechnungsdaten>();
			// Anzeigewerte neu sichern
			spalten.Add(new Rechnungsdaten
                        (
							mDecorator.Kontext,
                            rechnung,
                            mDecorator.KulturAdapter
                        ) );

			// The report always gets a one-element list, so ReportStart's element 0 is this
			// invoice.
			SetzeDatenquelle<Rechnungsdaten>(spalten);
		}

		/// <summary>
		/// Setzt die Datenquelle für den Bericht
		/// </summary>
		/// <typeparam name="T">Der Elementtyp für den Bericht (muss übereinstimmen mit
		/// der in der Berichtsdefinition angegebenen Datenquelle)</typeparam>
		/// <param name="pElemente">Die Elemente aus denen der Bericht zu erstellen ist</param>
		public void SetzeDatenquelle<T>(IList<T> pElemente)
		{
			// The argument is stored as given, so ReportStart expects it to contain Rechnungsdaten
			// items.
			DataSource = pElemente;
		}

		/// <summary>
		/// Setzt die Filterkriterien
		/// </summary>
		/// <param name="pFilterkriterien">Die Filterkriterien</param>
		public void SetzeDatenquelle(Common.Filterkriterien pFilterkriterien)
		{
			mDecorator.Filterkriterien = pFilterkriterien;
		}

		/// <summary>
		/// True wenn der Bericht für einen Element auch einzeln
		/// aufgerufen werden kann
		/// </summary>
		/// <param name="pObjektTyp">Der Type des Elements</param>
		public bool IstAufrufbarFürObjekt(Type pObjektTyp)
		{
			// Single-object calls are accepted only for the exact type Rechnungsdaten, not for
			// subclasses or the base TInvoice.
			return typeof(Rechnungsdaten).Equals(pObjektTyp);
		}

		/// <summary>
		/// Ob eine Vorschau auf den Bericht erstellt werden kann
		/// </summary>
		public bool IstVorschauVerfügbar
		{
			// No preview is offered, even though ZeigeAnMitFilter opens a preview window through
			// the filter dialog.
			get { return false; }
		}

		/// <summary>
		/// Ob der Layout Import/Export möglich ist
		/// </summary>
		public bool LayoutImportExportMöglich
		{
			get { return true; }
		}

		/// <summary>
		/// Gibt an ob es sich um einen Hauptbericht oder einen Unterbericht handelt
		/// </summary>
		/// <remarks>
		/// Hauptberichte können direkt im Bereich Berichtsdefinition Drucken genutzt 
		/// und gespeichert werden, Unterberichte hingegen nicht. 
		/// </remarks>
		public bool IstHauptbericht
		{
			get { return true; }
		}

        /// <summary>
        /// Typ der primären Datenquelle
        /// </summary>
        public Type DatenquelleTyp
        {
            get { return typeof(Rechnungsdaten); }
        }

        /// <summary>
        /// Holt den Basistypen für die primäre Datenquelle
        /// </summary>
        public Type DatenquelleTypBasis
        {
            get { return typeof(TInvoice); }
        }

		/// <summary>
		/// Führt den Bericht aus
		/// </summary>
		/// <param name="pVorschaufenster">Das Fenster in welcher die Vorschau angezeigt werden soll</param>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
		{
			// A fresh empty criteria object is passed, so nothing from an earlier run carries
			// over.
			ZeigeAnMitFilter(pVorschaufenster, new Common.Filterkriterien());
		}

		/// <summary>
		/// Führt den Bericht aus
		/// </summary>
		/// <param name="pVorschaufenster">Das Fenster in welcher die Vorschau angezeigt werden soll</param>
		/// <param name="pFilterkriterien">Definition der anzuzeigenden Daten</param>
		public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Common.Filterkriterien pFilterkriterien)
		{
			// The criteria are stored before the filter logic is built, because that logic reads
			// them from the decorator and then adds the hidden criteria to that same object.
			mDecorator.Filterkriterien = pFilterkriterien;

			// Filterdialog erstellen
			using (FilterDialogBasis filterDialog = new FilterDialogBasis())
			{
				filterDialog.Bericht = this;
				filterDialog.Vorschaufenster = pVorschaufenster;

				// Filterlogik parallel dem Dialog erstellen
				IFilterControlsLogik logik = new FilterControlsStandardLogik(mDecorator.Kontext,
				                                                             filterDialog.FilterControls,
				                                                             mDecorator.Filterkriterien);
				filterDialog.FilterControlsLogik = logik;

				// verstecke Filter hinzufügen
				logik.FügeVersteckteFilterkriterienHinzu(mDecorator.Filterkriterien);

				// Daten in Dialog laden. 
				filterDialog.LadeDaten();

				// Wenn Filterwerte sinnvoll belegt sind dann
				// in ein autom. Vorschaufenster zeigen
				filterDialog.Drucke(FilterDialogBasis.Ausgaben.VorschauFenster);
			}
		}

		/// <summary>
		/// Ob der Bericht für die aktuelle Programmvariante 
		/// verwendet werden kann
		/// </summary>
		/// <remarks>
		/// Berichte werden gruppiert nach Programmvariante in den Berichts-
		/// verwendungen zusammengestellt
		/// </remarks>
		public bool IstFürProgammVarianteVerfügbar
		{
			get { return true; }
		}

		/// <summary>
		/// Ob der aktuelle Benutzer die Rechte 
		/// besitzt diesen Bericht auszuführen oder zu
		/// bearbeiten
		/// </summary>
		public bool HatBenutzerGenügendRechte
		{
			get { return true; }
		}

		/// <summary>
		/// Typ des Berichtes
		/// </summary>
		public BerichtTyp Typ
		{
			get { return new BerichtTyp(BerichtTyp.Konstanten.Rechnung); }
		}

		/// <summary>
		/// Gibt an ob der Bericht Individuell ist
		/// </summary>
		public bool IstIndividuell
		{
			get { return false; }
		}

		#region Berichtsereignisse

		/// <summary>
		/// Ereignisbehandlung für Ereignis: BerichtStarten
		/// </summary>
		/// <param name="rpt">Der SectionReport der aufgerufen wird</param>
		public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
		{
			// An empty or missing data source clears the current record and returns early, so the
			// document name stays unchanged and nothing is prefixed.
			if (this.DatenQuelle == null || this.DatenQuelle.Count <= 0)
			{
				mDecorator.AktuellerDatensatz = null;
				return;
			}

			mDecorator.AktuellerDatensatz = this.DatenQuelle[0];

			// Only the first record's invoice number goes into the document name, so it reads e.g.
			// "R-1001 " plus the previous name. Re-running on the same instance adds the number
			// again, because the name is never reset. The cast throws if the data source holds
			// anything other than Rechnungsdaten.
			this.Document.Name = ((Rechnungsdaten)mDecorator.AktuellerDatensatz).RechnungsNummer + " " + this.Document.Name;
		}

		/// <summary>
		/// Ereignisbehandlung für Ereignis: BerichtsKopfFormatieren
		/// </summary>
		public void BerichtEreignis_BerichtKopf_Format()
		{
		}

		/// <summary>
		/// Ereignisbehandlung für Ereignis: PageKopfFormatieren
		/// </summary>
		public void BerichtEreignis_SeitenKopf_Format()
		{
		}

		/// <summary>
		/// Ereignisbehandlung für Ereignis: GruppenKopfDatumFormatieren
		/// </summary>
		public void BerichtEreignis_GruppenKopfDatum_Format()
		{
		}

		/// <summary>
		/// Ereignisbehandlung für Ereignis: DetailFormatieren
		/// </summary>
		public void BerichtEreignis_DetailFormat()
		{
		}

		/// <summary>
		/// Ereignisbehandlung für Ereignis: GruppenFussDatumFormatieren
		/// </summary>
		public void BerichtEreignis_GruppenFussDatum_Format()
		{
		}

		/// <summary>
		/// Ereignisbehandlung für Ereignis: PageFussFormatieren
		/// </summary>
		public void BerichtEreignis_SeitenFuss_Format()
		{
		}

		/// <summary>
		/// Ereignisbehandlung für Ereignis: BerichtsFussFormatieren
		/// </summary>
		public void BerichtEreignis_BerichtFuss_Format()
		{
		}

		/// <summary>
		/// Ereignisbehandlung für Ereignis: DatenHohlen
		/// </summary>
		/// <param name="pEOF">EoF</param>
		public void BerichtEreignis_FetchData(bool pEOF)
		{
			// Record fetching is left entirely to the decorator, and pEOF passes through
			// unchanged.
			mDecorator.Behandle_FetchData_Ereignis(pEOF);
		}

		/// <summary>
		/// Ereignisbehandlung für Ereignis: KeineDaten
		/// </summary>
		public void BerichtEreignis_NoData()
		{
		}

		#endregion Berichtsereignisse

		/// <summary>
		/// Hauptaufrufmethode für den Bericht (empfehlenswert im Code klar zu definieren, welche Overload gemeint)
		/// </summary>
		void IBericht.Run()
		{
			// The explicit interface implementation pins IBericht.Run to the parameterless base
			// overload.
			base.Run();
		}

		/// <summary>
		/// Hauptaufrufmethode für den Bericht (empfehlenswert im Code klar zu definieren, welche Overload gemeint)
		/// </summary>
		void IBericht.Run(bool syncDocument)
		{
			// This forwards the flag unchanged to the matching base overload.
			base.Run(syncDocument);
		}

		#region ActiveReports Designer-generated code
		/// <summary>
		/// Dispose
		/// </summary>
		/// <param name="disposing">flag</param>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		#region ActiveReport Designer generated code
		/// <summary>
		/// The sections are added in the order header, page header, detail, page footer, report
		/// footer. The page header and report footer are hidden and have zero height. The page is
		/// A4 portrait, 8.27 x 11.69 inches, and the print width of 6.70 inches leaves about 1.57
		/// inches for the margins.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B2013_ZusatzblattZeitleistungen));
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
            // B2013_ZusatzblattZeitleistungen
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family" +
                    ": \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: B" +
                    "lack; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family" +
                    ": \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: B" +
                    "lack; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: B" +
                    "lack; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: B" +
                    "lack; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: B" +
                    "lack; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: B" +
                    "lack; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family" +
                    ": \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: B" +
                    "lack; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: B" +
                    "lack; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: B" +
                    "lack; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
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
		#endregion
	}
}
