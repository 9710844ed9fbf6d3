using System;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public class B1029_01_AufgabenZuProjektliste : GrapeCity.ActiveReports.SectionReport, Common.Interfaces.IBericht, IBerichtEreignisse
    {
        public B1029_01_AufgabenZuProjektliste()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            mReport = this;
        }

        #region Component Designer generated code

        public B1029_01_AufgabenZuProjektliste mReport;
        private BerichtDecorator mDecorator;

        public System.Drawing.Bitmap SymbolKlein
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16; }
        }

        public System.Drawing.Bitmap SymbolGross
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_32; }
        }

        public bool ExcelExportIstMöglich
        {
            get { return false; }
        }

        public void ExportiereInExcel()
        {
            throw (new NotImplementedException());
        }
        #region Berichtsereignisse

        public void BerichtEreignis_ReportStart(GrapeCity.ActiveReports.SectionReport rpt)

        {
            // auf ersten Datensatz positionieren
            if (DatenQuelle == null || DatenQuelle.Count <= 0)
            {
                mDecorator.AktuellerDatensatz = null;
            }
            else
            {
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

        public void BerichtEreignis_GruppenFussSpaltenüberschrift_Format()

        {
        }

        public void BerichtEreignis_SeitenFuss_Format()

        {
        }

        public void BerichtEreignis_BerichtFuss_Format()

        {
        }

        /// <summary>
        /// Abhängig vom Ausgabemodus müssen unterschiedliche Vorschübe ausgeführt werden um festzustellen ob
        /// schon alle Datensätze bekannt sind.
        /// </summary>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// Tritt ein wenn beim erzeugen oder zuweisen der Datenquelle erkannt wurde, dass keine Datensätze übergeben wurden
        /// </summary>
        public void BerichtEreignis_NoData()
        {
            mDecorator.Report.Cancel();
        }
        #endregion

        #region IBericht Members

        public Common.Interfaces.IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        public Common.Interfaces.IBerichtDecorator ErzeugeDecorator(Common.Interfaces.IKontext pKontext, Daten.BerichtsDefinition pBerichtsDefinition)
        {
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        public void Initialisiere()
        {
            if (mDecorator == null)
                throw (new Exception("Es wurde kein Berichtsdecorator erzeugt!"));

            mDecorator.Initialisiere(this);
        }

        public void ReInitialisiere()
        {
            mDecorator.Reinitialisiere();
        }

        void Common.Interfaces.IBericht.Run()
        {
            base.Run();
        }

        void Common.Interfaces.IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }

        public bool PrüfeFilterkriterien(Common.Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public bool PrüfeBerechtigung(Common.Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public System.Collections.IList DatenQuelle
        {
            get
            {
                return DataSource as System.Collections.IList;
            }
            set
            {
                DataSource = value;
            }
        }

        public void SetzeDatenquelle<T>(T pElement)

        {
            DataSource = pElement;
        }

        public void SetzeDatenquelle<T>(System.Collections.Generic.IList<T> pElemente)

        {
            DataSource = pElemente;
        }

        public void SetzeDatenquelle(Common.Filterkriterien pFilterkriterien)
        {
            throw (new NotImplementedException("SetzeDatenquelle"));
        }

        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            return false;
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
            get { return false; }
        }


        public Type DatenquelleTyp
        {
            get { return typeof(B1029_ProjektlisteMitAufgaben.Aufgabe); }
        }

        public Type DatenquelleTypBasis
        {
            get { return DatenquelleTyp; }
        }


        public void ZeigeAnMitFilter(Common.Interfaces.IBerichtVorschau pVorschaufenster)
        {
            ZeigeAnMitFilter(pVorschaufenster, new Common.Filterkriterien());
        }


        public void ZeigeAnMitFilter(Common.Interfaces.IBerichtVorschau pVorschaufenster, Common.Filterkriterien pFilterkriterien)
        {
            Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Meldungen.ZeigeInfoMeldung(Cytanex.TimeSafeLeistungserfassung.Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
        }

        /// <summary>
        /// Prüft ob der Bericht zur Programmvariante passt.
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar
        {
            get { return true; }
        }

        public bool HatBenutzerGenügendRechte
        {
            get
            {
                // alle prüfungen passiert somit kann der Benutzer den Bericht aufrufen
                return true;
            }
        }

        public Daten.BerichtTyp Typ
        {
            get { return new Daten.BerichtTyp(Daten.BerichtTyp.Konstanten.Nutzdaten); }
        }

        public bool IstIndividuell
        {
            get { return true; }
        }

        #endregion

        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetreff;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAufgabenText;
        private GrapeCity.ActiveReports.SectionReportModel.Picture mPicturePriorität;
        private GrapeCity.ActiveReports.SectionReportModel.Picture mPictureAufgabenStatus;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFällig;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZuständig;

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1029_01_AufgabenZuProjektliste));
            this.mTextBoxBetreff = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufgabenText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mPicturePriorität = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.mPictureAufgabenStatus = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.mTextBoxFällig = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZuständig = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetreff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufgabenText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPicturePriorität)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureAufgabenStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFällig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZuständig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mTextBoxBetreff
            // 
            this.mTextBoxBetreff.CanShrink = true;
            this.mTextBoxBetreff.DataField = "Betreff";
            resources.ApplyResources(this.mTextBoxBetreff, "mTextBoxBetreff");
            this.mTextBoxBetreff.Name = "mTextBoxBetreff";
            // 
            // mTextBoxAufgabenText
            // 
            this.mTextBoxAufgabenText.CanShrink = true;
            this.mTextBoxAufgabenText.DataField = "AufgabeText";
            resources.ApplyResources(this.mTextBoxAufgabenText, "mTextBoxAufgabenText");
            this.mTextBoxAufgabenText.Name = "mTextBoxAufgabenText";
            // 
            // mPicturePriorität
            // 
            this.mPicturePriorität.DataField = "IconPriorität";
            resources.ApplyResources(this.mPicturePriorität, "mPicturePriorität");
            this.mPicturePriorität.ImageBytes = null;
            this.mPicturePriorität.Name = "mPicturePriorität";
            this.mPicturePriorität.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            // 
            // mPictureAufgabenStatus
            // 
            this.mPictureAufgabenStatus.DataField = "IconAufgabenStatus";
            resources.ApplyResources(this.mPictureAufgabenStatus, "mPictureAufgabenStatus");
            this.mPictureAufgabenStatus.ImageBytes = null;
            this.mPictureAufgabenStatus.Name = "mPictureAufgabenStatus";
            this.mPictureAufgabenStatus.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            // 
            // mTextBoxFällig
            // 
            this.mTextBoxFällig.CanShrink = true;
            this.mTextBoxFällig.DataField = "FälligAm";
            resources.ApplyResources(this.mTextBoxFällig, "mTextBoxFällig");
            this.mTextBoxFällig.Name = "mTextBoxFällig";
            // 
            // mTextBoxZuständig
            // 
            this.mTextBoxZuständig.CanShrink = true;
            this.mTextBoxZuständig.DataField = "Zuständig";
            resources.ApplyResources(this.mTextBoxZuständig, "mTextBoxZuständig");
            this.mTextBoxZuständig.Name = "mTextBoxZuständig";
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxBetreff,
            this.mTextBoxAufgabenText,
            this.mPicturePriorität,
            this.mPictureAufgabenStatus,
            this.mTextBoxFällig,
            this.mTextBoxZuständig});
            this.Detail.Height = 0.7041666F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Height = 0F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // BerichtFuss
            // 
            this.BerichtFuss.Height = 0F;
            this.BerichtFuss.Name = "BerichtFuss";
            // 
            // B1029_01_AufgabenZuProjektliste
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 7.238584F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.BerichtFuss);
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
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetreff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufgabenText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPicturePriorität)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureAufgabenStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFällig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZuständig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
