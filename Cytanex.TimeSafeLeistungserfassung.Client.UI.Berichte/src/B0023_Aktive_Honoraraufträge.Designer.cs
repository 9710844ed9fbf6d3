#pragma warning disable IDE1006

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// B0023_Aktive_Honoraraufträge.
	/// </summary>
	partial class B0023_Aktive_Honoraraufträge
	{
		#region Fields

		private System.ComponentModel.IContainer components;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelErtragskonto;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelHinweis;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKostenträger;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMandantbezeichnung;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelPerDatum;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjekttyp;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBetrag;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftFälligAm;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMWSTSchlüssel;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjektName;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjektNr;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjektNummer;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftText;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotalMonat;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelWährung;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieBerichtKopf;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieGruppenFussMonat1;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieGruppenFussMonat2;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieGruppenFussSpaltenüberschriften1;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieGruppenFussSpaltenüberschriften2;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSeitenFuss;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetrag;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragTotal;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDatum;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErtragskonto;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterDatum;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxHinweisDatum;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKostenträger;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKunde;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMandantbezeichnung;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMonatUndJahr;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMWSTSchlüssel;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekttyp;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektName;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektNr;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxText;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalMonat;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxWährung;
		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussMonat;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfMonat;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
		private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;

		#endregion

		#region Methods

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region ActiveReport Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0023_Aktive_Honoraraufträge));
			this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLinieBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLinieSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLabelSpaltenüberschriftProjektNummer = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftFälligAm = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftText = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLinieSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
			this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxBetragTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxProjektName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxMWSTSchlüssel = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxProjektNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelSpaltenüberschriftProjektName = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftMWSTSchlüssel = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftProjektNr = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxMonatUndJahr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelTotalMonat = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxTotalMonat = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelWährung = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelPerDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxFilterDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelProjekttyp = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxProjekttyp = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelErtragskonto = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxErtragskonto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelKostenträger = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxKostenträger = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelMandantbezeichnung = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxMandantbezeichnung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLinieGruppenFussMonat1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLinieGruppenFussMonat2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLinieGruppenFussSpaltenüberschriften1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLinieGruppenFussSpaltenüberschriften2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mTextBoxHinweisDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelHinweis = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
			this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
			this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.GruppenKopfMonat = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppenFussMonat = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektNummer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftFälligAm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMWSTSchlüssel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektNr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMWSTSchlüssel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektNr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMonatUndJahr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotalMonat)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalMonat)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelPerDatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterDatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelProjekttyp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekttyp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelErtragskonto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragskonto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelKostenträger)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKostenträger)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelMandantbezeichnung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMandantbezeichnung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxHinweisDatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelHinweis)).BeginInit();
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
			this.mLinieBerichtKopf.Y1 = 1.304331F;
			this.mLinieBerichtKopf.Y2 = 1.304331F;
			// 
			// mLinieSpaltenüberschriften
			// 
			resources.ApplyResources(this.mLinieSpaltenüberschriften, "mLinieSpaltenüberschriften");
			this.mLinieSpaltenüberschriften.LineWeight = 1F;
			this.mLinieSpaltenüberschriften.Name = "mLinieSpaltenüberschriften";
			this.mLinieSpaltenüberschriften.X1 = 0F;
			this.mLinieSpaltenüberschriften.X2 = 9.100787F;
			this.mLinieSpaltenüberschriften.Y1 = 0.2204725F;
			this.mLinieSpaltenüberschriften.Y2 = 0.2204725F;
			// 
			// mLabelSpaltenüberschriftProjektNummer
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftProjektNummer, "mLabelSpaltenüberschriftProjektNummer");
			this.mLabelSpaltenüberschriftProjektNummer.Name = "mLabelSpaltenüberschriftProjektNummer";
			// 
			// mLabelSpaltenüberschriftFälligAm
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftFälligAm, "mLabelSpaltenüberschriftFälligAm");
			this.mLabelSpaltenüberschriftFälligAm.Name = "mLabelSpaltenüberschriftFälligAm";
			// 
			// mLabelSpaltenüberschriftText
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftText, "mLabelSpaltenüberschriftText");
			this.mLabelSpaltenüberschriftText.Name = "mLabelSpaltenüberschriftText";
			// 
			// mLabelSpaltenüberschriftBetrag
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftBetrag, "mLabelSpaltenüberschriftBetrag");
			this.mLabelSpaltenüberschriftBetrag.Name = "mLabelSpaltenüberschriftBetrag";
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
			// mTextBoxBetragTotal
			// 
			resources.ApplyResources(this.mTextBoxBetragTotal, "mTextBoxBetragTotal");
			this.mTextBoxBetragTotal.DataField = "BetragInStammwährung";
			this.mTextBoxBetragTotal.Name = "mTextBoxBetragTotal";
			this.mTextBoxBetragTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			this.mTextBoxBetragTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			// 
			// mTextBoxKunde
			// 
			this.mTextBoxKunde.DataField = "KundenName";
			resources.ApplyResources(this.mTextBoxKunde, "mTextBoxKunde");
			this.mTextBoxKunde.Name = "mTextBoxKunde";
			// 
			// mTextBoxProjektName
			// 
			this.mTextBoxProjektName.DataField = "ProjektName";
			resources.ApplyResources(this.mTextBoxProjektName, "mTextBoxProjektName");
			this.mTextBoxProjektName.Name = "mTextBoxProjektName";
			// 
			// mTextBoxDatum
			// 
			this.mTextBoxDatum.DataField = "Datum";
			resources.ApplyResources(this.mTextBoxDatum, "mTextBoxDatum");
			this.mTextBoxDatum.Name = "mTextBoxDatum";
			// 
			// mTextBoxText
			// 
			this.mTextBoxText.CanShrink = true;
			this.mTextBoxText.DataField = "ExternerText";
			resources.ApplyResources(this.mTextBoxText, "mTextBoxText");
			this.mTextBoxText.Name = "mTextBoxText";
			// 
			// mTextBoxBetrag
			// 
			this.mTextBoxBetrag.DataField = "BetragInStammwährung";
			resources.ApplyResources(this.mTextBoxBetrag, "mTextBoxBetrag");
			this.mTextBoxBetrag.Name = "mTextBoxBetrag";
			// 
			// mTextBoxMWSTSchlüssel
			// 
			this.mTextBoxMWSTSchlüssel.DataField = "MWSTSchlüsselBezeichnung";
			resources.ApplyResources(this.mTextBoxMWSTSchlüssel, "mTextBoxMWSTSchlüssel");
			this.mTextBoxMWSTSchlüssel.Name = "mTextBoxMWSTSchlüssel";
			this.mTextBoxMWSTSchlüssel.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 0, 0, 0);
			// 
			// mTextBoxProjektNr
			// 
			this.mTextBoxProjektNr.DataField = "ProjektNr";
			resources.ApplyResources(this.mTextBoxProjektNr, "mTextBoxProjektNr");
			this.mTextBoxProjektNr.Name = "mTextBoxProjektNr";
			// 
			// mLabelSpaltenüberschriftProjektName
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftProjektName, "mLabelSpaltenüberschriftProjektName");
			this.mLabelSpaltenüberschriftProjektName.Name = "mLabelSpaltenüberschriftProjektName";
			// 
			// mLabelSpaltenüberschriftMWSTSchlüssel
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftMWSTSchlüssel, "mLabelSpaltenüberschriftMWSTSchlüssel");
			this.mLabelSpaltenüberschriftMWSTSchlüssel.Name = "mLabelSpaltenüberschriftMWSTSchlüssel";
			this.mLabelSpaltenüberschriftMWSTSchlüssel.Padding = new GrapeCity.ActiveReports.PaddingEx(5, 0, 0, 0);
			// 
			// mLabelSpaltenüberschriftProjektNr
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftProjektNr, "mLabelSpaltenüberschriftProjektNr");
			this.mLabelSpaltenüberschriftProjektNr.Name = "mLabelSpaltenüberschriftProjektNr";
			// 
			// mTextBoxMonatUndJahr
			// 
			this.mTextBoxMonatUndJahr.CanShrink = true;
			resources.ApplyResources(this.mTextBoxMonatUndJahr, "mTextBoxMonatUndJahr");
			this.mTextBoxMonatUndJahr.DataField = "MonatUndJahrAlsText";
			this.mTextBoxMonatUndJahr.Name = "mTextBoxMonatUndJahr";
			// 
			// mLabelTotalMonat
			// 
			resources.ApplyResources(this.mLabelTotalMonat, "mLabelTotalMonat");
			this.mLabelTotalMonat.DataField = "=\"Total \" + MonatUndJahrAlsText";
			this.mLabelTotalMonat.Name = "mLabelTotalMonat";
			// 
			// mTextBoxTotalMonat
			// 
			resources.ApplyResources(this.mTextBoxTotalMonat, "mTextBoxTotalMonat");
			this.mTextBoxTotalMonat.DataField = "BetragInStammwährung";
			this.mTextBoxTotalMonat.Name = "mTextBoxTotalMonat";
			this.mTextBoxTotalMonat.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
			this.mTextBoxTotalMonat.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			// 
			// mLabelWährung
			// 
			resources.ApplyResources(this.mLabelWährung, "mLabelWährung");
			this.mLabelWährung.Name = "mLabelWährung";
			// 
			// mTextBoxWährung
			// 
			resources.ApplyResources(this.mTextBoxWährung, "mTextBoxWährung");
			this.mTextBoxWährung.Name = "mTextBoxWährung";
			// 
			// mLabelPerDatum
			// 
			resources.ApplyResources(this.mLabelPerDatum, "mLabelPerDatum");
			this.mLabelPerDatum.Name = "mLabelPerDatum";
			// 
			// mTextBoxFilterDatum
			// 
			resources.ApplyResources(this.mTextBoxFilterDatum, "mTextBoxFilterDatum");
			this.mTextBoxFilterDatum.Name = "mTextBoxFilterDatum";
			// 
			// mLabelProjekttyp
			// 
			resources.ApplyResources(this.mLabelProjekttyp, "mLabelProjekttyp");
			this.mLabelProjekttyp.Name = "mLabelProjekttyp";
			// 
			// mTextBoxProjekttyp
			// 
			resources.ApplyResources(this.mTextBoxProjekttyp, "mTextBoxProjekttyp");
			this.mTextBoxProjekttyp.Name = "mTextBoxProjekttyp";
			// 
			// mLabelErtragskonto
			// 
			resources.ApplyResources(this.mLabelErtragskonto, "mLabelErtragskonto");
			this.mLabelErtragskonto.Name = "mLabelErtragskonto";
			// 
			// mTextBoxErtragskonto
			// 
			resources.ApplyResources(this.mTextBoxErtragskonto, "mTextBoxErtragskonto");
			this.mTextBoxErtragskonto.Name = "mTextBoxErtragskonto";
			// 
			// mLabelKostenträger
			// 
			resources.ApplyResources(this.mLabelKostenträger, "mLabelKostenträger");
			this.mLabelKostenträger.Name = "mLabelKostenträger";
			// 
			// mTextBoxKostenträger
			// 
			resources.ApplyResources(this.mTextBoxKostenträger, "mTextBoxKostenträger");
			this.mTextBoxKostenträger.Name = "mTextBoxKostenträger";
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
			// mLinieGruppenFussMonat1
			// 
			resources.ApplyResources(this.mLinieGruppenFussMonat1, "mLinieGruppenFussMonat1");
			this.mLinieGruppenFussMonat1.LineWeight = 1F;
			this.mLinieGruppenFussMonat1.Name = "mLinieGruppenFussMonat1";
			this.mLinieGruppenFussMonat1.X1 = 0F;
			this.mLinieGruppenFussMonat1.X2 = 9.100784F;
			this.mLinieGruppenFussMonat1.Y1 = 0.07086615F;
			this.mLinieGruppenFussMonat1.Y2 = 0.07086615F;
			// 
			// mLinieGruppenFussMonat2
			// 
			resources.ApplyResources(this.mLinieGruppenFussMonat2, "mLinieGruppenFussMonat2");
			this.mLinieGruppenFussMonat2.LineWeight = 1F;
			this.mLinieGruppenFussMonat2.Name = "mLinieGruppenFussMonat2";
			this.mLinieGruppenFussMonat2.X1 = 0F;
			this.mLinieGruppenFussMonat2.X2 = 9.100784F;
			this.mLinieGruppenFussMonat2.Y1 = 0.2708662F;
			this.mLinieGruppenFussMonat2.Y2 = 0.2708662F;
			// 
			// mLinieGruppenFussSpaltenüberschriften1
			// 
			resources.ApplyResources(this.mLinieGruppenFussSpaltenüberschriften1, "mLinieGruppenFussSpaltenüberschriften1");
			this.mLinieGruppenFussSpaltenüberschriften1.LineWeight = 1F;
			this.mLinieGruppenFussSpaltenüberschriften1.Name = "mLinieGruppenFussSpaltenüberschriften1";
			this.mLinieGruppenFussSpaltenüberschriften1.X1 = 0F;
			this.mLinieGruppenFussSpaltenüberschriften1.X2 = 9.100784F;
			this.mLinieGruppenFussSpaltenüberschriften1.Y1 = 0F;
			this.mLinieGruppenFussSpaltenüberschriften1.Y2 = 0F;
			// 
			// mLinieGruppenFussSpaltenüberschriften2
			// 
			resources.ApplyResources(this.mLinieGruppenFussSpaltenüberschriften2, "mLinieGruppenFussSpaltenüberschriften2");
			this.mLinieGruppenFussSpaltenüberschriften2.LineWeight = 1F;
			this.mLinieGruppenFussSpaltenüberschriften2.Name = "mLinieGruppenFussSpaltenüberschriften2";
			this.mLinieGruppenFussSpaltenüberschriften2.X1 = 0F;
			this.mLinieGruppenFussSpaltenüberschriften2.X2 = 9.100784F;
			this.mLinieGruppenFussSpaltenüberschriften2.Y1 = 0.2F;
			this.mLinieGruppenFussSpaltenüberschriften2.Y2 = 0.2F;
			// 
			// mTextBoxHinweisDatum
			// 
			this.mTextBoxHinweisDatum.CanShrink = true;
			resources.ApplyResources(this.mTextBoxHinweisDatum, "mTextBoxHinweisDatum");
			this.mTextBoxHinweisDatum.Name = "mTextBoxHinweisDatum";
			// 
			// mLabelHinweis
			// 
			resources.ApplyResources(this.mLabelHinweis, "mLabelHinweis");
			this.mLabelHinweis.Name = "mLabelHinweis";
			// 
			// BerichtKopf
			// 
			this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelReportTitel,
            this.mLinieBerichtKopf,
            this.mLabelWährung,
            this.mTextBoxWährung,
            this.mLabelPerDatum,
            this.mTextBoxFilterDatum,
            this.mLabelMandantbezeichnung,
            this.mTextBoxMandantbezeichnung,
            this.mLabelProjekttyp,
            this.mTextBoxProjekttyp,
            this.mLabelErtragskonto,
            this.mTextBoxErtragskonto,
            this.mLabelKostenträger,
            this.mTextBoxKostenträger});
			this.BerichtKopf.Height = 1.364583F;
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
            this.mTextBoxKunde,
            this.mTextBoxProjektName,
            this.mTextBoxDatum,
            this.mTextBoxText,
            this.mTextBoxBetrag,
            this.mTextBoxMWSTSchlüssel,
            this.mTextBoxProjektNr});
			this.Detail.Height = 0.4817093F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// GruppenKopfSpaltenüberschriften
			// 
			this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftProjektNummer,
            this.mLinieSpaltenüberschriften,
            this.mLabelSpaltenüberschriftProjektName,
            this.mLabelSpaltenüberschriftFälligAm,
            this.mLabelSpaltenüberschriftText,
            this.mLabelSpaltenüberschriftBetrag,
            this.mLabelSpaltenüberschriftMWSTSchlüssel,
            this.mLabelSpaltenüberschriftProjektNr});
			this.GruppenKopfSpaltenüberschriften.Height = 0.2807087F;
			this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
			this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
			// 
			// GruppenFussSpaltenüberschriften
			// 
			this.GruppenFussSpaltenüberschriften.CanShrink = true;
			this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelTotal,
            this.mTextBoxBetragTotal,
            this.mLinieGruppenFussSpaltenüberschriften1,
            this.mLinieGruppenFussSpaltenüberschriften2,
            this.mTextBoxHinweisDatum,
            this.mLabelHinweis});
			this.GruppenFussSpaltenüberschriften.Height = 1.099984F;
			this.GruppenFussSpaltenüberschriften.KeepTogether = true;
			this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
			// 
			// GruppenKopfMonat
			// 
			this.GruppenKopfMonat.CanShrink = true;
			this.GruppenKopfMonat.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxMonatUndJahr});
			this.GruppenKopfMonat.DataField = "MonatUndJahr";
			this.GruppenKopfMonat.Height = 0.2291667F;
			this.GruppenKopfMonat.Name = "GruppenKopfMonat";
			// 
			// GruppenFussMonat
			// 
			this.GruppenFussMonat.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelTotalMonat,
            this.mTextBoxTotalMonat,
            this.mLinieGruppenFussMonat1,
            this.mLinieGruppenFussMonat2});
			this.GruppenFussMonat.Height = 0.509487F;
			this.GruppenFussMonat.Name = "GruppenFussMonat";
			// 
			// B0023_Aktive_Honoraraufträge
			// 
			this.MasterReport = false;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 9.22431F;
			this.Script = resources.GetString("$this.Script");
			this.Sections.Add(this.BerichtKopf);
			this.Sections.Add(this.SeitenKopf);
			this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
			this.Sections.Add(this.GruppenKopfMonat);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GruppenFussMonat);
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
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektNummer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftFälligAm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMWSTSchlüssel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektNr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMWSTSchlüssel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektNr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMonatUndJahr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotalMonat)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalMonat)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelPerDatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterDatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelProjekttyp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekttyp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelErtragskonto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragskonto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelKostenträger)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKostenträger)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelMandantbezeichnung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMandantbezeichnung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxHinweisDatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelHinweis)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion

		#endregion
	}
}
