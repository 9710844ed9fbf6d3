namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    partial class B1054_Mitarbeiterauswertung
    {
        #region ActiveReport Designer generierter Code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1054_Mitarbeiterauswertung));
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelWährung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelFilter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelZeitraum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxFilterZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxFilterMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelFilterPersonalNr = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxFilterPersonalNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLinieBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelFilterDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxFilterDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelBeschriftung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxBerechtigungsgruppen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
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
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mShapeTotal = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.mShapeSpesen = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.mShapeZeit = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.mLabelBeschriftungProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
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
            this.mLinieSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfProjekt = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mTextBoxProjektName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.GruppenFussProjekt = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.mShapeGruppenFussProjekt = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.mTextBoxZeitTotalSummeProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitVerrechenbarSummeProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitNichtVerrechenbarSummeProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErtragZeitSummeProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandZeitSummeProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErfolgZeitSummeProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErfolgProzProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErtragSpesenSummeProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandSpesenSummeProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErfolgSpesenSummeProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalErfolgSummeProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalErfolgProzProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.GruppenKopfGesamttotal = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussGesamttotal = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.mShapeGruppenFussGesamttotal = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.mTextBoxZeitTotalGesamttotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitVerrechenbarGesamttotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitNichtVerrechenbarGesamttotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErtragZeitGesamttotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandZeitGesamttotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErfolgZeitGesamttotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErfolgProzGesamttotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErtragSpesenGesamttotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAufwandSpesenGesamttotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErfolgSpesenGesamttotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErfolgTotalGesamttotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErfolgTotalProzGesamttotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxGesamttotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterPersonalNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterPersonalNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBeschriftung)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBeschriftungProjekt)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitTotalSummeProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitVerrechenbarSummeProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitNichtVerrechenbarSummeProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragZeitSummeProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandZeitSummeProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgZeitSummeProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgProzProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragSpesenSummeProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandSpesenSummeProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgSpesenSummeProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalErfolgSummeProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalErfolgProzProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitTotalGesamttotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitVerrechenbarGesamttotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitNichtVerrechenbarGesamttotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragZeitGesamttotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandZeitGesamttotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgZeitGesamttotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgProzGesamttotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragSpesenGesamttotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandSpesenGesamttotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgSpesenGesamttotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgTotalGesamttotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgTotalProzGesamttotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGesamttotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelReportTitel,
            this.mLabelWährung,
            this.mTextBoxWährung,
            this.mLabelFilter,
            this.mLabelZeitraum,
            this.mTextBoxFilterZeitraum,
            this.mLabelMitarbeiter,
            this.mTextBoxFilterMitarbeiter,
            this.mLabelFilterPersonalNr,
            this.mTextBoxFilterPersonalNr,
            this.mLinieBerichtKopf,
            this.mLabelFilterDatum,
            this.mTextBoxFilterDatum,
            this.mLabelBeschriftung,
            this.mTextBoxBerechtigungsgruppen});
            this.BerichtKopf.Height = 1.574803F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // mLabelReportTitel
            // 
            this.mLabelReportTitel.ClassName = "Titel";
            this.mLabelReportTitel.Height = 0.3251968F;
            this.mLabelReportTitel.HyperLink = null;
            this.mLabelReportTitel.Left = 0F;
            this.mLabelReportTitel.Name = "mLabelReportTitel";
            this.mLabelReportTitel.Style = "font-family: Arial";
            this.mLabelReportTitel.Text = "Mitarbeiterauswertung";
            this.mLabelReportTitel.Top = 0F;
            this.mLabelReportTitel.Width = 8.062205F;
            // 
            // mLabelWährung
            // 
            this.mLabelWährung.ClassName = "FilterkriteriumBezeichner";
            this.mLabelWährung.Height = 0.2F;
            this.mLabelWährung.HyperLink = null;
            this.mLabelWährung.Left = 4.369685F;
            this.mLabelWährung.Name = "mLabelWährung";
            this.mLabelWährung.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mLabelWährung.Text = "Währung:";
            this.mLabelWährung.Top = 0.9043308F;
            this.mLabelWährung.Width = 0.8212605F;
            // 
            // mTextBoxWährung
            // 
            this.mTextBoxWährung.Height = 0.2F;
            this.mTextBoxWährung.Left = 5.190945F;
            this.mTextBoxWährung.Name = "mTextBoxWährung";
            this.mTextBoxWährung.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; vertical-align: top";
            this.mTextBoxWährung.Text = "CHF";
            this.mTextBoxWährung.Top = 0.9043308F;
            this.mTextBoxWährung.Width = 1.934638F;
            // 
            // mLabelFilter
            // 
            this.mLabelFilter.ClassName = "Spaltenüberschrift";
            this.mLabelFilter.Height = 0.2F;
            this.mLabelFilter.HyperLink = null;
            this.mLabelFilter.Left = 0F;
            this.mLabelFilter.Name = "mLabelFilter";
            this.mLabelFilter.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mLabelFilter.Text = "Allgemeines";
            this.mLabelFilter.Top = 0.3251969F;
            this.mLabelFilter.Width = 3.537008F;
            // 
            // mLabelZeitraum
            // 
            this.mLabelZeitraum.ClassName = "FilterkriteriumBezeichner";
            this.mLabelZeitraum.Height = 0.1791338F;
            this.mLabelZeitraum.HyperLink = null;
            this.mLabelZeitraum.Left = 4.369685F;
            this.mLabelZeitraum.Name = "mLabelZeitraum";
            this.mLabelZeitraum.Style = "font-family: Arial; font-size: 8.25pt";
            this.mLabelZeitraum.Text = "Zeitraum:";
            this.mLabelZeitraum.Top = 0.7251969F;
            this.mLabelZeitraum.Width = 0.8212595F;
            // 
            // mTextBoxFilterZeitraum
            // 
            this.mTextBoxFilterZeitraum.ClassName = "FilterkriteriumWert";
            this.mTextBoxFilterZeitraum.Height = 0.1791338F;
            this.mTextBoxFilterZeitraum.Left = 5.190945F;
            this.mTextBoxFilterZeitraum.Name = "mTextBoxFilterZeitraum";
            this.mTextBoxFilterZeitraum.Style = "font-family: Arial; font-size: 8.25pt";
            this.mTextBoxFilterZeitraum.Text = "01.01.2011 - 31.12.2011";
            this.mTextBoxFilterZeitraum.Top = 0.7251969F;
            this.mTextBoxFilterZeitraum.Width = 1.934647F;
            // 
            // mLabelMitarbeiter
            // 
            this.mLabelMitarbeiter.ClassName = "FilterkriteriumBezeichner";
            this.mLabelMitarbeiter.Height = 0.2F;
            this.mLabelMitarbeiter.HyperLink = null;
            this.mLabelMitarbeiter.Left = 0F;
            this.mLabelMitarbeiter.Name = "mLabelMitarbeiter";
            this.mLabelMitarbeiter.Style = "font-family: Arial; font-size: 8.25pt";
            this.mLabelMitarbeiter.Text = "Mitarbeiter:";
            this.mLabelMitarbeiter.Top = 0.7043307F;
            this.mLabelMitarbeiter.Width = 1.207874F;
            // 
            // mTextBoxFilterMitarbeiter
            // 
            this.mTextBoxFilterMitarbeiter.ClassName = "FilterkriteriumWert";
            this.mTextBoxFilterMitarbeiter.Height = 0.2F;
            this.mTextBoxFilterMitarbeiter.Left = 1.207874F;
            this.mTextBoxFilterMitarbeiter.Name = "mTextBoxFilterMitarbeiter";
            this.mTextBoxFilterMitarbeiter.Style = "font-family: Arial; font-size: 8.25pt";
            this.mTextBoxFilterMitarbeiter.Text = "<Alle>";
            this.mTextBoxFilterMitarbeiter.Top = 0.7043307F;
            this.mTextBoxFilterMitarbeiter.Width = 2.380709F;
            // 
            // mLabelFilterPersonalNr
            // 
            this.mLabelFilterPersonalNr.ClassName = "FilterkriteriumBezeichner";
            this.mLabelFilterPersonalNr.Height = 0.2F;
            this.mLabelFilterPersonalNr.HyperLink = null;
            this.mLabelFilterPersonalNr.Left = 0F;
            this.mLabelFilterPersonalNr.Name = "mLabelFilterPersonalNr";
            this.mLabelFilterPersonalNr.Style = "font-family: Arial; font-size: 8.25pt";
            this.mLabelFilterPersonalNr.Text = "PersonalNr.:";
            this.mLabelFilterPersonalNr.Top = 0.5251969F;
            this.mLabelFilterPersonalNr.Width = 1.207874F;
            // 
            // mTextBoxFilterPersonalNr
            // 
            this.mTextBoxFilterPersonalNr.ClassName = "FilterkriteriumWert";
            this.mTextBoxFilterPersonalNr.Height = 0.2F;
            this.mTextBoxFilterPersonalNr.Left = 1.207874F;
            this.mTextBoxFilterPersonalNr.Name = "mTextBoxFilterPersonalNr";
            this.mTextBoxFilterPersonalNr.Style = "font-family: Arial; font-size: 8.25pt";
            this.mTextBoxFilterPersonalNr.Text = "<Alle>";
            this.mTextBoxFilterPersonalNr.Top = 0.5251969F;
            this.mTextBoxFilterPersonalNr.Width = 2.380709F;
            // 
            // mLinieBerichtKopf
            // 
            this.mLinieBerichtKopf.Height = 0F;
            this.mLinieBerichtKopf.Left = 0F;
            this.mLinieBerichtKopf.LineWeight = 3F;
            this.mLinieBerichtKopf.Name = "mLinieBerichtKopf";
            this.mLinieBerichtKopf.Top = 1.476378F;
            this.mLinieBerichtKopf.Width = 10.41182F;
            this.mLinieBerichtKopf.X1 = 0F;
            this.mLinieBerichtKopf.X2 = 10.41182F;
            this.mLinieBerichtKopf.Y1 = 1.476378F;
            this.mLinieBerichtKopf.Y2 = 1.476378F;
            // 
            // mLabelFilterDatum
            // 
            this.mLabelFilterDatum.ClassName = "FilterkriteriumBezeichner";
            this.mLabelFilterDatum.Height = 0.2F;
            this.mLabelFilterDatum.HyperLink = null;
            this.mLabelFilterDatum.Left = 4.369685F;
            this.mLabelFilterDatum.Name = "mLabelFilterDatum";
            this.mLabelFilterDatum.Style = "font-family: Arial; font-size: 8.25pt";
            this.mLabelFilterDatum.Text = "Datum:";
            this.mLabelFilterDatum.Top = 0.5251969F;
            this.mLabelFilterDatum.Width = 0.8212597F;
            // 
            // mTextBoxFilterDatum
            // 
            this.mTextBoxFilterDatum.ClassName = "FilterkriteriumWert";
            this.mTextBoxFilterDatum.Height = 0.2F;
            this.mTextBoxFilterDatum.Left = 5.190945F;
            this.mTextBoxFilterDatum.Name = "mTextBoxFilterDatum";
            this.mTextBoxFilterDatum.OutputFormat = resources.GetString("mTextBoxFilterDatum.OutputFormat");
            this.mTextBoxFilterDatum.Style = "font-family: Arial; font-size: 8.25pt";
            this.mTextBoxFilterDatum.Text = "01.01.1900";
            this.mTextBoxFilterDatum.Top = 0.5251969F;
            this.mTextBoxFilterDatum.Width = 1.934647F;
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
            this.mLabelBeschriftung.Top = 1.197638F;
            this.mLabelBeschriftung.Width = 3.537008F;
            // 
            // mTextBoxBerechtigungsgruppen
            // 
            this.mTextBoxBerechtigungsgruppen.ClassName = "FilterkriteriumWert";
            this.mTextBoxBerechtigungsgruppen.Height = 0.4251969F;
            this.mTextBoxBerechtigungsgruppen.Left = 6.554725F;
            this.mTextBoxBerechtigungsgruppen.Name = "mTextBoxBerechtigungsgruppen";
            this.mTextBoxBerechtigungsgruppen.Style = "color: Red; font-family: Arial; font-size: 9.75pt; font-weight: normal";
            this.mTextBoxBerechtigungsgruppen.Tag = "1,5,6";
            this.mTextBoxBerechtigungsgruppen.Text = "Berechtigungsgruppen ID\'s in der Eigenschaft \'Tag\' dieses Controls. Keine ID\'s =>" +
    " Zugriff für alle";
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
            this.mReportInfoFuss.Left = 6.418898F;
            this.mReportInfoFuss.Name = "mReportInfoFuss";
            this.mReportInfoFuss.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: middle";
            this.mReportInfoFuss.Top = 0.07362205F;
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
            this.mTextBoxErfolgTotalProz});
            this.Detail.Height = 0.242F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // mTextBoxZeitTotal
            // 
            this.mTextBoxZeitTotal.DataField = "ZeitTotal";
            this.mTextBoxZeitTotal.Height = 0.2F;
            this.mTextBoxZeitTotal.Left = 1.837191F;
            this.mTextBoxZeitTotal.Name = "mTextBoxZeitTotal";
            this.mTextBoxZeitTotal.OutputFormat = resources.GetString("mTextBoxZeitTotal.OutputFormat");
            this.mTextBoxZeitTotal.Style = "font-family: Arial; font-size: 6.75pt; font-weight: normal; text-align: right; ve" +
    "rtical-align: middle";
            this.mTextBoxZeitTotal.Text = "2.51";
            this.mTextBoxZeitTotal.Top = 0.02178739F;
            this.mTextBoxZeitTotal.Width = 0.4291288F;
            // 
            // mTextBoxDatumDetail
            // 
            this.mTextBoxDatumDetail.DataField = "Datum";
            this.mTextBoxDatumDetail.Height = 0.2F;
            this.mTextBoxDatumDetail.Left = 0F;
            this.mTextBoxDatumDetail.Name = "mTextBoxDatumDetail";
            this.mTextBoxDatumDetail.OutputFormat = resources.GetString("mTextBoxDatumDetail.OutputFormat");
            this.mTextBoxDatumDetail.Style = "font-family: Arial; font-size: 6.75pt; font-weight: normal; text-align: left; ver" +
    "tical-align: middle";
            this.mTextBoxDatumDetail.Text = "01.01.1900";
            this.mTextBoxDatumDetail.Top = 0F;
            this.mTextBoxDatumDetail.Width = 0.688189F;
            // 
            // mTextBoxZeitVerrechenbar
            // 
            this.mTextBoxZeitVerrechenbar.DataField = "ZeitVerrechenbar";
            this.mTextBoxZeitVerrechenbar.Height = 0.2F;
            this.mTextBoxZeitVerrechenbar.Left = 2.399784F;
            this.mTextBoxZeitVerrechenbar.Name = "mTextBoxZeitVerrechenbar";
            this.mTextBoxZeitVerrechenbar.OutputFormat = resources.GetString("mTextBoxZeitVerrechenbar.OutputFormat");
            this.mTextBoxZeitVerrechenbar.Style = "font-family: Arial; font-size: 6.75pt; font-weight: normal; text-align: right; v" +
    "ertical-align: middle";
            this.mTextBoxZeitVerrechenbar.Text = "2.51";
            this.mTextBoxZeitVerrechenbar.Top = 0.02021261F;
            this.mTextBoxZeitVerrechenbar.Width = 0.5929138F;
            // 
            // mTextBoxZeitNichtVerrechenbar
            // 
            this.mTextBoxZeitNichtVerrechenbar.DataField = "ZeitNichtVerrechenbar";
            this.mTextBoxZeitNichtVerrechenbar.Height = 0.2F;
            this.mTextBoxZeitNichtVerrechenbar.Left = 3.09191F;
            this.mTextBoxZeitNichtVerrechenbar.Name = "mTextBoxZeitNichtVerrechenbar";
            this.mTextBoxZeitNichtVerrechenbar.OutputFormat = resources.GetString("mTextBoxZeitNichtVerrechenbar.OutputFormat");
            this.mTextBoxZeitNichtVerrechenbar.Style = "font-family: Arial; font-size: 6.75pt; font-weight: normal; text-align: right; v" +
    "ertical-align: middle";
            this.mTextBoxZeitNichtVerrechenbar.Text = "2.51";
            this.mTextBoxZeitNichtVerrechenbar.Top = 0.02021261F;
            this.mTextBoxZeitNichtVerrechenbar.Width = 0.5685046F;
            // 
            // mTextBoxExtStdSatz
            // 
            this.mTextBoxExtStdSatz.DataField = "ExtStundensatz";
            this.mTextBoxExtStdSatz.Height = 0.2F;
            this.mTextBoxExtStdSatz.Left = 3.71378F;
            this.mTextBoxExtStdSatz.Name = "mTextBoxExtStdSatz";
            this.mTextBoxExtStdSatz.OutputFormat = resources.GetString("mTextBoxExtStdSatz.OutputFormat");
            this.mTextBoxExtStdSatz.Style = "font-family: Arial; font-size: 6.75pt; font-weight: normal; text-align: right; v" +
    "ertical-align: middle";
            this.mTextBoxExtStdSatz.Text = "2.51";
            this.mTextBoxExtStdSatz.Top = 0.02007874F;
            this.mTextBoxExtStdSatz.Width = 0.5035436F;
            // 
            // mTextBoxErtragZeit
            // 
            this.mTextBoxErtragZeit.DataField = "ErtragZeit";
            this.mTextBoxErtragZeit.Height = 0.2F;
            this.mTextBoxErtragZeit.Left = 4.282284F;
            this.mTextBoxErtragZeit.Name = "mTextBoxErtragZeit";
            this.mTextBoxErtragZeit.OutputFormat = resources.GetString("mTextBoxErtragZeit.OutputFormat");
            this.mTextBoxErtragZeit.Style = "font-family: Arial; font-size: 6.75pt; font-weight: normal; text-align: right; v" +
    "ertical-align: middle";
            this.mTextBoxErtragZeit.Text = "2.51";
            this.mTextBoxErtragZeit.Top = 0.02007874F;
            this.mTextBoxErtragZeit.Width = 0.4862204F;
            // 
            // mTextBoxIntStdSatz
            // 
            this.mTextBoxIntStdSatz.DataField = "IntStundensatz";
            this.mTextBoxIntStdSatz.Height = 0.2F;
            this.mTextBoxIntStdSatz.Left = 4.827559F;
            this.mTextBoxIntStdSatz.Name = "mTextBoxIntStdSatz";
            this.mTextBoxIntStdSatz.OutputFormat = resources.GetString("mTextBoxIntStdSatz.OutputFormat");
            this.mTextBoxIntStdSatz.Style = "font-family: Arial; font-size: 6.75pt; font-weight: normal; text-align: right; v" +
    "ertical-align: middle";
            this.mTextBoxIntStdSatz.Text = "2.51";
            this.mTextBoxIntStdSatz.Top = 0.02007874F;
            this.mTextBoxIntStdSatz.Width = 0.4683218F;
            // 
            // mTextBoxAufwandZeit
            // 
            this.mTextBoxAufwandZeit.DataField = "AufwandZeit";
            this.mTextBoxAufwandZeit.Height = 0.2F;
            this.mTextBoxAufwandZeit.Left = 5.361206F;
            this.mTextBoxAufwandZeit.Name = "mTextBoxAufwandZeit";
            this.mTextBoxAufwandZeit.OutputFormat = resources.GetString("mTextBoxAufwandZeit.OutputFormat");
            this.mTextBoxAufwandZeit.Style = "font-family: Arial; font-size: 6.75pt; font-weight: normal; text-align: right; v" +
    "ertical-align: middle";
            this.mTextBoxAufwandZeit.Text = "2.51";
            this.mTextBoxAufwandZeit.Top = 0.02021261F;
            this.mTextBoxAufwandZeit.Width = 0.5944883F;
            // 
            // mTextBoxErfolgZeit
            // 
            this.mTextBoxErfolgZeit.DataField = "ErfolgZeit";
            this.mTextBoxErfolgZeit.Height = 0.2F;
            this.mTextBoxErfolgZeit.Left = 5.961599F;
            this.mTextBoxErfolgZeit.Name = "mTextBoxErfolgZeit";
            this.mTextBoxErfolgZeit.OutputFormat = resources.GetString("mTextBoxErfolgZeit.OutputFormat");
            this.mTextBoxErfolgZeit.Style = "font-family: Arial; font-size: 6.75pt; font-weight: normal; text-align: right; v" +
    "ertical-align: middle";
            this.mTextBoxErfolgZeit.Text = "2.51";
            this.mTextBoxErfolgZeit.Top = 0.02021261F;
            this.mTextBoxErfolgZeit.Width = 0.5488188F;
            // 
            // mTextBoxErfolgZeitProz
            // 
            this.mTextBoxErfolgZeitProz.DataField = "ErfolgZeitProz";
            this.mTextBoxErfolgZeitProz.Height = 0.2F;
            this.mTextBoxErfolgZeitProz.Left = 6.521051F;
            this.mTextBoxErfolgZeitProz.Name = "mTextBoxErfolgZeitProz";
            this.mTextBoxErfolgZeitProz.OutputFormat = resources.GetString("mTextBoxErfolgZeitProz.OutputFormat");
            this.mTextBoxErfolgZeitProz.Style = "font-family: Arial; font-size: 6.75pt; font-weight: normal; text-align: right; v" +
    "ertical-align: middle";
            this.mTextBoxErfolgZeitProz.Text = "2.51";
            this.mTextBoxErfolgZeitProz.Top = 0.02021261F;
            this.mTextBoxErfolgZeitProz.Width = 0.5448819F;
            // 
            // mTextBoxErtragSpesen
            // 
            this.mTextBoxErtragSpesen.DataField = "ErtragSpesen";
            this.mTextBoxErtragSpesen.Height = 0.2F;
            this.mTextBoxErtragSpesen.Left = 7.110809F;
            this.mTextBoxErtragSpesen.Name = "mTextBoxErtragSpesen";
            this.mTextBoxErtragSpesen.OutputFormat = resources.GetString("mTextBoxErtragSpesen.OutputFormat");
            this.mTextBoxErtragSpesen.Style = "font-family: Arial; font-size: 6.75pt; font-weight: normal; text-align: right; v" +
    "ertical-align: middle";
            this.mTextBoxErtragSpesen.Text = "2.51";
            this.mTextBoxErtragSpesen.Top = 0.02021261F;
            this.mTextBoxErtragSpesen.Width = 0.4889766F;
            // 
            // mTextBoxAufwandSpesen
            // 
            this.mTextBoxAufwandSpesen.DataField = "AufwandSpesen";
            this.mTextBoxAufwandSpesen.Height = 0.2F;
            this.mTextBoxAufwandSpesen.Left = 7.623406F;
            this.mTextBoxAufwandSpesen.Name = "mTextBoxAufwandSpesen";
            this.mTextBoxAufwandSpesen.OutputFormat = resources.GetString("mTextBoxAufwandSpesen.OutputFormat");
            this.mTextBoxAufwandSpesen.Style = "font-family: Arial; font-size: 6.75pt; font-weight: normal; text-align: right; v" +
    "ertical-align: middle";
            this.mTextBoxAufwandSpesen.Text = "2.51";
            this.mTextBoxAufwandSpesen.Top = 0.02021261F;
            this.mTextBoxAufwandSpesen.Width = 0.544488F;
            // 
            // mTextBoxErfolgSpesen
            // 
            this.mTextBoxErfolgSpesen.DataField = "ErfolgSpesen";
            this.mTextBoxErfolgSpesen.Height = 0.2F;
            this.mTextBoxErfolgSpesen.Left = 8.191518F;
            this.mTextBoxErfolgSpesen.Name = "mTextBoxErfolgSpesen";
            this.mTextBoxErfolgSpesen.OutputFormat = resources.GetString("mTextBoxErfolgSpesen.OutputFormat");
            this.mTextBoxErfolgSpesen.Style = "font-family: Arial; font-size: 6.75pt; font-weight: normal; text-align: right; v" +
    "ertical-align: middle";
            this.mTextBoxErfolgSpesen.Text = "2.51";
            this.mTextBoxErfolgSpesen.Top = 0.02021261F;
            this.mTextBoxErfolgSpesen.Width = 0.4893637F;
            // 
            // mTextBoxErfolgTotal
            // 
            this.mTextBoxErfolgTotal.DataField = "ErfolgTotal";
            this.mTextBoxErfolgTotal.Height = 0.2F;
            this.mTextBoxErfolgTotal.Left = 8.680893F;
            this.mTextBoxErfolgTotal.Name = "mTextBoxErfolgTotal";
            this.mTextBoxErfolgTotal.OutputFormat = resources.GetString("mTextBoxErfolgTotal.OutputFormat");
            this.mTextBoxErfolgTotal.Style = "font-family: Arial; font-size: 6.75pt; font-weight: normal; text-align: right; v" +
    "ertical-align: middle";
            this.mTextBoxErfolgTotal.Text = "2.51";
            this.mTextBoxErfolgTotal.Top = 0.02021261F;
            this.mTextBoxErfolgTotal.Width = 0.563382F;
            // 
            // mTextBoxErfolgTotalProz
            // 
            this.mTextBoxErfolgTotalProz.DataField = "ErfolgTotalProz";
            this.mTextBoxErfolgTotalProz.Height = 0.2F;
            this.mTextBoxErfolgTotalProz.Left = 9.256086F;
            this.mTextBoxErfolgTotalProz.Name = "mTextBoxErfolgTotalProz";
            this.mTextBoxErfolgTotalProz.OutputFormat = resources.GetString("mTextBoxErfolgTotalProz.OutputFormat");
            this.mTextBoxErfolgTotalProz.Style = "font-family: Arial; font-size: 6.75pt; font-weight: normal; text-align: right; v" +
    "ertical-align: middle";
            this.mTextBoxErfolgTotalProz.Text = "2.51";
            this.mTextBoxErfolgTotalProz.Top = 0.02021261F;
            this.mTextBoxErfolgTotalProz.Width = 0.5348595F;
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mShapeTotal,
            this.mShapeSpesen,
            this.mShapeZeit,
            this.mLabelBeschriftungProjekt,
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
            this.GruppenKopfSpaltenüberschriften.Height = 0.6015748F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            // 
            // mShapeTotal
            // 
            this.mShapeTotal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.mShapeTotal.Height = 0.4786581F;
            this.mShapeTotal.Left = 8.621653F;
            this.mShapeTotal.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Solid;
            this.mShapeTotal.Name = "mShapeTotal";
            this.mShapeTotal.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(10F, null, null, null, null);
            this.mShapeTotal.Top = 0.1212435F;
            this.mShapeTotal.Width = 1.244882F;
            // 
            // mShapeSpesen
            // 
            this.mShapeSpesen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(203)))));
            this.mShapeSpesen.Height = 0.4786581F;
            this.mShapeSpesen.Left = 7.028347F;
            this.mShapeSpesen.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Solid;
            this.mShapeSpesen.Name = "mShapeSpesen";
            this.mShapeSpesen.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(10F, null, null, null, null);
            this.mShapeSpesen.Top = 0.1228183F;
            this.mShapeSpesen.Width = 1.615748F;
            // 
            // mShapeZeit
            // 
            this.mShapeZeit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(216)))), ((int)(((byte)(230)))));
            this.mShapeZeit.Height = 0.4786581F;
            this.mShapeZeit.Left = 1.800394F;
            this.mShapeZeit.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Solid;
            this.mShapeZeit.Name = "mShapeZeit";
            this.mShapeZeit.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(10F, null, null, null, null);
            this.mShapeZeit.Top = 0.1228347F;
            this.mShapeZeit.Width = 5.22874F;
            // 
            // mLabelBeschriftungProjekt
            // 
            this.mLabelBeschriftungProjekt.ClassName = "Spaltenüberschrift";
            this.mLabelBeschriftungProjekt.Height = 0.2F;
            this.mLabelBeschriftungProjekt.HyperLink = null;
            this.mLabelBeschriftungProjekt.Left = 0F;
            this.mLabelBeschriftungProjekt.Name = "mLabelBeschriftungProjekt";
            this.mLabelBeschriftungProjekt.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mLabelBeschriftungProjekt.Text = "Projekt (Organisation)";
            this.mLabelBeschriftungProjekt.Top = 0.2F;
            this.mLabelBeschriftungProjekt.Width = 1.678347F;
            // 
            // mLabelBeschriftungDatum
            // 
            this.mLabelBeschriftungDatum.ClassName = "Spaltenüberschrift";
            this.mLabelBeschriftungDatum.Height = 0.2F;
            this.mLabelBeschriftungDatum.HyperLink = null;
            this.mLabelBeschriftungDatum.Left = 0F;
            this.mLabelBeschriftungDatum.Name = "mLabelBeschriftungDatum";
            this.mLabelBeschriftungDatum.Style = "font-family: Arial; font-size: 8.25pt; font-weight: normal; vertical-align: top";
            this.mLabelBeschriftungDatum.Text = "Datum";
            this.mLabelBeschriftungDatum.Top = 0.4015748F;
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
            this.mLabelBeschriftungZeitleistungen.Top = 0.2F;
            this.mLabelBeschriftungZeitleistungen.Width = 0.9496062F;
            // 
            // mLabelBeschrifungSpesenleistungen
            // 
            this.mLabelBeschrifungSpesenleistungen.ClassName = "Spaltenüberschrift";
            this.mLabelBeschrifungSpesenleistungen.Height = 0.2F;
            this.mLabelBeschrifungSpesenleistungen.HyperLink = null;
            this.mLabelBeschrifungSpesenleistungen.Left = 7.029132F;
            this.mLabelBeschrifungSpesenleistungen.Name = "mLabelBeschrifungSpesenleistungen";
            this.mLabelBeschrifungSpesenleistungen.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mLabelBeschrifungSpesenleistungen.Text = "Spesenleistungen";
            this.mLabelBeschrifungSpesenleistungen.Top = 0.2F;
            this.mLabelBeschrifungSpesenleistungen.Width = 1.03307F;
            // 
            // mLabelBeschriftungTotal
            // 
            this.mLabelBeschriftungTotal.ClassName = "Spaltenüberschrift";
            this.mLabelBeschriftungTotal.Height = 0.2F;
            this.mLabelBeschriftungTotal.HyperLink = null;
            this.mLabelBeschriftungTotal.Left = 8.693306F;
            this.mLabelBeschriftungTotal.Name = "mLabelBeschriftungTotal";
            this.mLabelBeschriftungTotal.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mLabelBeschriftungTotal.Text = "Total";
            this.mLabelBeschriftungTotal.Top = 0.2F;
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
            this.mLabelSpaltenüberschriftTotalZeit.Top = 0.4015748F;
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
            this.mLabelSpaltenüberschriftVerrechenbar.Top = 0.4F;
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
            this.mLabelSpaltenüberschriftNichtVerrechenbar.Top = 0.3165354F;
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
            this.mLabelSpaltenüberschriftExtStdSatz.Top = 0.3165354F;
            this.mLabelSpaltenüberschriftExtStdSatz.Width = 0.5653545F;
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
            this.mLabelSpaltenüberschriftErtragZeit.Top = 0.4F;
            this.mLabelSpaltenüberschriftErtragZeit.Width = 0.551181F;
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
            this.mLabelSpaltenüberschriftIntStdSatz.Top = 0.3165354F;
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
            this.mLabelSpaltenüberschriftAufwandZeit.Top = 0.4F;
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
            this.mLabelSpaltenüberschriftErfolgZeit.Top = 0.4F;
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
            this.mLabelSpaltenüberschriftErfolgProzZeit.Top = 0.4F;
            this.mLabelSpaltenüberschriftErfolgProzZeit.Width = 0.5547243F;
            // 
            // mLabelSpaltenüberschriftErtragSpesen
            // 
            this.mLabelSpaltenüberschriftErtragSpesen.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftErtragSpesen.Height = 0.2F;
            this.mLabelSpaltenüberschriftErtragSpesen.HyperLink = null;
            this.mLabelSpaltenüberschriftErtragSpesen.Left = 7.017326F;
            this.mLabelSpaltenüberschriftErtragSpesen.Name = "mLabelSpaltenüberschriftErtragSpesen";
            this.mLabelSpaltenüberschriftErtragSpesen.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; vertical-align: top";
            this.mLabelSpaltenüberschriftErtragSpesen.Text = "Ertrag";
            this.mLabelSpaltenüberschriftErtragSpesen.Top = 0.4F;
            this.mLabelSpaltenüberschriftErtragSpesen.Width = 0.5114179F;
            // 
            // mLabelSpaltenüberschriftAufwandSpesen
            // 
            this.mLabelSpaltenüberschriftAufwandSpesen.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftAufwandSpesen.Height = 0.2F;
            this.mLabelSpaltenüberschriftAufwandSpesen.HyperLink = null;
            this.mLabelSpaltenüberschriftAufwandSpesen.Left = 7.534646F;
            this.mLabelSpaltenüberschriftAufwandSpesen.Name = "mLabelSpaltenüberschriftAufwandSpesen";
            this.mLabelSpaltenüberschriftAufwandSpesen.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; vertical-align: top";
            this.mLabelSpaltenüberschriftAufwandSpesen.Text = "Aufwand";
            this.mLabelSpaltenüberschriftAufwandSpesen.Top = 0.4F;
            this.mLabelSpaltenüberschriftAufwandSpesen.Width = 0.5622053F;
            // 
            // mLabelSpaltenüberschriftErfolgSpesen
            // 
            this.mLabelSpaltenüberschriftErfolgSpesen.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftErfolgSpesen.Height = 0.2F;
            this.mLabelSpaltenüberschriftErfolgSpesen.HyperLink = null;
            this.mLabelSpaltenüberschriftErfolgSpesen.Left = 8.096854F;
            this.mLabelSpaltenüberschriftErfolgSpesen.Name = "mLabelSpaltenüberschriftErfolgSpesen";
            this.mLabelSpaltenüberschriftErfolgSpesen.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; vertical-align: top";
            this.mLabelSpaltenüberschriftErfolgSpesen.Text = "Erfolg";
            this.mLabelSpaltenüberschriftErfolgSpesen.Top = 0.4F;
            this.mLabelSpaltenüberschriftErfolgSpesen.Width = 0.5129919F;
            // 
            // mLabelSpaltenüberschriftErfolgTotal
            // 
            this.mLabelSpaltenüberschriftErfolgTotal.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftErfolgTotal.Height = 0.2F;
            this.mLabelSpaltenüberschriftErfolgTotal.HyperLink = null;
            this.mLabelSpaltenüberschriftErfolgTotal.Left = 8.60984F;
            this.mLabelSpaltenüberschriftErfolgTotal.Name = "mLabelSpaltenüberschriftErfolgTotal";
            this.mLabelSpaltenüberschriftErfolgTotal.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; vertical-align: top";
            this.mLabelSpaltenüberschriftErfolgTotal.Text = "Erfolg";
            this.mLabelSpaltenüberschriftErfolgTotal.Top = 0.4F;
            this.mLabelSpaltenüberschriftErfolgTotal.Width = 0.5751968F;
            // 
            // mLabelSpaltenüberschriftErfolgTotalProz
            // 
            this.mLabelSpaltenüberschriftErfolgTotalProz.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftErfolgTotalProz.Height = 0.2F;
            this.mLabelSpaltenüberschriftErfolgTotalProz.HyperLink = null;
            this.mLabelSpaltenüberschriftErfolgTotalProz.Left = 9.190945F;
            this.mLabelSpaltenüberschriftErfolgTotalProz.Name = "mLabelSpaltenüberschriftErfolgTotalProz";
            this.mLabelSpaltenüberschriftErfolgTotalProz.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; vertical-align: top";
            this.mLabelSpaltenüberschriftErfolgTotalProz.Text = "Erfolg %";
            this.mLabelSpaltenüberschriftErfolgTotalProz.Top = 0.4F;
            this.mLabelSpaltenüberschriftErfolgTotalProz.Width = 0.6000001F;
            // 
            // mLinieSpaltenüberschriften
            // 
            this.mLinieSpaltenüberschriften.Height = 0F;
            this.mLinieSpaltenüberschriften.Left = 0F;
            this.mLinieSpaltenüberschriften.LineWeight = 1F;
            this.mLinieSpaltenüberschriften.Name = "mLinieSpaltenüberschriften";
            this.mLinieSpaltenüberschriften.Top = 0.6015748F;
            this.mLinieSpaltenüberschriften.Width = 9.100784F;
            this.mLinieSpaltenüberschriften.X1 = 0F;
            this.mLinieSpaltenüberschriften.X2 = 9.100784F;
            this.mLinieSpaltenüberschriften.Y1 = 0.6015748F;
            this.mLinieSpaltenüberschriften.Y2 = 0.6015748F;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.Height = 0F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // GruppenKopfProjekt
            // 
            this.GruppenKopfProjekt.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxProjektName});
            this.GruppenKopfProjekt.DataField = "ProjektID";
            this.GruppenKopfProjekt.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.GruppenKopfProjekt.Name = "GruppenKopfProjekt";
            // 
            // mTextBoxProjektName
            // 
            this.mTextBoxProjektName.DataField = "ProjektName";
            this.mTextBoxProjektName.Height = 0.2F;
            this.mTextBoxProjektName.Left = 0F;
            this.mTextBoxProjektName.Name = "mTextBoxProjektName";
            this.mTextBoxProjektName.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: left; vertica" +
    "l-align: middle";
            this.mTextBoxProjektName.Text = "Projekt xyz (Kunde 123)";
            this.mTextBoxProjektName.Top = 0F;
            this.mTextBoxProjektName.Width = 8.644095F;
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
            this.mTextBoxErfolgProzProjekt,
            this.mTextBoxErtragSpesenSummeProjekt,
            this.mTextBoxAufwandSpesenSummeProjekt,
            this.mTextBoxErfolgSpesenSummeProjekt,
            this.mTextBoxTotalErfolgSummeProjekt,
            this.mTextBoxTotalErfolgProzProjekt});
            this.GruppenFussProjekt.Height = 0.2952756F;
            this.GruppenFussProjekt.Name = "GruppenFussProjekt";
            // 
            // mShapeGruppenFussProjekt
            // 
            this.mShapeGruppenFussProjekt.BackColor = System.Drawing.Color.Gainsboro;
            this.mShapeGruppenFussProjekt.Height = 0.2362205F;
            this.mShapeGruppenFussProjekt.Left = 1.800394F;
            this.mShapeGruppenFussProjekt.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Solid;
            this.mShapeGruppenFussProjekt.Name = "mShapeGruppenFussProjekt";
            this.mShapeGruppenFussProjekt.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(10F, null, null, null, null);
            this.mShapeGruppenFussProjekt.Top = 0F;
            this.mShapeGruppenFussProjekt.Width = 8.066143F;
            // 
            // mTextBoxZeitTotalSummeProjekt
            // 
            this.mTextBoxZeitTotalSummeProjekt.DataField = "ZeitTotal";
            this.mTextBoxZeitTotalSummeProjekt.Height = 0.2F;
            this.mTextBoxZeitTotalSummeProjekt.Left = 1.837008F;
            this.mTextBoxZeitTotalSummeProjekt.Name = "mTextBoxZeitTotalSummeProjekt";
            this.mTextBoxZeitTotalSummeProjekt.OutputFormat = resources.GetString("mTextBoxZeitTotalSummeProjekt.OutputFormat");
            this.mTextBoxZeitTotalSummeProjekt.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; ver" +
    "tical-align: middle";
            this.mTextBoxZeitTotalSummeProjekt.SummaryGroup = "GruppenKopfProjekt";
            this.mTextBoxZeitTotalSummeProjekt.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxZeitTotalSummeProjekt.Text = "2.51";
            this.mTextBoxZeitTotalSummeProjekt.Top = 0.01377953F;
            this.mTextBoxZeitTotalSummeProjekt.Width = 0.4291345F;
            // 
            // mTextBoxZeitVerrechenbarSummeProjekt
            // 
            this.mTextBoxZeitVerrechenbarSummeProjekt.DataField = "ZeitVerrechenbar";
            this.mTextBoxZeitVerrechenbarSummeProjekt.Height = 0.2F;
            this.mTextBoxZeitVerrechenbarSummeProjekt.Left = 2.434253F;
            this.mTextBoxZeitVerrechenbarSummeProjekt.Name = "mTextBoxZeitVerrechenbarSummeProjekt";
            this.mTextBoxZeitVerrechenbarSummeProjekt.OutputFormat = resources.GetString("mTextBoxZeitVerrechenbarSummeProjekt.OutputFormat");
            this.mTextBoxZeitVerrechenbarSummeProjekt.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; ver" +
    "tical-align: middle";
            this.mTextBoxZeitVerrechenbarSummeProjekt.SummaryGroup = "GruppenKopfProjekt";
            this.mTextBoxZeitVerrechenbarSummeProjekt.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxZeitVerrechenbarSummeProjekt.Text = "2.51";
            this.mTextBoxZeitVerrechenbarSummeProjekt.Top = 0.01377953F;
            this.mTextBoxZeitVerrechenbarSummeProjekt.Width = 0.5582668F;
            // 
            // mTextBoxZeitNichtVerrechenbarSummeProjekt
            // 
            this.mTextBoxZeitNichtVerrechenbarSummeProjekt.DataField = "ZeitNichtVerrechenbar";
            this.mTextBoxZeitNichtVerrechenbarSummeProjekt.Height = 0.2F;
            this.mTextBoxZeitNichtVerrechenbarSummeProjekt.Left = 3.091733F;
            this.mTextBoxZeitNichtVerrechenbarSummeProjekt.Name = "mTextBoxZeitNichtVerrechenbarSummeProjekt";
            this.mTextBoxZeitNichtVerrechenbarSummeProjekt.OutputFormat = resources.GetString("mTextBoxZeitNichtVerrechenbarSummeProjekt.OutputFormat");
            this.mTextBoxZeitNichtVerrechenbarSummeProjekt.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; ver" +
    "tical-align: middle";
            this.mTextBoxZeitNichtVerrechenbarSummeProjekt.SummaryGroup = "GruppenKopfProjekt";
            this.mTextBoxZeitNichtVerrechenbarSummeProjekt.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxZeitNichtVerrechenbarSummeProjekt.Text = "2.51";
            this.mTextBoxZeitNichtVerrechenbarSummeProjekt.Top = 0.01377953F;
            this.mTextBoxZeitNichtVerrechenbarSummeProjekt.Width = 0.5685039F;
            // 
            // mTextBoxErtragZeitSummeProjekt
            // 
            this.mTextBoxErtragZeitSummeProjekt.DataField = "ErtragZeit";
            this.mTextBoxErtragZeitSummeProjekt.Height = 0.2F;
            this.mTextBoxErtragZeitSummeProjekt.Left = 4.217323F;
            this.mTextBoxErtragZeitSummeProjekt.Name = "mTextBoxErtragZeitSummeProjekt";
            this.mTextBoxErtragZeitSummeProjekt.OutputFormat = resources.GetString("mTextBoxErtragZeitSummeProjekt.OutputFormat");
            this.mTextBoxErtragZeitSummeProjekt.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; ver" +
    "tical-align: middle";
            this.mTextBoxErtragZeitSummeProjekt.SummaryGroup = "GruppenKopfProjekt";
            this.mTextBoxErtragZeitSummeProjekt.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxErtragZeitSummeProjekt.Text = "2.51";
            this.mTextBoxErtragZeitSummeProjekt.Top = 0.01377953F;
            this.mTextBoxErtragZeitSummeProjekt.Width = 0.5511813F;
            // 
            // mTextBoxAufwandZeitSummeProjekt
            // 
            this.mTextBoxAufwandZeitSummeProjekt.DataField = "AufwandZeit";
            this.mTextBoxAufwandZeitSummeProjekt.Height = 0.2F;
            this.mTextBoxAufwandZeitSummeProjekt.Left = 5.36693F;
            this.mTextBoxAufwandZeitSummeProjekt.Name = "mTextBoxAufwandZeitSummeProjekt";
            this.mTextBoxAufwandZeitSummeProjekt.OutputFormat = resources.GetString("mTextBoxAufwandZeitSummeProjekt.OutputFormat");
            this.mTextBoxAufwandZeitSummeProjekt.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; ver" +
    "tical-align: middle";
            this.mTextBoxAufwandZeitSummeProjekt.SummaryGroup = "GruppenKopfProjekt";
            this.mTextBoxAufwandZeitSummeProjekt.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxAufwandZeitSummeProjekt.Text = "2.51";
            this.mTextBoxAufwandZeitSummeProjekt.Top = 0.01377953F;
            this.mTextBoxAufwandZeitSummeProjekt.Width = 0.5944883F;
            // 
            // mTextBoxErfolgZeitSummeProjekt
            // 
            this.mTextBoxErfolgZeitSummeProjekt.DataField = "ErfolgZeit";
            this.mTextBoxErfolgZeitSummeProjekt.Height = 0.2F;
            this.mTextBoxErfolgZeitSummeProjekt.Left = 6.006698F;
            this.mTextBoxErfolgZeitSummeProjekt.Name = "mTextBoxErfolgZeitSummeProjekt";
            this.mTextBoxErfolgZeitSummeProjekt.OutputFormat = resources.GetString("mTextBoxErfolgZeitSummeProjekt.OutputFormat");
            this.mTextBoxErfolgZeitSummeProjekt.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; ver" +
    "tical-align: middle";
            this.mTextBoxErfolgZeitSummeProjekt.SummaryGroup = "GruppenKopfProjekt";
            this.mTextBoxErfolgZeitSummeProjekt.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxErfolgZeitSummeProjekt.Text = "2.51";
            this.mTextBoxErfolgZeitSummeProjekt.Top = 0.01377953F;
            this.mTextBoxErfolgZeitSummeProjekt.Width = 0.5035388F;
            // 
            // mTextBoxErfolgProzProjekt
            // 
            this.mTextBoxErfolgProzProjekt.Height = 0.2F;
            this.mTextBoxErfolgProzProjekt.Left = 6.554732F;
            this.mTextBoxErfolgProzProjekt.Name = "mTextBoxErfolgProzProjekt";
            this.mTextBoxErfolgProzProjekt.OutputFormat = resources.GetString("mTextBoxErfolgProzProjekt.OutputFormat");
            this.mTextBoxErfolgProzProjekt.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; ver" +
    "tical-align: middle";
            this.mTextBoxErfolgProzProjekt.Text = "2.51";
            this.mTextBoxErfolgProzProjekt.Top = 0.01377953F;
            this.mTextBoxErfolgProzProjekt.Width = 0.5110169F;
            // 
            // mTextBoxErtragSpesenSummeProjekt
            // 
            this.mTextBoxErtragSpesenSummeProjekt.DataField = "ErtragSpesen";
            this.mTextBoxErtragSpesenSummeProjekt.Height = 0.2F;
            this.mTextBoxErtragSpesenSummeProjekt.Left = 7.116536F;
            this.mTextBoxErtragSpesenSummeProjekt.Name = "mTextBoxErtragSpesenSummeProjekt";
            this.mTextBoxErtragSpesenSummeProjekt.OutputFormat = resources.GetString("mTextBoxErtragSpesenSummeProjekt.OutputFormat");
            this.mTextBoxErtragSpesenSummeProjekt.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; ver" +
    "tical-align: middle";
            this.mTextBoxErtragSpesenSummeProjekt.SummaryGroup = "GruppenKopfProjekt";
            this.mTextBoxErtragSpesenSummeProjekt.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxErtragSpesenSummeProjekt.Text = "2.51";
            this.mTextBoxErtragSpesenSummeProjekt.Top = 0.01377953F;
            this.mTextBoxErtragSpesenSummeProjekt.Width = 0.4830708F;
            // 
            // mTextBoxAufwandSpesenSummeProjekt
            // 
            this.mTextBoxAufwandSpesenSummeProjekt.DataField = "AufwandSpesen";
            this.mTextBoxAufwandSpesenSummeProjekt.Height = 0.2F;
            this.mTextBoxAufwandSpesenSummeProjekt.Left = 7.657868F;
            this.mTextBoxAufwandSpesenSummeProjekt.Name = "mTextBoxAufwandSpesenSummeProjekt";
            this.mTextBoxAufwandSpesenSummeProjekt.OutputFormat = resources.GetString("mTextBoxAufwandSpesenSummeProjekt.OutputFormat");
            this.mTextBoxAufwandSpesenSummeProjekt.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; ver" +
    "tical-align: middle";
            this.mTextBoxAufwandSpesenSummeProjekt.SummaryGroup = "GruppenKopfProjekt";
            this.mTextBoxAufwandSpesenSummeProjekt.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxAufwandSpesenSummeProjekt.Text = "2.51";
            this.mTextBoxAufwandSpesenSummeProjekt.Top = 0.01377953F;
            this.mTextBoxAufwandSpesenSummeProjekt.Width = 0.5098491F;
            // 
            // mTextBoxErfolgSpesenSummeProjekt
            // 
            this.mTextBoxErfolgSpesenSummeProjekt.DataField = "ErfolgSpesen";
            this.mTextBoxErfolgSpesenSummeProjekt.Height = 0.2F;
            this.mTextBoxErfolgSpesenSummeProjekt.Left = 8.237792F;
            this.mTextBoxErfolgSpesenSummeProjekt.Name = "mTextBoxErfolgSpesenSummeProjekt";
            this.mTextBoxErfolgSpesenSummeProjekt.OutputFormat = resources.GetString("mTextBoxErfolgSpesenSummeProjekt.OutputFormat");
            this.mTextBoxErfolgSpesenSummeProjekt.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; ver" +
    "tical-align: middle";
            this.mTextBoxErfolgSpesenSummeProjekt.SummaryGroup = "GruppenKopfProjekt";
            this.mTextBoxErfolgSpesenSummeProjekt.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxErfolgSpesenSummeProjekt.Text = "2.51";
            this.mTextBoxErfolgSpesenSummeProjekt.Top = 0.01377953F;
            this.mTextBoxErfolgSpesenSummeProjekt.Width = 0.4429169F;
            // 
            // mTextBoxTotalErfolgSummeProjekt
            // 
            this.mTextBoxTotalErfolgSummeProjekt.DataField = "ErfolgTotal";
            this.mTextBoxTotalErfolgSummeProjekt.Height = 0.2F;
            this.mTextBoxTotalErfolgSummeProjekt.Left = 8.715354F;
            this.mTextBoxTotalErfolgSummeProjekt.Name = "mTextBoxTotalErfolgSummeProjekt";
            this.mTextBoxTotalErfolgSummeProjekt.OutputFormat = resources.GetString("mTextBoxTotalErfolgSummeProjekt.OutputFormat");
            this.mTextBoxTotalErfolgSummeProjekt.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; ver" +
    "tical-align: middle";
            this.mTextBoxTotalErfolgSummeProjekt.SummaryGroup = "GruppenKopfProjekt";
            this.mTextBoxTotalErfolgSummeProjekt.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxTotalErfolgSummeProjekt.Text = "2.51";
            this.mTextBoxTotalErfolgSummeProjekt.Top = 0.01377953F;
            this.mTextBoxTotalErfolgSummeProjekt.Width = 0.5287409F;
            // 
            // mTextBoxTotalErfolgProzProjekt
            // 
            this.mTextBoxTotalErfolgProzProjekt.Height = 0.2F;
            this.mTextBoxTotalErfolgProzProjekt.Left = 9.284646F;
            this.mTextBoxTotalErfolgProzProjekt.Name = "mTextBoxTotalErfolgProzProjekt";
            this.mTextBoxTotalErfolgProzProjekt.OutputFormat = resources.GetString("mTextBoxTotalErfolgProzProjekt.OutputFormat");
            this.mTextBoxTotalErfolgProzProjekt.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; ver" +
    "tical-align: middle";
            this.mTextBoxTotalErfolgProzProjekt.Text = "2.51";
            this.mTextBoxTotalErfolgProzProjekt.Top = 0.01377953F;
            this.mTextBoxTotalErfolgProzProjekt.Width = 0.5062999F;
            // 
            // GruppenKopfGesamttotal
            // 
            this.GruppenKopfGesamttotal.Height = 0F;
            this.GruppenKopfGesamttotal.Name = "GruppenKopfGesamttotal";
            // 
            // GruppenFussGesamttotal
            // 
            this.GruppenFussGesamttotal.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mShapeGruppenFussGesamttotal,
            this.mTextBoxZeitTotalGesamttotal,
            this.mTextBoxZeitVerrechenbarGesamttotal,
            this.mTextBoxZeitNichtVerrechenbarGesamttotal,
            this.mTextBoxErtragZeitGesamttotal,
            this.mTextBoxAufwandZeitGesamttotal,
            this.mTextBoxErfolgZeitGesamttotal,
            this.mTextBoxErfolgProzGesamttotal,
            this.mTextBoxErtragSpesenGesamttotal,
            this.mTextBoxAufwandSpesenGesamttotal,
            this.mTextBoxErfolgSpesenGesamttotal,
            this.mTextBoxErfolgTotalGesamttotal,
            this.mTextBoxErfolgTotalProzGesamttotal,
            this.mTextBoxGesamttotal});
            this.GruppenFussGesamttotal.Name = "GruppenFussGesamttotal";
            // 
            // mShapeGruppenFussGesamttotal
            // 
            this.mShapeGruppenFussGesamttotal.BackColor = System.Drawing.Color.Silver;
            this.mShapeGruppenFussGesamttotal.Height = 0.2362205F;
            this.mShapeGruppenFussGesamttotal.Left = 0F;
            this.mShapeGruppenFussGesamttotal.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Solid;
            this.mShapeGruppenFussGesamttotal.Name = "mShapeGruppenFussGesamttotal";
            this.mShapeGruppenFussGesamttotal.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(10F, null, null, null, null);
            this.mShapeGruppenFussGesamttotal.Top = 0F;
            this.mShapeGruppenFussGesamttotal.Width = 9.86654F;
            // 
            // mTextBoxZeitTotalGesamttotal
            // 
            this.mTextBoxZeitTotalGesamttotal.DataField = "ZeitTotal";
            this.mTextBoxZeitTotalGesamttotal.Height = 0.2F;
            this.mTextBoxZeitTotalGesamttotal.Left = 1.837008F;
            this.mTextBoxZeitTotalGesamttotal.Name = "mTextBoxZeitTotalGesamttotal";
            this.mTextBoxZeitTotalGesamttotal.OutputFormat = resources.GetString("mTextBoxZeitTotalGesamttotal.OutputFormat");
            this.mTextBoxZeitTotalGesamttotal.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; ver" +
    "tical-align: middle";
            this.mTextBoxZeitTotalGesamttotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxZeitTotalGesamttotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.mTextBoxZeitTotalGesamttotal.Text = "2.51";
            this.mTextBoxZeitTotalGesamttotal.Top = 0.01377953F;
            this.mTextBoxZeitTotalGesamttotal.Width = 0.4291345F;
            // 
            // mTextBoxZeitVerrechenbarGesamttotal
            // 
            this.mTextBoxZeitVerrechenbarGesamttotal.DataField = "ZeitVerrechenbar";
            this.mTextBoxZeitVerrechenbarGesamttotal.Height = 0.2F;
            this.mTextBoxZeitVerrechenbarGesamttotal.Left = 2.434253F;
            this.mTextBoxZeitVerrechenbarGesamttotal.Name = "mTextBoxZeitVerrechenbarGesamttotal";
            this.mTextBoxZeitVerrechenbarGesamttotal.OutputFormat = resources.GetString("mTextBoxZeitVerrechenbarGesamttotal.OutputFormat");
            this.mTextBoxZeitVerrechenbarGesamttotal.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; ver" +
    "tical-align: middle";
            this.mTextBoxZeitVerrechenbarGesamttotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxZeitVerrechenbarGesamttotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.mTextBoxZeitVerrechenbarGesamttotal.Text = "2.51";
            this.mTextBoxZeitVerrechenbarGesamttotal.Top = 0.01377953F;
            this.mTextBoxZeitVerrechenbarGesamttotal.Width = 0.5582668F;
            // 
            // mTextBoxZeitNichtVerrechenbarGesamttotal
            // 
            this.mTextBoxZeitNichtVerrechenbarGesamttotal.DataField = "ZeitNichtVerrechenbar";
            this.mTextBoxZeitNichtVerrechenbarGesamttotal.Height = 0.2F;
            this.mTextBoxZeitNichtVerrechenbarGesamttotal.Left = 3.091734F;
            this.mTextBoxZeitNichtVerrechenbarGesamttotal.Name = "mTextBoxZeitNichtVerrechenbarGesamttotal";
            this.mTextBoxZeitNichtVerrechenbarGesamttotal.OutputFormat = resources.GetString("mTextBoxZeitNichtVerrechenbarGesamttotal.OutputFormat");
            this.mTextBoxZeitNichtVerrechenbarGesamttotal.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; ver" +
    "tical-align: middle";
            this.mTextBoxZeitNichtVerrechenbarGesamttotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxZeitNichtVerrechenbarGesamttotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.mTextBoxZeitNichtVerrechenbarGesamttotal.Text = "2.51";
            this.mTextBoxZeitNichtVerrechenbarGesamttotal.Top = 0.01377953F;
            this.mTextBoxZeitNichtVerrechenbarGesamttotal.Width = 0.5685039F;
            // 
            // mTextBoxErtragZeitGesamttotal
            // 
            this.mTextBoxErtragZeitGesamttotal.DataField = "ErtragZeit";
            this.mTextBoxErtragZeitGesamttotal.Height = 0.2F;
            this.mTextBoxErtragZeitGesamttotal.Left = 4.217323F;
            this.mTextBoxErtragZeitGesamttotal.Name = "mTextBoxErtragZeitGesamttotal";
            this.mTextBoxErtragZeitGesamttotal.OutputFormat = resources.GetString("mTextBoxErtragZeitGesamttotal.OutputFormat");
            this.mTextBoxErtragZeitGesamttotal.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; ver" +
    "tical-align: middle";
            this.mTextBoxErtragZeitGesamttotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxErtragZeitGesamttotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.mTextBoxErtragZeitGesamttotal.Text = "2.51";
            this.mTextBoxErtragZeitGesamttotal.Top = 0.01377953F;
            this.mTextBoxErtragZeitGesamttotal.Width = 0.5511813F;
            // 
            // mTextBoxAufwandZeitGesamttotal
            // 
            this.mTextBoxAufwandZeitGesamttotal.DataField = "AufwandZeit";
            this.mTextBoxAufwandZeitGesamttotal.Height = 0.2F;
            this.mTextBoxAufwandZeitGesamttotal.Left = 5.36693F;
            this.mTextBoxAufwandZeitGesamttotal.Name = "mTextBoxAufwandZeitGesamttotal";
            this.mTextBoxAufwandZeitGesamttotal.OutputFormat = resources.GetString("mTextBoxAufwandZeitGesamttotal.OutputFormat");
            this.mTextBoxAufwandZeitGesamttotal.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; ver" +
    "tical-align: middle";
            this.mTextBoxAufwandZeitGesamttotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxAufwandZeitGesamttotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.mTextBoxAufwandZeitGesamttotal.Text = "2.51";
            this.mTextBoxAufwandZeitGesamttotal.Top = 0.01377953F;
            this.mTextBoxAufwandZeitGesamttotal.Width = 0.5944883F;
            // 
            // mTextBoxErfolgZeitGesamttotal
            // 
            this.mTextBoxErfolgZeitGesamttotal.DataField = "ErfolgZeit";
            this.mTextBoxErfolgZeitGesamttotal.Height = 0.2F;
            this.mTextBoxErfolgZeitGesamttotal.Left = 6.0067F;
            this.mTextBoxErfolgZeitGesamttotal.Name = "mTextBoxErfolgZeitGesamttotal";
            this.mTextBoxErfolgZeitGesamttotal.OutputFormat = resources.GetString("mTextBoxErfolgZeitGesamttotal.OutputFormat");
            this.mTextBoxErfolgZeitGesamttotal.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; ver" +
    "tical-align: middle";
            this.mTextBoxErfolgZeitGesamttotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxErfolgZeitGesamttotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.mTextBoxErfolgZeitGesamttotal.Text = "2.51";
            this.mTextBoxErfolgZeitGesamttotal.Top = 0.01377953F;
            this.mTextBoxErfolgZeitGesamttotal.Width = 0.5035388F;
            // 
            // mTextBoxErfolgProzGesamttotal
            // 
            this.mTextBoxErfolgProzGesamttotal.Height = 0.2F;
            this.mTextBoxErfolgProzGesamttotal.Left = 6.554731F;
            this.mTextBoxErfolgProzGesamttotal.Name = "mTextBoxErfolgProzGesamttotal";
            this.mTextBoxErfolgProzGesamttotal.OutputFormat = resources.GetString("mTextBoxErfolgProzGesamttotal.OutputFormat");
            this.mTextBoxErfolgProzGesamttotal.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; ver" +
    "tical-align: middle";
            this.mTextBoxErfolgProzGesamttotal.Text = "2.51";
            this.mTextBoxErfolgProzGesamttotal.Top = 0.01377953F;
            this.mTextBoxErfolgProzGesamttotal.Width = 0.5110169F;
            // 
            // mTextBoxErtragSpesenGesamttotal
            // 
            this.mTextBoxErtragSpesenGesamttotal.DataField = "ErtragSpesen";
            this.mTextBoxErtragSpesenGesamttotal.Height = 0.2F;
            this.mTextBoxErtragSpesenGesamttotal.Left = 7.116534F;
            this.mTextBoxErtragSpesenGesamttotal.Name = "mTextBoxErtragSpesenGesamttotal";
            this.mTextBoxErtragSpesenGesamttotal.OutputFormat = resources.GetString("mTextBoxErtragSpesenGesamttotal.OutputFormat");
            this.mTextBoxErtragSpesenGesamttotal.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; ver" +
    "tical-align: middle";
            this.mTextBoxErtragSpesenGesamttotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxErtragSpesenGesamttotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.mTextBoxErtragSpesenGesamttotal.Text = "2.51";
            this.mTextBoxErtragSpesenGesamttotal.Top = 0.01377953F;
            this.mTextBoxErtragSpesenGesamttotal.Width = 0.4830708F;
            // 
            // mTextBoxAufwandSpesenGesamttotal
            // 
            this.mTextBoxAufwandSpesenGesamttotal.DataField = "AufwandSpesen";
            this.mTextBoxAufwandSpesenGesamttotal.Height = 0.2F;
            this.mTextBoxAufwandSpesenGesamttotal.Left = 7.657868F;
            this.mTextBoxAufwandSpesenGesamttotal.Name = "mTextBoxAufwandSpesenGesamttotal";
            this.mTextBoxAufwandSpesenGesamttotal.OutputFormat = resources.GetString("mTextBoxAufwandSpesenGesamttotal.OutputFormat");
            this.mTextBoxAufwandSpesenGesamttotal.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; ver" +
    "tical-align: middle";
            this.mTextBoxAufwandSpesenGesamttotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxAufwandSpesenGesamttotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.mTextBoxAufwandSpesenGesamttotal.Text = "2.51";
            this.mTextBoxAufwandSpesenGesamttotal.Top = 0.01377953F;
            this.mTextBoxAufwandSpesenGesamttotal.Width = 0.5098491F;
            // 
            // mTextBoxErfolgSpesenGesamttotal
            // 
            this.mTextBoxErfolgSpesenGesamttotal.DataField = "ErfolgSpesen";
            this.mTextBoxErfolgSpesenGesamttotal.Height = 0.2F;
            this.mTextBoxErfolgSpesenGesamttotal.Left = 8.237792F;
            this.mTextBoxErfolgSpesenGesamttotal.Name = "mTextBoxErfolgSpesenGesamttotal";
            this.mTextBoxErfolgSpesenGesamttotal.OutputFormat = resources.GetString("mTextBoxErfolgSpesenGesamttotal.OutputFormat");
            this.mTextBoxErfolgSpesenGesamttotal.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; ver" +
    "tical-align: middle";
            this.mTextBoxErfolgSpesenGesamttotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxErfolgSpesenGesamttotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.mTextBoxErfolgSpesenGesamttotal.Text = "2.51";
            this.mTextBoxErfolgSpesenGesamttotal.Top = 0.01377953F;
            this.mTextBoxErfolgSpesenGesamttotal.Width = 0.442917F;
            // 
            // mTextBoxErfolgTotalGesamttotal
            // 
            this.mTextBoxErfolgTotalGesamttotal.DataField = "ErfolgTotal";
            this.mTextBoxErfolgTotalGesamttotal.Height = 0.2F;
            this.mTextBoxErfolgTotalGesamttotal.Left = 8.715354F;
            this.mTextBoxErfolgTotalGesamttotal.Name = "mTextBoxErfolgTotalGesamttotal";
            this.mTextBoxErfolgTotalGesamttotal.OutputFormat = resources.GetString("mTextBoxErfolgTotalGesamttotal.OutputFormat");
            this.mTextBoxErfolgTotalGesamttotal.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; ver" +
    "tical-align: middle";
            this.mTextBoxErfolgTotalGesamttotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxErfolgTotalGesamttotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.mTextBoxErfolgTotalGesamttotal.Text = "2.51";
            this.mTextBoxErfolgTotalGesamttotal.Top = 0.01377953F;
            this.mTextBoxErfolgTotalGesamttotal.Width = 0.5287408F;
            // 
            // mTextBoxErfolgTotalProzGesamttotal
            // 
            this.mTextBoxErfolgTotalProzGesamttotal.Height = 0.2F;
            this.mTextBoxErfolgTotalProzGesamttotal.Left = 9.284646F;
            this.mTextBoxErfolgTotalProzGesamttotal.Name = "mTextBoxErfolgTotalProzGesamttotal";
            this.mTextBoxErfolgTotalProzGesamttotal.OutputFormat = resources.GetString("mTextBoxErfolgTotalProzGesamttotal.OutputFormat");
            this.mTextBoxErfolgTotalProzGesamttotal.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: right; ver" +
    "tical-align: middle";
            this.mTextBoxErfolgTotalProzGesamttotal.Text = "2.51";
            this.mTextBoxErfolgTotalProzGesamttotal.Top = 0.01377953F;
            this.mTextBoxErfolgTotalProzGesamttotal.Width = 0.5062999F;
            // 
            // mTextBoxGesamttotal
            // 
            this.mTextBoxGesamttotal.CanShrink = true;
            this.mTextBoxGesamttotal.Height = 0.2F;
            this.mTextBoxGesamttotal.Left = 0F;
            this.mTextBoxGesamttotal.Name = "mTextBoxGesamttotal";
            this.mTextBoxGesamttotal.OutputFormat = resources.GetString("mTextBoxGesamttotal.OutputFormat");
            this.mTextBoxGesamttotal.Style = "font-family: Arial; font-size: 6.75pt; font-weight: bold; text-align: left; vert" +
    "ical-align: middle";
            this.mTextBoxGesamttotal.Text = "GESAMTTOTAL";
            this.mTextBoxGesamttotal.Top = 0.01377953F;
            this.mTextBoxGesamttotal.Width = 1.777161F;
            // 
            // B1054_Mitarbeiterauswertung
            // 
            this.MasterReport = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 9.960237F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfGesamttotal);
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.GruppenKopfProjekt);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussProjekt);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.Sections.Add(this.GruppenFussGesamttotal);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; " +
            "color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-size: 16pt; font-style: normal; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-style: italic; font-weight: bold", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-size: 13pt; font-style: normal; font-weight: bold", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
            "t-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; " +
            "color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
            "t-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
            "t-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
            "t-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
            "t-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
            "t-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; " +
            "color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
            "t-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
            "t-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
            "t-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
            "t-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
            "t-size: 10pt; ddo-char-set: 186; font-weight: bold; vertical-align: middle", "GruppenFuss3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterPersonalNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterPersonalNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBeschriftung)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBeschriftungProjekt)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitTotalSummeProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitVerrechenbarSummeProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitNichtVerrechenbarSummeProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragZeitSummeProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandZeitSummeProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgZeitSummeProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgProzProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragSpesenSummeProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandSpesenSummeProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgSpesenSummeProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalErfolgSummeProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalErfolgProzProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitTotalGesamttotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitVerrechenbarGesamttotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitNichtVerrechenbarGesamttotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragZeitGesamttotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandZeitGesamttotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgZeitGesamttotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgProzGesamttotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragSpesenGesamttotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufwandSpesenGesamttotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgSpesenGesamttotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgTotalGesamttotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErfolgTotalProzGesamttotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGesamttotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

    }
}
