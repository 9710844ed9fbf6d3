using GrapeCity.ActiveReports;
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Summary description for B1027_StundenrapportAllerProjekteEinesKunden.
    /// </summary>
    partial class B1027_StundenrapportAllerProjekteEinesKunden
    {
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelOrganisation;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxOrganisation;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieBerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTätigkeit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxText;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauer;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerVerrechenbar;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektName;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDatum;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftTätigkeit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftText;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDauer;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDauerVerrechenbar;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerTotalProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerVerrechenbarTotalprojekt;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelRapportnummer;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxRapportnummer;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code

        private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1027_StundenrapportAllerProjekteEinesKunden));
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelOrganisation = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelZeitraum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxOrganisation = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLinieBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelRapportnummer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxRapportnummer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.mLinieSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDauer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDauerVerrechenbar = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.GruppenKopfProjekt = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mTextBoxProjektName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.GruppenFussProjekt = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxDauerTotalProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDauerVerrechenbarTotalprojekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mLabelSpaltenüberschriftDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftText = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftDauer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftDauerVerrechenbar = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelOrganisation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOrganisation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelRapportnummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRapportnummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerTotalProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarTotalprojekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTätigkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDauer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDauerVerrechenbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelReportTitel,
            this.mLabelOrganisation,
            this.mLabelZeitraum,
            this.mTextBoxOrganisation,
            this.mTextBoxZeitraum,
            this.mLinieBerichtKopf,
            this.mLabelRapportnummer,
            this.mTextBoxRapportnummer});
            this.BerichtKopf.Height = 1.25F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // mLabelReportTitel
            // 
            this.mLabelReportTitel.ClassName = "Titel";
            this.mLabelReportTitel.Height = 0.4397638F;
            this.mLabelReportTitel.HyperLink = null;
            this.mLabelReportTitel.Left = 0F;
            this.mLabelReportTitel.Name = "mLabelReportTitel";
            this.mLabelReportTitel.Style = "font-family: Arial; font-size: 15.75pt";
            this.mLabelReportTitel.Text = "Stundenrapport";
            this.mLabelReportTitel.Top = 0F;
            this.mLabelReportTitel.Width = 6.010236F;
            // 
            // mLabelOrganisation
            // 
            this.mLabelOrganisation.Height = 0.2F;
            this.mLabelOrganisation.HyperLink = null;
            this.mLabelOrganisation.Left = 0F;
            this.mLabelOrganisation.Name = "mLabelOrganisation";
            this.mLabelOrganisation.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
            this.mLabelOrganisation.Text = "Organisation:";
            this.mLabelOrganisation.Top = 0.542126F;
            this.mLabelOrganisation.Width = 1.177165F;
            // 
            // mLabelZeitraum
            // 
            this.mLabelZeitraum.Height = 0.2F;
            this.mLabelZeitraum.HyperLink = null;
            this.mLabelZeitraum.Left = 0F;
            this.mLabelZeitraum.Name = "mLabelZeitraum";
            this.mLabelZeitraum.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
            this.mLabelZeitraum.Text = "Zeitraum:";
            this.mLabelZeitraum.Top = 0.7421259F;
            this.mLabelZeitraum.Width = 1.177165F;
            // 
            // mTextBoxOrganisation
            // 
            this.mTextBoxOrganisation.Height = 0.2F;
            this.mTextBoxOrganisation.Left = 1.177166F;
            this.mTextBoxOrganisation.Name = "mTextBoxOrganisation";
            this.mTextBoxOrganisation.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
            this.mTextBoxOrganisation.Text = "Musterorganisation";
            this.mTextBoxOrganisation.Top = 0.542126F;
            this.mTextBoxOrganisation.Width = 2.853937F;
            // 
            // mTextBoxZeitraum
            // 
            this.mTextBoxZeitraum.Height = 0.2F;
            this.mTextBoxZeitraum.Left = 1.177166F;
            this.mTextBoxZeitraum.Name = "mTextBoxZeitraum";
            this.mTextBoxZeitraum.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
            this.mTextBoxZeitraum.Text = "01.01.1900 - 31.12.9999";
            this.mTextBoxZeitraum.Top = 0.7421259F;
            this.mTextBoxZeitraum.Width = 2.853937F;
            // 
            // mLinieBerichtKopf
            // 
            this.mLinieBerichtKopf.Height = 0.01023602F;
            this.mLinieBerichtKopf.Left = 0F;
            this.mLinieBerichtKopf.LineWeight = 3F;
            this.mLinieBerichtKopf.Name = "mLinieBerichtKopf";
            this.mLinieBerichtKopf.Top = 1.094095F;
            this.mLinieBerichtKopf.Width = 10.41182F;
            this.mLinieBerichtKopf.X1 = 0F;
            this.mLinieBerichtKopf.X2 = 10.41182F;
            this.mLinieBerichtKopf.Y1 = 1.104331F;
            this.mLinieBerichtKopf.Y2 = 1.094095F;
            // 
            // mLabelRapportnummer
            // 
            this.mLabelRapportnummer.Height = 0.2F;
            this.mLabelRapportnummer.HyperLink = null;
            this.mLabelRapportnummer.Left = 0F;
            this.mLabelRapportnummer.Name = "mLabelRapportnummer";
            this.mLabelRapportnummer.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
            this.mLabelRapportnummer.Text = "Rapportnummer:";
            this.mLabelRapportnummer.Top = 0.342126F;
            this.mLabelRapportnummer.Width = 1.177165F;
            // 
            // mTextBoxRapportnummer
            // 
            this.mTextBoxRapportnummer.Height = 0.2F;
            this.mTextBoxRapportnummer.Left = 1.177166F;
            this.mTextBoxRapportnummer.Name = "mTextBoxRapportnummer";
            this.mTextBoxRapportnummer.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
            this.mTextBoxRapportnummer.Text = "00001-19000101-99991231";
            this.mTextBoxRapportnummer.Top = 0.342126F;
            this.mTextBoxRapportnummer.Width = 2.853937F;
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
            this.mTextBoxDatum,
            this.mTextBoxTätigkeit,
            this.mTextBoxMitarbeiter,
            this.mTextBoxText,
            this.mTextBoxDauer,
            this.mTextBoxDauerVerrechenbar});
            this.Detail.Height = 0.2541666F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // mTextBoxDatum
            // 
            this.mTextBoxDatum.DataField = "DatumLeistung";
            this.mTextBoxDatum.Height = 0.2F;
            this.mTextBoxDatum.Left = 0F;
            this.mTextBoxDatum.Name = "mTextBoxDatum";
            this.mTextBoxDatum.OutputFormat = resources.GetString("mTextBoxDatum.OutputFormat");
            this.mTextBoxDatum.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mTextBoxDatum.Text = "01.01.1900";
            this.mTextBoxDatum.Top = 0.01023622F;
            this.mTextBoxDatum.Width = 0.749606F;
            // 
            // mTextBoxTätigkeit
            // 
            this.mTextBoxTätigkeit.DataField = "Tätigkeit";
            this.mTextBoxTätigkeit.Height = 0.2F;
            this.mTextBoxTätigkeit.Left = 0.7496061F;
            this.mTextBoxTätigkeit.Name = "mTextBoxTätigkeit";
            this.mTextBoxTätigkeit.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mTextBoxTätigkeit.Text = "Tätigkeitsgruppe | Tätigkeit";
            this.mTextBoxTätigkeit.Top = 0.01023622F;
            this.mTextBoxTätigkeit.Width = 2.360235F;
            // 
            // mTextBoxMitarbeiter
            // 
            this.mTextBoxMitarbeiter.DataField = "MitarbeiterName";
            this.mTextBoxMitarbeiter.Height = 0.2F;
            this.mTextBoxMitarbeiter.Left = 3.109843F;
            this.mTextBoxMitarbeiter.Name = "mTextBoxMitarbeiter";
            this.mTextBoxMitarbeiter.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mTextBoxMitarbeiter.Text = "Peter Muster";
            this.mTextBoxMitarbeiter.Top = 0.01023622F;
            this.mTextBoxMitarbeiter.Width = 1.448032F;
            // 
            // mTextBoxText
            // 
            this.mTextBoxText.CanShrink = true;
            this.mTextBoxText.DataField = "Text";
            this.mTextBoxText.Height = 0.2F;
            this.mTextBoxText.Left = 4.557874F;
            this.mTextBoxText.Name = "mTextBoxText";
            this.mTextBoxText.OutputFormat = resources.GetString("mTextBoxText.OutputFormat");
            this.mTextBoxText.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mTextBoxText.Text = "Dies ist ein Testeintrag";
            this.mTextBoxText.Top = 0.01023622F;
            this.mTextBoxText.Width = 3.125198F;
            // 
            // mTextBoxDauer
            // 
            this.mTextBoxDauer.DataField = "Dauer";
            this.mTextBoxDauer.Height = 0.2F;
            this.mTextBoxDauer.Left = 7.683071F;
            this.mTextBoxDauer.Name = "mTextBoxDauer";
            this.mTextBoxDauer.OutputFormat = resources.GetString("mTextBoxDauer.OutputFormat");
            this.mTextBoxDauer.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: top";
            this.mTextBoxDauer.Text = "99:99";
            this.mTextBoxDauer.Top = 0.01102362F;
            this.mTextBoxDauer.Width = 0.6464577F;
            // 
            // mTextBoxDauerVerrechenbar
            // 
            this.mTextBoxDauerVerrechenbar.DataField = "DauerVerrechenbar";
            this.mTextBoxDauerVerrechenbar.Height = 0.2F;
            this.mTextBoxDauerVerrechenbar.Left = 8.329525F;
            this.mTextBoxDauerVerrechenbar.Name = "mTextBoxDauerVerrechenbar";
            this.mTextBoxDauerVerrechenbar.OutputFormat = resources.GetString("mTextBoxDauerVerrechenbar.OutputFormat");
            this.mTextBoxDauerVerrechenbar.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: top";
            this.mTextBoxDauerVerrechenbar.Text = "99:99";
            this.mTextBoxDauerVerrechenbar.Top = 0.01023622F;
            this.mTextBoxDauerVerrechenbar.Width = 0.7712622F;
            // 
            // GruppenKopfProjekt
            // 
            this.GruppenKopfProjekt.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxProjektName});
            this.GruppenKopfProjekt.DataField = "ProjektID";
            this.GruppenKopfProjekt.KeepTogether = true;
            this.GruppenKopfProjekt.Name = "GruppenKopfProjekt";
            this.GruppenKopfProjekt.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // mTextBoxProjektName
            // 
            this.mTextBoxProjektName.ClassName = "GruppenKopf1";
            this.mTextBoxProjektName.DataField = "ProjektName";
            this.mTextBoxProjektName.Height = 0.2F;
            this.mTextBoxProjektName.Left = 0F;
            this.mTextBoxProjektName.Name = "mTextBoxProjektName";
            this.mTextBoxProjektName.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
            this.mTextBoxProjektName.Text = "Musterprojekt";
            this.mTextBoxProjektName.Top = 0F;
            this.mTextBoxProjektName.Width = 9.100787F;
            // 
            // GruppenFussProjekt
            // 
            this.GruppenFussProjekt.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelTotal,
            this.mTextBoxDauerTotalProjekt,
            this.mTextBoxDauerVerrechenbarTotalprojekt});
            this.GruppenFussProjekt.Name = "GruppenFussProjekt";
            // 
            // mLabelTotal
            // 
            this.mLabelTotal.ClassName = "Spaltenüberschrift";
            this.mLabelTotal.Height = 0.2F;
            this.mLabelTotal.HyperLink = null;
            this.mLabelTotal.Left = 6.933465F;
            this.mLabelTotal.Name = "mLabelTotal";
            this.mLabelTotal.Style = "font-family: Arial; font-size: 8pt; font-style: italic; vertical-align: top";
            this.mLabelTotal.Text = "Total:";
            this.mLabelTotal.Top = 0.03070866F;
            this.mLabelTotal.Width = 0.7496063F;
            // 
            // mTextBoxDauerTotalProjekt
            // 
            this.mTextBoxDauerTotalProjekt.ClassName = "GruppenFuss1";
            this.mTextBoxDauerTotalProjekt.DataField = "Dauer";
            this.mTextBoxDauerTotalProjekt.Height = 0.2F;
            this.mTextBoxDauerTotalProjekt.Left = 7.683071F;
            this.mTextBoxDauerTotalProjekt.Name = "mTextBoxDauerTotalProjekt";
            this.mTextBoxDauerTotalProjekt.OutputFormat = resources.GetString("mTextBoxDauerTotalProjekt.OutputFormat");
            this.mTextBoxDauerTotalProjekt.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: top";
            this.mTextBoxDauerTotalProjekt.SummaryGroup = "GruppenKopfProjekt";
            this.mTextBoxDauerTotalProjekt.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxDauerTotalProjekt.Text = "99:99";
            this.mTextBoxDauerTotalProjekt.Top = 0.03070866F;
            this.mTextBoxDauerTotalProjekt.Width = 0.6464576F;
            // 
            // mTextBoxDauerVerrechenbarTotalprojekt
            // 
            this.mTextBoxDauerVerrechenbarTotalprojekt.ClassName = "GruppenFuss1";
            this.mTextBoxDauerVerrechenbarTotalprojekt.DataField = "DauerVerrechenbar";
            this.mTextBoxDauerVerrechenbarTotalprojekt.Height = 0.2F;
            this.mTextBoxDauerVerrechenbarTotalprojekt.Left = 8.329528F;
            this.mTextBoxDauerVerrechenbarTotalprojekt.Name = "mTextBoxDauerVerrechenbarTotalprojekt";
            this.mTextBoxDauerVerrechenbarTotalprojekt.OutputFormat = resources.GetString("mTextBoxDauerVerrechenbarTotalprojekt.OutputFormat");
            this.mTextBoxDauerVerrechenbarTotalprojekt.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: top";
            this.mTextBoxDauerVerrechenbarTotalprojekt.SummaryGroup = "GruppenKopfProjekt";
            this.mTextBoxDauerVerrechenbarTotalprojekt.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxDauerVerrechenbarTotalprojekt.Text = "99:99";
            this.mTextBoxDauerVerrechenbarTotalprojekt.Top = 0.03070866F;
            this.mTextBoxDauerVerrechenbarTotalprojekt.Width = 0.7712625F;
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftDatum,
            this.mLabelSpaltenüberschriftTätigkeit,
            this.mLabelSpaltenüberschriftMitarbeiter,
            this.mLabelSpaltenüberschriftText,
            this.mLabelSpaltenüberschriftDauer,
            this.mLabelSpaltenüberschriftDauerVerrechenbar});
            this.GruppenKopfSpaltenüberschriften.Height = 0.2838911F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // mLabelSpaltenüberschriftDatum
            // 
            this.mLabelSpaltenüberschriftDatum.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftDatum.Height = 0.2F;
            this.mLabelSpaltenüberschriftDatum.HyperLink = null;
            this.mLabelSpaltenüberschriftDatum.Left = 0F;
            this.mLabelSpaltenüberschriftDatum.Name = "mLabelSpaltenüberschriftDatum";
            this.mLabelSpaltenüberschriftDatum.Style = "font-family: Arial; font-size: 8pt; font-style: italic; vertical-align: top";
            this.mLabelSpaltenüberschriftDatum.Text = "Datum";
            this.mLabelSpaltenüberschriftDatum.Top = 0.04094488F;
            this.mLabelSpaltenüberschriftDatum.Width = 0.7496063F;
            // 
            // mLabelSpaltenüberschriftTätigkeit
            // 
            this.mLabelSpaltenüberschriftTätigkeit.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftTätigkeit.Height = 0.2F;
            this.mLabelSpaltenüberschriftTätigkeit.HyperLink = null;
            this.mLabelSpaltenüberschriftTätigkeit.Left = 0.7496063F;
            this.mLabelSpaltenüberschriftTätigkeit.Name = "mLabelSpaltenüberschriftTätigkeit";
            this.mLabelSpaltenüberschriftTätigkeit.Style = "font-family: Arial; font-size: 8pt; font-style: italic; vertical-align: top";
            this.mLabelSpaltenüberschriftTätigkeit.Text = "Tätigkeit";
            this.mLabelSpaltenüberschriftTätigkeit.Top = 0.04094488F;
            this.mLabelSpaltenüberschriftTätigkeit.Width = 2.360237F;
            // 
            // mLabelSpaltenüberschriftMitarbeiter
            // 
            this.mLabelSpaltenüberschriftMitarbeiter.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftMitarbeiter.Height = 0.2F;
            this.mLabelSpaltenüberschriftMitarbeiter.HyperLink = null;
            this.mLabelSpaltenüberschriftMitarbeiter.Left = 3.109843F;
            this.mLabelSpaltenüberschriftMitarbeiter.Name = "mLabelSpaltenüberschriftMitarbeiter";
            this.mLabelSpaltenüberschriftMitarbeiter.Style = "font-family: Arial; font-size: 8pt; font-style: italic; vertical-align: top";
            this.mLabelSpaltenüberschriftMitarbeiter.Text = "Mitarbeiter";
            this.mLabelSpaltenüberschriftMitarbeiter.Top = 0.04094488F;
            this.mLabelSpaltenüberschriftMitarbeiter.Width = 1.448032F;
            // 
            // mLabelSpaltenüberschriftText
            // 
            this.mLabelSpaltenüberschriftText.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftText.Height = 0.2F;
            this.mLabelSpaltenüberschriftText.HyperLink = null;
            this.mLabelSpaltenüberschriftText.Left = 4.557874F;
            this.mLabelSpaltenüberschriftText.Name = "mLabelSpaltenüberschriftText";
            this.mLabelSpaltenüberschriftText.Style = "font-family: Arial; font-size: 8pt; font-style: italic; vertical-align: top";
            this.mLabelSpaltenüberschriftText.Text = "Text";
            this.mLabelSpaltenüberschriftText.Top = 0.04094488F;
            this.mLabelSpaltenüberschriftText.Width = 3.125196F;
            // 
            // mLabelSpaltenüberschriftDauer
            // 
            this.mLabelSpaltenüberschriftDauer.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftDauer.Height = 0.1996063F;
            this.mLabelSpaltenüberschriftDauer.HyperLink = null;
            this.mLabelSpaltenüberschriftDauer.Left = 7.683071F;
            this.mLabelSpaltenüberschriftDauer.Name = "mLabelSpaltenüberschriftDauer";
            this.mLabelSpaltenüberschriftDauer.Style = "font-family: Arial; font-size: 8pt; font-style: italic; text-align: right; vertic" +
    "al-align: top";
            this.mLabelSpaltenüberschriftDauer.Text = "Dauer";
            this.mLabelSpaltenüberschriftDauer.Top = 0.04133858F;
            this.mLabelSpaltenüberschriftDauer.Width = 0.6464577F;
            // 
            // mLabelSpaltenüberschriftDauerVerrechenbar
            // 
            this.mLabelSpaltenüberschriftDauerVerrechenbar.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftDauerVerrechenbar.Height = 0.2F;
            this.mLabelSpaltenüberschriftDauerVerrechenbar.HyperLink = null;
            this.mLabelSpaltenüberschriftDauerVerrechenbar.Left = 8.329528F;
            this.mLabelSpaltenüberschriftDauerVerrechenbar.Name = "mLabelSpaltenüberschriftDauerVerrechenbar";
            this.mLabelSpaltenüberschriftDauerVerrechenbar.Style = "font-family: Arial; font-size: 8pt; font-style: italic; text-align: right; vertic" +
    "al-align: top";
            this.mLabelSpaltenüberschriftDauerVerrechenbar.Text = "Dauer verr.";
            this.mLabelSpaltenüberschriftDauerVerrechenbar.Top = 0.04094488F;
            this.mLabelSpaltenüberschriftDauerVerrechenbar.Width = 0.7712622F;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.Height = 0F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // B1027_StundenrapportAllerProjekteEinesKunden
            // 
            this.MasterReport = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 9.22431F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfProjekt);
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.Sections.Add(this.GruppenFussProjekt);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold; vertical-align: middle", "GruppenFuss3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelOrganisation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOrganisation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelRapportnummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRapportnummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerTotalProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbarTotalprojekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTätigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDauer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDauerVerrechenbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
