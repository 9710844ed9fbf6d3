namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	partial class B1031_Organisationsdaten_Lornezo_AG
	{
		private System.ComponentModel.IContainer components;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1031_Organisationsdaten_Lornezo_AG));
			this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
			this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelOrganisation = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxOrganisationName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelOrganisationAdresse = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxOrgansiationAdresse = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelPLZOrt = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxPLZOrt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelTelefon = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			this.mLabelFax = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelWebseite = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxTelefon = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxFax = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxWebseite = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mCheckBoxFreiesJaNeinFeldOrganisation2 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.mCheckBoxFreiesJaNeinFeldOrganisation1 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.mCheckBoxFreiesJaNeinFeldOrganisation3 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.mCheckBoxFreiesJaNeinFeldOrganisation4 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.mLinieBerichtkopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
			this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
			this.mLinieSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.GruppenKopfKontakte = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.mSubReportControlKontakte = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.GruppenFussKontakte = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.GruppenKopfProjekte = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.mSubReportControlProjekte = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.GruppenFussProjekte = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelOrganisation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxOrganisationName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelOrganisationAdresse)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxOrgansiationAdresse)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelPLZOrt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxPLZOrt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTelefon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLogo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelWebseite)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTelefon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxWebseite)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mCheckBoxFreiesJaNeinFeldOrganisation2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mCheckBoxFreiesJaNeinFeldOrganisation1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mCheckBoxFreiesJaNeinFeldOrganisation3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mCheckBoxFreiesJaNeinFeldOrganisation4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// BerichtKopf
			// 
			this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.mLabelReportTitel,
				this.mLabelOrganisation,
				this.mTextBoxOrganisationName,
				this.mLabelOrganisationAdresse,
				this.mTextBoxOrgansiationAdresse,
				this.mLabelPLZOrt,
				this.mTextBoxPLZOrt,
				this.mLabelTelefon,
				this.mLogo,
				this.mLabelFax,
				this.mLabelWebseite,
				this.mTextBoxTelefon,
				this.mTextBoxFax,
				this.mTextBoxWebseite,
				this.mCheckBoxFreiesJaNeinFeldOrganisation2,
				this.mCheckBoxFreiesJaNeinFeldOrganisation1,
				this.mCheckBoxFreiesJaNeinFeldOrganisation3,
				this.mCheckBoxFreiesJaNeinFeldOrganisation4,
				this.mLinieBerichtkopf});
			this.BerichtKopf.Height = 1.889927F;
			this.BerichtKopf.Name = "BerichtKopf";
			// 
			// mLabelReportTitel
			// 
			this.mLabelReportTitel.ClassName = "Titel";
			this.mLabelReportTitel.Height = 0.4397638F;
			this.mLabelReportTitel.HyperLink = null;
			this.mLabelReportTitel.Left = 0F;
			this.mLabelReportTitel.Name = "mLabelReportTitel";
			this.mLabelReportTitel.Style = "font-family: Arial; font-size: 15.75pt; vertical-align: middle";
			this.mLabelReportTitel.Text = "Organisationsdaten (Kundendaten)";
			this.mLabelReportTitel.Top = 0F;
			this.mLabelReportTitel.Width = 4.760237F;
			// 
			// mLabelOrganisation
			// 
			this.mLabelOrganisation.Height = 0.2F;
			this.mLabelOrganisation.HyperLink = null;
			this.mLabelOrganisation.Left = 0F;
			this.mLabelOrganisation.Name = "mLabelOrganisation";
			this.mLabelOrganisation.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
			this.mLabelOrganisation.Text = "Organisation:";
			this.mLabelOrganisation.Top = 0.5732284F;
			this.mLabelOrganisation.Width = 1.177165F;
			// 
			// mTextBoxOrganisationName
			// 
			this.mTextBoxOrganisationName.CanShrink = true;
			this.mTextBoxOrganisationName.Height = 0.2F;
			this.mTextBoxOrganisationName.Left = 1.177166F;
			this.mTextBoxOrganisationName.Name = "mTextBoxOrganisationName";
			this.mTextBoxOrganisationName.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
			this.mTextBoxOrganisationName.Text = "Musterorganisation";
			this.mTextBoxOrganisationName.Top = 0.5732284F;
			this.mTextBoxOrganisationName.Width = 2.853936F;
			// 
			// mLabelOrganisationAdresse
			// 
			this.mLabelOrganisationAdresse.Height = 0.2F;
			this.mLabelOrganisationAdresse.HyperLink = null;
			this.mLabelOrganisationAdresse.Left = 0F;
			this.mLabelOrganisationAdresse.Name = "mLabelOrganisationAdresse";
			this.mLabelOrganisationAdresse.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
			this.mLabelOrganisationAdresse.Text = "Adresse:";
			this.mLabelOrganisationAdresse.Top = 0.7732284F;
			this.mLabelOrganisationAdresse.Width = 1.177165F;
			// 
			// mTextBoxOrgansiationAdresse
			// 
			this.mTextBoxOrgansiationAdresse.Height = 0.2F;
			this.mTextBoxOrgansiationAdresse.Left = 1.177165F;
			this.mTextBoxOrgansiationAdresse.Name = "mTextBoxOrgansiationAdresse";
			this.mTextBoxOrgansiationAdresse.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
			this.mTextBoxOrgansiationAdresse.Text = "Musterstrasse 123";
			this.mTextBoxOrgansiationAdresse.Top = 0.7732284F;
			this.mTextBoxOrgansiationAdresse.Width = 2.853936F;
			// 
			// mLabelPLZOrt
			// 
			this.mLabelPLZOrt.Height = 0.2F;
			this.mLabelPLZOrt.HyperLink = null;
			this.mLabelPLZOrt.Left = 0F;
			this.mLabelPLZOrt.Name = "mLabelPLZOrt";
			this.mLabelPLZOrt.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
			this.mLabelPLZOrt.Text = "PLZ / Ort:";
			this.mLabelPLZOrt.Top = 0.9732284F;
			this.mLabelPLZOrt.Width = 1.177165F;
			// 
			// mTextBoxPLZOrt
			// 
			this.mTextBoxPLZOrt.Height = 0.2F;
			this.mTextBoxPLZOrt.Left = 1.177165F;
			this.mTextBoxPLZOrt.Name = "mTextBoxPLZOrt";
			this.mTextBoxPLZOrt.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
			this.mTextBoxPLZOrt.Text = "9999 Musterhausen";
			this.mTextBoxPLZOrt.Top = 0.9732284F;
			this.mTextBoxPLZOrt.Width = 2.853936F;
			// 
			// mLabelTelefon
			// 
			this.mLabelTelefon.Height = 0.2F;
			this.mLabelTelefon.HyperLink = null;
			this.mLabelTelefon.Left = 4.031102F;
			this.mLabelTelefon.Name = "mLabelTelefon";
			this.mLabelTelefon.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
			this.mLabelTelefon.Text = "Telefon:";
			this.mLabelTelefon.Top = 0.5732284F;
			this.mLabelTelefon.Width = 0.8704724F;
			// 
			// mLogo
			// 
			this.mLogo.Height = 0.4397638F;
			this.mLogo.ImageBytes = ((byte[])(resources.GetObject("mLogo.ImageBytes")));
			this.mLogo.Left = 4.760237F;
			this.mLogo.Name = "mLogo";
			this.mLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
			this.mLogo.Top = 0F;
			this.mLogo.Width = 2.343701F;
			// 
			// mLabelFax
			// 
			this.mLabelFax.Height = 0.2F;
			this.mLabelFax.HyperLink = null;
			this.mLabelFax.Left = 4.031102F;
			this.mLabelFax.Name = "mLabelFax";
			this.mLabelFax.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
			this.mLabelFax.Text = "Fax:";
			this.mLabelFax.Top = 0.7732282F;
			this.mLabelFax.Width = 0.8704724F;
			// 
			// mLabelWebseite
			// 
			this.mLabelWebseite.Height = 0.2F;
			this.mLabelWebseite.HyperLink = null;
			this.mLabelWebseite.Left = 4.031102F;
			this.mLabelWebseite.Name = "mLabelWebseite";
			this.mLabelWebseite.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
			this.mLabelWebseite.Text = "Webseite:";
			this.mLabelWebseite.Top = 0.9732282F;
			this.mLabelWebseite.Width = 0.8704724F;
			// 
			// mTextBoxTelefon
			// 
			this.mTextBoxTelefon.Height = 0.2F;
			this.mTextBoxTelefon.Left = 4.901575F;
			this.mTextBoxTelefon.Name = "mTextBoxTelefon";
			this.mTextBoxTelefon.Style = "font-family: Arial; font-size: 9.75pt; text-align: left; vertical-align: middle";
			this.mTextBoxTelefon.Text = "0190 0190 0190";
			this.mTextBoxTelefon.Top = 0.5732284F;
			this.mTextBoxTelefon.Width = 2.343702F;
			// 
			// mTextBoxFax
			// 
			this.mTextBoxFax.Height = 0.2F;
			this.mTextBoxFax.Left = 4.901575F;
			this.mTextBoxFax.Name = "mTextBoxFax";
			this.mTextBoxFax.Style = "font-family: Arial; font-size: 9.75pt; text-align: left; vertical-align: middle";
			this.mTextBoxFax.Text = "0190 0190 0191";
			this.mTextBoxFax.Top = 0.7732283F;
			this.mTextBoxFax.Width = 2.343701F;
			// 
			// mTextBoxWebseite
			// 
			this.mTextBoxWebseite.CanShrink = true;
			this.mTextBoxWebseite.Height = 0.2F;
			this.mTextBoxWebseite.Left = 4.901575F;
			this.mTextBoxWebseite.Name = "mTextBoxWebseite";
			this.mTextBoxWebseite.Style = "font-family: Arial; font-size: 9.75pt; text-align: left; vertical-align: middle";
			this.mTextBoxWebseite.Text = "www.muster.ch";
			this.mTextBoxWebseite.Top = 0.9732283F;
			this.mTextBoxWebseite.Width = 2.343701F;
			// 
			// mCheckBoxFreiesJaNeinFeldOrganisation2
			// 
			this.mCheckBoxFreiesJaNeinFeldOrganisation2.Height = 0.2F;
			this.mCheckBoxFreiesJaNeinFeldOrganisation2.Left = 0F;
			this.mCheckBoxFreiesJaNeinFeldOrganisation2.Name = "mCheckBoxFreiesJaNeinFeldOrganisation2";
			this.mCheckBoxFreiesJaNeinFeldOrganisation2.Padding = new GrapeCity.ActiveReports.PaddingEx(10, 0, 0, 0);
			this.mCheckBoxFreiesJaNeinFeldOrganisation2.Style = "font-family: Arial; font-size: 9.75pt";
			this.mCheckBoxFreiesJaNeinFeldOrganisation2.Text = "BeschriftungFreiesJaNeinFeldOrganisation2";
			this.mCheckBoxFreiesJaNeinFeldOrganisation2.Top = 1.456693F;
			this.mCheckBoxFreiesJaNeinFeldOrganisation2.Width = 4.031102F;
			// 
			// mCheckBoxFreiesJaNeinFeldOrganisation1
			// 
			this.mCheckBoxFreiesJaNeinFeldOrganisation1.Height = 0.2F;
			this.mCheckBoxFreiesJaNeinFeldOrganisation1.Left = 0F;
			this.mCheckBoxFreiesJaNeinFeldOrganisation1.Name = "mCheckBoxFreiesJaNeinFeldOrganisation1";
			this.mCheckBoxFreiesJaNeinFeldOrganisation1.Padding = new GrapeCity.ActiveReports.PaddingEx(10, 0, 0, 0);
			this.mCheckBoxFreiesJaNeinFeldOrganisation1.Style = "font-family: Arial; font-size: 9.75pt";
			this.mCheckBoxFreiesJaNeinFeldOrganisation1.Text = "BeschriftungFreiesJaNeinFeldOrganisation1";
			this.mCheckBoxFreiesJaNeinFeldOrganisation1.Top = 1.256693F;
			this.mCheckBoxFreiesJaNeinFeldOrganisation1.Width = 4.031102F;
			// 
			// mCheckBoxFreiesJaNeinFeldOrganisation3
			// 
			this.mCheckBoxFreiesJaNeinFeldOrganisation3.Height = 0.2F;
			this.mCheckBoxFreiesJaNeinFeldOrganisation3.Left = 4.031102F;
			this.mCheckBoxFreiesJaNeinFeldOrganisation3.Name = "mCheckBoxFreiesJaNeinFeldOrganisation3";
			this.mCheckBoxFreiesJaNeinFeldOrganisation3.Padding = new GrapeCity.ActiveReports.PaddingEx(10, 0, 0, 0);
			this.mCheckBoxFreiesJaNeinFeldOrganisation3.Style = "font-family: Arial; font-size: 9.75pt";
			this.mCheckBoxFreiesJaNeinFeldOrganisation3.Text = "BeschriftungFreiesJaNeinFeldOrganisation3";
			this.mCheckBoxFreiesJaNeinFeldOrganisation3.Top = 1.256693F;
			this.mCheckBoxFreiesJaNeinFeldOrganisation3.Width = 3.072836F;
			// 
			// mCheckBoxFreiesJaNeinFeldOrganisation4
			// 
			this.mCheckBoxFreiesJaNeinFeldOrganisation4.Height = 0.2F;
			this.mCheckBoxFreiesJaNeinFeldOrganisation4.Left = 4.031102F;
			this.mCheckBoxFreiesJaNeinFeldOrganisation4.Name = "mCheckBoxFreiesJaNeinFeldOrganisation4";
			this.mCheckBoxFreiesJaNeinFeldOrganisation4.Padding = new GrapeCity.ActiveReports.PaddingEx(10, 0, 0, 0);
			this.mCheckBoxFreiesJaNeinFeldOrganisation4.Style = "font-family: Arial; font-size: 9.75pt";
			this.mCheckBoxFreiesJaNeinFeldOrganisation4.Text = "BeschriftungFreiesJaNeinFeldOrganisation4";
			this.mCheckBoxFreiesJaNeinFeldOrganisation4.Top = 1.456693F;
			this.mCheckBoxFreiesJaNeinFeldOrganisation4.Width = 3.072836F;
			// 
			// mLinieBerichtkopf
			// 
			this.mLinieBerichtkopf.Height = 0F;
			this.mLinieBerichtkopf.Left = 0F;
			this.mLinieBerichtkopf.LineWeight = 1F;
			this.mLinieBerichtkopf.Name = "mLinieBerichtkopf";
			this.mLinieBerichtkopf.Top = 1.833465F;
			this.mLinieBerichtkopf.Width = 7.103937F;
			this.mLinieBerichtkopf.X1 = 0F;
			this.mLinieBerichtkopf.X2 = 7.103937F;
			this.mLinieBerichtkopf.Y1 = 1.833465F;
			this.mLinieBerichtkopf.Y2 = 1.833465F;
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
				this.mLabelFuss,
				this.mReportInfoFuss,
				this.mLinieSeitenFuss});
			this.SeitenFuss.Height = 0.4811187F;
			this.SeitenFuss.Name = "SeitenFuss";
			// 
			// mLabelFuss
			// 
			this.mLabelFuss.ClassName = "SeitenFuss";
			this.mLabelFuss.Height = 0.3633858F;
			this.mLabelFuss.HyperLink = null;
			this.mLabelFuss.Left = 0F;
			this.mLabelFuss.Name = "mLabelFuss";
			this.mLabelFuss.Style = "font-family: Arial; font-size: 8pt; vertical-align: top";
			this.mLabelFuss.Text = "Firma, User, Datum";
			this.mLabelFuss.Top = 0.07165357F;
			this.mLabelFuss.Width = 4.031102F;
			// 
			// mReportInfoFuss
			// 
			this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
			this.mReportInfoFuss.Height = 0.3633858F;
			this.mReportInfoFuss.Left = 5.224016F;
			this.mReportInfoFuss.Name = "mReportInfoFuss";
			this.mReportInfoFuss.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: top";
			this.mReportInfoFuss.Top = 0.07165354F;
			this.mReportInfoFuss.Width = 1.935433F;
			// 
			// mLinieSeitenFuss
			// 
			this.mLinieSeitenFuss.Height = 2.235174E-08F;
			this.mLinieSeitenFuss.Left = 0F;
			this.mLinieSeitenFuss.LineWeight = 1F;
			this.mLinieSeitenFuss.Name = "mLinieSeitenFuss";
			this.mLinieSeitenFuss.Top = 0F;
			this.mLinieSeitenFuss.Width = 7.159451F;
			this.mLinieSeitenFuss.X1 = 0F;
			this.mLinieSeitenFuss.X2 = 7.159451F;
			this.mLinieSeitenFuss.Y1 = 0F;
			this.mLinieSeitenFuss.Y2 = 2.235174E-08F;
			// 
			// Detail
			// 
			this.Detail.Height = 0F;
			this.Detail.Name = "Detail";
			// 
			// GruppenKopfKontakte
			// 
			this.GruppenKopfKontakte.CanShrink = true;
			this.GruppenKopfKontakte.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.mSubReportControlKontakte});
			this.GruppenKopfKontakte.Height = 0.3541667F;
			this.GruppenKopfKontakte.Name = "GruppenKopfKontakte";
			// 
			// mSubReportControlKontakte
			// 
			this.mSubReportControlKontakte.CloseBorder = false;
			this.mSubReportControlKontakte.Height = 0.2397638F;
			this.mSubReportControlKontakte.Left = 0F;
			this.mSubReportControlKontakte.Name = "mSubReportControlKontakte";
			this.mSubReportControlKontakte.Report = null;
			this.mSubReportControlKontakte.ReportName = "B1031_01_KontakteZuOrganisation";
			this.mSubReportControlKontakte.Top = 0F;
			this.mSubReportControlKontakte.Width = 7.103938F;
			// 
			// GruppenFussKontakte
			// 
			this.GruppenFussKontakte.Height = 0F;
			this.GruppenFussKontakte.Name = "GruppenFussKontakte";
			// 
			// GruppenKopfProjekte
			// 
			this.GruppenKopfProjekte.CanShrink = true;
			this.GruppenKopfProjekte.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.mSubReportControlProjekte});
			this.GruppenKopfProjekte.Height = 0.3543307F;
			this.GruppenKopfProjekte.Name = "GruppenKopfProjekte";
			// 
			// mSubReportControlProjekte
			// 
			this.mSubReportControlProjekte.CloseBorder = false;
			this.mSubReportControlProjekte.Height = 0.25F;
			this.mSubReportControlProjekte.Left = 0F;
			this.mSubReportControlProjekte.Name = "mSubReportControlProjekte";
			this.mSubReportControlProjekte.Report = null;
			this.mSubReportControlProjekte.ReportName = "B1031_02_ProjekteZuOrganisation";
			this.mSubReportControlProjekte.Top = 0F;
			this.mSubReportControlProjekte.Width = 7.103938F;
			// 
			// GruppenFussProjekte
			// 
			this.GruppenFussProjekte.Height = 0F;
			this.GruppenFussProjekte.Name = "GruppenFussProjekte";
			// 
			// B1031_Organisationsdaten_Lornezo_AG
			// 
			this.MasterReport = false;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.245276F;
			this.Script = resources.GetString("$this.Script");
			this.Sections.Add(this.BerichtKopf);
			this.Sections.Add(this.SeitenKopf);
			this.Sections.Add(this.GruppenKopfKontakte);
			this.Sections.Add(this.GruppenKopfProjekte);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GruppenFussProjekte);
			this.Sections.Add(this.GruppenFussKontakte);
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
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxOrganisationName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelOrganisationAdresse)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxOrgansiationAdresse)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelPLZOrt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxPLZOrt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTelefon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelWebseite)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTelefon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxWebseite)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mCheckBoxFreiesJaNeinFeldOrganisation2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mCheckBoxFreiesJaNeinFeldOrganisation1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mCheckBoxFreiesJaNeinFeldOrganisation3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mCheckBoxFreiesJaNeinFeldOrganisation4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}

		#endregion

		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
		private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelOrganisation;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxOrganisationName;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelOrganisationAdresse;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxOrgansiationAdresse;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelPLZOrt;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPLZOrt;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTelefon;
		private GrapeCity.ActiveReports.SectionReportModel.Picture mLogo;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFax;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelWebseite;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTelefon;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFax;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxWebseite;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
		private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSeitenFuss;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfKontakte;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussKontakte;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfProjekte;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussProjekte;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlKontakte;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport mSubReportControlProjekte;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox mCheckBoxFreiesJaNeinFeldOrganisation2;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox mCheckBoxFreiesJaNeinFeldOrganisation1;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox mCheckBoxFreiesJaNeinFeldOrganisation3;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox mCheckBoxFreiesJaNeinFeldOrganisation4;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieBerichtkopf;
	}
}
