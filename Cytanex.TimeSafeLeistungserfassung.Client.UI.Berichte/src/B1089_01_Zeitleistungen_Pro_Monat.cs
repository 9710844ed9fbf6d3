/*
 * Defines an ActiveReports section report that prints one detail row per record of the monthly
 * working-time statistics type. Each row shows a group number and description, twelve monthly hour
 * sums, a total and a rounded percentage, each text box bound by DataField. The report works only
 * as a subreport: showing it alone displays an info message. ErzeugeDecorator must run before
 * Initialisiere and the report events, because those hand their work to the BerichtDecorator.
 * DatenQuelle and SetzeDatenquelle fill DataSource, and ReportStart gives its first item to the
 * decorator as the current record.
 */
using System;
using System.Collections;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using System.Collections.Generic;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Summary description for B1089_01_Zeitleistungen_Pro_Monat.
    /// </summary>
    public class B1089_01_Zeitleistungen_Pro_Monat : SectionReport, IBericht, IBerichtEreignisse
    {
        /// <summary>
        /// Public reference to this same instance, assigned in the constructor.
        /// </summary>
        public B1089_01_Zeitleistungen_Pro_Monat mReport;
        /// <summary>
        /// Stays null until ErzeugeDecorator runs; ReInitialisiere, ReportStart, FetchData and
        /// NoData use it without a check, so they require that call first.
        /// </summary>
        private BerichtDecorator mDecorator = null;

        private Detail Detail;
        private TextBox mTextBoxBezeichnung;
        private TextBox mTextBoxSummeDauerInStunden;
        private TextBox mTextBoxSummeDauerJanInStunden;
        private TextBox mTextBoxDauerProzentualZuTotalGruppe;
        private TextBox mTextBoxSummeDauerFebInStunden;
        private TextBox mTextBoxSummeDauerMärInStunden;
        private TextBox mTextBoxSummeDauerAprInStunden;
        private TextBox mTextBoxSummeDauerMaiInStunden;
        private TextBox mTextBoxSummeDauerJunInStunden;
        private TextBox mTextBoxSummeDauerJulInStunden;
        private TextBox mTextBoxSummeDauerAugInStunden;
        private TextBox mTextBoxSummeDauerSepInStunden;
        private TextBox mTextBoxSummeDauerOktInStunden;
        private TextBox mTextBoxSummeDauerNovInStunden;
        private TextBox mTextBoxSummeDauerDezInStunden;
        private TextBox mTextBoxNummerTätigkeitGruppe;
        private GroupHeader mGruppenKopfLinie;
        private CrossSectionLine crossSectionLine1;
        private CrossSectionLine crossSectionLine2;
        private GroupFooter mGruppenFussLinie;

        public B1089_01_Zeitleistungen_Pro_Monat()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Runs after InitializeComponent, so the layout already exists when the reference is
            // published.
            mReport = this;
        }

        #region IBericht Members

        public System.Drawing.Bitmap SymbolKlein
        {
            get
            {
                return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16;
            }
        }

        public System.Drawing.Bitmap SymbolGross
        {
            get
            {
                return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32;
            }

        }
        #endregion

        #region IBerichtExportiereExcel Members

        public bool ExcelExportIstMöglich
        {
            get
            {
                // Matches ExportiereInExcel below, which throws.
                return false;
            }
        }

        public void ExportiereInExcel()
        {
            throw new NotSupportedException();
        }

        #endregion

        #region IBerichtEreignisse Member

        /// <summary>
        /// Behandelt das Ereignis ReportStart
        /// </summary>
        /// <param name="rpt"></param>
        public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
        {
            // Dekorator dem Bericht zuordnen
            mDecorator.Report = rpt;
            mDecorator.ErsetzeKeinZeichenDurchLeerzeichen = false;
            // Ersten Datensatz als aktuellen Datensatz zuordnen
            if (DatenQuelle == null || DatenQuelle.Count <= 0)
            {
                // Covers a null DataSource, an empty list and a DataSource that is not a
                // non-generic IList, since DatenQuelle casts with "as".
                mDecorator.AktuellerDatensatz = null;
            }
            else
            {
                // With a three-record list, record 0 becomes the current record before any row is
                // fetched.
                mDecorator.AktuellerDatensatz = DatenQuelle[0];
            }
        }

        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        public void BerichtEreignis_SeitenKopf_Format()
        {
        }

        public void BerichtEreignis_DetailFormat()
        {
        }

        public void BerichtEreignis_GruppenFussSpaltenüberschriften_Format()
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
            // Passes the end-of-data flag unchanged so the decorator can advance its current
            // record.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        public void BerichtEreignis_NoData()
        {
            // Uses the Report reference set in ReportStart to cancel the run when there are no
            // rows.
            mDecorator.Report.Cancel();
        }

        #endregion

        /// <summary>
        /// Gibt den Berichtsdecorator zurück.
        /// </summary>
        public IBerichtDecorator Decorator { get { return mDecorator; } }

        /// <summary>
        /// Replaces any earlier decorator; later calls on this report go to the new instance.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        public void Initialisiere()
        {
            //
            // Decorator mit dem Bericht initialisieren
            //	
            if (mDecorator == null)
            {
                // Guards the required call order: ErzeugeDecorator, then Initialisiere.
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
            mDecorator.Initialisiere(this);
        }

        public void ReInitialisiere()
        {
            mDecorator.Reinitialisiere();
        }

        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // Accepts every filter without checking it.
            return true;
        }

        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            // Grants permission for every filter without checking it.
            return true;
        }

        public IList DatenQuelle
        {
            get
            {
                // Yields null when DataSource is not a non-generic IList.
                return DataSource as IList;
            }
            set
            {
                DataSource = value;
            }
        }

        public void SetzeDatenquelle<T>(T pElement)
        {
            // Wraps a single record in a one-element list so it binds like a collection, e.g. one
            // statistics row becomes a list with Count 1.
            List<T> Temp = new List<T>();
            Temp.Add(pElement);
            SetzeDatenquelle<T>(Temp);
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            // If the given IList<T> does not also implement non-generic IList, DatenQuelle returns
            // null and ReportStart treats the report as having no data; List<T> and arrays
            // implement both.
            DataSource = pElemente;
        }

        /// <summary>
        /// Nicht anwendbar
        /// </summary>
        /// <param name="pFilterkriterien"></param>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // A data source built from filter criteria is not supported by this subreport.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Nicht anwendbar
        /// </summary>
        /// <param name="pObjektTyp"></param>
        /// <returns></returns>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // Returns false for every object type, so the report is offered for none.
            return false;
        }

        /// <summary>
        /// True, wenn der Vorschaubutten sichtbar sein soll
        /// </summary>
        public bool IstVorschauVerfügbar
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// True, wenn das Layout importiert und exportiert werden kann
        /// </summary>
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
                return false;
            }
        }

        public Type DatenquelleTyp
        {
            get
            {
                // Each row's properties must match the DataField names set in InitializeComponent.
                return typeof(B1089_Arbeitszeitstatistik.ZeitenProMonat);
            }
        }

        public Type DatenquelleTypBasis
        {
            get
            {
                // No separate base type; the record type is returned.
                return DatenquelleTyp;
            }
        }

        /// <summary>
        /// Zeigt den Unterbericht an
        /// </summary>
        /// <param name="pVorschaufenster"></param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Delegates with a new, empty Filterkriterien.
            this.ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // Only shows the message; nothing is rendered or previewed.
            Meldungen.ZeigeInfoMeldung(Strings.UnterberichtNichtAutonomAnzeigbar);
        }

        public bool IstFürProgammVarianteVerfügbar
        {
            get
            {
                return true;
            }
        }

        public bool HatBenutzerGenügendRechte
        {
            get
            {
                return true;
            }
        }
        public BerichtTyp Typ
        {
            get
            {
                // Builds a new BerichtTyp of kind Auswertung on every read.
                return new BerichtTyp(BerichtTyp.Konstanten.Auswertung);
            }
        }

        public bool IstIndividuell
        {
            get
            {
                return false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // No own resources to release; disposal is left to SectionReport.
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code

        /// <summary>
        /// Builds the layout: each text box gets its DataField, and ApplyResources applies the
        /// settings stored in the resource file. Sections are added in order: a zero-height group
        /// header holding two cross-section lines, the detail and a zero-height group footer. The
        /// page is A4 landscape, with sizes in inches: 8.267716 by 11.69291 is 210 by 297 mm. The
        /// script text comes from the resources. The stylesheet rules give each named style Calibri
        /// in black at 10 pt, 12 pt for Titel, bold where listed.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1089_01_Zeitleistungen_Pro_Monat));
            this.mTextBoxBezeichnung = new TextBox();
            this.mTextBoxSummeDauerInStunden = new TextBox();
            this.mTextBoxSummeDauerJanInStunden = new TextBox();
            this.mTextBoxDauerProzentualZuTotalGruppe = new TextBox();
            this.mTextBoxSummeDauerFebInStunden = new TextBox();
            this.mTextBoxSummeDauerMärInStunden = new TextBox();
            this.mTextBoxSummeDauerAprInStunden = new TextBox();
            this.mTextBoxSummeDauerMaiInStunden = new TextBox();
            this.mTextBoxSummeDauerJunInStunden = new TextBox();
            this.mTextBoxSummeDauerJulInStunden = new TextBox();
            this.mTextBoxSummeDauerAugInStunden = new TextBox();
            this.mTextBoxSummeDauerSepInStunden = new TextBox();
            this.mTextBoxSummeDauerOktInStunden = new TextBox();
            this.mTextBoxSummeDauerNovInStunden = new TextBox();
            this.mTextBoxSummeDauerDezInStunden = new TextBox();
            this.mTextBoxNummerTätigkeitGruppe = new TextBox();
            this.crossSectionLine1 = new CrossSectionLine();
            this.crossSectionLine2 = new CrossSectionLine();
            this.Detail = new Detail();
            this.mGruppenKopfLinie = new GroupHeader();
            this.mGruppenFussLinie = new GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeDauerInStunden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeDauerJanInStunden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerProzentualZuTotalGruppe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeDauerFebInStunden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeDauerMärInStunden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeDauerAprInStunden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeDauerMaiInStunden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeDauerJunInStunden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeDauerJulInStunden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeDauerAugInStunden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeDauerSepInStunden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeDauerOktInStunden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeDauerNovInStunden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeDauerDezInStunden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNummerTätigkeitGruppe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mTextBoxBezeichnung
            // 
            this.mTextBoxBezeichnung.CanShrink = true;
            this.mTextBoxBezeichnung.DataField = "BezeichnungTätigkeitGruppe";
            resources.ApplyResources(this.mTextBoxBezeichnung, "mTextBoxBezeichnung");
            this.mTextBoxBezeichnung.Name = "mTextBoxBezeichnung";
            // 
            // mTextBoxSummeDauerInStunden
            // 
            this.mTextBoxSummeDauerInStunden.CanShrink = true;
            this.mTextBoxSummeDauerInStunden.DataField = "SummeDauerInStunden";
            resources.ApplyResources(this.mTextBoxSummeDauerInStunden, "mTextBoxSummeDauerInStunden");
            this.mTextBoxSummeDauerInStunden.Name = "mTextBoxSummeDauerInStunden";
            // 
            // mTextBoxSummeDauerJanInStunden
            // 
            this.mTextBoxSummeDauerJanInStunden.CanShrink = true;
            this.mTextBoxSummeDauerJanInStunden.DataField = "SummeDauerJanInStunden";
            resources.ApplyResources(this.mTextBoxSummeDauerJanInStunden, "mTextBoxSummeDauerJanInStunden");
            this.mTextBoxSummeDauerJanInStunden.Name = "mTextBoxSummeDauerJanInStunden";
            // 
            // mTextBoxDauerProzentualZuTotalGruppe
            // 
            this.mTextBoxDauerProzentualZuTotalGruppe.CanShrink = true;
            this.mTextBoxDauerProzentualZuTotalGruppe.DataField = "DauerProzentualZuTotalGruppeGerundet";
            resources.ApplyResources(this.mTextBoxDauerProzentualZuTotalGruppe, "mTextBoxDauerProzentualZuTotalGruppe");
            this.mTextBoxDauerProzentualZuTotalGruppe.Name = "mTextBoxDauerProzentualZuTotalGruppe";
            // 
            // mTextBoxSummeDauerFebInStunden
            // 
            this.mTextBoxSummeDauerFebInStunden.CanShrink = true;
            this.mTextBoxSummeDauerFebInStunden.DataField = "SummeDauerFebInStunden";
            resources.ApplyResources(this.mTextBoxSummeDauerFebInStunden, "mTextBoxSummeDauerFebInStunden");
            this.mTextBoxSummeDauerFebInStunden.Name = "mTextBoxSummeDauerFebInStunden";
            // 
            // mTextBoxSummeDauerMärInStunden
            // 
            this.mTextBoxSummeDauerMärInStunden.CanShrink = true;
            this.mTextBoxSummeDauerMärInStunden.DataField = "SummeDauerMärInStunden";
            resources.ApplyResources(this.mTextBoxSummeDauerMärInStunden, "mTextBoxSummeDauerMärInStunden");
            this.mTextBoxSummeDauerMärInStunden.Name = "mTextBoxSummeDauerMärInStunden";
            // 
            // mTextBoxSummeDauerAprInStunden
            // 
            this.mTextBoxSummeDauerAprInStunden.CanShrink = true;
            this.mTextBoxSummeDauerAprInStunden.DataField = "SummeDauerAprInStunden";
            resources.ApplyResources(this.mTextBoxSummeDauerAprInStunden, "mTextBoxSummeDauerAprInStunden");
            this.mTextBoxSummeDauerAprInStunden.Name = "mTextBoxSummeDauerAprInStunden";
            // 
            // mTextBoxSummeDauerMaiInStunden
            // 
            this.mTextBoxSummeDauerMaiInStunden.CanShrink = true;
            this.mTextBoxSummeDauerMaiInStunden.DataField = "SummeDauerMaiInStunden";
            resources.ApplyResources(this.mTextBoxSummeDauerMaiInStunden, "mTextBoxSummeDauerMaiInStunden");
            this.mTextBoxSummeDauerMaiInStunden.Name = "mTextBoxSummeDauerMaiInStunden";
            // 
            // mTextBoxSummeDauerJunInStunden
            // 
            this.mTextBoxSummeDauerJunInStunden.CanShrink = true;
            this.mTextBoxSummeDauerJunInStunden.DataField = "SummeDauerJunInStunden";
            resources.ApplyResources(this.mTextBoxSummeDauerJunInStunden, "mTextBoxSummeDauerJunInStunden");
            this.mTextBoxSummeDauerJunInStunden.Name = "mTextBoxSummeDauerJunInStunden";
            // 
            // mTextBoxSummeDauerJulInStunden
            // 
            this.mTextBoxSummeDauerJulInStunden.CanShrink = true;
            this.mTextBoxSummeDauerJulInStunden.DataField = "SummeDauerJulInStunden";
            resources.ApplyResources(this.mTextBoxSummeDauerJulInStunden, "mTextBoxSummeDauerJulInStunden");
            this.mTextBoxSummeDauerJulInStunden.Name = "mTextBoxSummeDauerJulInStunden";
            // 
            // mTextBoxSummeDauerAugInStunden
            // 
            this.mTextBoxSummeDauerAugInStunden.CanShrink = true;
            this.mTextBoxSummeDauerAugInStunden.DataField = "SummeDauerAugInStunden";
            resources.ApplyResources(this.mTextBoxSummeDauerAugInStunden, "mTextBoxSummeDauerAugInStunden");
            this.mTextBoxSummeDauerAugInStunden.Name = "mTextBoxSummeDauerAugInStunden";
            // 
            // mTextBoxSummeDauerSepInStunden
            // 
            this.mTextBoxSummeDauerSepInStunden.CanShrink = true;
            this.mTextBoxSummeDauerSepInStunden.DataField = "SummeDauerSepInStunden";
            resources.ApplyResources(this.mTextBoxSummeDauerSepInStunden, "mTextBoxSummeDauerSepInStunden");
            this.mTextBoxSummeDauerSepInStunden.Name = "mTextBoxSummeDauerSepInStunden";
            // 
            // mTextBoxSummeDauerOktInStunden
            // 
            this.mTextBoxSummeDauerOktInStunden.CanShrink = true;
            this.mTextBoxSummeDauerOktInStunden.DataField = "SummeDauerOktInStunden";
            resources.ApplyResources(this.mTextBoxSummeDauerOktInStunden, "mTextBoxSummeDauerOktInStunden");
            this.mTextBoxSummeDauerOktInStunden.Name = "mTextBoxSummeDauerOktInStunden";
            // 
            // mTextBoxSummeDauerNovInStunden
            // 
            this.mTextBoxSummeDauerNovInStunden.CanShrink = true;
            this.mTextBoxSummeDauerNovInStunden.DataField = "SummeDauerNovInStunden";
            resources.ApplyResources(this.mTextBoxSummeDauerNovInStunden, "mTextBoxSummeDauerNovInStunden");
            this.mTextBoxSummeDauerNovInStunden.Name = "mTextBoxSummeDauerNovInStunden";
            // 
            // mTextBoxSummeDauerDezInStunden
            // 
            this.mTextBoxSummeDauerDezInStunden.CanShrink = true;
            this.mTextBoxSummeDauerDezInStunden.DataField = "SummeDauerDezInStunden";
            resources.ApplyResources(this.mTextBoxSummeDauerDezInStunden, "mTextBoxSummeDauerDezInStunden");
            this.mTextBoxSummeDauerDezInStunden.Name = "mTextBoxSummeDauerDezInStunden";
            // 
            // mTextBoxNummerTätigkeitGruppe
            // 
            this.mTextBoxNummerTätigkeitGruppe.CanShrink = true;
            this.mTextBoxNummerTätigkeitGruppe.DataField = "NummerTätigkeitGruppe";
            resources.ApplyResources(this.mTextBoxNummerTätigkeitGruppe, "mTextBoxNummerTätigkeitGruppe");
            this.mTextBoxNummerTätigkeitGruppe.Name = "mTextBoxNummerTätigkeitGruppe";
            // 
            // crossSectionLine1
            // 
            this.crossSectionLine1.Bottom = 0F;
            resources.ApplyResources(this.crossSectionLine1, "crossSectionLine1");
            this.crossSectionLine1.LineWeight = 0.5F;
            this.crossSectionLine1.Name = "crossSectionLine1";
            // 
            // crossSectionLine2
            // 
            this.crossSectionLine2.Bottom = 0F;
            resources.ApplyResources(this.crossSectionLine2, "crossSectionLine2");
            this.crossSectionLine2.LineWeight = 0.5F;
            this.crossSectionLine2.Name = "crossSectionLine2";
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new ARControl[] {
            this.mTextBoxBezeichnung,
            this.mTextBoxSummeDauerInStunden,
            this.mTextBoxSummeDauerJanInStunden,
            this.mTextBoxDauerProzentualZuTotalGruppe,
            this.mTextBoxSummeDauerFebInStunden,
            this.mTextBoxSummeDauerMärInStunden,
            this.mTextBoxSummeDauerAprInStunden,
            this.mTextBoxSummeDauerMaiInStunden,
            this.mTextBoxSummeDauerJunInStunden,
            this.mTextBoxSummeDauerJulInStunden,
            this.mTextBoxSummeDauerAugInStunden,
            this.mTextBoxSummeDauerSepInStunden,
            this.mTextBoxSummeDauerOktInStunden,
            this.mTextBoxSummeDauerNovInStunden,
            this.mTextBoxSummeDauerDezInStunden,
            this.mTextBoxNummerTätigkeitGruppe});
            this.Detail.Height = 0.2F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // mGruppenKopfLinie
            // 
            this.mGruppenKopfLinie.Controls.AddRange(new ARControl[] {
            this.crossSectionLine1,
            this.crossSectionLine2});
            this.mGruppenKopfLinie.Height = 0F;
            this.mGruppenKopfLinie.Name = "mGruppenKopfLinie";
            // 
            // mGruppenFussLinie
            // 
            this.mGruppenFussLinie.Height = 0F;
            this.mGruppenFussLinie.Name = "mGruppenFussLinie";
            // 
            // B1089_01_Zeitleistungen_Pro_Monat
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 8.744997F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.mGruppenKopfLinie);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.mGruppenFussLinie);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-weight: bold; ddo-char-set: 186; font-size: 10pt", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeDauerInStunden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeDauerJanInStunden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerProzentualZuTotalGruppe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeDauerFebInStunden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeDauerMärInStunden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeDauerAprInStunden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeDauerMaiInStunden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeDauerJunInStunden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeDauerJulInStunden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeDauerAugInStunden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeDauerSepInStunden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeDauerOktInStunden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeDauerNovInStunden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeDauerDezInStunden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNummerTätigkeitGruppe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        #region IBericht Members


        /// <summary>
        /// Explicit interface implementation that forwards to SectionReport.Run.
        /// </summary>
        void IBericht.Run()
        {
            Run();
        }

        /// <summary>
        /// Forwards the syncDocument flag unchanged to SectionReport.Run.
        /// </summary>
        void IBericht.Run(bool syncDocument)
        {
            Run(syncDocument);
        }
        #endregion
    }
}
