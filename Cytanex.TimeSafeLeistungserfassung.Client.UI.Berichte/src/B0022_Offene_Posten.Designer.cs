using System.ComponentModel;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public partial class B0022_Offene_Posten
    {
        private System.ComponentModel.IContainer components;
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfWährung;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussWährung;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfOffenProErtragskonto;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussOffenProErtragskonto;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieBerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftRechnungsNr;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjektName;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftRechnungsdatum;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxOPTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxRechnungsNr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxRechnungsdatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxOP;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKunde;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektNr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFälligkeit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAbgerechnetPer;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalInklMWST;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftKunde;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjektNr;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftFälligkeit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftAbgerechnetPer;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftTotalInklMWST;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMahngebühren;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMahngebührenTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalInklMWSTTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Picture mKundenlogo;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieGruppenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxWährung;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMandantbezeichnung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMandantbezeichnung;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportOffenPerErtragskonto;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelGruppierungWährungTitel;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxOffen;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxOffenTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftOffenPer2;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKunde;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterKunde;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelHinweisTotalInklMahnbegühren;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMahngebühren;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSpaltenüberschriftOffenPerDatum1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSpaltenüberschriftOffenPerDatum2;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftOffenPer1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalExklMWST;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalExklMWSTTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotalExklMWST;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxOffenExklMWST;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxOPExklMWST;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxOPTotalExklMWST;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxOffenTotalExklMWST;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxWährungExklMWST;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager	resources = new System.ComponentModel.ComponentResourceManager(typeof(B0022_Offene_Posten));
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLinieBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelSpaltenüberschriftRechnungsNr = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftProjektName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftRechnungsdatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLinieSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxOPTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxRechnungsNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProjektName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxRechnungsdatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxOP = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProjektNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxFälligkeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAbgerechnetPer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalInklMWST = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelSpaltenüberschriftKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftProjektNr = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftFälligkeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftAbgerechnetPer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftTotalInklMWST = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftMahngebühren = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxMahngebührenTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalInklMWSTTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.mLinieGruppenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelMandantbezeichnung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxMandantbezeichnung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mSubReportOffenPerErtragskonto = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.mLabelGruppierungWährungTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxOffen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxOffenTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelSpaltenüberschriftOffenPer2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxFilterKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelHinweisTotalInklMahnbegühren = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxMahngebühren = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSpaltenüberschriftOffenPerDatum1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSpaltenüberschriftOffenPerDatum2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelSpaltenüberschriftOffenPer1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxTotalExklMWSTTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalExklMWST = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelTotalExklMWST = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxOPTotalExklMWST = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxOffenTotalExklMWST = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxOffenExklMWST = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxOPExklMWST = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxWährungExklMWST = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfWährung = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussWährung = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfOffenProErtragskonto = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussOffenProErtragskonto = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftRechnungsNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftRechnungsdatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOPTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsdatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFälligkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbgerechnetPer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalInklMWST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftFälligkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAbgerechnetPer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTotalInklMWST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMahngebühren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMahngebührenTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalInklMWSTTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMandantbezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMandantbezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelGruppierungWährungTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOffen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOffenTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftOffenPer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelHinweisTotalInklMahnbegühren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMahngebühren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSpaltenüberschriftOffenPerDatum1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSpaltenüberschriftOffenPerDatum2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftOffenPer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalExklMWSTTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalExklMWST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotalExklMWST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOPTotalExklMWST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOffenTotalExklMWST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOffenExklMWST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOPExklMWST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährungExklMWST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mLabelReportTitel
            // 
            resources.ApplyResources(this.mLabelReportTitel, "mLabelReportTitel");
            this.mLabelReportTitel.Name = "mLabelReportTitel";
            // 
            // mLinieBerichtKopf
            // 
            resources.ApplyResources(this.mLinieBerichtKopf, "mLinieBerichtKopf");
            this.mLinieBerichtKopf.LineWeight = 3F;
            this.mLinieBerichtKopf.Name = "mLinieBerichtKopf";
            this.mLinieBerichtKopf.X1 = 0F;
            this.mLinieBerichtKopf.X2 = 10.41182F;
            this.mLinieBerichtKopf.Y1 = 1.104331F;
            this.mLinieBerichtKopf.Y2 = 1.104331F;
            // 
            // mLinieSpaltenüberschriften
            // 
            resources.ApplyResources(this.mLinieSpaltenüberschriften, "mLinieSpaltenüberschriften");
            this.mLinieSpaltenüberschriften.LineWeight = 1F;
            this.mLinieSpaltenüberschriften.Name = "mLinieSpaltenüberschriften";
            this.mLinieSpaltenüberschriften.X1 = 0F;
            this.mLinieSpaltenüberschriften.X2 = 9.257087F;
            this.mLinieSpaltenüberschriften.Y1 = 0.439F;
            this.mLinieSpaltenüberschriften.Y2 = 0.439F;
            // 
            // mLabelSpaltenüberschriftRechnungsNr
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftRechnungsNr, "mLabelSpaltenüberschriftRechnungsNr");
            this.mLabelSpaltenüberschriftRechnungsNr.Name = "mLabelSpaltenüberschriftRechnungsNr";
            this.mLabelSpaltenüberschriftRechnungsNr.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            // 
            // mLabelSpaltenüberschriftProjektName
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftProjektName, "mLabelSpaltenüberschriftProjektName");
            this.mLabelSpaltenüberschriftProjektName.Name = "mLabelSpaltenüberschriftProjektName";
            // 
            // mLabelSpaltenüberschriftRechnungsdatum
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftRechnungsdatum, "mLabelSpaltenüberschriftRechnungsdatum");
            this.mLabelSpaltenüberschriftRechnungsdatum.Name = "mLabelSpaltenüberschriftRechnungsdatum";
            // 
            // mLinieSeitenFuss
            // 
            resources.ApplyResources(this.mLinieSeitenFuss, "mLinieSeitenFuss");
            this.mLinieSeitenFuss.LineWeight = 1F;
            this.mLinieSeitenFuss.Name = "mLinieSeitenFuss";
            this.mLinieSeitenFuss.X1 = 0F;
            this.mLinieSeitenFuss.X2 = 10.41181F;
            this.mLinieSeitenFuss.Y1 = 0F;
            this.mLinieSeitenFuss.Y2 = 0F;
            // 
            // mLabelFuss
            // 
            resources.ApplyResources(this.mLabelFuss, "mLabelFuss");
            this.mLabelFuss.Name = "mLabelFuss";
            // 
            // mReportInfoFuss
            // 
            resources.ApplyResources(this.mReportInfoFuss, "mReportInfoFuss");
            this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
            this.mReportInfoFuss.Name = "mReportInfoFuss";
            // 
            // mLabelTotal
            // 
            resources.ApplyResources(this.mLabelTotal, "mLabelTotal");
            this.mLabelTotal.Name = "mLabelTotal";
            // 
            // mTextBoxOPTotal
            // 
            resources.ApplyResources(this.mTextBoxOPTotal, "mTextBoxOPTotal");
            this.mTextBoxOPTotal.DataField = "OPPerStichtag";
            this.mTextBoxOPTotal.Name = "mTextBoxOPTotal";
            this.mTextBoxOPTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxOPTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mTextBoxRechnungsNr
            // 
            resources.ApplyResources(this.mTextBoxRechnungsNr, "mTextBoxRechnungsNr");
            this.mTextBoxRechnungsNr.CanShrink = true;
            this.mTextBoxRechnungsNr.DataField = "LInvoiceNo";
            this.mTextBoxRechnungsNr.Name = "mTextBoxRechnungsNr";
            this.mTextBoxRechnungsNr.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            // 
            // mTextBoxProjektName
            // 
            resources.ApplyResources(this.mTextBoxProjektName, "mTextBoxProjektName");
            this.mTextBoxProjektName.CanShrink = true;
            this.mTextBoxProjektName.DataField = "ProjektName";
            this.mTextBoxProjektName.Name = "mTextBoxProjektName";
            // 
            // mTextBoxRechnungsdatum
            // 
            resources.ApplyResources(this.mTextBoxRechnungsdatum, "mTextBoxRechnungsdatum");
            this.mTextBoxRechnungsdatum.CanShrink = true;
            this.mTextBoxRechnungsdatum.DataField = "DtInvoiceDate";
            this.mTextBoxRechnungsdatum.Name = "mTextBoxRechnungsdatum";
            // 
            // mTextBoxOP
            // 
            resources.ApplyResources(this.mTextBoxOP, "mTextBoxOP");
            this.mTextBoxOP.DataField = "OPPerStichtag";
            this.mTextBoxOP.Name = "mTextBoxOP";
            // 
            // mTextBoxKunde
            // 
            resources.ApplyResources(this.mTextBoxKunde, "mTextBoxKunde");
            this.mTextBoxKunde.CanShrink = true;
            this.mTextBoxKunde.DataField = "KundenName";
            this.mTextBoxKunde.Name = "mTextBoxKunde";
            // 
            // mTextBoxProjektNr
            // 
            resources.ApplyResources(this.mTextBoxProjektNr, "mTextBoxProjektNr");
            this.mTextBoxProjektNr.CanShrink = true;
            this.mTextBoxProjektNr.DataField = "ProjektNr";
            this.mTextBoxProjektNr.Name = "mTextBoxProjektNr";
            this.mTextBoxProjektNr.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            // 
            // mTextBoxFälligkeit
            // 
            resources.ApplyResources(this.mTextBoxFälligkeit, "mTextBoxFälligkeit");
            this.mTextBoxFälligkeit.CanShrink = true;
            this.mTextBoxFälligkeit.DataField = "_FälligAm";
            this.mTextBoxFälligkeit.Name = "mTextBoxFälligkeit";
            // 
            // mTextBoxAbgerechnetPer
            // 
            resources.ApplyResources(this.mTextBoxAbgerechnetPer, "mTextBoxAbgerechnetPer");
            this.mTextBoxAbgerechnetPer.CanShrink = true;
            this.mTextBoxAbgerechnetPer.DataField = "DtPerDate";
            this.mTextBoxAbgerechnetPer.Name = "mTextBoxAbgerechnetPer";
            // 
            // mTextBoxTotalInklMWST
            // 
            resources.ApplyResources(this.mTextBoxTotalInklMWST, "mTextBoxTotalInklMWST");
            this.mTextBoxTotalInklMWST.DataField = "TotalExklMahngebühren";
            this.mTextBoxTotalInklMWST.Name = "mTextBoxTotalInklMWST";
            // 
            // mLabelSpaltenüberschriftKunde
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftKunde, "mLabelSpaltenüberschriftKunde");
            this.mLabelSpaltenüberschriftKunde.Name = "mLabelSpaltenüberschriftKunde";
            // 
            // mLabelSpaltenüberschriftProjektNr
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftProjektNr, "mLabelSpaltenüberschriftProjektNr");
            this.mLabelSpaltenüberschriftProjektNr.Name = "mLabelSpaltenüberschriftProjektNr";
            this.mLabelSpaltenüberschriftProjektNr.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            // 
            // mLabelSpaltenüberschriftFälligkeit
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftFälligkeit, "mLabelSpaltenüberschriftFälligkeit");
            this.mLabelSpaltenüberschriftFälligkeit.Name = "mLabelSpaltenüberschriftFälligkeit";
            // 
            // mLabelSpaltenüberschriftAbgerechnetPer
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftAbgerechnetPer, "mLabelSpaltenüberschriftAbgerechnetPer");
            this.mLabelSpaltenüberschriftAbgerechnetPer.Name = "mLabelSpaltenüberschriftAbgerechnetPer";
            // 
            // mLabelSpaltenüberschriftTotalInklMWST
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftTotalInklMWST, "mLabelSpaltenüberschriftTotalInklMWST");
            this.mLabelSpaltenüberschriftTotalInklMWST.Name = "mLabelSpaltenüberschriftTotalInklMWST";
            // 
            // mLabelSpaltenüberschriftMahngebühren
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftMahngebühren, "mLabelSpaltenüberschriftMahngebühren");
            this.mLabelSpaltenüberschriftMahngebühren.Name = "mLabelSpaltenüberschriftMahngebühren";
            // 
            // mTextBoxMahngebührenTotal
            // 
            resources.ApplyResources(this.mTextBoxMahngebührenTotal, "mTextBoxMahngebührenTotal");
            this.mTextBoxMahngebührenTotal.DataField = "Mahngebühren";
            this.mTextBoxMahngebührenTotal.Name = "mTextBoxMahngebührenTotal";
            this.mTextBoxMahngebührenTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxMahngebührenTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mTextBoxTotalInklMWSTTotal
            // 
            resources.ApplyResources(this.mTextBoxTotalInklMWSTTotal, "mTextBoxTotalInklMWSTTotal");
            this.mTextBoxTotalInklMWSTTotal.DataField = "TotalExklMahngebühren";
            this.mTextBoxTotalInklMWSTTotal.Name = "mTextBoxTotalInklMWSTTotal";
            this.mTextBoxTotalInklMWSTTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxTotalInklMWSTTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mKundenlogo
            // 
            resources.ApplyResources(this.mKundenlogo, "mKundenlogo");
			this.mKundenlogo.ImageBase64String = resources.GetString("mKundenlogo.ImageBase64String");
            this.mKundenlogo.Name = "mKundenlogo";
            this.mKundenlogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.Center;
            // 
            // mLinieGruppenFuss
            // 
            resources.ApplyResources(this.mLinieGruppenFuss, "mLinieGruppenFuss");
            this.mLinieGruppenFuss.LineWeight = 1F;
            this.mLinieGruppenFuss.Name = "mLinieGruppenFuss";
            this.mLinieGruppenFuss.X1 = 0F;
            this.mLinieGruppenFuss.X2 = 9.257088F;
            this.mLinieGruppenFuss.Y1 = 0.05196851F;
            this.mLinieGruppenFuss.Y2 = 0.05196851F;
            // 
            // mTextBoxWährung
            // 
            resources.ApplyResources(this.mTextBoxWährung, "mTextBoxWährung");
            this.mTextBoxWährung.DataField = "Währungssymbol";
            this.mTextBoxWährung.Name = "mTextBoxWährung";
            // 
            // mLabelMandantbezeichnung
            // 
            resources.ApplyResources(this.mLabelMandantbezeichnung, "mLabelMandantbezeichnung");
            this.mLabelMandantbezeichnung.Name = "mLabelMandantbezeichnung";
            // 
            // mTextBoxMandantbezeichnung
            // 
            resources.ApplyResources(this.mTextBoxMandantbezeichnung, "mTextBoxMandantbezeichnung");
            this.mTextBoxMandantbezeichnung.Name = "mTextBoxMandantbezeichnung";
            // 
            // mSubReportOffenPerErtragskonto
            // 
            this.mSubReportOffenPerErtragskonto.CloseBorder = false;
            resources.ApplyResources(this.mSubReportOffenPerErtragskonto, "mSubReportOffenPerErtragskonto");
            this.mSubReportOffenPerErtragskonto.Name = "mSubReportOffenPerErtragskonto";
            this.mSubReportOffenPerErtragskonto.Report = null;
            // 
            // mLabelGruppierungWährungTitel
            // 
            resources.ApplyResources(this.mLabelGruppierungWährungTitel, "mLabelGruppierungWährungTitel");
            this.mLabelGruppierungWährungTitel.Name = "mLabelGruppierungWährungTitel";
            // 
            // mTextBoxOffen
            // 
            resources.ApplyResources(this.mTextBoxOffen, "mTextBoxOffen");
            this.mTextBoxOffen.DataField = "OffenPerStichtag";
            this.mTextBoxOffen.Name = "mTextBoxOffen";
            // 
            // mTextBoxOffenTotal
            // 
            resources.ApplyResources(this.mTextBoxOffenTotal, "mTextBoxOffenTotal");
            this.mTextBoxOffenTotal.DataField = "OffenPerStichtag";
            this.mTextBoxOffenTotal.Name = "mTextBoxOffenTotal";
            this.mTextBoxOffenTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxOffenTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mLabelSpaltenüberschriftOffenPer2
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftOffenPer2, "mLabelSpaltenüberschriftOffenPer2");
            this.mLabelSpaltenüberschriftOffenPer2.Name = "mLabelSpaltenüberschriftOffenPer2";
            // 
            // mLabelKunde
            // 
            resources.ApplyResources(this.mLabelKunde, "mLabelKunde");
            this.mLabelKunde.Name = "mLabelKunde";
            // 
            // mTextBoxFilterKunde
            // 
            resources.ApplyResources(this.mTextBoxFilterKunde, "mTextBoxFilterKunde");
            this.mTextBoxFilterKunde.CanShrink = true;
            this.mTextBoxFilterKunde.Name = "mTextBoxFilterKunde";
            // 
            // mLabelHinweisTotalInklMahnbegühren
            // 
            resources.ApplyResources(this.mLabelHinweisTotalInklMahnbegühren, "mLabelHinweisTotalInklMahnbegühren");
            this.mLabelHinweisTotalInklMahnbegühren.Name = "mLabelHinweisTotalInklMahnbegühren";
            // 
            // mTextBoxMahngebühren
            // 
            resources.ApplyResources(this.mTextBoxMahngebühren, "mTextBoxMahngebühren");
            this.mTextBoxMahngebühren.DataField = "Mahngebühren";
            this.mTextBoxMahngebühren.Name = "mTextBoxMahngebühren";
            // 
            // mTextBoxSpaltenüberschriftOffenPerDatum1
            // 
            resources.ApplyResources(this.mTextBoxSpaltenüberschriftOffenPerDatum1, "mTextBoxSpaltenüberschriftOffenPerDatum1");
            this.mTextBoxSpaltenüberschriftOffenPerDatum1.CanShrink = true;
            this.mTextBoxSpaltenüberschriftOffenPerDatum1.Name = "mTextBoxSpaltenüberschriftOffenPerDatum1";
            // 
            // mTextBoxSpaltenüberschriftOffenPerDatum2
            // 
            resources.ApplyResources(this.mTextBoxSpaltenüberschriftOffenPerDatum2, "mTextBoxSpaltenüberschriftOffenPerDatum2");
            this.mTextBoxSpaltenüberschriftOffenPerDatum2.CanShrink = true;
            this.mTextBoxSpaltenüberschriftOffenPerDatum2.Name = "mTextBoxSpaltenüberschriftOffenPerDatum2";
            // 
            // mLabelSpaltenüberschriftOffenPer1
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftOffenPer1, "mLabelSpaltenüberschriftOffenPer1");
            this.mLabelSpaltenüberschriftOffenPer1.Name = "mLabelSpaltenüberschriftOffenPer1";
            // 
            // mTextBoxTotalExklMWSTTotal
            // 
            resources.ApplyResources(this.mTextBoxTotalExklMWSTTotal, "mTextBoxTotalExklMWSTTotal");
            this.mTextBoxTotalExklMWSTTotal.DataField = "TotalExklMahngebührenExklMWST";
            this.mTextBoxTotalExklMWSTTotal.Name = "mTextBoxTotalExklMWSTTotal";
            this.mTextBoxTotalExklMWSTTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxTotalExklMWSTTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mTextBoxTotalExklMWST
            // 
            resources.ApplyResources(this.mTextBoxTotalExklMWST, "mTextBoxTotalExklMWST");
            this.mTextBoxTotalExklMWST.DataField = "TotalExklMahngebührenExklMWST";
            this.mTextBoxTotalExklMWST.Name = "mTextBoxTotalExklMWST";
            this.mTextBoxTotalExklMWST.Visible = false;
            // 
            // mLabelTotalExklMWST
            // 
            resources.ApplyResources(this.mLabelTotalExklMWST, "mLabelTotalExklMWST");
            this.mLabelTotalExklMWST.Name = "mLabelTotalExklMWST";
            // 
            // mTextBoxOPTotalExklMWST
            // 
            resources.ApplyResources(this.mTextBoxOPTotalExklMWST, "mTextBoxOPTotalExklMWST");
            this.mTextBoxOPTotalExklMWST.DataField = "OPPerStichtagExklMWST";
            this.mTextBoxOPTotalExklMWST.Name = "mTextBoxOPTotalExklMWST";
            this.mTextBoxOPTotalExklMWST.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxOPTotalExklMWST.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mTextBoxOffenTotalExklMWST
            // 
            resources.ApplyResources(this.mTextBoxOffenTotalExklMWST, "mTextBoxOffenTotalExklMWST");
            this.mTextBoxOffenTotalExklMWST.DataField = "OffenPerStichtagExklMWST";
            this.mTextBoxOffenTotalExklMWST.Name = "mTextBoxOffenTotalExklMWST";
            this.mTextBoxOffenTotalExklMWST.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxOffenTotalExklMWST.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mTextBoxOffenExklMWST
            // 
            resources.ApplyResources(this.mTextBoxOffenExklMWST, "mTextBoxOffenExklMWST");
            this.mTextBoxOffenExklMWST.DataField = "OffenPerStichtagExklMWST";
            this.mTextBoxOffenExklMWST.Name = "mTextBoxOffenExklMWST";
            this.mTextBoxOffenExklMWST.Visible = false;
            // 
            // mTextBoxOPExklMWST
            // 
            resources.ApplyResources(this.mTextBoxOPExklMWST, "mTextBoxOPExklMWST");
            this.mTextBoxOPExklMWST.DataField = "OPPerStichtagExklMWST";
            this.mTextBoxOPExklMWST.Name = "mTextBoxOPExklMWST";
            this.mTextBoxOPExklMWST.Visible = false;
            // 
            // mTextBoxWährungExklMWST
            // 
            resources.ApplyResources(this.mTextBoxWährungExklMWST, "mTextBoxWährungExklMWST");
            this.mTextBoxWährungExklMWST.DataField = "Währungssymbol";
            this.mTextBoxWährungExklMWST.Name = "mTextBoxWährungExklMWST";
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mKundenlogo,
            this.mLabelReportTitel,
            this.mLinieBerichtKopf,
            this.mLabelMandantbezeichnung,
            this.mTextBoxMandantbezeichnung,
            this.mLabelKunde,
            this.mTextBoxFilterKunde});
            this.BerichtKopf.Height = 1.177083F;
            this.BerichtKopf.Name = "BerichtKopf";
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
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxRechnungsNr,
            this.mTextBoxProjektName,
            this.mTextBoxRechnungsdatum,
            this.mTextBoxOP,
            this.mTextBoxKunde,
            this.mTextBoxProjektNr,
            this.mTextBoxFälligkeit,
            this.mTextBoxAbgerechnetPer,
            this.mTextBoxTotalInklMWST,
            this.mTextBoxMahngebühren,
            this.mTextBoxOffen,
            this.mTextBoxTotalExklMWST,
            this.mTextBoxOffenExklMWST,
            this.mTextBoxOPExklMWST});
            this.Detail.Height = 0.2624725F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxSpaltenüberschriftOffenPerDatum2,
            this.mTextBoxSpaltenüberschriftOffenPerDatum1,
            this.mLabelSpaltenüberschriftRechnungsNr,
            this.mLabelSpaltenüberschriftProjektName,
            this.mLabelSpaltenüberschriftRechnungsdatum,
            this.mLabelSpaltenüberschriftKunde,
            this.mLabelSpaltenüberschriftProjektNr,
            this.mLabelSpaltenüberschriftFälligkeit,
            this.mLabelSpaltenüberschriftAbgerechnetPer,
            this.mLabelSpaltenüberschriftTotalInklMWST,
            this.mLabelSpaltenüberschriftMahngebühren,
            this.mLinieSpaltenüberschriften,
            this.mLabelSpaltenüberschriftOffenPer2,
            this.mLabelSpaltenüberschriftOffenPer1});
            this.GruppenKopfSpaltenüberschriften.Height = 0.5411254F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.Height = 0F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            this.GruppenFussSpaltenüberschriften.Visible = false;
            // 
            // GruppenKopfWährung
            // 
            this.GruppenKopfWährung.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelGruppierungWährungTitel});
            this.GruppenKopfWährung.DataField = "Währungssymbol";
            this.GruppenKopfWährung.Height = 0.2F;
            this.GruppenKopfWährung.Name = "GruppenKopfWährung";
            // 
            // GruppenFussWährung
            // 
            this.GruppenFussWährung.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxWährung,
            this.mLabelTotal,
            this.mTextBoxOPTotal,
            this.mTextBoxMahngebührenTotal,
            this.mTextBoxTotalInklMWSTTotal,
            this.mTextBoxOffenTotal,
            this.mLinieGruppenFuss,
            this.mLabelHinweisTotalInklMahnbegühren,
            this.mTextBoxTotalExklMWSTTotal,
            this.mLabelTotalExklMWST,
            this.mTextBoxOPTotalExklMWST,
            this.mTextBoxOffenTotalExklMWST,
            this.mTextBoxWährungExklMWST});
            this.GruppenFussWährung.Height = 1.016453F;
            this.GruppenFussWährung.Name = "GruppenFussWährung";
            // 
            // GruppenKopfOffenProErtragskonto
            // 
            this.GruppenKopfOffenProErtragskonto.Height = 0F;
            this.GruppenKopfOffenProErtragskonto.Name = "GruppenKopfOffenProErtragskonto";
            this.GruppenKopfOffenProErtragskonto.Visible = false;
            // 
            // GruppenFussOffenProErtragskonto
            // 
            this.GruppenFussOffenProErtragskonto.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportOffenPerErtragskonto});
            this.GruppenFussOffenProErtragskonto.Height = 0.4791667F;
            this.GruppenFussOffenProErtragskonto.Name = "GruppenFussOffenProErtragskonto";
            this.GruppenFussOffenProErtragskonto.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.Before;
            // 
            // B0022_Offene_Posten
            // 
            this.MasterReport = false;
            resources.ApplyResources(this, "$this");
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 10.0929F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfOffenProErtragskonto);
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.GruppenKopfWährung);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussWährung);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.Sections.Add(this.GruppenFussOffenProErtragskonto);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                        "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-size: 16pt; font-style: normal; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-style: italic; font-weight: bold", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-size: 13pt; font-style: normal; font-weight: bold", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                        "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                        "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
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
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftRechnungsNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftRechnungsdatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOPTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsdatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFälligkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbgerechnetPer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalInklMWST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftFälligkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAbgerechnetPer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTotalInklMWST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMahngebühren)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMahngebührenTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalInklMWSTTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMandantbezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMandantbezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelGruppierungWährungTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOffen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOffenTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftOffenPer2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelHinweisTotalInklMahnbegühren)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMahngebühren)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSpaltenüberschriftOffenPerDatum1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSpaltenüberschriftOffenPerDatum2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftOffenPer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalExklMWSTTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalExklMWST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotalExklMWST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOPTotalExklMWST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOffenTotalExklMWST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOffenExklMWST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOPExklMWST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährungExklMWST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
