/*
 * Prints a supplementary sheet listing an invoice's lump sums, as an ActiveReports section report
 * that delegates most of its state to a BerichtDecorator. Callers must call ErzeugeDecorator
 * first, then Initialisiere, then set the data and run the report. SetzeDatenquelle turns one
 * RechnungViewModel into a one-record Rechnungsdaten list. At report start, that record becomes
 * the decorator's current record and its invoice number prefixes the document name. Each detail
 * pass then builds a sub report through the decorator and feeds it the record's Pauschalen.
 * ZeigeAnMitFilter instead goes through a filter dialog that loads the data and prints to the
 * preview window.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Zusatzblatt Pauschalen
    /// </summary>
    public class B2006_ZusatzblattPauschalen : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse { 
        #region  Variablen und Konstanten

        /// <summary>
        /// Refers to this same instance, assigned in the constructor.
        /// </summary>
        public B2006_ZusatzblattPauschalen mReport;
        /// <summary>
        /// Holds the context, report definition, currency, filter criteria and current record; it
        /// stays null until ErzeugeDecorator runs, and only Initialisiere checks for that before
        /// dereferencing it.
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
        /// Sits alone in the Detail section; its report name and data are assigned on every detail
        /// format rather than in the designer code.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportZusatzblattPauschalen;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelWährung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxWährung;
        #endregion

        public B2006_ZusatzblattPauschalen()
        {
            InitializeComponent();
            // Set after InitializeComponent so the field is never observed null once construction
            // finishes.
            mReport = this;
        }

        #region Eigenschaften

        //IBericht
        public System.Drawing.Bitmap SymbolKlein { get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16; } }
        public System.Drawing.Bitmap SymbolGross { get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32; } }

        /// <summary>
        /// Excel export is reported as unavailable, and the matching export method does nothing
        /// when called.
        /// </summary>
        public bool ExcelExportIstMöglich { get { return false; } }
        public void ExportiereInExcel() { }

        #endregion

        #region Öffentliche Methoden
        //IBericht
        public IBerichtDecorator Decorator { get { return mDecorator; } }

        /// <summary>
        /// Each call builds a fresh decorator and replaces the previous one, discarding any
        /// currency, criteria or current record stored on the old instance.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// ErzeugeDecorator must run first; every other member that touches mDecorator assumes it
        /// is set.
        /// </summary>
        public void Initialisiere()
        {
            if(mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }

            // Hands this report instance to the decorator, which then does the actual
            // initialisation.
            mDecorator.Initialisiere(this);
        }

        public void ReInitialisiere()
        {
            // No null check here, unlike Initialisiere, so calling this before ErzeugeDecorator
            // fails.
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Every filter set and every user is accepted; no checks are made for this report.
        /// </summary>
        public bool PrüfeFilterkriterien(Common.Filterkriterien pFilterkriterien)
        {
            return true;
        }


        /// <summary>
        /// Rights are not checked either; the criteria argument is ignored.
        /// </summary>
        public bool PrüfeBerechtigung(Common.Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// The getter returns null when DataSource is set to something that is not an IList.
        /// </summary>
        public System.Collections.IList DatenQuelle
        {
            set { DataSource = value; }
            get { return DataSource as IList; }
        }
        /// <summary>
        /// Wraps a single RechnungViewModel into a one-element Rechnungsdaten list; any other type
        /// throws AllgemeineException. The currency is set on the decorator before the record is
        /// built.
        /// </summary>
        public void SetzeDatenquelle<T>(T pElement)
        {
            RechnungViewModel wView = pElement as RechnungViewModel;
            if(wView == null)
            {
                throw new AllgemeineException(AllgemeineException.ExDetail.MappingTyp, "Falscher Datentyp");
            }

            // Set first so the decorator holds the invoice's currency before Rechnungsdaten is
            // constructed from the same decorator.
            mDecorator.Währung = wView.Rechnung.TMasterCurrency;
            List<Rechnungsdaten> wDatenquelle = new List<Rechnungsdaten>();
            wDatenquelle.Add(new Rechnungsdaten(mDecorator.Kontext, wView, mDecorator.KulturAdapter));

            // The explicit type argument selects the IList overload; without it the call would
            // bind back to this generic single-element overload.
            SetzeDatenquelle<Rechnungsdaten>(wDatenquelle);
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            DataSource = pElemente;
        }

        /// <summary>
        /// Only stores the criteria on the decorator; DataSource is left untouched, so the data
        /// itself comes from the decorator's fetch handling or the filter dialog.
        /// </summary>
        public void SetzeDatenquelle(Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien)
        {
            mDecorator.Filterkriterien = pFilterkriterien;
        }

        /// <summary>
        /// Exact type match, so subclasses of Rechnungsdaten are not accepted.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // For example, typeof(Rechnungsdaten) gives true, while typeof(TInvoice) gives false
            // even though it is reported as DatenquelleTypBasis.
            return typeof(Rechnungsdaten).Equals(pObjektTyp);
        }

        public bool IstVorschauVerfügbar { get { return false; } }
        public bool LayoutImportExportMöglich { get { return true; } }
        public bool IstHauptbericht { get { return true; } }

        /// <summary>
        /// Matches the element type that SetzeDatenquelle builds and that the report start and
        /// detail events cast the current record to.
        /// </summary>
        public Type DatenquelleTyp { get { return typeof(Rechnungsdaten); } }
        public Type DatenquelleTypBasis { get { return typeof(TInvoice); } }



        /// <summary>
        /// Starts with an empty criteria set.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Passes a new, empty Filterkriterien to the overload below, which stores it on the
            // decorator.
            ZeigeAnMitFilter(pVorschaufenster, new Common.Filterkriterien());
        }


        /// <summary>
        /// The criteria are stored on the decorator before the filter logic is built, because the
        /// logic and the hidden criteria both work on mDecorator.Filterkriterien.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien)
        {
            mDecorator.Filterkriterien = pFilterkriterien;
            using(FilterDialogBasis wFilterDlg = new FilterDialogBasis())
            {
                wFilterDlg.Bericht = this;
                wFilterDlg.Vorschaufenster = pVorschaufenster;
                // The logic receives the same criteria object now held by the decorator, so
                // choices made in the dialog change that object directly.
                IFilterControlsLogik wLogik = new FilterControlsStandardLogik(mDecorator.Kontext, wFilterDlg.FilterControls, mDecorator.Filterkriterien);
                wFilterDlg.FilterControlsLogik = wLogik;
                // Hidden criteria are added after the logic is attached and before LoadDaten, so
                // the loaded data already reflects them.
                wLogik.FügeVersteckteFilterkriterienHinzu(mDecorator.Filterkriterien);
                wFilterDlg.LadeDaten();
                // Output always goes to the preview window; the dialog is disposed when printing
                // returns.
                wFilterDlg.Drucke(FilterDialogBasis.Ausgaben.VorschauFenster);
            }
        }
        /// <summary>
        /// These flags make the report available in every program variant and to every user, listed
        /// as a non-individual invoice report.
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar { get { return true; } }

        public bool HatBenutzerGenügendRechte { get { return true; } }

        public BerichtTyp Typ { get { return new BerichtTyp(BerichtTyp.Konstanten.Rechnung); } }

        public bool IstIndividuell { get { return false; } }

  
        #endregion

        #region Private Methoden

        /// <summary>
        /// Designer layout; sizes are in inches, A4 portrait with a 6.7-inch print width.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.B2006_ZusatzblattPauschalen));
            this.mSubReportZusatzblattPauschalen = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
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
            // mSubReportZusatzblattPauschalen
            // 
            this.mSubReportZusatzblattPauschalen.CloseBorder = false;
            resources.ApplyResources(this.mSubReportZusatzblattPauschalen, "mSubReportZusatzblattPauschalen");
            this.mSubReportZusatzblattPauschalen.Name = "mSubReportZusatzblattPauschalen";
            this.mSubReportZusatzblattPauschalen.Report = null;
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
            this.mSubReportZusatzblattPauschalen});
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
            // B2006_ZusatzblattPauschalen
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                            "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                            "size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                            "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                            "size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                            "size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                            "size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                            "size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                            "size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                            "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                            "size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                            "size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
                            "size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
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

        /// <summary>
        /// Both explicit interface members forward to the inherited SectionReport.Run overloads.
        /// </summary>
        void IBericht.Run()
        {
            Run();
        }

        void IBericht.Run(bool syncDocument)
        {
            Run( syncDocument );
        }

        #endregion


        #region Berichtsereignisse

        /// <summary>
        /// For example, a source holding one Rechnungsdaten with RechnungsNummer "R-100" and a
        /// document named "Zusatzblatt" ends up as "R-100 Zusatzblatt"; running the report again on
        /// the same instance would add the prefix a second time.
        /// </summary>
        public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
        {
            // On a null or empty source the decorator's current record is cleared, so header
            // fields bound through it show nothing and the document name stays unprefixed.
            if (DatenQuelle != null && DatenQuelle.Count > 0)
            {
                mDecorator.AktuellerDatensatz = DatenQuelle[0];
                // Only the first record names the document, so a multi-record source still gets
                // the first invoice number as prefix; the cast throws if that record is not
                // Rechnungsdaten.
                Document.Name = ((Rechnungsdaten)mDecorator.AktuellerDatensatz).RechnungsNummer + " " + Document.Name;
            }
            else
            {
                mDecorator.AktuellerDatensatz = null;
            }
        }

        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        public void BerichtEreignis_SeitenKopf_Format()
        {            
        }

        public void BerichtEreignis_GruppenKopfDatum_Format()
        {
        }

        /// <summary>
        /// The detail's sub report prints the invoice's lump sums.
        /// </summary>
        public void BerichtEreignis_DetailFormat()
        {
            // The report name is set before the decorator builds the sub report, so the sub report
            // is created under this type's name.
            mSubReportZusatzblattPauschalen.ReportName = typeof(B2001_01_ZusatzblattPauschalen).Name;
            // The null-conditional call skips the data assignment when the decorator returns no
            // sub report; otherwise the current record's Pauschalen become its source. The cast
            // expects ReportStart to have set a Rechnungsdaten record.
            mDecorator.ErzeugeUnterbericht(mSubReportZusatzblattPauschalen)?.SetzeDatenquelle<TLumpSum>(((Rechnungsdaten)mDecorator.AktuellerDatensatz).Pauschalen);
        }

        public void BerichtEreignis_GruppenFussDatum_Format()
        {
        }

        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        /// <summary>
        /// Record fetching is left entirely to the decorator.
        /// </summary>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // The end-of-data flag is passed through unchanged; the decorator alone decides how
            // records are supplied.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        public void BerichtEreignis_NoData()
        {
        }

        #endregion

        /// <summary>
        /// Adds nothing beyond the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }


    }
}
