namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Summary description for B1077_Sammelrechnung.
    /// </summary>
    partial class B1077_Sammelrechnung
    {
		#region ActiveReport Designer generated code
		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalTitel;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalInklMWStWährung;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalBetrag;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotalInklMWST1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZahlungskonditionen;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBemerkungen;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotalInklMWST2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxGrüsse;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErsteller;
		private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
		private GrapeCity.ActiveReports.SectionReportModel.Picture mKundenlogo;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelRechnungsnummern;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelRechnungsNummer;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjekt;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekt;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDatum;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineBerichtKopf;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelPerDatum;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKundenNummer;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxRechnungsNummer;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelPeriode;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxEmpfängerAdresseLinks;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMWSTNummer;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKundenNummer;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMWSTNummer;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPerDatum;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPeriode;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxRechnungstextDefinition;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxRechnungstextProjekt;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelRechnungsdatum;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBestelldatum;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelBestelldatum;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBestellnummer;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelBestellnummer;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelOrtDatum;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelAbrechnungsPeriode;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAnrede;
		private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineSeitenFuss;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAdresseInfoFirma;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAdresseInfo1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAdressInfo2;
		private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMitarbeiter;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMenge;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelLeistung;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelBetragInWährung;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ZeitleistungenSummiertK;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitleistungen;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitleistungenSummiertWährung;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitleistungenBetrag;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter ZeitleistungenSummiertF;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ZeitleistungenDetailsK;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportZeitleistungenDetailliert;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter ZeitleistungenDetailsF;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader SpesenSummiertK;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSpesen;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSpesenSummiertWährung;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSpesenBetrag;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter SpesenSummiertF;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader SpesenDetailsK;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportSpesenDetailliert;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter SpesenDetailsF;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader MaterialSummiertK;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMaterial;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMaterialSummiertWährung;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMaterialBetrag;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter MaterialSummiertF;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader MaterialDetailsK;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportMaterialDetailliert;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter MaterialDetailsF;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader PauschalenSummiertK;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPauschalen;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPauschalenSummiertWährung;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPauschalenBetrag;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter PauschalenSummiertF;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader PauschalenDetailsK;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportPauschalenDetailliert;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter PauschalenDetailsF;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader HonorareSummiertK;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxHonorare;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxHonorareSummiertWährung;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxHonorareBetrag;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter HonorareSummiertF;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader HonorareDetailsK;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportHonorareDetailliert;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter HonorareDetailsF;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader AkontoSummiertK;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAkonto;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAkontoSummiertWährung;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAkontoBetrag;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter AkontoSummiertF;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader AkontoDetailsK;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportAkontoDetailliert;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter AkontoDetailsF;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ZwischensummeK;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZwischensummeTitel;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalExklMWStWährung;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZwischensummeBetrag;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotalExklMWST;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter ZwischensummeF;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ZuAbschlägeSummiertK;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZuAbschläge;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZuAbschlägeSummiertWährung;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZuAbschlägeBetrag;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter ZuAbschlägeSummiertF;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ZuAbschlägeDetailsK;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportZuAbschlägeDetailliert;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter ZuAbschlägeDetailsF;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ZwischensummeNachZuAbschlägenK;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZwischensummeZuAbschlägeTitel;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZwischensummeNachZuAbschlägenWährung;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZwischensummeNachZuAbschlägenBetrag;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineZwischensummeZuAbschläge;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter ZwischensummeNachZuAbschlägenF;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader MehrwertsteuerK;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportMWSTEinträge;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter MehrwertsteuerF;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSammelrechnung;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ZeitleistungenSummiertProRechnungK;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportZeitleistungenSummiertProRechnung;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter ZeitleistungenSummiertProRechnungF;
		private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1077_Sammelrechnung));
            this.mTextBoxTotalTitel = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalInklMWStWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineTotalInklMWST1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxZahlungskonditionen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBemerkungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineTotalInklMWST2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxGrüsse = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErsteller = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.mLabelRechnungsnummern = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelRechnungsNummer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelPerDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelKundenNummer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxRechnungsNummer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelPeriode = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxEmpfängerAdresseLinks = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelMWSTNummer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxKundenNummer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxMWSTNummer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxPerDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxPeriode = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxRechnungstextDefinition = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxRechnungstextProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelRechnungsdatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxBestelldatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelBestelldatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxBestellnummer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelBestellnummer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelOrtDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelAbrechnungsPeriode = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxAnrede = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelSammelrechnung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxAdresseInfoFirma = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAdresseInfo1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAdressInfo2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.mLabelMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelMenge = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelLeistung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelBetragInWährung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxZeitleistungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitleistungenSummiertWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitleistungenBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mSubReportZeitleistungenDetailliert = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.mTextBoxSpesen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSpesenSummiertWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSpesenBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mSubReportSpesenDetailliert = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.mTextBoxMaterial = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxMaterialSummiertWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxMaterialBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mSubReportMaterialDetailliert = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.mTextBoxPauschalen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxPauschalenSummiertWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxPauschalenBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mSubReportPauschalenDetailliert = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.mTextBoxHonorare = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxHonorareSummiertWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxHonorareBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mSubReportHonorareDetailliert = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.mTextBoxAkonto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAkontoSummiertWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAkontoBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mSubReportAkontoDetailliert = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.mTextBoxZwischensummeTitel = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalExklMWStWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZwischensummeBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineTotalExklMWST = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxZuAbschläge = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZuAbschlägeSummiertWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZuAbschlägeBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mSubReportZuAbschlägeDetailliert = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.mTextBoxZwischensummeZuAbschlägeTitel = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZwischensummeNachZuAbschlägenWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZwischensummeNachZuAbschlägenBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineZwischensummeZuAbschläge = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mSubReportMWSTEinträge = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.mSubReportZeitleistungenSummiertProRechnung = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.ZeitleistungenSummiertK = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.ZeitleistungenSummiertF = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.ZeitleistungenDetailsK = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.ZeitleistungenDetailsF = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.SpesenSummiertK = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.SpesenSummiertF = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.SpesenDetailsK = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.SpesenDetailsF = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.MaterialSummiertK = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.MaterialSummiertF = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.MaterialDetailsK = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.MaterialDetailsF = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.PauschalenSummiertK = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.PauschalenSummiertF = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.PauschalenDetailsK = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.PauschalenDetailsF = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.HonorareSummiertK = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.HonorareSummiertF = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.HonorareDetailsK = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.HonorareDetailsF = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.AkontoSummiertK = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.AkontoSummiertF = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.AkontoDetailsK = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.AkontoDetailsF = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.ZwischensummeK = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.ZwischensummeF = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.ZuAbschlägeSummiertK = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.ZuAbschlägeSummiertF = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.ZuAbschlägeDetailsK = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.ZuAbschlägeDetailsF = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.ZwischensummeNachZuAbschlägenK = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.ZwischensummeNachZuAbschlägenF = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.MehrwertsteuerK = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.MehrwertsteuerF = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.ZeitleistungenSummiertProRechnungK = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.ZeitleistungenSummiertProRechnungF = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalInklMWStWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZahlungskonditionen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBemerkungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGrüsse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErsteller)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelRechnungsnummern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelRechnungsNummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelPerDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKundenNummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsNummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelPeriode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEmpfängerAdresseLinks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMWSTNummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKundenNummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMWSTNummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPerDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPeriode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungstextDefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungstextProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelRechnungsdatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBestelldatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBestelldatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBestellnummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBestellnummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelOrtDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelAbrechnungsPeriode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAnrede)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSammelrechnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAdresseInfoFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAdresseInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAdressInfo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMenge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelLeistung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBetragInWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitleistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitleistungenSummiertWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitleistungenBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSpesen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSpesenSummiertWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSpesenBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMaterialSummiertWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMaterialBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPauschalen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPauschalenSummiertWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPauschalenBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHonorare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHonorareSummiertWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHonorareBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAkonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAkontoSummiertWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAkontoBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZwischensummeTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalExklMWStWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZwischensummeBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZuAbschläge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZuAbschlägeSummiertWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZuAbschlägeBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZwischensummeZuAbschlägeTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZwischensummeNachZuAbschlägenWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZwischensummeNachZuAbschlägenBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mTextBoxTotalTitel
            // 
            resources.ApplyResources(this.mTextBoxTotalTitel, "mTextBoxTotalTitel");
            this.mTextBoxTotalTitel.Name = "mTextBoxTotalTitel";
            // 
            // mTextBoxTotalInklMWStWährung
            // 
            resources.ApplyResources(this.mTextBoxTotalInklMWStWährung, "mTextBoxTotalInklMWStWährung");
            this.mTextBoxTotalInklMWStWährung.DataField = "Währung";
            this.mTextBoxTotalInklMWStWährung.Name = "mTextBoxTotalInklMWStWährung";
            this.mTextBoxTotalInklMWStWährung.Visible = false;
            // 
            // mTextBoxTotalBetrag
            // 
            resources.ApplyResources(this.mTextBoxTotalBetrag, "mTextBoxTotalBetrag");
            this.mTextBoxTotalBetrag.DataField = "TotalErtragInklMWST";
            this.mTextBoxTotalBetrag.Name = "mTextBoxTotalBetrag";
            // 
            // mLineTotalInklMWST1
            // 
            resources.ApplyResources(this.mLineTotalInklMWST1, "mLineTotalInklMWST1");
            this.mLineTotalInklMWST1.LineWeight = 1F;
            this.mLineTotalInklMWST1.Name = "mLineTotalInklMWST1";
            this.mLineTotalInklMWST1.X1 = 0.002755906F;
            this.mLineTotalInklMWST1.X2 = 5.51181F;
            this.mLineTotalInklMWST1.Y1 = 0F;
            this.mLineTotalInklMWST1.Y2 = 0F;
            // 
            // mTextBoxZahlungskonditionen
            // 
            resources.ApplyResources(this.mTextBoxZahlungskonditionen, "mTextBoxZahlungskonditionen");
            this.mTextBoxZahlungskonditionen.CanShrink = true;
            this.mTextBoxZahlungskonditionen.DataField = "Zahlungskonditionen";
            this.mTextBoxZahlungskonditionen.Name = "mTextBoxZahlungskonditionen";
            this.mTextBoxZahlungskonditionen.Visible = false;
            // 
            // mTextBoxBemerkungen
            // 
            resources.ApplyResources(this.mTextBoxBemerkungen, "mTextBoxBemerkungen");
            this.mTextBoxBemerkungen.CanShrink = true;
            this.mTextBoxBemerkungen.DataField = "Bemerkungen";
            this.mTextBoxBemerkungen.Name = "mTextBoxBemerkungen";
            // 
            // mLineTotalInklMWST2
            // 
            resources.ApplyResources(this.mLineTotalInklMWST2, "mLineTotalInklMWST2");
            this.mLineTotalInklMWST2.LineWeight = 2F;
            this.mLineTotalInklMWST2.Name = "mLineTotalInklMWST2";
            this.mLineTotalInklMWST2.X1 = 0F;
            this.mLineTotalInklMWST2.X2 = 5.51181F;
            this.mLineTotalInklMWST2.Y1 = 0.2000001F;
            this.mLineTotalInklMWST2.Y2 = 0.2000001F;
            // 
            // mTextBoxGrüsse
            // 
            resources.ApplyResources(this.mTextBoxGrüsse, "mTextBoxGrüsse");
            this.mTextBoxGrüsse.Name = "mTextBoxGrüsse";
            this.mTextBoxGrüsse.Visible = false;
            // 
            // mTextBoxErsteller
            // 
            resources.ApplyResources(this.mTextBoxErsteller, "mTextBoxErsteller");
            this.mTextBoxErsteller.CanShrink = true;
            this.mTextBoxErsteller.DataField = "_Ersteller.GanzerNameInvers";
            this.mTextBoxErsteller.Name = "mTextBoxErsteller";
            // 
            // mKundenlogo
            // 
            resources.ApplyResources(this.mKundenlogo, "mKundenlogo");
            this.mKundenlogo.ImageBytes = ((byte[])(resources.GetObject("mKundenlogo.ImageBytes")));
            this.mKundenlogo.Name = "mKundenlogo";
            this.mKundenlogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopLeft;
            this.mKundenlogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            // 
            // mLabelRechnungsnummern
            // 
            resources.ApplyResources(this.mLabelRechnungsnummern, "mLabelRechnungsnummern");
            this.mLabelRechnungsnummern.DataField = "RechnungsNummern";
            this.mLabelRechnungsnummern.Name = "mLabelRechnungsnummern";
            // 
            // mLabelRechnungsNummer
            // 
            resources.ApplyResources(this.mLabelRechnungsNummer, "mLabelRechnungsNummer");
            this.mLabelRechnungsNummer.DataField = "LabelRechnungsNr";
            this.mLabelRechnungsNummer.Name = "mLabelRechnungsNummer";
            this.mLabelRechnungsNummer.Visible = false;
            // 
            // mLabelProjekt
            // 
            resources.ApplyResources(this.mLabelProjekt, "mLabelProjekt");
            this.mLabelProjekt.DataField = "ProjektLabel";
            this.mLabelProjekt.Name = "mLabelProjekt";
            this.mLabelProjekt.Visible = false;
            // 
            // mTextBoxProjekt
            // 
            resources.ApplyResources(this.mTextBoxProjekt, "mTextBoxProjekt");
            this.mTextBoxProjekt.DataField = "Projekt";
            this.mTextBoxProjekt.Name = "mTextBoxProjekt";
            this.mTextBoxProjekt.Tag = "DataField \"ProjektOhneNr \" für Bezeichung ohne Nummer, DataField \"ProjektNr\" für P" +
                "rojektnummer";
            this.mTextBoxProjekt.Visible = false;
            // 
            // mTextBoxDatum
            // 
            resources.ApplyResources(this.mTextBoxDatum, "mTextBoxDatum");
            this.mTextBoxDatum.DataField = "RechnungsDatum";
            this.mTextBoxDatum.Name = "mTextBoxDatum";
            this.mTextBoxDatum.Visible = false;
            // 
            // mLineBerichtKopf
            // 
            resources.ApplyResources(this.mLineBerichtKopf, "mLineBerichtKopf");
            this.mLineBerichtKopf.LineWeight = 1F;
            this.mLineBerichtKopf.Name = "mLineBerichtKopf";
            this.mLineBerichtKopf.Visible = false;
            this.mLineBerichtKopf.X1 = 0F;
            this.mLineBerichtKopf.X2 = 6.596851F;
            this.mLineBerichtKopf.Y1 = 9.162209F;
            this.mLineBerichtKopf.Y2 = 9.162209F;
            // 
            // mLabelPerDatum
            // 
            resources.ApplyResources(this.mLabelPerDatum, "mLabelPerDatum");
            this.mLabelPerDatum.DataField = "LabelAbgerechnetPer";
            this.mLabelPerDatum.Name = "mLabelPerDatum";
            this.mLabelPerDatum.Visible = false;
            // 
            // mLabelKundenNummer
            // 
            resources.ApplyResources(this.mLabelKundenNummer, "mLabelKundenNummer");
            this.mLabelKundenNummer.DataField = "LabelKundenNr";
            this.mLabelKundenNummer.Name = "mLabelKundenNummer";
            this.mLabelKundenNummer.Visible = false;
            // 
            // mTextBoxRechnungsNummer
            // 
            resources.ApplyResources(this.mTextBoxRechnungsNummer, "mTextBoxRechnungsNummer");
            this.mTextBoxRechnungsNummer.DataField = "RechnungsNummer";
            this.mTextBoxRechnungsNummer.Name = "mTextBoxRechnungsNummer";
            this.mTextBoxRechnungsNummer.Visible = false;
            // 
            // mLabelPeriode
            // 
            resources.ApplyResources(this.mLabelPeriode, "mLabelPeriode");
            this.mLabelPeriode.DataField = "LabelPeriode";
            this.mLabelPeriode.Name = "mLabelPeriode";
            this.mLabelPeriode.Visible = false;
            // 
            // mTextBoxEmpfängerAdresseLinks
            // 
            resources.ApplyResources(this.mTextBoxEmpfängerAdresseLinks, "mTextBoxEmpfängerAdresseLinks");
            this.mTextBoxEmpfängerAdresseLinks.DataField = "EmpfängerAdresse";
            this.mTextBoxEmpfängerAdresseLinks.Name = "mTextBoxEmpfängerAdresseLinks";
            // 
            // mLabelMWSTNummer
            // 
            resources.ApplyResources(this.mLabelMWSTNummer, "mLabelMWSTNummer");
            this.mLabelMWSTNummer.DataField = "LabelMWStNr";
            this.mLabelMWSTNummer.Name = "mLabelMWSTNummer";
            this.mLabelMWSTNummer.Visible = false;
            // 
            // mTextBoxKundenNummer
            // 
            resources.ApplyResources(this.mTextBoxKundenNummer, "mTextBoxKundenNummer");
            this.mTextBoxKundenNummer.DataField = "KundenNummer";
            this.mTextBoxKundenNummer.Name = "mTextBoxKundenNummer";
            this.mTextBoxKundenNummer.Visible = false;
            // 
            // mTextBoxMWSTNummer
            // 
            resources.ApplyResources(this.mTextBoxMWSTNummer, "mTextBoxMWSTNummer");
            this.mTextBoxMWSTNummer.DataField = "MWSTNummer";
            this.mTextBoxMWSTNummer.Name = "mTextBoxMWSTNummer";
            this.mTextBoxMWSTNummer.Visible = false;
            // 
            // mTextBoxPerDatum
            // 
            resources.ApplyResources(this.mTextBoxPerDatum, "mTextBoxPerDatum");
            this.mTextBoxPerDatum.DataField = "PerDatum";
            this.mTextBoxPerDatum.Name = "mTextBoxPerDatum";
            this.mTextBoxPerDatum.Visible = false;
            // 
            // mTextBoxPeriode
            // 
            resources.ApplyResources(this.mTextBoxPeriode, "mTextBoxPeriode");
            this.mTextBoxPeriode.DataField = "Periode";
            this.mTextBoxPeriode.Name = "mTextBoxPeriode";
            this.mTextBoxPeriode.Visible = false;
            // 
            // mTextBoxRechnungstextDefinition
            // 
            resources.ApplyResources(this.mTextBoxRechnungstextDefinition, "mTextBoxRechnungstextDefinition");
            this.mTextBoxRechnungstextDefinition.CanShrink = true;
            this.mTextBoxRechnungstextDefinition.DataField = "RechnungstextRechnung";
            this.mTextBoxRechnungstextDefinition.Name = "mTextBoxRechnungstextDefinition";
            // 
            // mTextBoxRechnungstextProjekt
            // 
            resources.ApplyResources(this.mTextBoxRechnungstextProjekt, "mTextBoxRechnungstextProjekt");
            this.mTextBoxRechnungstextProjekt.CanShrink = true;
            this.mTextBoxRechnungstextProjekt.DataField = "RechnungstextProjekt";
            this.mTextBoxRechnungstextProjekt.Name = "mTextBoxRechnungstextProjekt";
            // 
            // mLabelRechnungsdatum
            // 
            resources.ApplyResources(this.mLabelRechnungsdatum, "mLabelRechnungsdatum");
            this.mLabelRechnungsdatum.DataField = "LabelRechnungsdatum";
            this.mLabelRechnungsdatum.Name = "mLabelRechnungsdatum";
            this.mLabelRechnungsdatum.Visible = false;
            // 
            // mTextBoxBestelldatum
            // 
            resources.ApplyResources(this.mTextBoxBestelldatum, "mTextBoxBestelldatum");
            this.mTextBoxBestelldatum.DataField = "_RechnungViewModel.Bestelldatum";
            this.mTextBoxBestelldatum.Name = "mTextBoxBestelldatum";
            this.mTextBoxBestelldatum.Visible = false;
            // 
            // mLabelBestelldatum
            // 
            resources.ApplyResources(this.mLabelBestelldatum, "mLabelBestelldatum");
            this.mLabelBestelldatum.DataField = "LabelBestelldatum";
            this.mLabelBestelldatum.Name = "mLabelBestelldatum";
            this.mLabelBestelldatum.Visible = false;
            // 
            // mTextBoxBestellnummer
            // 
            resources.ApplyResources(this.mTextBoxBestellnummer, "mTextBoxBestellnummer");
            this.mTextBoxBestellnummer.DataField = "_RechnungViewModel.Bestellnummer";
            this.mTextBoxBestellnummer.Name = "mTextBoxBestellnummer";
            this.mTextBoxBestellnummer.Visible = false;
            // 
            // mLabelBestellnummer
            // 
            resources.ApplyResources(this.mLabelBestellnummer, "mLabelBestellnummer");
            this.mLabelBestellnummer.DataField = "LabelBestellnummer";
            this.mLabelBestellnummer.Name = "mLabelBestellnummer";
            this.mLabelBestellnummer.Visible = false;
            // 
            // mLabelOrtDatum
            // 
            resources.ApplyResources(this.mLabelOrtDatum, "mLabelOrtDatum");
            this.mLabelOrtDatum.Name = "mLabelOrtDatum";
            // 
            // mLabelAbrechnungsPeriode
            // 
            resources.ApplyResources(this.mLabelAbrechnungsPeriode, "mLabelAbrechnungsPeriode");
            this.mLabelAbrechnungsPeriode.Name = "mLabelAbrechnungsPeriode";
            // 
            // mTextBoxAnrede
            // 
            resources.ApplyResources(this.mTextBoxAnrede, "mTextBoxAnrede");
            this.mTextBoxAnrede.CanShrink = true;
            this.mTextBoxAnrede.DataField = "= _Projekt.KontaktBriefanrede + \" \" + _Projekt.KontaktVorname + \" \" + _Projekt.Kon" +
                "taktNachname";
            this.mTextBoxAnrede.Name = "mTextBoxAnrede";
            // 
            // mLabelSammelrechnung
            // 
            resources.ApplyResources(this.mLabelSammelrechnung, "mLabelSammelrechnung");
            this.mLabelSammelrechnung.Name = "mLabelSammelrechnung";
            // 
            // mLabelFuss
            // 
            resources.ApplyResources(this.mLabelFuss, "mLabelFuss");
            this.mLabelFuss.Name = "mLabelFuss";
            this.mLabelFuss.Visible = false;
            // 
            // mLineSeitenFuss
            // 
            resources.ApplyResources(this.mLineSeitenFuss, "mLineSeitenFuss");
            this.mLineSeitenFuss.LineWeight = 1F;
            this.mLineSeitenFuss.Name = "mLineSeitenFuss";
            this.mLineSeitenFuss.Visible = false;
            this.mLineSeitenFuss.X1 = 0F;
            this.mLineSeitenFuss.X2 = 6.59685F;
            this.mLineSeitenFuss.Y1 = 1.283071F;
            this.mLineSeitenFuss.Y2 = 1.283071F;
            // 
            // mTextBoxAdresseInfoFirma
            // 
            resources.ApplyResources(this.mTextBoxAdresseInfoFirma, "mTextBoxAdresseInfoFirma");
            this.mTextBoxAdresseInfoFirma.CanShrink = true;
            this.mTextBoxAdresseInfoFirma.Name = "mTextBoxAdresseInfoFirma";
            // 
            // mTextBoxAdresseInfo1
            // 
            resources.ApplyResources(this.mTextBoxAdresseInfo1, "mTextBoxAdresseInfo1");
            this.mTextBoxAdresseInfo1.CanShrink = true;
            this.mTextBoxAdresseInfo1.Name = "mTextBoxAdresseInfo1";
            // 
            // mTextBoxAdressInfo2
            // 
            resources.ApplyResources(this.mTextBoxAdressInfo2, "mTextBoxAdressInfo2");
            this.mTextBoxAdressInfo2.CanShrink = true;
            this.mTextBoxAdressInfo2.Name = "mTextBoxAdressInfo2";
            // 
            // mReportInfoFuss
            // 
            resources.ApplyResources(this.mReportInfoFuss, "mReportInfoFuss");
            this.mReportInfoFuss.ClassName = "SeitenFuss";
            this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
            this.mReportInfoFuss.Name = "mReportInfoFuss";
            // 
            // mLabelMitarbeiter
            // 
            resources.ApplyResources(this.mLabelMitarbeiter, "mLabelMitarbeiter");
            this.mLabelMitarbeiter.DataField = "LabelMitarbeiter";
            this.mLabelMitarbeiter.Name = "mLabelMitarbeiter";
            this.mLabelMitarbeiter.Visible = false;
            // 
            // mLabelMenge
            // 
            resources.ApplyResources(this.mLabelMenge, "mLabelMenge");
            this.mLabelMenge.DataField = "LabelMenge";
            this.mLabelMenge.Name = "mLabelMenge";
            this.mLabelMenge.Visible = false;
            // 
            // mLabelLeistung
            // 
            resources.ApplyResources(this.mLabelLeistung, "mLabelLeistung");
            this.mLabelLeistung.DataField = "LabelLeistung";
            this.mLabelLeistung.Name = "mLabelLeistung";
            this.mLabelLeistung.Visible = false;
            // 
            // mLabelBetragInWährung
            // 
            resources.ApplyResources(this.mLabelBetragInWährung, "mLabelBetragInWährung");
            this.mLabelBetragInWährung.DataField = "LabelBetragInWährung";
            this.mLabelBetragInWährung.Name = "mLabelBetragInWährung";
            this.mLabelBetragInWährung.Visible = false;
            // 
            // mLineSpaltenüberschriften
            // 
            resources.ApplyResources(this.mLineSpaltenüberschriften, "mLineSpaltenüberschriften");
            this.mLineSpaltenüberschriften.LineWeight = 1F;
            this.mLineSpaltenüberschriften.Name = "mLineSpaltenüberschriften";
            this.mLineSpaltenüberschriften.X1 = 0F;
            this.mLineSpaltenüberschriften.X2 = 5.51181F;
            this.mLineSpaltenüberschriften.Y1 = 0F;
            this.mLineSpaltenüberschriften.Y2 = 0F;
            // 
            // mTextBoxZeitleistungen
            // 
            resources.ApplyResources(this.mTextBoxZeitleistungen, "mTextBoxZeitleistungen");
            this.mTextBoxZeitleistungen.DataField = "ZeitleistungenLabel";
            this.mTextBoxZeitleistungen.Name = "mTextBoxZeitleistungen";
            // 
            // mTextBoxZeitleistungenSummiertWährung
            // 
            resources.ApplyResources(this.mTextBoxZeitleistungenSummiertWährung, "mTextBoxZeitleistungenSummiertWährung");
            this.mTextBoxZeitleistungenSummiertWährung.DataField = "Währung";
            this.mTextBoxZeitleistungenSummiertWährung.Name = "mTextBoxZeitleistungenSummiertWährung";
            this.mTextBoxZeitleistungenSummiertWährung.Visible = false;
            // 
            // mTextBoxZeitleistungenBetrag
            // 
            resources.ApplyResources(this.mTextBoxZeitleistungenBetrag, "mTextBoxZeitleistungenBetrag");
            this.mTextBoxZeitleistungenBetrag.DataField = "ZeitleistungenTotal";
            this.mTextBoxZeitleistungenBetrag.Name = "mTextBoxZeitleistungenBetrag";
            // 
            // mSubReportZeitleistungenDetailliert
            // 
            this.mSubReportZeitleistungenDetailliert.CloseBorder = false;
            resources.ApplyResources(this.mSubReportZeitleistungenDetailliert, "mSubReportZeitleistungenDetailliert");
            this.mSubReportZeitleistungenDetailliert.Name = "mSubReportZeitleistungenDetailliert";
            this.mSubReportZeitleistungenDetailliert.Report = null;
            this.mSubReportZeitleistungenDetailliert.Tag = "Ändern Sie die Eigenschaft \"ReportName\", um einen anderen Unterbericht zu verwenden";
            // 
            // mTextBoxSpesen
            // 
            resources.ApplyResources(this.mTextBoxSpesen, "mTextBoxSpesen");
            this.mTextBoxSpesen.DataField = "SpesenLabel";
            this.mTextBoxSpesen.Name = "mTextBoxSpesen";
            // 
            // mTextBoxSpesenSummiertWährung
            // 
            resources.ApplyResources(this.mTextBoxSpesenSummiertWährung, "mTextBoxSpesenSummiertWährung");
            this.mTextBoxSpesenSummiertWährung.DataField = "Währung";
            this.mTextBoxSpesenSummiertWährung.Name = "mTextBoxSpesenSummiertWährung";
            this.mTextBoxSpesenSummiertWährung.Visible = false;
            // 
            // mTextBoxSpesenBetrag
            // 
            resources.ApplyResources(this.mTextBoxSpesenBetrag, "mTextBoxSpesenBetrag");
            this.mTextBoxSpesenBetrag.DataField = "SpesenTotal";
            this.mTextBoxSpesenBetrag.Name = "mTextBoxSpesenBetrag";
            // 
            // mSubReportSpesenDetailliert
            // 
            this.mSubReportSpesenDetailliert.CloseBorder = false;
            resources.ApplyResources(this.mSubReportSpesenDetailliert, "mSubReportSpesenDetailliert");
            this.mSubReportSpesenDetailliert.Name = "mSubReportSpesenDetailliert";
            this.mSubReportSpesenDetailliert.Report = null;
            this.mSubReportSpesenDetailliert.Tag = "Ändern Sie die Eigenschaft \"ReportName\", um einen anderen Unterbericht zu verwenden";
            // 
            // mTextBoxMaterial
            // 
            resources.ApplyResources(this.mTextBoxMaterial, "mTextBoxMaterial");
            this.mTextBoxMaterial.DataField = "MaterialleistungenLabel";
            this.mTextBoxMaterial.Name = "mTextBoxMaterial";
            // 
            // mTextBoxMaterialSummiertWährung
            // 
            resources.ApplyResources(this.mTextBoxMaterialSummiertWährung, "mTextBoxMaterialSummiertWährung");
            this.mTextBoxMaterialSummiertWährung.DataField = "Währung";
            this.mTextBoxMaterialSummiertWährung.Name = "mTextBoxMaterialSummiertWährung";
            this.mTextBoxMaterialSummiertWährung.Visible = false;
            // 
            // mTextBoxMaterialBetrag
            // 
            resources.ApplyResources(this.mTextBoxMaterialBetrag, "mTextBoxMaterialBetrag");
            this.mTextBoxMaterialBetrag.DataField = "MaterialleistungenTotal";
            this.mTextBoxMaterialBetrag.Name = "mTextBoxMaterialBetrag";
            // 
            // mSubReportMaterialDetailliert
            // 
            this.mSubReportMaterialDetailliert.CloseBorder = false;
            resources.ApplyResources(this.mSubReportMaterialDetailliert, "mSubReportMaterialDetailliert");
            this.mSubReportMaterialDetailliert.Name = "mSubReportMaterialDetailliert";
            this.mSubReportMaterialDetailliert.Report = null;
            this.mSubReportMaterialDetailliert.Tag = "Ändern Sie die Eigenschaft \"ReportName\", um einen anderen Unterbericht zu verwenden";
            // 
            // mTextBoxPauschalen
            // 
            resources.ApplyResources(this.mTextBoxPauschalen, "mTextBoxPauschalen");
            this.mTextBoxPauschalen.DataField = "PauschalenLabel";
            this.mTextBoxPauschalen.Name = "mTextBoxPauschalen";
            // 
            // mTextBoxPauschalenSummiertWährung
            // 
            resources.ApplyResources(this.mTextBoxPauschalenSummiertWährung, "mTextBoxPauschalenSummiertWährung");
            this.mTextBoxPauschalenSummiertWährung.DataField = "Währung";
            this.mTextBoxPauschalenSummiertWährung.Name = "mTextBoxPauschalenSummiertWährung";
            this.mTextBoxPauschalenSummiertWährung.Visible = false;
            // 
            // mTextBoxPauschalenBetrag
            // 
            resources.ApplyResources(this.mTextBoxPauschalenBetrag, "mTextBoxPauschalenBetrag");
            this.mTextBoxPauschalenBetrag.DataField = "PauschalenOhneZuAbschlägeTotal";
            this.mTextBoxPauschalenBetrag.Name = "mTextBoxPauschalenBetrag";
            // 
            // mSubReportPauschalenDetailliert
            // 
            this.mSubReportPauschalenDetailliert.CloseBorder = false;
            resources.ApplyResources(this.mSubReportPauschalenDetailliert, "mSubReportPauschalenDetailliert");
            this.mSubReportPauschalenDetailliert.Name = "mSubReportPauschalenDetailliert";
            this.mSubReportPauschalenDetailliert.Report = null;
            this.mSubReportPauschalenDetailliert.Tag = "Ändern Sie die Eigenschaft \"ReportName\", um einen anderen Unterbericht zu verwenden";
            // 
            // mTextBoxHonorare
            // 
            resources.ApplyResources(this.mTextBoxHonorare, "mTextBoxHonorare");
            this.mTextBoxHonorare.DataField = "HonorareLabel";
            this.mTextBoxHonorare.Name = "mTextBoxHonorare";
            // 
            // mTextBoxHonorareSummiertWährung
            // 
            resources.ApplyResources(this.mTextBoxHonorareSummiertWährung, "mTextBoxHonorareSummiertWährung");
            this.mTextBoxHonorareSummiertWährung.DataField = "Währung";
            this.mTextBoxHonorareSummiertWährung.Name = "mTextBoxHonorareSummiertWährung";
            this.mTextBoxHonorareSummiertWährung.Visible = false;
            // 
            // mTextBoxHonorareBetrag
            // 
            resources.ApplyResources(this.mTextBoxHonorareBetrag, "mTextBoxHonorareBetrag");
            this.mTextBoxHonorareBetrag.DataField = "HonorareTotal";
            this.mTextBoxHonorareBetrag.Name = "mTextBoxHonorareBetrag";
            // 
            // mSubReportHonorareDetailliert
            // 
            this.mSubReportHonorareDetailliert.CloseBorder = false;
            resources.ApplyResources(this.mSubReportHonorareDetailliert, "mSubReportHonorareDetailliert");
            this.mSubReportHonorareDetailliert.Name = "mSubReportHonorareDetailliert";
            this.mSubReportHonorareDetailliert.Report = null;
            this.mSubReportHonorareDetailliert.Tag = "Ändern Sie die Eigenschaft \"ReportName\", um einen anderen Unterbericht zu verwenden";
            // 
            // mTextBoxAkonto
            // 
            resources.ApplyResources(this.mTextBoxAkonto, "mTextBoxAkonto");
            this.mTextBoxAkonto.DataField = "AkontoLabel";
            this.mTextBoxAkonto.Name = "mTextBoxAkonto";
            // 
            // mTextBoxAkontoSummiertWährung
            // 
            resources.ApplyResources(this.mTextBoxAkontoSummiertWährung, "mTextBoxAkontoSummiertWährung");
            this.mTextBoxAkontoSummiertWährung.DataField = "Währung";
            this.mTextBoxAkontoSummiertWährung.Name = "mTextBoxAkontoSummiertWährung";
            this.mTextBoxAkontoSummiertWährung.Visible = false;
            // 
            // mTextBoxAkontoBetrag
            // 
            resources.ApplyResources(this.mTextBoxAkontoBetrag, "mTextBoxAkontoBetrag");
            this.mTextBoxAkontoBetrag.DataField = "AkontoTotal";
            this.mTextBoxAkontoBetrag.Name = "mTextBoxAkontoBetrag";
            // 
            // mSubReportAkontoDetailliert
            // 
            this.mSubReportAkontoDetailliert.CloseBorder = false;
            resources.ApplyResources(this.mSubReportAkontoDetailliert, "mSubReportAkontoDetailliert");
            this.mSubReportAkontoDetailliert.Name = "mSubReportAkontoDetailliert";
            this.mSubReportAkontoDetailliert.Report = null;
            this.mSubReportAkontoDetailliert.Tag = "Ändern Sie die Eigenschaft \"ReportName\", um einen anderen Unterbericht zu verwenden";
            // 
            // mTextBoxZwischensummeTitel
            // 
            resources.ApplyResources(this.mTextBoxZwischensummeTitel, "mTextBoxZwischensummeTitel");
            this.mTextBoxZwischensummeTitel.DataField = "LabelZwischensumme";
            this.mTextBoxZwischensummeTitel.Name = "mTextBoxZwischensummeTitel";
            // 
            // mTextBoxTotalExklMWStWährung
            // 
            resources.ApplyResources(this.mTextBoxTotalExklMWStWährung, "mTextBoxTotalExklMWStWährung");
            this.mTextBoxTotalExklMWStWährung.DataField = "Währung";
            this.mTextBoxTotalExklMWStWährung.Name = "mTextBoxTotalExklMWStWährung";
            this.mTextBoxTotalExklMWStWährung.Visible = false;
            // 
            // mTextBoxZwischensummeBetrag
            // 
            resources.ApplyResources(this.mTextBoxZwischensummeBetrag, "mTextBoxZwischensummeBetrag");
            this.mTextBoxZwischensummeBetrag.DataField = "TotalErtragOhneZuAbschlägeExklMWST";
            this.mTextBoxZwischensummeBetrag.Name = "mTextBoxZwischensummeBetrag";
            // 
            // mLineTotalExklMWST
            // 
            resources.ApplyResources(this.mLineTotalExklMWST, "mLineTotalExklMWST");
            this.mLineTotalExklMWST.LineWeight = 1F;
            this.mLineTotalExklMWST.Name = "mLineTotalExklMWST";
            this.mLineTotalExklMWST.X1 = 0.002755906F;
            this.mLineTotalExklMWST.X2 = 5.51181F;
            this.mLineTotalExklMWST.Y1 = 0.0519685F;
            this.mLineTotalExklMWST.Y2 = 0.0519685F;
            // 
            // mTextBoxZuAbschläge
            // 
            resources.ApplyResources(this.mTextBoxZuAbschläge, "mTextBoxZuAbschläge");
            this.mTextBoxZuAbschläge.DataField = "ZuAbschlägeLabel";
            this.mTextBoxZuAbschläge.Name = "mTextBoxZuAbschläge";
            // 
            // mTextBoxZuAbschlägeSummiertWährung
            // 
            resources.ApplyResources(this.mTextBoxZuAbschlägeSummiertWährung, "mTextBoxZuAbschlägeSummiertWährung");
            this.mTextBoxZuAbschlägeSummiertWährung.DataField = "Währung";
            this.mTextBoxZuAbschlägeSummiertWährung.Name = "mTextBoxZuAbschlägeSummiertWährung";
            this.mTextBoxZuAbschlägeSummiertWährung.Visible = false;
            // 
            // mTextBoxZuAbschlägeBetrag
            // 
            resources.ApplyResources(this.mTextBoxZuAbschlägeBetrag, "mTextBoxZuAbschlägeBetrag");
            this.mTextBoxZuAbschlägeBetrag.DataField = "ZuAbschlägeTotal";
            this.mTextBoxZuAbschlägeBetrag.Name = "mTextBoxZuAbschlägeBetrag";
            // 
            // mSubReportZuAbschlägeDetailliert
            // 
            this.mSubReportZuAbschlägeDetailliert.CloseBorder = false;
            resources.ApplyResources(this.mSubReportZuAbschlägeDetailliert, "mSubReportZuAbschlägeDetailliert");
            this.mSubReportZuAbschlägeDetailliert.Name = "mSubReportZuAbschlägeDetailliert";
            this.mSubReportZuAbschlägeDetailliert.Report = null;
            this.mSubReportZuAbschlägeDetailliert.Tag = "Ändern Sie die Eigenschaft \"ReportName\", um einen anderen Unterbericht zu verwenden";
            // 
            // mTextBoxZwischensummeZuAbschlägeTitel
            // 
            resources.ApplyResources(this.mTextBoxZwischensummeZuAbschlägeTitel, "mTextBoxZwischensummeZuAbschlägeTitel");
            this.mTextBoxZwischensummeZuAbschlägeTitel.Name = "mTextBoxZwischensummeZuAbschlägeTitel";
            // 
            // mTextBoxZwischensummeNachZuAbschlägenWährung
            // 
            resources.ApplyResources(this.mTextBoxZwischensummeNachZuAbschlägenWährung, "mTextBoxZwischensummeNachZuAbschlägenWährung");
            this.mTextBoxZwischensummeNachZuAbschlägenWährung.DataField = "Währung";
            this.mTextBoxZwischensummeNachZuAbschlägenWährung.Name = "mTextBoxZwischensummeNachZuAbschlägenWährung";
            this.mTextBoxZwischensummeNachZuAbschlägenWährung.Visible = false;
            // 
            // mTextBoxZwischensummeNachZuAbschlägenBetrag
            // 
            resources.ApplyResources(this.mTextBoxZwischensummeNachZuAbschlägenBetrag, "mTextBoxZwischensummeNachZuAbschlägenBetrag");
            this.mTextBoxZwischensummeNachZuAbschlägenBetrag.DataField = "TotalErtragExklMWST";
            this.mTextBoxZwischensummeNachZuAbschlägenBetrag.Name = "mTextBoxZwischensummeNachZuAbschlägenBetrag";
            // 
            // mLineZwischensummeZuAbschläge
            // 
            resources.ApplyResources(this.mLineZwischensummeZuAbschläge, "mLineZwischensummeZuAbschläge");
            this.mLineZwischensummeZuAbschläge.LineWeight = 1F;
            this.mLineZwischensummeZuAbschläge.Name = "mLineZwischensummeZuAbschläge";
            this.mLineZwischensummeZuAbschläge.X1 = 0.005511548F;
            this.mLineZwischensummeZuAbschläge.X2 = 5.511809F;
            this.mLineZwischensummeZuAbschläge.Y1 = 0.1685038F;
            this.mLineZwischensummeZuAbschläge.Y2 = 0.1685038F;
            // 
            // mSubReportMWSTEinträge
            // 
            this.mSubReportMWSTEinträge.CloseBorder = false;
            resources.ApplyResources(this.mSubReportMWSTEinträge, "mSubReportMWSTEinträge");
            this.mSubReportMWSTEinträge.Name = "mSubReportMWSTEinträge";
            this.mSubReportMWSTEinträge.Report = null;
            this.mSubReportMWSTEinträge.Tag = "Ändern Sie die Eigenschaft \"ReportName\", um einen anderen Unterbericht zu verwenden";
            // 
            // mSubReportZeitleistungenSummiertProRechnung
            // 
            this.mSubReportZeitleistungenSummiertProRechnung.CloseBorder = false;
            resources.ApplyResources(this.mSubReportZeitleistungenSummiertProRechnung, "mSubReportZeitleistungenSummiertProRechnung");
            this.mSubReportZeitleistungenSummiertProRechnung.Name = "mSubReportZeitleistungenSummiertProRechnung";
            this.mSubReportZeitleistungenSummiertProRechnung.Report = null;
            this.mSubReportZeitleistungenSummiertProRechnung.Tag = "Ändern Sie die Eigenschaft \"ReportName\", um einen anderen Unterbericht zu verwenden";
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxTotalTitel,
            this.mTextBoxTotalInklMWStWährung,
            this.mTextBoxTotalBetrag,
            this.mLineTotalInklMWST1,
            this.mTextBoxZahlungskonditionen,
            this.mTextBoxBemerkungen,
            this.mLineTotalInklMWST2,
            this.mTextBoxGrüsse,
            this.mTextBoxErsteller});
            this.Detail.Height = 3.529035F;
            this.Detail.Name = "Detail";
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.CanShrink = true;
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mKundenlogo,
            this.mLabelRechnungsnummern,
            this.mLabelRechnungsNummer,
            this.mLabelProjekt,
            this.mTextBoxProjekt,
            this.mTextBoxDatum,
            this.mLineBerichtKopf,
            this.mLabelPerDatum,
            this.mLabelKundenNummer,
            this.mTextBoxRechnungsNummer,
            this.mLabelPeriode,
            this.mTextBoxEmpfängerAdresseLinks,
            this.mLabelMWSTNummer,
            this.mTextBoxKundenNummer,
            this.mTextBoxMWSTNummer,
            this.mTextBoxPerDatum,
            this.mTextBoxPeriode,
            this.mTextBoxRechnungstextDefinition,
            this.mTextBoxRechnungstextProjekt,
            this.mLabelRechnungsdatum,
            this.mTextBoxBestelldatum,
            this.mLabelBestelldatum,
            this.mTextBoxBestellnummer,
            this.mLabelBestellnummer,
            this.mLabelOrtDatum,
            this.mLabelAbrechnungsPeriode,
            this.mTextBoxAnrede,
            this.mLabelSammelrechnung});
            this.BerichtKopf.Height = 9.169153F;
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
            this.SeitenKopf.CanGrow = false;
            this.SeitenKopf.Height = 0.341F;
            this.SeitenKopf.Name = "SeitenKopf";
            // 
            // SeitenFuss
            // 
            this.SeitenFuss.CanShrink = true;
            this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelFuss,
            this.mLineSeitenFuss,
            this.mTextBoxAdresseInfoFirma,
            this.mTextBoxAdresseInfo1,
            this.mTextBoxAdressInfo2,
            this.mReportInfoFuss});
            this.SeitenFuss.Height = 0.8456702F;
            this.SeitenFuss.Name = "SeitenFuss";
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.CanGrow = false;
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelMitarbeiter,
            this.mLabelMenge,
            this.mLabelLeistung,
            this.mLabelBetragInWährung,
            this.mLineSpaltenüberschriften});
            this.GruppenKopfSpaltenüberschriften.Height = 0.04166667F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.Height = 0F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            this.GruppenFussSpaltenüberschriften.Visible = false;
            // 
            // ZeitleistungenSummiertK
            // 
            this.ZeitleistungenSummiertK.CanShrink = true;
            this.ZeitleistungenSummiertK.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxZeitleistungen,
            this.mTextBoxZeitleistungenSummiertWährung,
            this.mTextBoxZeitleistungenBetrag});
            this.ZeitleistungenSummiertK.Height = 0.2F;
            this.ZeitleistungenSummiertK.Name = "ZeitleistungenSummiertK";
            this.ZeitleistungenSummiertK.Tag = "Definieren Sie die Eigenschaft \"Visible\", um den Bericht anzuzeigen, bzw. auszublen" +
                "den";
            this.ZeitleistungenSummiertK.Visible = false;
            // 
            // ZeitleistungenSummiertF
            // 
            this.ZeitleistungenSummiertF.Height = 0F;
            this.ZeitleistungenSummiertF.Name = "ZeitleistungenSummiertF";
            this.ZeitleistungenSummiertF.Visible = false;
            // 
            // ZeitleistungenDetailsK
            // 
            this.ZeitleistungenDetailsK.CanShrink = true;
            this.ZeitleistungenDetailsK.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportZeitleistungenDetailliert});
            this.ZeitleistungenDetailsK.Height = 0.3937007F;
            this.ZeitleistungenDetailsK.Name = "ZeitleistungenDetailsK";
            this.ZeitleistungenDetailsK.Tag = "Definieren Sie die Eigenschaft \"Visible\", um den Bericht anzuzeigen, bzw. auszublen" +
                "den";
            this.ZeitleistungenDetailsK.Visible = false;
            // 
            // ZeitleistungenDetailsF
            // 
            this.ZeitleistungenDetailsF.Height = 0F;
            this.ZeitleistungenDetailsF.Name = "ZeitleistungenDetailsF";
            this.ZeitleistungenDetailsF.Visible = false;
            // 
            // SpesenSummiertK
            // 
            this.SpesenSummiertK.CanShrink = true;
            this.SpesenSummiertK.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxSpesen,
            this.mTextBoxSpesenSummiertWährung,
            this.mTextBoxSpesenBetrag});
            this.SpesenSummiertK.Height = 0.2F;
            this.SpesenSummiertK.Name = "SpesenSummiertK";
            this.SpesenSummiertK.Tag = "Definieren Sie die Eigenschaft \"Visible\", um den Bericht anzuzeigen, bzw. auszublen" +
                "den";
            // 
            // SpesenSummiertF
            // 
            this.SpesenSummiertF.CanShrink = true;
            this.SpesenSummiertF.Height = 0F;
            this.SpesenSummiertF.Name = "SpesenSummiertF";
            this.SpesenSummiertF.Visible = false;
            // 
            // SpesenDetailsK
            // 
            this.SpesenDetailsK.CanShrink = true;
            this.SpesenDetailsK.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportSpesenDetailliert});
            this.SpesenDetailsK.Height = 0.3937007F;
            this.SpesenDetailsK.Name = "SpesenDetailsK";
            this.SpesenDetailsK.Tag = "Definieren Sie die Eigenschaft \"Visible\", um den Bericht anzuzeigen, bzw. auszublen" +
                "den";
            this.SpesenDetailsK.Visible = false;
            // 
            // SpesenDetailsF
            // 
            this.SpesenDetailsF.CanShrink = true;
            this.SpesenDetailsF.Height = 0F;
            this.SpesenDetailsF.Name = "SpesenDetailsF";
            this.SpesenDetailsF.Visible = false;
            // 
            // MaterialSummiertK
            // 
            this.MaterialSummiertK.CanShrink = true;
            this.MaterialSummiertK.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxMaterial,
            this.mTextBoxMaterialSummiertWährung,
            this.mTextBoxMaterialBetrag});
            this.MaterialSummiertK.Height = 0.2F;
            this.MaterialSummiertK.Name = "MaterialSummiertK";
            this.MaterialSummiertK.Tag = "Definieren Sie die Eigenschaft \"Visible\", um den Bericht anzuzeigen, bzw. auszublen" +
                "den";
            // 
            // MaterialSummiertF
            // 
            this.MaterialSummiertF.CanShrink = true;
            this.MaterialSummiertF.Height = 0F;
            this.MaterialSummiertF.Name = "MaterialSummiertF";
            this.MaterialSummiertF.Visible = false;
            // 
            // MaterialDetailsK
            // 
            this.MaterialDetailsK.CanShrink = true;
            this.MaterialDetailsK.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportMaterialDetailliert});
            this.MaterialDetailsK.Height = 0.3937007F;
            this.MaterialDetailsK.Name = "MaterialDetailsK";
            this.MaterialDetailsK.Tag = "Definieren Sie die Eigenschaft \"Visible\", um den Bericht anzuzeigen, bzw. auszublen" +
                "den";
            this.MaterialDetailsK.Visible = false;
            // 
            // MaterialDetailsF
            // 
            this.MaterialDetailsF.CanShrink = true;
            this.MaterialDetailsF.Height = 0F;
            this.MaterialDetailsF.Name = "MaterialDetailsF";
            this.MaterialDetailsF.Visible = false;
            // 
            // PauschalenSummiertK
            // 
            this.PauschalenSummiertK.CanShrink = true;
            this.PauschalenSummiertK.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxPauschalen,
            this.mTextBoxPauschalenSummiertWährung,
            this.mTextBoxPauschalenBetrag});
            this.PauschalenSummiertK.Height = 0.2F;
            this.PauschalenSummiertK.Name = "PauschalenSummiertK";
            this.PauschalenSummiertK.Tag = "Definieren Sie die Eigenschaft \"Visible\", um den Bericht anzuzeigen, bzw. auszublen" +
                "den";
            this.PauschalenSummiertK.Visible = false;
            // 
            // PauschalenSummiertF
            // 
            this.PauschalenSummiertF.CanShrink = true;
            this.PauschalenSummiertF.Height = 0F;
            this.PauschalenSummiertF.Name = "PauschalenSummiertF";
            this.PauschalenSummiertF.Visible = false;
            // 
            // PauschalenDetailsK
            // 
            this.PauschalenDetailsK.CanShrink = true;
            this.PauschalenDetailsK.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportPauschalenDetailliert});
            this.PauschalenDetailsK.Height = 0.3937007F;
            this.PauschalenDetailsK.Name = "PauschalenDetailsK";
            this.PauschalenDetailsK.Tag = "Definieren Sie die Eigenschaft \"Visible\", um den Bericht anzuzeigen, bzw. auszublen" +
                "den";
            // 
            // PauschalenDetailsF
            // 
            this.PauschalenDetailsF.CanShrink = true;
            this.PauschalenDetailsF.Height = 0F;
            this.PauschalenDetailsF.Name = "PauschalenDetailsF";
            this.PauschalenDetailsF.Visible = false;
            // 
            // HonorareSummiertK
            // 
            this.HonorareSummiertK.CanShrink = true;
            this.HonorareSummiertK.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxHonorare,
            this.mTextBoxHonorareSummiertWährung,
            this.mTextBoxHonorareBetrag});
            this.HonorareSummiertK.Height = 0.2F;
            this.HonorareSummiertK.Name = "HonorareSummiertK";
            this.HonorareSummiertK.Tag = "Definieren Sie die Eigenschaft \"Visible\", um den Bericht anzuzeigen, bzw. auszublen" +
                "den";
            this.HonorareSummiertK.Visible = false;
            // 
            // HonorareSummiertF
            // 
            this.HonorareSummiertF.CanShrink = true;
            this.HonorareSummiertF.Height = 0F;
            this.HonorareSummiertF.Name = "HonorareSummiertF";
            this.HonorareSummiertF.Visible = false;
            // 
            // HonorareDetailsK
            // 
            this.HonorareDetailsK.CanShrink = true;
            this.HonorareDetailsK.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportHonorareDetailliert});
            this.HonorareDetailsK.Height = 0.3937007F;
            this.HonorareDetailsK.Name = "HonorareDetailsK";
            this.HonorareDetailsK.Tag = "Definieren Sie die Eigenschaft \"Visible\", um den Bericht anzuzeigen, bzw. auszublen" +
                "den";
            // 
            // HonorareDetailsF
            // 
            this.HonorareDetailsF.CanShrink = true;
            this.HonorareDetailsF.Height = 0F;
            this.HonorareDetailsF.Name = "HonorareDetailsF";
            this.HonorareDetailsF.Visible = false;
            // 
            // AkontoSummiertK
            // 
            this.AkontoSummiertK.CanShrink = true;
            this.AkontoSummiertK.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxAkonto,
            this.mTextBoxAkontoSummiertWährung,
            this.mTextBoxAkontoBetrag});
            this.AkontoSummiertK.Height = 0.2F;
            this.AkontoSummiertK.Name = "AkontoSummiertK";
            this.AkontoSummiertK.Tag = "Definieren Sie die Eigenschaft \"Visible\", um den Bericht anzuzeigen, bzw. auszublen" +
                "den";
            this.AkontoSummiertK.Visible = false;
            // 
            // AkontoSummiertF
            // 
            this.AkontoSummiertF.CanShrink = true;
            this.AkontoSummiertF.Height = 0F;
            this.AkontoSummiertF.Name = "AkontoSummiertF";
            this.AkontoSummiertF.Visible = false;
            // 
            // AkontoDetailsK
            // 
            this.AkontoDetailsK.CanShrink = true;
            this.AkontoDetailsK.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportAkontoDetailliert});
            this.AkontoDetailsK.Height = 0.3937007F;
            this.AkontoDetailsK.Name = "AkontoDetailsK";
            this.AkontoDetailsK.Tag = "Definieren Sie die Eigenschaft \"Visible\", um den Bericht anzuzeigen, bzw. auszublen" +
                "den";
            // 
            // AkontoDetailsF
            // 
            this.AkontoDetailsF.CanShrink = true;
            this.AkontoDetailsF.Height = 0F;
            this.AkontoDetailsF.Name = "AkontoDetailsF";
            this.AkontoDetailsF.Visible = false;
            // 
            // ZwischensummeK
            // 
            this.ZwischensummeK.CanShrink = true;
            this.ZwischensummeK.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxZwischensummeTitel,
            this.mTextBoxTotalExklMWStWährung,
            this.mTextBoxZwischensummeBetrag,
            this.mLineTotalExklMWST});
            this.ZwischensummeK.Height = 0.3937007F;
            this.ZwischensummeK.Name = "ZwischensummeK";
            this.ZwischensummeK.Tag = "Definieren Sie die Eigenschaft \"Visible\", um den Bericht anzuzeigen, bzw. auszublen" +
                "den";
            // 
            // ZwischensummeF
            // 
            this.ZwischensummeF.Height = 0F;
            this.ZwischensummeF.Name = "ZwischensummeF";
            this.ZwischensummeF.Visible = false;
            // 
            // ZuAbschlägeSummiertK
            // 
            this.ZuAbschlägeSummiertK.CanShrink = true;
            this.ZuAbschlägeSummiertK.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxZuAbschläge,
            this.mTextBoxZuAbschlägeSummiertWährung,
            this.mTextBoxZuAbschlägeBetrag});
            this.ZuAbschlägeSummiertK.Height = 0.2F;
            this.ZuAbschlägeSummiertK.Name = "ZuAbschlägeSummiertK";
            this.ZuAbschlägeSummiertK.Visible = false;
            // 
            // ZuAbschlägeSummiertF
            // 
            this.ZuAbschlägeSummiertF.Height = 0F;
            this.ZuAbschlägeSummiertF.Name = "ZuAbschlägeSummiertF";
            this.ZuAbschlägeSummiertF.Visible = false;
            // 
            // ZuAbschlägeDetailsK
            // 
            this.ZuAbschlägeDetailsK.CanShrink = true;
            this.ZuAbschlägeDetailsK.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportZuAbschlägeDetailliert});
            this.ZuAbschlägeDetailsK.Height = 0.3937007F;
            this.ZuAbschlägeDetailsK.Name = "ZuAbschlägeDetailsK";
            // 
            // ZuAbschlägeDetailsF
            // 
            this.ZuAbschlägeDetailsF.Height = 0F;
            this.ZuAbschlägeDetailsF.Name = "ZuAbschlägeDetailsF";
            this.ZuAbschlägeDetailsF.Visible = false;
            // 
            // ZwischensummeNachZuAbschlägenK
            // 
            this.ZwischensummeNachZuAbschlägenK.CanShrink = true;
            this.ZwischensummeNachZuAbschlägenK.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxZwischensummeZuAbschlägeTitel,
            this.mTextBoxZwischensummeNachZuAbschlägenWährung,
            this.mTextBoxZwischensummeNachZuAbschlägenBetrag,
            this.mLineZwischensummeZuAbschläge});
            this.ZwischensummeNachZuAbschlägenK.Height = 0.4249507F;
            this.ZwischensummeNachZuAbschlägenK.Name = "ZwischensummeNachZuAbschlägenK";
            // 
            // ZwischensummeNachZuAbschlägenF
            // 
            this.ZwischensummeNachZuAbschlägenF.Height = 0F;
            this.ZwischensummeNachZuAbschlägenF.Name = "ZwischensummeNachZuAbschlägenF";
            this.ZwischensummeNachZuAbschlägenF.Visible = false;
            // 
            // MehrwertsteuerK
            // 
            this.MehrwertsteuerK.CanShrink = true;
            this.MehrwertsteuerK.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportMWSTEinträge});
            this.MehrwertsteuerK.Height = 0.2083333F;
            this.MehrwertsteuerK.Name = "MehrwertsteuerK";
            // 
            // MehrwertsteuerF
            // 
            this.MehrwertsteuerF.Height = 0F;
            this.MehrwertsteuerF.Name = "MehrwertsteuerF";
            this.MehrwertsteuerF.Visible = false;
            // 
            // ZeitleistungenSummiertProRechnungK
            // 
            this.ZeitleistungenSummiertProRechnungK.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportZeitleistungenSummiertProRechnung});
            this.ZeitleistungenSummiertProRechnungK.Height = 0.394f;
            this.ZeitleistungenSummiertProRechnungK.Name = "ZeitleistungenSummiertProRechnungK";
            // 
            // ZeitleistungenSummiertProRechnungF
            // 
            this.ZeitleistungenSummiertProRechnungF.Height = 0F;
            this.ZeitleistungenSummiertProRechnungF.Name = "ZeitleistungenSummiertProRechnungF";
            this.ZeitleistungenSummiertProRechnungF.Visible = false;
            // 
            // B1077_Sammelrechnung
            // 
            this.MasterReport = false;
            resources.ApplyResources(this, "$this");
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.5902778F;
            this.PageSettings.Margins.Left = 0.5902778F;
            this.PageSettings.Margins.Right = 0.5902778F;
            this.PageSettings.Margins.Top = 0.5902778F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.268056F;
            this.PrintWidth = 7.076612F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.ZeitleistungenSummiertProRechnungK);
            this.Sections.Add(this.ZeitleistungenSummiertK);
            this.Sections.Add(this.ZeitleistungenDetailsK);
            this.Sections.Add(this.SpesenSummiertK);
            this.Sections.Add(this.SpesenDetailsK);
            this.Sections.Add(this.MaterialSummiertK);
            this.Sections.Add(this.MaterialDetailsK);
            this.Sections.Add(this.PauschalenSummiertK);
            this.Sections.Add(this.PauschalenDetailsK);
            this.Sections.Add(this.HonorareSummiertK);
            this.Sections.Add(this.HonorareDetailsK);
            this.Sections.Add(this.AkontoSummiertK);
            this.Sections.Add(this.AkontoDetailsK);
            this.Sections.Add(this.ZwischensummeK);
            this.Sections.Add(this.ZuAbschlägeSummiertK);
            this.Sections.Add(this.ZuAbschlägeDetailsK);
            this.Sections.Add(this.ZwischensummeNachZuAbschlägenK);
            this.Sections.Add(this.MehrwertsteuerK);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.MehrwertsteuerF);
            this.Sections.Add(this.ZwischensummeNachZuAbschlägenF);
            this.Sections.Add(this.ZuAbschlägeDetailsF);
            this.Sections.Add(this.ZuAbschlägeSummiertF);
            this.Sections.Add(this.ZwischensummeF);
            this.Sections.Add(this.AkontoDetailsF);
            this.Sections.Add(this.AkontoSummiertF);
            this.Sections.Add(this.HonorareDetailsF);
            this.Sections.Add(this.HonorareSummiertF);
            this.Sections.Add(this.PauschalenDetailsF);
            this.Sections.Add(this.PauschalenSummiertF);
            this.Sections.Add(this.MaterialDetailsF);
            this.Sections.Add(this.MaterialSummiertF);
            this.Sections.Add(this.SpesenDetailsF);
            this.Sections.Add(this.SpesenSummiertF);
            this.Sections.Add(this.ZeitleistungenDetailsF);
            this.Sections.Add(this.ZeitleistungenSummiertF);
            this.Sections.Add(this.ZeitleistungenSummiertProRechnungF);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; color: Black; fon" +
            "t-family: \"Cambria\"; font-size: 10.5pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-weight: bold; vert" +
            "ical-align: middle; font-family: \"Cambria\"; font-size: 10.5pt; ddo-char-set: 186" +
            "", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-size: 8.5p" +
            "t; color: #69879b; font-family: \"Cambria\"; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-weight: bold; vert" +
            "ical-align: middle; font-family: \"Cambria\"; ddo-char-set: 186; font-size: 10.5pt" +
            "", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-weight: bold; vert" +
            "ical-align: middle; font-size: 10.5pt; font-family: \"Cambria\"; ddo-char-set: 186" +
            "", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-weight: bold; vert" +
            "ical-align: middle; font-family: \"Cambria\"; font-size: 10.5pt; ddo-char-set: 186" +
            "", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-weight: bold; vert" +
            "ical-align: middle; font-family: \"Cambria\"; font-size: 10.5pt; ddo-char-set: 186" +
            "", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-size: 12pt; font" +
            "-family: \"Breuer Text\"; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; color: Black; f" +
            "ont-size: 10.5pt; font-family: \"Cambria\"; ddo-char-set: 186", "FilterkriteriumBe" +
            "zeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-weight: bold; font" +
            "-size: 10.5pt; font-family: \"Cambria\"; ddo-char-set: 186", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-weight: bold; font" +
            "-size: 10.5pt; font-family: \"Cambria\"; ddo-char-set: 186", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-weight: normal; f" +
            "ont-size: 10.5pt; font-family: \"Cambria\"; ddo-char-set: 186", "DynamischerWertBe" +
            "zeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; color: Black; font-weight: bold; vert" +
            "ical-align: middle; font-family: \"Cambria\"; ddo-char-set: 186; font-size: 10.5pt" +
            "", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Blac" +
            "k; font-size: 10pt; ddo-char-set: 186; font-weight: bold; vertical-align: middle" +
            "", "GruppenFuss3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalInklMWStWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZahlungskonditionen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBemerkungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGrüsse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErsteller)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelRechnungsnummern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelRechnungsNummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelPerDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKundenNummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsNummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelPeriode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEmpfängerAdresseLinks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMWSTNummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKundenNummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMWSTNummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPerDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPeriode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungstextDefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungstextProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelRechnungsdatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBestelldatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBestelldatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBestellnummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBestellnummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelOrtDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelAbrechnungsPeriode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAnrede)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSammelrechnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAdresseInfoFirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAdresseInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAdressInfo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMenge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelLeistung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBetragInWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitleistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitleistungenSummiertWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitleistungenBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSpesen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSpesenSummiertWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSpesenBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMaterialSummiertWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMaterialBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPauschalen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPauschalenSummiertWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPauschalenBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHonorare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHonorareSummiertWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHonorareBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAkonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAkontoSummiertWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAkontoBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZwischensummeTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalExklMWStWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZwischensummeBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZuAbschläge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZuAbschlägeSummiertWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZuAbschlägeBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZwischensummeZuAbschlägeTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZwischensummeNachZuAbschlägenWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZwischensummeNachZuAbschlägenBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
