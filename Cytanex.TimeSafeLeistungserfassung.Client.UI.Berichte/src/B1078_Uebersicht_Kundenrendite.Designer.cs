namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    partial class B1078_Uebersicht_Kundenrendite
    {
        private System.ComponentModel.IContainer components;
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieBerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjektBezeichnung;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjektErstelldatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektBezeichnung;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKunde;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKunde;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAkontoGutschriftenTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftAkontoGutschriftenTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjektleiter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPerDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPauschalenTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSchlussrechnungTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftPauschalenTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftSchlussrechnungTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAkontoGutschriftenTotalSumme;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPauschalenTotalSumme;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSchlussrechnungTotalSumme;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieGruppenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektNr;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjektNr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektErstelldatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektStatus;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftSpesenTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftZeitleistungenTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjektStatus;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSpesenTotalSumme;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitleistungenTotalSumme;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitleistungenTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSpesenTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxOffenTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftOffenTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxOffenTotalSumme;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelWährung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxWährung;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1078_Uebersicht_Kundenrendite));
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLinieBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelProjektleiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxPerDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelWährung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.mLinieSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelSpaltenüberschriftProjektBezeichnung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftProjektErstelldatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.mLinieSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.mTextBoxProjektBezeichnung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAkontoGutschriftenTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxPauschalenTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSchlussrechnungTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProjektNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProjektErstelldatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProjektStatus = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitleistungenTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSpesenTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxOffenTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mLabelSpaltenüberschriftOffenTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftSpesenTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftZeitleistungenTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftProjektStatus = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftProjektNr = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftAkontoGutschriftenTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftPauschalenTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftSchlussrechnungTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxAkontoGutschriftenTotalSumme = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxPauschalenTotalSumme = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSchlussrechnungTotalSumme = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLinieGruppenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxSpesenTotalSumme = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitleistungenTotalSumme = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxOffenTotalSumme = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjektleiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPerDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektBezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektErstelldatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektBezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAkontoGutschriftenTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPauschalenTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSchlussrechnungTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektErstelldatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitleistungenTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSpesenTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOffenTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftOffenTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftSpesenTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftZeitleistungenTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAkontoGutschriftenTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftPauschalenTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftSchlussrechnungTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAkontoGutschriftenTotalSumme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPauschalenTotalSumme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSchlussrechnungTotalSumme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSpesenTotalSumme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitleistungenTotalSumme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOffenTotalSumme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelReportTitel,
            this.mLinieBerichtKopf,
            this.mLabelKunde,
            this.mTextBoxKunde,
            this.mLabelProjektleiter,
            this.mTextBoxPerDatum,
            this.mLabelWährung,
            this.mTextBoxWährung});
            this.BerichtKopf.Height = 1.156249F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // mLabelReportTitel
            // 
            this.mLabelReportTitel.ClassName = "Titel";
            this.mLabelReportTitel.Height = 0.4397638F;
            this.mLabelReportTitel.HyperLink = null;
            this.mLabelReportTitel.Left = 0F;
            this.mLabelReportTitel.Name = "mLabelReportTitel";
            this.mLabelReportTitel.Style = "";
            this.mLabelReportTitel.Text = "Übersicht Kundenrendite";
            this.mLabelReportTitel.Top = 0F;
            this.mLabelReportTitel.Width = 6.888583F;
            // 
            // mLinieBerichtKopf
            // 
            this.mLinieBerichtKopf.Height = 0F;
            this.mLinieBerichtKopf.Left = 0F;
            this.mLinieBerichtKopf.LineWeight = 3F;
            this.mLinieBerichtKopf.Name = "mLinieBerichtKopf";
            this.mLinieBerichtKopf.Top = 1.042126F;
            this.mLinieBerichtKopf.Width = 9.648032F;
            this.mLinieBerichtKopf.X1 = 0F;
            this.mLinieBerichtKopf.X2 = 9.648032F;
            this.mLinieBerichtKopf.Y1 = 1.042126F;
            this.mLinieBerichtKopf.Y2 = 1.042126F;
            // 
            // mLabelKunde
            // 
            this.mLabelKunde.ClassName = "FilterkriteriumBezeichner";
            this.mLabelKunde.Height = 0.2F;
            this.mLabelKunde.HyperLink = null;
            this.mLabelKunde.Left = 0F;
            this.mLabelKunde.Name = "mLabelKunde";
            this.mLabelKunde.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mLabelKunde.Text = "Kunde:";
            this.mLabelKunde.Top = 0.55F;
            this.mLabelKunde.Width = 0.9161418F;
            // 
            // mTextBoxKunde
            // 
            this.mTextBoxKunde.Height = 0.2F;
            this.mTextBoxKunde.Left = 0.9161418F;
            this.mTextBoxKunde.Name = "mTextBoxKunde";
            this.mTextBoxKunde.OutputFormat = resources.GetString("mTextBoxKunde.OutputFormat");
            this.mTextBoxKunde.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; vertical-align: top";
            this.mTextBoxKunde.Text = "<Kunde>";
            this.mTextBoxKunde.Top = 0.55F;
            this.mTextBoxKunde.Width = 2.593701F;
            // 
            // mLabelProjektleiter
            // 
            this.mLabelProjektleiter.ClassName = "FilterkriteriumBezeichner";
            this.mLabelProjektleiter.Height = 0.2F;
            this.mLabelProjektleiter.HyperLink = null;
            this.mLabelProjektleiter.Left = 3.637803F;
            this.mLabelProjektleiter.Name = "mLabelProjektleiter";
            this.mLabelProjektleiter.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mLabelProjektleiter.Text = "Per-Datum:";
            this.mLabelProjektleiter.Top = 0.55F;
            this.mLabelProjektleiter.Width = 0.8326697F;
            // 
            // mTextBoxPerDatum
            // 
            this.mTextBoxPerDatum.Height = 0.2F;
            this.mTextBoxPerDatum.Left = 4.470473F;
            this.mTextBoxPerDatum.Name = "mTextBoxPerDatum";
            this.mTextBoxPerDatum.OutputFormat = resources.GetString("mTextBoxPerDatum.OutputFormat");
            this.mTextBoxPerDatum.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; vertical-align: top";
            this.mTextBoxPerDatum.Text = "99.99.2099";
            this.mTextBoxPerDatum.Top = 0.55F;
            this.mTextBoxPerDatum.Width = 2.41811F;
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
            this.mLabelWährung.Top = 0.7500001F;
            this.mLabelWährung.Width = 0.9161417F;
            // 
            // mTextBoxWährung
            // 
            this.mTextBoxWährung.Height = 0.2F;
            this.mTextBoxWährung.Left = 0.9161417F;
            this.mTextBoxWährung.Name = "mTextBoxWährung";
            this.mTextBoxWährung.OutputFormat = resources.GetString("mTextBoxWährung.OutputFormat");
            this.mTextBoxWährung.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; vertical-align: top";
            this.mTextBoxWährung.Text = "CHF";
            this.mTextBoxWährung.Top = 0.7500001F;
            this.mTextBoxWährung.Width = 2.593701F;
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
            this.mLinieSpaltenüberschriften.Top = 0.3555118F;
            this.mLinieSpaltenüberschriften.Width = 9.648032F;
            this.mLinieSpaltenüberschriften.X1 = 0F;
            this.mLinieSpaltenüberschriften.X2 = 9.648032F;
            this.mLinieSpaltenüberschriften.Y1 = 0.3555118F;
            this.mLinieSpaltenüberschriften.Y2 = 0.3555118F;
            // 
            // mLabelSpaltenüberschriftProjektBezeichnung
            // 
            this.mLabelSpaltenüberschriftProjektBezeichnung.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftProjektBezeichnung.Height = 0.3043307F;
            this.mLabelSpaltenüberschriftProjektBezeichnung.HyperLink = null;
            this.mLabelSpaltenüberschriftProjektBezeichnung.Left = 0.6972442F;
            this.mLabelSpaltenüberschriftProjektBezeichnung.Name = "mLabelSpaltenüberschriftProjektBezeichnung";
            this.mLabelSpaltenüberschriftProjektBezeichnung.Style = "font-family: Arial; font-size: 8pt; vertical-align: bottom";
            this.mLabelSpaltenüberschriftProjektBezeichnung.Text = "Projekt";
            this.mLabelSpaltenüberschriftProjektBezeichnung.Top = 0F;
            this.mLabelSpaltenüberschriftProjektBezeichnung.Width = 2.468898F;
            // 
            // mLabelSpaltenüberschriftProjektErstelldatum
            // 
            this.mLabelSpaltenüberschriftProjektErstelldatum.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftProjektErstelldatum.Height = 0.3043307F;
            this.mLabelSpaltenüberschriftProjektErstelldatum.HyperLink = null;
            this.mLabelSpaltenüberschriftProjektErstelldatum.Left = 3.166142F;
            this.mLabelSpaltenüberschriftProjektErstelldatum.Name = "mLabelSpaltenüberschriftProjektErstelldatum";
            this.mLabelSpaltenüberschriftProjektErstelldatum.Style = "font-family: Arial; font-size: 8pt; text-align: left; vertical-align: bottom";
            this.mLabelSpaltenüberschriftProjektErstelldatum.Text = "Datum";
            this.mLabelSpaltenüberschriftProjektErstelldatum.Top = 0F;
            this.mLabelSpaltenüberschriftProjektErstelldatum.Width = 0.6669288F;
            // 
            // SeitenFuss
            // 
            this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLinieSeitenFuss,
            this.mLabelFuss,
            this.mReportInfoFuss});
            this.SeitenFuss.Height = 0.2736221F;
            this.SeitenFuss.Name = "SeitenFuss";
            // 
            // mLinieSeitenFuss
            // 
            this.mLinieSeitenFuss.Height = 0F;
            this.mLinieSeitenFuss.Left = 0F;
            this.mLinieSeitenFuss.LineWeight = 1F;
            this.mLinieSeitenFuss.Name = "mLinieSeitenFuss";
            this.mLinieSeitenFuss.Top = 0F;
            this.mLinieSeitenFuss.Width = 9.648032F;
            this.mLinieSeitenFuss.X1 = 0F;
            this.mLinieSeitenFuss.X2 = 9.648032F;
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
            this.mLabelFuss.Width = 3.166142F;
            // 
            // mReportInfoFuss
            // 
            this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
            this.mReportInfoFuss.Height = 0.1968504F;
            this.mReportInfoFuss.Left = 6.966142F;
            this.mReportInfoFuss.Name = "mReportInfoFuss";
            this.mReportInfoFuss.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: middle";
            this.mReportInfoFuss.Top = 0.07362206F;
            this.mReportInfoFuss.Width = 2.681889F;
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxProjektBezeichnung,
            this.mTextBoxAkontoGutschriftenTotal,
            this.mTextBoxPauschalenTotal,
            this.mTextBoxSchlussrechnungTotal,
            this.mTextBoxProjektNr,
            this.mTextBoxProjektErstelldatum,
            this.mTextBoxProjektStatus,
            this.mTextBoxZeitleistungenTotal,
            this.mTextBoxSpesenTotal,
            this.mTextBoxOffenTotal});
            this.Detail.Height = 0.2440945F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // mTextBoxProjektBezeichnung
            // 
            this.mTextBoxProjektBezeichnung.CanShrink = true;
            this.mTextBoxProjektBezeichnung.DataField = "Projekt.StrDesignation";
            this.mTextBoxProjektBezeichnung.Height = 0.2F;
            this.mTextBoxProjektBezeichnung.Left = 0.6972442F;
            this.mTextBoxProjektBezeichnung.Name = "mTextBoxProjektBezeichnung";
            this.mTextBoxProjektBezeichnung.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mTextBoxProjektBezeichnung.Text = "Projekt-Bezeichnung";
            this.mTextBoxProjektBezeichnung.Top = 0F;
            this.mTextBoxProjektBezeichnung.Width = 2.468898F;
            // 
            // mTextBoxAkontoGutschriftenTotal
            // 
            this.mTextBoxAkontoGutschriftenTotal.DataField = "AkontoGutschriftenTotal";
            this.mTextBoxAkontoGutschriftenTotal.Height = 0.2F;
            this.mTextBoxAkontoGutschriftenTotal.Left = 6.340945F;
            this.mTextBoxAkontoGutschriftenTotal.Name = "mTextBoxAkontoGutschriftenTotal";
            this.mTextBoxAkontoGutschriftenTotal.OutputFormat = resources.GetString("mTextBoxAkontoGutschriftenTotal.OutputFormat");
            this.mTextBoxAkontoGutschriftenTotal.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: top";
            this.mTextBoxAkontoGutschriftenTotal.Text = "25'000.00";
            this.mTextBoxAkontoGutschriftenTotal.Top = 0F;
            this.mTextBoxAkontoGutschriftenTotal.Width = 0.8267716F;
            // 
            // mTextBoxPauschalenTotal
            // 
            this.mTextBoxPauschalenTotal.DataField = "PauschalenTotalNegativ";
            this.mTextBoxPauschalenTotal.Height = 0.2F;
            this.mTextBoxPauschalenTotal.Left = 7.167717F;
            this.mTextBoxPauschalenTotal.Name = "mTextBoxPauschalenTotal";
            this.mTextBoxPauschalenTotal.OutputFormat = resources.GetString("mTextBoxPauschalenTotal.OutputFormat");
            this.mTextBoxPauschalenTotal.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: top";
            this.mTextBoxPauschalenTotal.Text = "25'000.00";
            this.mTextBoxPauschalenTotal.Top = 0F;
            this.mTextBoxPauschalenTotal.Width = 0.8267714F;
            // 
            // mTextBoxSchlussrechnungTotal
            // 
            this.mTextBoxSchlussrechnungTotal.DataField = "SchlussrechnungTotalNegativ";
            this.mTextBoxSchlussrechnungTotal.Height = 0.2F;
            this.mTextBoxSchlussrechnungTotal.Left = 7.994489F;
            this.mTextBoxSchlussrechnungTotal.Name = "mTextBoxSchlussrechnungTotal";
            this.mTextBoxSchlussrechnungTotal.OutputFormat = resources.GetString("mTextBoxSchlussrechnungTotal.OutputFormat");
            this.mTextBoxSchlussrechnungTotal.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: top";
            this.mTextBoxSchlussrechnungTotal.Text = "25'000.00";
            this.mTextBoxSchlussrechnungTotal.Top = 0F;
            this.mTextBoxSchlussrechnungTotal.Width = 0.8267714F;
            // 
            // mTextBoxProjektNr
            // 
            this.mTextBoxProjektNr.CanShrink = true;
            this.mTextBoxProjektNr.DataField = "Projekt.StrProjectNo";
            this.mTextBoxProjektNr.Height = 0.2F;
            this.mTextBoxProjektNr.Left = 0F;
            this.mTextBoxProjektNr.Name = "mTextBoxProjektNr";
            this.mTextBoxProjektNr.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mTextBoxProjektNr.Text = "999999999";
            this.mTextBoxProjektNr.Top = 0F;
            this.mTextBoxProjektNr.Width = 0.6972442F;
            // 
            // mTextBoxProjektErstelldatum
            // 
            this.mTextBoxProjektErstelldatum.CanShrink = true;
            this.mTextBoxProjektErstelldatum.DataField = "Projekt.DtCreation";
            this.mTextBoxProjektErstelldatum.Height = 0.2F;
            this.mTextBoxProjektErstelldatum.Left = 3.166142F;
            this.mTextBoxProjektErstelldatum.Name = "mTextBoxProjektErstelldatum";
            this.mTextBoxProjektErstelldatum.OutputFormat = resources.GetString("mTextBoxProjektErstelldatum.OutputFormat");
            this.mTextBoxProjektErstelldatum.Style = "font-family: Arial; font-size: 8pt; text-align: left; vertical-align: top";
            this.mTextBoxProjektErstelldatum.Text = "99.99.2099";
            this.mTextBoxProjektErstelldatum.Top = 0F;
            this.mTextBoxProjektErstelldatum.Width = 0.6669292F;
            // 
            // mTextBoxProjektStatus
            // 
            this.mTextBoxProjektStatus.CanShrink = true;
            this.mTextBoxProjektStatus.DataField = "Projekt._StatusText";
            this.mTextBoxProjektStatus.Height = 0.2F;
            this.mTextBoxProjektStatus.Left = 3.833071F;
            this.mTextBoxProjektStatus.Name = "mTextBoxProjektStatus";
            this.mTextBoxProjektStatus.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
            this.mTextBoxProjektStatus.Text = "Abgechlossen";
            this.mTextBoxProjektStatus.Top = 0F;
            this.mTextBoxProjektStatus.Width = 0.854331F;
            // 
            // mTextBoxZeitleistungenTotal
            // 
            this.mTextBoxZeitleistungenTotal.DataField = "ZeitleistungenTotal";
            this.mTextBoxZeitleistungenTotal.Height = 0.2F;
            this.mTextBoxZeitleistungenTotal.Left = 4.687402F;
            this.mTextBoxZeitleistungenTotal.Name = "mTextBoxZeitleistungenTotal";
            this.mTextBoxZeitleistungenTotal.OutputFormat = resources.GetString("mTextBoxZeitleistungenTotal.OutputFormat");
            this.mTextBoxZeitleistungenTotal.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: top";
            this.mTextBoxZeitleistungenTotal.Text = "25'000.00";
            this.mTextBoxZeitleistungenTotal.Top = 0F;
            this.mTextBoxZeitleistungenTotal.Width = 0.8267717F;
            // 
            // mTextBoxSpesenTotal
            // 
            this.mTextBoxSpesenTotal.DataField = "SpesenTotal";
            this.mTextBoxSpesenTotal.Height = 0.2F;
            this.mTextBoxSpesenTotal.Left = 5.514174F;
            this.mTextBoxSpesenTotal.Name = "mTextBoxSpesenTotal";
            this.mTextBoxSpesenTotal.OutputFormat = resources.GetString("mTextBoxSpesenTotal.OutputFormat");
            this.mTextBoxSpesenTotal.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: top";
            this.mTextBoxSpesenTotal.Text = "25'000.00";
            this.mTextBoxSpesenTotal.Top = 0F;
            this.mTextBoxSpesenTotal.Width = 0.8267718F;
            // 
            // mTextBoxOffenTotal
            // 
            this.mTextBoxOffenTotal.DataField = "UeberUnterdeckung";
            this.mTextBoxOffenTotal.Height = 0.2F;
            this.mTextBoxOffenTotal.Left = 8.82126F;
            this.mTextBoxOffenTotal.Name = "mTextBoxOffenTotal";
            this.mTextBoxOffenTotal.OutputFormat = resources.GetString("mTextBoxOffenTotal.OutputFormat");
            this.mTextBoxOffenTotal.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: top";
            this.mTextBoxOffenTotal.Text = "25'000.00";
            this.mTextBoxOffenTotal.Top = 0F;
            this.mTextBoxOffenTotal.Width = 0.8267716F;
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftOffenTotal,
            this.mLabelSpaltenüberschriftSpesenTotal,
            this.mLabelSpaltenüberschriftZeitleistungenTotal,
            this.mLabelSpaltenüberschriftProjektStatus,
            this.mLabelSpaltenüberschriftProjektNr,
            this.mLabelSpaltenüberschriftProjektBezeichnung,
            this.mLabelSpaltenüberschriftProjektErstelldatum,
            this.mLabelSpaltenüberschriftAkontoGutschriftenTotal,
            this.mLabelSpaltenüberschriftPauschalenTotal,
            this.mLabelSpaltenüberschriftSchlussrechnungTotal,
            this.mLinieSpaltenüberschriften});
            this.GruppenKopfSpaltenüberschriften.Height = 0.4369587F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // mLabelSpaltenüberschriftOffenTotal
            // 
            this.mLabelSpaltenüberschriftOffenTotal.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftOffenTotal.Height = 0.3043307F;
            this.mLabelSpaltenüberschriftOffenTotal.HyperLink = null;
            this.mLabelSpaltenüberschriftOffenTotal.Left = 8.82126F;
            this.mLabelSpaltenüberschriftOffenTotal.Name = "mLabelSpaltenüberschriftOffenTotal";
            this.mLabelSpaltenüberschriftOffenTotal.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: bottom";
            this.mLabelSpaltenüberschriftOffenTotal.Text = "Über-/ Unterdeckung";
            this.mLabelSpaltenüberschriftOffenTotal.Top = 0F;
            this.mLabelSpaltenüberschriftOffenTotal.Width = 0.8267716F;
            // 
            // mLabelSpaltenüberschriftSpesenTotal
            // 
            this.mLabelSpaltenüberschriftSpesenTotal.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftSpesenTotal.Height = 0.3043307F;
            this.mLabelSpaltenüberschriftSpesenTotal.HyperLink = null;
            this.mLabelSpaltenüberschriftSpesenTotal.Left = 5.514174F;
            this.mLabelSpaltenüberschriftSpesenTotal.Name = "mLabelSpaltenüberschriftSpesenTotal";
            this.mLabelSpaltenüberschriftSpesenTotal.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: bottom";
            this.mLabelSpaltenüberschriftSpesenTotal.Text = "Spesen";
            this.mLabelSpaltenüberschriftSpesenTotal.Top = 0F;
            this.mLabelSpaltenüberschriftSpesenTotal.Width = 0.8267716F;
            // 
            // mLabelSpaltenüberschriftZeitleistungenTotal
            // 
            this.mLabelSpaltenüberschriftZeitleistungenTotal.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftZeitleistungenTotal.Height = 0.3043307F;
            this.mLabelSpaltenüberschriftZeitleistungenTotal.HyperLink = null;
            this.mLabelSpaltenüberschriftZeitleistungenTotal.Left = 4.687402F;
            this.mLabelSpaltenüberschriftZeitleistungenTotal.Name = "mLabelSpaltenüberschriftZeitleistungenTotal";
            this.mLabelSpaltenüberschriftZeitleistungenTotal.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: bottom";
            this.mLabelSpaltenüberschriftZeitleistungenTotal.Text = "Betrag";
            this.mLabelSpaltenüberschriftZeitleistungenTotal.Top = 0F;
            this.mLabelSpaltenüberschriftZeitleistungenTotal.Width = 0.8267716F;
            // 
            // mLabelSpaltenüberschriftProjektStatus
            // 
            this.mLabelSpaltenüberschriftProjektStatus.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftProjektStatus.Height = 0.3043307F;
            this.mLabelSpaltenüberschriftProjektStatus.HyperLink = null;
            this.mLabelSpaltenüberschriftProjektStatus.Left = 3.833071F;
            this.mLabelSpaltenüberschriftProjektStatus.Name = "mLabelSpaltenüberschriftProjektStatus";
            this.mLabelSpaltenüberschriftProjektStatus.Style = "font-family: Arial; font-size: 8pt; vertical-align: bottom";
            this.mLabelSpaltenüberschriftProjektStatus.Text = "Status";
            this.mLabelSpaltenüberschriftProjektStatus.Top = 0F;
            this.mLabelSpaltenüberschriftProjektStatus.Width = 0.8543305F;
            // 
            // mLabelSpaltenüberschriftProjektNr
            // 
            this.mLabelSpaltenüberschriftProjektNr.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftProjektNr.Height = 0.3043307F;
            this.mLabelSpaltenüberschriftProjektNr.HyperLink = null;
            this.mLabelSpaltenüberschriftProjektNr.Left = 0F;
            this.mLabelSpaltenüberschriftProjektNr.Name = "mLabelSpaltenüberschriftProjektNr";
            this.mLabelSpaltenüberschriftProjektNr.Style = "font-family: Arial; font-size: 8pt; vertical-align: bottom";
            this.mLabelSpaltenüberschriftProjektNr.Text = "Auftragsnr.";
            this.mLabelSpaltenüberschriftProjektNr.Top = 0F;
            this.mLabelSpaltenüberschriftProjektNr.Width = 0.6972442F;
            // 
            // mLabelSpaltenüberschriftAkontoGutschriftenTotal
            // 
            this.mLabelSpaltenüberschriftAkontoGutschriftenTotal.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftAkontoGutschriftenTotal.Height = 0.3043307F;
            this.mLabelSpaltenüberschriftAkontoGutschriftenTotal.HyperLink = null;
            this.mLabelSpaltenüberschriftAkontoGutschriftenTotal.Left = 6.340945F;
            this.mLabelSpaltenüberschriftAkontoGutschriftenTotal.Name = "mLabelSpaltenüberschriftAkontoGutschriftenTotal";
            this.mLabelSpaltenüberschriftAkontoGutschriftenTotal.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: bottom";
            this.mLabelSpaltenüberschriftAkontoGutschriftenTotal.Text = "Akonto";
            this.mLabelSpaltenüberschriftAkontoGutschriftenTotal.Top = 0F;
            this.mLabelSpaltenüberschriftAkontoGutschriftenTotal.Width = 0.8267716F;
            // 
            // mLabelSpaltenüberschriftPauschalenTotal
            // 
            this.mLabelSpaltenüberschriftPauschalenTotal.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftPauschalenTotal.Height = 0.3043307F;
            this.mLabelSpaltenüberschriftPauschalenTotal.HyperLink = null;
            this.mLabelSpaltenüberschriftPauschalenTotal.Left = 7.167717F;
            this.mLabelSpaltenüberschriftPauschalenTotal.Name = "mLabelSpaltenüberschriftPauschalenTotal";
            this.mLabelSpaltenüberschriftPauschalenTotal.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: bottom";
            this.mLabelSpaltenüberschriftPauschalenTotal.Text = "Pauschal";
            this.mLabelSpaltenüberschriftPauschalenTotal.Top = 0F;
            this.mLabelSpaltenüberschriftPauschalenTotal.Width = 0.8267716F;
            // 
            // mLabelSpaltenüberschriftSchlussrechnungTotal
            // 
            this.mLabelSpaltenüberschriftSchlussrechnungTotal.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftSchlussrechnungTotal.Height = 0.3043307F;
            this.mLabelSpaltenüberschriftSchlussrechnungTotal.HyperLink = null;
            this.mLabelSpaltenüberschriftSchlussrechnungTotal.Left = 7.994489F;
            this.mLabelSpaltenüberschriftSchlussrechnungTotal.Name = "mLabelSpaltenüberschriftSchlussrechnungTotal";
            this.mLabelSpaltenüberschriftSchlussrechnungTotal.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: bottom";
            this.mLabelSpaltenüberschriftSchlussrechnungTotal.Text = "Schluss-rechnung";
            this.mLabelSpaltenüberschriftSchlussrechnungTotal.Top = 0F;
            this.mLabelSpaltenüberschriftSchlussrechnungTotal.Width = 0.8267716F;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelTotal,
            this.mTextBoxAkontoGutschriftenTotalSumme,
            this.mTextBoxPauschalenTotalSumme,
            this.mTextBoxSchlussrechnungTotalSumme,
            this.mLinieGruppenFuss,
            this.mTextBoxSpesenTotalSumme,
            this.mTextBoxZeitleistungenTotalSumme,
            this.mTextBoxOffenTotalSumme});
            this.GruppenFussSpaltenüberschriften.Height = 0.3541666F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // mLabelTotal
            // 
            this.mLabelTotal.Height = 0.2F;
            this.mLabelTotal.HyperLink = null;
            this.mLabelTotal.Left = 4.768372E-07F;
            this.mLabelTotal.Name = "mLabelTotal";
            this.mLabelTotal.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; vertical-align: top";
            this.mLabelTotal.Text = "Total";
            this.mLabelTotal.Top = 0.0944882F;
            this.mLabelTotal.Width = 4.687401F;
            // 
            // mTextBoxAkontoGutschriftenTotalSumme
            // 
            this.mTextBoxAkontoGutschriftenTotalSumme.DataField = "AkontoGutschriftenTotal";
            this.mTextBoxAkontoGutschriftenTotalSumme.Height = 0.2F;
            this.mTextBoxAkontoGutschriftenTotalSumme.Left = 6.340945F;
            this.mTextBoxAkontoGutschriftenTotalSumme.Name = "mTextBoxAkontoGutschriftenTotalSumme";
            this.mTextBoxAkontoGutschriftenTotalSumme.OutputFormat = resources.GetString("mTextBoxAkontoGutschriftenTotalSumme.OutputFormat");
            this.mTextBoxAkontoGutschriftenTotalSumme.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; vertical-align: top";
            this.mTextBoxAkontoGutschriftenTotalSumme.SummaryGroup = "GruppenKopfSpaltenüberschriften";
            this.mTextBoxAkontoGutschriftenTotalSumme.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxAkontoGutschriftenTotalSumme.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxAkontoGutschriftenTotalSumme.Text = "25'000.00";
            this.mTextBoxAkontoGutschriftenTotalSumme.Top = 0.0944882F;
            this.mTextBoxAkontoGutschriftenTotalSumme.Width = 0.8267719F;
            // 
            // mTextBoxPauschalenTotalSumme
            // 
            this.mTextBoxPauschalenTotalSumme.DataField = "PauschalenTotalNegativ";
            this.mTextBoxPauschalenTotalSumme.Height = 0.2F;
            this.mTextBoxPauschalenTotalSumme.Left = 7.167717F;
            this.mTextBoxPauschalenTotalSumme.Name = "mTextBoxPauschalenTotalSumme";
            this.mTextBoxPauschalenTotalSumme.OutputFormat = resources.GetString("mTextBoxPauschalenTotalSumme.OutputFormat");
            this.mTextBoxPauschalenTotalSumme.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; vertical-align: top";
            this.mTextBoxPauschalenTotalSumme.SummaryGroup = "GruppenKopfSpaltenüberschriften";
            this.mTextBoxPauschalenTotalSumme.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxPauschalenTotalSumme.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxPauschalenTotalSumme.Text = "25'000.00";
            this.mTextBoxPauschalenTotalSumme.Top = 0.0944882F;
            this.mTextBoxPauschalenTotalSumme.Width = 0.8267713F;
            // 
            // mTextBoxSchlussrechnungTotalSumme
            // 
            this.mTextBoxSchlussrechnungTotalSumme.DataField = "SchlussrechnungTotalNegativ";
            this.mTextBoxSchlussrechnungTotalSumme.Height = 0.2F;
            this.mTextBoxSchlussrechnungTotalSumme.Left = 7.994489F;
            this.mTextBoxSchlussrechnungTotalSumme.Name = "mTextBoxSchlussrechnungTotalSumme";
            this.mTextBoxSchlussrechnungTotalSumme.OutputFormat = resources.GetString("mTextBoxSchlussrechnungTotalSumme.OutputFormat");
            this.mTextBoxSchlussrechnungTotalSumme.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; vertical-align: top";
            this.mTextBoxSchlussrechnungTotalSumme.SummaryGroup = "GruppenKopfSpaltenüberschriften";
            this.mTextBoxSchlussrechnungTotalSumme.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxSchlussrechnungTotalSumme.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxSchlussrechnungTotalSumme.Text = "25'000.00";
            this.mTextBoxSchlussrechnungTotalSumme.Top = 0.0944882F;
            this.mTextBoxSchlussrechnungTotalSumme.Width = 0.8267714F;
            // 
            // mLinieGruppenFuss
            // 
            this.mLinieGruppenFuss.Height = 0F;
            this.mLinieGruppenFuss.Left = 0F;
            this.mLinieGruppenFuss.LineWeight = 1F;
            this.mLinieGruppenFuss.Name = "mLinieGruppenFuss";
            this.mLinieGruppenFuss.Top = 0.0511811F;
            this.mLinieGruppenFuss.Width = 9.648032F;
            this.mLinieGruppenFuss.X1 = 0F;
            this.mLinieGruppenFuss.X2 = 9.648032F;
            this.mLinieGruppenFuss.Y1 = 0.0511811F;
            this.mLinieGruppenFuss.Y2 = 0.0511811F;
            // 
            // mTextBoxSpesenTotalSumme
            // 
            this.mTextBoxSpesenTotalSumme.DataField = "SpesenTotal";
            this.mTextBoxSpesenTotalSumme.Height = 0.2F;
            this.mTextBoxSpesenTotalSumme.Left = 5.514174F;
            this.mTextBoxSpesenTotalSumme.Name = "mTextBoxSpesenTotalSumme";
            this.mTextBoxSpesenTotalSumme.OutputFormat = resources.GetString("mTextBoxSpesenTotalSumme.OutputFormat");
            this.mTextBoxSpesenTotalSumme.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; vertical-align: top";
            this.mTextBoxSpesenTotalSumme.SummaryGroup = "GruppenKopfSpaltenüberschriften";
            this.mTextBoxSpesenTotalSumme.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxSpesenTotalSumme.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxSpesenTotalSumme.Text = "25'000.00";
            this.mTextBoxSpesenTotalSumme.Top = 0.0944882F;
            this.mTextBoxSpesenTotalSumme.Width = 0.8267718F;
            // 
            // mTextBoxZeitleistungenTotalSumme
            // 
            this.mTextBoxZeitleistungenTotalSumme.DataField = "ZeitleistungenTotal";
            this.mTextBoxZeitleistungenTotalSumme.Height = 0.2F;
            this.mTextBoxZeitleistungenTotalSumme.Left = 4.687402F;
            this.mTextBoxZeitleistungenTotalSumme.Name = "mTextBoxZeitleistungenTotalSumme";
            this.mTextBoxZeitleistungenTotalSumme.OutputFormat = resources.GetString("mTextBoxZeitleistungenTotalSumme.OutputFormat");
            this.mTextBoxZeitleistungenTotalSumme.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; vertical-align: top";
            this.mTextBoxZeitleistungenTotalSumme.SummaryGroup = "GruppenKopfSpaltenüberschriften";
            this.mTextBoxZeitleistungenTotalSumme.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxZeitleistungenTotalSumme.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxZeitleistungenTotalSumme.Text = "25'000.00";
            this.mTextBoxZeitleistungenTotalSumme.Top = 0.0944882F;
            this.mTextBoxZeitleistungenTotalSumme.Width = 0.8267718F;
            // 
            // mTextBoxOffenTotalSumme
            // 
            this.mTextBoxOffenTotalSumme.DataField = "UeberUnterdeckung";
            this.mTextBoxOffenTotalSumme.Height = 0.2F;
            this.mTextBoxOffenTotalSumme.Left = 8.82126F;
            this.mTextBoxOffenTotalSumme.Name = "mTextBoxOffenTotalSumme";
            this.mTextBoxOffenTotalSumme.OutputFormat = resources.GetString("mTextBoxOffenTotalSumme.OutputFormat");
            this.mTextBoxOffenTotalSumme.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold; text-align: right; vertical-align: top";
            this.mTextBoxOffenTotalSumme.SummaryGroup = "GruppenKopfSpaltenüberschriften";
            this.mTextBoxOffenTotalSumme.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxOffenTotalSumme.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxOffenTotalSumme.Text = "25'000.00";
            this.mTextBoxOffenTotalSumme.Top = 0.0944882F;
            this.mTextBoxOffenTotalSumme.Width = 0.8267716F;
            // 
            // B1078_Uebersicht_Kundenrendite
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 9.725841F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-size: 16pt; font-style: normal; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-style: italic; font-weight: bold", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-size: 13pt; font-style: normal; font-weight: bold", "Heading3", "Normal"));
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
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjektleiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPerDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektBezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektErstelldatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektBezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAkontoGutschriftenTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPauschalenTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSchlussrechnungTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektErstelldatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitleistungenTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSpesenTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOffenTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftOffenTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftSpesenTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftZeitleistungenTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAkontoGutschriftenTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftPauschalenTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftSchlussrechnungTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAkontoGutschriftenTotalSumme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPauschalenTotalSumme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSchlussrechnungTotalSumme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSpesenTotalSumme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitleistungenTotalSumme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOffenTotalSumme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
