/*
 * Builds an A4 page with zero margins for one invoice, with its payment slip as a subreport. The
 * caller creates the decorator with ErzeugeDecorator before calling Initialisiere,
 * SetzeDatenquelle or ZeigeAnMitFilter, because these all use mDecorator. SetzeDatenquelle wraps a
 * RechnungViewModel in a one-row list of Rechnungsdaten. ReportStart makes that first row the
 * decorator's current record, and the detail format event passes it to the subreport. The report
 * header shows invoice fields bound by DataField. A group footer printed at the page bottom holds
 * the payment slip subreport.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;

    using GrapeCity.ActiveReports.SectionReportModel;

    using Cytanex.TimeSafeLeistungserfassung.Common;
    using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
    using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Daten;

    /// <summary>
    /// Zusatzblatt mit Einzahlungsschein zu einer Rechnung
    /// </summary>
    public class B2002_ZusatzblattEinzahlungsschein : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {

        #region Felder

        #endregion

        #region Properties

        /// <summary>
        /// SymbolKlein
        /// </summary>
        public System.Drawing.Bitmap SymbolKlein
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16; }
        }

        /// <summary>
        /// SymbolGross
        /// </summary>
        public System.Drawing.Bitmap SymbolGross
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32; }
        }

        /// <summary>
        /// Liefert die Möglichkeit den Bericht für Excel zu exportieren.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            // Always false, which matches ExportiereInExcel below, whose body is empty.
            get { return false; }
        }

        /// <summary>
        /// Exportiert den Bericht in Excel.
        /// </summary>
        public void ExportiereInExcel()
        {
        }


        #endregion

        /// <summary>
        /// mReport
        /// </summary>
        public B2002_ZusatzblattEinzahlungsschein mReport;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public B2002_ZusatzblattEinzahlungsschein()
			: base()
        {
            // InitializeComponent has to run first, since it creates the sections and controls
            // that the event handlers and the subreport code use.
            InitializeComponent();
            // mReport points to this same instance, so mReport.Decorator in Initialisiere reads
            // this report's own decorator.
            this.mReport = this;
        }


        /// <summary>
        /// Stays null until ErzeugeDecorator is called. Only Initialisiere checks for null.
        /// ReInitialisiere, SetzeDatenquelle, ZeigeAnMitFilter and the event handlers dereference
        /// it directly.
        /// </summary>
        private BerichtDecorator mDecorator = null;

        /// <summary>
        /// Gibt den Berichtsdecorator zurück, sofern dieser verfügbar ist.
        /// </summary>
        public IBerichtDecorator Decorator
        {
            get { return this.mDecorator; }
        }

        /// <summary>
        /// Erzeugt für den Bericht einen Berichtsdecorator und nimmt in dabei die gemeinsamen Berichtsformatierungen vor.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Each call replaces any earlier decorator, so the report keeps only the latest one.
            this.mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return this.mDecorator;
        }


        /// <summary>
        /// Throws if ErzeugeDecorator has not run. Page margins are set to zero after the
        /// decorator's own initialisation, matching the zero margins in PageSettings.
        /// </summary>
        public void Initialisiere()
        {
            if (this.mDecorator == null)
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");

            this.mDecorator.Initialisiere(this);

            this.mReport.Decorator.SetzeSeitenränder(0, 0, 0, 0);
        }


        public void ReInitialisiere()
        {
            // Throws NullReferenceException if no decorator has been created.
            this.mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Prüft, ob der übergebene Filter auf den Bericht zutrifft.
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // Accepts every filter, including an empty one.
            return true;
        }

        /// <summary>
        /// Prüft, ob der Kontext des aktuellen Benutzers eine Ausführung des Berichtes zuläst.
        /// </summary>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }


        /// <summary>
        /// Liefert die Datenquelle des Berichtes.
        /// </summary>
        public IList DatenQuelle
        {
            // The as-cast returns null when DataSource is unset or is not an IList.
            // BerichtEreignis_ReportStart treats that null as an empty report.
            get { return this.DataSource as IList; }
            set { this.DataSource = value; }
        }

        /// <summary>
        /// Setzt die Datenquelle des Berichtes.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            // Only RechnungViewModel is accepted. Null or any other type raises
            // AllgemeineException with DATENTYP_NICHT_GÜLTIG.
            RechnungViewModel lRechnung = pElement as RechnungViewModel;
            if (lRechnung == null)
                throw new AllgemeineException(AllgemeineException.ExDetail.DATENTYP_NICHT_GÜLTIG, "Falscher Datentyp");

            this.mDecorator.Währung = lRechnung.Rechnung.TMasterCurrency;

            // Always exactly one row per invoice, so ReportStart's read of index 0 gets this
            // invoice.
            List<Rechnungsdaten> lRechnungsDaten = new List<Rechnungsdaten>();
            lRechnungsDaten.Add(new Rechnungsdaten(this.mDecorator.Kontext, lRechnung, this.mDecorator.KulturAdapter));

            // The explicit type argument is needed. Without it, T would be inferred as
            // List<Rechnungsdaten>, and the single-element overload would win as the exact match.
            // That would call this method again and fail the RechnungViewModel cast.
            SetzeDatenquelle<Rechnungsdaten>(lRechnungsDaten);
        }

        /// <summary>
        /// Setzt die Datenquelle des Berichtes (für die Generierung der Struktur für den SchemaViewer).
        /// </summary>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            // Stores the list as is. List<T> also implements IList, so DatenQuelle can read it
            // back.
            this.DataSource = pElemente;
        }



        /// <summary>
        /// Setzt die Datenquelle für den Bericht.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
        }


        /// <summary>
        /// Prüft, ob der Bericht für ein Geschäftsobjekt verfügbar ist oder nicht.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Compares Type identity, so only TInvoice itself matches. A subclass of TInvoice or
            // null returns false.
            return typeof(TInvoice).Equals(pObjektTyp);
        }


        /// <summary>
        /// Gibt zurück, ob der Bericht eine Vorschau anbietet.
        /// </summary>
        public bool IstVorschauVerfügbar
        {
            get { return false; }
        }


        /// <summary>
        /// Gibt zurück, ob bei dem Bericht der Layout Import und Export möglich ist.
        /// </summary>
        public bool LayoutImportExportMöglich
        {
            get { return true; }
        }


        /// <summary>
        /// Gibt zurück, ob es dieser Bericht ein Hauptbericht ist.
        /// </summary>
        public bool IstHauptbericht
        {
            get { return true; }
        }


        /// <summary>
        /// Liefert den Datenquellen-Typ.
        /// </summary>
        public Type DatenquelleTyp
        {
            get { return typeof(Rechnungsdaten); }
        }

        /// <summary>
        /// Liefert den Datenquellen-Typ der Basisklasse.
        /// </summary>
        public Type DatenquelleTypBasis
        {
            get { return typeof(TInvoice); }
        }


        /// <summary>
        /// Zeigt den Bericht in einem Vorschaufenster an, wobei die definierten Filter zur Anzeige gebracht werden.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Uses a fresh, empty Filterkriterien.
            this.ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Zeigt den Bericht in einem Vorschaufenster an, wobei die definierten Filter zur Anzeige gebracht werden.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // The filter goes onto the decorator first, because the filter logic below is built
            // from mDecorator.Filterkriterien. Hidden criteria are then added to that same object.
            this.mDecorator.Filterkriterien = pFilterkriterien;

            using (FilterDialogBasis lDialog = new FilterDialogBasis())
            {
                lDialog.Bericht = this;
                lDialog.Vorschaufenster = pVorschaufenster;

                IFilterControlsLogik lFilterControlsLogik = new FilterControlsStandardLogik(this.mDecorator.Kontext, lDialog.FilterControls, this.mDecorator.Filterkriterien);
                lDialog.FilterControlsLogik = lFilterControlsLogik;
                lFilterControlsLogik.FügeVersteckteFilterkriterienHinzu(this.mDecorator.Filterkriterien);

                // Data is loaded before printing to the preview window. The using block disposes
                // the dialog once Drucke returns.
                lDialog.LadeDaten();
                lDialog.Drucke(FilterDialogBasis.Ausgaben.VorschauFenster);
            }
        }

        /// <summary>
        /// Gibt zurück, ob der Bericht in der übergebenen Programmvariante verfügbar ist.
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar
        {
            get { return true; }
        }

        /// <summary>
        /// Gibt zurück, ob der aktuelle Benutzer genügend Berechtigungen hat, um diesen Bericht laufen zu lassen.
        /// </summary>
        public bool HatBenutzerGenügendRechte
        {
            get { return true; }
        }


        /// <summary>
        /// Liefert den Berichtstyp zurück.
        /// </summary>
        public BerichtTyp Typ
        {
            // A new BerichtTyp instance is created on every read.
            get { return new BerichtTyp(BerichtTyp.Konstanten.Standard); }
        }


        /// <summary>
        /// Gibt zurück, ob der Bericht individuell angepasst wurde.
        /// </summary>
        public Boolean IstIndividuell
        {
            get { return false; }
        }


        #region Implementierung von IBerichtEreignisse

        public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
        {
            // Prüfen, ob ein Datensatz geladen ist
            if (this.DatenQuelle == null || this.DatenQuelle.Count <= 0)
            {
                this.mDecorator.AktuellerDatensatz = null;
                return; // Leerer Bericht anstatt abstürzen lassen
            }

            // Only the first row is used, and any further rows are ignored here.
            this.mDecorator.AktuellerDatensatz = this.DatenQuelle[0];
            // Reportname anpassen (Excelexport)
            this.Document.Name = ((Rechnungsdaten)this.mDecorator.AktuellerDatensatz).RechnungsNummer + " " + this.Document.Name;
        }

        public void BerichtEreignis_BerichtKopf_Format()
        {
        }



        public void BerichtEreignis_SeitenKopf_Format()
        {
        }




        /// <summary>
        /// The detail's sub report prints the invoice's payment slip.
        /// </summary>
        public void BerichtEreignis_DetailFormat()
        {
            // The subreport is named after B2002_01_Einzahlungsschein before the decorator creates
            // it. If ErzeugeUnterbericht returns null, the ?. skips setting data. A null current
            // record casts to null without throwing.
            this.mSubReportEinzahlungsschein.ReportName = typeof(B2002_01_Einzahlungsschein).Name;
            this.mDecorator.ErzeugeUnterbericht(this.mSubReportEinzahlungsschein)?.SetzeDatenquelle((Rechnungsdaten)this.mDecorator.AktuellerDatensatz);
        }


        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        public void BerichtEreignis_BerichtFuss_Format()
        {
        }


        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // End-of-data handling is left to the decorator.
            this.mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }



        public void BerichtEreignis_NoData()
        {
        }
        #endregion

        #region Implementierung von IBericht

        /// <summary>
        /// Explicit IBericht implementation, so calls through the interface reach
        /// SectionReport.Run.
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

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // No resources of its own; disposal is passed to the base report.
            base.Dispose(disposing);
        }
        #endregion

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B2002_ZusatzblattEinzahlungsschein));
            this.mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.mLabelRechnungsNummer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelKundenNummer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxRechnungsNummer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxEmpfängerAdresseLinks = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mSubReportEinzahlungsschein = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.EinzahlungsscheinK = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.EinzahlungsscheinF = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelRechnungsNummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKundenNummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsNummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEmpfängerAdresseLinks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mKundenlogo
            // 
            resources.ApplyResources(this.mKundenlogo, "mKundenlogo");
            this.mKundenlogo.ImageBytes = null;
            this.mKundenlogo.Name = "mKundenlogo";
            this.mKundenlogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopLeft;
            // 
            // mLabelRechnungsNummer
            // 
            resources.ApplyResources(this.mLabelRechnungsNummer, "mLabelRechnungsNummer");
            this.mLabelRechnungsNummer.DataField = "LabelRechnungsNr";
            this.mLabelRechnungsNummer.Name = "mLabelRechnungsNummer";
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
            // mTextBoxDatum
            // 
            this.mTextBoxDatum.DataField = "RechnungsDatum";
            resources.ApplyResources(this.mTextBoxDatum, "mTextBoxDatum");
            this.mTextBoxDatum.Name = "mTextBoxDatum";
            // 
            // mLabelKundenNummer
            // 
            resources.ApplyResources(this.mLabelKundenNummer, "mLabelKundenNummer");
            this.mLabelKundenNummer.DataField = "LabelDatum";
            this.mLabelKundenNummer.Name = "mLabelKundenNummer";
            // 
            // mTextBoxRechnungsNummer
            // 
            resources.ApplyResources(this.mTextBoxRechnungsNummer, "mTextBoxRechnungsNummer");
            this.mTextBoxRechnungsNummer.DataField = "RechnungsNummer";
            this.mTextBoxRechnungsNummer.Name = "mTextBoxRechnungsNummer";
            // 
            // mTextBoxEmpfängerAdresseLinks
            // 
            this.mTextBoxEmpfängerAdresseLinks.DataField = "EmpfängerAdresse";
            resources.ApplyResources(this.mTextBoxEmpfängerAdresseLinks, "mTextBoxEmpfängerAdresseLinks");
            this.mTextBoxEmpfängerAdresseLinks.Name = "mTextBoxEmpfängerAdresseLinks";
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            this.textBox1.Visible = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.DataField = "LabelWährung";
            this.label1.Name = "label1";
            // 
            // textBox3
            // 
            this.textBox3.DataField = "Währung";
            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.Name = "textBox3";
            // 
            // textBox2
            // 
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.Name = "textBox2";
            this.textBox2.Visible = false;
            // 
            // mSubReportEinzahlungsschein
            // 
            this.mSubReportEinzahlungsschein.CloseBorder = false;
            resources.ApplyResources(this.mSubReportEinzahlungsschein, "mSubReportEinzahlungsschein");
            this.mSubReportEinzahlungsschein.Name = "mSubReportEinzahlungsschein";
            this.mSubReportEinzahlungsschein.Report = null;
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Height = 0F;
            this.Detail.Name = "Detail";
            this.Detail.Visible = false;
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mKundenlogo,
            this.mLabelRechnungsNummer,
            this.mLabelProjekt,
            this.mTextBoxProjekt,
            this.mTextBoxDatum,
            this.mLabelKundenNummer,
            this.mTextBoxRechnungsNummer,
            this.mTextBoxEmpfängerAdresseLinks,
            this.textBox1,
            this.label1,
            this.textBox3});
            this.BerichtKopf.Height = 4.603346F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // BerichtFuss
            // 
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
            this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox2});
            this.SeitenFuss.Height = 0.3937008F;
            this.SeitenFuss.Name = "SeitenFuss";
            // 
            // EinzahlungsscheinK
            // 
            this.EinzahlungsscheinK.CanShrink = true;
            this.EinzahlungsscheinK.Height = 0F;
            this.EinzahlungsscheinK.Name = "EinzahlungsscheinK";
            this.EinzahlungsscheinK.Visible = false;
            // 
            // EinzahlungsscheinF
            // 
            this.EinzahlungsscheinF.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportEinzahlungsschein});
            this.EinzahlungsscheinF.Height = 0.4479165F;
            this.EinzahlungsscheinF.Name = "EinzahlungsscheinF";
            this.EinzahlungsscheinF.PrintAtBottom = true;
            // 
            // B2002_ZusatzblattEinzahlungsschein
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0F;
            this.PageSettings.Margins.Left = 0F;
            this.PageSettings.Margins.Right = 0F;
            this.PageSettings.Margins.Top = 0F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 7.66355F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.EinzahlungsscheinK);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.EinzahlungsscheinF);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelRechnungsNummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKundenNummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsNummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEmpfängerAdresseLinks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
        /// <summary>
        /// The detail section is hidden with height 0. The visible content sits in the report
        /// header and the group footer.
        /// </summary>
        GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        /// <summary>
        /// ImageBytes starts as null, so the picture is empty unless it is filled at run time.
        /// </summary>
        GrapeCity.ActiveReports.SectionReportModel.Picture mKundenlogo;
        GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
        GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        GrapeCity.ActiveReports.SectionReportModel.Label mLabelRechnungsNummer;
        GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjekt;
        GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekt;
        /// <summary>
        /// Bound to RechnungsDatum. It sits next to mLabelKundenNummer, which is bound to
        /// LabelDatum despite its name.
        /// </summary>
        GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDatum;
        GrapeCity.ActiveReports.SectionReportModel.Label mLabelKundenNummer;
        GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxRechnungsNummer;
        GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxEmpfängerAdresseLinks;
        GrapeCity.ActiveReports.SectionReportModel.GroupHeader EinzahlungsscheinK;
        /// <summary>
        /// Printed with PrintAtBottom, so the payment slip subreport inside it lands at the bottom
        /// of the page.
        /// </summary>
        GrapeCity.ActiveReports.SectionReportModel.GroupFooter EinzahlungsscheinF;

        /// <summary>
        /// Report is null at design time. BerichtEreignis_DetailFormat sets its ReportName and gets
        /// it filled through the decorator.
        /// </summary>
        GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportEinzahlungsschein;
        /// <summary>
        /// Hidden and without a DataField, like textBox2 in the page footer.
        /// </summary>
        GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        /// <summary>
        /// Bound to LabelWährung and paired with textBox3, which is bound to Währung.
        /// </summary>
        GrapeCity.ActiveReports.SectionReportModel.Label label1;
        GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
    }
}
