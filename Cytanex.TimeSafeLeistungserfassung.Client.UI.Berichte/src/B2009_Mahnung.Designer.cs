namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    partial class B2009_Mahnung
    {
        public B2009_Mahnung mReport;
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitelMahnung;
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
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMahnungsNr;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKundenNummer;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxRechnungsNummer;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelZahlbarBis;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxEmpfängerAdresseLinks;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMWSTNummer;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKundenNummer;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMWSTNummer;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMahnungsNr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZahlbarBis;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBemerkungen1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragOffenTitel;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalWährung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragOffen;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBemerkungen2;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxRechnungsbetragTitel;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxRechnungsbetrag;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZahlungenTitel;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZahlungen;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfMahntexte;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussMahntexte;
        private GrapeCity.ActiveReports.SectionReportModel.Label mTextBoxMahntextKommentar;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKommentarMahnstufe1;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitelMahnung1;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelRechnungsdatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxRechnungsDatum;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKommentarMahnstufe2;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitelMahnung2;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKommentarMahnstufe3;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitelMahnung3;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKommentarMahnstufe4;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitelMahnung4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelBemerkungenMahnung1;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelBemerkungenMahnung2;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelBemerkungenMahnung3;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelBemerkungenMahnung4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMahngebührenWährung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMahngebühren;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMahngebührenTitel;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxHinweisPositionierung;

        #region ActiveReport Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B2009_Mahnung));
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZahlungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragOffenTitel = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragOffen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxBemerkungen2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineTotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxRechnungsbetragTitel = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxRechnungsbetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZahlungenTitel = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.mLabelTitelMahnung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelRechnungsNummer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelMahnungsNr = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelKundenNummer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxRechnungsNummer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelZahlbarBis = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxEmpfängerAdresseLinks = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelMWSTNummer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxKundenNummer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxMWSTNummer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxMahnungsNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZahlbarBis = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBemerkungen1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelRechnungsdatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxRechnungsDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxMahntextKommentar = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelKommentarMahnstufe1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelTitelMahnung1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelKommentarMahnstufe2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelTitelMahnung2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelKommentarMahnstufe3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelTitelMahnung3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelKommentarMahnstufe4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelTitelMahnung4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelBemerkungenMahnung1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelBemerkungenMahnung2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelBemerkungenMahnung3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelBemerkungenMahnung4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxMahngebührenWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxMahngebühren = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxMahngebührenTitel = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxHinweisPositionierung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.GruppenKopfMahntexte = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussMahntexte = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZahlungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragOffenTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragOffen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBemerkungen2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsbetragTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsbetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZahlungenTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelMahnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelRechnungsNummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMahnungsNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKundenNummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsNummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZahlbarBis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEmpfängerAdresseLinks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMWSTNummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKundenNummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMWSTNummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMahnungsNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZahlbarBis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBemerkungen1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelRechnungsdatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMahntextKommentar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKommentarMahnstufe1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelMahnung1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKommentarMahnstufe2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelMahnung2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKommentarMahnstufe3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelMahnung3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKommentarMahnstufe4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelMahnung4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBemerkungenMahnung1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBemerkungenMahnung2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBemerkungenMahnung3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBemerkungenMahnung4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMahngebührenWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMahngebühren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMahngebührenTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHinweisPositionierung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // textBox4
            // 
            this.textBox4.DataField = "Währung";
            resources.ApplyResources(this.textBox4, "textBox4");
            this.textBox4.Name = "textBox4";
            // 
            // mTextBoxZahlungen
            // 
            this.mTextBoxZahlungen.DataField = "TotalBetragZahlungenNegativ";
            resources.ApplyResources(this.mTextBoxZahlungen, "mTextBoxZahlungen");
            this.mTextBoxZahlungen.Name = "mTextBoxZahlungen";
            // 
            // mTextBoxBetragOffenTitel
            // 
            resources.ApplyResources(this.mTextBoxBetragOffenTitel, "mTextBoxBetragOffenTitel");
            this.mTextBoxBetragOffenTitel.DataField = "LabelOffenerBetrag";
            this.mTextBoxBetragOffenTitel.Name = "mTextBoxBetragOffenTitel";
            // 
            // mTextBoxTotalWährung
            // 
            resources.ApplyResources(this.mTextBoxTotalWährung, "mTextBoxTotalWährung");
            this.mTextBoxTotalWährung.DataField = "Währung";
            this.mTextBoxTotalWährung.Name = "mTextBoxTotalWährung";
            // 
            // mTextBoxBetragOffen
            // 
            resources.ApplyResources(this.mTextBoxBetragOffen, "mTextBoxBetragOffen");
            this.mTextBoxBetragOffen.DataField = "BetragOffen";
            this.mTextBoxBetragOffen.Name = "mTextBoxBetragOffen";
            // 
            // mLineTotal1
            // 
            resources.ApplyResources(this.mLineTotal1, "mLineTotal1");
            this.mLineTotal1.LineWeight = 1F;
            this.mLineTotal1.Name = "mLineTotal1";
            this.mLineTotal1.X1 = 0F;
            this.mLineTotal1.X2 = 6.692913F;
            this.mLineTotal1.Y1 = 1.417323F;
            this.mLineTotal1.Y2 = 1.417323F;
            // 
            // mTextBoxBemerkungen2
            // 
            resources.ApplyResources(this.mTextBoxBemerkungen2, "mTextBoxBemerkungen2");
            this.mTextBoxBemerkungen2.Name = "mTextBoxBemerkungen2";
            // 
            // mLineTotal2
            // 
            resources.ApplyResources(this.mLineTotal2, "mLineTotal2");
            this.mLineTotal2.LineWeight = 1F;
            this.mLineTotal2.Name = "mLineTotal2";
            this.mLineTotal2.X1 = 0F;
            this.mLineTotal2.X2 = 6.692914F;
            this.mLineTotal2.Y1 = 1.614173F;
            this.mLineTotal2.Y2 = 1.614173F;
            // 
            // mTextBoxRechnungsbetragTitel
            // 
            this.mTextBoxRechnungsbetragTitel.DataField = "LabelRechungsbetrag";
            resources.ApplyResources(this.mTextBoxRechnungsbetragTitel, "mTextBoxRechnungsbetragTitel");
            this.mTextBoxRechnungsbetragTitel.Name = "mTextBoxRechnungsbetragTitel";
            // 
            // textBox2
            // 
            this.textBox2.DataField = "Währung";
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.Name = "textBox2";
            // 
            // mTextBoxRechnungsbetrag
            // 
            this.mTextBoxRechnungsbetrag.DataField = "TotalErtragInklMWST";
            resources.ApplyResources(this.mTextBoxRechnungsbetrag, "mTextBoxRechnungsbetrag");
            this.mTextBoxRechnungsbetrag.Name = "mTextBoxRechnungsbetrag";
            // 
            // mTextBoxZahlungenTitel
            // 
            this.mTextBoxZahlungenTitel.DataField = "LabelAbzüglichEingegangenerZahlungen";
            resources.ApplyResources(this.mTextBoxZahlungenTitel, "mTextBoxZahlungenTitel");
            this.mTextBoxZahlungenTitel.Name = "mTextBoxZahlungenTitel";
            // 
            // mKundenlogo
            // 
            resources.ApplyResources(this.mKundenlogo, "mKundenlogo");
            this.mKundenlogo.ImageBytes = null;
            this.mKundenlogo.Name = "mKundenlogo";
            this.mKundenlogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.Center;
            // 
            // mLabelTitelMahnung
            // 
            resources.ApplyResources(this.mLabelTitelMahnung, "mLabelTitelMahnung");
            this.mLabelTitelMahnung.Name = "mLabelTitelMahnung";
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
            this.mTextBoxProjekt.Tag = "DataField \"ProjektOhneNr \" für Bezeichung ohne Nummer, DataField \"ProjektNr\" für Pro" +
    "jektnummer";
            // 
            // mTextBoxDatum
            // 
            resources.ApplyResources(this.mTextBoxDatum, "mTextBoxDatum");
            this.mTextBoxDatum.DataField = "MahnungsDatum";
            this.mTextBoxDatum.Name = "mTextBoxDatum";
            // 
            // mLineBerichtKopf
            // 
            resources.ApplyResources(this.mLineBerichtKopf, "mLineBerichtKopf");
            this.mLineBerichtKopf.LineWeight = 1F;
            this.mLineBerichtKopf.Name = "mLineBerichtKopf";
            this.mLineBerichtKopf.X1 = 0F;
            this.mLineBerichtKopf.X2 = 6.596851F;
            this.mLineBerichtKopf.Y1 = 4.222441F;
            this.mLineBerichtKopf.Y2 = 4.222441F;
            // 
            // mLabelMahnungsNr
            // 
            resources.ApplyResources(this.mLabelMahnungsNr, "mLabelMahnungsNr");
            this.mLabelMahnungsNr.DataField = "LabelMahnungsNr";
            this.mLabelMahnungsNr.Name = "mLabelMahnungsNr";
            // 
            // mLabelKundenNummer
            // 
            resources.ApplyResources(this.mLabelKundenNummer, "mLabelKundenNummer");
            this.mLabelKundenNummer.DataField = "LabelKundenNr";
            this.mLabelKundenNummer.Name = "mLabelKundenNummer";
            // 
            // mTextBoxRechnungsNummer
            // 
            resources.ApplyResources(this.mTextBoxRechnungsNummer, "mTextBoxRechnungsNummer");
            this.mTextBoxRechnungsNummer.DataField = "RechnungsNummer";
            this.mTextBoxRechnungsNummer.Name = "mTextBoxRechnungsNummer";
            // 
            // mLabelZahlbarBis
            // 
            resources.ApplyResources(this.mLabelZahlbarBis, "mLabelZahlbarBis");
            this.mLabelZahlbarBis.DataField = "LabelZahlbarBis";
            this.mLabelZahlbarBis.Name = "mLabelZahlbarBis";
            // 
            // mTextBoxEmpfängerAdresseLinks
            // 
            this.mTextBoxEmpfängerAdresseLinks.DataField = "EmpfängerAdresse";
            resources.ApplyResources(this.mTextBoxEmpfängerAdresseLinks, "mTextBoxEmpfängerAdresseLinks");
            this.mTextBoxEmpfängerAdresseLinks.Name = "mTextBoxEmpfängerAdresseLinks";
            // 
            // mLabelMWSTNummer
            // 
            resources.ApplyResources(this.mLabelMWSTNummer, "mLabelMWSTNummer");
            this.mLabelMWSTNummer.DataField = "LabelMWStNr";
            this.mLabelMWSTNummer.Name = "mLabelMWSTNummer";
            // 
            // mTextBoxKundenNummer
            // 
            resources.ApplyResources(this.mTextBoxKundenNummer, "mTextBoxKundenNummer");
            this.mTextBoxKundenNummer.DataField = "KundenNummer";
            this.mTextBoxKundenNummer.Name = "mTextBoxKundenNummer";
            // 
            // mTextBoxMWSTNummer
            // 
            resources.ApplyResources(this.mTextBoxMWSTNummer, "mTextBoxMWSTNummer");
            this.mTextBoxMWSTNummer.DataField = "MWSTNummer";
            this.mTextBoxMWSTNummer.Name = "mTextBoxMWSTNummer";
            // 
            // mTextBoxMahnungsNr
            // 
            resources.ApplyResources(this.mTextBoxMahnungsNr, "mTextBoxMahnungsNr");
            this.mTextBoxMahnungsNr.DataField = "MahnungsNr";
            this.mTextBoxMahnungsNr.Name = "mTextBoxMahnungsNr";
            // 
            // mTextBoxZahlbarBis
            // 
            resources.ApplyResources(this.mTextBoxZahlbarBis, "mTextBoxZahlbarBis");
            this.mTextBoxZahlbarBis.DataField = "MahnungZahlbarBis";
            this.mTextBoxZahlbarBis.Name = "mTextBoxZahlbarBis";
            // 
            // mTextBoxBemerkungen1
            // 
            this.mTextBoxBemerkungen1.CanShrink = true;
            resources.ApplyResources(this.mTextBoxBemerkungen1, "mTextBoxBemerkungen1");
            this.mTextBoxBemerkungen1.Name = "mTextBoxBemerkungen1";
            // 
            // mLabelRechnungsdatum
            // 
            resources.ApplyResources(this.mLabelRechnungsdatum, "mLabelRechnungsdatum");
            this.mLabelRechnungsdatum.DataField = "LabelRechnungsdatum";
            this.mLabelRechnungsdatum.Name = "mLabelRechnungsdatum";
            // 
            // mTextBoxRechnungsDatum
            // 
            resources.ApplyResources(this.mTextBoxRechnungsDatum, "mTextBoxRechnungsDatum");
            this.mTextBoxRechnungsDatum.DataField = "RechnungsDatum";
            this.mTextBoxRechnungsDatum.Name = "mTextBoxRechnungsDatum";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.DataField = "LabelMahnungsDatum";
            this.label1.Name = "label1";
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
            // mLabelFuss
            // 
            resources.ApplyResources(this.mLabelFuss, "mLabelFuss");
            this.mLabelFuss.Name = "mLabelFuss";
            // 
            // mTextBoxMahntextKommentar
            // 
            resources.ApplyResources(this.mTextBoxMahntextKommentar, "mTextBoxMahntextKommentar");
            this.mTextBoxMahntextKommentar.Name = "mTextBoxMahntextKommentar";
            // 
            // mLabelKommentarMahnstufe1
            // 
            resources.ApplyResources(this.mLabelKommentarMahnstufe1, "mLabelKommentarMahnstufe1");
            this.mLabelKommentarMahnstufe1.Name = "mLabelKommentarMahnstufe1";
            // 
            // mLabelTitelMahnung1
            // 
            resources.ApplyResources(this.mLabelTitelMahnung1, "mLabelTitelMahnung1");
            this.mLabelTitelMahnung1.Name = "mLabelTitelMahnung1";
            this.mLabelTitelMahnung1.Tag = "no-replace";
            // 
            // mLabelKommentarMahnstufe2
            // 
            resources.ApplyResources(this.mLabelKommentarMahnstufe2, "mLabelKommentarMahnstufe2");
            this.mLabelKommentarMahnstufe2.Name = "mLabelKommentarMahnstufe2";
            // 
            // mLabelTitelMahnung2
            // 
            resources.ApplyResources(this.mLabelTitelMahnung2, "mLabelTitelMahnung2");
            this.mLabelTitelMahnung2.Name = "mLabelTitelMahnung2";
            this.mLabelTitelMahnung2.Tag = "no-replace";
            // 
            // mLabelKommentarMahnstufe3
            // 
            resources.ApplyResources(this.mLabelKommentarMahnstufe3, "mLabelKommentarMahnstufe3");
            this.mLabelKommentarMahnstufe3.Name = "mLabelKommentarMahnstufe3";
            // 
            // mLabelTitelMahnung3
            // 
            resources.ApplyResources(this.mLabelTitelMahnung3, "mLabelTitelMahnung3");
            this.mLabelTitelMahnung3.Name = "mLabelTitelMahnung3";
            this.mLabelTitelMahnung3.Tag = "no-replace";
            // 
            // mLabelKommentarMahnstufe4
            // 
            resources.ApplyResources(this.mLabelKommentarMahnstufe4, "mLabelKommentarMahnstufe4");
            this.mLabelKommentarMahnstufe4.Name = "mLabelKommentarMahnstufe4";
            // 
            // mLabelTitelMahnung4
            // 
            resources.ApplyResources(this.mLabelTitelMahnung4, "mLabelTitelMahnung4");
            this.mLabelTitelMahnung4.Name = "mLabelTitelMahnung4";
            this.mLabelTitelMahnung4.Tag = "no-replace";
            // 
            // mLabelBemerkungenMahnung1
            // 
            resources.ApplyResources(this.mLabelBemerkungenMahnung1, "mLabelBemerkungenMahnung1");
            this.mLabelBemerkungenMahnung1.Name = "mLabelBemerkungenMahnung1";
            this.mLabelBemerkungenMahnung1.Tag = "no-replace";
            // 
            // mLabelBemerkungenMahnung2
            // 
            resources.ApplyResources(this.mLabelBemerkungenMahnung2, "mLabelBemerkungenMahnung2");
            this.mLabelBemerkungenMahnung2.Name = "mLabelBemerkungenMahnung2";
            this.mLabelBemerkungenMahnung2.Tag = "no-replace";
            // 
            // mLabelBemerkungenMahnung3
            // 
            resources.ApplyResources(this.mLabelBemerkungenMahnung3, "mLabelBemerkungenMahnung3");
            this.mLabelBemerkungenMahnung3.Name = "mLabelBemerkungenMahnung3";
            this.mLabelBemerkungenMahnung3.Tag = "no-replace";
            // 
            // mLabelBemerkungenMahnung4
            // 
            resources.ApplyResources(this.mLabelBemerkungenMahnung4, "mLabelBemerkungenMahnung4");
            this.mLabelBemerkungenMahnung4.Name = "mLabelBemerkungenMahnung4";
            this.mLabelBemerkungenMahnung4.Tag = "no-replace";
            // 
            // mTextBoxMahngebührenWährung
            // 
            this.mTextBoxMahngebührenWährung.DataField = "Währung";
            resources.ApplyResources(this.mTextBoxMahngebührenWährung, "mTextBoxMahngebührenWährung");
            this.mTextBoxMahngebührenWährung.Name = "mTextBoxMahngebührenWährung";
            // 
            // mTextBoxMahngebühren
            // 
            this.mTextBoxMahngebühren.DataField = "Mahngebühren";
            resources.ApplyResources(this.mTextBoxMahngebühren, "mTextBoxMahngebühren");
            this.mTextBoxMahngebühren.Name = "mTextBoxMahngebühren";
            // 
            // mTextBoxMahngebührenTitel
            // 
            this.mTextBoxMahngebührenTitel.DataField = "LabelMahngebühren";
            resources.ApplyResources(this.mTextBoxMahngebührenTitel, "mTextBoxMahngebührenTitel");
            this.mTextBoxMahngebührenTitel.Name = "mTextBoxMahngebührenTitel";
            // 
            // mTextBoxHinweisPositionierung
            // 
            resources.ApplyResources(this.mTextBoxHinweisPositionierung, "mTextBoxHinweisPositionierung");
            this.mTextBoxHinweisPositionierung.Name = "mTextBoxHinweisPositionierung";
            this.mTextBoxHinweisPositionierung.Visible = false;
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox4,
            this.mTextBoxZahlungen,
            this.mTextBoxBetragOffenTitel,
            this.mTextBoxTotalWährung,
            this.mTextBoxBetragOffen,
            this.mLineTotal1,
            this.mTextBoxBemerkungen2,
            this.mLineTotal2,
            this.mTextBoxRechnungsbetragTitel,
            this.textBox2,
            this.mTextBoxRechnungsbetrag,
            this.mTextBoxZahlungenTitel,
            this.mTextBoxMahngebührenWährung,
            this.mTextBoxMahngebühren,
            this.mTextBoxMahngebührenTitel,
            this.mTextBoxHinweisPositionierung});
            this.Detail.Height = 2.826689F;
            this.Detail.Name = "Detail";
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.CanShrink = true;
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mKundenlogo,
            this.mLabelTitelMahnung,
            this.mLabelRechnungsNummer,
            this.mLabelProjekt,
            this.mTextBoxProjekt,
            this.mTextBoxDatum,
            this.mLineBerichtKopf,
            this.mLabelMahnungsNr,
            this.mLabelKundenNummer,
            this.mTextBoxRechnungsNummer,
            this.mLabelZahlbarBis,
            this.mTextBoxEmpfängerAdresseLinks,
            this.mLabelMWSTNummer,
            this.mTextBoxKundenNummer,
            this.mTextBoxMWSTNummer,
            this.mTextBoxMahnungsNr,
            this.mTextBoxZahlbarBis,
            this.mTextBoxBemerkungen1,
            this.mLabelRechnungsdatum,
            this.mTextBoxRechnungsDatum,
            this.label1});
            this.BerichtKopf.Height = 4.653378F;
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
            this.mReportInfoFuss,
            this.mLineSeitenFuss,
            this.mLabelFuss});
            this.SeitenFuss.Height = 0.3893701F;
            this.SeitenFuss.Name = "SeitenFuss";
            this.SeitenFuss.Visible = false;
            // 
            // GruppenKopfMahntexte
            // 
            this.GruppenKopfMahntexte.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxMahntextKommentar,
            this.mLabelKommentarMahnstufe1,
            this.mLabelTitelMahnung1,
            this.mLabelKommentarMahnstufe2,
            this.mLabelTitelMahnung2,
            this.mLabelKommentarMahnstufe3,
            this.mLabelTitelMahnung3,
            this.mLabelKommentarMahnstufe4,
            this.mLabelTitelMahnung4,
            this.mLabelBemerkungenMahnung1,
            this.mLabelBemerkungenMahnung2,
            this.mLabelBemerkungenMahnung3,
            this.mLabelBemerkungenMahnung4});
            this.GruppenKopfMahntexte.Height = 5.375F;
            this.GruppenKopfMahntexte.Name = "GruppenKopfMahntexte";
            this.GruppenKopfMahntexte.Visible = false;
            // 
            // GruppenFussMahntexte
            // 
            this.GruppenFussMahntexte.Height = 0F;
            this.GruppenFussMahntexte.Name = "GruppenFussMahntexte";
            this.GruppenFussMahntexte.Visible = false;
            // 
            // B2009_Mahnung
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 6.744882F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfMahntexte);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussMahntexte);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cali" +
                        "bri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
                        " font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle" +
                        "", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cali" +
                        "bri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
                        " font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186" +
                        "", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
                        " font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle" +
                        "", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
                        " font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle" +
                        "", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
                        " font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle" +
                        "", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
                        " font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cali" +
                        "bri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezei" +
                        "chner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
                        " font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
                        " font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
                        " font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezei" +
                        "chner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZahlungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragOffenTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragOffen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBemerkungen2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsbetragTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsbetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZahlungenTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelMahnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelRechnungsNummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMahnungsNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKundenNummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsNummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZahlbarBis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEmpfängerAdresseLinks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMWSTNummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKundenNummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMWSTNummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMahnungsNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZahlbarBis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBemerkungen1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelRechnungsdatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMahntextKommentar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKommentarMahnstufe1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelMahnung1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKommentarMahnstufe2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelMahnung2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKommentarMahnstufe3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelMahnung3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKommentarMahnstufe4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitelMahnung4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBemerkungenMahnung1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBemerkungenMahnung2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBemerkungenMahnung3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBemerkungenMahnung4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMahngebührenWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMahngebühren)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMahngebührenTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHinweisPositionierung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
