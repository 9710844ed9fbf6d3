namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    partial class B1053_Projektauswertung
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1053_Projektauswertung));
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLinieBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelWährung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelOrganisation = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelProjektstatus = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelZeitraum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxFilterDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxFilterOrganisation = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxFilterProjektStatus = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxFilterZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelBeschriftung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelFilter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelProjektinfo = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelProjektnummer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelBezeichnung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelBestellung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelKontakt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxFilterProjektnummer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxFilterProjektbezeichnung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxFilterProjektbestellung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxFilterKontakt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBerechtigungsgruppen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.mLinieSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.mLinieSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.mTextBoxZeitTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDatumDetail = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitVerrechenbar = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitNichtVerrechenbar = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxExtStdSatz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErtragZeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxIntStdSatz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandZeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErfolgZeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErfolgZeitProz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErtragSpesen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandSpesen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErfolgSpesen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErfolgTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErfolgTotalProz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalOrganisationName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mShapeTotal = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.mShapeSpesen = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.mShapeZeit = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.mLabelBeschriftungOrganisation = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelBeschriftungProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelBeschriftungMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelBeschriftungDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelBeschriftungZeitleistungen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelBeschrifungSpesenleistungen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelBeschriftungTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftTotalZeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftVerrechenbar = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftNichtVerrechenbar = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftExtStdSatz = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftErtragZeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftIntStdSatz = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftAufwandZeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftErfolgZeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftErfolgProzZeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftErtragSpesen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftAufwandSpesen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftErfolgSpesen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftErfolgTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftErfolgTotalProz = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mTextBoxMitarbeiterName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.GruppenFussMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.mShapeGruppenFussMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.mTextBoxZeitTotalSummeMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitVerrechenbarSummeMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitNichtVerrechenbarSummeMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErtragZeitSummeMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandZeitSummeMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErfolgZeitSummeMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErfolgProzMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErtragSpesenSummeMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandSpesenSummeMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErfolgSpesenSummeMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalErfolgSummeMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalErfolgProzMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.GruppenKopfProjekt = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mTextBoxProjektName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelProjektbeginn = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxProjektBeginn = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelProjektabschluss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxProjektabschluss = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.GruppenFussProjekt = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.mShapeGruppenFussProjekt = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.mTextBoxZeitTotalSummeProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitVerrechenbarSummeProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitNichtVerrechenbarSummeProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErtragZeitSummeProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandZeitSummeProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErfolgZeitSummeProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErfolgZeitProzSummeProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErtragSpesenSummeProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandSpesenSummeProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErfolgSpesenSummeProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErfolgTotalSummeProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErfolgTotalProzSummeProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.GruppenKopfKunde = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mTextBoxOrganisationName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.GruppenFussKunde = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.mShapeGruppenFussKunde = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.mTextBoxZeitTotalSummeKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitVerrechenbarSummeKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitNichtVerrechenbarSummeKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErtragZeitSummeKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandZeitSummeKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErfolgZeitSummeKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErfolgZeitProzSummeKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErtragSpesenSummeKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandSpesenSummeKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErfolgSpesenSummeKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErfolgTotalSummeKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErfolgTotalProzSummeKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.GruppenKopfGesamttotal = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussGesamttotal = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.mShapeGesamttotal = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.mTextBoxZeitGesamttotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitVerrechenbarGesamttotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitNichtVerrechenbarGesmattotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitErtragGesamttotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitAufwandGesamttotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextZeitErfolgGesamttotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitErfolgProzGesamttotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSpesenErtragGesamtotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSpesenAufwandGesamtotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSpesenErfolgGesamttotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErfolgTotalGesamttotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErfolgTotalProzGesamttotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxGesamttotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLinieGesamttotalOben = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieGesamttotalUnten = new GrapeCity.ActiveReports.SectionReportModel.Line();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelOrganisation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjektstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterOrganisation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterProjektStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBeschriftung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjektinfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjektnummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBestellung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKontakt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterProjektnummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterProjektbezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterProjektbestellung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterKontakt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBerechtigungsgruppen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatumDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitVerrechenbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitNichtVerrechenbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxExtStdSatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIntStdSatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgZeitProz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragSpesen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandSpesen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgSpesen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgTotalProz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalOrganisationName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBeschriftungOrganisation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBeschriftungProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBeschriftungMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBeschriftungDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBeschriftungZeitleistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBeschrifungSpesenleistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBeschriftungTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTotalZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftVerrechenbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftNichtVerrechenbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftExtStdSatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftErtragZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftIntStdSatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAufwandZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftErfolgZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftErfolgProzZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftErtragSpesen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAufwandSpesen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftErfolgSpesen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftErfolgTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftErfolgTotalProz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiterName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitTotalSummeMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitVerrechenbarSummeMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitNichtVerrechenbarSummeMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragZeitSummeMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandZeitSummeMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgZeitSummeMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgProzMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragSpesenSummeMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandSpesenSummeMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgSpesenSummeMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalErfolgSummeMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalErfolgProzMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjektbeginn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektBeginn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjektabschluss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektabschluss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitTotalSummeProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitVerrechenbarSummeProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitNichtVerrechenbarSummeProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragZeitSummeProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandZeitSummeProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgZeitSummeProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgZeitProzSummeProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragSpesenSummeProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandSpesenSummeProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgSpesenSummeProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgTotalSummeProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgTotalProzSummeProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOrganisationName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitTotalSummeKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitVerrechenbarSummeKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitNichtVerrechenbarSummeKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragZeitSummeKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandZeitSummeKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgZeitSummeKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgZeitProzSummeKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragSpesenSummeKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandSpesenSummeKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgSpesenSummeKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgTotalSummeKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgTotalProzSummeKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitGesamttotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitVerrechenbarGesamttotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitNichtVerrechenbarGesmattotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitErtragGesamttotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitAufwandGesamttotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextZeitErfolgGesamttotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitErfolgProzGesamttotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSpesenErtragGesamtotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSpesenAufwandGesamtotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSpesenErfolgGesamttotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgTotalGesamttotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgTotalProzGesamttotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGesamttotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelReportTitel,
            this.mLinieBerichtKopf,
            this.mLabelWährung,
            this.mTextBoxWährung,
            this.mLabelDatum,
            this.mLabelOrganisation,
            this.mLabelProjektstatus,
            this.mLabelZeitraum,
            this.mTextBoxFilterDatum,
            this.mTextBoxFilterOrganisation,
            this.mTextBoxFilterProjektStatus,
            this.mTextBoxFilterZeitraum,
            this.mLabelBeschriftung,
            this.mLabelFilter,
            this.mLabelProjektinfo,
            this.mLabelProjektnummer,
            this.mLabelBezeichnung,
            this.mLabelBestellung,
            this.mLabelKontakt,
            this.mTextBoxFilterProjektnummer,
            this.mTextBoxFilterProjektbezeichnung,
            this.mTextBoxFilterProjektbestellung,
            this.mTextBoxFilterKontakt,
            this.mTextBoxBerechtigungsgruppen});
            this.BerichtKopf.Height = 2.066929F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // mLabelReportTitel
            // 
            this.mLabelReportTitel.ClassName = "Titel";
            this.mLabelReportTitel.Height = 0.3251969F;
            this.mLabelReportTitel.HyperLink = null;
            this.mLabelReportTitel.Left = 0F;
            this.mLabelReportTitel.Name = "mLabelReportTitel";
            this.mLabelReportTitel.Style = "font-family: Arial";
            this.mLabelReportTitel.Text = "Projektauswertung";
            this.mLabelReportTitel.Top = 0F;
            this.mLabelReportTitel.Width = 8.062205F;
            // 
            // mLinieBerichtKopf
            // 
            this.mLinieBerichtKopf.Height = 0F;
            this.mLinieBerichtKopf.Left = 0F;
            this.mLinieBerichtKopf.LineWeight = 3F;
            this.mLinieBerichtKopf.Name = "mLinieBerichtKopf";
            this.mLinieBerichtKopf.Top = 1.968504F;
            this.mLinieBerichtKopf.Width = 10.41182F;
            this.mLinieBerichtKopf.X1 = 0F;
            this.mLinieBerichtKopf.X2 = 10.41182F;
            this.mLinieBerichtKopf.Y1 = 1.968504F;
            this.mLinieBerichtKopf.Y2 = 1.968504F;
            // 
            // mLabelWährung
            // 
            this.mLabelWährung.ClassName = "FilterkriteriumBezeichner";
            this.mLabelWährung.Height = 0.2F;
            this.mLabelWährung.HyperLink = null;
            this.mLabelWährung.Left = 0F;
            this.mLabelWährung.Name = "mLabelWährung";
            this.mLabelWährung.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mLabelWährung.Text = "Währung:";
            this.mLabelWährung.Top = 1.298819F;
            this.mLabelWährung.Width = 1.166142F;
            // 
            // mTextBoxWährung
            // 
            this.mTextBoxWährung.Height = 0.2F;
            this.mTextBoxWährung.Left = 1.166142F;
            this.mTextBoxWährung.Name = "mTextBoxWährung";
            this.mTextBoxWährung.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; vertical-align: top";
            this.mTextBoxWährung.Text = "CHF";
            this.mTextBoxWährung.Top = 1.298819F;
            this.mTextBoxWährung.Width = 2.370858F;
            // 
            // mLabelDatum
            // 
            this.mLabelDatum.ClassName = "FilterkriteriumBezeichner";
            this.mLabelDatum.Height = 0.2F;
            this.mLabelDatum.HyperLink = null;
            this.mLabelDatum.Left = 0F;
            this.mLabelDatum.Name = "mLabelDatum";
            this.mLabelDatum.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mLabelDatum.Text = "Datum:";
            this.mLabelDatum.Top = 0.4988189F;
            this.mLabelDatum.Width = 1.166142F;
            // 
            // mLabelOrganisation
            // 
            this.mLabelOrganisation.ClassName = "FilterkriteriumBezeichner";
            this.mLabelOrganisation.Height = 0.2F;
            this.mLabelOrganisation.HyperLink = null;
            this.mLabelOrganisation.Left = 0F;
            this.mLabelOrganisation.Name = "mLabelOrganisation";
            this.mLabelOrganisation.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mLabelOrganisation.Text = "Organisation:";
            this.mLabelOrganisation.Top = 0.698819F;
            this.mLabelOrganisation.Width = 1.166142F;
            // 
            // mLabelProjektstatus
            // 
            this.mLabelProjektstatus.ClassName = "FilterkriteriumBezeichner";
            this.mLabelProjektstatus.Height = 0.2F;
            this.mLabelProjektstatus.HyperLink = null;
            this.mLabelProjektstatus.Left = 0F;
            this.mLabelProjektstatus.Name = "mLabelProjektstatus";
            this.mLabelProjektstatus.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mLabelProjektstatus.Text = "Projektstatus:";
            this.mLabelProjektstatus.Top = 0.898819F;
            this.mLabelProjektstatus.Width = 1.166142F;
            // 
            // mLabelZeitraum
            // 
            this.mLabelZeitraum.ClassName = "FilterkriteriumBezeichner";
            this.mLabelZeitraum.Height = 0.2F;
            this.mLabelZeitraum.HyperLink = null;
            this.mLabelZeitraum.Left = 0F;
            this.mLabelZeitraum.Name = "mLabelZeitraum";
            this.mLabelZeitraum.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mLabelZeitraum.Text = "Zeitraum:";
            this.mLabelZeitraum.Top = 1.098819F;
            this.mLabelZeitraum.Width = 1.166142F;
            // 
            // mTextBoxFilterDatum
            // 
            this.mTextBoxFilterDatum.Height = 0.2F;
            this.mTextBoxFilterDatum.Left = 1.166142F;
            this.mTextBoxFilterDatum.Name = "mTextBoxFilterDatum";
            this.mTextBoxFilterDatum.OutputFormat = resources.GetString("mTextBoxFilterDatum.OutputFormat");
            this.mTextBoxFilterDatum.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; vertical-align: top";
            this.mTextBoxFilterDatum.Text = "01.01.1900";
            this.mTextBoxFilterDatum.Top = 0.4988189F;
            this.mTextBoxFilterDatum.Width = 2.370858F;
            // 
            // mTextBoxFilterOrganisation
            // 
            this.mTextBoxFilterOrganisation.Height = 0.2F;
            this.mTextBoxFilterOrganisation.Left = 1.166142F;
            this.mTextBoxFilterOrganisation.Name = "mTextBoxFilterOrganisation";
            this.mTextBoxFilterOrganisation.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; vertical-align: top";
            this.mTextBoxFilterOrganisation.Text = "Cytanex AG";
            this.mTextBoxFilterOrganisation.Top = 0.698819F;
            this.mTextBoxFilterOrganisation.Width = 2.370858F;
            // 
            // mTextBoxFilterProjektStatus
            // 
            this.mTextBoxFilterProjektStatus.Height = 0.2F;
            this.mTextBoxFilterProjektStatus.Left = 1.166142F;
            this.mTextBoxFilterProjektStatus.Name = "mTextBoxFilterProjektStatus";
            this.mTextBoxFilterProjektStatus.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; vertical-align: top";
            this.mTextBoxFilterProjektStatus.Text = "Aktiv";
            this.mTextBoxFilterProjektStatus.Top = 0.898819F;
            this.mTextBoxFilterProjektStatus.Width = 2.370858F;
            // 
            // mTextBoxFilterZeitraum
            // 
            this.mTextBoxFilterZeitraum.Height = 0.2F;
            this.mTextBoxFilterZeitraum.Left = 1.166142F;
            this.mTextBoxFilterZeitraum.Name = "mTextBoxFilterZeitraum";
            this.mTextBoxFilterZeitraum.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; vertical-align: top";
            this.mTextBoxFilterZeitraum.Text = "01.01.1900  - 31.12.2050";
            this.mTextBoxFilterZeitraum.Top = 1.098819F;
            this.mTextBoxFilterZeitraum.Width = 2.370858F;
            // 
            // mLabelBeschriftung
            // 
            this.mLabelBeschriftung.ClassName = "Spaltenüberschrift";
            this.mLabelBeschriftung.Height = 0.2F;
            this.mLabelBeschriftung.HyperLink = null;
            this.mLabelBeschriftung.Left = 0F;
            this.mLabelBeschriftung.Name = "mLabelBeschriftung";
            this.mLabelBeschriftung.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mLabelBeschriftung.Text = "Details der Zeit- und Spesenleistungen";
            this.mLabelBeschriftung.Top = 1.680709F;
            this.mLabelBeschriftung.Width = 3.537008F;
            // 
            // mLabelFilter
            // 
            this.mLabelFilter.ClassName = "Spaltenüberschrift";
            this.mLabelFilter.Height = 0.2F;
            this.mLabelFilter.HyperLink = null;
            this.mLabelFilter.Left = 0F;
            this.mLabelFilter.Name = "mLabelFilter";
            this.mLabelFilter.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mLabelFilter.Text = "Filter";
            this.mLabelFilter.Top = 0.2988189F;
            this.mLabelFilter.Width = 3.537008F;
            // 
            // mLabelProjektinfo
            // 
            this.mLabelProjektinfo.ClassName = "Spaltenüberschrift";
            this.mLabelProjektinfo.Height = 0.2F;
            this.mLabelProjektinfo.HyperLink = null;
            this.mLabelProjektinfo.Left = 4.525197F;
            this.mLabelProjektinfo.Name = "mLabelProjektinfo";
            this.mLabelProjektinfo.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mLabelProjektinfo.Text = "Projekt";
            this.mLabelProjektinfo.Top = 0.2988189F;
            this.mLabelProjektinfo.Width = 3.537008F;
            // 
            // mLabelProjektnummer
            // 
            this.mLabelProjektnummer.ClassName = "FilterkriteriumBezeichner";
            this.mLabelProjektnummer.Height = 0.2F;
            this.mLabelProjektnummer.HyperLink = null;
            this.mLabelProjektnummer.Left = 4.525197F;
            this.mLabelProjektnummer.Name = "mLabelProjektnummer";
            this.mLabelProjektnummer.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mLabelProjektnummer.Text = "Nummer:";
            this.mLabelProjektnummer.Top = 0.4988189F;
            this.mLabelProjektnummer.Width = 1.166142F;
            // 
            // mLabelBezeichnung
            // 
            this.mLabelBezeichnung.ClassName = "FilterkriteriumBezeichner";
            this.mLabelBezeichnung.Height = 0.2F;
            this.mLabelBezeichnung.HyperLink = null;
            this.mLabelBezeichnung.Left = 4.525197F;
            this.mLabelBezeichnung.Name = "mLabelBezeichnung";
            this.mLabelBezeichnung.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mLabelBezeichnung.Text = "Bezeichnung:";
            this.mLabelBezeichnung.Top = 0.6988189F;
            this.mLabelBezeichnung.Width = 1.166142F;
            // 
            // mLabelBestellung
            // 
            this.mLabelBestellung.ClassName = "FilterkriteriumBezeichner";
            this.mLabelBestellung.Height = 0.2F;
            this.mLabelBestellung.HyperLink = null;
            this.mLabelBestellung.Left = 4.525197F;
            this.mLabelBestellung.Name = "mLabelBestellung";
            this.mLabelBestellung.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mLabelBestellung.Text = "Bestellung:";
            this.mLabelBestellung.Top = 0.898819F;
            this.mLabelBestellung.Width = 1.166142F;
            // 
            // mLabelKontakt
            // 
            this.mLabelKontakt.ClassName = "FilterkriteriumBezeichner";
            this.mLabelKontakt.Height = 0.2F;
            this.mLabelKontakt.HyperLink = null;
            this.mLabelKontakt.Left = 4.525197F;
            this.mLabelKontakt.Name = "mLabelKontakt";
            this.mLabelKontakt.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mLabelKontakt.Text = "Kontakt:";
            this.mLabelKontakt.Top = 1.098819F;
            this.mLabelKontakt.Width = 1.166142F;
            // 
            // mTextBoxFilterProjektnummer
            // 
            this.mTextBoxFilterProjektnummer.Height = 0.2F;
            this.mTextBoxFilterProjektnummer.Left = 5.691339F;
            this.mTextBoxFilterProjektnummer.Name = "mTextBoxFilterProjektnummer";
            this.mTextBoxFilterProjektnummer.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; vertical-align: top";
            this.mTextBoxFilterProjektnummer.Text = "123456";
            this.mTextBoxFilterProjektnummer.Top = 0.4988189F;
            this.mTextBoxFilterProjektnummer.Width = 2.370858F;
            // 
            // mTextBoxFilterProjektbezeichnung
            // 
            this.mTextBoxFilterProjektbezeichnung.Height = 0.2F;
            this.mTextBoxFilterProjektbezeichnung.Left = 5.691339F;
            this.mTextBoxFilterProjektbezeichnung.Name = "mTextBoxFilterProjektbezeichnung";
            this.mTextBoxFilterProjektbezeichnung.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; vertical-align: top";
            this.mTextBoxFilterProjektbezeichnung.Text = "Dies ist die Bezeichnung ...";
            this.mTextBoxFilterProjektbezeichnung.Top = 0.6988189F;
            this.mTextBoxFilterProjektbezeichnung.Width = 2.370858F;
            // 
            // mTextBoxFilterProjektbestellung
            // 
            this.mTextBoxFilterProjektbestellung.Height = 0.2F;
            this.mTextBoxFilterProjektbestellung.Left = 5.691339F;
            this.mTextBoxFilterProjektbestellung.Name = "mTextBoxFilterProjektbestellung";
            this.mTextBoxFilterProjektbestellung.OutputFormat = resources.GetString("mTextBoxFilterProjektbestellung.OutputFormat");
            this.mTextBoxFilterProjektbestellung.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; vertical-align: top";
            this.mTextBoxFilterProjektbestellung.Text = "01.01.1998";
            this.mTextBoxFilterProjektbestellung.Top = 0.898819F;
            this.mTextBoxFilterProjektbestellung.Width = 2.370858F;
            // 
            // mTextBoxFilterKontakt
            // 
            this.mTextBoxFilterKontakt.Height = 0.7208661F;
            this.mTextBoxFilterKontakt.Left = 5.691339F;
            this.mTextBoxFilterKontakt.Name = "mTextBoxFilterKontakt";
            this.mTextBoxFilterKontakt.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; vertical-align: top";
            this.mTextBoxFilterKontakt.Text = "Cytanex AG\r\nMax Beispiel\r\nBeispielweg 1\r\n1000 Beispielstadt";
            this.mTextBoxFilterKontakt.Top = 1.098819F;
            this.mTextBoxFilterKontakt.Width = 2.370858F;
            // 
            // mTextBoxBerechtigungsgruppen
            // 
            this.mTextBoxBerechtigungsgruppen.ClassName = "FilterkriteriumWert";
            this.mTextBoxBerechtigungsgruppen.Height = 0.4251969F;
            this.mTextBoxBerechtigungsgruppen.Left = 6.31378F;
            this.mTextBoxBerechtigungsgruppen.Name = "mTextBoxBerechtigungsgruppen";
            this.mTextBoxBerechtigungsgruppen.Style = "color: Red; font-family: Arial; font-size: 9.75pt; font-weight: normal";
            this.mTextBoxBerechtigungsgruppen.Tag = "1,5,6";
            this.mTextBoxBerechtigungsgruppen.Text = "Berechtigungsgruppen ID\'s in der Eigenschaft \'Tag\' dieses Controls. Keine ID\'s => Zugriff für alle";
            this.mTextBoxBerechtigungsgruppen.Top = 0F;
            this.mTextBoxBerechtigungsgruppen.Visible = false;
            this.mTextBoxBerechtigungsgruppen.Width = 3.107088F;
            // 
            // BerichtFuss
            // 
            this.BerichtFuss.Height = 0F;
            this.BerichtFuss.Name = "BerichtFuss";
            // 
            // SeitenKopf
            // 
            this.SeitenKopf.Height = 0F;
            this.SeitenKopf.Name = "SeitenKopf";
            // 
            // mLinieSpaltenüberschriften
            // 
            this.mLinieSpaltenüberschriften.Height = 0F;
            this.mLinieSpaltenüberschriften.Left = 0F;
            this.mLinieSpaltenüberschriften.LineWeight = 1F;
            this.mLinieSpaltenüberschriften.Name = "mLinieSpaltenüberschriften";
            this.mLinieSpaltenüberschriften.Top = 0.6015913F;
            this.mLinieSpaltenüberschriften.Width = 9.100787F;
            this.mLinieSpaltenüberschriften.X1 = 0F;
            this.mLinieSpaltenüberschriften.X2 = 9.100787F;
            this.mLinieSpaltenüberschriften.Y1 = 0.6015913F;
            this.mLinieSpaltenüberschriften.Y2 = 0.6015913F;
            // 
            // SeitenFuss
            // 
            this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLinieSeitenFuss,
            this.mLabelFuss,
            this.mReportInfoFuss});
            this.SeitenFuss.Height = 0.273622F;
            this.SeitenFuss.Name = "SeitenFuss";
            // 
            // mLinieSeitenFuss
            // 
            this.mLinieSeitenFuss.Height = 0F;
            this.mLinieSeitenFuss.Left = 0F;
            this.mLinieSeitenFuss.LineWeight = 1F;
            this.mLinieSeitenFuss.Name = "mLinieSeitenFuss";
            this.mLinieSeitenFuss.Top = 0F;
            this.mLinieSeitenFuss.Width = 10.41181F;
            this.mLinieSeitenFuss.X1 = 0F;
            this.mLinieSeitenFuss.X2 = 10.41181F;
            this.mLinieSeitenFuss.Y1 = 0F;
            this.mLinieSeitenFuss.Y2 = 0F;
            // 
            // mLabelFuss
            // 
            this.mLabelFuss.Height = 0.1968504F;
            this.mLabelFuss.HyperLink = null;
            this.mLabelFuss.Left = 0F;
            this.mLabelFuss.Name = "mLabelFuss";
            this.mLabelFuss.Style = "font-family: Arial; font-size: 8pt; vertical-align: middle";
            this.mLabelFuss.Text = "Firma, User, Datum";
            this.mLabelFuss.Top = 0.07362206F;
            this.mLabelFuss.Width = 3.109843F;
            // 
            // mReportInfoFuss
            // 
            this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
            this.mReportInfoFuss.Height = 0.1968504F;
            this.mReportInfoFuss.Left = 7.184646F;
            this.mReportInfoFuss.Name = "mReportInfoFuss";
            this.mReportInfoFuss.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: middle";
            this.mReportInfoFuss.Top = 0F;
            this.mReportInfoFuss.Width = 2.681889F;
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxZeitTotal,
            this.mTextBoxDatumDetail,
            this.mTextBoxZeitVerrechenbar,
            this.mTextBoxZeitNichtVerrechenbar,
            this.mTextBoxExtStdSatz,
            this.mTextBoxErtragZeit,
            this.mTextBoxIntStdSatz,
            this.mTextBoxAufwandZeit,
            this.mTextBoxErfolgZeit,
            this.mTextBoxErfolgZeitProz,
            this.mTextBoxErtragSpesen,
            this.mTextBoxAufwandSpesen,
            this.mTextBoxErfolgSpesen,
            this.mTextBoxErfolgTotal,
            this.mTextBoxErfolgTotalProz,
            this.mTextBoxTotalOrganisationName});
            this.Detail.Height = 0.242F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // mTextBoxZeitTotal
            // 
            this.mTextBoxZeitTotal.DataField = "ZeitTotal";
            this.mTextBoxZeitTotal.Height = 0.2F;
            this.mTextBoxZeitTotal.Left = 1.777958F;
            this.mTextBoxZeitTotal.Name = "mTextBoxZeitTotal";
            this.mTextBoxZeitTotal.OutputFormat = resources.GetString("mTextBoxZeitTotal.OutputFormat");
            this.mTextBoxZeitTotal.Style = "font-family: Arial; font-size: 6.75pt; font-weight: normal; text-align: right; vertical-align: middle";
            this.mTextBoxZeitTotal.Text = "2.51";
            this.mTextBoxZeitTotal.Top = 0.001574785F;
            this.mTextBoxZeitTotal.Width = 0.4291288F;
            // 
            // mTextBoxDatumDetail
            // 
            this.mTextBoxDatumDetail.DataField = "Datum";
            this.mTextBoxDatumDetail.Height = 0.2F;
            this.mTextBoxDatumDetail.Left = 1.166142F;
            this.mTextBoxDatumDetail.Name = "mTextBoxDatumDetail";
            this.mTextBoxDatumDetail.OutputFormat = resources.GetString("mTextBoxDatumDetail.OutputFormat");
            this.mTextBoxDatumDetail.Style = "font-family: Arial; font-size: 6.75pt; font-weight: normal; text-align: left; vertical-align: middle";
            this.mTextBoxDatumDetail.Text = "01.01.1900";
            this.mTextBoxDatumDetail.Top = 0F;
            this.mTextBoxDatumDetail.Width = 0.5122046F;
            // 
            // mTextBoxZeitVerrechenbar
            // 
            this.mTextBoxZeitVerrechenbar.DataField = "ZeitVerrechenbar";
            this.mTextBoxZeitVerrechenbar.Height = 0.2F;
            this.mTextBoxZeitVerrechenbar.Left = 2.340551F;
            this.mTextBoxZeitVerrechenbar.Name = "mTextBoxZeitVerrechenbar";
            this.mTextBoxZeitVerrechenbar.OutputFormat = resources.GetString("mTextBoxZeitVerrechenbar.OutputFormat");
            this.mTextBoxZeitVerrechenbar.Style = "font-family: Arial; font-size: 6.75pt; font-weight: normal; text-align: right; vertical-align: middle";
            this.mTextBoxZeitVerrechenbar.Text = "2.51";
            this.mTextBoxZeitVerrechenbar.Top = 0F;
            this.mTextBoxZeitVerrechenbar.Width = 0.5929138F;
            // 
            // mTextBoxZeitNichtVerrechenbar
            // 
            this.mTextBoxZeitNichtVerrechenbar.DataField = "ZeitNichtVerrechenbar";
            this.mTextBoxZeitNichtVerrechenbar.Height = 0.2F;
            this.mTextBoxZeitNichtVerrechenbar.Left = 3.032677F;
            this.mTextBoxZeitNichtVerrechenbar.Name = "mTextBoxZeitNichtVerrechenbar";
            this.mTextBoxZeitNichtVerrechenbar.OutputFormat = resources.GetString("mTextBoxZeitNichtVerrechenbar.OutputFormat");
            this.mTextBoxZeitNichtVerrechenbar.Style = "font-family: Arial; font-size: 6.75pt; font-weight: normal; text-align: right; vertical-align: middle";
            this.mTextBoxZeitNichtVerrechenbar.Text = "2.51";
            this.mTextBoxZeitNichtVerrechenbar.Top = 0F;
            this.mTextBoxZeitNichtVerrechenbar.Width = 0.5685046F;
            // 
            // mTextBoxExtStdSatz
            // 
            this.mTextBoxExtStdSatz.DataField = "ExtStundensatz";
            this.mTextBoxExtStdSatz.Height = 0.2F;
            this.mTextBoxExtStdSatz.Left = 3.71378F;
            this.mTextBoxExtStdSatz.Name = "mTextBoxExtStdSatz";
            this.mTextBoxExtStdSatz.OutputFormat = resources.GetString("mTextBoxExtStdSatz.OutputFormat");
            this.mTextBoxExtStdSatz.Style = "font-family: Arial; font-size: 6.75pt; font-weight: normal; text-align: right; vertical-align: middle";
            this.mTextBoxExtStdSatz.Text = "2.51";
            this.mTextBoxExtStdSatz.Top = 0F;
            this.mTextBoxExtStdSatz.Width = 0.5035435F;
            // 
            // mTextBoxErtragZeit
            // 
            this.mTextBoxErtragZeit.DataField = "ErtragZeit";
            this.mTextBoxErtragZeit.Height = 0.2F;
            this.mTextBoxErtragZeit.Left = 4.223228F;
            this.mTextBoxErtragZeit.Name = "mTextBoxErtragZeit";
            this.mTextBoxErtragZeit.OutputFormat = resources.GetString("mTextBoxErtragZeit.OutputFormat");
            this.mTextBoxErtragZeit.Style = "font-family: Arial; font-size: 6.75pt; font-weight: normal; text-align: right; vertical-align: middle";
            this.mTextBoxErtragZeit.Text = "2.51";
            this.mTextBoxErtragZeit.Top = 0F;
            this.mTextBoxErtragZeit.Width = 0.5452757F;
            // 
            // mTextBoxIntStdSatz
            // 
            this.mTextBoxIntStdSatz.DataField = "IntStundensatz";
            this.mTextBoxIntStdSatz.Height = 0.2F;
            this.mTextBoxIntStdSatz.Left = 4.776776F;
            this.mTextBoxIntStdSatz.Name = "mTextBoxIntStdSatz";
            this.mTextBoxIntStdSatz.OutputFormat = resources.GetString("mTextBoxIntStdSatz.OutputFormat");
            this.mTextBoxIntStdSatz.Style = "font-family: Arial; font-size: 6.75pt; font-weight: normal; text-align: right; vertical-align: middle";
            this.mTextBoxIntStdSatz.Text = "2.51";
            this.mTextBoxIntStdSatz.Top = 0F;
            this.mTextBoxIntStdSatz.Width = 0.5192915F;
            // 
            // mTextBoxAufwandZeit
            // 
            this.mTextBoxAufwandZeit.DataField = "AufwandZeit";
            this.mTextBoxAufwandZeit.Height = 0.2F;
            this.mTextBoxAufwandZeit.Left = 5.301974F;
            this.mTextBoxAufwandZeit.Name = "mTextBoxAufwandZeit";
            this.mTextBoxAufwandZeit.OutputFormat = resources.GetString("mTextBoxAufwandZeit.OutputFormat");
            this.mTextBoxAufwandZeit.Style = "font-family: Arial; font-size: 6.75pt; font-weight: normal; text-align: right; vertical-align: middle";
            this.mTextBoxAufwandZeit.Text = "2.51";
            this.mTextBoxAufwandZeit.Top = 0F;
            this.mTextBoxAufwandZeit.Width = 0.5944883F;
            // 
            // mTextBoxErfolgZeit
            // 
            this.mTextBoxErfolgZeit.DataField = "ErfolgZeit";
            this.mTextBoxErfolgZeit.Height = 0.2F;
            this.mTextBoxErfolgZeit.Left = 5.902367F;
            this.mTextBoxErfolgZeit.Name = "mTextBoxErfolgZeit";
            this.mTextBoxErfolgZeit.OutputFormat = resources.GetString("mTextBoxErfolgZeit.OutputFormat");
            this.mTextBoxErfolgZeit.Style = "font-family: Arial; font-size: 6.75pt; font-weight: normal; text-align: right; vertical-align: middle";
            this.mTextBoxErfolgZeit.Text = "2.51";
            this.mTextBoxErfolgZeit.Top = 0F;
            this.mTextBoxErfolgZeit.Width = 0.5488187F;
            // 
            // mTextBoxErfolgZeitProz
            // 
            this.mTextBoxErfolgZeitProz.DataField = "ErfolgZeitProz";
            this.mTextBoxErfolgZeitProz.Height = 0.2F;
            this.mTextBoxErfolgZeitProz.Left = 6.461818F;
            this.mTextBoxErfolgZeitProz.Name = "mTextBoxErfolgZeitProz";
            this.mTextBoxErfolgZeitProz.OutputFormat = resources.GetString("mTextBoxErfolgZeitProz.OutputFormat");
            this.mTextBoxErfolgZeitProz.Style = "font-family: Arial; font-size: 6.75pt; font-weight: normal; text-align: right; vertical-align: middle";
            this.mTextBoxErfolgZeitProz.Text = "2.51";
            this.mTextBoxErfolgZeitProz.Top = 0F;
            this.mTextBoxErfolgZeitProz.Width = 0.5448819F;
            // 
            // mTextBoxErtragSpesen
            // 
            this.mTextBoxErtragSpesen.DataField = "ErtragSpesen";
            this.mTextBoxErtragSpesen.Height = 0.2F;
            this.mTextBoxErtragSpesen.Left = 7.051575F;
            this.mTextBoxErtragSpesen.Name = "mTextBoxErtragSpesen";
            this.mTextBoxErtragSpesen.OutputFormat = resources.GetString("mTextBoxErtragSpesen.OutputFormat");
            this.mTextBoxErtragSpesen.Style = "font-family: Arial; font-size: 6.75pt; font-weight: normal; text-align: right; vertical-align: middle";
            this.mTextBoxErtragSpesen.Text = "2.51";
            this.mTextBoxErtragSpesen.Top = 0F;
            this.mTextBoxErtragSpesen.Width = 0.4889766F;
            // 
            // mTextBoxAufwandSpesen
            // 
            this.mTextBoxAufwandSpesen.DataField = "AufwandSpesen";
            this.mTextBoxAufwandSpesen.Height = 0.2F;
            this.mTextBoxAufwandSpesen.Left = 7.564174F;
            this.mTextBoxAufwandSpesen.Name = "mTextBoxAufwandSpesen";
            this.mTextBoxAufwandSpesen.OutputFormat = resources.GetString("mTextBoxAufwandSpesen.OutputFormat");
            this.mTextBoxAufwandSpesen.Style = "font-family: Arial; font-size: 6.75pt; font-weight: normal; text-align: right; vertical-align: middle";
            this.mTextBoxAufwandSpesen.Text = "2.51";
            this.mTextBoxAufwandSpesen.Top = 0F;
            this.mTextBoxAufwandSpesen.Width = 0.5444879F;
            // 
            // mTextBoxErfolgSpesen
            // 
            this.mTextBoxErfolgSpesen.DataField = "ErfolgSpesen";
            this.mTextBoxErfolgSpesen.Height = 0.2F;
            this.mTextBoxErfolgSpesen.Left = 8.132284F;
            this.mTextBoxErfolgSpesen.Name = "mTextBoxErfolgSpesen";
            this.mTextBoxErfolgSpesen.OutputFormat = resources.GetString("mTextBoxErfolgSpesen.OutputFormat");
            this.mTextBoxErfolgSpesen.Style = "font-family: Arial; font-size: 6.75pt; font-weight: normal; text-align: right; vertical-align: middle";
            this.mTextBoxErfolgSpesen.Text = "2.51";
            this.mTextBoxErfolgSpesen.Top = 0F;
            this.mTextBoxErfolgSpesen.Width = 0.4893637F;
            // 
            // mTextBoxErfolgTotal
            // 
            this.mTextBoxErfolgTotal.DataField = "ErfolgTotal";
            this.mTextBoxErfolgTotal.Height = 0.2F;
            this.mTextBoxErfolgTotal.Left = 8.621658F;
            this.mTextBoxErfolgTotal.Name = "mTextBoxErfolgTotal";
            this.mTextBoxErfolgTotal.OutputFormat = resources.GetString("mTextBoxErfolgTotal.OutputFormat");
            this.mTextBoxErfolgTotal.Style = "font-family: Arial; font-size: 6.75pt; font-weight: normal; text-align: right; vertical-align: middle";
            this.mTextBoxErfolgTotal.Text = "2.51";
            this.mTextBoxErfolgTotal.Top = 0F;
            this.mTextBoxErfolgTotal.Width = 0.5633819F;
            // 
            // mTextBoxErfolgTotalProz
            // 
            this.mTextBoxErfolgTotalProz.DataField = "ErfolgTotalProz";
            this.mTextBoxErfolgTotalProz.Height = 0.2F;
            this.mTextBoxErfolgTotalProz.Left = 9.196856F;
            this.mTextBoxErfolgTotalProz.Name = "mTextBoxErfolgTotalProz";
            this.mTextBoxErfolgTotalProz.OutputFormat = resources.GetString("mTextBoxErfolgTotalProz.OutputFormat");
            this.mTextBoxErfolgTotalProz.Style = "font-family: Arial; font-size: 6.75pt; font-weight: normal; text-align: right; vertical-align: middle";
            this.mTextBoxErfolgTotalProz.Text = "2.51";
            this.mTextBoxErfolgTotalProz.Top = 0F;
            this.mTextBoxErfolgTotalProz.Width = 0.5940903F;
            // 
            // mTextBoxTotalOrganisationName
            // 
            this.mTextBoxTotalOrganisationName.CanShrink = true;
            this.mTextBoxTotalOrganisationName.DataField = "TotalOrganisationText";
            this.mTextBoxTotalOrganisationName.Height = 0.2F;
            this.mTextBoxTotalOrganisationName.Left = 0.02323318F;
            this.mTextBoxTotalOrganisationName.Name = "mTextBoxTotalOrganisationName";
            this.mTextBoxTotalOrganisationName.OutputFormat = resources.GetString("mTextBoxTotalOrganisationName.OutputFormat");
            this.mTextBoxTotalOrganisationName.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: left; vertical-align: middle";
            this.mTextBoxTotalOrganisationName.Text = "Total Test AG";
            this.mTextBoxTotalOrganisationName.Top = 0F;
            this.mTextBoxTotalOrganisationName.Width = 1.777161F;
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mShapeTotal,
            this.mShapeSpesen,
            this.mShapeZeit,
            this.mLabelBeschriftungOrganisation,
            this.mLabelBeschriftungProjekt,
            this.mLabelBeschriftungMitarbeiter,
            this.mLabelBeschriftungDatum,
            this.mLabelBeschriftungZeitleistungen,
            this.mLabelBeschrifungSpesenleistungen,
            this.mLabelBeschriftungTotal,
            this.mLabelSpaltenüberschriftTotalZeit,
            this.mLabelSpaltenüberschriftVerrechenbar,
            this.mLabelSpaltenüberschriftNichtVerrechenbar,
            this.mLabelSpaltenüberschriftExtStdSatz,
            this.mLabelSpaltenüberschriftErtragZeit,
            this.mLabelSpaltenüberschriftIntStdSatz,
            this.mLabelSpaltenüberschriftAufwandZeit,
            this.mLabelSpaltenüberschriftErfolgZeit,
            this.mLabelSpaltenüberschriftErfolgProzZeit,
            this.mLabelSpaltenüberschriftErtragSpesen,
            this.mLabelSpaltenüberschriftAufwandSpesen,
            this.mLabelSpaltenüberschriftErfolgSpesen,
            this.mLabelSpaltenüberschriftErfolgTotal,
            this.mLabelSpaltenüberschriftErfolgTotalProz,
            this.mLinieSpaltenüberschriften});
            this.GruppenKopfSpaltenüberschriften.Height = 0.6889764F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // mShapeTotal
            // 
            this.mShapeTotal.BackColor = System.Drawing.Color.LightGray;
            this.mShapeTotal.Height = 0.4786581F;
            this.mShapeTotal.Left = 8.621655F;
            this.mShapeTotal.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Transparent;
            this.mShapeTotal.Name = "mShapeTotal";
            this.mShapeTotal.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(10F, null, null, null, null);
            this.mShapeTotal.Top = 0.1212599F;
            this.mShapeTotal.Width = 1.244882F;
            // 
            // mShapeSpesen
            // 
            this.mShapeSpesen.BackColor = System.Drawing.Color.Pink;
            this.mShapeSpesen.Height = 0.4786581F;
            this.mShapeSpesen.Left = 7.028347F;
            this.mShapeSpesen.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Transparent;
            this.mShapeSpesen.Name = "mShapeSpesen";
            this.mShapeSpesen.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(10F, null, null, null, null);
            this.mShapeSpesen.Top = 0.1228347F;
            this.mShapeSpesen.Width = 1.615748F;
            // 
            // mShapeZeit
            // 
            this.mShapeZeit.BackColor = System.Drawing.Color.LightBlue;
            this.mShapeZeit.Height = 0.4786581F;
            this.mShapeZeit.Left = 1.800394F;
            this.mShapeZeit.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Transparent;
            this.mShapeZeit.Name = "mShapeZeit";
            this.mShapeZeit.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(10F, null, null, null, null);
            this.mShapeZeit.Top = 0.1228511F;
            this.mShapeZeit.Width = 5.22874F;
            // 
            // mLabelBeschriftungOrganisation
            // 
            this.mLabelBeschriftungOrganisation.ClassName = "Spaltenüberschrift";
            this.mLabelBeschriftungOrganisation.Height = 0.2F;
            this.mLabelBeschriftungOrganisation.HyperLink = null;
            this.mLabelBeschriftungOrganisation.Left = 0F;
            this.mLabelBeschriftungOrganisation.Name = "mLabelBeschriftungOrganisation";
            this.mLabelBeschriftungOrganisation.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mLabelBeschriftungOrganisation.Text = "Organisation";
            this.mLabelBeschriftungOrganisation.Top = 1.642853E-05F;
            this.mLabelBeschriftungOrganisation.Width = 0.9496061F;
            // 
            // mLabelBeschriftungProjekt
            // 
            this.mLabelBeschriftungProjekt.ClassName = "Spaltenüberschrift";
            this.mLabelBeschriftungProjekt.Height = 0.2F;
            this.mLabelBeschriftungProjekt.HyperLink = null;
            this.mLabelBeschriftungProjekt.Left = 0.1437004F;
            this.mLabelBeschriftungProjekt.Name = "mLabelBeschriftungProjekt";
            this.mLabelBeschriftungProjekt.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mLabelBeschriftungProjekt.Text = "Projekt";
            this.mLabelBeschriftungProjekt.Top = 0.2000165F;
            this.mLabelBeschriftungProjekt.Width = 0.9496064F;
            // 
            // mLabelBeschriftungMitarbeiter
            // 
            this.mLabelBeschriftungMitarbeiter.ClassName = "Spaltenüberschrift";
            this.mLabelBeschriftungMitarbeiter.Height = 0.2F;
            this.mLabelBeschriftungMitarbeiter.HyperLink = null;
            this.mLabelBeschriftungMitarbeiter.Left = 0.2586604F;
            this.mLabelBeschriftungMitarbeiter.Name = "mLabelBeschriftungMitarbeiter";
            this.mLabelBeschriftungMitarbeiter.Style = "font-family: Arial; font-size: 8.25pt; vertical-align: top";
            this.mLabelBeschriftungMitarbeiter.Text = "Mitarbeiter";
            this.mLabelBeschriftungMitarbeiter.Top = 0.4000165F;
            this.mLabelBeschriftungMitarbeiter.Width = 0.8346456F;
            // 
            // mLabelBeschriftungDatum
            // 
            this.mLabelBeschriftungDatum.ClassName = "Spaltenüberschrift";
            this.mLabelBeschriftungDatum.Height = 0.2F;
            this.mLabelBeschriftungDatum.HyperLink = null;
            this.mLabelBeschriftungDatum.Left = 1.166141F;
            this.mLabelBeschriftungDatum.Name = "mLabelBeschriftungDatum";
            this.mLabelBeschriftungDatum.Style = "font-family: Arial; font-size: 8.25pt; vertical-align: top";
            this.mLabelBeschriftungDatum.Text = "Datum";
            this.mLabelBeschriftungDatum.Top = 0.4000165F;
            this.mLabelBeschriftungDatum.Width = 0.6881891F;
            // 
            // mLabelBeschriftungZeitleistungen
            // 
            this.mLabelBeschriftungZeitleistungen.ClassName = "Spaltenüberschrift";
            this.mLabelBeschriftungZeitleistungen.Height = 0.2F;
            this.mLabelBeschriftungZeitleistungen.HyperLink = null;
            this.mLabelBeschriftungZeitleistungen.Left = 1.871654F;
            this.mLabelBeschriftungZeitleistungen.Name = "mLabelBeschriftungZeitleistungen";
            this.mLabelBeschriftungZeitleistungen.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mLabelBeschriftungZeitleistungen.Text = "Zeitleistungen";
            this.mLabelBeschriftungZeitleistungen.Top = 0.2000165F;
            this.mLabelBeschriftungZeitleistungen.Width = 0.9496062F;
            // 
            // mLabelBeschrifungSpesenleistungen
            // 
            this.mLabelBeschrifungSpesenleistungen.ClassName = "Spaltenüberschrift";
            this.mLabelBeschrifungSpesenleistungen.Height = 0.2F;
            this.mLabelBeschrifungSpesenleistungen.HyperLink = null;
            this.mLabelBeschrifungSpesenleistungen.Left = 7.029133F;
            this.mLabelBeschrifungSpesenleistungen.Name = "mLabelBeschrifungSpesenleistungen";
            this.mLabelBeschrifungSpesenleistungen.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mLabelBeschrifungSpesenleistungen.Text = "Spesenleistungen";
            this.mLabelBeschrifungSpesenleistungen.Top = 0.2000165F;
            this.mLabelBeschrifungSpesenleistungen.Width = 1.03307F;
            // 
            // mLabelBeschriftungTotal
            // 
            this.mLabelBeschriftungTotal.ClassName = "Spaltenüberschrift";
            this.mLabelBeschriftungTotal.Height = 0.2F;
            this.mLabelBeschriftungTotal.HyperLink = null;
            this.mLabelBeschriftungTotal.Left = 8.693308F;
            this.mLabelBeschriftungTotal.Name = "mLabelBeschriftungTotal";
            this.mLabelBeschriftungTotal.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mLabelBeschriftungTotal.Text = "Total";
            this.mLabelBeschriftungTotal.Top = 0.2000165F;
            this.mLabelBeschriftungTotal.Width = 1.03307F;
            // 
            // mLabelSpaltenüberschriftTotalZeit
            // 
            this.mLabelSpaltenüberschriftTotalZeit.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftTotalZeit.Height = 0.2F;
            this.mLabelSpaltenüberschriftTotalZeit.HyperLink = null;
            this.mLabelSpaltenüberschriftTotalZeit.Left = 1.678347F;
            this.mLabelSpaltenüberschriftTotalZeit.Name = "mLabelSpaltenüberschriftTotalZeit";
            this.mLabelSpaltenüberschriftTotalZeit.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; vertical-align: top";
            this.mLabelSpaltenüberschriftTotalZeit.Text = "Total [h]";
            this.mLabelSpaltenüberschriftTotalZeit.Top = 0.4015912F;
            this.mLabelSpaltenüberschriftTotalZeit.Width = 0.5287402F;
            // 
            // mLabelSpaltenüberschriftVerrechenbar
            // 
            this.mLabelSpaltenüberschriftVerrechenbar.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftVerrechenbar.Height = 0.2F;
            this.mLabelSpaltenüberschriftVerrechenbar.HyperLink = null;
            this.mLabelSpaltenüberschriftVerrechenbar.Left = 2.306693F;
            this.mLabelSpaltenüberschriftVerrechenbar.Name = "mLabelSpaltenüberschriftVerrechenbar";
            this.mLabelSpaltenüberschriftVerrechenbar.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; vertical-align: top";
            this.mLabelSpaltenüberschriftVerrechenbar.Text = "verrechenbar";
            this.mLabelSpaltenüberschriftVerrechenbar.Top = 0.4000165F;
            this.mLabelSpaltenüberschriftVerrechenbar.Width = 0.6267717F;
            // 
            // mLabelSpaltenüberschriftNichtVerrechenbar
            // 
            this.mLabelSpaltenüberschriftNichtVerrechenbar.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftNichtVerrechenbar.Height = 0.2834646F;
            this.mLabelSpaltenüberschriftNichtVerrechenbar.HyperLink = null;
            this.mLabelSpaltenüberschriftNichtVerrechenbar.Left = 2.933465F;
            this.mLabelSpaltenüberschriftNichtVerrechenbar.Name = "mLabelSpaltenüberschriftNichtVerrechenbar";
            this.mLabelSpaltenüberschriftNichtVerrechenbar.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; vertical-align: top";
            this.mLabelSpaltenüberschriftNichtVerrechenbar.Text = "nicht verrechenbar";
            this.mLabelSpaltenüberschriftNichtVerrechenbar.Top = 0.3165519F;
            this.mLabelSpaltenüberschriftNichtVerrechenbar.Width = 0.6677165F;
            // 
            // mLabelSpaltenüberschriftExtStdSatz
            // 
            this.mLabelSpaltenüberschriftExtStdSatz.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftExtStdSatz.Height = 0.2834646F;
            this.mLabelSpaltenüberschriftExtStdSatz.HyperLink = null;
            this.mLabelSpaltenüberschriftExtStdSatz.Left = 3.651969F;
            this.mLabelSpaltenüberschriftExtStdSatz.Name = "mLabelSpaltenüberschriftExtStdSatz";
            this.mLabelSpaltenüberschriftExtStdSatz.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; vertical-align: top";
            this.mLabelSpaltenüberschriftExtStdSatz.Text = "externer Std.-Satz";
            this.mLabelSpaltenüberschriftExtStdSatz.Top = 0.3165519F;
            this.mLabelSpaltenüberschriftExtStdSatz.Width = 0.5653544F;
            // 
            // mLabelSpaltenüberschriftErtragZeit
            // 
            this.mLabelSpaltenüberschriftErtragZeit.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftErtragZeit.Height = 0.2F;
            this.mLabelSpaltenüberschriftErtragZeit.HyperLink = null;
            this.mLabelSpaltenüberschriftErtragZeit.Left = 4.217323F;
            this.mLabelSpaltenüberschriftErtragZeit.Name = "mLabelSpaltenüberschriftErtragZeit";
            this.mLabelSpaltenüberschriftErtragZeit.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; vertical-align: top";
            this.mLabelSpaltenüberschriftErtragZeit.Text = "Ertrag";
            this.mLabelSpaltenüberschriftErtragZeit.Top = 0.4000165F;
            this.mLabelSpaltenüberschriftErtragZeit.Width = 0.5511811F;
            // 
            // mLabelSpaltenüberschriftIntStdSatz
            // 
            this.mLabelSpaltenüberschriftIntStdSatz.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftIntStdSatz.Height = 0.2834646F;
            this.mLabelSpaltenüberschriftIntStdSatz.HyperLink = null;
            this.mLabelSpaltenüberschriftIntStdSatz.Left = 4.768504F;
            this.mLabelSpaltenüberschriftIntStdSatz.Name = "mLabelSpaltenüberschriftIntStdSatz";
            this.mLabelSpaltenüberschriftIntStdSatz.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; vertical-align: top";
            this.mLabelSpaltenüberschriftIntStdSatz.Text = "interner Std.-Satz";
            this.mLabelSpaltenüberschriftIntStdSatz.Top = 0.3165519F;
            this.mLabelSpaltenüberschriftIntStdSatz.Width = 0.5216536F;
            // 
            // mLabelSpaltenüberschriftAufwandZeit
            // 
            this.mLabelSpaltenüberschriftAufwandZeit.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftAufwandZeit.Height = 0.2F;
            this.mLabelSpaltenüberschriftAufwandZeit.HyperLink = null;
            this.mLabelSpaltenüberschriftAufwandZeit.Left = 5.296063F;
            this.mLabelSpaltenüberschriftAufwandZeit.Name = "mLabelSpaltenüberschriftAufwandZeit";
            this.mLabelSpaltenüberschriftAufwandZeit.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; vertical-align: top";
            this.mLabelSpaltenüberschriftAufwandZeit.Text = "Aufwand";
            this.mLabelSpaltenüberschriftAufwandZeit.Top = 0.4000165F;
            this.mLabelSpaltenüberschriftAufwandZeit.Width = 0.5944883F;
            // 
            // mLabelSpaltenüberschriftErfolgZeit
            // 
            this.mLabelSpaltenüberschriftErfolgZeit.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftErfolgZeit.Height = 0.2F;
            this.mLabelSpaltenüberschriftErfolgZeit.HyperLink = null;
            this.mLabelSpaltenüberschriftErfolgZeit.Left = 5.896457F;
            this.mLabelSpaltenüberschriftErfolgZeit.Name = "mLabelSpaltenüberschriftErfolgZeit";
            this.mLabelSpaltenüberschriftErfolgZeit.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; vertical-align: top";
            this.mLabelSpaltenüberschriftErfolgZeit.Text = "Erfolg";
            this.mLabelSpaltenüberschriftErfolgZeit.Top = 0.4000165F;
            this.mLabelSpaltenüberschriftErfolgZeit.Width = 0.5547243F;
            // 
            // mLabelSpaltenüberschriftErfolgProzZeit
            // 
            this.mLabelSpaltenüberschriftErfolgProzZeit.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftErfolgProzZeit.Height = 0.2F;
            this.mLabelSpaltenüberschriftErfolgProzZeit.HyperLink = null;
            this.mLabelSpaltenüberschriftErfolgProzZeit.Left = 6.451182F;
            this.mLabelSpaltenüberschriftErfolgProzZeit.Name = "mLabelSpaltenüberschriftErfolgProzZeit";
            this.mLabelSpaltenüberschriftErfolgProzZeit.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; vertical-align: top";
            this.mLabelSpaltenüberschriftErfolgProzZeit.Text = "Erfolg %";
            this.mLabelSpaltenüberschriftErfolgProzZeit.Top = 0.4000165F;
            this.mLabelSpaltenüberschriftErfolgProzZeit.Width = 0.5547243F;
            // 
            // mLabelSpaltenüberschriftErtragSpesen
            // 
            this.mLabelSpaltenüberschriftErtragSpesen.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftErtragSpesen.Height = 0.2F;
            this.mLabelSpaltenüberschriftErtragSpesen.HyperLink = null;
            this.mLabelSpaltenüberschriftErtragSpesen.Left = 7.017323F;
            this.mLabelSpaltenüberschriftErtragSpesen.Name = "mLabelSpaltenüberschriftErtragSpesen";
            this.mLabelSpaltenüberschriftErtragSpesen.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; vertical-align: top";
            this.mLabelSpaltenüberschriftErtragSpesen.Text = "Ertrag";
            this.mLabelSpaltenüberschriftErtragSpesen.Top = 0.4000165F;
            this.mLabelSpaltenüberschriftErtragSpesen.Width = 0.5114179F;
            // 
            // mLabelSpaltenüberschriftAufwandSpesen
            // 
            this.mLabelSpaltenüberschriftAufwandSpesen.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftAufwandSpesen.Height = 0.2F;
            this.mLabelSpaltenüberschriftAufwandSpesen.HyperLink = null;
            this.mLabelSpaltenüberschriftAufwandSpesen.Left = 7.534648F;
            this.mLabelSpaltenüberschriftAufwandSpesen.Name = "mLabelSpaltenüberschriftAufwandSpesen";
            this.mLabelSpaltenüberschriftAufwandSpesen.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; vertical-align: top";
            this.mLabelSpaltenüberschriftAufwandSpesen.Text = "Aufwand";
            this.mLabelSpaltenüberschriftAufwandSpesen.Top = 0.4000165F;
            this.mLabelSpaltenüberschriftAufwandSpesen.Width = 0.5622053F;
            // 
            // mLabelSpaltenüberschriftErfolgSpesen
            // 
            this.mLabelSpaltenüberschriftErfolgSpesen.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftErfolgSpesen.Height = 0.2F;
            this.mLabelSpaltenüberschriftErfolgSpesen.HyperLink = null;
            this.mLabelSpaltenüberschriftErfolgSpesen.Left = 8.096853F;
            this.mLabelSpaltenüberschriftErfolgSpesen.Name = "mLabelSpaltenüberschriftErfolgSpesen";
            this.mLabelSpaltenüberschriftErfolgSpesen.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; vertical-align: top";
            this.mLabelSpaltenüberschriftErfolgSpesen.Text = "Erfolg";
            this.mLabelSpaltenüberschriftErfolgSpesen.Top = 0.4000165F;
            this.mLabelSpaltenüberschriftErfolgSpesen.Width = 0.5129919F;
            // 
            // mLabelSpaltenüberschriftErfolgTotal
            // 
            this.mLabelSpaltenüberschriftErfolgTotal.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftErfolgTotal.Height = 0.2F;
            this.mLabelSpaltenüberschriftErfolgTotal.HyperLink = null;
            this.mLabelSpaltenüberschriftErfolgTotal.Left = 8.609843F;
            this.mLabelSpaltenüberschriftErfolgTotal.Name = "mLabelSpaltenüberschriftErfolgTotal";
            this.mLabelSpaltenüberschriftErfolgTotal.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; vertical-align: top";
            this.mLabelSpaltenüberschriftErfolgTotal.Text = "Erfolg";
            this.mLabelSpaltenüberschriftErfolgTotal.Top = 0.4000165F;
            this.mLabelSpaltenüberschriftErfolgTotal.Width = 0.5751968F;
            // 
            // mLabelSpaltenüberschriftErfolgTotalProz
            // 
            this.mLabelSpaltenüberschriftErfolgTotalProz.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftErfolgTotalProz.Height = 0.2F;
            this.mLabelSpaltenüberschriftErfolgTotalProz.HyperLink = null;
            this.mLabelSpaltenüberschriftErfolgTotalProz.Left = 9.190946F;
            this.mLabelSpaltenüberschriftErfolgTotalProz.Name = "mLabelSpaltenüberschriftErfolgTotalProz";
            this.mLabelSpaltenüberschriftErfolgTotalProz.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; vertical-align: top";
            this.mLabelSpaltenüberschriftErfolgTotalProz.Text = "Erfolg %";
            this.mLabelSpaltenüberschriftErfolgTotalProz.Top = 0.4000165F;
            this.mLabelSpaltenüberschriftErfolgTotalProz.Width = 0.6F;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.Height = 0F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // GruppenKopfMitarbeiter
            // 
            this.GruppenKopfMitarbeiter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxMitarbeiterName});
            this.GruppenKopfMitarbeiter.DataField = "MitarbeiterID";
            this.GruppenKopfMitarbeiter.Name = "GruppenKopfMitarbeiter";
            // 
            // mTextBoxMitarbeiterName
            // 
            this.mTextBoxMitarbeiterName.DataField = "MitarbeiterName";
            this.mTextBoxMitarbeiterName.Height = 0.2F;
            this.mTextBoxMitarbeiterName.Left = 0.2586615F;
            this.mTextBoxMitarbeiterName.Name = "mTextBoxMitarbeiterName";
            this.mTextBoxMitarbeiterName.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left; vertical-align: middle";
            this.mTextBoxMitarbeiterName.Text = "Max Beispiel";
            this.mTextBoxMitarbeiterName.Top = 0F;
            this.mTextBoxMitarbeiterName.Width = 3.958662F;
            // 
            // GruppenFussMitarbeiter
            // 
            this.GruppenFussMitarbeiter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mShapeGruppenFussMitarbeiter,
            this.mTextBoxZeitTotalSummeMitarbeiter,
            this.mTextBoxZeitVerrechenbarSummeMitarbeiter,
            this.mTextBoxZeitNichtVerrechenbarSummeMitarbeiter,
            this.mTextBoxErtragZeitSummeMitarbeiter,
            this.mTextBoxAufwandZeitSummeMitarbeiter,
            this.mTextBoxErfolgZeitSummeMitarbeiter,
            this.mTextBoxErfolgProzMitarbeiter,
            this.mTextBoxErtragSpesenSummeMitarbeiter,
            this.mTextBoxAufwandSpesenSummeMitarbeiter,
            this.mTextBoxErfolgSpesenSummeMitarbeiter,
            this.mTextBoxTotalErfolgSummeMitarbeiter,
            this.mTextBoxTotalErfolgProzMitarbeiter});
            this.GruppenFussMitarbeiter.Height = 0.2952756F;
            this.GruppenFussMitarbeiter.Name = "GruppenFussMitarbeiter";
            // 
            // mShapeGruppenFussMitarbeiter
            // 
            this.mShapeGruppenFussMitarbeiter.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mShapeGruppenFussMitarbeiter.Height = 0.2362205F;
            this.mShapeGruppenFussMitarbeiter.Left = 1.777953F;
            this.mShapeGruppenFussMitarbeiter.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Transparent;
            this.mShapeGruppenFussMitarbeiter.Name = "mShapeGruppenFussMitarbeiter";
            this.mShapeGruppenFussMitarbeiter.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(10F, null, null, null, null);
            this.mShapeGruppenFussMitarbeiter.Top = 0F;
            this.mShapeGruppenFussMitarbeiter.Width = 8.088583F;
            // 
            // mTextBoxZeitTotalSummeMitarbeiter
            // 
            this.mTextBoxZeitTotalSummeMitarbeiter.DataField = "ZeitTotal";
            this.mTextBoxZeitTotalSummeMitarbeiter.Height = 0.2F;
            this.mTextBoxZeitTotalSummeMitarbeiter.Left = 1.777953F;
            this.mTextBoxZeitTotalSummeMitarbeiter.Name = "mTextBoxZeitTotalSummeMitarbeiter";
            this.mTextBoxZeitTotalSummeMitarbeiter.OutputFormat = resources.GetString("mTextBoxZeitTotalSummeMitarbeiter.OutputFormat");
            this.mTextBoxZeitTotalSummeMitarbeiter.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxZeitTotalSummeMitarbeiter.SummaryGroup = "GruppenKopfMitarbeiter";
            this.mTextBoxZeitTotalSummeMitarbeiter.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxZeitTotalSummeMitarbeiter.Text = "2.51";
            this.mTextBoxZeitTotalSummeMitarbeiter.Top = 0.01377953F;
            this.mTextBoxZeitTotalSummeMitarbeiter.Width = 0.4291344F;
            // 
            // mTextBoxZeitVerrechenbarSummeMitarbeiter
            // 
            this.mTextBoxZeitVerrechenbarSummeMitarbeiter.DataField = "ZeitVerrechenbar";
            this.mTextBoxZeitVerrechenbarSummeMitarbeiter.Height = 0.2F;
            this.mTextBoxZeitVerrechenbarSummeMitarbeiter.Left = 2.340552F;
            this.mTextBoxZeitVerrechenbarSummeMitarbeiter.Name = "mTextBoxZeitVerrechenbarSummeMitarbeiter";
            this.mTextBoxZeitVerrechenbarSummeMitarbeiter.OutputFormat = resources.GetString("mTextBoxZeitVerrechenbarSummeMitarbeiter.OutputFormat");
            this.mTextBoxZeitVerrechenbarSummeMitarbeiter.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxZeitVerrechenbarSummeMitarbeiter.SummaryGroup = "GruppenKopfMitarbeiter";
            this.mTextBoxZeitVerrechenbarSummeMitarbeiter.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxZeitVerrechenbarSummeMitarbeiter.Text = "2.51";
            this.mTextBoxZeitVerrechenbarSummeMitarbeiter.Top = 0.01377953F;
            this.mTextBoxZeitVerrechenbarSummeMitarbeiter.Width = 0.5929142F;
            // 
            // mTextBoxZeitNichtVerrechenbarSummeMitarbeiter
            // 
            this.mTextBoxZeitNichtVerrechenbarSummeMitarbeiter.DataField = "ZeitNichtVerrechenbar";
            this.mTextBoxZeitNichtVerrechenbarSummeMitarbeiter.Height = 0.2F;
            this.mTextBoxZeitNichtVerrechenbarSummeMitarbeiter.Left = 3.032678F;
            this.mTextBoxZeitNichtVerrechenbarSummeMitarbeiter.Name = "mTextBoxZeitNichtVerrechenbarSummeMitarbeiter";
            this.mTextBoxZeitNichtVerrechenbarSummeMitarbeiter.OutputFormat = resources.GetString("mTextBoxZeitNichtVerrechenbarSummeMitarbeiter.OutputFormat");
            this.mTextBoxZeitNichtVerrechenbarSummeMitarbeiter.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxZeitNichtVerrechenbarSummeMitarbeiter.SummaryGroup = "GruppenKopfMitarbeiter";
            this.mTextBoxZeitNichtVerrechenbarSummeMitarbeiter.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxZeitNichtVerrechenbarSummeMitarbeiter.Text = "2.51";
            this.mTextBoxZeitNichtVerrechenbarSummeMitarbeiter.Top = 0.01377953F;
            this.mTextBoxZeitNichtVerrechenbarSummeMitarbeiter.Width = 0.5685039F;
            // 
            // mTextBoxErtragZeitSummeMitarbeiter
            // 
            this.mTextBoxErtragZeitSummeMitarbeiter.DataField = "ErtragZeit";
            this.mTextBoxErtragZeitSummeMitarbeiter.Height = 0.2F;
            this.mTextBoxErtragZeitSummeMitarbeiter.Left = 4.217323F;
            this.mTextBoxErtragZeitSummeMitarbeiter.Name = "mTextBoxErtragZeitSummeMitarbeiter";
            this.mTextBoxErtragZeitSummeMitarbeiter.OutputFormat = resources.GetString("mTextBoxErtragZeitSummeMitarbeiter.OutputFormat");
            this.mTextBoxErtragZeitSummeMitarbeiter.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxErtragZeitSummeMitarbeiter.SummaryGroup = "GruppenKopfMitarbeiter";
            this.mTextBoxErtragZeitSummeMitarbeiter.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxErtragZeitSummeMitarbeiter.Text = "2.51";
            this.mTextBoxErtragZeitSummeMitarbeiter.Top = 0.01377953F;
            this.mTextBoxErtragZeitSummeMitarbeiter.Width = 0.5511813F;
            // 
            // mTextBoxAufwandZeitSummeMitarbeiter
            // 
            this.mTextBoxAufwandZeitSummeMitarbeiter.DataField = "AufwandZeit";
            this.mTextBoxAufwandZeitSummeMitarbeiter.Height = 0.2F;
            this.mTextBoxAufwandZeitSummeMitarbeiter.Left = 5.301975F;
            this.mTextBoxAufwandZeitSummeMitarbeiter.Name = "mTextBoxAufwandZeitSummeMitarbeiter";
            this.mTextBoxAufwandZeitSummeMitarbeiter.OutputFormat = resources.GetString("mTextBoxAufwandZeitSummeMitarbeiter.OutputFormat");
            this.mTextBoxAufwandZeitSummeMitarbeiter.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxAufwandZeitSummeMitarbeiter.SummaryGroup = "GruppenKopfMitarbeiter";
            this.mTextBoxAufwandZeitSummeMitarbeiter.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxAufwandZeitSummeMitarbeiter.Text = "2.51";
            this.mTextBoxAufwandZeitSummeMitarbeiter.Top = 0.01377953F;
            this.mTextBoxAufwandZeitSummeMitarbeiter.Width = 0.5944883F;
            // 
            // mTextBoxErfolgZeitSummeMitarbeiter
            // 
            this.mTextBoxErfolgZeitSummeMitarbeiter.DataField = "ErfolgZeit";
            this.mTextBoxErfolgZeitSummeMitarbeiter.Height = 0.2F;
            this.mTextBoxErfolgZeitSummeMitarbeiter.Left = 5.912997F;
            this.mTextBoxErfolgZeitSummeMitarbeiter.Name = "mTextBoxErfolgZeitSummeMitarbeiter";
            this.mTextBoxErfolgZeitSummeMitarbeiter.OutputFormat = resources.GetString("mTextBoxErfolgZeitSummeMitarbeiter.OutputFormat");
            this.mTextBoxErfolgZeitSummeMitarbeiter.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxErfolgZeitSummeMitarbeiter.SummaryGroup = "GruppenKopfMitarbeiter";
            this.mTextBoxErfolgZeitSummeMitarbeiter.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxErfolgZeitSummeMitarbeiter.Text = "2.51";
            this.mTextBoxErfolgZeitSummeMitarbeiter.Top = 0.01377953F;
            this.mTextBoxErfolgZeitSummeMitarbeiter.Width = 0.5381891F;
            // 
            // mTextBoxErfolgProzMitarbeiter
            // 
            this.mTextBoxErfolgProzMitarbeiter.Height = 0.2F;
            this.mTextBoxErfolgProzMitarbeiter.Left = 6.461031F;
            this.mTextBoxErfolgProzMitarbeiter.Name = "mTextBoxErfolgProzMitarbeiter";
            this.mTextBoxErfolgProzMitarbeiter.OutputFormat = resources.GetString("mTextBoxErfolgProzMitarbeiter.OutputFormat");
            this.mTextBoxErfolgProzMitarbeiter.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxErfolgProzMitarbeiter.Text = "2.51";
            this.mTextBoxErfolgProzMitarbeiter.Top = 0.01377953F;
            this.mTextBoxErfolgProzMitarbeiter.Width = 0.5448819F;
            // 
            // mTextBoxErtragSpesenSummeMitarbeiter
            // 
            this.mTextBoxErtragSpesenSummeMitarbeiter.DataField = "ErtragSpesen";
            this.mTextBoxErtragSpesenSummeMitarbeiter.Height = 0.2F;
            this.mTextBoxErtragSpesenSummeMitarbeiter.Left = 7.05157F;
            this.mTextBoxErtragSpesenSummeMitarbeiter.Name = "mTextBoxErtragSpesenSummeMitarbeiter";
            this.mTextBoxErtragSpesenSummeMitarbeiter.OutputFormat = resources.GetString("mTextBoxErtragSpesenSummeMitarbeiter.OutputFormat");
            this.mTextBoxErtragSpesenSummeMitarbeiter.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxErtragSpesenSummeMitarbeiter.SummaryGroup = "GruppenKopfMitarbeiter";
            this.mTextBoxErtragSpesenSummeMitarbeiter.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxErtragSpesenSummeMitarbeiter.Text = "2.51";
            this.mTextBoxErtragSpesenSummeMitarbeiter.Top = 0.01377953F;
            this.mTextBoxErtragSpesenSummeMitarbeiter.Width = 0.4830708F;
            // 
            // mTextBoxAufwandSpesenSummeMitarbeiter
            // 
            this.mTextBoxAufwandSpesenSummeMitarbeiter.DataField = "AufwandSpesen";
            this.mTextBoxAufwandSpesenSummeMitarbeiter.Height = 0.2F;
            this.mTextBoxAufwandSpesenSummeMitarbeiter.Left = 7.56417F;
            this.mTextBoxAufwandSpesenSummeMitarbeiter.Name = "mTextBoxAufwandSpesenSummeMitarbeiter";
            this.mTextBoxAufwandSpesenSummeMitarbeiter.OutputFormat = resources.GetString("mTextBoxAufwandSpesenSummeMitarbeiter.OutputFormat");
            this.mTextBoxAufwandSpesenSummeMitarbeiter.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxAufwandSpesenSummeMitarbeiter.SummaryGroup = "GruppenKopfMitarbeiter";
            this.mTextBoxAufwandSpesenSummeMitarbeiter.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxAufwandSpesenSummeMitarbeiter.Text = "2.51";
            this.mTextBoxAufwandSpesenSummeMitarbeiter.Top = 0.01377953F;
            this.mTextBoxAufwandSpesenSummeMitarbeiter.Width = 0.5444932F;
            // 
            // mTextBoxErfolgSpesenSummeMitarbeiter
            // 
            this.mTextBoxErfolgSpesenSummeMitarbeiter.DataField = "ErfolgSpesen";
            this.mTextBoxErfolgSpesenSummeMitarbeiter.Height = 0.2F;
            this.mTextBoxErfolgSpesenSummeMitarbeiter.Left = 8.144092F;
            this.mTextBoxErfolgSpesenSummeMitarbeiter.Name = "mTextBoxErfolgSpesenSummeMitarbeiter";
            this.mTextBoxErfolgSpesenSummeMitarbeiter.OutputFormat = resources.GetString("mTextBoxErfolgSpesenSummeMitarbeiter.OutputFormat");
            this.mTextBoxErfolgSpesenSummeMitarbeiter.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxErfolgSpesenSummeMitarbeiter.SummaryGroup = "GruppenKopfMitarbeiter";
            this.mTextBoxErfolgSpesenSummeMitarbeiter.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxErfolgSpesenSummeMitarbeiter.Text = "2.51";
            this.mTextBoxErfolgSpesenSummeMitarbeiter.Top = 0.01377953F;
            this.mTextBoxErfolgSpesenSummeMitarbeiter.Width = 0.4775629F;
            // 
            // mTextBoxTotalErfolgSummeMitarbeiter
            // 
            this.mTextBoxTotalErfolgSummeMitarbeiter.DataField = "ErfolgTotal";
            this.mTextBoxTotalErfolgSummeMitarbeiter.Height = 0.2F;
            this.mTextBoxTotalErfolgSummeMitarbeiter.Left = 8.621655F;
            this.mTextBoxTotalErfolgSummeMitarbeiter.Name = "mTextBoxTotalErfolgSummeMitarbeiter";
            this.mTextBoxTotalErfolgSummeMitarbeiter.OutputFormat = resources.GetString("mTextBoxTotalErfolgSummeMitarbeiter.OutputFormat");
            this.mTextBoxTotalErfolgSummeMitarbeiter.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxTotalErfolgSummeMitarbeiter.SummaryGroup = "GruppenKopfMitarbeiter";
            this.mTextBoxTotalErfolgSummeMitarbeiter.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxTotalErfolgSummeMitarbeiter.Text = "2.51";
            this.mTextBoxTotalErfolgSummeMitarbeiter.Top = 0.01377953F;
            this.mTextBoxTotalErfolgSummeMitarbeiter.Width = 0.5633802F;
            // 
            // mTextBoxTotalErfolgProzMitarbeiter
            // 
            this.mTextBoxTotalErfolgProzMitarbeiter.DataField = "ErfolgTotalProz";
            this.mTextBoxTotalErfolgProzMitarbeiter.Height = 0.2F;
            this.mTextBoxTotalErfolgProzMitarbeiter.Left = 9.190946F;
            this.mTextBoxTotalErfolgProzMitarbeiter.Name = "mTextBoxTotalErfolgProzMitarbeiter";
            this.mTextBoxTotalErfolgProzMitarbeiter.OutputFormat = resources.GetString("mTextBoxTotalErfolgProzMitarbeiter.OutputFormat");
            this.mTextBoxTotalErfolgProzMitarbeiter.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxTotalErfolgProzMitarbeiter.Text = "2.51";
            this.mTextBoxTotalErfolgProzMitarbeiter.Top = 0.01377953F;
            this.mTextBoxTotalErfolgProzMitarbeiter.Width = 0.6000003F;
            // 
            // GruppenKopfProjekt
            // 
            this.GruppenKopfProjekt.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxProjektName,
            this.mLabelProjektbeginn,
            this.mTextBoxProjektBeginn,
            this.mLabelProjektabschluss,
            this.mTextBoxProjektabschluss});
            this.GruppenKopfProjekt.DataField = "ProjektID";
            this.GruppenKopfProjekt.Name = "GruppenKopfProjekt";
            // 
            // mTextBoxProjektName
            // 
            this.mTextBoxProjektName.DataField = "ProjektName";
            this.mTextBoxProjektName.Height = 0.2F;
            this.mTextBoxProjektName.Left = 0.1437008F;
            this.mTextBoxProjektName.Name = "mTextBoxProjektName";
            this.mTextBoxProjektName.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left; vertical-align: middle";
            this.mTextBoxProjektName.Text = "Projekt xyz";
            this.mTextBoxProjektName.Top = 0F;
            this.mTextBoxProjektName.Width = 5.458268F;
            // 
            // mLabelProjektbeginn
            // 
            this.mLabelProjektbeginn.ClassName = "FilterkriteriumBezeichner";
            this.mLabelProjektbeginn.Height = 0.2F;
            this.mLabelProjektbeginn.HyperLink = null;
            this.mLabelProjektbeginn.Left = 5.607874F;
            this.mLabelProjektbeginn.Name = "mLabelProjektbeginn";
            this.mLabelProjektbeginn.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mLabelProjektbeginn.Text = "Beginn:";
            this.mLabelProjektbeginn.Top = 0F;
            this.mLabelProjektbeginn.Width = 0.4779528F;
            // 
            // mTextBoxProjektBeginn
            // 
            this.mTextBoxProjektBeginn.DataField = "ProjektBeginn";
            this.mTextBoxProjektBeginn.Height = 0.2F;
            this.mTextBoxProjektBeginn.Left = 6.085827F;
            this.mTextBoxProjektBeginn.Name = "mTextBoxProjektBeginn";
            this.mTextBoxProjektBeginn.OutputFormat = resources.GetString("mTextBoxProjektBeginn.OutputFormat");
            this.mTextBoxProjektBeginn.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; vertical-align: top";
            this.mTextBoxProjektBeginn.Text = "01.01.1900";
            this.mTextBoxProjektBeginn.Top = 0F;
            this.mTextBoxProjektBeginn.Width = 0.688189F;
            // 
            // mLabelProjektabschluss
            // 
            this.mLabelProjektabschluss.ClassName = "FilterkriteriumBezeichner";
            this.mLabelProjektabschluss.Height = 0.2F;
            this.mLabelProjektabschluss.HyperLink = null;
            this.mLabelProjektabschluss.Left = 6.778741F;
            this.mLabelProjektabschluss.Name = "mLabelProjektabschluss";
            this.mLabelProjektabschluss.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mLabelProjektabschluss.Text = "Abschluss:";
            this.mLabelProjektabschluss.Top = 0F;
            this.mLabelProjektabschluss.Width = 0.6381887F;
            // 
            // mTextBoxProjektabschluss
            // 
            this.mTextBoxProjektabschluss.DataField = "ProjektAbschluss";
            this.mTextBoxProjektabschluss.Height = 0.2F;
            this.mTextBoxProjektabschluss.Left = 7.416929F;
            this.mTextBoxProjektabschluss.Name = "mTextBoxProjektabschluss";
            this.mTextBoxProjektabschluss.OutputFormat = resources.GetString("mTextBoxProjektabschluss.OutputFormat");
            this.mTextBoxProjektabschluss.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; vertical-align: top";
            this.mTextBoxProjektabschluss.Text = "01.01.1900";
            this.mTextBoxProjektabschluss.Top = 0F;
            this.mTextBoxProjektabschluss.Width = 0.688189F;
            // 
            // GruppenFussProjekt
            // 
            this.GruppenFussProjekt.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mShapeGruppenFussProjekt,
            this.mTextBoxZeitTotalSummeProjekt,
            this.mTextBoxZeitVerrechenbarSummeProjekt,
            this.mTextBoxZeitNichtVerrechenbarSummeProjekt,
            this.mTextBoxErtragZeitSummeProjekt,
            this.mTextBoxAufwandZeitSummeProjekt,
            this.mTextBoxErfolgZeitSummeProjekt,
            this.mTextBoxErfolgZeitProzSummeProjekt,
            this.mTextBoxErtragSpesenSummeProjekt,
            this.mTextBoxAufwandSpesenSummeProjekt,
            this.mTextBoxErfolgSpesenSummeProjekt,
            this.mTextBoxErfolgTotalSummeProjekt,
            this.mTextBoxErfolgTotalProzSummeProjekt,
            this.mTextBoxTotalProjekt});
            this.GruppenFussProjekt.Height = 0.2952756F;
            this.GruppenFussProjekt.Name = "GruppenFussProjekt";
            // 
            // mShapeGruppenFussProjekt
            // 
            this.mShapeGruppenFussProjekt.BackColor = System.Drawing.Color.Gainsboro;
            this.mShapeGruppenFussProjekt.Height = 0.2362205F;
            this.mShapeGruppenFussProjekt.Left = 0.1437008F;
            this.mShapeGruppenFussProjekt.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Transparent;
            this.mShapeGruppenFussProjekt.Name = "mShapeGruppenFussProjekt";
            this.mShapeGruppenFussProjekt.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(10F, null, null, null, null);
            this.mShapeGruppenFussProjekt.Top = 7.450581E-09F;
            this.mShapeGruppenFussProjekt.Width = 9.728741F;
            // 
            // mTextBoxZeitTotalSummeProjekt
            // 
            this.mTextBoxZeitTotalSummeProjekt.DataField = "ZeitTotal";
            this.mTextBoxZeitTotalSummeProjekt.Height = 0.2F;
            this.mTextBoxZeitTotalSummeProjekt.Left = 1.783858F;
            this.mTextBoxZeitTotalSummeProjekt.Name = "mTextBoxZeitTotalSummeProjekt";
            this.mTextBoxZeitTotalSummeProjekt.OutputFormat = resources.GetString("mTextBoxZeitTotalSummeProjekt.OutputFormat");
            this.mTextBoxZeitTotalSummeProjekt.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxZeitTotalSummeProjekt.SummaryGroup = "GruppenKopfProjekt";
            this.mTextBoxZeitTotalSummeProjekt.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxZeitTotalSummeProjekt.Text = "2.51";
            this.mTextBoxZeitTotalSummeProjekt.Top = 0.01377954F;
            this.mTextBoxZeitTotalSummeProjekt.Width = 0.4291345F;
            // 
            // mTextBoxZeitVerrechenbarSummeProjekt
            // 
            this.mTextBoxZeitVerrechenbarSummeProjekt.DataField = "ZeitVerrechenbar";
            this.mTextBoxZeitVerrechenbarSummeProjekt.Height = 0.2F;
            this.mTextBoxZeitVerrechenbarSummeProjekt.Left = 2.346458F;
            this.mTextBoxZeitVerrechenbarSummeProjekt.Name = "mTextBoxZeitVerrechenbarSummeProjekt";
            this.mTextBoxZeitVerrechenbarSummeProjekt.OutputFormat = resources.GetString("mTextBoxZeitVerrechenbarSummeProjekt.OutputFormat");
            this.mTextBoxZeitVerrechenbarSummeProjekt.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxZeitVerrechenbarSummeProjekt.SummaryGroup = "GruppenKopfProjekt";
            this.mTextBoxZeitVerrechenbarSummeProjekt.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxZeitVerrechenbarSummeProjekt.Text = "2.51";
            this.mTextBoxZeitVerrechenbarSummeProjekt.Top = 0.01377954F;
            this.mTextBoxZeitVerrechenbarSummeProjekt.Width = 0.5929142F;
            // 
            // mTextBoxZeitNichtVerrechenbarSummeProjekt
            // 
            this.mTextBoxZeitNichtVerrechenbarSummeProjekt.DataField = "ZeitNichtVerrechenbar";
            this.mTextBoxZeitNichtVerrechenbarSummeProjekt.Height = 0.2F;
            this.mTextBoxZeitNichtVerrechenbarSummeProjekt.Left = 3.038583F;
            this.mTextBoxZeitNichtVerrechenbarSummeProjekt.Name = "mTextBoxZeitNichtVerrechenbarSummeProjekt";
            this.mTextBoxZeitNichtVerrechenbarSummeProjekt.OutputFormat = resources.GetString("mTextBoxZeitNichtVerrechenbarSummeProjekt.OutputFormat");
            this.mTextBoxZeitNichtVerrechenbarSummeProjekt.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxZeitNichtVerrechenbarSummeProjekt.SummaryGroup = "GruppenKopfProjekt";
            this.mTextBoxZeitNichtVerrechenbarSummeProjekt.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxZeitNichtVerrechenbarSummeProjekt.Text = "2.51";
            this.mTextBoxZeitNichtVerrechenbarSummeProjekt.Top = 0.01377954F;
            this.mTextBoxZeitNichtVerrechenbarSummeProjekt.Width = 0.5685039F;
            // 
            // mTextBoxErtragZeitSummeProjekt
            // 
            this.mTextBoxErtragZeitSummeProjekt.DataField = "ErtragZeit";
            this.mTextBoxErtragZeitSummeProjekt.Height = 0.2F;
            this.mTextBoxErtragZeitSummeProjekt.Left = 4.223228F;
            this.mTextBoxErtragZeitSummeProjekt.Name = "mTextBoxErtragZeitSummeProjekt";
            this.mTextBoxErtragZeitSummeProjekt.OutputFormat = resources.GetString("mTextBoxErtragZeitSummeProjekt.OutputFormat");
            this.mTextBoxErtragZeitSummeProjekt.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxErtragZeitSummeProjekt.SummaryGroup = "GruppenKopfProjekt";
            this.mTextBoxErtragZeitSummeProjekt.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxErtragZeitSummeProjekt.Text = "2.51";
            this.mTextBoxErtragZeitSummeProjekt.Top = 0.01377954F;
            this.mTextBoxErtragZeitSummeProjekt.Width = 0.5511813F;
            // 
            // mTextBoxAufwandZeitSummeProjekt
            // 
            this.mTextBoxAufwandZeitSummeProjekt.DataField = "AufwandZeit";
            this.mTextBoxAufwandZeitSummeProjekt.Height = 0.2F;
            this.mTextBoxAufwandZeitSummeProjekt.Left = 5.307881F;
            this.mTextBoxAufwandZeitSummeProjekt.Name = "mTextBoxAufwandZeitSummeProjekt";
            this.mTextBoxAufwandZeitSummeProjekt.OutputFormat = resources.GetString("mTextBoxAufwandZeitSummeProjekt.OutputFormat");
            this.mTextBoxAufwandZeitSummeProjekt.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxAufwandZeitSummeProjekt.SummaryGroup = "GruppenKopfProjekt";
            this.mTextBoxAufwandZeitSummeProjekt.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxAufwandZeitSummeProjekt.Text = "2.51";
            this.mTextBoxAufwandZeitSummeProjekt.Top = 0.01377954F;
            this.mTextBoxAufwandZeitSummeProjekt.Width = 0.5944883F;
            // 
            // mTextBoxErfolgZeitSummeProjekt
            // 
            this.mTextBoxErfolgZeitSummeProjekt.DataField = "ErfolgZeit";
            this.mTextBoxErfolgZeitSummeProjekt.Height = 0.2F;
            this.mTextBoxErfolgZeitSummeProjekt.Left = 5.918903F;
            this.mTextBoxErfolgZeitSummeProjekt.Name = "mTextBoxErfolgZeitSummeProjekt";
            this.mTextBoxErfolgZeitSummeProjekt.OutputFormat = resources.GetString("mTextBoxErfolgZeitSummeProjekt.OutputFormat");
            this.mTextBoxErfolgZeitSummeProjekt.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxErfolgZeitSummeProjekt.SummaryGroup = "GruppenKopfProjekt";
            this.mTextBoxErfolgZeitSummeProjekt.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxErfolgZeitSummeProjekt.Text = "2.51";
            this.mTextBoxErfolgZeitSummeProjekt.Top = 0.01377954F;
            this.mTextBoxErfolgZeitSummeProjekt.Width = 0.5381891F;
            // 
            // mTextBoxErfolgZeitProzSummeProjekt
            // 
            this.mTextBoxErfolgZeitProzSummeProjekt.Height = 0.2F;
            this.mTextBoxErfolgZeitProzSummeProjekt.Left = 6.466937F;
            this.mTextBoxErfolgZeitProzSummeProjekt.Name = "mTextBoxErfolgZeitProzSummeProjekt";
            this.mTextBoxErfolgZeitProzSummeProjekt.OutputFormat = resources.GetString("mTextBoxErfolgZeitProzSummeProjekt.OutputFormat");
            this.mTextBoxErfolgZeitProzSummeProjekt.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxErfolgZeitProzSummeProjekt.Text = "2.51";
            this.mTextBoxErfolgZeitProzSummeProjekt.Top = 0.01377954F;
            this.mTextBoxErfolgZeitProzSummeProjekt.Width = 0.5448819F;
            // 
            // mTextBoxErtragSpesenSummeProjekt
            // 
            this.mTextBoxErtragSpesenSummeProjekt.DataField = "ErtragSpesen";
            this.mTextBoxErtragSpesenSummeProjekt.Height = 0.2F;
            this.mTextBoxErtragSpesenSummeProjekt.Left = 7.057475F;
            this.mTextBoxErtragSpesenSummeProjekt.Name = "mTextBoxErtragSpesenSummeProjekt";
            this.mTextBoxErtragSpesenSummeProjekt.OutputFormat = resources.GetString("mTextBoxErtragSpesenSummeProjekt.OutputFormat");
            this.mTextBoxErtragSpesenSummeProjekt.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxErtragSpesenSummeProjekt.SummaryGroup = "GruppenKopfProjekt";
            this.mTextBoxErtragSpesenSummeProjekt.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxErtragSpesenSummeProjekt.Text = "2.51";
            this.mTextBoxErtragSpesenSummeProjekt.Top = 0.01377954F;
            this.mTextBoxErtragSpesenSummeProjekt.Width = 0.4830708F;
            // 
            // mTextBoxAufwandSpesenSummeProjekt
            // 
            this.mTextBoxAufwandSpesenSummeProjekt.DataField = "AufwandSpesen";
            this.mTextBoxAufwandSpesenSummeProjekt.Height = 0.2F;
            this.mTextBoxAufwandSpesenSummeProjekt.Left = 7.570073F;
            this.mTextBoxAufwandSpesenSummeProjekt.Name = "mTextBoxAufwandSpesenSummeProjekt";
            this.mTextBoxAufwandSpesenSummeProjekt.OutputFormat = resources.GetString("mTextBoxAufwandSpesenSummeProjekt.OutputFormat");
            this.mTextBoxAufwandSpesenSummeProjekt.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxAufwandSpesenSummeProjekt.SummaryGroup = "GruppenKopfProjekt";
            this.mTextBoxAufwandSpesenSummeProjekt.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxAufwandSpesenSummeProjekt.Text = "2.51";
            this.mTextBoxAufwandSpesenSummeProjekt.Top = 0.01377954F;
            this.mTextBoxAufwandSpesenSummeProjekt.Width = 0.5444932F;
            // 
            // mTextBoxErfolgSpesenSummeProjekt
            // 
            this.mTextBoxErfolgSpesenSummeProjekt.DataField = "ErfolgSpesen";
            this.mTextBoxErfolgSpesenSummeProjekt.Height = 0.2F;
            this.mTextBoxErfolgSpesenSummeProjekt.Left = 8.149997F;
            this.mTextBoxErfolgSpesenSummeProjekt.Name = "mTextBoxErfolgSpesenSummeProjekt";
            this.mTextBoxErfolgSpesenSummeProjekt.OutputFormat = resources.GetString("mTextBoxErfolgSpesenSummeProjekt.OutputFormat");
            this.mTextBoxErfolgSpesenSummeProjekt.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxErfolgSpesenSummeProjekt.SummaryGroup = "GruppenKopfProjekt";
            this.mTextBoxErfolgSpesenSummeProjekt.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxErfolgSpesenSummeProjekt.Text = "2.51";
            this.mTextBoxErfolgSpesenSummeProjekt.Top = 0.01377954F;
            this.mTextBoxErfolgSpesenSummeProjekt.Width = 0.4775629F;
            // 
            // mTextBoxErfolgTotalSummeProjekt
            // 
            this.mTextBoxErfolgTotalSummeProjekt.DataField = "ErfolgTotal";
            this.mTextBoxErfolgTotalSummeProjekt.Height = 0.2F;
            this.mTextBoxErfolgTotalSummeProjekt.Left = 8.627559F;
            this.mTextBoxErfolgTotalSummeProjekt.Name = "mTextBoxErfolgTotalSummeProjekt";
            this.mTextBoxErfolgTotalSummeProjekt.OutputFormat = resources.GetString("mTextBoxErfolgTotalSummeProjekt.OutputFormat");
            this.mTextBoxErfolgTotalSummeProjekt.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxErfolgTotalSummeProjekt.SummaryGroup = "GruppenKopfProjekt";
            this.mTextBoxErfolgTotalSummeProjekt.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxErfolgTotalSummeProjekt.Text = "2.51";
            this.mTextBoxErfolgTotalSummeProjekt.Top = 0.01377954F;
            this.mTextBoxErfolgTotalSummeProjekt.Width = 0.5633802F;
            // 
            // mTextBoxErfolgTotalProzSummeProjekt
            // 
            this.mTextBoxErfolgTotalProzSummeProjekt.DataField = "ErfolgTotalProz";
            this.mTextBoxErfolgTotalProzSummeProjekt.Height = 0.2F;
            this.mTextBoxErfolgTotalProzSummeProjekt.Left = 9.196851F;
            this.mTextBoxErfolgTotalProzSummeProjekt.Name = "mTextBoxErfolgTotalProzSummeProjekt";
            this.mTextBoxErfolgTotalProzSummeProjekt.OutputFormat = resources.GetString("mTextBoxErfolgTotalProzSummeProjekt.OutputFormat");
            this.mTextBoxErfolgTotalProzSummeProjekt.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxErfolgTotalProzSummeProjekt.Text = "2.51";
            this.mTextBoxErfolgTotalProzSummeProjekt.Top = 0.01377954F;
            this.mTextBoxErfolgTotalProzSummeProjekt.Width = 0.6000003F;
            // 
            // mTextBoxTotalProjekt
            // 
            this.mTextBoxTotalProjekt.CanShrink = true;
            this.mTextBoxTotalProjekt.DataField = "TotalProjektText";
            this.mTextBoxTotalProjekt.Height = 0.2F;
            this.mTextBoxTotalProjekt.Left = 0.1437008F;
            this.mTextBoxTotalProjekt.Name = "mTextBoxTotalProjekt";
            this.mTextBoxTotalProjekt.OutputFormat = resources.GetString("mTextBoxTotalProjekt.OutputFormat");
            this.mTextBoxTotalProjekt.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: left; vertical-align: middle";
            this.mTextBoxTotalProjekt.Text = "Total Projekt xyz";
            this.mTextBoxTotalProjekt.Top = 0F;
            this.mTextBoxTotalProjekt.Width = 1.633465F;
            // 
            // GruppenKopfKunde
            // 
            this.GruppenKopfKunde.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxOrganisationName});
            this.GruppenKopfKunde.DataField = "KundeID";
            this.GruppenKopfKunde.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.GruppenKopfKunde.Name = "GruppenKopfKunde";
            // 
            // mTextBoxOrganisationName
            // 
            this.mTextBoxOrganisationName.DataField = "KundenName";
            this.mTextBoxOrganisationName.Height = 0.2F;
            this.mTextBoxOrganisationName.Left = 0F;
            this.mTextBoxOrganisationName.Name = "mTextBoxOrganisationName";
            this.mTextBoxOrganisationName.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left; vertical-align: middle";
            this.mTextBoxOrganisationName.Text = "01.01.1900";
            this.mTextBoxOrganisationName.Top = 0F;
            this.mTextBoxOrganisationName.Width = 3.958662F;
            // 
            // GruppenFussKunde
            // 
            this.GruppenFussKunde.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mShapeGruppenFussKunde,
            this.mTextBoxZeitTotalSummeKunde,
            this.mTextBoxZeitVerrechenbarSummeKunde,
            this.mTextBoxZeitNichtVerrechenbarSummeKunde,
            this.mTextBoxErtragZeitSummeKunde,
            this.mTextBoxAufwandZeitSummeKunde,
            this.mTextBoxErfolgZeitSummeKunde,
            this.mTextBoxErfolgZeitProzSummeKunde,
            this.mTextBoxErtragSpesenSummeKunde,
            this.mTextBoxAufwandSpesenSummeKunde,
            this.mTextBoxErfolgSpesenSummeKunde,
            this.mTextBoxErfolgTotalSummeKunde,
            this.mTextBoxErfolgTotalProzSummeKunde,
            this.mTextBoxTotalKunde});
            this.GruppenFussKunde.Height = 0.2952756F;
            this.GruppenFussKunde.Name = "GruppenFussKunde";
            // 
            // mShapeGruppenFussKunde
            // 
            this.mShapeGruppenFussKunde.BackColor = System.Drawing.Color.Silver;
            this.mShapeGruppenFussKunde.Height = 0.2362205F;
            this.mShapeGruppenFussKunde.Left = 0F;
            this.mShapeGruppenFussKunde.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Transparent;
            this.mShapeGruppenFussKunde.Name = "mShapeGruppenFussKunde";
            this.mShapeGruppenFussKunde.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(10F, null, null, null, null);
            this.mShapeGruppenFussKunde.Top = 0F;
            this.mShapeGruppenFussKunde.Width = 9.872441F;
            // 
            // mTextBoxZeitTotalSummeKunde
            // 
            this.mTextBoxZeitTotalSummeKunde.DataField = "ZeitTotal";
            this.mTextBoxZeitTotalSummeKunde.Height = 0.2F;
            this.mTextBoxZeitTotalSummeKunde.Left = 1.783858F;
            this.mTextBoxZeitTotalSummeKunde.Name = "mTextBoxZeitTotalSummeKunde";
            this.mTextBoxZeitTotalSummeKunde.OutputFormat = resources.GetString("mTextBoxZeitTotalSummeKunde.OutputFormat");
            this.mTextBoxZeitTotalSummeKunde.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxZeitTotalSummeKunde.SummaryGroup = "GruppenKopfKunde";
            this.mTextBoxZeitTotalSummeKunde.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxZeitTotalSummeKunde.Text = "2.51";
            this.mTextBoxZeitTotalSummeKunde.Top = 0.01377953F;
            this.mTextBoxZeitTotalSummeKunde.Width = 0.4291345F;
            // 
            // mTextBoxZeitVerrechenbarSummeKunde
            // 
            this.mTextBoxZeitVerrechenbarSummeKunde.DataField = "ZeitVerrechenbar";
            this.mTextBoxZeitVerrechenbarSummeKunde.Height = 0.2F;
            this.mTextBoxZeitVerrechenbarSummeKunde.Left = 2.346457F;
            this.mTextBoxZeitVerrechenbarSummeKunde.Name = "mTextBoxZeitVerrechenbarSummeKunde";
            this.mTextBoxZeitVerrechenbarSummeKunde.OutputFormat = resources.GetString("mTextBoxZeitVerrechenbarSummeKunde.OutputFormat");
            this.mTextBoxZeitVerrechenbarSummeKunde.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxZeitVerrechenbarSummeKunde.SummaryGroup = "GruppenKopfKunde";
            this.mTextBoxZeitVerrechenbarSummeKunde.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxZeitVerrechenbarSummeKunde.Text = "2.51";
            this.mTextBoxZeitVerrechenbarSummeKunde.Top = 0.01377953F;
            this.mTextBoxZeitVerrechenbarSummeKunde.Width = 0.5929142F;
            // 
            // mTextBoxZeitNichtVerrechenbarSummeKunde
            // 
            this.mTextBoxZeitNichtVerrechenbarSummeKunde.DataField = "ZeitNichtVerrechenbar";
            this.mTextBoxZeitNichtVerrechenbarSummeKunde.Height = 0.2F;
            this.mTextBoxZeitNichtVerrechenbarSummeKunde.Left = 3.038584F;
            this.mTextBoxZeitNichtVerrechenbarSummeKunde.Name = "mTextBoxZeitNichtVerrechenbarSummeKunde";
            this.mTextBoxZeitNichtVerrechenbarSummeKunde.OutputFormat = resources.GetString("mTextBoxZeitNichtVerrechenbarSummeKunde.OutputFormat");
            this.mTextBoxZeitNichtVerrechenbarSummeKunde.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxZeitNichtVerrechenbarSummeKunde.SummaryGroup = "GruppenKopfKunde";
            this.mTextBoxZeitNichtVerrechenbarSummeKunde.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxZeitNichtVerrechenbarSummeKunde.Text = "2.51";
            this.mTextBoxZeitNichtVerrechenbarSummeKunde.Top = 0.01377953F;
            this.mTextBoxZeitNichtVerrechenbarSummeKunde.Width = 0.5685039F;
            // 
            // mTextBoxErtragZeitSummeKunde
            // 
            this.mTextBoxErtragZeitSummeKunde.DataField = "ErtragZeit";
            this.mTextBoxErtragZeitSummeKunde.Height = 0.2F;
            this.mTextBoxErtragZeitSummeKunde.Left = 4.223228F;
            this.mTextBoxErtragZeitSummeKunde.Name = "mTextBoxErtragZeitSummeKunde";
            this.mTextBoxErtragZeitSummeKunde.OutputFormat = resources.GetString("mTextBoxErtragZeitSummeKunde.OutputFormat");
            this.mTextBoxErtragZeitSummeKunde.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxErtragZeitSummeKunde.SummaryGroup = "GruppenKopfKunde";
            this.mTextBoxErtragZeitSummeKunde.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxErtragZeitSummeKunde.Text = "2.51";
            this.mTextBoxErtragZeitSummeKunde.Top = 0.01377953F;
            this.mTextBoxErtragZeitSummeKunde.Width = 0.5511813F;
            // 
            // mTextBoxAufwandZeitSummeKunde
            // 
            this.mTextBoxAufwandZeitSummeKunde.DataField = "AufwandZeit";
            this.mTextBoxAufwandZeitSummeKunde.Height = 0.2F;
            this.mTextBoxAufwandZeitSummeKunde.Left = 5.307881F;
            this.mTextBoxAufwandZeitSummeKunde.Name = "mTextBoxAufwandZeitSummeKunde";
            this.mTextBoxAufwandZeitSummeKunde.OutputFormat = resources.GetString("mTextBoxAufwandZeitSummeKunde.OutputFormat");
            this.mTextBoxAufwandZeitSummeKunde.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxAufwandZeitSummeKunde.SummaryGroup = "GruppenKopfKunde";
            this.mTextBoxAufwandZeitSummeKunde.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxAufwandZeitSummeKunde.Text = "2.51";
            this.mTextBoxAufwandZeitSummeKunde.Top = 0.01377953F;
            this.mTextBoxAufwandZeitSummeKunde.Width = 0.5944883F;
            // 
            // mTextBoxErfolgZeitSummeKunde
            // 
            this.mTextBoxErfolgZeitSummeKunde.DataField = "ErfolgZeit";
            this.mTextBoxErfolgZeitSummeKunde.Height = 0.2F;
            this.mTextBoxErfolgZeitSummeKunde.Left = 5.918902F;
            this.mTextBoxErfolgZeitSummeKunde.Name = "mTextBoxErfolgZeitSummeKunde";
            this.mTextBoxErfolgZeitSummeKunde.OutputFormat = resources.GetString("mTextBoxErfolgZeitSummeKunde.OutputFormat");
            this.mTextBoxErfolgZeitSummeKunde.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxErfolgZeitSummeKunde.SummaryGroup = "GruppenKopfKunde";
            this.mTextBoxErfolgZeitSummeKunde.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxErfolgZeitSummeKunde.Text = "2.51";
            this.mTextBoxErfolgZeitSummeKunde.Top = 0.01377953F;
            this.mTextBoxErfolgZeitSummeKunde.Width = 0.5381891F;
            // 
            // mTextBoxErfolgZeitProzSummeKunde
            // 
            this.mTextBoxErfolgZeitProzSummeKunde.Height = 0.2F;
            this.mTextBoxErfolgZeitProzSummeKunde.Left = 6.466937F;
            this.mTextBoxErfolgZeitProzSummeKunde.Name = "mTextBoxErfolgZeitProzSummeKunde";
            this.mTextBoxErfolgZeitProzSummeKunde.OutputFormat = resources.GetString("mTextBoxErfolgZeitProzSummeKunde.OutputFormat");
            this.mTextBoxErfolgZeitProzSummeKunde.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxErfolgZeitProzSummeKunde.Text = "2.51";
            this.mTextBoxErfolgZeitProzSummeKunde.Top = 0.01377953F;
            this.mTextBoxErfolgZeitProzSummeKunde.Width = 0.5448819F;
            // 
            // mTextBoxErtragSpesenSummeKunde
            // 
            this.mTextBoxErtragSpesenSummeKunde.DataField = "ErtragSpesen";
            this.mTextBoxErtragSpesenSummeKunde.Height = 0.2F;
            this.mTextBoxErtragSpesenSummeKunde.Left = 7.057472F;
            this.mTextBoxErtragSpesenSummeKunde.Name = "mTextBoxErtragSpesenSummeKunde";
            this.mTextBoxErtragSpesenSummeKunde.OutputFormat = resources.GetString("mTextBoxErtragSpesenSummeKunde.OutputFormat");
            this.mTextBoxErtragSpesenSummeKunde.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxErtragSpesenSummeKunde.SummaryGroup = "GruppenKopfKunde";
            this.mTextBoxErtragSpesenSummeKunde.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxErtragSpesenSummeKunde.Text = "2.51";
            this.mTextBoxErtragSpesenSummeKunde.Top = 0.01377953F;
            this.mTextBoxErtragSpesenSummeKunde.Width = 0.4830708F;
            // 
            // mTextBoxAufwandSpesenSummeKunde
            // 
            this.mTextBoxAufwandSpesenSummeKunde.DataField = "AufwandSpesen";
            this.mTextBoxAufwandSpesenSummeKunde.Height = 0.2F;
            this.mTextBoxAufwandSpesenSummeKunde.Left = 7.57007F;
            this.mTextBoxAufwandSpesenSummeKunde.Name = "mTextBoxAufwandSpesenSummeKunde";
            this.mTextBoxAufwandSpesenSummeKunde.OutputFormat = resources.GetString("mTextBoxAufwandSpesenSummeKunde.OutputFormat");
            this.mTextBoxAufwandSpesenSummeKunde.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxAufwandSpesenSummeKunde.SummaryGroup = "GruppenKopfKunde";
            this.mTextBoxAufwandSpesenSummeKunde.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxAufwandSpesenSummeKunde.Text = "2.51";
            this.mTextBoxAufwandSpesenSummeKunde.Top = 0.01377953F;
            this.mTextBoxAufwandSpesenSummeKunde.Width = 0.5444932F;
            // 
            // mTextBoxErfolgSpesenSummeKunde
            // 
            this.mTextBoxErfolgSpesenSummeKunde.DataField = "ErfolgSpesen";
            this.mTextBoxErfolgSpesenSummeKunde.Height = 0.2F;
            this.mTextBoxErfolgSpesenSummeKunde.Left = 8.15F;
            this.mTextBoxErfolgSpesenSummeKunde.Name = "mTextBoxErfolgSpesenSummeKunde";
            this.mTextBoxErfolgSpesenSummeKunde.OutputFormat = resources.GetString("mTextBoxErfolgSpesenSummeKunde.OutputFormat");
            this.mTextBoxErfolgSpesenSummeKunde.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxErfolgSpesenSummeKunde.SummaryGroup = "GruppenKopfKunde";
            this.mTextBoxErfolgSpesenSummeKunde.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxErfolgSpesenSummeKunde.Text = "2.51";
            this.mTextBoxErfolgSpesenSummeKunde.Top = 0.01377953F;
            this.mTextBoxErfolgSpesenSummeKunde.Width = 0.4775629F;
            // 
            // mTextBoxErfolgTotalSummeKunde
            // 
            this.mTextBoxErfolgTotalSummeKunde.DataField = "ErfolgTotal";
            this.mTextBoxErfolgTotalSummeKunde.Height = 0.2F;
            this.mTextBoxErfolgTotalSummeKunde.Left = 8.627555F;
            this.mTextBoxErfolgTotalSummeKunde.Name = "mTextBoxErfolgTotalSummeKunde";
            this.mTextBoxErfolgTotalSummeKunde.OutputFormat = resources.GetString("mTextBoxErfolgTotalSummeKunde.OutputFormat");
            this.mTextBoxErfolgTotalSummeKunde.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxErfolgTotalSummeKunde.SummaryGroup = "GruppenKopfKunde";
            this.mTextBoxErfolgTotalSummeKunde.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxErfolgTotalSummeKunde.Text = "2.51";
            this.mTextBoxErfolgTotalSummeKunde.Top = 0.01377953F;
            this.mTextBoxErfolgTotalSummeKunde.Width = 0.5633802F;
            // 
            // mTextBoxErfolgTotalProzSummeKunde
            // 
            this.mTextBoxErfolgTotalProzSummeKunde.DataField = "ErfolgTotalProz";
            this.mTextBoxErfolgTotalProzSummeKunde.Height = 0.2F;
            this.mTextBoxErfolgTotalProzSummeKunde.Left = 9.196847F;
            this.mTextBoxErfolgTotalProzSummeKunde.Name = "mTextBoxErfolgTotalProzSummeKunde";
            this.mTextBoxErfolgTotalProzSummeKunde.OutputFormat = resources.GetString("mTextBoxErfolgTotalProzSummeKunde.OutputFormat");
            this.mTextBoxErfolgTotalProzSummeKunde.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxErfolgTotalProzSummeKunde.Text = "2.51";
            this.mTextBoxErfolgTotalProzSummeKunde.Top = 0.01377953F;
            this.mTextBoxErfolgTotalProzSummeKunde.Width = 0.6000003F;
            // 
            // mTextBoxTotalKunde
            // 
            this.mTextBoxTotalKunde.CanShrink = true;
            this.mTextBoxTotalKunde.DataField = "TotalOrganisationText";
            this.mTextBoxTotalKunde.Height = 0.2F;
            this.mTextBoxTotalKunde.Left = 0F;
            this.mTextBoxTotalKunde.Name = "mTextBoxTotalKunde";
            this.mTextBoxTotalKunde.OutputFormat = resources.GetString("mTextBoxTotalKunde.OutputFormat");
            this.mTextBoxTotalKunde.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: left; vertical-align: middle";
            this.mTextBoxTotalKunde.Text = "Total Test AG";
            this.mTextBoxTotalKunde.Top = 0F;
            this.mTextBoxTotalKunde.Width = 1.777166F;
            // 
            // GruppenKopfGesamttotal
            // 
            this.GruppenKopfGesamttotal.Height = 0F;
            this.GruppenKopfGesamttotal.Name = "GruppenKopfGesamttotal";
            // 
            // GruppenFussGesamttotal
            // 
            this.GruppenFussGesamttotal.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mShapeGesamttotal,
            this.mTextBoxZeitGesamttotal,
            this.mTextBoxZeitVerrechenbarGesamttotal,
            this.mTextBoxZeitNichtVerrechenbarGesmattotal,
            this.mTextBoxZeitErtragGesamttotal,
            this.mTextBoxZeitAufwandGesamttotal,
            this.mTextZeitErfolgGesamttotal,
            this.mTextBoxZeitErfolgProzGesamttotal,
            this.mTextBoxSpesenErtragGesamtotal,
            this.mTextBoxSpesenAufwandGesamtotal,
            this.mTextBoxSpesenErfolgGesamttotal,
            this.mTextBoxErfolgTotalGesamttotal,
            this.mTextBoxErfolgTotalProzGesamttotal,
            this.mTextBoxGesamttotal,
            this.mLinieGesamttotalOben,
            this.mLinieGesamttotalUnten});
            this.GruppenFussGesamttotal.Height = 0.3937008F;
            this.GruppenFussGesamttotal.Name = "GruppenFussGesamttotal";
            // 
            // mShapeGesamttotal
            // 
            this.mShapeGesamttotal.BackColor = System.Drawing.Color.Gainsboro;
            this.mShapeGesamttotal.Height = 0.2362205F;
            this.mShapeGesamttotal.Left = 0F;
            this.mShapeGesamttotal.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Transparent;
            this.mShapeGesamttotal.Name = "mShapeGesamttotal";
            this.mShapeGesamttotal.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(10F, null, null, null, null);
            this.mShapeGesamttotal.Top = 0.05905512F;
            this.mShapeGesamttotal.Width = 9.872441F;
            // 
            // mTextBoxZeitGesamttotal
            // 
            this.mTextBoxZeitGesamttotal.DataField = "ZeitTotal";
            this.mTextBoxZeitGesamttotal.Height = 0.2F;
            this.mTextBoxZeitGesamttotal.Left = 1.783858F;
            this.mTextBoxZeitGesamttotal.Name = "mTextBoxZeitGesamttotal";
            this.mTextBoxZeitGesamttotal.OutputFormat = resources.GetString("mTextBoxZeitGesamttotal.OutputFormat");
            this.mTextBoxZeitGesamttotal.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxZeitGesamttotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxZeitGesamttotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.mTextBoxZeitGesamttotal.Text = "2.51";
            this.mTextBoxZeitGesamttotal.Top = 0.07283465F;
            this.mTextBoxZeitGesamttotal.Width = 0.4291345F;
            // 
            // mTextBoxZeitVerrechenbarGesamttotal
            // 
            this.mTextBoxZeitVerrechenbarGesamttotal.DataField = "ZeitVerrechenbar";
            this.mTextBoxZeitVerrechenbarGesamttotal.Height = 0.2F;
            this.mTextBoxZeitVerrechenbarGesamttotal.Left = 2.346458F;
            this.mTextBoxZeitVerrechenbarGesamttotal.Name = "mTextBoxZeitVerrechenbarGesamttotal";
            this.mTextBoxZeitVerrechenbarGesamttotal.OutputFormat = resources.GetString("mTextBoxZeitVerrechenbarGesamttotal.OutputFormat");
            this.mTextBoxZeitVerrechenbarGesamttotal.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxZeitVerrechenbarGesamttotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxZeitVerrechenbarGesamttotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.mTextBoxZeitVerrechenbarGesamttotal.Text = "2.51";
            this.mTextBoxZeitVerrechenbarGesamttotal.Top = 0.07283465F;
            this.mTextBoxZeitVerrechenbarGesamttotal.Width = 0.5929142F;
            // 
            // mTextBoxZeitNichtVerrechenbarGesmattotal
            // 
            this.mTextBoxZeitNichtVerrechenbarGesmattotal.DataField = "ZeitNichtVerrechenbar";
            this.mTextBoxZeitNichtVerrechenbarGesmattotal.Height = 0.2F;
            this.mTextBoxZeitNichtVerrechenbarGesmattotal.Left = 3.038583F;
            this.mTextBoxZeitNichtVerrechenbarGesmattotal.Name = "mTextBoxZeitNichtVerrechenbarGesmattotal";
            this.mTextBoxZeitNichtVerrechenbarGesmattotal.OutputFormat = resources.GetString("mTextBoxZeitNichtVerrechenbarGesmattotal.OutputFormat");
            this.mTextBoxZeitNichtVerrechenbarGesmattotal.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxZeitNichtVerrechenbarGesmattotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxZeitNichtVerrechenbarGesmattotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.mTextBoxZeitNichtVerrechenbarGesmattotal.Text = "2.51";
            this.mTextBoxZeitNichtVerrechenbarGesmattotal.Top = 0.07283465F;
            this.mTextBoxZeitNichtVerrechenbarGesmattotal.Width = 0.5685039F;
            // 
            // mTextBoxZeitErtragGesamttotal
            // 
            this.mTextBoxZeitErtragGesamttotal.DataField = "ErtragZeit";
            this.mTextBoxZeitErtragGesamttotal.Height = 0.2F;
            this.mTextBoxZeitErtragGesamttotal.Left = 4.223228F;
            this.mTextBoxZeitErtragGesamttotal.Name = "mTextBoxZeitErtragGesamttotal";
            this.mTextBoxZeitErtragGesamttotal.OutputFormat = resources.GetString("mTextBoxZeitErtragGesamttotal.OutputFormat");
            this.mTextBoxZeitErtragGesamttotal.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxZeitErtragGesamttotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxZeitErtragGesamttotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.mTextBoxZeitErtragGesamttotal.Text = "2.51";
            this.mTextBoxZeitErtragGesamttotal.Top = 0.07283465F;
            this.mTextBoxZeitErtragGesamttotal.Width = 0.5511813F;
            // 
            // mTextBoxZeitAufwandGesamttotal
            // 
            this.mTextBoxZeitAufwandGesamttotal.DataField = "AufwandZeit";
            this.mTextBoxZeitAufwandGesamttotal.Height = 0.2F;
            this.mTextBoxZeitAufwandGesamttotal.Left = 5.307881F;
            this.mTextBoxZeitAufwandGesamttotal.Name = "mTextBoxZeitAufwandGesamttotal";
            this.mTextBoxZeitAufwandGesamttotal.OutputFormat = resources.GetString("mTextBoxZeitAufwandGesamttotal.OutputFormat");
            this.mTextBoxZeitAufwandGesamttotal.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxZeitAufwandGesamttotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxZeitAufwandGesamttotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.mTextBoxZeitAufwandGesamttotal.Text = "2.51";
            this.mTextBoxZeitAufwandGesamttotal.Top = 0.07283465F;
            this.mTextBoxZeitAufwandGesamttotal.Width = 0.5944883F;
            // 
            // mTextZeitErfolgGesamttotal
            // 
            this.mTextZeitErfolgGesamttotal.DataField = "ErfolgZeit";
            this.mTextZeitErfolgGesamttotal.Height = 0.2F;
            this.mTextZeitErfolgGesamttotal.Left = 5.918903F;
            this.mTextZeitErfolgGesamttotal.Name = "mTextZeitErfolgGesamttotal";
            this.mTextZeitErfolgGesamttotal.OutputFormat = resources.GetString("mTextZeitErfolgGesamttotal.OutputFormat");
            this.mTextZeitErfolgGesamttotal.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextZeitErfolgGesamttotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextZeitErfolgGesamttotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.mTextZeitErfolgGesamttotal.Text = "2.51";
            this.mTextZeitErfolgGesamttotal.Top = 0.07283465F;
            this.mTextZeitErfolgGesamttotal.Width = 0.5381891F;
            // 
            // mTextBoxZeitErfolgProzGesamttotal
            // 
            this.mTextBoxZeitErfolgProzGesamttotal.Height = 0.2F;
            this.mTextBoxZeitErfolgProzGesamttotal.Left = 6.466937F;
            this.mTextBoxZeitErfolgProzGesamttotal.Name = "mTextBoxZeitErfolgProzGesamttotal";
            this.mTextBoxZeitErfolgProzGesamttotal.OutputFormat = resources.GetString("mTextBoxZeitErfolgProzGesamttotal.OutputFormat");
            this.mTextBoxZeitErfolgProzGesamttotal.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxZeitErfolgProzGesamttotal.Text = "2.51";
            this.mTextBoxZeitErfolgProzGesamttotal.Top = 0.07283465F;
            this.mTextBoxZeitErfolgProzGesamttotal.Width = 0.5448819F;
            // 
            // mTextBoxSpesenErtragGesamtotal
            // 
            this.mTextBoxSpesenErtragGesamtotal.DataField = "ErtragSpesen";
            this.mTextBoxSpesenErtragGesamtotal.Height = 0.2F;
            this.mTextBoxSpesenErtragGesamtotal.Left = 7.057475F;
            this.mTextBoxSpesenErtragGesamtotal.Name = "mTextBoxSpesenErtragGesamtotal";
            this.mTextBoxSpesenErtragGesamtotal.OutputFormat = resources.GetString("mTextBoxSpesenErtragGesamtotal.OutputFormat");
            this.mTextBoxSpesenErtragGesamtotal.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxSpesenErtragGesamtotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxSpesenErtragGesamtotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.mTextBoxSpesenErtragGesamtotal.Text = "2.51";
            this.mTextBoxSpesenErtragGesamtotal.Top = 0.07283465F;
            this.mTextBoxSpesenErtragGesamtotal.Width = 0.4830708F;
            // 
            // mTextBoxSpesenAufwandGesamtotal
            // 
            this.mTextBoxSpesenAufwandGesamtotal.DataField = "AufwandSpesen";
            this.mTextBoxSpesenAufwandGesamtotal.Height = 0.2F;
            this.mTextBoxSpesenAufwandGesamtotal.Left = 7.570073F;
            this.mTextBoxSpesenAufwandGesamtotal.Name = "mTextBoxSpesenAufwandGesamtotal";
            this.mTextBoxSpesenAufwandGesamtotal.OutputFormat = resources.GetString("mTextBoxSpesenAufwandGesamtotal.OutputFormat");
            this.mTextBoxSpesenAufwandGesamtotal.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxSpesenAufwandGesamtotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxSpesenAufwandGesamtotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.mTextBoxSpesenAufwandGesamtotal.Text = "2.51";
            this.mTextBoxSpesenAufwandGesamtotal.Top = 0.07283465F;
            this.mTextBoxSpesenAufwandGesamtotal.Width = 0.5444932F;
            // 
            // mTextBoxSpesenErfolgGesamttotal
            // 
            this.mTextBoxSpesenErfolgGesamttotal.DataField = "ErfolgSpesen";
            this.mTextBoxSpesenErfolgGesamttotal.Height = 0.2F;
            this.mTextBoxSpesenErfolgGesamttotal.Left = 8.149997F;
            this.mTextBoxSpesenErfolgGesamttotal.Name = "mTextBoxSpesenErfolgGesamttotal";
            this.mTextBoxSpesenErfolgGesamttotal.OutputFormat = resources.GetString("mTextBoxSpesenErfolgGesamttotal.OutputFormat");
            this.mTextBoxSpesenErfolgGesamttotal.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxSpesenErfolgGesamttotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxSpesenErfolgGesamttotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.mTextBoxSpesenErfolgGesamttotal.Text = "2.51";
            this.mTextBoxSpesenErfolgGesamttotal.Top = 0.07283465F;
            this.mTextBoxSpesenErfolgGesamttotal.Width = 0.4775629F;
            // 
            // mTextBoxErfolgTotalGesamttotal
            // 
            this.mTextBoxErfolgTotalGesamttotal.DataField = "ErfolgTotal";
            this.mTextBoxErfolgTotalGesamttotal.Height = 0.2F;
            this.mTextBoxErfolgTotalGesamttotal.Left = 8.627559F;
            this.mTextBoxErfolgTotalGesamttotal.Name = "mTextBoxErfolgTotalGesamttotal";
            this.mTextBoxErfolgTotalGesamttotal.OutputFormat = resources.GetString("mTextBoxErfolgTotalGesamttotal.OutputFormat");
            this.mTextBoxErfolgTotalGesamttotal.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxErfolgTotalGesamttotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxErfolgTotalGesamttotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.mTextBoxErfolgTotalGesamttotal.Text = "2.51";
            this.mTextBoxErfolgTotalGesamttotal.Top = 0.07283465F;
            this.mTextBoxErfolgTotalGesamttotal.Width = 0.5633802F;
            // 
            // mTextBoxErfolgTotalProzGesamttotal
            // 
            this.mTextBoxErfolgTotalProzGesamttotal.Height = 0.2F;
            this.mTextBoxErfolgTotalProzGesamttotal.Left = 9.196851F;
            this.mTextBoxErfolgTotalProzGesamttotal.Name = "mTextBoxErfolgTotalProzGesamttotal";
            this.mTextBoxErfolgTotalProzGesamttotal.OutputFormat = resources.GetString("mTextBoxErfolgTotalProzGesamttotal.OutputFormat");
            this.mTextBoxErfolgTotalProzGesamttotal.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxErfolgTotalProzGesamttotal.Text = "2.51";
            this.mTextBoxErfolgTotalProzGesamttotal.Top = 0.07283465F;
            this.mTextBoxErfolgTotalProzGesamttotal.Width = 0.6000003F;
            // 
            // mTextBoxGesamttotal
            // 
            this.mTextBoxGesamttotal.CanShrink = true;
            this.mTextBoxGesamttotal.Height = 0.2F;
            this.mTextBoxGesamttotal.Left = 0F;
            this.mTextBoxGesamttotal.Name = "mTextBoxGesamttotal";
            this.mTextBoxGesamttotal.OutputFormat = resources.GetString("mTextBoxGesamttotal.OutputFormat");
            this.mTextBoxGesamttotal.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: left; vertical-align: middle";
            this.mTextBoxGesamttotal.Text = "GESAMTTOTAL";
            this.mTextBoxGesamttotal.Top = 0.07283465F;
            this.mTextBoxGesamttotal.Width = 1.777161F;
            // 
            // mLinieGesamttotalOben
            // 
            this.mLinieGesamttotalOben.Height = 0F;
            this.mLinieGesamttotalOben.Left = 0F;
            this.mLinieGesamttotalOben.LineWeight = 1F;
            this.mLinieGesamttotalOben.Name = "mLinieGesamttotalOben";
            this.mLinieGesamttotalOben.Top = 0.05905512F;
            this.mLinieGesamttotalOben.Width = 9.100784F;
            this.mLinieGesamttotalOben.X1 = 0F;
            this.mLinieGesamttotalOben.X2 = 9.100784F;
            this.mLinieGesamttotalOben.Y1 = 0.05905512F;
            this.mLinieGesamttotalOben.Y2 = 0.05905512F;
            // 
            // mLinieGesamttotalUnten
            // 
            this.mLinieGesamttotalUnten.Height = 0F;
            this.mLinieGesamttotalUnten.Left = 0F;
            this.mLinieGesamttotalUnten.LineWeight = 1F;
            this.mLinieGesamttotalUnten.Name = "mLinieGesamttotalUnten";
            this.mLinieGesamttotalUnten.Top = 0.2952756F;
            this.mLinieGesamttotalUnten.Width = 9.100785F;
            this.mLinieGesamttotalUnten.X1 = 0F;
            this.mLinieGesamttotalUnten.X2 = 9.100785F;
            this.mLinieGesamttotalUnten.Y1 = 0.2952756F;
            this.mLinieGesamttotalUnten.Y2 = 0.2952756F;
            // 
            // B1053_Projektauswertung
            // 
            this.Script = resources.GetString("$this.Script");
            this.MasterReport = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 9.880673F;
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfGesamttotal);
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.GruppenKopfKunde);
            this.Sections.Add(this.GruppenKopfProjekt);
            this.Sections.Add(this.GruppenKopfMitarbeiter);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussMitarbeiter);
            this.Sections.Add(this.GruppenFussProjekt);
            this.Sections.Add(this.GruppenFussKunde);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.Sections.Add(this.GruppenFussGesamttotal);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                        "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-size: 16pt; font-style: normal; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-style: italic; font-weight: bol" +
                        "d", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-size: 13pt; font-style: normal; font-weight: bold", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                        "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                        "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichne" +
                        "r", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; ddo-char-set: 186; font-weight: bold; vertical-align: middle", "GruppenFuss3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelOrganisation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjektstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterOrganisation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterProjektStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBeschriftung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjektinfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjektnummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBestellung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKontakt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterProjektnummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterProjektbezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterProjektbestellung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterKontakt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBerechtigungsgruppen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatumDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitVerrechenbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitNichtVerrechenbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxExtStdSatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIntStdSatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgZeitProz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragSpesen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandSpesen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgSpesen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgTotalProz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalOrganisationName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBeschriftungOrganisation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBeschriftungProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBeschriftungMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBeschriftungDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBeschriftungZeitleistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBeschrifungSpesenleistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBeschriftungTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTotalZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftVerrechenbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftNichtVerrechenbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftExtStdSatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftErtragZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftIntStdSatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAufwandZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftErfolgZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftErfolgProzZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftErtragSpesen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAufwandSpesen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftErfolgSpesen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftErfolgTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftErfolgTotalProz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiterName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitTotalSummeMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitVerrechenbarSummeMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitNichtVerrechenbarSummeMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragZeitSummeMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandZeitSummeMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgZeitSummeMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgProzMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragSpesenSummeMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandSpesenSummeMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgSpesenSummeMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalErfolgSummeMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalErfolgProzMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjektbeginn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektBeginn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjektabschluss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektabschluss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitTotalSummeProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitVerrechenbarSummeProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitNichtVerrechenbarSummeProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragZeitSummeProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandZeitSummeProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgZeitSummeProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgZeitProzSummeProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragSpesenSummeProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandSpesenSummeProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgSpesenSummeProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgTotalSummeProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgTotalProzSummeProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOrganisationName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitTotalSummeKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitVerrechenbarSummeKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitNichtVerrechenbarSummeKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragZeitSummeKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandZeitSummeKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgZeitSummeKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgZeitProzSummeKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragSpesenSummeKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandSpesenSummeKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgSpesenSummeKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgTotalSummeKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgTotalProzSummeKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitGesamttotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitVerrechenbarGesamttotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitNichtVerrechenbarGesmattotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitErtragGesamttotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitAufwandGesamttotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextZeitErfolgGesamttotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitErfolgProzGesamttotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSpesenErtragGesamtotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSpesenAufwandGesamtotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSpesenErfolgGesamttotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgTotalGesamttotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgTotalProzGesamttotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGesamttotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
