using System.ComponentModel;
using System.Drawing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Summary description for B1029_ProjektlisteMitAufgaben.
	/// </summary>
	partial class B1029_ProjektlisteMitAufgaben
	{
		private IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
                components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(B1029_ProjektlisteMitAufgaben));
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
			this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLinieBerichtkopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLabelProjektleiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelZuständigerMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelNotizenAnzeigen = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelAufgabenstatus = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelKostenträger = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelProjektstatus = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxProjektleiterName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxZuständigerMitarbeiterName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxNotizenAnzeigen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxAufgabenstatus = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxKostenträger = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxProjektstatus = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
			this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
			this.mLinieSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.GruppenKopfAufgaben = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.mSubReportControlAufgaben = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.GruppenFussAufgaben = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.GruppenKopfProjektinformationen = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.mTextBoxProjektNummer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxProjektname = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxBereich = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxProjektleiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxProjektNotizTitel1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxProjektNotizText1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxProjektNotizTitel2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxProjektNotizText2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.GruppenFussProjektInformationen = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.mLabelSpaltenüberschriftProjektnummer = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftProjektname = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftBereich = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftProjektleiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftBetreff = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftText = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftZuständig = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftFällig = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLinieSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.GruppenKopfProjektNotizen1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.mTextBoxProjektNotizTitel3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxProjektNotizText3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxProjektNotizTitel4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxProjektNotizText4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.GruppenFussProjektNotizen1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.GruppenKopfProjektNotizen2Bis4 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppenFussProjektNotizen2Bis4 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelProjektleiter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelZuständigerMitarbeiter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelNotizenAnzeigen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelAufgabenstatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelKostenträger)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelProjektstatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektleiterName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxZuständigerMitarbeiterName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxNotizenAnzeigen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufgabenstatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKostenträger)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektstatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektNummer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektname)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBereich)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektleiter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektNotizTitel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektNotizText1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektNotizTitel2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektNotizText2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektnummer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektname)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftKunde)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBereich)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektleiter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetreff)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftZuständig)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftFällig)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektNotizTitel3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektNotizText3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektNotizTitel4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektNotizText4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// BerichtKopf
			// 
			this.BerichtKopf.Controls.AddRange(
				new GrapeCity.ActiveReports.SectionReportModel.ARControl[]
				{
					this.mLabelReportTitel,
					this.mLinieBerichtkopf,
					this.mLabelProjektleiter,
					this.mLabelZuständigerMitarbeiter,
					this.mLabelNotizenAnzeigen,
					this.mLabelAufgabenstatus,
					this.mLabelKostenträger,
					this.mLabelProjektstatus,
					this.mTextBoxProjektleiterName,
					this.mTextBoxZuständigerMitarbeiterName,
					this.mTextBoxNotizenAnzeigen,
					this.mTextBoxAufgabenstatus,
					this.mTextBoxKostenträger,
					this.mTextBoxProjektstatus
				});
			this.BerichtKopf.Height = 1.504511F;
			this.BerichtKopf.Name = "BerichtKopf";
			// 
			// mLabelReportTitel
			// 
			this.mLabelReportTitel.ClassName = "Titel";
			this.mLabelReportTitel.Height = 0.3877953F;
			this.mLabelReportTitel.HyperLink = null;
			this.mLabelReportTitel.Left = 0F;
			this.mLabelReportTitel.Name = "mLabelReportTitel";
			this.mLabelReportTitel.Style = "font-family: Arial; font-size: 15.75pt; vertical-align: middle";
			this.mLabelReportTitel.Text = "Projektliste mit Aufgaben";
			this.mLabelReportTitel.Top = 0F;
			this.mLabelReportTitel.Width = 7.103938F;
			// 
			// mLinieBerichtkopf
			// 
			this.mLinieBerichtkopf.Height = 0F;
			this.mLinieBerichtkopf.Left = 0F;
			this.mLinieBerichtkopf.LineWeight = 3F;
			this.mLinieBerichtkopf.Name = "mLinieBerichtkopf";
			this.mLinieBerichtkopf.Top = 1.364961F;
			this.mLinieBerichtkopf.Width = 7.103937F;
			this.mLinieBerichtkopf.X1 = 0F;
			this.mLinieBerichtkopf.X2 = 7.103937F;
			this.mLinieBerichtkopf.Y1 = 1.364961F;
			this.mLinieBerichtkopf.Y2 = 1.364961F;
			// 
			// mLabelProjektleiter
			// 
			this.mLabelProjektleiter.Height = 0.2F;
			this.mLabelProjektleiter.HyperLink = null;
			this.mLabelProjektleiter.Left = 0F;
			this.mLabelProjektleiter.Name = "mLabelProjektleiter";
			this.mLabelProjektleiter.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold";
			this.mLabelProjektleiter.Text = "Projektleiter:";
			this.mLabelProjektleiter.Top = 0.5834646F;
			this.mLabelProjektleiter.Width = 1.708268F;
			// 
			// mLabelZuständigerMitarbeiter
			// 
			this.mLabelZuständigerMitarbeiter.Height = 0.2F;
			this.mLabelZuständigerMitarbeiter.HyperLink = null;
			this.mLabelZuständigerMitarbeiter.Left = 0F;
			this.mLabelZuständigerMitarbeiter.Name = "mLabelZuständigerMitarbeiter";
			this.mLabelZuständigerMitarbeiter.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold";
			this.mLabelZuständigerMitarbeiter.Text = "Zuständiger Mitarbeiter:";
			this.mLabelZuständigerMitarbeiter.Top = 0.7834646F;
			this.mLabelZuständigerMitarbeiter.Width = 1.708267F;
			// 
			// mLabelNotizenAnzeigen
			// 
			this.mLabelNotizenAnzeigen.Height = 0.2F;
			this.mLabelNotizenAnzeigen.HyperLink = null;
			this.mLabelNotizenAnzeigen.Left = 0F;
			this.mLabelNotizenAnzeigen.Name = "mLabelNotizenAnzeigen";
			this.mLabelNotizenAnzeigen.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold";
			this.mLabelNotizenAnzeigen.Text = "Notizen anzeigen:";
			this.mLabelNotizenAnzeigen.Top = 0.9834647F;
			this.mLabelNotizenAnzeigen.Width = 1.708267F;
			// 
			// mLabelAufgabenstatus
			// 
			this.mLabelAufgabenstatus.Height = 0.2F;
			this.mLabelAufgabenstatus.HyperLink = null;
			this.mLabelAufgabenstatus.Left = 3.234646F;
			this.mLabelAufgabenstatus.Name = "mLabelAufgabenstatus";
			this.mLabelAufgabenstatus.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold";
			this.mLabelAufgabenstatus.Text = "Aufgabenstatus:";
			this.mLabelAufgabenstatus.Top = 0.5834646F;
			this.mLabelAufgabenstatus.Width = 1.25F;
			// 
			// mLabelKostenträger
			// 
			this.mLabelKostenträger.Height = 0.2F;
			this.mLabelKostenträger.HyperLink = null;
			this.mLabelKostenträger.Left = 3.234646F;
			this.mLabelKostenträger.Name = "mLabelKostenträger";
			this.mLabelKostenträger.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold";
			this.mLabelKostenträger.Text = "Kostenträger:";
			this.mLabelKostenträger.Top = 0.7834646F;
			this.mLabelKostenträger.Width = 1.25F;
			// 
			// mLabelProjektstatus
			// 
			this.mLabelProjektstatus.Height = 0.2F;
			this.mLabelProjektstatus.HyperLink = null;
			this.mLabelProjektstatus.Left = 3.234646F;
			this.mLabelProjektstatus.Name = "mLabelProjektstatus";
			this.mLabelProjektstatus.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold";
			this.mLabelProjektstatus.Text = "Projektstatus:";
			this.mLabelProjektstatus.Top = 0.9834646F;
			this.mLabelProjektstatus.Width = 1.25F;
			// 
			// mTextBoxProjektleiterName
			// 
			this.mTextBoxProjektleiterName.Height = 0.2F;
			this.mTextBoxProjektleiterName.Left = 1.708268F;
			this.mTextBoxProjektleiterName.Name = "mTextBoxProjektleiterName";
			this.mTextBoxProjektleiterName.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold";
			this.mTextBoxProjektleiterName.Text = "Hans Muster";
			this.mTextBoxProjektleiterName.Top = 0.5834646F;
			this.mTextBoxProjektleiterName.Width = 1.526378F;
			// 
			// mTextBoxZuständigerMitarbeiterName
			// 
			this.mTextBoxZuständigerMitarbeiterName.Height = 0.2F;
			this.mTextBoxZuständigerMitarbeiterName.Left = 1.708268F;
			this.mTextBoxZuständigerMitarbeiterName.Name =
				"mTextBoxZuständigerMitarbeiterName";
			this.mTextBoxZuständigerMitarbeiterName.Style =
				"font-family: Arial; font-size: 9.75pt; font-weight: bold";
			this.mTextBoxZuständigerMitarbeiterName.Text = "Peter Muster";
			this.mTextBoxZuständigerMitarbeiterName.Top = 0.7834646F;
			this.mTextBoxZuständigerMitarbeiterName.Width = 1.526378F;
			// 
			// mTextBoxNotizenAnzeigen
			// 
			this.mTextBoxNotizenAnzeigen.Height = 0.2F;
			this.mTextBoxNotizenAnzeigen.Left = 1.708268F;
			this.mTextBoxNotizenAnzeigen.Name = "mTextBoxNotizenAnzeigen";
			this.mTextBoxNotizenAnzeigen.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold";
			this.mTextBoxNotizenAnzeigen.Text = "Ja";
			this.mTextBoxNotizenAnzeigen.Top = 0.9834647F;
			this.mTextBoxNotizenAnzeigen.Width = 1.526378F;
			// 
			// mTextBoxAufgabenstatus
			// 
			this.mTextBoxAufgabenstatus.Height = 0.2F;
			this.mTextBoxAufgabenstatus.Left = 4.484646F;
			this.mTextBoxAufgabenstatus.Name = "mTextBoxAufgabenstatus";
			this.mTextBoxAufgabenstatus.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold";
			this.mTextBoxAufgabenstatus.Text = "Nicht begonnen / In Bearbeitung ";
			this.mTextBoxAufgabenstatus.Top = 0.5834646F;
			this.mTextBoxAufgabenstatus.Width = 2.619292F;
			// 
			// mTextBoxKostenträger
			// 
			this.mTextBoxKostenträger.Height = 0.2F;
			this.mTextBoxKostenträger.Left = 4.484646F;
			this.mTextBoxKostenträger.Name = "mTextBoxKostenträger";
			this.mTextBoxKostenträger.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold";
			this.mTextBoxKostenträger.Text = "Musterabteilung";
			this.mTextBoxKostenträger.Top = 0.7834646F;
			this.mTextBoxKostenträger.Width = 2.619292F;
			// 
			// mTextBoxProjektstatus
			// 
			this.mTextBoxProjektstatus.Height = 0.2F;
			this.mTextBoxProjektstatus.Left = 4.484646F;
			this.mTextBoxProjektstatus.Name = "mTextBoxProjektstatus";
			this.mTextBoxProjektstatus.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold";
			this.mTextBoxProjektstatus.Text = "Aktiv";
			this.mTextBoxProjektstatus.Top = 0.9834647F;
			this.mTextBoxProjektstatus.Width = 2.619292F;
			// 
			// Detail
			// 
			this.Detail.Height = 0F;
			this.Detail.Name = "Detail";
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
			this.SeitenFuss.Controls.AddRange(
				new GrapeCity.ActiveReports.SectionReportModel.ARControl[]
				{
					this.mLabelFuss,
					this.mReportInfoFuss,
					this.mLinieSeitenFuss
				});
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
			this.mLabelFuss.Width = 5.224016F;
			// 
			// mReportInfoFuss
			// 
			this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
			this.mReportInfoFuss.Height = 0.3633858F;
			this.mReportInfoFuss.Left = 5.224016F;
			this.mReportInfoFuss.Name = "mReportInfoFuss";
			this.mReportInfoFuss.Style =
				"font-family: Arial; font-size: 8pt; text-align: right; vertical-align: top";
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
			// GruppenKopfAufgaben
			// 
			this.GruppenKopfAufgaben.Controls.AddRange(
				new GrapeCity.ActiveReports.SectionReportModel.ARControl[]
				{
					this.mSubReportControlAufgaben
				});
			this.GruppenKopfAufgaben.Height = 0.3543307F;
			this.GruppenKopfAufgaben.Name = "GruppenKopfAufgaben";
			// 
			// mSubReportControlAufgaben
			// 
			this.mSubReportControlAufgaben.CloseBorder = false;
			this.mSubReportControlAufgaben.Height = 0.25F;
			this.mSubReportControlAufgaben.Left = 0F;
			this.mSubReportControlAufgaben.Name = "mSubReportControlAufgaben";
			this.mSubReportControlAufgaben.Report = null;
			this.mSubReportControlAufgaben.ReportName = "B1029_01_AufgabenZuProjektliste";
			this.mSubReportControlAufgaben.Top = 0F;
			this.mSubReportControlAufgaben.Width = 7.103938F;
			// 
			// GruppenFussAufgaben
			// 
			this.GruppenFussAufgaben.Height = 0F;
			this.GruppenFussAufgaben.Name = "GruppenFussAufgaben";
			// 
			// GruppenKopfProjektinformationen
			// 
			this.GruppenKopfProjektinformationen.BackColor = System.Drawing.Color.Gainsboro;
			this.GruppenKopfProjektinformationen.Controls.AddRange(
				new GrapeCity.ActiveReports.SectionReportModel.ARControl[]
				{
					this.mTextBoxProjektNummer,
					this.mTextBoxProjektname,
					this.mTextBoxKunde,
					this.mTextBoxBereich,
					this.mTextBoxProjektleiter
				});
			this.GruppenKopfProjektinformationen.DataField = "ProjektID";
			this.GruppenKopfProjektinformationen.Height = 0.3645832F;
			this.GruppenKopfProjektinformationen.Name = "GruppenKopfProjektinformationen";
			// 
			// mTextBoxProjektNummer
			// 
			this.mTextBoxProjektNummer.DataField = "ProjektNummer";
			this.mTextBoxProjektNummer.Height = 0.3354331F;
			this.mTextBoxProjektNummer.Left = 0F;
			this.mTextBoxProjektNummer.Name = "mTextBoxProjektNummer";
			this.mTextBoxProjektNummer.Style =
				"font-family: Arial; font-size: 8.25pt; font-weight: bold";
			this.mTextBoxProjektNummer.Text = "ABC100";
			this.mTextBoxProjektNummer.Top = 0F;
			this.mTextBoxProjektNummer.Width = 0.7185041F;
			// 
			// mTextBoxProjektname
			// 
			this.mTextBoxProjektname.DataField = "ProjektName";
			this.mTextBoxProjektname.Height = 0.3354331F;
			this.mTextBoxProjektname.Left = 0.718504F;
			this.mTextBoxProjektname.Name = "mTextBoxProjektname";
			this.mTextBoxProjektname.Style =
				"font-family: Arial; font-size: 8.25pt; font-weight: bold";
			this.mTextBoxProjektname.Text = "Musterprojekt";
			this.mTextBoxProjektname.Top = 0F;
			this.mTextBoxProjektname.Width = 2.124803F;
			// 
			// mTextBoxKunde
			// 
			this.mTextBoxKunde.DataField = "KundenName";
			this.mTextBoxKunde.Height = 0.3354331F;
			this.mTextBoxKunde.Left = 2.843307F;
			this.mTextBoxKunde.Name = "mTextBoxKunde";
			this.mTextBoxKunde.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold";
			this.mTextBoxKunde.Text = "Musterkunde";
			this.mTextBoxKunde.Top = 0F;
			this.mTextBoxKunde.Width = 2.029134F;
			// 
			// mTextBoxBereich
			// 
			this.mTextBoxBereich.DataField = "Kostenträger";
			this.mTextBoxBereich.Height = 0.3354331F;
			this.mTextBoxBereich.Left = 4.872441F;
			this.mTextBoxBereich.Name = "mTextBoxBereich";
			this.mTextBoxBereich.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold";
			this.mTextBoxBereich.Text = "ABC-XYZ";
			this.mTextBoxBereich.Top = 0F;
			this.mTextBoxBereich.Width = 0.9141726F;
			// 
			// mTextBoxProjektleiter
			// 
			this.mTextBoxProjektleiter.DataField = "Projektleiter";
			this.mTextBoxProjektleiter.Height = 0.3354331F;
			this.mTextBoxProjektleiter.Left = 5.786614F;
			this.mTextBoxProjektleiter.Name = "mTextBoxProjektleiter";
			this.mTextBoxProjektleiter.Style = "font-family: Arial; font-size: 8.25pt; font-weight: bold";
			this.mTextBoxProjektleiter.Text = "Hans Muster";
			this.mTextBoxProjektleiter.Top = 0F;
			this.mTextBoxProjektleiter.Width = 1.317324F;
			// 
			// mTextBoxProjektNotizTitel1
			// 
			this.mTextBoxProjektNotizTitel1.DataField = "ProjektNotizTitel1";
			this.mTextBoxProjektNotizTitel1.Height = 0.2F;
			this.mTextBoxProjektNotizTitel1.Left = 0.718504F;
			this.mTextBoxProjektNotizTitel1.Name = "mTextBoxProjektNotizTitel1";
			this.mTextBoxProjektNotizTitel1.Style =
				"font-family: Arial; font-size: 8.25pt; font-weight: bold; vertical-align: middle";
			this.mTextBoxProjektNotizTitel1.Text = "Projektnotiz Titel 1";
			this.mTextBoxProjektNotizTitel1.Top = 0.0937008F;
			this.mTextBoxProjektNotizTitel1.Width = 4.153937F;
			// 
			// mTextBoxProjektNotizText1
			// 
			this.mTextBoxProjektNotizText1.CanShrink = true;
			this.mTextBoxProjektNotizText1.DataField = "ProjektNotizText1";
			this.mTextBoxProjektNotizText1.Height = 0.2F;
			this.mTextBoxProjektNotizText1.Left = 0.718504F;
			this.mTextBoxProjektNotizText1.Name = "mTextBoxProjektNotizText1";
			this.mTextBoxProjektNotizText1.Style =
				"font-family: Arial; font-size: 8.25pt; font-weight: normal; vertical-align: middle";
			this.mTextBoxProjektNotizText1.Text = "Projektnotiz Text 1";
			this.mTextBoxProjektNotizText1.Top = 0.2937008F;
			this.mTextBoxProjektNotizText1.Width = 4.153937F;
			// 
			// mTextBoxProjektNotizTitel2
			// 
			this.mTextBoxProjektNotizTitel2.DataField = "ProjektNotizTitel2";
			this.mTextBoxProjektNotizTitel2.Height = 0.2F;
			this.mTextBoxProjektNotizTitel2.Left = 0.718504F;
			this.mTextBoxProjektNotizTitel2.Name = "mTextBoxProjektNotizTitel2";
			this.mTextBoxProjektNotizTitel2.Style =
				"font-family: Arial; font-size: 8.25pt; font-weight: bold; vertical-align: middle";
			this.mTextBoxProjektNotizTitel2.Text = "Projektnotiz Titel 2";
			this.mTextBoxProjektNotizTitel2.Top = 0F;
			this.mTextBoxProjektNotizTitel2.Width = 4.153937F;
			// 
			// mTextBoxProjektNotizText2
			// 
			this.mTextBoxProjektNotizText2.CanShrink = true;
			this.mTextBoxProjektNotizText2.DataField = "ProjektNotizText2";
			this.mTextBoxProjektNotizText2.Height = 0.2F;
			this.mTextBoxProjektNotizText2.Left = 0.718504F;
			this.mTextBoxProjektNotizText2.Name = "mTextBoxProjektNotizText2";
			this.mTextBoxProjektNotizText2.Style =
				"font-family: Arial; font-size: 8.25pt; font-weight: normal; vertical-align: middle";
			this.mTextBoxProjektNotizText2.Text = "Projektnotiz Text 2";
			this.mTextBoxProjektNotizText2.Top = 0.2F;
			this.mTextBoxProjektNotizText2.Width = 4.153937F;
			// 
			// GruppenFussProjektInformationen
			// 
			this.GruppenFussProjektInformationen.Height = 0F;
			this.GruppenFussProjektInformationen.Name = "GruppenFussProjektInformationen";
			// 
			// GruppenKopfSpaltenüberschriften
			// 
			this.GruppenKopfSpaltenüberschriften.Controls.AddRange(
				new GrapeCity.ActiveReports.SectionReportModel.ARControl[]
				{
					this.mLabelSpaltenüberschriftProjektnummer,
					this.mLabelSpaltenüberschriftProjektname,
					this.mLabelSpaltenüberschriftKunde,
					this.mLabelSpaltenüberschriftBereich,
					this.mLabelSpaltenüberschriftProjektleiter,
					this.mLabelSpaltenüberschriftBetreff,
					this.mLabelSpaltenüberschriftText,
					this.mLabelSpaltenüberschriftZuständig,
					this.mLabelSpaltenüberschriftFällig,
					this.mLinieSpaltenüberschriften
				});
			this.GruppenKopfSpaltenüberschriften.Height = 0.74375F;
			this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
			this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
			// 
			// mLabelSpaltenüberschriftProjektnummer
			// 
			this.mLabelSpaltenüberschriftProjektnummer.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftProjektnummer.Height = 0.2F;
			this.mLabelSpaltenüberschriftProjektnummer.HyperLink = null;
			this.mLabelSpaltenüberschriftProjektnummer.Left = 0F;
			this.mLabelSpaltenüberschriftProjektnummer.Name =
				"mLabelSpaltenüberschriftProjektnummer";
			this.mLabelSpaltenüberschriftProjektnummer.Style =
				"background-color: Gainsboro; font-family: Arial; font-size: 8.25pt; font-weight: bold";
			this.mLabelSpaltenüberschriftProjektnummer.Text = "Pr-Nr.:";
			this.mLabelSpaltenüberschriftProjektnummer.Top = 0F;
			this.mLabelSpaltenüberschriftProjektnummer.Width = 0.718504F;
			// 
			// mLabelSpaltenüberschriftProjektname
			// 
			this.mLabelSpaltenüberschriftProjektname.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftProjektname.Height = 0.2F;
			this.mLabelSpaltenüberschriftProjektname.HyperLink = null;
			this.mLabelSpaltenüberschriftProjektname.Left = 0.718504F;
			this.mLabelSpaltenüberschriftProjektname.Name =
				"mLabelSpaltenüberschriftProjektname";
			this.mLabelSpaltenüberschriftProjektname.Style =
				"background-color: Gainsboro; font-family: Arial; font-size: 8.25pt; font-weight: bold";
			this.mLabelSpaltenüberschriftProjektname.Text = "Projekt";
			this.mLabelSpaltenüberschriftProjektname.Top = 0F;
			this.mLabelSpaltenüberschriftProjektname.Width = 2.124803F;
			// 
			// mLabelSpaltenüberschriftKunde
			// 
			this.mLabelSpaltenüberschriftKunde.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftKunde.Height = 0.2F;
			this.mLabelSpaltenüberschriftKunde.HyperLink = null;
			this.mLabelSpaltenüberschriftKunde.Left = 2.843307F;
			this.mLabelSpaltenüberschriftKunde.Name = "mLabelSpaltenüberschriftKunde";
			this.mLabelSpaltenüberschriftKunde.Style =
				"background-color: Gainsboro; font-family: Arial; font-size: 8.25pt; font-weight: bold";
			this.mLabelSpaltenüberschriftKunde.Text = "Kunde";
			this.mLabelSpaltenüberschriftKunde.Top = 0F;
			this.mLabelSpaltenüberschriftKunde.Width = 2.029134F;
			// 
			// mLabelSpaltenüberschriftBereich
			// 
			this.mLabelSpaltenüberschriftBereich.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftBereich.Height = 0.2F;
			this.mLabelSpaltenüberschriftBereich.HyperLink = null;
			this.mLabelSpaltenüberschriftBereich.Left = 4.872441F;
			this.mLabelSpaltenüberschriftBereich.Name = "mLabelSpaltenüberschriftBereich";
			this.mLabelSpaltenüberschriftBereich.Style =
				"background-color: Gainsboro; font-family: Arial; font-size: 8.25pt; font-weight: bold";
			this.mLabelSpaltenüberschriftBereich.Text = "Kostenträger";
			this.mLabelSpaltenüberschriftBereich.Top = 0F;
			this.mLabelSpaltenüberschriftBereich.Width = 0.9141726F;
			// 
			// mLabelSpaltenüberschriftProjektleiter
			// 
			this.mLabelSpaltenüberschriftProjektleiter.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftProjektleiter.Height = 0.2F;
			this.mLabelSpaltenüberschriftProjektleiter.HyperLink = null;
			this.mLabelSpaltenüberschriftProjektleiter.Left = 5.786614F;
			this.mLabelSpaltenüberschriftProjektleiter.Name =
				"mLabelSpaltenüberschriftProjektleiter";
			this.mLabelSpaltenüberschriftProjektleiter.Style =
				"background-color: Gainsboro; font-family: Arial; font-size: 8.25pt; font-weight: bold";
			this.mLabelSpaltenüberschriftProjektleiter.Text = "Projektleiter";
			this.mLabelSpaltenüberschriftProjektleiter.Top = 0F;
			this.mLabelSpaltenüberschriftProjektleiter.Width = 1.317324F;
			// 
			// mLabelSpaltenüberschriftBetreff
			// 
			this.mLabelSpaltenüberschriftBetreff.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftBetreff.Height = 0.2F;
			this.mLabelSpaltenüberschriftBetreff.HyperLink = null;
			this.mLabelSpaltenüberschriftBetreff.Left = 0.718504F;
			this.mLabelSpaltenüberschriftBetreff.Name =
				"mLabelSpaltenüberschriftBetreff";
			this.mLabelSpaltenüberschriftBetreff.Style =
				"font-family: Arial; font-size: 8.25pt; font-weight: normal";
			this.mLabelSpaltenüberschriftBetreff.Text = "Betreff";
			this.mLabelSpaltenüberschriftBetreff.Top = 0.2F;
			this.mLabelSpaltenüberschriftBetreff.Width = 4.153937F;
			// 
			// mLabelSpaltenüberschriftText
			// 
			this.mLabelSpaltenüberschriftText.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftText.Height = 0.2F;
			this.mLabelSpaltenüberschriftText.HyperLink = null;
			this.mLabelSpaltenüberschriftText.Left = 0.718504F;
			this.mLabelSpaltenüberschriftText.Name = "mLabelSpaltenüberschriftText";
			this.mLabelSpaltenüberschriftText.Style =
				"font-family: Arial; font-size: 8.25pt; font-weight: normal";
			this.mLabelSpaltenüberschriftText.Text = "Text";
			this.mLabelSpaltenüberschriftText.Top = 0.4F;
			this.mLabelSpaltenüberschriftText.Width = 4.153937F;
			// 
			// mLabelSpaltenüberschriftZuständig
			// 
			this.mLabelSpaltenüberschriftZuständig.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftZuständig.Height = 0.2F;
			this.mLabelSpaltenüberschriftZuständig.HyperLink = null;
			this.mLabelSpaltenüberschriftZuständig.Left = 5.786614F;
			this.mLabelSpaltenüberschriftZuständig.Name =
				"mLabelSpaltenüberschriftZuständig";
			this.mLabelSpaltenüberschriftZuständig.Style =
				"font-family: Arial; font-size: 8.25pt; font-weight: normal";
			this.mLabelSpaltenüberschriftZuständig.Text = "Zuständig";
			this.mLabelSpaltenüberschriftZuständig.Top = 0.2F;
			this.mLabelSpaltenüberschriftZuständig.Width = 1.317324F;
			// 
			// mLabelSpaltenüberschriftFällig
			// 
			this.mLabelSpaltenüberschriftFällig.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftFällig.Height = 0.2F;
			this.mLabelSpaltenüberschriftFällig.HyperLink = null;
			this.mLabelSpaltenüberschriftFällig.Left = 4.872441F;
			this.mLabelSpaltenüberschriftFällig.Name =
				"mLabelSpaltenüberschriftFällig";
			this.mLabelSpaltenüberschriftFällig.Style =
				"font-family: Arial; font-size: 8.25pt; font-weight: normal";
			this.mLabelSpaltenüberschriftFällig.Text = "Fällig";
			this.mLabelSpaltenüberschriftFällig.Top = 0.2F;
			this.mLabelSpaltenüberschriftFällig.Width = 0.9141731F;
			// 
			// mLinieSpaltenüberschriften
			// 
			this.mLinieSpaltenüberschriften.Height = 0F;
			this.mLinieSpaltenüberschriften.Left = 0F;
			this.mLinieSpaltenüberschriften.LineWeight = 1F;
			this.mLinieSpaltenüberschriften.Name = "mLinieSpaltenüberschriften";
			this.mLinieSpaltenüberschriften.Top = 0.6712599F;
			this.mLinieSpaltenüberschriften.Width = 7.103938F;
			this.mLinieSpaltenüberschriften.X1 = 0F;
			this.mLinieSpaltenüberschriften.X2 = 7.103938F;
			this.mLinieSpaltenüberschriften.Y1 = 0.6712599F;
			this.mLinieSpaltenüberschriften.Y2 = 0.6712599F;
			// 
			// GruppenFussSpaltenüberschriften
			// 
			this.GruppenFussSpaltenüberschriften.Height = 0F;
			this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
			// 
			// GruppenKopfProjektNotizen1
			// 
			this.GruppenKopfProjektNotizen1.CanShrink = true;
			this.GruppenKopfProjektNotizen1.Controls.AddRange(
				new GrapeCity.ActiveReports.SectionReportModel.ARControl[]
				{
					this.mTextBoxProjektNotizTitel1,
					this.mTextBoxProjektNotizText1
				});
			this.GruppenKopfProjektNotizen1.Height = 0.5810527F;
			this.GruppenKopfProjektNotizen1.Name = "GruppenKopfProjektNotizen1";
			// 
			// mTextBoxProjektNotizTitel3
			// 
			this.mTextBoxProjektNotizTitel3.DataField = "ProjektNotizTitel3";
			this.mTextBoxProjektNotizTitel3.Height = 0.2F;
			this.mTextBoxProjektNotizTitel3.Left = 0.718504F;
			this.mTextBoxProjektNotizTitel3.Name = "mTextBoxProjektNotizTitel3";
			this.mTextBoxProjektNotizTitel3.Style =
				"font-family: Arial; font-size: 8.25pt; font-weight: bold; vertical-align: middle";
			this.mTextBoxProjektNotizTitel3.Text = "Projektnotiz Titel 3";
			this.mTextBoxProjektNotizTitel3.Top = 0.5377948F;
			this.mTextBoxProjektNotizTitel3.Width = 4.153937F;
			// 
			// mTextBoxProjektNotizText3
			// 
			this.mTextBoxProjektNotizText3.CanShrink = true;
			this.mTextBoxProjektNotizText3.DataField = "ProjektNotizText3";
			this.mTextBoxProjektNotizText3.Height = 0.2F;
			this.mTextBoxProjektNotizText3.Left = 0.718504F;
			this.mTextBoxProjektNotizText3.Name = "mTextBoxProjektNotizText3";
			this.mTextBoxProjektNotizText3.Style =
				"font-family: Arial; font-size: 8.25pt; font-weight: normal; vertical-align: middle";
			this.mTextBoxProjektNotizText3.Text = "Projektnotiz Text 3";
			this.mTextBoxProjektNotizText3.Top = 0.7377958F;
			this.mTextBoxProjektNotizText3.Width = 4.153937F;
			// 
			// mTextBoxProjektNotizTitel4
			// 
			this.mTextBoxProjektNotizTitel4.DataField = "ProjektNotizTitel4";
			this.mTextBoxProjektNotizTitel4.Height = 0.2F;
			this.mTextBoxProjektNotizTitel4.Left = 0.718504F;
			this.mTextBoxProjektNotizTitel4.Name = "mTextBoxProjektNotizTitel4";
			this.mTextBoxProjektNotizTitel4.Style =
				"font-family: Arial; font-size: 8.25pt; font-weight: bold; vertical-align: middle";
			this.mTextBoxProjektNotizTitel4.Text = "Projektnotiz Titel 4";
			this.mTextBoxProjektNotizTitel4.Top = 1.072835F;
			this.mTextBoxProjektNotizTitel4.Width = 4.153937F;
			// 
			// mTextBoxProjektNotizText4
			// 
			this.mTextBoxProjektNotizText4.CanShrink = true;
			this.mTextBoxProjektNotizText4.DataField = "ProjektNotizText4";
			this.mTextBoxProjektNotizText4.Height = 0.2F;
			this.mTextBoxProjektNotizText4.Left = 0.718504F;
			this.mTextBoxProjektNotizText4.Name = "mTextBoxProjektNotizText4";
			this.mTextBoxProjektNotizText4.Style =
				"font-family: Arial; font-size: 8.25pt; font-weight: normal; vertical-align: middle";
			this.mTextBoxProjektNotizText4.Text = "Projektnotiz Text 4";
			this.mTextBoxProjektNotizText4.Top = 1.272835F;
			this.mTextBoxProjektNotizText4.Width = 4.153937F;
			// 
			// GruppenFussProjektNotizen1
			// 
			this.GruppenFussProjektNotizen1.Height = 0.1968504F;
			this.GruppenFussProjektNotizen1.Name = "GruppenFussProjektNotizen1";
			// 
			// GruppenKopfProjektNotizen2Bis4
			// 
			this.GruppenKopfProjektNotizen2Bis4.CanShrink = true;
			this.GruppenKopfProjektNotizen2Bis4.Controls.AddRange(
				new GrapeCity.ActiveReports.SectionReportModel.ARControl[]
				{
					this.mTextBoxProjektNotizTitel2,
					this.mTextBoxProjektNotizText2,
					this.mTextBoxProjektNotizTitel3,
					this.mTextBoxProjektNotizText3,
					this.mTextBoxProjektNotizTitel4,
					this.mTextBoxProjektNotizText4
				});
			this.GruppenKopfProjektNotizen2Bis4.Height = 1.535515F;
			this.GruppenKopfProjektNotizen2Bis4.Name = "GruppenKopfProjektNotizen2Bis4";
			// 
			// GruppenFussProjektNotizen2Bis4
			// 
			this.GruppenFussProjektNotizen2Bis4.Height = 0F;
			this.GruppenFussProjektNotizen2Bis4.Name = "GruppenFussProjektNotizen2Bis4";
			// 
			// B1029_ProjektlisteMitAufgaben
			// 
			this.MasterReport = false;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.245143F;
			this.Script = resources.GetString("$this.Script");
			this.Sections.Add(this.BerichtKopf);
			this.Sections.Add(this.SeitenKopf);
			this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
			this.Sections.Add(this.GruppenKopfProjektinformationen);
			this.Sections.Add(this.GruppenKopfProjektNotizen1);
			this.Sections.Add(this.GruppenKopfProjektNotizen2Bis4);
			this.Sections.Add(this.GruppenKopfAufgaben);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GruppenFussAufgaben);
			this.Sections.Add(this.GruppenFussProjektNotizen2Bis4);
			this.Sections.Add(this.GruppenFussProjektNotizen1);
			this.Sections.Add(this.GruppenFussProjektInformationen);
			this.Sections.Add(this.GruppenFussSpaltenüberschriften);
			this.Sections.Add(this.SeitenFuss);
			this.Sections.Add(this.BerichtFuss);
			this.StyleSheet.Add(
				new DDCssLib.StyleSheetRule(
					"font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186",
					"Normal"));
			this.StyleSheet.Add(
				new DDCssLib.StyleSheetRule(
					"font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle",
					"Spaltenüberschrift",
					"Normal"));
			this.StyleSheet.Add(
				new DDCssLib.StyleSheetRule(
					"font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186",
					"SeitenFuss",
					"Normal"));
			this.StyleSheet.Add(
				new DDCssLib.StyleSheetRule(
					"font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186",
					"GruppenKopf1",
					"Normal"));
			this.StyleSheet.Add(
				new DDCssLib.StyleSheetRule(
					"font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186",
					"GruppenKopf2",
					"Normal"));
			this.StyleSheet.Add(
				new DDCssLib.StyleSheetRule(
					"font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186",
					"GruppenFuss1",
					"Normal"));
			this.StyleSheet.Add(
				new DDCssLib.StyleSheetRule(
					"font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186",
					"GruppenFuss2",
					"Normal"));
			this.StyleSheet.Add(
				new DDCssLib.StyleSheetRule(
					"font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186",
					"Titel",
					"Normal"));
			this.StyleSheet.Add(
				new DDCssLib.StyleSheetRule(
					"font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186",
					"FilterkriteriumBezeichner",
					"Normal"));
			this.StyleSheet.Add(
				new DDCssLib.StyleSheetRule(
					"font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold",
					"FilterkriteriumWert",
					"Normal"));
			this.StyleSheet.Add(
				new DDCssLib.StyleSheetRule(
					"font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold",
					"DynamischerWert",
					"Normal"));
			this.StyleSheet.Add(
				new DDCssLib.StyleSheetRule(
					"font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal",
					"DynamischerWertBezeichner",
					"Normal"));
			this.StyleSheet.Add(
				new DDCssLib.StyleSheetRule(
					"font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle",
					"GruppenKopf3",
					"Normal"));
			this.StyleSheet.Add(
				new DDCssLib.StyleSheetRule(
					"font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold; vertical-align: middle",
					"GruppenFuss3",
					"Normal"));
			((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelProjektleiter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelZuständigerMitarbeiter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelNotizenAnzeigen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelAufgabenstatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelKostenträger)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelProjektstatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektleiterName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxZuständigerMitarbeiterName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxNotizenAnzeigen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxAufgabenstatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKostenträger)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektstatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektNummer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektname)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBereich)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektleiter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektNotizTitel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektNotizText1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektNotizTitel2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektNotizText2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektnummer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektname)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftKunde)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBereich)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektleiter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetreff)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftZuständig)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftFällig)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektNotizTitel3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektNotizText3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektNotizTitel4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektNotizText4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}

		void IBericht.Run()
		{
			this.Run();
		}
		void IBericht.Run(bool syncDocument)
		{
			this.Run(syncDocument);
		}
		#endregion

		#region ActiveReport Designer generated fields

		private ReportHeader BerichtKopf;
		private PageHeader SeitenKopf;
		private Detail Detail;
		private PageFooter SeitenFuss;
        private ReportFooter BerichtFuss;
        private Label mLabelReportTitel;
        private Label mLabelFuss;
        private ReportInfo mReportInfoFuss;
		private Line mLinieSeitenFuss;
		private GroupHeader GruppenKopfAufgaben;
		private GroupFooter GruppenFussAufgaben;
		private SubReport mSubReportControlAufgaben;
		private Line mLinieBerichtkopf;
		private Label mLabelProjektleiter;
		private Label mLabelZuständigerMitarbeiter;
		private Label mLabelNotizenAnzeigen;
		private Label mLabelAufgabenstatus;
		private Label mLabelKostenträger;
		private Label mLabelProjektstatus;
		private TextBox mTextBoxProjektleiterName;
		private TextBox mTextBoxZuständigerMitarbeiterName;
		private TextBox mTextBoxNotizenAnzeigen;
		private TextBox mTextBoxAufgabenstatus;
		private TextBox mTextBoxKostenträger;
		private TextBox mTextBoxProjektstatus;
		private GroupHeader GruppenKopfProjektinformationen;
		private GroupFooter GruppenFussProjektInformationen;
		private GroupHeader GruppenKopfSpaltenüberschriften;
		private GroupFooter GruppenFussSpaltenüberschriften;
		private Label mLabelSpaltenüberschriftProjektnummer;
		private Label mLabelSpaltenüberschriftProjektname;
		private Label mLabelSpaltenüberschriftKunde;
		private Label mLabelSpaltenüberschriftBereich;
		private Label mLabelSpaltenüberschriftProjektleiter;
		private Label mLabelSpaltenüberschriftBetreff;
		private Label mLabelSpaltenüberschriftText;
		private Label mLabelSpaltenüberschriftZuständig;
		private Label mLabelSpaltenüberschriftFällig;
		private Line mLinieSpaltenüberschriften;
		private TextBox mTextBoxProjektNummer;
		private TextBox mTextBoxProjektname;
		private TextBox mTextBoxKunde;
		private TextBox mTextBoxBereich;
		private TextBox mTextBoxProjektleiter;
		private TextBox mTextBoxProjektNotizTitel1;
		private TextBox mTextBoxProjektNotizText1;
		private TextBox mTextBoxProjektNotizTitel2;
		private TextBox mTextBoxProjektNotizText2;
		private GroupHeader GruppenKopfProjektNotizen1;
		private GroupFooter GruppenFussProjektNotizen1;
		private TextBox mTextBoxProjektNotizTitel3;
		private TextBox mTextBoxProjektNotizText3;
		private TextBox mTextBoxProjektNotizTitel4;
		private TextBox mTextBoxProjektNotizText4;
		private GroupHeader GruppenKopfProjektNotizen2Bis4;
		private GroupFooter GruppenFussProjektNotizen2Bis4;
		#endregion
	}
}
