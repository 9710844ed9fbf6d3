/*
 * Prints a supplementary sheet listing one invoice's fees as an ActiveReports section report. The
 * report header shows customer, project and currency, and the detail section holds a subreport
 * that receives the invoice's fees. A BerichtDecorator made by ErzeugeDecorator holds the shared
 * state: context, currency, filter criteria and the current record. Initialisiere,
 * ReInitialisiere, SetzeDatenquelle and the BerichtEreignis handlers all read it, so
 * ErzeugeDecorator must run first. Data comes in as a RechnungViewModel wrapped into a one-entry
 * Rechnungsdaten list, or through the filter dialog opened by ZeigeAnMitFilter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using GrapeCity.ActiveReports;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using GrapeCity.ActiveReports.SectionReportModel;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Zusammenfasende Rechnung mit Einzelleistungen / Honoraren für Rapport gemacht (ohne Spesen) 
    /// </summary>
    public class B2007_ZusatzblattHonorare : SectionReport, IBericht, IBerichtEreignisse
    {
        /// <summary>
        /// Public Constructor einfachheitshalber
        /// </summary>
        public B2007_ZusatzblattHonorare()
        {
            this.InitializeComponent();
            this.mReport = this;
        }

        public B2007_ZusatzblattHonorare mReport;

        public Bitmap SymbolKlein
        {
            get
            {
                return Resources.bericht_16;
            }
        }

        public Bitmap SymbolGross
        {
            get
            {
                return Resources.bericht_32;
            }
        }

        public bool ExcelExportIstMöglich
        {
            get
            {
                return false;
            }
        }

        public void ExportiereInExcel()
        {
            // ExcelExportIstMöglich reports false and there is no export path, so any call throws.
            throw new NotSupportedException();
        }

        private BerichtDecorator mDecorator;

        public IBerichtDecorator Decorator
        {
            get 
            {
                return mDecorator;
            }
        }

        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Each call replaces the earlier decorator, and every later call on this report uses
            // only the newest one.
            this.mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return this.mDecorator;
        }

        public void Initialisiere()
        {
            // ErzeugeDecorator must have run before this, or a plain Exception is thrown before
            // the decorator is touched.
            if (this.mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }

            this.mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// Reinitialisiert den Bericht
        /// </summary>
        public void ReInitialisiere()
        {
            // Unlike Initialisiere this has no guard, so calling it before ErzeugeDecorator gives
            // a NullReferenceException.
            this.mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Prüft die Filterkriterien
        /// </summary>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            // The criteria are not inspected, so any value, null included, passes.
            return true;
        }

        /// <summary>
        /// Prüft, ob der Bericht im aktuellen Kontext statthaft ist.
        /// </summary>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public IList DatenQuelle
        {
            get 
            {
                // The as cast yields null when DataSource is unset or not an IList, and
                // BerichtEreignis_ReportStart handles null like an empty list.
                return this.DataSource as IList;
            }
            set 
            {
                this.DataSource = value;
            }
        }

        public void SetzeDatenquelle<T>(T pElement)
        {
            // Only a RechnungViewModel is accepted; any other T, or null, raises
            // AllgemeineException.
            var leRechnungViewModel = pElement as RechnungViewModel;
            if(leRechnungViewModel == null)
            {
                throw new AllgemeineException(AllgemeineException.ExDetail.XXXX, "Falscher Datentyp");
            }

            // The invoice's currency is copied to the decorator before the data source is built,
            // so it is there when the report runs.
            this.mDecorator.Währung = leRechnungViewModel.Rechnung.TMasterCurrency;
            
            var ldatasource = new List<Rechnungsdaten>();

            // Exactly one Rechnungsdaten is built, so header and detail print for a single
            // invoice.
            ldatasource.Add(new Rechnungsdaten(this.mDecorator.Kontext, leRechnungViewModel,this.mDecorator.KulturAdapter));

            // The explicit type argument leaves only the IList<T> overload applicable. With
            // inference, T would become List<Rechnungsdaten> and this method would call itself,
            // then fail the view-model cast.
            this.SetzeDatenquelle<Rechnungsdaten>(ldatasource);
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            this.DataSource = pElemente;
        }

        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // Only the criteria are stored; no data is loaded here.
            this.mDecorator.Filterkriterien = pFilterkriterien;
        }

        public bool IstAufrufbarFürObjekt(System.Type pObjektTyp)
        {
            // Type.Equals compares exact identity, so a type derived from Rechnungsdaten returns
            // false.
            return typeof(Rechnungsdaten).Equals(pObjektTyp);
        }

        public bool IstVorschauVerfügbar
        {
            get
            {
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
                return true;
            }
        }

        public System.Type DatenquelleTyp
        {
            get
            {
                return typeof(Rechnungsdaten);
            }
        }

        public System.Type DatenquelleTypBasis
        {
            get
            {
                return typeof(TInvoice);
            }
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            this.ZeigeAnMitFilter(pVorschaufenster,new Filterkriterien());
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // The criteria go to the decorator first because the filter logic below and the hidden
            // criteria read them from there.
            this.mDecorator.Filterkriterien = pFilterkriterien;

            using (var ldialog = new FilterDialogBasis())
            {
                ldialog.Bericht = this;
                ldialog.Vorschaufenster = pVorschaufenster;

                IFilterControlsLogik lfilterlogik = new FilterControlsStandardLogik(this.mDecorator.Kontext, ldialog.FilterControls, this.mDecorator.Filterkriterien);
                ldialog.FilterControlsLogik = lfilterlogik;
                // Hidden criteria are added to the same object the decorator holds, before
                // LadeDaten, so loading sees them.
                lfilterlogik.FügeVersteckteFilterkriterienHinzu(this.mDecorator.Filterkriterien);

                ldialog.LadeDaten();
                // The preview is printed inside the using block, and the dialog is disposed only
                // after Drucke returns.
                ldialog.Drucke(FilterDialogBasis.Ausgaben.VorschauFenster);
            }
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

        #region Berichts-Ereignisbehandlungsroutinen

        public BerichtTyp Typ
        {
            get
            {
                return new BerichtTyp(BerichtTyp.Konstanten.Dokument);
            }
        }

        public bool IstIndividuell
        {
            get
            {
                return false;
            }
        }

        public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)
        {
            if (this.DatenQuelle != null && this.DatenQuelle.Count > 0)
            {
                // Only the first entry becomes the current record. Its invoice number is put in
                // front of the document name, so number 1042 and name Bericht give "1042 Bericht".
                // The cast throws if the entry is not a Rechnungsdaten.
                this.mDecorator.AktuellerDatensatz = this.DatenQuelle[0];
                var li = (Rechnungsdaten)this.mDecorator.AktuellerDatensatz;
                this.Document.Name = li.RechnungsNummer + " " + this.Document.Name;
            }
            else
            {
                // An empty or missing source clears the current record instead of keeping an
                // earlier one.
                this.mDecorator.AktuellerDatensatz = null;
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
        /// The detail's sub report prints the invoice's fees.
        /// </summary>
        public void BerichtEreignis_DetailFormat()
        {
            // ReportName is set from the B2001_02_ZusatzblattHonorare type name before
            // ErzeugeUnterbericht gets the control. The ?. skips handing over the fees when that
            // call returns null. The current record must be a Rechnungsdaten, as set in
            // BerichtEreignis_ReportStart.
            this.mSubReportZusatzblattHonorare.ReportName = typeof(B2001_02_ZusatzblattHonorare).Name;
            this.mDecorator.ErzeugeUnterbericht(this.mSubReportZusatzblattHonorare)?.SetzeDatenquelle<TFee>(((Rechnungsdaten)this.mDecorator.AktuellerDatensatz).Honorare);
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

        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Fetching is left fully to the decorator, with the end-of-data flag passed through
            // unchanged.
            this.mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        public void BerichtEreignis_NoData()
        {
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // No resources of its own are held, so disposal only goes to the base report.
            base.Dispose(disposing);
        }


        #region ActiveReports Designer generated code

        /// <summary>
        /// Customer, project and their labels bind through DataField to members of the bound
        /// record. mTextBoxWährung has no DataField here.
        /// </summary>
        private SubReport mSubReportZusatzblattHonorare;
        private Label mLabelReportTitel;
        private Detail Detail;
        private ReportHeader BerichtKopf;
        private ReportFooter BerichtFuss;
        private PageHeader SeitenKopf;
        private PageFooter SeitenFuss;
        private Label mLabelKunde;
        private Label mLabelProjekt;
        private TextBox mTextBoxProjekt;
        private TextBox mTextBoxKunde;
        private Line mLineBerichtKopf;
        private Label mLabelFuss;
        private ReportInfo mReportInfoFuss;
        private Line mLineSeitenFuss;
        private Label mLabelWährung;
        private TextBox mTextBoxWährung;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(B2007_ZusatzblattHonorare));
            mSubReportZusatzblattHonorare = new SubReport();
            mLabelReportTitel = new Label();
            mLabelKunde = new Label();
            mLabelProjekt = new Label();
            mTextBoxProjekt = new TextBox();
            mTextBoxKunde = new TextBox();
            mLineBerichtKopf = new Line();
            mLabelWährung = new Label();
            mTextBoxWährung = new TextBox();
            mLabelFuss = new Label();
            mReportInfoFuss = new ReportInfo();
            mLineSeitenFuss = new Line();
            Detail = new Detail();
            BerichtKopf = new ReportHeader();
            BerichtFuss = new ReportFooter();
            SeitenKopf = new PageHeader();
            SeitenFuss = new PageFooter();
            ((System.ComponentModel.ISupportInitialize)(mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mLabelKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mLabelProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mLabelWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mSubReportZusatzblattHonorare
            // 
            mSubReportZusatzblattHonorare.CloseBorder = false;
            resources.ApplyResources(mSubReportZusatzblattHonorare, "mSubReportZusatzblattHonorare");
            mSubReportZusatzblattHonorare.Name = "mSubReportZusatzblattHonorare";
            mSubReportZusatzblattHonorare.Report = null;
            // 
            // mLabelReportTitel
            // 
            resources.ApplyResources(mLabelReportTitel, "mLabelReportTitel");
            mLabelReportTitel.Name = "mLabelReportTitel";
            // 
            // mLabelKunde
            // 
            resources.ApplyResources(mLabelKunde, "mLabelKunde");
            mLabelKunde.DataField = "LabelKunde";
            mLabelKunde.Name = "mLabelKunde";
            // 
            // mLabelProjekt
            // 
            resources.ApplyResources(mLabelProjekt, "mLabelProjekt");
            mLabelProjekt.DataField = "ProjektLabel";
            mLabelProjekt.Name = "mLabelProjekt";
            // 
            // mTextBoxProjekt
            // 
            resources.ApplyResources(mTextBoxProjekt, "mTextBoxProjekt");
            mTextBoxProjekt.DataField = "Projekt";
            mTextBoxProjekt.Name = "mTextBoxProjekt";
            // 
            // mTextBoxKunde
            // 
            resources.ApplyResources(mTextBoxKunde, "mTextBoxKunde");
            mTextBoxKunde.DataField = "Kunde";
            mTextBoxKunde.Name = "mTextBoxKunde";
            // 
            // mLineBerichtKopf
            // 
            resources.ApplyResources(mLineBerichtKopf, "mLineBerichtKopf");
            mLineBerichtKopf.LineWeight = 1F;
            mLineBerichtKopf.Name = "mLineBerichtKopf";
            mLineBerichtKopf.X1 = 0F;
            mLineBerichtKopf.X2 = 6.596851F;
            mLineBerichtKopf.Y1 = 1.016535F;
            mLineBerichtKopf.Y2 = 1.016535F;
            // 
            // mLabelWährung
            // 
            resources.ApplyResources(mLabelWährung, "mLabelWährung");
            mLabelWährung.DataField = "LabelWährung";
            mLabelWährung.Name = "mLabelWährung";
            // 
            // mTextBoxWährung
            // 
            resources.ApplyResources(mTextBoxWährung, "mTextBoxWährung");
            mTextBoxWährung.Name = "mTextBoxWährung";
            // 
            // mLabelFuss
            // 
            resources.ApplyResources(mLabelFuss, "mLabelFuss");
            mLabelFuss.Name = "mLabelFuss";
            mLabelFuss.Visible = false;
            // 
            // mReportInfoFuss
            // 
            mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
            resources.ApplyResources(mReportInfoFuss, "mReportInfoFuss");
            mReportInfoFuss.Name = "mReportInfoFuss";
            // 
            // mLineSeitenFuss
            // 
            resources.ApplyResources(mLineSeitenFuss, "mLineSeitenFuss");
            mLineSeitenFuss.LineWeight = 1F;
            mLineSeitenFuss.Name = "mLineSeitenFuss";
            mLineSeitenFuss.X1 = 0F;
            mLineSeitenFuss.X2 = 6.59685F;
            mLineSeitenFuss.Y1 = 0.06259843F;
            mLineSeitenFuss.Y2 = 0.06259842F;
            // 
            // Detail
            // 
            Detail.CanShrink = true;
            Detail.Controls.AddRange(new ARControl[] { mSubReportZusatzblattHonorare });
            Detail.Height = 0.3937008F;
            Detail.Name = "Detail";
            // 
            // BerichtKopf
            // 
            BerichtKopf.Controls.AddRange(new ARControl[] {
            mLabelReportTitel,
            mLabelKunde,
            mLabelProjekt,
            mTextBoxProjekt,
            mTextBoxKunde,
            mLineBerichtKopf,
            mLabelWährung,
            mTextBoxWährung});
            BerichtKopf.Height = 1.181102F;
            BerichtKopf.Name = "BerichtKopf";
            // 
            // BerichtFuss
            // 
            BerichtFuss.CanShrink = true;
            BerichtFuss.Height = 0F;
            BerichtFuss.Name = "BerichtFuss";
            BerichtFuss.Visible = false;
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
            SeitenFuss.Controls.AddRange(new ARControl[] {
            mLabelFuss,
            mReportInfoFuss,
            mLineSeitenFuss});
            SeitenFuss.Height = 0.3893701F;
            SeitenFuss.Name = "SeitenFuss";
            // 
            // B2007_ZusatzblattHonorare
            // 
            MasterReport = false;
            PageSettings.DefaultPaperSize = false;
            PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            PageSettings.PaperHeight = 11.69291F;
            PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            PageSettings.PaperWidth = 8.267716F;
            PrintWidth = 6.698622F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(BerichtKopf);
            this.Sections.Add(SeitenKopf);
            this.Sections.Add(Detail);
            this.Sections.Add(SeitenFuss);
            this.Sections.Add(BerichtFuss);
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
            ((System.ComponentModel.ISupportInitialize)(mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mLabelKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mLabelProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mLabelWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mTextBoxWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        #region Expliziete Implementierungen

        void IBericht.Run()
        {
            // The explicit interface members forward to SectionReport.Run, so callers that only
            // hold an IBericht can start the report.
            base.Run();
        }

        void IBericht.Run(bool syncDocument)
        {
            // syncDocument is passed to the base overload unchanged.
            base.Run(syncDocument);
        }

        #endregion
    }
}
