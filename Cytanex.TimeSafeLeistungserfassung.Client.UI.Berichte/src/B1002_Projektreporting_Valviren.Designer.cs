namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    partial class B1002_Projektreporting_Valviren
    {
        /// <summary>
        /// Designer-built layout; fields bind by DataField name, so renamed source properties print
        /// blank.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1002_Projektreporting_Valviren));
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.mTextBoxTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandZeitPauschal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitsummePauschalInMinuten = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitsummeNachAufwandVerrechenbarInMinuten = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErtragZeitNachAufwandVerrechenbar = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitsummeNachAufwandNichtVerrechenbarInMinuten = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErtragZeitNachAufwandNichtVerrechenbar = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErtragNachAufwand = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDeckungsbeitragNachAufwand = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitsummeNachAufwandFormatiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandNachAufwand = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErtragPauschalProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDeckungsbeitragPauschalProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErtragPauschalenProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErtragMaterialPauschalProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErtragSpesenProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErtragMaterialNachAufwandProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandSpesenPauschalProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandMaterialPauschalProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandSpesenNachAufwandProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandMaterialNachAufwandProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxFilterKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelFilterKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxFilterProjekttyp = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelFilterProjekttyp = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelFilterZeitraum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelFilterProjektstatus = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxFilterProjektstatus = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.mTextBoxErtragPauschalenKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErtragMaterialPauschalKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErtragPauschalKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandPauschalKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDeckungsbeitragPauschalKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErtragZeitNachAufwandVerrechenbarKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErtragZeitNachAufwandNichtVerrechenbarKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErtragSpesenKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErtragMaterialNachAufwandKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErtragNachAufwandKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandNachAufwandKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDeckungsbeitragNachAufwandKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandSpesenPauschalKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandMaterialPauschalKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandSpesenNachAufwandKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandMaterialNachAufwandKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitsummePauschalInMinutenKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitsummeNachAufwandVerrechenbarInMinutenKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitsummeNachAufwandNichtVerrechenbarInMinutenKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitsummeNachAufwandFormatiertKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mLabelPProjektSpesen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelPProjektPauschale = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelPProjektMaterial = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label17 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label18 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label19 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label21 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label24 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label26 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label27 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label28 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label29 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label30 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label31 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSProjektStunden = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSProjektSpesen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSProjektMaterial = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelDBStundenrprojekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label32 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label33 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label34 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label35 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label36 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label37 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label38 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelDeckungsbeitragStundenprojekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label40 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label41 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label42 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelDBCHFStundenprojekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label44 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label45 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label46 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label47 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label48 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label49 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label50 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label51 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label52 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label53 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label54 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.crossSectionLine1 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine6 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine7 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine8 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine9 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine10 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine12 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine5 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine4 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine3 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine2 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine11 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.mLinieSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelStundenprojekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfKunde = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.GruppenFussKunde = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.mTextBoxKundeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.GruppenKopfProjekt = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mTextBoxProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.GruppenFussProjekt = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.mTextBoxZeitsummePauschalInMinutenProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandPauschalProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErtragNachAufwandProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitsummeNachAufwandFormatiertProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandNachAufwandProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDeckungsbeitragNachAufwandProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitsummeNachAufwandVerrechenbarInMinutenProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErtragZeitNachAufwandVerrechenbarProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitsummeNachAufwandNichtVerrechenbarInMinutenProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErtragZeitNachAufwandNichtVerrechenbarProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProjektTotalAusgabe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandZeitPauschal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitsummePauschalInMinuten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitsummeNachAufwandVerrechenbarInMinuten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragZeitNachAufwandVerrechenbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitsummeNachAufwandNichtVerrechenbarInMinuten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragZeitNachAufwandNichtVerrechenbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragNachAufwand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDeckungsbeitragNachAufwand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitsummeNachAufwandFormatiert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandNachAufwand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragPauschalProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDeckungsbeitragPauschalProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragPauschalenProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragMaterialPauschalProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragSpesenProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragMaterialNachAufwandProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandSpesenPauschalProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandMaterialPauschalProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandSpesenNachAufwandProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandMaterialNachAufwandProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterProjekttyp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterProjekttyp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterProjektstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterProjektstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragPauschalenKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragMaterialPauschalKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragPauschalKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandPauschalKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDeckungsbeitragPauschalKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragZeitNachAufwandVerrechenbarKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragZeitNachAufwandNichtVerrechenbarKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragSpesenKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragMaterialNachAufwandKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragNachAufwandKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandNachAufwandKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDeckungsbeitragNachAufwandKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandSpesenPauschalKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandMaterialPauschalKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandSpesenNachAufwandKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandMaterialNachAufwandKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitsummePauschalInMinutenKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitsummeNachAufwandVerrechenbarInMinutenKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitsummeNachAufwandNichtVerrechenbarInMinutenKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitsummeNachAufwandFormatiertKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelPProjektSpesen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelPProjektPauschale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelPProjektMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSProjektStunden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSProjektSpesen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSProjektMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelDBStundenrprojekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelDeckungsbeitragStundenprojekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelDBCHFStundenprojekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelStundenprojekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKundeTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitsummePauschalInMinutenProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandPauschalProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragNachAufwandProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitsummeNachAufwandFormatiertProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandNachAufwandProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDeckungsbeitragNachAufwandProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitsummeNachAufwandVerrechenbarInMinutenProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragZeitNachAufwandVerrechenbarProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitsummeNachAufwandNichtVerrechenbarInMinutenProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragZeitNachAufwandNichtVerrechenbarProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektTotalAusgabe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxTätigkeit,
            this.mTextBoxAufwandZeitPauschal,
            this.mTextBoxZeitsummePauschalInMinuten,
            this.mTextBoxZeitsummeNachAufwandVerrechenbarInMinuten,
            this.mTextBoxErtragZeitNachAufwandVerrechenbar,
            this.mTextBoxZeitsummeNachAufwandNichtVerrechenbarInMinuten,
            this.mTextBoxErtragZeitNachAufwandNichtVerrechenbar,
            this.mTextBoxErtragNachAufwand,
            this.mTextBoxDeckungsbeitragNachAufwand,
            this.mTextBoxZeitsummeNachAufwandFormatiert,
            this.mTextBoxAufwandNachAufwand});
            this.Detail.Height = 0.2958333F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // mTextBoxTätigkeit
            // 
            this.mTextBoxTätigkeit.CanShrink = true;
            this.mTextBoxTätigkeit.DataField = "TätigkeitName";
            this.mTextBoxTätigkeit.Height = 0.2F;
            this.mTextBoxTätigkeit.Left = 0.1665355F;
            this.mTextBoxTätigkeit.Name = "mTextBoxTätigkeit";
            this.mTextBoxTätigkeit.Style = "font-family: Arial; font-size: 8.25pt; font-weight: normal; text-align: left; ddo-" +
                "char-set: 0";
            this.mTextBoxTätigkeit.Text = "Abklärungen pauschal";
            this.mTextBoxTätigkeit.Top = 0F;
            this.mTextBoxTätigkeit.Width = 2.422835F;
            // 
            // mTextBoxAufwandZeitPauschal
            // 
            this.mTextBoxAufwandZeitPauschal.CanShrink = true;
            this.mTextBoxAufwandZeitPauschal.DataField = "AufwandZeitPauschal";
            this.mTextBoxAufwandZeitPauschal.Height = 0.2F;
            this.mTextBoxAufwandZeitPauschal.Left = 6.272048F;
            this.mTextBoxAufwandZeitPauschal.Name = "mTextBoxAufwandZeitPauschal";
            this.mTextBoxAufwandZeitPauschal.OutputFormat = resources.GetString("mTextBoxAufwandZeitPauschal.OutputFormat");
            this.mTextBoxAufwandZeitPauschal.Style = "font-family: Arial; font-size: 8.25pt; text-align: right; ddo-char-set: 0";
            this.mTextBoxAufwandZeitPauschal.Text = "1\'999\'999";
            this.mTextBoxAufwandZeitPauschal.Top = 3.72529E-09F;
            this.mTextBoxAufwandZeitPauschal.Width = 0.6767712F;
            // 
            // mTextBoxZeitsummePauschalInMinuten
            // 
            this.mTextBoxZeitsummePauschalInMinuten.CanShrink = true;
            this.mTextBoxZeitsummePauschalInMinuten.DataField = "ZeitsummePauschalFormatiert";
            this.mTextBoxZeitsummePauschalInMinuten.Height = 0.2F;
            this.mTextBoxZeitsummePauschalInMinuten.Left = 5.818898F;
            this.mTextBoxZeitsummePauschalInMinuten.Name = "mTextBoxZeitsummePauschalInMinuten";
            this.mTextBoxZeitsummePauschalInMinuten.OutputFormat = resources.GetString("mTextBoxZeitsummePauschalInMinuten.OutputFormat");
            this.mTextBoxZeitsummePauschalInMinuten.Style = "font-family: Arial; font-size: 8.25pt; text-align: right; ddo-char-set: 0";
            this.mTextBoxZeitsummePauschalInMinuten.Text = "90:58";
            this.mTextBoxZeitsummePauschalInMinuten.Top = 3.72529E-09F;
            this.mTextBoxZeitsummePauschalInMinuten.Width = 0.4531503F;
            // 
            // mTextBoxZeitsummeNachAufwandVerrechenbarInMinuten
            // 
            this.mTextBoxZeitsummeNachAufwandVerrechenbarInMinuten.CanShrink = true;
            this.mTextBoxZeitsummeNachAufwandVerrechenbarInMinuten.DataField = "ZeitsummeNachAufwandVerrechenbarFormatiert";
            this.mTextBoxZeitsummeNachAufwandVerrechenbarInMinuten.Height = 0.2F;
            this.mTextBoxZeitsummeNachAufwandVerrechenbarInMinuten.Left = 7.585433F;
            this.mTextBoxZeitsummeNachAufwandVerrechenbarInMinuten.Name = "mTextBoxZeitsummeNachAufwandVerrechenbarInMinuten";
            this.mTextBoxZeitsummeNachAufwandVerrechenbarInMinuten.OutputFormat = resources.GetString("mTextBoxZeitsummeNachAufwandVerrechenbarInMinuten.OutputFormat");
            this.mTextBoxZeitsummeNachAufwandVerrechenbarInMinuten.Style = "font-family: Arial; font-size: 8.25pt; text-align: right; ddo-char-set: 0";
            this.mTextBoxZeitsummeNachAufwandVerrechenbarInMinuten.Text = "58:56";
            this.mTextBoxZeitsummeNachAufwandVerrechenbarInMinuten.Top = 3.72529E-09F;
            this.mTextBoxZeitsummeNachAufwandVerrechenbarInMinuten.Width = 0.4531498F;
            // 
            // mTextBoxErtragZeitNachAufwandVerrechenbar
            // 
            this.mTextBoxErtragZeitNachAufwandVerrechenbar.CanShrink = true;
            this.mTextBoxErtragZeitNachAufwandVerrechenbar.DataField = "ErtragZeitNachAufwandVerrechenbar";
            this.mTextBoxErtragZeitNachAufwandVerrechenbar.Height = 0.2F;
            this.mTextBoxErtragZeitNachAufwandVerrechenbar.Left = 8.038584F;
            this.mTextBoxErtragZeitNachAufwandVerrechenbar.Name = "mTextBoxErtragZeitNachAufwandVerrechenbar";
            this.mTextBoxErtragZeitNachAufwandVerrechenbar.OutputFormat = resources.GetString("mTextBoxErtragZeitNachAufwandVerrechenbar.OutputFormat");
            this.mTextBoxErtragZeitNachAufwandVerrechenbar.Style = "font-family: Arial; font-size: 8.25pt; text-align: right; ddo-char-set: 0";
            this.mTextBoxErtragZeitNachAufwandVerrechenbar.Text = "1\'999\'999";
            this.mTextBoxErtragZeitNachAufwandVerrechenbar.Top = 3.72529E-09F;
            this.mTextBoxErtragZeitNachAufwandVerrechenbar.Width = 0.6507878F;
            // 
            // mTextBoxZeitsummeNachAufwandNichtVerrechenbarInMinuten
            // 
            this.mTextBoxZeitsummeNachAufwandNichtVerrechenbarInMinuten.CanShrink = true;
            this.mTextBoxZeitsummeNachAufwandNichtVerrechenbarInMinuten.DataField = "ZeitsummeNachAufwandNichtVerrechenbarFormatiert";
            this.mTextBoxZeitsummeNachAufwandNichtVerrechenbarInMinuten.Height = 0.2F;
            this.mTextBoxZeitsummeNachAufwandNichtVerrechenbarInMinuten.Left = 8.68937F;
            this.mTextBoxZeitsummeNachAufwandNichtVerrechenbarInMinuten.Name = "mTextBoxZeitsummeNachAufwandNichtVerrechenbarInMinuten";
            this.mTextBoxZeitsummeNachAufwandNichtVerrechenbarInMinuten.OutputFormat = resources.GetString("mTextBoxZeitsummeNachAufwandNichtVerrechenbarInMinuten.OutputFormat");
            this.mTextBoxZeitsummeNachAufwandNichtVerrechenbarInMinuten.Style = "font-family: Arial; font-size: 8.25pt; text-align: right; ddo-char-set: 0";
            this.mTextBoxZeitsummeNachAufwandNichtVerrechenbarInMinuten.Text = "90:58";
            this.mTextBoxZeitsummeNachAufwandNichtVerrechenbarInMinuten.Top = 3.72529E-09F;
            this.mTextBoxZeitsummeNachAufwandNichtVerrechenbarInMinuten.Width = 0.4531497F;
            // 
            // mTextBoxErtragZeitNachAufwandNichtVerrechenbar
            // 
            this.mTextBoxErtragZeitNachAufwandNichtVerrechenbar.CanShrink = true;
            this.mTextBoxErtragZeitNachAufwandNichtVerrechenbar.DataField = "ErtragZeitNachAufwandNichtVerrechenbar";
            this.mTextBoxErtragZeitNachAufwandNichtVerrechenbar.Height = 0.2F;
            this.mTextBoxErtragZeitNachAufwandNichtVerrechenbar.Left = 9.14252F;
            this.mTextBoxErtragZeitNachAufwandNichtVerrechenbar.Name = "mTextBoxErtragZeitNachAufwandNichtVerrechenbar";
            this.mTextBoxErtragZeitNachAufwandNichtVerrechenbar.OutputFormat = resources.GetString("mTextBoxErtragZeitNachAufwandNichtVerrechenbar.OutputFormat");
            this.mTextBoxErtragZeitNachAufwandNichtVerrechenbar.Style = "font-family: Arial; font-size: 8.25pt; text-align: right; ddo-char-set: 0";
            this.mTextBoxErtragZeitNachAufwandNichtVerrechenbar.Text = "1\'999\'999";
            this.mTextBoxErtragZeitNachAufwandNichtVerrechenbar.Top = 0F;
            this.mTextBoxErtragZeitNachAufwandNichtVerrechenbar.Width = 0.6507874F;
            // 
            // mTextBoxErtragNachAufwand
            // 
            this.mTextBoxErtragNachAufwand.CanShrink = true;
            this.mTextBoxErtragNachAufwand.DataField = "ErtragNachAufwand";
            this.mTextBoxErtragNachAufwand.Height = 0.2F;
            this.mTextBoxErtragNachAufwand.Left = 12.39646F;
            this.mTextBoxErtragNachAufwand.Name = "mTextBoxErtragNachAufwand";
            this.mTextBoxErtragNachAufwand.OutputFormat = resources.GetString("mTextBoxErtragNachAufwand.OutputFormat");
            this.mTextBoxErtragNachAufwand.Style = "font-family: Arial; font-size: 8.25pt; text-align: right; ddo-char-set: 0";
            this.mTextBoxErtragNachAufwand.Text = "1\'999\'999";
            this.mTextBoxErtragNachAufwand.Top = 3.72529E-09F;
            this.mTextBoxErtragNachAufwand.Width = 0.6496058F;
            // 
            // mTextBoxDeckungsbeitragNachAufwand
            // 
            this.mTextBoxDeckungsbeitragNachAufwand.CanShrink = true;
            this.mTextBoxDeckungsbeitragNachAufwand.DataField = "DeckungsbeitragNachAufwand";
            this.mTextBoxDeckungsbeitragNachAufwand.Height = 0.2F;
            this.mTextBoxDeckungsbeitragNachAufwand.Left = 14.14882F;
            this.mTextBoxDeckungsbeitragNachAufwand.Name = "mTextBoxDeckungsbeitragNachAufwand";
            this.mTextBoxDeckungsbeitragNachAufwand.OutputFormat = resources.GetString("mTextBoxDeckungsbeitragNachAufwand.OutputFormat");
            this.mTextBoxDeckungsbeitragNachAufwand.Style = "font-family: Arial; font-size: 8.25pt; text-align: right; ddo-char-set: 0";
            this.mTextBoxDeckungsbeitragNachAufwand.Text = "1\'999\'999";
            this.mTextBoxDeckungsbeitragNachAufwand.Top = 3.72529E-09F;
            this.mTextBoxDeckungsbeitragNachAufwand.Width = 0.6496062F;
            // 
            // mTextBoxZeitsummeNachAufwandFormatiert
            // 
            this.mTextBoxZeitsummeNachAufwandFormatiert.CanShrink = true;
            this.mTextBoxZeitsummeNachAufwandFormatiert.DataField = "ZeitsummeNachAufwandFormatiert";
            this.mTextBoxZeitsummeNachAufwandFormatiert.Height = 0.2F;
            this.mTextBoxZeitsummeNachAufwandFormatiert.Left = 13.04606F;
            this.mTextBoxZeitsummeNachAufwandFormatiert.Name = "mTextBoxZeitsummeNachAufwandFormatiert";
            this.mTextBoxZeitsummeNachAufwandFormatiert.OutputFormat = resources.GetString("mTextBoxZeitsummeNachAufwandFormatiert.OutputFormat");
            this.mTextBoxZeitsummeNachAufwandFormatiert.Style = "font-family: Arial; font-size: 8.25pt; text-align: right; ddo-char-set: 0";
            this.mTextBoxZeitsummeNachAufwandFormatiert.Text = "125:45";
            this.mTextBoxZeitsummeNachAufwandFormatiert.Top = 3.72529E-09F;
            this.mTextBoxZeitsummeNachAufwandFormatiert.Width = 0.4531498F;
            // 
            // mTextBoxAufwandNachAufwand
            // 
            this.mTextBoxAufwandNachAufwand.CanShrink = true;
            this.mTextBoxAufwandNachAufwand.DataField = "AufwandNachAufwand";
            this.mTextBoxAufwandNachAufwand.Height = 0.2F;
            this.mTextBoxAufwandNachAufwand.Left = 13.49921F;
            this.mTextBoxAufwandNachAufwand.Name = "mTextBoxAufwandNachAufwand";
            this.mTextBoxAufwandNachAufwand.OutputFormat = resources.GetString("mTextBoxAufwandNachAufwand.OutputFormat");
            this.mTextBoxAufwandNachAufwand.Style = "font-family: Arial; font-size: 8.25pt; text-align: right; ddo-char-set: 0";
            this.mTextBoxAufwandNachAufwand.Text = "1\'999\'999";
            this.mTextBoxAufwandNachAufwand.Top = 3.72529E-09F;
            this.mTextBoxAufwandNachAufwand.Width = 0.6496067F;
            // 
            // mTextBoxErtragPauschalProjekt
            // 
            this.mTextBoxErtragPauschalProjekt.CanShrink = true;
            this.mTextBoxErtragPauschalProjekt.DataField = "Projektdaten.ErtragPauschal";
            this.mTextBoxErtragPauschalProjekt.Height = 0.2F;
            this.mTextBoxErtragPauschalProjekt.Left = 5.169291F;
            this.mTextBoxErtragPauschalProjekt.Name = "mTextBoxErtragPauschalProjekt";
            this.mTextBoxErtragPauschalProjekt.OutputFormat = resources.GetString("mTextBoxErtragPauschalProjekt.OutputFormat");
            this.mTextBoxErtragPauschalProjekt.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; ddo-" +
                "char-set: 0";
            this.mTextBoxErtragPauschalProjekt.Text = "1\'999\'999";
            this.mTextBoxErtragPauschalProjekt.Top = 3.72529E-09F;
            this.mTextBoxErtragPauschalProjekt.Width = 0.6496062F;
            // 
            // mTextBoxDeckungsbeitragPauschalProjekt
            // 
            this.mTextBoxDeckungsbeitragPauschalProjekt.CanShrink = true;
            this.mTextBoxDeckungsbeitragPauschalProjekt.DataField = "Projektdaten.DeckungsbeitragPauschal";
            this.mTextBoxDeckungsbeitragPauschalProjekt.Height = 0.2F;
            this.mTextBoxDeckungsbeitragPauschalProjekt.Left = 6.948819F;
            this.mTextBoxDeckungsbeitragPauschalProjekt.Name = "mTextBoxDeckungsbeitragPauschalProjekt";
            this.mTextBoxDeckungsbeitragPauschalProjekt.OutputFormat = resources.GetString("mTextBoxDeckungsbeitragPauschalProjekt.OutputFormat");
            this.mTextBoxDeckungsbeitragPauschalProjekt.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; ddo-" +
                "char-set: 0";
            this.mTextBoxDeckungsbeitragPauschalProjekt.Text = "1\'999\'999";
            this.mTextBoxDeckungsbeitragPauschalProjekt.Top = 3.72529E-09F;
            this.mTextBoxDeckungsbeitragPauschalProjekt.Width = 0.6366143F;
            // 
            // mTextBoxErtragPauschalenProjekt
            // 
            this.mTextBoxErtragPauschalenProjekt.CanShrink = true;
            this.mTextBoxErtragPauschalenProjekt.DataField = "Projektdaten.ErtragPauschalen";
            this.mTextBoxErtragPauschalenProjekt.Height = 0.2F;
            this.mTextBoxErtragPauschalenProjekt.Left = 2.58937F;
            this.mTextBoxErtragPauschalenProjekt.Name = "mTextBoxErtragPauschalenProjekt";
            this.mTextBoxErtragPauschalenProjekt.OutputFormat = resources.GetString("mTextBoxErtragPauschalenProjekt.OutputFormat");
            this.mTextBoxErtragPauschalenProjekt.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; ddo-" +
                "char-set: 0";
            this.mTextBoxErtragPauschalenProjekt.Text = "1\'999\'999";
            this.mTextBoxErtragPauschalenProjekt.Top = 3.72529E-09F;
            this.mTextBoxErtragPauschalenProjekt.Width = 0.6338583F;
            // 
            // mTextBoxErtragMaterialPauschalProjekt
            // 
            this.mTextBoxErtragMaterialPauschalProjekt.CanShrink = true;
            this.mTextBoxErtragMaterialPauschalProjekt.DataField = "Projektdaten.ErtragMaterialPauschal";
            this.mTextBoxErtragMaterialPauschalProjekt.Height = 0.2F;
            this.mTextBoxErtragMaterialPauschalProjekt.Left = 4.519685F;
            this.mTextBoxErtragMaterialPauschalProjekt.Name = "mTextBoxErtragMaterialPauschalProjekt";
            this.mTextBoxErtragMaterialPauschalProjekt.OutputFormat = resources.GetString("mTextBoxErtragMaterialPauschalProjekt.OutputFormat");
            this.mTextBoxErtragMaterialPauschalProjekt.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; ddo-" +
                "char-set: 0";
            this.mTextBoxErtragMaterialPauschalProjekt.Text = "1\'999\'999";
            this.mTextBoxErtragMaterialPauschalProjekt.Top = 3.72529E-09F;
            this.mTextBoxErtragMaterialPauschalProjekt.Width = 0.6496062F;
            // 
            // mTextBoxErtragSpesenProjekt
            // 
            this.mTextBoxErtragSpesenProjekt.CanShrink = true;
            this.mTextBoxErtragSpesenProjekt.DataField = "Projektdaten.ErtragSpesen";
            this.mTextBoxErtragSpesenProjekt.Height = 0.2F;
            this.mTextBoxErtragSpesenProjekt.Left = 10.44409F;
            this.mTextBoxErtragSpesenProjekt.Name = "mTextBoxErtragSpesenProjekt";
            this.mTextBoxErtragSpesenProjekt.OutputFormat = resources.GetString("mTextBoxErtragSpesenProjekt.OutputFormat");
            this.mTextBoxErtragSpesenProjekt.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; ddo-" +
                "char-set: 0";
            this.mTextBoxErtragSpesenProjekt.Text = "1\'999\'999";
            this.mTextBoxErtragSpesenProjekt.Top = 3.72529E-09F;
            this.mTextBoxErtragSpesenProjekt.Width = 0.6496058F;
            // 
            // mTextBoxErtragMaterialNachAufwandProjekt
            // 
            this.mTextBoxErtragMaterialNachAufwandProjekt.CanShrink = true;
            this.mTextBoxErtragMaterialNachAufwandProjekt.DataField = "Projektdaten.ErtragMaterialNachAufwand";
            this.mTextBoxErtragMaterialNachAufwandProjekt.Height = 0.2F;
            this.mTextBoxErtragMaterialNachAufwandProjekt.Left = 11.74567F;
            this.mTextBoxErtragMaterialNachAufwandProjekt.Name = "mTextBoxErtragMaterialNachAufwandProjekt";
            this.mTextBoxErtragMaterialNachAufwandProjekt.OutputFormat = resources.GetString("mTextBoxErtragMaterialNachAufwandProjekt.OutputFormat");
            this.mTextBoxErtragMaterialNachAufwandProjekt.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; ddo-" +
                "char-set: 0";
            this.mTextBoxErtragMaterialNachAufwandProjekt.Text = "1\'999\'999";
            this.mTextBoxErtragMaterialNachAufwandProjekt.Top = 3.72529E-09F;
            this.mTextBoxErtragMaterialNachAufwandProjekt.Width = 0.6507864F;
            // 
            // mTextBoxAufwandSpesenPauschalProjekt
            // 
            this.mTextBoxAufwandSpesenPauschalProjekt.CanShrink = true;
            this.mTextBoxAufwandSpesenPauschalProjekt.DataField = "Projektdaten.AufwandSpesenPauschal";
            this.mTextBoxAufwandSpesenPauschalProjekt.Height = 0.2F;
            this.mTextBoxAufwandSpesenPauschalProjekt.Left = 3.223228F;
            this.mTextBoxAufwandSpesenPauschalProjekt.Name = "mTextBoxAufwandSpesenPauschalProjekt";
            this.mTextBoxAufwandSpesenPauschalProjekt.OutputFormat = resources.GetString("mTextBoxAufwandSpesenPauschalProjekt.OutputFormat");
            this.mTextBoxAufwandSpesenPauschalProjekt.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; ddo-" +
                "char-set: 0";
            this.mTextBoxAufwandSpesenPauschalProjekt.Text = "1\'999\'999";
            this.mTextBoxAufwandSpesenPauschalProjekt.Top = 3.72529E-09F;
            this.mTextBoxAufwandSpesenPauschalProjekt.Width = 0.649607F;
            // 
            // mTextBoxAufwandMaterialPauschalProjekt
            // 
            this.mTextBoxAufwandMaterialPauschalProjekt.CanShrink = true;
            this.mTextBoxAufwandMaterialPauschalProjekt.DataField = "Projektdaten.AufwandMaterialPauschal";
            this.mTextBoxAufwandMaterialPauschalProjekt.Height = 0.2F;
            this.mTextBoxAufwandMaterialPauschalProjekt.Left = 3.870079F;
            this.mTextBoxAufwandMaterialPauschalProjekt.Name = "mTextBoxAufwandMaterialPauschalProjekt";
            this.mTextBoxAufwandMaterialPauschalProjekt.OutputFormat = resources.GetString("mTextBoxAufwandMaterialPauschalProjekt.OutputFormat");
            this.mTextBoxAufwandMaterialPauschalProjekt.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; ddo-" +
                "char-set: 0";
            this.mTextBoxAufwandMaterialPauschalProjekt.Text = "1\'999\'999";
            this.mTextBoxAufwandMaterialPauschalProjekt.Top = 3.72529E-09F;
            this.mTextBoxAufwandMaterialPauschalProjekt.Width = 0.6496065F;
            // 
            // mTextBoxAufwandSpesenNachAufwandProjekt
            // 
            this.mTextBoxAufwandSpesenNachAufwandProjekt.CanShrink = true;
            this.mTextBoxAufwandSpesenNachAufwandProjekt.DataField = "Projektdaten.AufwandSpesenNachAufwand";
            this.mTextBoxAufwandSpesenNachAufwandProjekt.Height = 0.2F;
            this.mTextBoxAufwandSpesenNachAufwandProjekt.Left = 9.846851F;
            this.mTextBoxAufwandSpesenNachAufwandProjekt.Name = "mTextBoxAufwandSpesenNachAufwandProjekt";
            this.mTextBoxAufwandSpesenNachAufwandProjekt.OutputFormat = resources.GetString("mTextBoxAufwandSpesenNachAufwandProjekt.OutputFormat");
            this.mTextBoxAufwandSpesenNachAufwandProjekt.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; ddo-" +
                "char-set: 0";
            this.mTextBoxAufwandSpesenNachAufwandProjekt.Text = "1\'999\'999";
            this.mTextBoxAufwandSpesenNachAufwandProjekt.Top = 3.72529E-09F;
            this.mTextBoxAufwandSpesenNachAufwandProjekt.Width = 0.5972433F;
            // 
            // mTextBoxAufwandMaterialNachAufwandProjekt
            // 
            this.mTextBoxAufwandMaterialNachAufwandProjekt.CanShrink = true;
            this.mTextBoxAufwandMaterialNachAufwandProjekt.DataField = "Projektdaten.AufwandMaterialNachAufwand";
            this.mTextBoxAufwandMaterialNachAufwandProjekt.Height = 0.2F;
            this.mTextBoxAufwandMaterialNachAufwandProjekt.Left = 11.09724F;
            this.mTextBoxAufwandMaterialNachAufwandProjekt.Name = "mTextBoxAufwandMaterialNachAufwandProjekt";
            this.mTextBoxAufwandMaterialNachAufwandProjekt.OutputFormat = resources.GetString("mTextBoxAufwandMaterialNachAufwandProjekt.OutputFormat");
            this.mTextBoxAufwandMaterialNachAufwandProjekt.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; ddo-" +
                "char-set: 0";
            this.mTextBoxAufwandMaterialNachAufwandProjekt.Text = "1\'999\'999";
            this.mTextBoxAufwandMaterialNachAufwandProjekt.Top = 3.72529E-09F;
            this.mTextBoxAufwandMaterialNachAufwandProjekt.Width = 0.6484261F;
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mKundenlogo,
            this.mLabelReportTitel,
            this.mLineBerichtKopf,
            this.mTextBoxFilterKunde,
            this.mLabelFilterKunde,
            this.mTextBoxFilterProjekttyp,
            this.mLabelFilterProjekttyp,
            this.mLabelFilterZeitraum,
            this.mTextBoxZeitraum,
            this.mLabelFilterProjektstatus,
            this.mTextBoxFilterProjektstatus});
            this.BerichtKopf.Height = 1.542807F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // mKundenlogo
            // 
            this.mKundenlogo.Height = 1.220472F;
            this.mKundenlogo.HyperLink = null;
            this.mKundenlogo.ImageBytes = null;
            this.mKundenlogo.Left = 0F;
            this.mKundenlogo.Name = "mKundenlogo";
            this.mKundenlogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.Center;
            this.mKundenlogo.Top = 0F;
            this.mKundenlogo.Width = 9.84685F;
            // 
            // mLabelReportTitel
            // 
            this.mLabelReportTitel.ClassName = "Titel";
            this.mLabelReportTitel.Height = 0.6866142F;
            this.mLabelReportTitel.HyperLink = null;
            this.mLabelReportTitel.Left = 0F;
            this.mLabelReportTitel.Name = "mLabelReportTitel";
            this.mLabelReportTitel.Style = "font-family: Arial";
            this.mLabelReportTitel.Text = "Projektreporting Valviren";
            this.mLabelReportTitel.Top = 0F;
            this.mLabelReportTitel.Width = 9.84685F;
            // 
            // mLineBerichtKopf
            // 
            this.mLineBerichtKopf.Height = 0F;
            this.mLineBerichtKopf.Left = 0F;
            this.mLineBerichtKopf.LineWeight = 1F;
            this.mLineBerichtKopf.Name = "mLineBerichtKopf";
            this.mLineBerichtKopf.Top = 1.293307F;
            this.mLineBerichtKopf.Width = 9.84685F;
            this.mLineBerichtKopf.X1 = 0F;
            this.mLineBerichtKopf.X2 = 9.84685F;
            this.mLineBerichtKopf.Y1 = 1.293307F;
            this.mLineBerichtKopf.Y2 = 1.293307F;
            // 
            // mTextBoxFilterKunde
            // 
            this.mTextBoxFilterKunde.ClassName = "FilterkriteriumWert";
            this.mTextBoxFilterKunde.Height = 0.2F;
            this.mTextBoxFilterKunde.Left = 1.501181F;
            this.mTextBoxFilterKunde.Name = "mTextBoxFilterKunde";
            this.mTextBoxFilterKunde.Style = "font-family: Arial; font-size: 6.75pt; font-weight: normal; ddo-char-set: 0";
            this.mTextBoxFilterKunde.Text = "Muster AG";
            this.mTextBoxFilterKunde.Top = 0.8204725F;
            this.mTextBoxFilterKunde.Width = 4.598032F;
            // 
            // mLabelFilterKunde
            // 
            this.mLabelFilterKunde.ClassName = "FilterkriteriumBezeichner";
            this.mLabelFilterKunde.Height = 0.2F;
            this.mLabelFilterKunde.HyperLink = null;
            this.mLabelFilterKunde.Left = 0F;
            this.mLabelFilterKunde.Name = "mLabelFilterKunde";
            this.mLabelFilterKunde.Style = "font-family: Arial; font-size: 6.75pt; ddo-char-set: 0";
            this.mLabelFilterKunde.Text = "Kunde:";
            this.mLabelFilterKunde.Top = 0.822441F;
            this.mLabelFilterKunde.Width = 1.501181F;
            // 
            // mTextBoxFilterProjekttyp
            // 
            this.mTextBoxFilterProjekttyp.ClassName = "FilterkriteriumWert";
            this.mTextBoxFilterProjekttyp.Height = 0.2F;
            this.mTextBoxFilterProjekttyp.Left = 1.501181F;
            this.mTextBoxFilterProjekttyp.Name = "mTextBoxFilterProjekttyp";
            this.mTextBoxFilterProjekttyp.Style = "font-family: Arial; font-size: 6.75pt; font-weight: normal; ddo-char-set: 0";
            this.mTextBoxFilterProjekttyp.Text = "XXXXXXXXXXXXX";
            this.mTextBoxFilterProjekttyp.Top = 1.022441F;
            this.mTextBoxFilterProjekttyp.Width = 2.323622F;
            // 
            // mLabelFilterProjekttyp
            // 
            this.mLabelFilterProjekttyp.ClassName = "FilterkriteriumBezeichner";
            this.mLabelFilterProjekttyp.Height = 0.2F;
            this.mLabelFilterProjekttyp.HyperLink = null;
            this.mLabelFilterProjekttyp.Left = 0F;
            this.mLabelFilterProjekttyp.Name = "mLabelFilterProjekttyp";
            this.mLabelFilterProjekttyp.Style = "font-family: Arial; font-size: 6.75pt; ddo-char-set: 0";
            this.mLabelFilterProjekttyp.Text = "Projekttyp:";
            this.mLabelFilterProjekttyp.Top = 1.020473F;
            this.mLabelFilterProjekttyp.Width = 1.501181F;
            // 
            // mLabelFilterZeitraum
            // 
            this.mLabelFilterZeitraum.ClassName = "FilterkriteriumBezeichner";
            this.mLabelFilterZeitraum.Height = 0.2F;
            this.mLabelFilterZeitraum.HyperLink = null;
            this.mLabelFilterZeitraum.Left = 6.099213F;
            this.mLabelFilterZeitraum.Name = "mLabelFilterZeitraum";
            this.mLabelFilterZeitraum.Style = "font-family: Arial; font-size: 6.75pt; ddo-char-set: 0";
            this.mLabelFilterZeitraum.Text = "Zeitraum:";
            this.mLabelFilterZeitraum.Top = 1.022441F;
            this.mLabelFilterZeitraum.Width = 1.095669F;
            // 
            // mTextBoxZeitraum
            // 
            this.mTextBoxZeitraum.ClassName = "FilterkriteriumWert";
            this.mTextBoxZeitraum.Height = 0.2F;
            this.mTextBoxZeitraum.Left = 7.194882F;
            this.mTextBoxZeitraum.Name = "mTextBoxZeitraum";
            this.mTextBoxZeitraum.Style = "font-family: Arial; font-size: 6.75pt; font-weight: normal; ddo-char-set: 0";
            this.mTextBoxZeitraum.Text = "XXXXXXXXXXXXX";
            this.mTextBoxZeitraum.Top = 1.020473F;
            this.mTextBoxZeitraum.Width = 1.695275F;
            // 
            // mLabelFilterProjektstatus
            // 
            this.mLabelFilterProjektstatus.ClassName = "FilterkriteriumBezeichner";
            this.mLabelFilterProjektstatus.Height = 0.2F;
            this.mLabelFilterProjektstatus.HyperLink = null;
            this.mLabelFilterProjektstatus.Left = 6.099213F;
            this.mLabelFilterProjektstatus.Name = "mLabelFilterProjektstatus";
            this.mLabelFilterProjektstatus.Style = "font-family: Arial; font-size: 6.75pt; ddo-char-set: 0";
            this.mLabelFilterProjektstatus.Text = "Projektstatus:";
            this.mLabelFilterProjektstatus.Top = 0.822441F;
            this.mLabelFilterProjektstatus.Width = 1.095669F;
            // 
            // mTextBoxFilterProjektstatus
            // 
            this.mTextBoxFilterProjektstatus.ClassName = "FilterkriteriumWert";
            this.mTextBoxFilterProjektstatus.Height = 0.2F;
            this.mTextBoxFilterProjektstatus.Left = 7.194882F;
            this.mTextBoxFilterProjektstatus.Name = "mTextBoxFilterProjektstatus";
            this.mTextBoxFilterProjektstatus.Style = "font-family: Arial; font-size: 6.75pt; font-weight: normal; ddo-char-set: 0";
            this.mTextBoxFilterProjektstatus.Text = "XXXXXXXXXXXXX";
            this.mTextBoxFilterProjektstatus.Top = 0.822441F;
            this.mTextBoxFilterProjektstatus.Width = 1.695275F;
            // 
            // BerichtFuss
            // 
            this.BerichtFuss.CanShrink = true;
            this.BerichtFuss.Height = 1.240278F;
            this.BerichtFuss.Name = "BerichtFuss";
            // 
            // mTextBoxErtragPauschalenKunde
            // 
            this.mTextBoxErtragPauschalenKunde.ClassName = "GruppenFuss1";
            this.mTextBoxErtragPauschalenKunde.DataField = "Kundendaten.ErtragPauschalen";
            this.mTextBoxErtragPauschalenKunde.Height = 0.2F;
            this.mTextBoxErtragPauschalenKunde.Left = 2.58937F;
            this.mTextBoxErtragPauschalenKunde.Name = "mTextBoxErtragPauschalenKunde";
            this.mTextBoxErtragPauschalenKunde.OutputFormat = resources.GetString("mTextBoxErtragPauschalenKunde.OutputFormat");
            this.mTextBoxErtragPauschalenKunde.Style = "font-family: Arial; font-size: 8.25pt; text-align: right; vertical-align: top; dd" +
                "o-char-set: 0";
            this.mTextBoxErtragPauschalenKunde.Text = "999\'999";
            this.mTextBoxErtragPauschalenKunde.Top = 0F;
            this.mTextBoxErtragPauschalenKunde.Width = 0.6338583F;
            // 
            // mTextBoxErtragMaterialPauschalKunde
            // 
            this.mTextBoxErtragMaterialPauschalKunde.ClassName = "GruppenFuss1";
            this.mTextBoxErtragMaterialPauschalKunde.DataField = "Kundendaten.ErtragMaterialPauschal";
            this.mTextBoxErtragMaterialPauschalKunde.Height = 0.2F;
            this.mTextBoxErtragMaterialPauschalKunde.Left = 4.519685F;
            this.mTextBoxErtragMaterialPauschalKunde.Name = "mTextBoxErtragMaterialPauschalKunde";
            this.mTextBoxErtragMaterialPauschalKunde.OutputFormat = resources.GetString("mTextBoxErtragMaterialPauschalKunde.OutputFormat");
            this.mTextBoxErtragMaterialPauschalKunde.Style = "font-family: Arial; font-size: 8.25pt; text-align: right; vertical-align: top; d" +
                "do-char-set: 0";
            this.mTextBoxErtragMaterialPauschalKunde.Text = "999\'999";
            this.mTextBoxErtragMaterialPauschalKunde.Top = 0F;
            this.mTextBoxErtragMaterialPauschalKunde.Width = 0.6496062F;
            // 
            // mTextBoxErtragPauschalKunde
            // 
            this.mTextBoxErtragPauschalKunde.ClassName = "GruppenFuss1";
            this.mTextBoxErtragPauschalKunde.DataField = "Kundendaten.ErtragPauschal";
            this.mTextBoxErtragPauschalKunde.Height = 0.2F;
            this.mTextBoxErtragPauschalKunde.Left = 5.169291F;
            this.mTextBoxErtragPauschalKunde.Name = "mTextBoxErtragPauschalKunde";
            this.mTextBoxErtragPauschalKunde.OutputFormat = resources.GetString("mTextBoxErtragPauschalKunde.OutputFormat");
            this.mTextBoxErtragPauschalKunde.Style = "font-family: Arial; font-size: 8.25pt; text-align: right; vertical-align: top; d" +
                "do-char-set: 0";
            this.mTextBoxErtragPauschalKunde.Text = "999\'999";
            this.mTextBoxErtragPauschalKunde.Top = 0F;
            this.mTextBoxErtragPauschalKunde.Width = 0.6496067F;
            // 
            // mTextBoxAufwandPauschalKunde
            // 
            this.mTextBoxAufwandPauschalKunde.ClassName = "GruppenFuss1";
            this.mTextBoxAufwandPauschalKunde.DataField = "Kundendaten.AufwandPauschal";
            this.mTextBoxAufwandPauschalKunde.Height = 0.2F;
            this.mTextBoxAufwandPauschalKunde.Left = 6.272048F;
            this.mTextBoxAufwandPauschalKunde.Name = "mTextBoxAufwandPauschalKunde";
            this.mTextBoxAufwandPauschalKunde.OutputFormat = resources.GetString("mTextBoxAufwandPauschalKunde.OutputFormat");
            this.mTextBoxAufwandPauschalKunde.Style = "font-family: Arial; font-size: 8.25pt; text-align: right; vertical-align: top; d" +
                "do-char-set: 0";
            this.mTextBoxAufwandPauschalKunde.Text = "999\'999";
            this.mTextBoxAufwandPauschalKunde.Top = 0F;
            this.mTextBoxAufwandPauschalKunde.Width = 0.6767712F;
            // 
            // mTextBoxDeckungsbeitragPauschalKunde
            // 
            this.mTextBoxDeckungsbeitragPauschalKunde.ClassName = "GruppenFuss1";
            this.mTextBoxDeckungsbeitragPauschalKunde.DataField = "Kundendaten.DeckungsbeitragPauschal";
            this.mTextBoxDeckungsbeitragPauschalKunde.Height = 0.2F;
            this.mTextBoxDeckungsbeitragPauschalKunde.Left = 6.948819F;
            this.mTextBoxDeckungsbeitragPauschalKunde.Name = "mTextBoxDeckungsbeitragPauschalKunde";
            this.mTextBoxDeckungsbeitragPauschalKunde.OutputFormat = resources.GetString("mTextBoxDeckungsbeitragPauschalKunde.OutputFormat");
            this.mTextBoxDeckungsbeitragPauschalKunde.Style = "font-family: Arial; font-size: 8.25pt; text-align: right; vertical-align: top; d" +
                "do-char-set: 0";
            this.mTextBoxDeckungsbeitragPauschalKunde.Text = "999\'999";
            this.mTextBoxDeckungsbeitragPauschalKunde.Top = 0F;
            this.mTextBoxDeckungsbeitragPauschalKunde.Width = 0.6366148F;
            // 
            // mTextBoxErtragZeitNachAufwandVerrechenbarKunde
            // 
            this.mTextBoxErtragZeitNachAufwandVerrechenbarKunde.ClassName = "GruppenFuss1";
            this.mTextBoxErtragZeitNachAufwandVerrechenbarKunde.DataField = "Kundendaten.ErtragZeitNachAufwandVerrechenbar";
            this.mTextBoxErtragZeitNachAufwandVerrechenbarKunde.Height = 0.2F;
            this.mTextBoxErtragZeitNachAufwandVerrechenbarKunde.Left = 8.038584F;
            this.mTextBoxErtragZeitNachAufwandVerrechenbarKunde.Name = "mTextBoxErtragZeitNachAufwandVerrechenbarKunde";
            this.mTextBoxErtragZeitNachAufwandVerrechenbarKunde.OutputFormat = resources.GetString("mTextBoxErtragZeitNachAufwandVerrechenbarKunde.OutputFormat");
            this.mTextBoxErtragZeitNachAufwandVerrechenbarKunde.Style = "font-family: Arial; font-size: 8.25pt; text-align: right; vertical-align: top; d" +
                "do-char-set: 0";
            this.mTextBoxErtragZeitNachAufwandVerrechenbarKunde.Text = "999\'999";
            this.mTextBoxErtragZeitNachAufwandVerrechenbarKunde.Top = 0F;
            this.mTextBoxErtragZeitNachAufwandVerrechenbarKunde.Width = 0.6507878F;
            // 
            // mTextBoxErtragZeitNachAufwandNichtVerrechenbarKunde
            // 
            this.mTextBoxErtragZeitNachAufwandNichtVerrechenbarKunde.ClassName = "GruppenFuss1";
            this.mTextBoxErtragZeitNachAufwandNichtVerrechenbarKunde.DataField = "Kundendaten.ErtragZeitNachAufwandNichtVerrechenbar";
            this.mTextBoxErtragZeitNachAufwandNichtVerrechenbarKunde.Height = 0.2F;
            this.mTextBoxErtragZeitNachAufwandNichtVerrechenbarKunde.Left = 9.14252F;
            this.mTextBoxErtragZeitNachAufwandNichtVerrechenbarKunde.Name = "mTextBoxErtragZeitNachAufwandNichtVerrechenbarKunde";
            this.mTextBoxErtragZeitNachAufwandNichtVerrechenbarKunde.OutputFormat = resources.GetString("mTextBoxErtragZeitNachAufwandNichtVerrechenbarKunde.OutputFormat");
            this.mTextBoxErtragZeitNachAufwandNichtVerrechenbarKunde.Style = "font-family: Arial; font-size: 8.25pt; text-align: right; vertical-align: top; d" +
                "do-char-set: 0";
            this.mTextBoxErtragZeitNachAufwandNichtVerrechenbarKunde.Text = "999\'999";
            this.mTextBoxErtragZeitNachAufwandNichtVerrechenbarKunde.Top = 0F;
            this.mTextBoxErtragZeitNachAufwandNichtVerrechenbarKunde.Width = 0.6507883F;
            // 
            // mTextBoxErtragSpesenKunde
            // 
            this.mTextBoxErtragSpesenKunde.ClassName = "GruppenFuss1";
            this.mTextBoxErtragSpesenKunde.DataField = "Kundendaten.ErtragSpesen";
            this.mTextBoxErtragSpesenKunde.Height = 0.2F;
            this.mTextBoxErtragSpesenKunde.Left = 10.44409F;
            this.mTextBoxErtragSpesenKunde.Name = "mTextBoxErtragSpesenKunde";
            this.mTextBoxErtragSpesenKunde.OutputFormat = resources.GetString("mTextBoxErtragSpesenKunde.OutputFormat");
            this.mTextBoxErtragSpesenKunde.Style = "font-family: Arial; font-size: 8.25pt; text-align: right; vertical-align: top; d" +
                "do-char-set: 0";
            this.mTextBoxErtragSpesenKunde.Text = "999\'999";
            this.mTextBoxErtragSpesenKunde.Top = 0F;
            this.mTextBoxErtragSpesenKunde.Width = 0.6496067F;
            // 
            // mTextBoxErtragMaterialNachAufwandKunde
            // 
            this.mTextBoxErtragMaterialNachAufwandKunde.ClassName = "GruppenFuss1";
            this.mTextBoxErtragMaterialNachAufwandKunde.DataField = "Kundendaten.ErtragMaterialNachAufwand";
            this.mTextBoxErtragMaterialNachAufwandKunde.Height = 0.2F;
            this.mTextBoxErtragMaterialNachAufwandKunde.Left = 11.74567F;
            this.mTextBoxErtragMaterialNachAufwandKunde.Name = "mTextBoxErtragMaterialNachAufwandKunde";
            this.mTextBoxErtragMaterialNachAufwandKunde.OutputFormat = resources.GetString("mTextBoxErtragMaterialNachAufwandKunde.OutputFormat");
            this.mTextBoxErtragMaterialNachAufwandKunde.Style = "font-family: Arial; font-size: 8.25pt; text-align: right; vertical-align: top; d" +
                "do-char-set: 0";
            this.mTextBoxErtragMaterialNachAufwandKunde.Text = "999\'999";
            this.mTextBoxErtragMaterialNachAufwandKunde.Top = 0F;
            this.mTextBoxErtragMaterialNachAufwandKunde.Width = 0.6507874F;
            // 
            // mTextBoxErtragNachAufwandKunde
            // 
            this.mTextBoxErtragNachAufwandKunde.ClassName = "GruppenFuss1";
            this.mTextBoxErtragNachAufwandKunde.DataField = "Kundendaten.ErtragNachAufwand";
            this.mTextBoxErtragNachAufwandKunde.Height = 0.2F;
            this.mTextBoxErtragNachAufwandKunde.Left = 12.39646F;
            this.mTextBoxErtragNachAufwandKunde.Name = "mTextBoxErtragNachAufwandKunde";
            this.mTextBoxErtragNachAufwandKunde.OutputFormat = resources.GetString("mTextBoxErtragNachAufwandKunde.OutputFormat");
            this.mTextBoxErtragNachAufwandKunde.Style = "font-family: Arial; font-size: 8.25pt; text-align: right; vertical-align: top; d" +
                "do-char-set: 0";
            this.mTextBoxErtragNachAufwandKunde.Text = "999\'999";
            this.mTextBoxErtragNachAufwandKunde.Top = 0F;
            this.mTextBoxErtragNachAufwandKunde.Width = 0.6393702F;
            // 
            // mTextBoxAufwandNachAufwandKunde
            // 
            this.mTextBoxAufwandNachAufwandKunde.ClassName = "GruppenFuss1";
            this.mTextBoxAufwandNachAufwandKunde.DataField = "Kundendaten.AufwandNachAufwand";
            this.mTextBoxAufwandNachAufwandKunde.Height = 0.2F;
            this.mTextBoxAufwandNachAufwandKunde.Left = 13.49921F;
            this.mTextBoxAufwandNachAufwandKunde.Name = "mTextBoxAufwandNachAufwandKunde";
            this.mTextBoxAufwandNachAufwandKunde.OutputFormat = resources.GetString("mTextBoxAufwandNachAufwandKunde.OutputFormat");
            this.mTextBoxAufwandNachAufwandKunde.Style = "font-family: Arial; font-size: 8.25pt; text-align: right; vertical-align: top; d" +
                "do-char-set: 0";
            this.mTextBoxAufwandNachAufwandKunde.Text = "999\'999";
            this.mTextBoxAufwandNachAufwandKunde.Top = 0F;
            this.mTextBoxAufwandNachAufwandKunde.Width = 0.6496067F;
            // 
            // mTextBoxDeckungsbeitragNachAufwandKunde
            // 
            this.mTextBoxDeckungsbeitragNachAufwandKunde.ClassName = "GruppenFuss1";
            this.mTextBoxDeckungsbeitragNachAufwandKunde.DataField = "Kundendaten.DeckungsbeitragNachAufwand";
            this.mTextBoxDeckungsbeitragNachAufwandKunde.Height = 0.2F;
            this.mTextBoxDeckungsbeitragNachAufwandKunde.Left = 14.14882F;
            this.mTextBoxDeckungsbeitragNachAufwandKunde.Name = "mTextBoxDeckungsbeitragNachAufwandKunde";
            this.mTextBoxDeckungsbeitragNachAufwandKunde.OutputFormat = resources.GetString("mTextBoxDeckungsbeitragNachAufwandKunde.OutputFormat");
            this.mTextBoxDeckungsbeitragNachAufwandKunde.Style = "font-family: Arial; font-size: 8.25pt; text-align: right; vertical-align: top; d" +
                "do-char-set: 0";
            this.mTextBoxDeckungsbeitragNachAufwandKunde.Text = "999\'999";
            this.mTextBoxDeckungsbeitragNachAufwandKunde.Top = 0F;
            this.mTextBoxDeckungsbeitragNachAufwandKunde.Width = 0.6496067F;
            // 
            // mTextBoxAufwandSpesenPauschalKunde
            // 
            this.mTextBoxAufwandSpesenPauschalKunde.ClassName = "GruppenFuss1";
            this.mTextBoxAufwandSpesenPauschalKunde.DataField = "Kundendaten.AufwandSpesenPauschal";
            this.mTextBoxAufwandSpesenPauschalKunde.Height = 0.2F;
            this.mTextBoxAufwandSpesenPauschalKunde.Left = 3.223228F;
            this.mTextBoxAufwandSpesenPauschalKunde.Name = "mTextBoxAufwandSpesenPauschalKunde";
            this.mTextBoxAufwandSpesenPauschalKunde.OutputFormat = resources.GetString("mTextBoxAufwandSpesenPauschalKunde.OutputFormat");
            this.mTextBoxAufwandSpesenPauschalKunde.Style = "font-family: Arial; font-size: 8.25pt; text-align: right; vertical-align: top; d" +
                "do-char-set: 0";
            this.mTextBoxAufwandSpesenPauschalKunde.Text = "999\'999";
            this.mTextBoxAufwandSpesenPauschalKunde.Top = 0F;
            this.mTextBoxAufwandSpesenPauschalKunde.Width = 0.6496062F;
            // 
            // mTextBoxAufwandMaterialPauschalKunde
            // 
            this.mTextBoxAufwandMaterialPauschalKunde.ClassName = "GruppenFuss1";
            this.mTextBoxAufwandMaterialPauschalKunde.DataField = "Kundendaten.AufwandMaterialPauschal";
            this.mTextBoxAufwandMaterialPauschalKunde.Height = 0.2F;
            this.mTextBoxAufwandMaterialPauschalKunde.Left = 3.872835F;
            this.mTextBoxAufwandMaterialPauschalKunde.Name = "mTextBoxAufwandMaterialPauschalKunde";
            this.mTextBoxAufwandMaterialPauschalKunde.OutputFormat = resources.GetString("mTextBoxAufwandMaterialPauschalKunde.OutputFormat");
            this.mTextBoxAufwandMaterialPauschalKunde.Style = "font-family: Arial; font-size: 8.25pt; text-align: right; vertical-align: top; d" +
                "do-char-set: 0";
            this.mTextBoxAufwandMaterialPauschalKunde.Text = "999\'999";
            this.mTextBoxAufwandMaterialPauschalKunde.Top = 0F;
            this.mTextBoxAufwandMaterialPauschalKunde.Width = 0.6468506F;
            // 
            // mTextBoxAufwandSpesenNachAufwandKunde
            // 
            this.mTextBoxAufwandSpesenNachAufwandKunde.ClassName = "GruppenFuss1";
            this.mTextBoxAufwandSpesenNachAufwandKunde.DataField = "Kundendaten.AufwandSpesenNachAufwand";
            this.mTextBoxAufwandSpesenNachAufwandKunde.Height = 0.2F;
            this.mTextBoxAufwandSpesenNachAufwandKunde.Left = 9.846851F;
            this.mTextBoxAufwandSpesenNachAufwandKunde.Name = "mTextBoxAufwandSpesenNachAufwandKunde";
            this.mTextBoxAufwandSpesenNachAufwandKunde.OutputFormat = resources.GetString("mTextBoxAufwandSpesenNachAufwandKunde.OutputFormat");
            this.mTextBoxAufwandSpesenNachAufwandKunde.Style = "font-family: Arial; font-size: 8.25pt; text-align: right; vertical-align: top; d" +
                "do-char-set: 0";
            this.mTextBoxAufwandSpesenNachAufwandKunde.Text = "999\'999";
            this.mTextBoxAufwandSpesenNachAufwandKunde.Top = 0F;
            this.mTextBoxAufwandSpesenNachAufwandKunde.Width = 0.5972443F;
            // 
            // mTextBoxAufwandMaterialNachAufwandKunde
            // 
            this.mTextBoxAufwandMaterialNachAufwandKunde.ClassName = "GruppenFuss1";
            this.mTextBoxAufwandMaterialNachAufwandKunde.DataField = "Kundendaten.AufwandMaterialNachAufwand";
            this.mTextBoxAufwandMaterialNachAufwandKunde.Height = 0.2F;
            this.mTextBoxAufwandMaterialNachAufwandKunde.Left = 11.09724F;
            this.mTextBoxAufwandMaterialNachAufwandKunde.Name = "mTextBoxAufwandMaterialNachAufwandKunde";
            this.mTextBoxAufwandMaterialNachAufwandKunde.OutputFormat = resources.GetString("mTextBoxAufwandMaterialNachAufwandKunde.OutputFormat");
            this.mTextBoxAufwandMaterialNachAufwandKunde.Style = "font-family: Arial; font-size: 8.25pt; text-align: right; vertical-align: top; d" +
                "do-char-set: 0";
            this.mTextBoxAufwandMaterialNachAufwandKunde.Text = "999\'999";
            this.mTextBoxAufwandMaterialNachAufwandKunde.Top = 0F;
            this.mTextBoxAufwandMaterialNachAufwandKunde.Width = 0.6484261F;
            // 
            // mTextBoxZeitsummePauschalInMinutenKunde
            // 
            this.mTextBoxZeitsummePauschalInMinutenKunde.CanShrink = true;
            this.mTextBoxZeitsummePauschalInMinutenKunde.DataField = "Kundendaten.ZeitsummePauschalFormatiert";
            this.mTextBoxZeitsummePauschalInMinutenKunde.Height = 0.2F;
            this.mTextBoxZeitsummePauschalInMinutenKunde.Left = 5.818898F;
            this.mTextBoxZeitsummePauschalInMinutenKunde.Name = "mTextBoxZeitsummePauschalInMinutenKunde";
            this.mTextBoxZeitsummePauschalInMinutenKunde.OutputFormat = resources.GetString("mTextBoxZeitsummePauschalInMinutenKunde.OutputFormat");
            this.mTextBoxZeitsummePauschalInMinutenKunde.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; ddo" +
                "-char-set: 0";
            this.mTextBoxZeitsummePauschalInMinutenKunde.Text = "90.58";
            this.mTextBoxZeitsummePauschalInMinutenKunde.Top = 0F;
            this.mTextBoxZeitsummePauschalInMinutenKunde.Width = 0.4531503F;
            // 
            // mTextBoxZeitsummeNachAufwandVerrechenbarInMinutenKunde
            // 
            this.mTextBoxZeitsummeNachAufwandVerrechenbarInMinutenKunde.CanShrink = true;
            this.mTextBoxZeitsummeNachAufwandVerrechenbarInMinutenKunde.DataField = "Kundendaten.ZeitsummeNachAufwandVerrechenbarFormatiert";
            this.mTextBoxZeitsummeNachAufwandVerrechenbarInMinutenKunde.Height = 0.2F;
            this.mTextBoxZeitsummeNachAufwandVerrechenbarInMinutenKunde.Left = 7.585433F;
            this.mTextBoxZeitsummeNachAufwandVerrechenbarInMinutenKunde.Name = "mTextBoxZeitsummeNachAufwandVerrechenbarInMinutenKunde";
            this.mTextBoxZeitsummeNachAufwandVerrechenbarInMinutenKunde.OutputFormat = resources.GetString("mTextBoxZeitsummeNachAufwandVerrechenbarInMinutenKunde.OutputFormat");
            this.mTextBoxZeitsummeNachAufwandVerrechenbarInMinutenKunde.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; ddo" +
                "-char-set: 0";
            this.mTextBoxZeitsummeNachAufwandVerrechenbarInMinutenKunde.Text = "90:58";
            this.mTextBoxZeitsummeNachAufwandVerrechenbarInMinutenKunde.Top = 0F;
            this.mTextBoxZeitsummeNachAufwandVerrechenbarInMinutenKunde.Width = 0.4531498F;
            // 
            // mTextBoxZeitsummeNachAufwandNichtVerrechenbarInMinutenKunde
            // 
            this.mTextBoxZeitsummeNachAufwandNichtVerrechenbarInMinutenKunde.CanShrink = true;
            this.mTextBoxZeitsummeNachAufwandNichtVerrechenbarInMinutenKunde.DataField = "Kundendaten.ZeitsummeNachAufwandNichtVerrechenbarFormatiert";
            this.mTextBoxZeitsummeNachAufwandNichtVerrechenbarInMinutenKunde.Height = 0.2F;
            this.mTextBoxZeitsummeNachAufwandNichtVerrechenbarInMinutenKunde.Left = 8.68937F;
            this.mTextBoxZeitsummeNachAufwandNichtVerrechenbarInMinutenKunde.Name = "mTextBoxZeitsummeNachAufwandNichtVerrechenbarInMinutenKunde";
            this.mTextBoxZeitsummeNachAufwandNichtVerrechenbarInMinutenKunde.OutputFormat = resources.GetString("mTextBoxZeitsummeNachAufwandNichtVerrechenbarInMinutenKunde.OutputFormat");
            this.mTextBoxZeitsummeNachAufwandNichtVerrechenbarInMinutenKunde.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; ddo" +
                "-char-set: 0";
            this.mTextBoxZeitsummeNachAufwandNichtVerrechenbarInMinutenKunde.Text = "90:58";
            this.mTextBoxZeitsummeNachAufwandNichtVerrechenbarInMinutenKunde.Top = 0F;
            this.mTextBoxZeitsummeNachAufwandNichtVerrechenbarInMinutenKunde.Width = 0.4531498F;
            // 
            // mTextBoxZeitsummeNachAufwandFormatiertKunde
            // 
            this.mTextBoxZeitsummeNachAufwandFormatiertKunde.CanShrink = true;
            this.mTextBoxZeitsummeNachAufwandFormatiertKunde.DataField = "Kundendaten.ZeitsummeNachAufwandFormatiert";
            this.mTextBoxZeitsummeNachAufwandFormatiertKunde.Height = 0.2F;
            this.mTextBoxZeitsummeNachAufwandFormatiertKunde.Left = 13.04606F;
            this.mTextBoxZeitsummeNachAufwandFormatiertKunde.Name = "mTextBoxZeitsummeNachAufwandFormatiertKunde";
            this.mTextBoxZeitsummeNachAufwandFormatiertKunde.OutputFormat = resources.GetString("mTextBoxZeitsummeNachAufwandFormatiertKunde.OutputFormat");
            this.mTextBoxZeitsummeNachAufwandFormatiertKunde.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; ddo" +
                "-char-set: 0";
            this.mTextBoxZeitsummeNachAufwandFormatiertKunde.Text = "198:58";
            this.mTextBoxZeitsummeNachAufwandFormatiertKunde.Top = 0F;
            this.mTextBoxZeitsummeNachAufwandFormatiertKunde.Width = 0.4531498F;
            // 
            // SeitenKopf
            // 
            this.SeitenKopf.Height = 0F;
            this.SeitenKopf.Name = "SeitenKopf";
            // 
            // SeitenFuss
            // 
            this.SeitenFuss.CanShrink = true;
            this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mReportInfoFuss,
            this.mLabelFuss,
            this.mLineSeitenFuss});
            this.SeitenFuss.Height = 0.3893701F;
            this.SeitenFuss.Name = "SeitenFuss";
            this.SeitenFuss.Visible = false;
            // 
            // mReportInfoFuss
            // 
            this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
            this.mReportInfoFuss.Height = 0.1968504F;
            this.mReportInfoFuss.Left = 6.615748F;
            this.mReportInfoFuss.Name = "mReportInfoFuss";
            this.mReportInfoFuss.Style = "font-family: Arial; font-size: 6.75pt; text-align: right";
            this.mReportInfoFuss.Top = 0.06259843F;
            this.mReportInfoFuss.Width = 3.231103F;
            // 
            // mLabelFuss
            // 
            this.mLabelFuss.ClassName = "SeitenFuss";
            this.mLabelFuss.Height = 0.1968504F;
            this.mLabelFuss.HyperLink = null;
            this.mLabelFuss.Left = 0F;
            this.mLabelFuss.Name = "mLabelFuss";
            this.mLabelFuss.Style = "font-family: Arial; font-size: 6.75pt";
            this.mLabelFuss.Text = "Firma, User, Datum";
            this.mLabelFuss.Top = 0.06259842F;
            this.mLabelFuss.Width = 6.615748F;
            // 
            // mLineSeitenFuss
            // 
            this.mLineSeitenFuss.Height = 7.450581E-09F;
            this.mLineSeitenFuss.Left = 0F;
            this.mLineSeitenFuss.LineWeight = 1F;
            this.mLineSeitenFuss.Name = "mLineSeitenFuss";
            this.mLineSeitenFuss.Top = 0.06259842F;
            this.mLineSeitenFuss.Width = 14.56693F;
            this.mLineSeitenFuss.X1 = 0F;
            this.mLineSeitenFuss.X2 = 14.56693F;
            this.mLineSeitenFuss.Y1 = 0.06259843F;
            this.mLineSeitenFuss.Y2 = 0.06259842F;
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.CanShrink = true;
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelPProjektSpesen,
            this.label16,
            this.mLabelPProjektPauschale,
            this.label14,
            this.mLabelPProjektMaterial,
            this.label8,
            this.label9,
            this.label13,
            this.label17,
            this.label18,
            this.label19,
            this.label21,
            this.label24,
            this.label26,
            this.label27,
            this.label28,
            this.label29,
            this.label30,
            this.label31,
            this.mLabelSProjektStunden,
            this.mLabelSProjektSpesen,
            this.mLabelSProjektMaterial,
            this.label5,
            this.label6,
            this.mLabelDBStundenrprojekt,
            this.label32,
            this.label33,
            this.label34,
            this.label35,
            this.label36,
            this.label37,
            this.label38,
            this.mLabelDeckungsbeitragStundenprojekt,
            this.label40,
            this.label41,
            this.label42,
            this.mLabelDBCHFStundenprojekt,
            this.label44,
            this.label45,
            this.label46,
            this.label47,
            this.label48,
            this.label49,
            this.label50,
            this.label51,
            this.label52,
            this.label53,
            this.label54,
            this.label1,
            this.crossSectionLine1,
            this.crossSectionLine6,
            this.crossSectionLine7,
            this.crossSectionLine8,
            this.crossSectionLine9,
            this.crossSectionLine10,
            this.crossSectionLine12,
            this.crossSectionLine5,
            this.crossSectionLine4,
            this.crossSectionLine3,
            this.crossSectionLine2,
            this.crossSectionLine11,
            this.mLinieSpaltenüberschriften,
            this.label11,
            this.mLabelStundenprojekt});
            this.GruppenKopfSpaltenüberschriften.Height = 1.25F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            // 
            // mLabelPProjektSpesen
            // 
            this.mLabelPProjektSpesen.ClassName = "Spaltenüberschrift";
            this.mLabelPProjektSpesen.Height = 0.2F;
            this.mLabelPProjektSpesen.HyperLink = null;
            this.mLabelPProjektSpesen.Left = 3.223228F;
            this.mLabelPProjektSpesen.Name = "mLabelPProjektSpesen";
            this.mLabelPProjektSpesen.Style = "background-color: Gainsboro; font-family: Microsoft\\000020Sans\\000020Serif; font-siz" +
                "e: 8.25pt; font-style: normal; font-weight: bold; text-align: center; ddo-char-s" +
                "et: 0";
            this.mLabelPProjektSpesen.Text = "Spesen";
            this.mLabelPProjektSpesen.Top = 0.2F;
            this.mLabelPProjektSpesen.Width = 0.6496062F;
            // 
            // label16
            // 
            this.label16.ClassName = "Spaltenüberschrift";
            this.label16.Height = 0.2F;
            this.label16.HyperLink = null;
            this.label16.Left = 0F;
            this.label16.Name = "label16";
            this.label16.Style = "background-color: Gainsboro; font-family: Microsoft\\000020Sans\\000020Serif; font-siz" +
                "e: 8.25pt; font-weight: bold; text-align: left; ddo-char-set: 0";
            this.label16.Text = "Kunde";
            this.label16.Top = 0.2F;
            this.label16.Width = 2.58937F;
            // 
            // mLabelPProjektPauschale
            // 
            this.mLabelPProjektPauschale.ClassName = "Spaltenüberschrift";
            this.mLabelPProjektPauschale.Height = 0.2F;
            this.mLabelPProjektPauschale.HyperLink = null;
            this.mLabelPProjektPauschale.Left = 2.58937F;
            this.mLabelPProjektPauschale.Name = "mLabelPProjektPauschale";
            this.mLabelPProjektPauschale.Style = "background-color: Gainsboro; font-family: Microsoft\\000020Sans\\000020Serif; font-siz" +
                "e: 8.25pt; font-style: normal; font-weight: bold; text-align: center; ddo-char-s" +
                "et: 0";
            this.mLabelPProjektPauschale.Text = "Pauschale";
            this.mLabelPProjektPauschale.Top = 0.2F;
            this.mLabelPProjektPauschale.Width = 0.6338582F;
            // 
            // label14
            // 
            this.label14.ClassName = "Spaltenüberschrift";
            this.label14.Height = 0.2F;
            this.label14.HyperLink = null;
            this.label14.Left = 0F;
            this.label14.Name = "label14";
            this.label14.Style = "background-color: Gray; color: White; font-family: Arial; font-size: 8.25pt; tex" +
                "t-align: left";
            this.label14.Text = "AUFTRAGGEBER";
            this.label14.Top = 0F;
            this.label14.Width = 2.58937F;
            // 
            // mLabelPProjektMaterial
            // 
            this.mLabelPProjektMaterial.ClassName = "Spaltenüberschrift";
            this.mLabelPProjektMaterial.Height = 0.2F;
            this.mLabelPProjektMaterial.HyperLink = null;
            this.mLabelPProjektMaterial.Left = 3.870079F;
            this.mLabelPProjektMaterial.Name = "mLabelPProjektMaterial";
            this.mLabelPProjektMaterial.Style = "background-color: Gainsboro; font-family: Microsoft\\000020Sans\\000020Serif; font-siz" +
                "e: 8.25pt; font-style: normal; font-weight: bold; text-align: center; ddo-char-s" +
                "et: 0";
            this.mLabelPProjektMaterial.Text = "Material";
            this.mLabelPProjektMaterial.Top = 0.2F;
            this.mLabelPProjektMaterial.Width = 1.299213F;
            // 
            // label8
            // 
            this.label8.ClassName = "Spaltenüberschrift";
            this.label8.Height = 0.2F;
            this.label8.HyperLink = null;
            this.label8.Left = 5.169291F;
            this.label8.Name = "label8";
            this.label8.Style = "background-color: Gainsboro; font-family: Microsoft\\000020Sans\\000020Serif; font-siz" +
                "e: 8.25pt; font-style: normal; font-weight: bold; text-align: center; ddo-char-s" +
                "et: 0";
            this.label8.Text = "Erträge";
            this.label8.Top = 0.2F;
            this.label8.Width = 0.6496062F;
            // 
            // label9
            // 
            this.label9.ClassName = "Spaltenüberschrift";
            this.label9.Height = 0.2F;
            this.label9.HyperLink = null;
            this.label9.Left = 5.818898F;
            this.label9.Name = "label9";
            this.label9.Style = "background-color: Gainsboro; font-family: Microsoft\\000020Sans\\000020Serif; font-siz" +
                "e: 8.25pt; font-style: normal; font-weight: bold; text-align: center; ddo-char-s" +
                "et: 0";
            this.label9.Text = "Aufwände";
            this.label9.Top = 0.2F;
            this.label9.Width = 1.102756F;
            // 
            // label13
            // 
            this.label13.ClassName = "Spaltenüberschrift";
            this.label13.Height = 0.2F;
            this.label13.HyperLink = null;
            this.label13.Left = 6.921654F;
            this.label13.Name = "label13";
            this.label13.Style = "background-color: Gainsboro; font-family: Microsoft\\000020Sans\\000020Serif; font-siz" +
                "e: 8.25pt; font-style: normal; font-weight: bold; text-align: center; ddo-char-s" +
                "et: 0";
            this.label13.Text = "DB";
            this.label13.Top = 0.2F;
            this.label13.Width = 0.6637797F;
            // 
            // label17
            // 
            this.label17.ClassName = "Spaltenüberschrift";
            this.label17.Height = 0.43937F;
            this.label17.HyperLink = null;
            this.label17.Left = 2.58937F;
            this.label17.Name = "label17";
            this.label17.Style = "background-color: Gainsboro; font-family: Microsoft\\000020Sans\\000020Serif; font-siz" +
                "e: 8.25pt; font-style: normal; font-weight: normal; text-align: center; ddo-char-" +
                "set: 0";
            this.label17.Text = "";
            this.label17.Top = 0.4F;
            this.label17.Width = 2.579922F;
            // 
            // label18
            // 
            this.label18.ClassName = "Spaltenüberschrift";
            this.label18.Height = 0.43937F;
            this.label18.HyperLink = null;
            this.label18.Left = 5.169291F;
            this.label18.Name = "label18";
            this.label18.Style = "background-color: Gainsboro; font-family: Arial; font-size: 8.25pt; font-style: " +
                "normal; font-weight: normal; text-align: center; ddo-char-set: 0";
            this.label18.Text = "TOTAL Erträge";
            this.label18.Top = 0.4F;
            this.label18.Width = 0.6496062F;
            // 
            // label19
            // 
            this.label19.ClassName = "Spaltenüberschrift";
            this.label19.Height = 0.43937F;
            this.label19.HyperLink = null;
            this.label19.Left = 5.818898F;
            this.label19.Name = "label19";
            this.label19.Style = "background-color: Gainsboro; font-family: Arial; font-size: 8.25pt; font-style: " +
                "normal; font-weight: normal; text-align: center; ddo-char-set: 0";
            this.label19.Text = "TOTAL Aufwände";
            this.label19.Top = 0.4F;
            this.label19.Width = 1.129921F;
            // 
            // label21
            // 
            this.label21.ClassName = "Spaltenüberschrift";
            this.label21.Height = 0.43937F;
            this.label21.HyperLink = null;
            this.label21.Left = 6.948819F;
            this.label21.Name = "label21";
            this.label21.Style = "background-color: Gainsboro; font-family: Arial; font-size: 8.25pt; font-style: " +
                "normal; font-weight: normal; text-align: center; ddo-char-set: 0";
            this.label21.Text = "Deckungs-beitrag";
            this.label21.Top = 0.4F;
            this.label21.Width = 0.6366143F;
            // 
            // label24
            // 
            this.label24.ClassName = "Spaltenüberschrift";
            this.label24.Height = 0.1574803F;
            this.label24.HyperLink = null;
            this.label24.Left = 3.223228F;
            this.label24.Name = "label24";
            this.label24.Style = "background-color: Gainsboro; font-family: Microsoft\\000020Sans\\000020Serif; font-siz" +
                "e: 8.25pt; font-style: normal; font-weight: normal; text-align: right; ddo-char-" +
                "set: 0";
            this.label24.Text = "Aufwand";
            this.label24.Top = 0.8393701F;
            this.label24.Width = 0.64685F;
            // 
            // label26
            // 
            this.label26.ClassName = "Spaltenüberschrift";
            this.label26.Height = 0.1574803F;
            this.label26.HyperLink = null;
            this.label26.Left = 3.870079F;
            this.label26.Name = "label26";
            this.label26.Style = "background-color: Gainsboro; font-family: Microsoft\\000020Sans\\000020Serif; font-siz" +
                "e: 8.25pt; font-style: normal; font-weight: normal; text-align: right; ddo-char-" +
                "set: 0";
            this.label26.Text = "Aufwand";
            this.label26.Top = 0.8393701F;
            this.label26.Width = 0.6496066F;
            // 
            // label27
            // 
            this.label27.ClassName = "Spaltenüberschrift";
            this.label27.Height = 0.1574803F;
            this.label27.HyperLink = null;
            this.label27.Left = 4.519685F;
            this.label27.Name = "label27";
            this.label27.Style = "background-color: Gainsboro; font-family: Microsoft\\000020Sans\\000020Serif; font-siz" +
                "e: 8.25pt; font-style: normal; font-weight: normal; text-align: right; ddo-char-" +
                "set: 0";
            this.label27.Text = "Ertrag";
            this.label27.Top = 0.8393701F;
            this.label27.Width = 0.6496063F;
            // 
            // label28
            // 
            this.label28.ClassName = "Spaltenüberschrift";
            this.label28.Height = 0.1574803F;
            this.label28.HyperLink = null;
            this.label28.Left = 5.818898F;
            this.label28.Name = "label28";
            this.label28.Style = "background-color: Gainsboro; font-family: Microsoft\\000020Sans\\000020Serif; font-siz" +
                "e: 8.25pt; font-style: normal; font-weight: normal; text-align: right; ddo-char-" +
                "set: 0";
            this.label28.Text = "h";
            this.label28.Top = 0.8393701F;
            this.label28.Width = 0.4531496F;
            // 
            // label29
            // 
            this.label29.ClassName = "Spaltenüberschrift";
            this.label29.Height = 0.1574803F;
            this.label29.HyperLink = null;
            this.label29.Left = 6.272048F;
            this.label29.Name = "label29";
            this.label29.Style = "background-color: Gainsboro; font-family: Microsoft\\000020Sans\\000020Serif; font-siz" +
                "e: 8.25pt; font-style: normal; font-weight: normal; text-align: right; ddo-char-" +
                "set: 0";
            this.label29.Text = "CHF";
            this.label29.Top = 0.8393701F;
            this.label29.Width = 0.6767712F;
            // 
            // label30
            // 
            this.label30.ClassName = "Spaltenüberschrift";
            this.label30.Height = 0.1574803F;
            this.label30.HyperLink = null;
            this.label30.Left = 5.169291F;
            this.label30.Name = "label30";
            this.label30.Style = "background-color: Gainsboro; font-family: Microsoft\\000020Sans\\000020Serif; font-siz" +
                "e: 8.25pt; font-style: normal; font-weight: normal; text-align: right; ddo-char-" +
                "set: 0";
            this.label30.Text = "CHF";
            this.label30.Top = 0.8393701F;
            this.label30.Width = 0.6496063F;
            // 
            // label31
            // 
            this.label31.ClassName = "Spaltenüberschrift";
            this.label31.Height = 0.1574803F;
            this.label31.HyperLink = null;
            this.label31.Left = 6.921654F;
            this.label31.Name = "label31";
            this.label31.Style = "background-color: Gainsboro; font-family: Microsoft\\000020Sans\\000020Serif; font-siz" +
                "e: 8.25pt; font-style: normal; font-weight: normal; text-align: center; ddo-char" +
                "-set: 0";
            this.label31.Text = "CHF";
            this.label31.Top = 0.8393701F;
            this.label31.Width = 0.6637797F;
            // 
            // mLabelSProjektStunden
            // 
            this.mLabelSProjektStunden.ClassName = "Spaltenüberschrift";
            this.mLabelSProjektStunden.Height = 0.2F;
            this.mLabelSProjektStunden.HyperLink = null;
            this.mLabelSProjektStunden.Left = 7.585433F;
            this.mLabelSProjektStunden.Name = "mLabelSProjektStunden";
            this.mLabelSProjektStunden.Style = "background-color: Gainsboro; font-family: Microsoft\\000020Sans\\000020Serif; font-siz" +
                "e: 8.25pt; font-style: normal; font-weight: bold; text-align: center; ddo-char-s" +
                "et: 0";
            this.mLabelSProjektStunden.Text = "Stunden";
            this.mLabelSProjektStunden.Top = 0.2F;
            this.mLabelSProjektStunden.Width = 2.207874F;
            // 
            // mLabelSProjektSpesen
            // 
            this.mLabelSProjektSpesen.ClassName = "Spaltenüberschrift";
            this.mLabelSProjektSpesen.Height = 0.2F;
            this.mLabelSProjektSpesen.HyperLink = null;
            this.mLabelSProjektSpesen.Left = 9.793307F;
            this.mLabelSProjektSpesen.Name = "mLabelSProjektSpesen";
            this.mLabelSProjektSpesen.Style = "background-color: Gainsboro; font-family: Microsoft\\000020Sans\\000020Serif; font-siz" +
                "e: 8.25pt; font-style: normal; font-weight: bold; text-align: center; ddo-char-s" +
                "et: 0";
            this.mLabelSProjektSpesen.Text = "Spesen";
            this.mLabelSProjektSpesen.Top = 0.2F;
            this.mLabelSProjektSpesen.Width = 1.300394F;
            // 
            // mLabelSProjektMaterial
            // 
            this.mLabelSProjektMaterial.ClassName = "Spaltenüberschrift";
            this.mLabelSProjektMaterial.Height = 0.2F;
            this.mLabelSProjektMaterial.HyperLink = null;
            this.mLabelSProjektMaterial.Left = 11.09488F;
            this.mLabelSProjektMaterial.Name = "mLabelSProjektMaterial";
            this.mLabelSProjektMaterial.Style = "background-color: Gainsboro; font-family: Microsoft\\000020Sans\\000020Serif; font-siz" +
                "e: 8.25pt; font-style: normal; font-weight: bold; text-align: center; ddo-char-s" +
                "et: 0";
            this.mLabelSProjektMaterial.Text = "Material";
            this.mLabelSProjektMaterial.Top = 0.2F;
            this.mLabelSProjektMaterial.Width = 1.301575F;
            // 
            // label5
            // 
            this.label5.ClassName = "Spaltenüberschrift";
            this.label5.Height = 0.2F;
            this.label5.HyperLink = null;
            this.label5.Left = 12.39646F;
            this.label5.Name = "label5";
            this.label5.Style = "background-color: Gainsboro; font-family: Microsoft\\000020Sans\\000020Serif; font-siz" +
                "e: 8.25pt; font-style: normal; font-weight: bold; text-align: center; ddo-char-s" +
                "et: 0";
            this.label5.Text = "Erträge";
            this.label5.Top = 0.2F;
            this.label5.Width = 0.6496062F;
            // 
            // label6
            // 
            this.label6.ClassName = "Spaltenüberschrift";
            this.label6.Height = 0.2F;
            this.label6.HyperLink = null;
            this.label6.Left = 13.04606F;
            this.label6.Name = "label6";
            this.label6.Style = "background-color: Gainsboro; font-family: Microsoft\\000020Sans\\000020Serif; font-siz" +
                "e: 8.25pt; font-style: normal; font-weight: bold; text-align: center; ddo-char-s" +
                "et: 0";
            this.label6.Text = "Aufwände";
            this.label6.Top = 0.2F;
            this.label6.Width = 1.102757F;
            // 
            // mLabelDBStundenrprojekt
            // 
            this.mLabelDBStundenrprojekt.ClassName = "Spaltenüberschrift";
            this.mLabelDBStundenrprojekt.Height = 0.2F;
            this.mLabelDBStundenrprojekt.HyperLink = null;
            this.mLabelDBStundenrprojekt.Left = 14.14882F;
            this.mLabelDBStundenrprojekt.Name = "mLabelDBStundenrprojekt";
            this.mLabelDBStundenrprojekt.Style = "background-color: Gainsboro; font-family: Microsoft\\000020Sans\\000020Serif; font-siz" +
                "e: 8.25pt; font-style: normal; font-weight: bold; text-align: center; ddo-char-s" +
                "et: 0";
            this.mLabelDBStundenrprojekt.Text = "DB";
            this.mLabelDBStundenrprojekt.Top = 0.2F;
            this.mLabelDBStundenrprojekt.Width = 0.6496062F;
            // 
            // label32
            // 
            this.label32.ClassName = "Spaltenüberschrift";
            this.label32.Height = 0.43937F;
            this.label32.HyperLink = null;
            this.label32.Left = 9.793307F;
            this.label32.Name = "label32";
            this.label32.Style = "background-color: Gainsboro; font-family: Microsoft\\000020Sans\\000020Serif; font-siz" +
                "e: 8.25pt; font-style: normal; font-weight: normal; text-align: center; ddo-char" +
                "-set: 0";
            this.label32.Text = "";
            this.label32.Top = 0.4F;
            this.label32.Width = 2.603149F;
            // 
            // label33
            // 
            this.label33.ClassName = "Spaltenüberschrift";
            this.label33.Height = 0.1574803F;
            this.label33.HyperLink = null;
            this.label33.Left = 11.09488F;
            this.label33.Name = "label33";
            this.label33.Style = "background-color: Gainsboro; font-family: Microsoft\\000020Sans\\000020Serif; font-siz" +
                "e: 8.25pt; font-style: normal; font-weight: normal; text-align: right; ddo-char-" +
                "set: 0";
            this.label33.Text = "Aufwand";
            this.label33.Top = 0.8393701F;
            this.label33.Width = 0.6507874F;
            // 
            // label34
            // 
            this.label34.ClassName = "Spaltenüberschrift";
            this.label34.Height = 0.1574803F;
            this.label34.HyperLink = null;
            this.label34.Left = 11.74567F;
            this.label34.Name = "label34";
            this.label34.Style = "background-color: Gainsboro; font-family: Microsoft\\000020Sans\\000020Serif; font-siz" +
                "e: 8.25pt; font-style: normal; font-weight: normal; text-align: right; ddo-char-" +
                "set: 0";
            this.label34.Text = "Ertrag";
            this.label34.Top = 0.8393701F;
            this.label34.Width = 0.6507879F;
            // 
            // label35
            // 
            this.label35.ClassName = "Spaltenüberschrift";
            this.label35.Height = 0.1574803F;
            this.label35.HyperLink = null;
            this.label35.Left = 9.793307F;
            this.label35.Name = "label35";
            this.label35.Style = "background-color: Gainsboro; font-family: Microsoft\\000020Sans\\000020Serif; font-siz" +
                "e: 8.25pt; font-style: normal; font-weight: normal; text-align: right; ddo-char-" +
                "set: 0";
            this.label35.Text = "Aufwand";
            this.label35.Top = 0.8393701F;
            this.label35.Width = 0.6507874F;
            // 
            // label36
            // 
            this.label36.ClassName = "Spaltenüberschrift";
            this.label36.Height = 0.1574803F;
            this.label36.HyperLink = null;
            this.label36.Left = 10.44409F;
            this.label36.Name = "label36";
            this.label36.Style = "background-color: Gainsboro; font-family: Microsoft\\000020Sans\\000020Serif; font-siz" +
                "e: 8.25pt; font-style: normal; font-weight: normal; text-align: right; ddo-char-" +
                "set: 0";
            this.label36.Text = "Ertrag";
            this.label36.Top = 0.8393701F;
            this.label36.Width = 0.6507874F;
            // 
            // label37
            // 
            this.label37.ClassName = "Spaltenüberschrift";
            this.label37.Height = 0.43937F;
            this.label37.HyperLink = null;
            this.label37.Left = 12.39646F;
            this.label37.Name = "label37";
            this.label37.Style = "background-color: Gainsboro; font-family: Microsoft\\000020Sans\\000020Serif; font-siz" +
                "e: 8.25pt; font-style: normal; font-weight: normal; text-align: center; ddo-char" +
                "-set: 0";
            this.label37.Text = "TOTAL Erträge";
            this.label37.Top = 0.4F;
            this.label37.Width = 0.6496062F;
            // 
            // label38
            // 
            this.label38.ClassName = "Spaltenüberschrift";
            this.label38.Height = 0.43937F;
            this.label38.HyperLink = null;
            this.label38.Left = 13.04606F;
            this.label38.Name = "label38";
            this.label38.Style = "background-color: Gainsboro; font-family: Microsoft\\000020Sans\\000020Serif; font-siz" +
                "e: 8.25pt; font-style: normal; font-weight: normal; text-align: center; ddo-char" +
                "-set: 0";
            this.label38.Text = "TOTAL Aufwände";
            this.label38.Top = 0.4F;
            this.label38.Width = 1.102757F;
            // 
            // mLabelDeckungsbeitragStundenprojekt
            // 
            this.mLabelDeckungsbeitragStundenprojekt.ClassName = "Spaltenüberschrift";
            this.mLabelDeckungsbeitragStundenprojekt.Height = 0.43937F;
            this.mLabelDeckungsbeitragStundenprojekt.HyperLink = null;
            this.mLabelDeckungsbeitragStundenprojekt.Left = 14.14882F;
            this.mLabelDeckungsbeitragStundenprojekt.Name = "mLabelDeckungsbeitragStundenprojekt";
            this.mLabelDeckungsbeitragStundenprojekt.Style = "background-color: Gainsboro; font-family: Microsoft\\000020Sans\\000020Serif; font-siz" +
                "e: 8.25pt; font-style: normal; font-weight: normal; text-align: center; ddo-char" +
                "-set: 0";
            this.mLabelDeckungsbeitragStundenprojekt.Text = "Deckungs-beitrag";
            this.mLabelDeckungsbeitragStundenprojekt.Top = 0.4F;
            this.mLabelDeckungsbeitragStundenprojekt.Width = 0.6496062F;
            // 
            // label40
            // 
            this.label40.ClassName = "Spaltenüberschrift";
            this.label40.Height = 0.1574803F;
            this.label40.HyperLink = null;
            this.label40.Left = 13.04606F;
            this.label40.Name = "label40";
            this.label40.Style = "background-color: Gainsboro; font-family: Microsoft\\000020Sans\\000020Serif; font-siz" +
                "e: 8.25pt; font-style: normal; font-weight: normal; text-align: right; ddo-char-" +
                "set: 0";
            this.label40.Text = "h";
            this.label40.Top = 0.8393701F;
            this.label40.Width = 0.4531498F;
            // 
            // label41
            // 
            this.label41.ClassName = "Spaltenüberschrift";
            this.label41.Height = 0.1574803F;
            this.label41.HyperLink = null;
            this.label41.Left = 13.49921F;
            this.label41.Name = "label41";
            this.label41.Style = "background-color: Gainsboro; font-family: Microsoft\\000020Sans\\000020Serif; font-siz" +
                "e: 8.25pt; font-style: normal; font-weight: normal; text-align: right; ddo-char-" +
                "set: 0";
            this.label41.Text = "CHF";
            this.label41.Top = 0.8393701F;
            this.label41.Width = 0.6496067F;
            // 
            // label42
            // 
            this.label42.ClassName = "Spaltenüberschrift";
            this.label42.Height = 0.1574803F;
            this.label42.HyperLink = null;
            this.label42.Left = 12.39646F;
            this.label42.Name = "label42";
            this.label42.Style = "background-color: Gainsboro; font-family: Microsoft\\000020Sans\\000020Serif; font-siz" +
                "e: 8.25pt; font-style: normal; font-weight: normal; text-align: right; ddo-char-" +
                "set: 0";
            this.label42.Text = "CHF";
            this.label42.Top = 0.8393701F;
            this.label42.Width = 0.6496063F;
            // 
            // mLabelDBCHFStundenprojekt
            // 
            this.mLabelDBCHFStundenprojekt.ClassName = "Spaltenüberschrift";
            this.mLabelDBCHFStundenprojekt.Height = 0.1574803F;
            this.mLabelDBCHFStundenprojekt.HyperLink = null;
            this.mLabelDBCHFStundenprojekt.Left = 14.14882F;
            this.mLabelDBCHFStundenprojekt.Name = "mLabelDBCHFStundenprojekt";
            this.mLabelDBCHFStundenprojekt.Style = "background-color: Gainsboro; font-family: Microsoft\\000020Sans\\000020Serif; font-siz" +
                "e: 8.25pt; font-style: normal; font-weight: normal; text-align: right; ddo-char-" +
                "set: 0";
            this.mLabelDBCHFStundenprojekt.Text = "CHF";
            this.mLabelDBCHFStundenprojekt.Top = 0.8393701F;
            this.mLabelDBCHFStundenprojekt.Width = 0.6496063F;
            // 
            // label44
            // 
            this.label44.ClassName = "Spaltenüberschrift";
            this.label44.Height = 0.1574803F;
            this.label44.HyperLink = null;
            this.label44.Left = 7.585433F;
            this.label44.Name = "label44";
            this.label44.Style = "background-color: Gainsboro; font-family: Microsoft\\000020Sans\\000020Serif; font-siz" +
                "e: 8.25pt; font-style: normal; font-weight: normal; text-align: right; ddo-char-" +
                "set: 0";
            this.label44.Text = "h";
            this.label44.Top = 0.8393701F;
            this.label44.Width = 0.4531496F;
            // 
            // label45
            // 
            this.label45.ClassName = "Spaltenüberschrift";
            this.label45.Height = 0.1574803F;
            this.label45.HyperLink = null;
            this.label45.Left = 8.038584F;
            this.label45.Name = "label45";
            this.label45.Style = "background-color: Gainsboro; font-family: Microsoft\\000020Sans\\000020Serif; font-siz" +
                "e: 8.25pt; font-style: normal; font-weight: normal; text-align: right; ddo-char-" +
                "set: 0";
            this.label45.Text = "CHF";
            this.label45.Top = 0.8393701F;
            this.label45.Width = 0.6507874F;
            // 
            // label46
            // 
            this.label46.ClassName = "Spaltenüberschrift";
            this.label46.Height = 0.1574803F;
            this.label46.HyperLink = null;
            this.label46.Left = 8.689371F;
            this.label46.Name = "label46";
            this.label46.Style = "background-color: Gainsboro; font-family: Microsoft\\000020Sans\\000020Serif; font-siz" +
                "e: 8.25pt; font-style: normal; font-weight: normal; text-align: right; ddo-char-" +
                "set: 0";
            this.label46.Text = "h";
            this.label46.Top = 0.8393701F;
            this.label46.Width = 0.4531496F;
            // 
            // label47
            // 
            this.label47.ClassName = "Spaltenüberschrift";
            this.label47.Height = 0.1574803F;
            this.label47.HyperLink = null;
            this.label47.Left = 9.14252F;
            this.label47.Name = "label47";
            this.label47.Style = "background-color: Gainsboro; font-family: Microsoft\\000020Sans\\000020Serif; font-siz" +
                "e: 8.25pt; font-style: normal; font-weight: normal; text-align: right; ddo-char-" +
                "set: 0";
            this.label47.Text = "CHF";
            this.label47.Top = 0.8393701F;
            this.label47.Width = 0.6507874F;
            // 
            // label48
            // 
            this.label48.ClassName = "Spaltenüberschrift";
            this.label48.Height = 0.43937F;
            this.label48.HyperLink = null;
            this.label48.Left = 7.585433F;
            this.label48.Name = "label48";
            this.label48.Style = "background-color: Gainsboro; font-family: Arial; font-size: 8.25pt; font-style: " +
                "normal; font-weight: normal; text-align: center; ddo-char-set: 0";
            this.label48.Text = "verrechenbar";
            this.label48.Top = 0.4F;
            this.label48.Width = 1.103937F;
            // 
            // label49
            // 
            this.label49.ClassName = "Spaltenüberschrift";
            this.label49.Height = 0.43937F;
            this.label49.HyperLink = null;
            this.label49.Left = 8.68937F;
            this.label49.Name = "label49";
            this.label49.Style = "background-color: Gainsboro; font-family: Arial; font-size: 8.25pt; font-style: " +
                "normal; font-weight: normal; text-align: center; ddo-char-set: 0";
            this.label49.Text = "nicht verrechenbar";
            this.label49.Top = 0.4F;
            this.label49.Width = 1.103937F;
            // 
            // label50
            // 
            this.label50.ClassName = "Spaltenüberschrift";
            this.label50.Height = 0.2F;
            this.label50.HyperLink = null;
            this.label50.Left = 0.0937008F;
            this.label50.Name = "label50";
            this.label50.Style = "background-color: Gainsboro; font-family: Microsoft\\000020Sans\\000020Serif; font-siz" +
                "e: 8.25pt; font-weight: bold; text-align: left; ddo-char-set: 0";
            this.label50.Text = "Projekt";
            this.label50.Top = 0.4F;
            this.label50.Width = 2.495669F;
            // 
            // label51
            // 
            this.label51.ClassName = "Spaltenüberschrift";
            this.label51.Height = 0.1562992F;
            this.label51.HyperLink = null;
            this.label51.Left = 0.1665355F;
            this.label51.Name = "label51";
            this.label51.Style = "background-color: Gainsboro; font-family: Microsoft\\000020Sans\\000020Serif; font-siz" +
                "e: 8.25pt; font-weight: normal; text-align: left; ddo-char-set: 0";
            this.label51.Text = "Tätigkeit";
            this.label51.Top = 0.8393701F;
            this.label51.Width = 2.422835F;
            // 
            // label52
            // 
            this.label52.ClassName = "Spaltenüberschrift";
            this.label52.Height = 0.2393701F;
            this.label52.HyperLink = null;
            this.label52.Left = 0F;
            this.label52.Name = "label52";
            this.label52.Style = "background-color: Gainsboro; font-family: Arial; font-size: 6pt; font-style: nor" +
                "mal; font-weight: normal; text-align: center; ddo-char-set: 1";
            this.label52.Text = "";
            this.label52.Top = 0.6F;
            this.label52.Width = 2.58937F;
            // 
            // label53
            // 
            this.label53.ClassName = "Spaltenüberschrift";
            this.label53.Height = 0.2393701F;
            this.label53.HyperLink = null;
            this.label53.Left = 0F;
            this.label53.Name = "label53";
            this.label53.Style = "background-color: Gainsboro; font-family: Arial; font-size: 6pt; font-style: nor" +
                "mal; font-weight: normal; text-align: center; ddo-char-set: 1";
            this.label53.Text = "";
            this.label53.Top = 0.7562993F;
            this.label53.Width = 0.1665355F;
            // 
            // label54
            // 
            this.label54.ClassName = "Spaltenüberschrift";
            this.label54.Height = 0.2F;
            this.label54.HyperLink = null;
            this.label54.Left = 0F;
            this.label54.Name = "label54";
            this.label54.Style = "background-color: Gainsboro; font-family: Arial; font-size: 6pt; font-style: nor" +
                "mal; font-weight: normal; text-align: center; ddo-char-set: 1";
            this.label54.Text = "";
            this.label54.Top = 0.4F;
            this.label54.Width = 0.0937008F;
            // 
            // label1
            // 
            this.label1.ClassName = "Spaltenüberschrift";
            this.label1.Height = 0.1574803F;
            this.label1.HyperLink = null;
            this.label1.Left = 2.58937F;
            this.label1.Name = "label1";
            this.label1.Style = "background-color: Gainsboro; font-family: Microsoft\\000020Sans\\000020Serif; font-siz" +
                "e: 8.25pt; font-style: normal; font-weight: normal; text-align: right; ddo-char-" +
                "set: 0";
            this.label1.Text = "Ertrag";
            this.label1.Top = 0.8393701F;
            this.label1.Width = 0.6338583F;
            // 
            // crossSectionLine1
            // 
            this.crossSectionLine1.Bottom = 5.215406E-08F;
            this.crossSectionLine1.Left = 3.233465F;
            this.crossSectionLine1.LineColor = System.Drawing.Color.DarkGray;
            this.crossSectionLine1.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.crossSectionLine1.LineWeight = 1F;
            this.crossSectionLine1.Name = "crossSectionLine1";
            this.crossSectionLine1.Top = 0.2F;
            // 
            // crossSectionLine6
            // 
            this.crossSectionLine6.Bottom = 2.086163E-07F;
            this.crossSectionLine6.Left = 9.793307F;
            this.crossSectionLine6.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.crossSectionLine6.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.crossSectionLine6.LineWeight = 1F;
            this.crossSectionLine6.Name = "crossSectionLine6";
            this.crossSectionLine6.Top = 0.2F;
            // 
            // crossSectionLine7
            // 
            this.crossSectionLine7.Bottom = 5.960464E-08F;
            this.crossSectionLine7.Left = 11.10394F;
            this.crossSectionLine7.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.crossSectionLine7.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.crossSectionLine7.LineWeight = 1F;
            this.crossSectionLine7.Name = "crossSectionLine7";
            this.crossSectionLine7.Top = 0.2F;
            // 
            // crossSectionLine8
            // 
            this.crossSectionLine8.Bottom = 6.705523E-08F;
            this.crossSectionLine8.Left = 12.40669F;
            this.crossSectionLine8.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.crossSectionLine8.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.crossSectionLine8.LineWeight = 1F;
            this.crossSectionLine8.Name = "crossSectionLine8";
            this.crossSectionLine8.Top = 0.2F;
            // 
            // crossSectionLine9
            // 
            this.crossSectionLine9.Bottom = 5.960464E-08F;
            this.crossSectionLine9.Left = 13.0563F;
            this.crossSectionLine9.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.crossSectionLine9.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.crossSectionLine9.LineWeight = 1F;
            this.crossSectionLine9.Name = "crossSectionLine9";
            this.crossSectionLine9.Top = 0.2F;
            // 
            // crossSectionLine10
            // 
            this.crossSectionLine10.Bottom = 5.960464E-08F;
            this.crossSectionLine10.Left = 14.15906F;
            this.crossSectionLine10.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.crossSectionLine10.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.crossSectionLine10.LineWeight = 1F;
            this.crossSectionLine10.Name = "crossSectionLine10";
            this.crossSectionLine10.Top = 0.2F;
            // 
            // crossSectionLine12
            // 
            this.crossSectionLine12.Bottom = 0F;
            this.crossSectionLine12.Left = 8.689371F;
            this.crossSectionLine12.LineColor = System.Drawing.Color.DarkGray;
            this.crossSectionLine12.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.crossSectionLine12.LineWeight = 1F;
            this.crossSectionLine12.Name = "crossSectionLine12";
            this.crossSectionLine12.Top = 0.4F;
            // 
            // crossSectionLine5
            // 
            this.crossSectionLine5.Bottom = 5.960464E-08F;
            this.crossSectionLine5.Left = 6.959055F;
            this.crossSectionLine5.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.crossSectionLine5.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.crossSectionLine5.LineWeight = 1F;
            this.crossSectionLine5.Name = "crossSectionLine5";
            this.crossSectionLine5.Top = 0.2F;
            // 
            // crossSectionLine4
            // 
            this.crossSectionLine4.Bottom = 5.215406E-08F;
            this.crossSectionLine4.Left = 5.829134F;
            this.crossSectionLine4.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.crossSectionLine4.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.crossSectionLine4.LineWeight = 1F;
            this.crossSectionLine4.Name = "crossSectionLine4";
            this.crossSectionLine4.Top = 0.2F;
            // 
            // crossSectionLine3
            // 
            this.crossSectionLine3.Bottom = 5.215406E-08F;
            this.crossSectionLine3.Left = 5.179528F;
            this.crossSectionLine3.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.crossSectionLine3.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.crossSectionLine3.LineWeight = 1F;
            this.crossSectionLine3.Name = "crossSectionLine3";
            this.crossSectionLine3.Top = 0.2F;
            // 
            // crossSectionLine2
            // 
            this.crossSectionLine2.Bottom = 5.215406E-08F;
            this.crossSectionLine2.Left = 3.880315F;
            this.crossSectionLine2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.crossSectionLine2.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.crossSectionLine2.LineWeight = 1F;
            this.crossSectionLine2.Name = "crossSectionLine2";
            this.crossSectionLine2.Top = 0.2F;
            // 
            // crossSectionLine11
            // 
            this.crossSectionLine11.Bottom = 0F;
            this.crossSectionLine11.Left = 7.59567F;
            this.crossSectionLine11.LineColor = System.Drawing.Color.DarkGray;
            this.crossSectionLine11.LineWeight = 3F;
            this.crossSectionLine11.Name = "crossSectionLine11";
            this.crossSectionLine11.Top = 0F;
            // 
            // mLinieSpaltenüberschriften
            // 
            this.mLinieSpaltenüberschriften.Height = 0F;
            this.mLinieSpaltenüberschriften.Left = 0F;
            this.mLinieSpaltenüberschriften.LineWeight = 1F;
            this.mLinieSpaltenüberschriften.Name = "mLinieSpaltenüberschriften";
            this.mLinieSpaltenüberschriften.Top = 0.9968505F;
            this.mLinieSpaltenüberschriften.Width = 14.79843F;
            this.mLinieSpaltenüberschriften.X1 = 0F;
            this.mLinieSpaltenüberschriften.X2 = 14.79843F;
            this.mLinieSpaltenüberschriften.Y1 = 0.9968505F;
            this.mLinieSpaltenüberschriften.Y2 = 0.9968505F;
            // 
            // label11
            // 
            this.label11.ClassName = "Spaltenüberschrift";
            this.label11.Height = 0.2F;
            this.label11.HyperLink = null;
            this.label11.Left = 2.58937F;
            this.label11.Name = "label11";
            this.label11.Style = "background-color: Gray; color: White; font-family: Arial; font-size: 8.25pt; tex" +
                "t-align: center";
            this.label11.Text = "PAUSCHALPROJEKT";
            this.label11.Top = 3.72529E-09F;
            this.label11.Width = 4.996064F;
            // 
            // mLabelStundenprojekt
            // 
            this.mLabelStundenprojekt.ClassName = "Spaltenüberschrift";
            this.mLabelStundenprojekt.Height = 0.2F;
            this.mLabelStundenprojekt.HyperLink = null;
            this.mLabelStundenprojekt.Left = 7.585433F;
            this.mLabelStundenprojekt.Name = "mLabelStundenprojekt";
            this.mLabelStundenprojekt.Style = "background-color: Gray; color: White; font-family: Arial; font-size: 8.25pt; te" +
                "xt-align: center";
            this.mLabelStundenprojekt.Text = "STUNDENPROJEKT";
            this.mLabelStundenprojekt.Top = 3.72529E-09F;
            this.mLabelStundenprojekt.Width = 7.212991F;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.Height = 0F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            this.GruppenFussSpaltenüberschriften.Visible = false;
            // 
            // GruppenKopfKunde
            // 
            this.GruppenKopfKunde.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxKunde});
            this.GruppenKopfKunde.DataField = "KundeID";
            this.GruppenKopfKunde.Height = 0.3541667F;
            this.GruppenKopfKunde.Name = "GruppenKopfKunde";
            // 
            // mTextBoxKunde
            // 
            this.mTextBoxKunde.CanShrink = true;
            this.mTextBoxKunde.DataField = "KundeName";
            this.mTextBoxKunde.Height = 0.2F;
            this.mTextBoxKunde.Left = 0F;
            this.mTextBoxKunde.Name = "mTextBoxKunde";
            this.mTextBoxKunde.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: left; ddo-" +
                "char-set: 0";
            this.mTextBoxKunde.Text = "Muster AG";
            this.mTextBoxKunde.Top = 0.1228347F;
            this.mTextBoxKunde.Width = 2.58937F;
            // 
            // GruppenFussKunde
            // 
            this.GruppenFussKunde.BackColor = System.Drawing.Color.Gainsboro;
            this.GruppenFussKunde.CanShrink = true;
            this.GruppenFussKunde.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxZeitsummePauschalInMinutenKunde,
            this.mTextBoxErtragPauschalenKunde,
            this.mTextBoxAufwandSpesenPauschalKunde,
            this.mTextBoxAufwandMaterialPauschalKunde,
            this.mTextBoxErtragMaterialPauschalKunde,
            this.mTextBoxErtragPauschalKunde,
            this.mTextBoxAufwandPauschalKunde,
            this.mTextBoxDeckungsbeitragPauschalKunde,
            this.mTextBoxZeitsummeNachAufwandVerrechenbarInMinutenKunde,
            this.mTextBoxErtragZeitNachAufwandVerrechenbarKunde,
            this.mTextBoxZeitsummeNachAufwandNichtVerrechenbarInMinutenKunde,
            this.mTextBoxErtragZeitNachAufwandNichtVerrechenbarKunde,
            this.mTextBoxAufwandSpesenNachAufwandKunde,
            this.mTextBoxErtragSpesenKunde,
            this.mTextBoxAufwandMaterialNachAufwandKunde,
            this.mTextBoxErtragMaterialNachAufwandKunde,
            this.mTextBoxErtragNachAufwandKunde,
            this.mTextBoxZeitsummeNachAufwandFormatiertKunde,
            this.mTextBoxAufwandNachAufwandKunde,
            this.mTextBoxDeckungsbeitragNachAufwandKunde,
            this.mTextBoxKundeTotal});
            this.GruppenFussKunde.Height = 0.5104167F;
            this.GruppenFussKunde.Name = "GruppenFussKunde";
            // 
            // mTextBoxKundeTotal
            // 
            this.mTextBoxKundeTotal.CanShrink = true;
            this.mTextBoxKundeTotal.ClassName = "GruppenFuss1";
            this.mTextBoxKundeTotal.DataField = "=\"Total \" + KundeName";
            this.mTextBoxKundeTotal.Height = 0.2F;
            this.mTextBoxKundeTotal.Left = 0F;
            this.mTextBoxKundeTotal.Name = "mTextBoxKundeTotal";
            this.mTextBoxKundeTotal.OutputFormat = resources.GetString("mTextBoxKundeTotal.OutputFormat");
            this.mTextBoxKundeTotal.Style = "font-family: Arial; font-size: 8.25pt; text-align: left; vertical-align: top; dd" +
                "o-char-set: 0";
            this.mTextBoxKundeTotal.Text = "Total Muster AG";
            this.mTextBoxKundeTotal.Top = 0F;
            this.mTextBoxKundeTotal.Width = 2.58937F;
            // 
            // GruppenKopfProjekt
            // 
            this.GruppenKopfProjekt.CanShrink = true;
            this.GruppenKopfProjekt.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxProjekt});
            this.GruppenKopfProjekt.DataField = "ProjektID";
            this.GruppenKopfProjekt.Name = "GruppenKopfProjekt";
            // 
            // mTextBoxProjekt
            // 
            this.mTextBoxProjekt.CanShrink = true;
            this.mTextBoxProjekt.DataField = "ProjektName";
            this.mTextBoxProjekt.Height = 0.2F;
            this.mTextBoxProjekt.Left = 0.0937008F;
            this.mTextBoxProjekt.Name = "mTextBoxProjekt";
            this.mTextBoxProjekt.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: left; ddo-" +
                "char-set: 0";
            this.mTextBoxProjekt.Text = "Buchhaltung";
            this.mTextBoxProjekt.Top = 0F;
            this.mTextBoxProjekt.Width = 2.495669F;
            // 
            // GruppenFussProjekt
            // 
            this.GruppenFussProjekt.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxErtragPauschalenProjekt,
            this.mTextBoxAufwandSpesenPauschalProjekt,
            this.mTextBoxAufwandMaterialPauschalProjekt,
            this.mTextBoxErtragMaterialPauschalProjekt,
            this.mTextBoxErtragPauschalProjekt,
            this.mTextBoxDeckungsbeitragPauschalProjekt,
            this.mTextBoxZeitsummePauschalInMinutenProjekt,
            this.mTextBoxAufwandPauschalProjekt,
            this.mTextBoxAufwandSpesenNachAufwandProjekt,
            this.mTextBoxErtragSpesenProjekt,
            this.mTextBoxAufwandMaterialNachAufwandProjekt,
            this.mTextBoxErtragMaterialNachAufwandProjekt,
            this.mTextBoxErtragNachAufwandProjekt,
            this.mTextBoxZeitsummeNachAufwandFormatiertProjekt,
            this.mTextBoxAufwandNachAufwandProjekt,
            this.mTextBoxDeckungsbeitragNachAufwandProjekt,
            this.mTextBoxZeitsummeNachAufwandVerrechenbarInMinutenProjekt,
            this.mTextBoxErtragZeitNachAufwandVerrechenbarProjekt,
            this.mTextBoxZeitsummeNachAufwandNichtVerrechenbarInMinutenProjekt,
            this.mTextBoxErtragZeitNachAufwandNichtVerrechenbarProjekt,
            this.mTextBoxProjektTotalAusgabe});
            this.GruppenFussProjekt.Height = 0.28125F;
            this.GruppenFussProjekt.KeepTogether = true;
            this.GruppenFussProjekt.Name = "GruppenFussProjekt";
            // 
            // mTextBoxZeitsummePauschalInMinutenProjekt
            // 
            this.mTextBoxZeitsummePauschalInMinutenProjekt.CanShrink = true;
            this.mTextBoxZeitsummePauschalInMinutenProjekt.DataField = "Projektdaten.ZeitsummePauschalFormatiert";
            this.mTextBoxZeitsummePauschalInMinutenProjekt.Height = 0.2F;
            this.mTextBoxZeitsummePauschalInMinutenProjekt.Left = 5.818898F;
            this.mTextBoxZeitsummePauschalInMinutenProjekt.Name = "mTextBoxZeitsummePauschalInMinutenProjekt";
            this.mTextBoxZeitsummePauschalInMinutenProjekt.OutputFormat = resources.GetString("mTextBoxZeitsummePauschalInMinutenProjekt.OutputFormat");
            this.mTextBoxZeitsummePauschalInMinutenProjekt.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; ddo" +
                "-char-set: 0";
            this.mTextBoxZeitsummePauschalInMinutenProjekt.Text = "90.58";
            this.mTextBoxZeitsummePauschalInMinutenProjekt.Top = 3.72529E-09F;
            this.mTextBoxZeitsummePauschalInMinutenProjekt.Width = 0.4531503F;
            // 
            // mTextBoxAufwandPauschalProjekt
            // 
            this.mTextBoxAufwandPauschalProjekt.CanShrink = true;
            this.mTextBoxAufwandPauschalProjekt.DataField = "Projektdaten.AufwandPauschal";
            this.mTextBoxAufwandPauschalProjekt.Height = 0.2F;
            this.mTextBoxAufwandPauschalProjekt.Left = 6.272048F;
            this.mTextBoxAufwandPauschalProjekt.Name = "mTextBoxAufwandPauschalProjekt";
            this.mTextBoxAufwandPauschalProjekt.OutputFormat = resources.GetString("mTextBoxAufwandPauschalProjekt.OutputFormat");
            this.mTextBoxAufwandPauschalProjekt.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; ddo" +
                "-char-set: 0";
            this.mTextBoxAufwandPauschalProjekt.Text = "1\'999\'999";
            this.mTextBoxAufwandPauschalProjekt.Top = 3.72529E-09F;
            this.mTextBoxAufwandPauschalProjekt.Width = 0.6767712F;
            // 
            // mTextBoxErtragNachAufwandProjekt
            // 
            this.mTextBoxErtragNachAufwandProjekt.CanShrink = true;
            this.mTextBoxErtragNachAufwandProjekt.DataField = "Projektdaten.ErtragNachAufwand";
            this.mTextBoxErtragNachAufwandProjekt.Height = 0.2F;
            this.mTextBoxErtragNachAufwandProjekt.Left = 12.39646F;
            this.mTextBoxErtragNachAufwandProjekt.Name = "mTextBoxErtragNachAufwandProjekt";
            this.mTextBoxErtragNachAufwandProjekt.OutputFormat = resources.GetString("mTextBoxErtragNachAufwandProjekt.OutputFormat");
            this.mTextBoxErtragNachAufwandProjekt.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; ddo" +
                "-char-set: 0";
            this.mTextBoxErtragNachAufwandProjekt.Text = "1\'999\'999";
            this.mTextBoxErtragNachAufwandProjekt.Top = 3.72529E-09F;
            this.mTextBoxErtragNachAufwandProjekt.Width = 0.6496062F;
            // 
            // mTextBoxZeitsummeNachAufwandFormatiertProjekt
            // 
            this.mTextBoxZeitsummeNachAufwandFormatiertProjekt.CanShrink = true;
            this.mTextBoxZeitsummeNachAufwandFormatiertProjekt.DataField = "Projektdaten.ZeitsummeNachAufwandFormatiert";
            this.mTextBoxZeitsummeNachAufwandFormatiertProjekt.Height = 0.2F;
            this.mTextBoxZeitsummeNachAufwandFormatiertProjekt.Left = 13.04606F;
            this.mTextBoxZeitsummeNachAufwandFormatiertProjekt.Name = "mTextBoxZeitsummeNachAufwandFormatiertProjekt";
            this.mTextBoxZeitsummeNachAufwandFormatiertProjekt.OutputFormat = resources.GetString("mTextBoxZeitsummeNachAufwandFormatiertProjekt.OutputFormat");
            this.mTextBoxZeitsummeNachAufwandFormatiertProjekt.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; ddo" +
                "-char-set: 0";
            this.mTextBoxZeitsummeNachAufwandFormatiertProjekt.Text = "154:35";
            this.mTextBoxZeitsummeNachAufwandFormatiertProjekt.Top = 3.72529E-09F;
            this.mTextBoxZeitsummeNachAufwandFormatiertProjekt.Width = 0.4531498F;
            // 
            // mTextBoxAufwandNachAufwandProjekt
            // 
            this.mTextBoxAufwandNachAufwandProjekt.CanShrink = true;
            this.mTextBoxAufwandNachAufwandProjekt.DataField = "Projektdaten.AufwandNachAufwand";
            this.mTextBoxAufwandNachAufwandProjekt.Height = 0.2F;
            this.mTextBoxAufwandNachAufwandProjekt.Left = 13.49921F;
            this.mTextBoxAufwandNachAufwandProjekt.Name = "mTextBoxAufwandNachAufwandProjekt";
            this.mTextBoxAufwandNachAufwandProjekt.OutputFormat = resources.GetString("mTextBoxAufwandNachAufwandProjekt.OutputFormat");
            this.mTextBoxAufwandNachAufwandProjekt.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; ddo" +
                "-char-set: 0";
            this.mTextBoxAufwandNachAufwandProjekt.Text = "1\'999\'999";
            this.mTextBoxAufwandNachAufwandProjekt.Top = 3.72529E-09F;
            this.mTextBoxAufwandNachAufwandProjekt.Width = 0.6496067F;
            // 
            // mTextBoxDeckungsbeitragNachAufwandProjekt
            // 
            this.mTextBoxDeckungsbeitragNachAufwandProjekt.CanShrink = true;
            this.mTextBoxDeckungsbeitragNachAufwandProjekt.DataField = "Projektdaten.DeckungsbeitragNachAufwand";
            this.mTextBoxDeckungsbeitragNachAufwandProjekt.Height = 0.2F;
            this.mTextBoxDeckungsbeitragNachAufwandProjekt.Left = 14.14882F;
            this.mTextBoxDeckungsbeitragNachAufwandProjekt.Name = "mTextBoxDeckungsbeitragNachAufwandProjekt";
            this.mTextBoxDeckungsbeitragNachAufwandProjekt.OutputFormat = resources.GetString("mTextBoxDeckungsbeitragNachAufwandProjekt.OutputFormat");
            this.mTextBoxDeckungsbeitragNachAufwandProjekt.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; ddo" +
                "-char-set: 0";
            this.mTextBoxDeckungsbeitragNachAufwandProjekt.Text = "1\'999\'999";
            this.mTextBoxDeckungsbeitragNachAufwandProjekt.Top = 3.72529E-09F;
            this.mTextBoxDeckungsbeitragNachAufwandProjekt.Width = 0.6496067F;
            // 
            // mTextBoxZeitsummeNachAufwandVerrechenbarInMinutenProjekt
            // 
            this.mTextBoxZeitsummeNachAufwandVerrechenbarInMinutenProjekt.CanShrink = true;
            this.mTextBoxZeitsummeNachAufwandVerrechenbarInMinutenProjekt.DataField = "Projektdaten.ZeitsummeNachAufwandVerrechenbarFormatiert";
            this.mTextBoxZeitsummeNachAufwandVerrechenbarInMinutenProjekt.Height = 0.2F;
            this.mTextBoxZeitsummeNachAufwandVerrechenbarInMinutenProjekt.Left = 7.585433F;
            this.mTextBoxZeitsummeNachAufwandVerrechenbarInMinutenProjekt.Name = "mTextBoxZeitsummeNachAufwandVerrechenbarInMinutenProjekt";
            this.mTextBoxZeitsummeNachAufwandVerrechenbarInMinutenProjekt.OutputFormat = resources.GetString("mTextBoxZeitsummeNachAufwandVerrechenbarInMinutenProjekt.OutputFormat");
            this.mTextBoxZeitsummeNachAufwandVerrechenbarInMinutenProjekt.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; ddo" +
                "-char-set: 0";
            this.mTextBoxZeitsummeNachAufwandVerrechenbarInMinutenProjekt.Text = "90:58";
            this.mTextBoxZeitsummeNachAufwandVerrechenbarInMinutenProjekt.Top = 3.72529E-09F;
            this.mTextBoxZeitsummeNachAufwandVerrechenbarInMinutenProjekt.Width = 0.4531498F;
            // 
            // mTextBoxErtragZeitNachAufwandVerrechenbarProjekt
            // 
            this.mTextBoxErtragZeitNachAufwandVerrechenbarProjekt.CanShrink = true;
            this.mTextBoxErtragZeitNachAufwandVerrechenbarProjekt.DataField = "Projektdaten.ErtragZeitNachAufwandVerrechenbar";
            this.mTextBoxErtragZeitNachAufwandVerrechenbarProjekt.Height = 0.2F;
            this.mTextBoxErtragZeitNachAufwandVerrechenbarProjekt.Left = 8.038584F;
            this.mTextBoxErtragZeitNachAufwandVerrechenbarProjekt.Name = "mTextBoxErtragZeitNachAufwandVerrechenbarProjekt";
            this.mTextBoxErtragZeitNachAufwandVerrechenbarProjekt.OutputFormat = resources.GetString("mTextBoxErtragZeitNachAufwandVerrechenbarProjekt.OutputFormat");
            this.mTextBoxErtragZeitNachAufwandVerrechenbarProjekt.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; ddo" +
                "-char-set: 0";
            this.mTextBoxErtragZeitNachAufwandVerrechenbarProjekt.Text = "1\'999\'999";
            this.mTextBoxErtragZeitNachAufwandVerrechenbarProjekt.Top = 3.72529E-09F;
            this.mTextBoxErtragZeitNachAufwandVerrechenbarProjekt.Width = 0.6507878F;
            // 
            // mTextBoxZeitsummeNachAufwandNichtVerrechenbarInMinutenProjekt
            // 
            this.mTextBoxZeitsummeNachAufwandNichtVerrechenbarInMinutenProjekt.CanShrink = true;
            this.mTextBoxZeitsummeNachAufwandNichtVerrechenbarInMinutenProjekt.DataField = "Projektdaten.ZeitsummeNachAufwandNichtVerrechenbarFormatiert";
            this.mTextBoxZeitsummeNachAufwandNichtVerrechenbarInMinutenProjekt.Height = 0.2F;
            this.mTextBoxZeitsummeNachAufwandNichtVerrechenbarInMinutenProjekt.Left = 8.68937F;
            this.mTextBoxZeitsummeNachAufwandNichtVerrechenbarInMinutenProjekt.Name = "mTextBoxZeitsummeNachAufwandNichtVerrechenbarInMinutenProjekt";
            this.mTextBoxZeitsummeNachAufwandNichtVerrechenbarInMinutenProjekt.OutputFormat = resources.GetString("mTextBoxZeitsummeNachAufwandNichtVerrechenbarInMinutenProjekt.OutputFormat");
            this.mTextBoxZeitsummeNachAufwandNichtVerrechenbarInMinutenProjekt.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; ddo" +
                "-char-set: 0";
            this.mTextBoxZeitsummeNachAufwandNichtVerrechenbarInMinutenProjekt.Text = "90:58";
            this.mTextBoxZeitsummeNachAufwandNichtVerrechenbarInMinutenProjekt.Top = 3.72529E-09F;
            this.mTextBoxZeitsummeNachAufwandNichtVerrechenbarInMinutenProjekt.Width = 0.4531497F;
            // 
            // mTextBoxErtragZeitNachAufwandNichtVerrechenbarProjekt
            // 
            this.mTextBoxErtragZeitNachAufwandNichtVerrechenbarProjekt.CanShrink = true;
            this.mTextBoxErtragZeitNachAufwandNichtVerrechenbarProjekt.DataField = "Projektdaten.ErtragZeitNachAufwandNichtVerrechenbar";
            this.mTextBoxErtragZeitNachAufwandNichtVerrechenbarProjekt.Height = 0.2F;
            this.mTextBoxErtragZeitNachAufwandNichtVerrechenbarProjekt.Left = 9.14252F;
            this.mTextBoxErtragZeitNachAufwandNichtVerrechenbarProjekt.Name = "mTextBoxErtragZeitNachAufwandNichtVerrechenbarProjekt";
            this.mTextBoxErtragZeitNachAufwandNichtVerrechenbarProjekt.OutputFormat = resources.GetString("mTextBoxErtragZeitNachAufwandNichtVerrechenbarProjekt.OutputFormat");
            this.mTextBoxErtragZeitNachAufwandNichtVerrechenbarProjekt.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; ddo" +
                "-char-set: 0";
            this.mTextBoxErtragZeitNachAufwandNichtVerrechenbarProjekt.Text = "1\'999\'999";
            this.mTextBoxErtragZeitNachAufwandNichtVerrechenbarProjekt.Top = 3.72529E-09F;
            this.mTextBoxErtragZeitNachAufwandNichtVerrechenbarProjekt.Width = 0.6507874F;
            // 
            // mTextBoxProjektTotalAusgabe
            // 
            this.mTextBoxProjektTotalAusgabe.ClassName = "GruppenFuss1";
            this.mTextBoxProjektTotalAusgabe.DataField = "=\"Total \" + ProjektName";
            this.mTextBoxProjektTotalAusgabe.Height = 0.2F;
            this.mTextBoxProjektTotalAusgabe.Left = 0.0937008F;
            this.mTextBoxProjektTotalAusgabe.Name = "mTextBoxProjektTotalAusgabe";
            this.mTextBoxProjektTotalAusgabe.OutputFormat = resources.GetString("mTextBoxProjektTotalAusgabe.OutputFormat");
            this.mTextBoxProjektTotalAusgabe.Style = "font-family: Arial; font-size: 8.25pt; text-align: left; vertical-align: top; d" +
                "do-char-set: 0";
            this.mTextBoxProjektTotalAusgabe.Text = "Total Buchhaltung";
            this.mTextBoxProjektTotalAusgabe.Top = 0F;
            this.mTextBoxProjektTotalAusgabe.Width = 2.433071F;
            // 
            // B1002_Projektreporting_Valviren
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 16.53543F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A3;
            this.PageSettings.PaperWidth = 11.69291F;
            this.PrintWidth = 14.93464F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.GruppenKopfKunde);
            this.Sections.Add(this.GruppenKopfProjekt);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussProjekt);
            this.Sections.Add(this.GruppenFussKunde);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: " +
                        "Black; ddo-char-set: 186; font-size: 10pt", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: " +
                        "Black; font-weight: bold; vertical-align: middle; ddo-char-set: 186; font-size" +
                        ": 10pt", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: " +
                        "Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: " +
                        "Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set" +
                        ": 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: " +
                        "Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: m" +
                        "iddle", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: " +
                        "Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: m" +
                        "iddle", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: " +
                        "Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: m" +
                        "iddle", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: " +
                        "Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: " +
                        "Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: " +
                        "Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: " +
                        "Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: " +
                        "Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandZeitPauschal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitsummePauschalInMinuten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitsummeNachAufwandVerrechenbarInMinuten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragZeitNachAufwandVerrechenbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitsummeNachAufwandNichtVerrechenbarInMinuten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragZeitNachAufwandNichtVerrechenbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragNachAufwand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDeckungsbeitragNachAufwand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitsummeNachAufwandFormatiert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandNachAufwand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragPauschalProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDeckungsbeitragPauschalProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragPauschalenProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragMaterialPauschalProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragSpesenProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragMaterialNachAufwandProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandSpesenPauschalProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandMaterialPauschalProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandSpesenNachAufwandProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandMaterialNachAufwandProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterProjekttyp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterProjekttyp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterProjektstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterProjektstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragPauschalenKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragMaterialPauschalKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragPauschalKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandPauschalKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDeckungsbeitragPauschalKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragZeitNachAufwandVerrechenbarKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragZeitNachAufwandNichtVerrechenbarKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragSpesenKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragMaterialNachAufwandKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragNachAufwandKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandNachAufwandKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDeckungsbeitragNachAufwandKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandSpesenPauschalKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandMaterialPauschalKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandSpesenNachAufwandKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandMaterialNachAufwandKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitsummePauschalInMinutenKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitsummeNachAufwandVerrechenbarInMinutenKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitsummeNachAufwandNichtVerrechenbarInMinutenKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitsummeNachAufwandFormatiertKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelPProjektSpesen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelPProjektPauschale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelPProjektMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSProjektStunden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSProjektSpesen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSProjektMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelDBStundenrprojekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelDeckungsbeitragStundenprojekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelDBCHFStundenprojekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelStundenprojekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKundeTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitsummePauschalInMinutenProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandPauschalProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragNachAufwandProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitsummeNachAufwandFormatiertProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandNachAufwandProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDeckungsbeitragNachAufwandProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitsummeNachAufwandVerrechenbarInMinutenProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragZeitNachAufwandVerrechenbarProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitsummeNachAufwandNichtVerrechenbarInMinutenProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragZeitNachAufwandNichtVerrechenbarProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektTotalAusgabe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

    }
}
