namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Designerteil von B1095_ZeitleistungenDesLeadpartners.
	/// </summary>
	public partial class B1095_ZeitleistungenDesLeadpartners
	{
		#region Felder

		private System.ComponentModel.IContainer components = null;
		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
		private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf; 
		private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSeitenFuss;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
		private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKunde;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelZeitraum;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKunde;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitraum;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieBerichtKopf;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportZeitleistungen;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelVerrechnungsstatus;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechnungsstatus;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMitarbeiter;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMitarbeiter;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKostenstelle;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKostenstelle;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelOrganisationseinheit;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxOrganisationseinheit;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelKostenträger;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxKostenträger;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjekttyp;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekttyp;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjektleiter;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektleiter;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelWährung;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxWährung;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektStatus;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjektStatus;
		private GrapeCity.ActiveReports.SectionReportModel.Picture mKundenlogo;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMandantbezeichnung;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMandantbezeichnung;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelLeadpartner;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxLeadpartner;
								
		#endregion

		#region IDisposable Member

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

		#endregion

		#region ActiveReport Designer generated code

		#region InitializeComponent

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1095_ZeitleistungenDesLeadpartners));
			this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelZeitraum = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLinieBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLabelVerrechnungsstatus = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxVerrechnungsstatus = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelKostenstelle = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxKostenstelle = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelOrganisationseinheit = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxOrganisationseinheit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelKostenträger = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxKostenträger = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelProjekttyp = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxProjekttyp = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelProjektleiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxProjektleiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelWährung = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLinieSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
			this.mSubReportZeitleistungen = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.mTextBoxProjektStatus = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelProjektStatus = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.mLabelMandantbezeichnung = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxMandantbezeichnung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelLeadpartner = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxLeadpartner = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelZeitraum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelVerrechnungsstatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnungsstatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelMitarbeiter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelKostenstelle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKostenstelle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelOrganisationseinheit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxOrganisationseinheit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelKostenträger)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKostenträger)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelProjekttyp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekttyp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelProjektleiter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektleiter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelProjektStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelMandantbezeichnung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMandantbezeichnung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelLeadpartner)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxLeadpartner)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
			this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
			this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			//
			// mLabelReportTitel
			//
			resources.ApplyResources(this.mLabelReportTitel, "mLabelReportTitel");
			this.mLabelReportTitel.Name = "mLabelReportTitel";
			//
			// mLabelKunde
			//
			resources.ApplyResources(this.mLabelKunde, "mLabelKunde");
			this.mLabelKunde.Name = "mLabelKunde";
			//
			// mLabelZeitraum
			//
			resources.ApplyResources(this.mLabelZeitraum, "mLabelZeitraum");
			this.mLabelZeitraum.Name = "mLabelZeitraum";
			//
			// mTextBoxKunde
			//
			this.mTextBoxKunde.CanShrink = true;
			resources.ApplyResources(this.mTextBoxKunde, "mTextBoxKunde");
			this.mTextBoxKunde.Name = "mTextBoxKunde";
			//
			// mTextBoxZeitraum
			//
			resources.ApplyResources(this.mTextBoxZeitraum, "mTextBoxZeitraum");
			this.mTextBoxZeitraum.Name = "mTextBoxZeitraum";
			//
			// mLinieBerichtKopf
			//
			resources.ApplyResources(this.mLinieBerichtKopf, "mLinieBerichtKopf");
			this.mLinieBerichtKopf.LineWeight = 1F;
			this.mLinieBerichtKopf.Name = "mLinieBerichtKopf";
			this.mLinieBerichtKopf.X1 = 0F;
			this.mLinieBerichtKopf.X2 = 8.455119F;
			this.mLinieBerichtKopf.Y1 = 1.829134F;
			this.mLinieBerichtKopf.Y2 = 1.829134F;
			//
			// mLabelVerrechnungsstatus
			//
			resources.ApplyResources(this.mLabelVerrechnungsstatus, "mLabelVerrechnungsstatus");
			this.mLabelVerrechnungsstatus.Name = "mLabelVerrechnungsstatus";
			//
			// mTextBoxVerrechnungsstatus
			//
			resources.ApplyResources(this.mTextBoxVerrechnungsstatus, "mTextBoxVerrechnungsstatus");
			this.mTextBoxVerrechnungsstatus.Name = "mTextBoxVerrechnungsstatus";
			//
			// mLabelMitarbeiter
			//
			resources.ApplyResources(this.mLabelMitarbeiter, "mLabelMitarbeiter");
			this.mLabelMitarbeiter.Name = "mLabelMitarbeiter";
			//
			// mTextBoxMitarbeiter
			//
			resources.ApplyResources(this.mTextBoxMitarbeiter, "mTextBoxMitarbeiter");
			this.mTextBoxMitarbeiter.Name = "mTextBoxMitarbeiter";
			//
			// mLabelKostenstelle
			//
			resources.ApplyResources(this.mLabelKostenstelle, "mLabelKostenstelle");
			this.mLabelKostenstelle.Name = "mLabelKostenstelle";
			//
			// mTextBoxKostenstelle
			//
			this.mTextBoxKostenstelle.CanShrink = true;
			resources.ApplyResources(this.mTextBoxKostenstelle, "mTextBoxKostenstelle");
			this.mTextBoxKostenstelle.Name = "mTextBoxKostenstelle";
			//
			// mLabelOrganisationseinheit
			//
			resources.ApplyResources(this.mLabelOrganisationseinheit, "mLabelOrganisationseinheit");
			this.mLabelOrganisationseinheit.Name = "mLabelOrganisationseinheit";
			//
			// mTextBoxOrganisationseinheit
			//
			this.mTextBoxOrganisationseinheit.CanShrink = true;
			resources.ApplyResources(this.mTextBoxOrganisationseinheit, "mTextBoxOrganisationseinheit");
			this.mTextBoxOrganisationseinheit.Name = "mTextBoxOrganisationseinheit";
			//
			// mLabelKostenträger
			//
			resources.ApplyResources(this.mLabelKostenträger, "mLabelKostenträger");
			this.mLabelKostenträger.Name = "mLabelKostenträger";
			//
			// mTextBoxKostenträger
			//
			this.mTextBoxKostenträger.CanShrink = true;
			resources.ApplyResources(this.mTextBoxKostenträger, "mTextBoxKostenträger");
			this.mTextBoxKostenträger.Name = "mTextBoxKostenträger";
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
			// mLabelProjektleiter
			//
			resources.ApplyResources(this.mLabelProjektleiter, "mLabelProjektleiter");
			this.mLabelProjektleiter.Name = "mLabelProjektleiter";
			//
			// mTextBoxProjektleiter
			//
			resources.ApplyResources(this.mTextBoxProjektleiter, "mTextBoxProjektleiter");
			this.mTextBoxProjektleiter.Name = "mTextBoxProjektleiter";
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
			this.mReportInfoFuss.FormatString = "Page {PageNumber} de {PageCount}";
			resources.ApplyResources(this.mReportInfoFuss, "mReportInfoFuss");
			this.mReportInfoFuss.Name = "mReportInfoFuss";
			//
			// mSubReportZeitleistungen
			//
			this.mSubReportZeitleistungen.CloseBorder = false;
			resources.ApplyResources(this.mSubReportZeitleistungen, "mSubReportZeitleistungen");
			this.mSubReportZeitleistungen.Name = "mSubReportZeitleistungen";
			this.mSubReportZeitleistungen.Report = null;
			//
			// mTextBoxProjektStatus
			//
			resources.ApplyResources(this.mTextBoxProjektStatus, "mTextBoxProjektStatus");
			this.mTextBoxProjektStatus.Name = "mTextBoxProjektStatus";
			//
			// mLabelProjektStatus
			//
			resources.ApplyResources(this.mLabelProjektStatus, "mLabelProjektStatus");
			this.mLabelProjektStatus.Name = "mLabelProjektStatus";
			//
			// mKundenlogo
			//
			resources.ApplyResources(this.mKundenlogo, "mKundenlogo");
			this.mKundenlogo.ImageBytes = null;
			this.mKundenlogo.Name = "mKundenlogo";
			this.mKundenlogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopLeft;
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
			// mLabelLeadpartner
			//
			resources.ApplyResources(this.mLabelLeadpartner, "mLabelLeadpartner");
			this.mLabelLeadpartner.DataField = "";
			this.mLabelLeadpartner.Name = "mLabelLeadpartner";
			//
			// mTextBoxLeadpartner
			//
			resources.ApplyResources(this.mTextBoxLeadpartner, "mTextBoxLeadpartner");
			this.mTextBoxLeadpartner.DataField = "";
			this.mTextBoxLeadpartner.Name = "mTextBoxLeadpartner";
			//
			// BerichtKopf
			//
			this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.mKundenlogo,
				this.mLabelReportTitel,
				this.mLabelKunde,
				this.mLabelZeitraum,
				this.mTextBoxKunde,
				this.mTextBoxZeitraum,
				this.mLinieBerichtKopf,
				this.mLabelVerrechnungsstatus,
				this.mTextBoxVerrechnungsstatus,
				this.mLabelMitarbeiter,
				this.mTextBoxMitarbeiter,
				this.mLabelKostenstelle,
				this.mTextBoxKostenstelle,
				this.mLabelOrganisationseinheit,
				this.mTextBoxOrganisationseinheit,
				this.mLabelKostenträger,
				this.mTextBoxKostenträger,
				this.mLabelProjekttyp,
				this.mTextBoxProjekttyp,
				this.mLabelProjektleiter,
				this.mTextBoxProjektleiter,
				this.mLabelWährung,
				this.mTextBoxWährung,
				this.mTextBoxProjektStatus,
				this.mLabelProjektStatus,
				this.mLabelMandantbezeichnung,
				this.mTextBoxMandantbezeichnung,
				this.mLabelLeadpartner,
				this.mTextBoxLeadpartner});
			this.BerichtKopf.Height = 1.923808F;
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
				this.mSubReportZeitleistungen});
			this.Detail.Height = 0.3333333F;
			this.Detail.Name = "Detail";
			//
			// B1095_ZeitleistungenDesLeadpartners
			//
			this.MasterReport = false;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.267716F;
			this.PrintWidth = 8.81466F;
			this.Script = resources.GetString("$this.Script");
			this.Sections.Add(this.BerichtKopf);
			this.Sections.Add(this.SeitenKopf);
			this.Sections.Add(this.Detail);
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
			((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelZeitraum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelVerrechnungsstatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnungsstatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelMitarbeiter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelKostenstelle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKostenstelle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelOrganisationseinheit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxOrganisationseinheit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelKostenträger)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKostenträger)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelProjekttyp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekttyp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelProjektleiter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektleiter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelProjektStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelMandantbezeichnung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxMandantbezeichnung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelLeadpartner)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxLeadpartner)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		
		#endregion

		#endregion
	}
}
