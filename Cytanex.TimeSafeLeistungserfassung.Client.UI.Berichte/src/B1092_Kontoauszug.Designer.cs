namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    partial class B1092_Kontoauszug
    {
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelRechnung;
        private GrapeCity.ActiveReports.SectionReportModel.Picture mKundenlogo;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelRechnungsNummer;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDatum;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineBerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKundenNummer;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxRechnungsNummer;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxEmpfängerAdresseLinks;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKundenNummer;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelRechnungsdatum;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZahlungsinfo;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKunde;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKunde;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieTotal1;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieTotal2;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieTotal3;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportZahlungen;

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1092_Kontoauszug));
            this.mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.mLabelRechnung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelRechnungsNummer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelKundenNummer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxRechnungsNummer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxEmpfängerAdresseLinks = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxKundenNummer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelRechnungsdatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLineSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxZahlungsinfo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLinieTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieTotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieTotal3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.mSubReportZahlungen = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelRechnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelRechnungsNummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKundenNummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsNummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEmpfängerAdresseLinks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKundenNummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelRechnungsdatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZahlungsinfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mKundenlogo
            // 
            resources.ApplyResources(this.mKundenlogo, "mKundenlogo");
            this.mKundenlogo.ImageBytes = null;
            this.mKundenlogo.Name = "mKundenlogo";
            this.mKundenlogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.Center;
            // 
            // mLabelRechnung
            // 
            resources.ApplyResources(this.mLabelRechnung, "mLabelRechnung");
            this.mLabelRechnung.Name = "mLabelRechnung";
            // 
            // mLabelRechnungsNummer
            // 
            resources.ApplyResources(this.mLabelRechnungsNummer, "mLabelRechnungsNummer");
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
            this.mTextBoxProjekt.DataField = "Projekt";
            resources.ApplyResources(this.mTextBoxProjekt, "mTextBoxProjekt");
            this.mTextBoxProjekt.Name = "mTextBoxProjekt";
            this.mTextBoxProjekt.Tag = "DataField \"ProjektOhneNr \" für Bezeichung ohne Nummer, DataField \"ProjektNr\" für P" +
    "rojektnummer";
            // 
            // mTextBoxDatum
            // 
            this.mTextBoxDatum.DataField = "RechnungsDatum";
            resources.ApplyResources(this.mTextBoxDatum, "mTextBoxDatum");
            this.mTextBoxDatum.Name = "mTextBoxDatum";
            // 
            // mLineBerichtKopf
            // 
            resources.ApplyResources(this.mLineBerichtKopf, "mLineBerichtKopf");
            this.mLineBerichtKopf.LineWeight = 1F;
            this.mLineBerichtKopf.Name = "mLineBerichtKopf";
            this.mLineBerichtKopf.X1 = 0F;
            this.mLineBerichtKopf.X2 = 6.596851F;
            this.mLineBerichtKopf.Y1 = 4.180709F;
            this.mLineBerichtKopf.Y2 = 4.180709F;
            // 
            // mLabelKundenNummer
            // 
            resources.ApplyResources(this.mLabelKundenNummer, "mLabelKundenNummer");
            this.mLabelKundenNummer.Name = "mLabelKundenNummer";
            // 
            // mTextBoxRechnungsNummer
            // 
            this.mTextBoxRechnungsNummer.DataField = "RechnungsNummer";
            resources.ApplyResources(this.mTextBoxRechnungsNummer, "mTextBoxRechnungsNummer");
            this.mTextBoxRechnungsNummer.Name = "mTextBoxRechnungsNummer";
            // 
            // mTextBoxEmpfängerAdresseLinks
            // 
            this.mTextBoxEmpfängerAdresseLinks.DataField = "EmpfängerAdresse";
            resources.ApplyResources(this.mTextBoxEmpfängerAdresseLinks, "mTextBoxEmpfängerAdresseLinks");
            this.mTextBoxEmpfängerAdresseLinks.Name = "mTextBoxEmpfängerAdresseLinks";
            // 
            // mTextBoxKundenNummer
            // 
            this.mTextBoxKundenNummer.DataField = "KundenNummer";
            resources.ApplyResources(this.mTextBoxKundenNummer, "mTextBoxKundenNummer");
            this.mTextBoxKundenNummer.Name = "mTextBoxKundenNummer";
            // 
            // mLabelRechnungsdatum
            // 
            resources.ApplyResources(this.mLabelRechnungsdatum, "mLabelRechnungsdatum");
            this.mLabelRechnungsdatum.Name = "mLabelRechnungsdatum";
            // 
            // mLabelFuss
            // 
            resources.ApplyResources(this.mLabelFuss, "mLabelFuss");
            this.mLabelFuss.Name = "mLabelFuss";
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
            this.mLineSeitenFuss.Y1 = 0.07874016F;
            this.mLineSeitenFuss.Y2 = 0.07874016F;
            // 
            // mLineSpaltenüberschriften
            // 
            resources.ApplyResources(this.mLineSpaltenüberschriften, "mLineSpaltenüberschriften");
            this.mLineSpaltenüberschriften.LineWeight = 1F;
            this.mLineSpaltenüberschriften.Name = "mLineSpaltenüberschriften";
            this.mLineSpaltenüberschriften.X1 = 0F;
            this.mLineSpaltenüberschriften.X2 = 6.596851F;
            this.mLineSpaltenüberschriften.Y1 = 0.9271654F;
            this.mLineSpaltenüberschriften.Y2 = 0.9271654F;
            // 
            // mTextBoxZahlungsinfo
            // 
            this.mTextBoxZahlungsinfo.CanShrink = true;
            resources.ApplyResources(this.mTextBoxZahlungsinfo, "mTextBoxZahlungsinfo");
            this.mTextBoxZahlungsinfo.Name = "mTextBoxZahlungsinfo";
            // 
            // mLabelKunde
            // 
            resources.ApplyResources(this.mLabelKunde, "mLabelKunde");
            this.mLabelKunde.Name = "mLabelKunde";
            // 
            // mTextBoxKunde
            // 
            this.mTextBoxKunde.DataField = "Kunde";
            resources.ApplyResources(this.mTextBoxKunde, "mTextBoxKunde");
            this.mTextBoxKunde.Name = "mTextBoxKunde";
            this.mTextBoxKunde.Tag = "";
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.DataField = "Währung";
            this.textBox1.Name = "textBox1";
            // 
            // textBox2
            // 
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.DataField = "TotalErtragInklMWST";
            this.textBox2.Name = "textBox2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // textBox3
            // 
            this.textBox3.CanShrink = true;
            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.Name = "textBox3";
            // 
            // textBox4
            // 
            this.textBox4.CanShrink = true;
            resources.ApplyResources(this.textBox4, "textBox4");
            this.textBox4.Name = "textBox4";
            // 
            // textBox5
            // 
            resources.ApplyResources(this.textBox5, "textBox5");
            this.textBox5.DataField = "Währung";
            this.textBox5.Name = "textBox5";
            // 
            // textBox6
            // 
            resources.ApplyResources(this.textBox6, "textBox6");
            this.textBox6.DataField = "BetragOffen";
            this.textBox6.Name = "textBox6";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // mLinieTotal1
            // 
            resources.ApplyResources(this.mLinieTotal1, "mLinieTotal1");
            this.mLinieTotal1.LineWeight = 1F;
            this.mLinieTotal1.Name = "mLinieTotal1";
            this.mLinieTotal1.X1 = 0F;
            this.mLinieTotal1.X2 = 6.59685F;
            this.mLinieTotal1.Y1 = 0.1720473F;
            this.mLinieTotal1.Y2 = 0.1720473F;
            // 
            // mLinieTotal2
            // 
            resources.ApplyResources(this.mLinieTotal2, "mLinieTotal2");
            this.mLinieTotal2.LineWeight = 1F;
            this.mLinieTotal2.Name = "mLinieTotal2";
            this.mLinieTotal2.X1 = 0F;
            this.mLinieTotal2.X2 = 6.59685F;
            this.mLinieTotal2.Y1 = 0.3759843F;
            this.mLinieTotal2.Y2 = 0.3759843F;
            // 
            // mLinieTotal3
            // 
            resources.ApplyResources(this.mLinieTotal3, "mLinieTotal3");
            this.mLinieTotal3.LineWeight = 1F;
            this.mLinieTotal3.Name = "mLinieTotal3";
            this.mLinieTotal3.X1 = 0F;
            this.mLinieTotal3.X2 = 6.59685F;
            this.mLinieTotal3.Y1 = 0.3992126F;
            this.mLinieTotal3.Y2 = 0.3992126F;
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportZahlungen});
            this.Detail.Height = 0.3266891F;
            this.Detail.Name = "Detail";
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.CanShrink = true;
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mKundenlogo,
            this.mLabelRechnung,
            this.mLabelRechnungsNummer,
            this.mLabelProjekt,
            this.mTextBoxProjekt,
            this.mTextBoxDatum,
            this.mLineBerichtKopf,
            this.mLabelKundenNummer,
            this.mTextBoxRechnungsNummer,
            this.mTextBoxEmpfängerAdresseLinks,
            this.mTextBoxKundenNummer,
            this.mLabelRechnungsdatum,
            this.mLabelKunde,
            this.mTextBoxKunde});
            this.BerichtKopf.Height = 4.311679F;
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
            this.SeitenFuss.CanShrink = true;
            this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelFuss,
            this.mReportInfoFuss,
            this.mLineSeitenFuss});
            this.SeitenFuss.Height = 0.3893701F;
            this.SeitenFuss.Name = "SeitenFuss";
            this.SeitenFuss.Visible = false;
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.CanGrow = false;
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLineSpaltenüberschriften,
            this.textBox1,
            this.textBox2,
            this.label1});
            this.GruppenKopfSpaltenüberschriften.Height = 1.104167F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxZahlungsinfo,
            this.textBox3,
            this.textBox4,
            this.textBox5,
            this.textBox6,
            this.label2,
            this.mLinieTotal1,
            this.mLinieTotal2,
            this.mLinieTotal3});
            this.GruppenFussSpaltenüberschriften.Height = 2.739583F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // mSubReportZahlungen
            // 
            this.mSubReportZahlungen.CloseBorder = false;
            resources.ApplyResources(this.mSubReportZahlungen, "mSubReportZahlungen");
            this.mSubReportZahlungen.Name = "mSubReportZahlungen";
            this.mSubReportZahlungen.Report = null;
            this.mSubReportZahlungen.Tag = "";
            // 
            // B1092_Kontoauszug
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 6.744997F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibr" +
            "i\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
            "ize: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibr" +
            "i\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
            "ize: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
            "ize: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
            "ize: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
            "ize: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
            "ize: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
            "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
            "ize: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
            "ize: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
            "ize: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelRechnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelRechnungsNummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKundenNummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsNummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEmpfängerAdresseLinks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKundenNummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelRechnungsdatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZahlungsinfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
