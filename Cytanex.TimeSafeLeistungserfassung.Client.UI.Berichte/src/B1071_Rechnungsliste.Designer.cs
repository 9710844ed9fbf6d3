using System.ComponentModel;
using System.Text;
using System.Security;
using System.Security.Permissions;
using GrapeCity.ActiveReports.SectionReportModel;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Zusammenfassung für B1071_Rechnungsliste.
	/// </summary>
	partial class B1071_Rechnungsliste
	{
		#region Seitennummer

		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region ActiveReport Designer Generated Fields

        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail ;
        private ReportHeader BerichtKopf ;
        private ReportFooter BerichtFuss ;
        private PageHeader SeitenKopf ;
        private PageFooter SeitenFuss ;
        private Line mLinieSeitenFuss ;
        private Label mLabelFuss ;
        private ReportInfo mReportInfoFuss ;
        private Label mLabelReportTitel ;
        private Line mLinieBerichtKopf ;
        private Line mLinieSpaltenüberschriften ;
        private Label mLabelSpaltenüberschriftRechnungsNr ;
        private Label mLabelSpaltenüberschriftProjektName ;
        private Label mLabelSpaltenüberschriftRechnungsdatum ;
        private Label mLabelSpaltenüberschriftOffen ;
        private TextBox mTextBoxRechnungsNr ;
        private TextBox mTextBoxProjektName ;
        private TextBox mTextBoxRechnungsdatum ;
        private TextBox mTextBoxOffen ;
        private Label mLabelTotal ;
        private TextBox mTextBoxOffenTotal ;
        private GroupHeader GruppenKopfSpaltenüberschriften ;
        private GroupFooter GruppenFussSpaltenüberschriften ;
        private TextBox mTextBoxKunde ;
        private Label mLabelSpaltenüberschriftKunde ;
        private Label mLabelZeitraum ;
        private TextBox mTextBoxZeitraum ;
        private TextBox mTextBoxProjektNr ;
        private Label mLabelSpaltenüberschriftProjektNr ;
        private TextBox mTextBoxFälligkeit ;
        private Label mLabelSpaltenüberschriftFälligkeit ;
        private TextBox mTextBoxAbgerechnetPer ;
        private Label mLabelSpaltenüberschriftAbgerechnetPer ;
        private TextBox mTextBoxTotalInklMWST ;
        private TextBox mTextBoxBezahlt ;
        private Label mLabelSpaltenüberschriftTotalInklMWST ;
        private Label mLabelSpaltenüberschriftBezahlt ;
        private TextBox mTextBoxBezahltTotal ;
        private TextBox mTextBoxTotalInklMWSTTotal ;
        private Picture mKundenlogo ;
        private GroupHeader GruppenKopfWährung ;
        private GroupFooter GruppenFussWährung ;
        private Line mLinieGruppenFuss ;
        private TextBox mTextBoxWährung ;
        private Label mLabelMandantbezeichnung ;
        private TextBox mTextBoxMandantbezeichnung ;

		#endregion

		#region Berichtsdesigner

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung -
		/// den Inhalt der Methode nicht mit dem Code-Editor ändern.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1071_Rechnungsliste));
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLinieBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelZeitraum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLinieSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelSpaltenüberschriftRechnungsNr = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftProjektName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftRechnungsdatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftOffen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLinieSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxOffenTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxRechnungsNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProjektName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxRechnungsdatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxOffen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProjektNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxFälligkeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAbgerechnetPer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalInklMWST = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBezahlt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelSpaltenüberschriftKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftProjektNr = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftFälligkeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftAbgerechnetPer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftTotalInklMWST = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftBezahlt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxBezahltTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalInklMWSTTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.mLinieGruppenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelMandantbezeichnung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxMandantbezeichnung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfWährung = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussWährung = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftRechnungsNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftRechnungsdatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftOffen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOffenTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsdatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOffen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFälligkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbgerechnetPer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalInklMWST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBezahlt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftFälligkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAbgerechnetPer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTotalInklMWST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBezahlt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBezahltTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalInklMWSTTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMandantbezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMandantbezeichnung)).BeginInit();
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
            this.mLinieBerichtKopf.Y2 = 1.094095F;
            // 
            // mLabelZeitraum
            // 
            resources.ApplyResources(this.mLabelZeitraum, "mLabelZeitraum");
            this.mLabelZeitraum.Name = "mLabelZeitraum";
            // 
            // mTextBoxZeitraum
            // 
            resources.ApplyResources(this.mTextBoxZeitraum, "mTextBoxZeitraum");
            this.mTextBoxZeitraum.Name = "mTextBoxZeitraum";
            // 
            // mLinieSpaltenüberschriften
            // 
            resources.ApplyResources(this.mLinieSpaltenüberschriften, "mLinieSpaltenüberschriften");
            this.mLinieSpaltenüberschriften.LineWeight = 1F;
            this.mLinieSpaltenüberschriften.Name = "mLinieSpaltenüberschriften";
            this.mLinieSpaltenüberschriften.X1 = 0F;
            this.mLinieSpaltenüberschriften.X2 = 9.257087F;
            this.mLinieSpaltenüberschriften.Y1 = 0.2F;
            this.mLinieSpaltenüberschriften.Y2 = 0.2F;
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
            // mLabelSpaltenüberschriftOffen
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftOffen, "mLabelSpaltenüberschriftOffen");
            this.mLabelSpaltenüberschriftOffen.Name = "mLabelSpaltenüberschriftOffen";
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
            this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
            resources.ApplyResources(this.mReportInfoFuss, "mReportInfoFuss");
            this.mReportInfoFuss.Name = "mReportInfoFuss";
            // 
            // mLabelTotal
            // 
            resources.ApplyResources(this.mLabelTotal, "mLabelTotal");
            this.mLabelTotal.Name = "mLabelTotal";
            // 
            // mTextBoxOffenTotal
            // 
            resources.ApplyResources(this.mTextBoxOffenTotal, "mTextBoxOffenTotal");
            this.mTextBoxOffenTotal.DataField = "OffenPerHeute";
            this.mTextBoxOffenTotal.Name = "mTextBoxOffenTotal";
            this.mTextBoxOffenTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxOffenTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mTextBoxRechnungsNr
            // 
            this.mTextBoxRechnungsNr.CanShrink = true;
            resources.ApplyResources(this.mTextBoxRechnungsNr, "mTextBoxRechnungsNr");
            this.mTextBoxRechnungsNr.DataField = "LInvoiceNo";
            this.mTextBoxRechnungsNr.Name = "mTextBoxRechnungsNr";
            this.mTextBoxRechnungsNr.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            // 
            // mTextBoxProjektName
            // 
            this.mTextBoxProjektName.CanShrink = true;
            resources.ApplyResources(this.mTextBoxProjektName, "mTextBoxProjektName");
            this.mTextBoxProjektName.DataField = "ProjektName";
            this.mTextBoxProjektName.Name = "mTextBoxProjektName";
            // 
            // mTextBoxRechnungsdatum
            // 
            this.mTextBoxRechnungsdatum.CanShrink = true;
            resources.ApplyResources(this.mTextBoxRechnungsdatum, "mTextBoxRechnungsdatum");
            this.mTextBoxRechnungsdatum.DataField = "DtInvoiceDate";
            this.mTextBoxRechnungsdatum.Name = "mTextBoxRechnungsdatum";
            // 
            // mTextBoxOffen
            // 
            resources.ApplyResources(this.mTextBoxOffen, "mTextBoxOffen");
            this.mTextBoxOffen.DataField = "OffenPerHeute";
            this.mTextBoxOffen.Name = "mTextBoxOffen";
            // 
            // mTextBoxKunde
            // 
            this.mTextBoxKunde.CanShrink = true;
            resources.ApplyResources(this.mTextBoxKunde, "mTextBoxKunde");
            this.mTextBoxKunde.DataField = "KundenName";
            this.mTextBoxKunde.Name = "mTextBoxKunde";
            // 
            // mTextBoxProjektNr
            // 
            this.mTextBoxProjektNr.CanShrink = true;
            resources.ApplyResources(this.mTextBoxProjektNr, "mTextBoxProjektNr");
            this.mTextBoxProjektNr.DataField = "ProjektNr";
            this.mTextBoxProjektNr.Name = "mTextBoxProjektNr";
            this.mTextBoxProjektNr.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            // 
            // mTextBoxFälligkeit
            // 
            this.mTextBoxFälligkeit.CanShrink = true;
            resources.ApplyResources(this.mTextBoxFälligkeit, "mTextBoxFälligkeit");
            this.mTextBoxFälligkeit.DataField = "_FälligAm";
            this.mTextBoxFälligkeit.Name = "mTextBoxFälligkeit";
            // 
            // mTextBoxAbgerechnetPer
            // 
            this.mTextBoxAbgerechnetPer.CanShrink = true;
            resources.ApplyResources(this.mTextBoxAbgerechnetPer, "mTextBoxAbgerechnetPer");
            this.mTextBoxAbgerechnetPer.DataField = "DtPerDate";
            this.mTextBoxAbgerechnetPer.Name = "mTextBoxAbgerechnetPer";
            // 
            // mTextBoxTotalInklMWST
            // 
            resources.ApplyResources(this.mTextBoxTotalInklMWST, "mTextBoxTotalInklMWST");
            this.mTextBoxTotalInklMWST.DataField = "DecAmount";
            this.mTextBoxTotalInklMWST.Name = "mTextBoxTotalInklMWST";
            // 
            // mTextBoxBezahlt
            // 
            resources.ApplyResources(this.mTextBoxBezahlt, "mTextBoxBezahlt");
            this.mTextBoxBezahlt.DataField = "BezahltPerHeute";
            this.mTextBoxBezahlt.Name = "mTextBoxBezahlt";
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
            // mLabelSpaltenüberschriftBezahlt
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftBezahlt, "mLabelSpaltenüberschriftBezahlt");
            this.mLabelSpaltenüberschriftBezahlt.Name = "mLabelSpaltenüberschriftBezahlt";
            // 
            // mTextBoxBezahltTotal
            // 
            resources.ApplyResources(this.mTextBoxBezahltTotal, "mTextBoxBezahltTotal");
            this.mTextBoxBezahltTotal.DataField = "BezahltPerHeute";
            this.mTextBoxBezahltTotal.Name = "mTextBoxBezahltTotal";
            this.mTextBoxBezahltTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxBezahltTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mTextBoxTotalInklMWSTTotal
            // 
            resources.ApplyResources(this.mTextBoxTotalInklMWSTTotal, "mTextBoxTotalInklMWSTTotal");
            this.mTextBoxTotalInklMWSTTotal.DataField = "DecAmount";
            this.mTextBoxTotalInklMWSTTotal.Name = "mTextBoxTotalInklMWSTTotal";
            this.mTextBoxTotalInklMWSTTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxTotalInklMWSTTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mKundenlogo
            // 
            resources.ApplyResources(this.mKundenlogo, "mKundenlogo");
            this.mKundenlogo.ImageBytes = null;
            this.mKundenlogo.Name = "mKundenlogo";
            this.mKundenlogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopLeft;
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
            // BerichtKopf
            // 
            this.BerichtKopf.Controls.Add(this.mKundenlogo);
            this.BerichtKopf.Controls.Add(this.mLabelReportTitel);
            this.BerichtKopf.Controls.Add(this.mLinieBerichtKopf);
            this.BerichtKopf.Controls.Add(this.mLabelZeitraum);
            this.BerichtKopf.Controls.Add(this.mTextBoxZeitraum);
            this.BerichtKopf.Controls.Add(this.mLabelMandantbezeichnung);
            this.BerichtKopf.Controls.Add(this.mTextBoxMandantbezeichnung);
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
            this.SeitenFuss.Controls.Add(this.mLinieSeitenFuss);
            this.SeitenFuss.Controls.Add(this.mLabelFuss);
            this.SeitenFuss.Controls.Add(this.mReportInfoFuss);
            this.SeitenFuss.Height = 0.273622F;
            this.SeitenFuss.Name = "SeitenFuss";
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.Add(this.mTextBoxRechnungsNr);
            this.Detail.Controls.Add(this.mTextBoxProjektName);
            this.Detail.Controls.Add(this.mTextBoxRechnungsdatum);
            this.Detail.Controls.Add(this.mTextBoxOffen);
            this.Detail.Controls.Add(this.mTextBoxKunde);
            this.Detail.Controls.Add(this.mTextBoxProjektNr);
            this.Detail.Controls.Add(this.mTextBoxFälligkeit);
            this.Detail.Controls.Add(this.mTextBoxAbgerechnetPer);
            this.Detail.Controls.Add(this.mTextBoxTotalInklMWST);
            this.Detail.Controls.Add(this.mTextBoxBezahlt);
            this.Detail.Height = 0.2624725F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.Controls.Add(this.mLabelSpaltenüberschriftRechnungsNr);
            this.GruppenKopfSpaltenüberschriften.Controls.Add(this.mLabelSpaltenüberschriftProjektName);
            this.GruppenKopfSpaltenüberschriften.Controls.Add(this.mLabelSpaltenüberschriftRechnungsdatum);
            this.GruppenKopfSpaltenüberschriften.Controls.Add(this.mLabelSpaltenüberschriftOffen);
            this.GruppenKopfSpaltenüberschriften.Controls.Add(this.mLabelSpaltenüberschriftKunde);
            this.GruppenKopfSpaltenüberschriften.Controls.Add(this.mLabelSpaltenüberschriftProjektNr);
            this.GruppenKopfSpaltenüberschriften.Controls.Add(this.mLabelSpaltenüberschriftFälligkeit);
            this.GruppenKopfSpaltenüberschriften.Controls.Add(this.mLabelSpaltenüberschriftAbgerechnetPer);
            this.GruppenKopfSpaltenüberschriften.Controls.Add(this.mLabelSpaltenüberschriftTotalInklMWST);
            this.GruppenKopfSpaltenüberschriften.Controls.Add(this.mLabelSpaltenüberschriftBezahlt);
            this.GruppenKopfSpaltenüberschriften.Controls.Add(this.mLinieSpaltenüberschriften);
            this.GruppenKopfSpaltenüberschriften.Height = 0.2807087F;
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
            this.GruppenKopfWährung.DataField = "Währungssymbol";
            this.GruppenKopfWährung.Height = 0F;
            this.GruppenKopfWährung.Name = "GruppenKopfWährung";
            this.GruppenKopfWährung.Visible = false;
            // 
            // GruppenFussWährung
            // 
            this.GruppenFussWährung.Controls.Add(this.mTextBoxWährung);
            this.GruppenFussWährung.Controls.Add(this.mLabelTotal);
            this.GruppenFussWährung.Controls.Add(this.mTextBoxOffenTotal);
            this.GruppenFussWährung.Controls.Add(this.mTextBoxBezahltTotal);
            this.GruppenFussWährung.Controls.Add(this.mTextBoxTotalInklMWSTTotal);
            this.GruppenFussWährung.Controls.Add(this.mLinieGruppenFuss);
            this.GruppenFussWährung.Height = 0.3541667F;
            this.GruppenFussWährung.Name = "GruppenFussWährung";
            // 
            // B1071_Rechnungsliste
            // 
            resources.ApplyResources(this, "$this");
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 9.457484F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.GruppenKopfWährung);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussWährung);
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
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftRechnungsNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftRechnungsdatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftOffen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOffenTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsdatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOffen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFälligkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbgerechnetPer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalInklMWST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBezahlt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftFälligkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAbgerechnetPer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTotalInklMWST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBezahlt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBezahltTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalInklMWSTTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMandantbezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMandantbezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion
	}
}
