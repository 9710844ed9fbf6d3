using System;
using System.Drawing;
using GrapeCity.ActiveReports.Document.Section;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
 using System.Collections.Generic;
 using System.Collections;
using GrapeCity.ActiveReports.Document;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Bericht 2020 Zusatzblatt Zeitleistungen.
    /// </summary>
	public class B2020_ZusatzblattZeitleistungen : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
	{     
        /// <summary>
        /// Public self-reference; it stays null until the constructor has finished.
        /// </summary>
        public B2020_ZusatzblattZeitleistungen mReport = null;
          
        /// <summary>
        /// Der Berichtsdecorator für diesen Bericht.
        /// </summary>
        private BerichtDecorator mDecorator;

        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKunde;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKunde;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineBerichtKopf;
        /// <summary>
        /// The time entries are rendered by this embedded sub-report in the detail section, not by
        /// fields of this report.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlZeitleistungen;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelWährung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxWährung;

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public B2020_ZusatzblattZeitleistungen()
        {
            //  Designerunterstützung
            InitializeComponent();
            // The field points back at this same instance once construction is complete.
            mReport = this;
        }
        #region interne Properties

        /// <summary>
        /// Symbol für die Berichte im Berichtsauswahldialog.
        /// </summary>
        public Bitmap SymbolKlein => Properties.Resources.bericht_16;

        /// <summary>
        /// Symbol für die Berichte im Vorschaufenster.
        /// </summary>
        public Bitmap SymbolGross => Properties.Resources.bericht_32;

        /// <summary>
        /// Gibt an, ob für diesen Bericht ein Excelexport möglich ist.
        /// </summary>
        public bool ExcelExportIstMöglich => false;

        /// <summary>
        /// Exportiert den Bericht nach Excel; für diesen Bericht nicht unterstützt.
        /// </summary>
        public void ExportiereInExcel()
        {
            // Never supported for this report. Callers are expected to check
            // ExcelExportIstMöglich, which is false.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Die Berichtsdecorator-Instanz für diesen Bericht.
        /// </summary>
        public IBerichtDecorator Decorator => mDecorator;

        /// <summary>
        /// Erzeugt den Berichtsdecorator für diesen Bericht.
        /// <param name="pKontext">Der Laufzeitkontext.</param>
        /// <param name="pBerichtsDefinition">Das Berichtsdefinitionsobjekt der Antrags-Berichtsdefinition.</param>
        /// <returns>Die Berichtsdecorator-Instanz.</returns>
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Each call replaces the previous decorator. Criteria and currency set on the old one
            // are not carried over.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }


        /// <summary>
        /// Initialisiert den Bericht anhand von Kundenspezifischen Vorgaben.
        /// </summary>
        public void Initialisiere()
        {
            // Initialisiere requires a prior call to ErzeugeDecorator. Without one, it fails here
            // with an explicit message rather than later with a null reference.
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }

            // Hand this report to the decorator for the customer-specific setup.
            mDecorator.Initialisiere(this);

        }

        /// <summary>
        /// Initialisiert den Bericht nach Datasource update.
        /// </summary>
        public void ReInitialisiere()
        {
            // Relies on the decorator created by ErzeugeDecorator.
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Prüft ob der Bericht angezeigt werden darf.
        /// </summary>
        /// <param name="pFilterkriterien">Die Filterkriterien zur Prüfung.</param>
        /// <returns>Ergebnis der Prüfung.</returns>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // No filter check is done: every criteria set is accepted.
            return true;
        }

        /// <summary>
        /// Prüft ob der Bericht anhand der Benutzerrechte aufgerufen werden darf.
        /// </summary>
        /// <param name="pFilterkriterien">Die Filterkriterien zur Prüfung.</param>
        /// <returns>Ergebnis der Prüfung.</returns>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            // No rights check is done: every caller is permitted.
            return true;
        }

        /// <summary>
        /// Der DataSource oder dessen eigener Wert.
        /// </summary>
        public IList DatenQuelle
        {
            // Returns null when the data source is not an IList, and ReportStart then treats the
            // report as empty.
            get { return DataSource as IList; }
            set { DataSource = value; }
        }

        /// <summary>
        /// Setzt den typisierten Datenquellenwert für den Bericht.
        /// </summary>
        /// <typeparam name="T">Der Generictype.</typeparam>
        /// <param name="pElement">Das Element.</param>
        /// <exception cref="AllgemeineException"></exception>
        public void SetzeDatenquelle<T>(T pElement)
        {
            // Only a RechnungViewModel is accepted. Any other type, including null, fails the
            // pattern match and raises the type exception before the decorator is touched.
            if (!(pElement is RechnungViewModel rechnungViewModel))
            {
                throw new AllgemeineException(AllgemeineException.ExDetail.ERR_00_NO_VALID_TYPE, "Falscher Datentyp");
            }

            // Copy the invoice's master currency to the decorator before the data record is built.
            // This needs ErzeugeDecorator to have run first, because mDecorator is dereferenced
            // here.
            mDecorator.Währung = rechnungViewModel.Rechnung.TMasterCurrency;

            List<Rechnungsdaten> rechnungsdaten = new List<Rechnungsdaten>();
            rechnungsdaten.Add(new Rechnungsdaten(mDecorator.Kontext, rechnungViewModel, mDecorator.KulturAdapter));

            // The explicit type argument makes pElement of type Rechnungsdaten, which a List
            // cannot be passed as. The call therefore resolves to the IList<T> overload and does
            // not recurse into this method. The report is always bound to a list of exactly one
            // element.
            SetzeDatenquelle<Rechnungsdaten>(rechnungsdaten);
        }

        /// <summary>
        /// Setzt die Datenquelle für den Bericht.
        /// </summary>
        /// <typeparam name="T">Normales Generic für die Datenliste.</typeparam>
        /// <param name="pElemente">Die Objektliste welche der Bericht anzeigen soll.</param>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            // Binds the list directly as the report's data source. Passing null leaves the report
            // without data, which ReportStart handles.
            DataSource = pElemente;
        }

        /// <summary>
        /// Übergibt die Filterkriterien an den Bericht.
        /// </summary>
        /// <param name="pFilterkriterien">Die Filterkriterien.</param>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // Only stores the criteria on the decorator; the report's data source is not changed.
            mDecorator.Filterkriterien = pFilterkriterien;
        }

        /// <summary>
        /// Prüft ob der Bericht für das als Parameter angegebene Element zum Aufruf kompatibel ist.
        /// </summary>
        /// <param name="pObjektTyp">Der Objekt-Typ der geprüft werden soll.</param>
        /// <returns>Ergebnis der Prüfung</returns>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // An exact type comparison, so subclasses of Rechnungsdaten are not accepted.
            return typeof(Rechnungsdaten).Equals(pObjektTyp);
        }

        /// <summary>
        /// Gibt an, ob der Bericht in einer Vorschau darstellbar ist, d.h. es existiert ein aktueller Datensatz, 
        /// IMMER FALSE da dieser Bericht einen Unterbericht darstellt.
        /// </summary>
        public bool IstVorschauVerfügbar => false;


        /// <summary>
        /// Gibt an, ob die jeweilige Berichtsdefinition den Import und Export von 
        /// Layoutdateien unterstützen soll.
        /// IMMER TRUE
        /// </summary>
        public bool LayoutImportExportMöglich => true;

        /// <summary>
        /// Gibt an, ob ein Bericht ein Hauptbericht (alte Verwendung) ist oder nicht.
        /// IMMER TRUE (Standard)
        /// </summary>
        public bool IstHauptbericht => true;

        /// <summary>
        /// Der Typ der Datenquelle.
        /// </summary>
        public Type DatenquelleTyp
        {
            get
            {
                // Data type for binding, which matches the single element created in
                // SetzeDatenquelle.
                return typeof(Rechnungsdaten);
            }
        }
        
        /// <summary>
        /// Der Typ der Datenquelle.
        /// </summary>
        public Type DatenquelleTypBasis
        {
            get
            {
                // Underlying entity type, as distinct from the view data type Rechnungsdaten.
                return typeof(TInvoice);
            }
        }
        #endregion

        #region Methoden

        /// <summary>
        /// Zeigt den Bericht im Vorschaufenster an. Mit den Filterkriterien.
        /// </summary>
        /// <param name="pVorschaufenster">Das Berichtsvorschaufenster.</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Starts from a fresh, empty criteria set, so the dialog opens without any
            // preselection.
            var fk = new Filterkriterien();
            ZeigeAnMitFilter(pVorschaufenster, fk);
        }

        /// <summary>
        /// Zeigt den Bericht im Vorschaufenster an. Mit den Filterkriterien.
        /// </summary>
        /// <param name="pVorschaufenster">Das Berichtsvorschaufenster.</param>
        /// <param name="pFilterkriterien">Die Filterkriterien für diesen Bericht.</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // Store the criteria first, because the filter logic below is built from
            // mDecorator.Filterkriterien. Swapping these steps would hand it the previous
            // criteria.
            mDecorator.Filterkriterien = pFilterkriterien;
            using (var fdb = new FilterDialogBasis())
            {
                fdb.Bericht = this;
                fdb.Vorschaufenster = pVorschaufenster;
                IFilterControlsLogik logik = new FilterControlsStandardLogik(mDecorator.Kontext, fdb.FilterControls, mDecorator.Filterkriterien);
                fdb.FilterControlsLogik = logik;
                // Hidden criteria must be added before LadeDaten, so that the loaded data already
                // respects them.
                logik.FügeVersteckteFilterkriterienHinzu(mDecorator.Filterkriterien);
                fdb.LadeDaten();
                // Printing runs inside the using block, and the dialog is disposed only after the
                // preview output has been produced.
                fdb.Drucke(FilterDialogBasis.Ausgaben.VorschauFenster);
            }
        }

        /// <summary>
        /// Gibt an, ob der Bericht für die aktuelle Programmvariante verfügbar ist.
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar => true;

        /// <summary>
        /// Um zu prüfen ob der Benutzer berechtigt ist den Bericht zu sehen
        /// </summary>
        public bool HatBenutzerGenügendRechte => true;

        /// <summary>
        /// Der BerichtstypKonstante wie zum Beispiel BerichtTyp.Konstanten.Zeit
        /// </summary>
        public BerichtTyp Typ => new BerichtTyp(BerichtTyp.Konstanten.Rechnung);

        /// <summary>
        /// Gibt an, ob es sich um einen individuellen Bericht handelt.
        /// </summary>
        public bool IstIndividuell { get; } = false;

        #endregion

        #region BerichtEreignisse

        /// <summary>
        /// Wird vor dem Starten des Berichts angesprungen.
        /// </summary>
        /// <param name="rpt">SectionReport.</param>
        public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
        {
            // With no data source, or an empty one, the current record is cleared and the document
            // name stays as it is.
            if (DatenQuelle == null || DatenQuelle.Count <= 0)
            {
                mDecorator.AktuellerDatensatz = null;
                return;
            }

            // Only the first element is used, so this report shows one invoice per run. Any
            // further list entries are ignored here.
            mDecorator.AktuellerDatensatz = DatenQuelle[0];

            // Prefix the document name with the invoice number, e.g. number "4711" and name
            // "Zusatzblatt" give "4711 Zusatzblatt". The cast assumes the list holds
            // Rechnungsdaten, as SetzeDatenquelle<T>(T) guarantees.
            Document.Name = ((Rechnungsdaten)mDecorator.AktuellerDatensatz).RechnungsNummer + " " + Document.Name;                        
        }

        /// <summary>
        /// Wird bei der Formatierung des BerichtsKopfes angesprungen.
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        /// <summary>
        /// Wird bei der Formatierung des SeitenKopfes angesprungen.
        /// </summary>
        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        /// <summary>
        /// Wird bei der Formatierung des GruppenKopfes für die Gruppierung Datum angesprungen.
        /// </summary>
        public void BerichtEreignis_GruppenKopfDatum_Format()
        {
        }

        /// <summary>
        /// Wird für jeden Datensatz angesprungen.
        /// </summary>
        public void BerichtEreignis_DetailFormat()
        {
        }

        /// <summary>
        /// Wird beim Verlassen der Gruppe Datum angesprungen.
        /// </summary>
        public void BerichtEreignis_GruppenFussDatum_Format()
        {
        }

        /// <summary>
        /// Wird bei jeder Seite angesprungen.
        /// </summary>
        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        /// <summary>
        /// Wird am Ende des Berichts angesprungen.
        /// </summary>
        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        /// <summary>
        /// Wird aufgerufen sobald der Datastore dem Datenregel EOF (End of file) besitzt.
        /// </summary>
        /// <param name="pEOF">Boolean true wenn End of file</param>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Record fetching is delegated entirely to the decorator.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }


        /// <summary>
        /// Wird bei NOData angesprungen.
        /// </summary>
        public void BerichtEreignis_NoData()
        {
        }
	    #endregion

        #region Designer generated code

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B2020_ZusatzblattZeitleistungen));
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
            Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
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
            this.mTextBoxProjekt.DataField = "Projekt";
            resources.ApplyResources(this.mTextBoxProjekt, "mTextBoxProjekt");
            this.mTextBoxProjekt.Name = "mTextBoxProjekt";
            // 
            // mTextBoxKunde
            // 
            this.mTextBoxKunde.DataField = "Kunde";
            resources.ApplyResources(this.mTextBoxKunde, "mTextBoxKunde");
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
            Detail.CanShrink = true;
            Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportControlZeitleistungen});
            Detail.Height = 0.3937008F;
            Detail.Name = "Detail";
            // 
            // BerichtKopf
            // 
            BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelReportTitel,
            this.mLabelKunde,
            this.mLabelProjekt,
            this.mTextBoxProjekt,
            this.mTextBoxKunde,
            this.mLineBerichtKopf,
            this.mLabelWährung,
            this.mTextBoxWährung});
            BerichtKopf.Height = 1.181102F;
            BerichtKopf.Name = "BerichtKopf";
            // 
            // SeitenKopf
            // 
            SeitenKopf.CanShrink = true;
            SeitenKopf.Height = 0F;
            SeitenKopf.Name = "SeitenKopf";
            SeitenKopf.Visible = false;
            // 
            // SeitenFuss
            // 
            SeitenFuss.CanShrink = true;
            SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelFuss,
            this.mReportInfoFuss,
            this.mLineSeitenFuss});
            SeitenFuss.Height = 0.3893701F;
            SeitenFuss.Name = "SeitenFuss";
            // 
            // BerichtFuss
            // 
            BerichtFuss.CanShrink = true;
            BerichtFuss.Height = 0F;
            BerichtFuss.Name = "BerichtFuss";
            BerichtFuss.Visible = false;
            // 
            // B2020_ZusatzblattZeitleistungen
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 6.698622F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(BerichtKopf);
            this.Sections.Add(SeitenKopf);
            this.Sections.Add(Detail);
            this.Sections.Add(SeitenFuss);
            this.Sections.Add(BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"" +
                        "; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: itali" +
                        "c", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"" +
                        "; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"" +
                        "; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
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

        #region Explizite Schnittstellenmethoden von IBericht

        /// <summary>
        /// The explicit interface implementation forwards to the SectionReport run of this
        /// instance.
        /// </summary>
        void IBericht.Run()
        {
            base.Run();
        }

        /// <summary>
        /// Same forwarding, with the synchronous document flag passed through unchanged.
        /// </summary>
        void IBericht.Run(Boolean syncDocument)
        {
            base.Run(syncDocument);
        }
        #endregion
    }
}
