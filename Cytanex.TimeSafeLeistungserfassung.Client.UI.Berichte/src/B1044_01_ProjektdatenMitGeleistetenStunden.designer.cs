using System;
using System.ComponentModel;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Summary description for B1044_01_ProjektdatenMitGeleistetenStunden.
	/// </summary>
	partial class B1044_01_ProjektdatenMitGeleistetenStunden: IBericht
	{
		#region ---------------------------------------------------------------------------------------------- Felder

		private decimal mTotalBudgetErtragZeitleistungen;
		private decimal mTotalErtragGeleisteteStunden;
		private decimal mTotalErtragVerrechneteStunden;
		public B1044_01_ProjektdatenMitGeleistetenStunden mReport;
		private BerichtDecorator mDecorator;
		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSummeBetragSummeTotal;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal1;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal2;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjektnummer;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjekt;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjektleiter;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjektteam;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBudget;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftStundenGeleistet;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelDifferenzGeleistetBudgetiert;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelDifferenzGeleistetBudgetiertProzentual;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftStundenVerrechenbar;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBetragOffen;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDifferenzVerrechnetOffenProzentual;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektnummer;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekt;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektleiter;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektTeam;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragBudget;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragGeleisteteStunden;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragDifferenzBudgetGeleistet;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDifferenzBudgetGeleistetProzentual;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragStundenVerrechnet;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragRestbudget;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDifferenzVerrechetOffenProzentual;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSummeBetragStundenGeleistet;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSummeBetragDifferenzBudgetGeleistet;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSummeBetragStundenVerrechnet;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSummeBetragRestbudget;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDifferenzSummeBudgetStundenGeleistetProzentual;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDifferenzSummeStundenVerrechnetBetragRestbudgetProzentual;

		#endregion

		#region ------------------------------------------------------------------------------------------- IDisposable

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}
		#endregion

		#region ------------------------------------------------------------------------------- Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1044_01_ProjektdatenMitGeleistetenStunden));
			this.mLineSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mTextBoxSummeBetragSummeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLineTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLineTotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLabelSpaltenüberschriftProjektnummer = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftProjektleiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftProjektteam = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftBudget = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftStundenGeleistet = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelDifferenzGeleistetBudgetiert = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelDifferenzGeleistetBudgetiertProzentual = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftStundenVerrechenbar = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftBetragOffen = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftDifferenzVerrechnetOffenProzentual = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mTextBoxProjektnummer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxProjektleiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxProjektTeam = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxBetragBudget = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxBetragGeleisteteStunden = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxBetragDifferenzBudgetGeleistet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDifferenzBudgetGeleistetProzentual = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxBetragStundenVerrechnet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxBetragRestbudget = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDifferenzVerrechetOffenProzentual = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxSummeBetragStundenGeleistet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxSummeBetragDifferenzBudgetGeleistet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxSummeBetragStundenVerrechnet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxSummeBetragRestbudget = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDifferenzSummeBudgetStundenGeleistetProzentual = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDifferenzSummeStundenVerrechnetBetragRestbudgetProzentual = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeBetragSummeTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektnummer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjekt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektleiter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektteam)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBudget)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftStundenGeleistet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelDifferenzGeleistetBudgetiert)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelDifferenzGeleistetBudgetiertProzentual)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftStundenVerrechenbar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetragOffen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDifferenzVerrechnetOffenProzentual)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektnummer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektleiter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektTeam)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragBudget)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragGeleisteteStunden)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragDifferenzBudgetGeleistet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDifferenzBudgetGeleistetProzentual)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragStundenVerrechnet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragRestbudget)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDifferenzVerrechetOffenProzentual)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeBetragStundenGeleistet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeBetragDifferenzBudgetGeleistet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeBetragStundenVerrechnet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeBetragRestbudget)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDifferenzSummeBudgetStundenGeleistetProzentual)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDifferenzSummeStundenVerrechnetBetragRestbudgetProzentual)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// mLineSpaltenüberschriften
			// 
			this.mLineSpaltenüberschriften.Height = 0F;
			this.mLineSpaltenüberschriften.Left = 0F;
			this.mLineSpaltenüberschriften.LineWeight = 1F;
			this.mLineSpaltenüberschriften.Name = "mLineSpaltenüberschriften";
			this.mLineSpaltenüberschriften.Top = 0.53976375F;
			this.mLineSpaltenüberschriften.Width = 9.237401F;
			this.mLineSpaltenüberschriften.X1 = 0F;
			this.mLineSpaltenüberschriften.X2 = 9.237401F;
			this.mLineSpaltenüberschriften.Y1 = 0.53976375F;
			this.mLineSpaltenüberschriften.Y2 = 0.53976375F;
			// 
			// mTextBoxSummeBetragSummeTotal
			// 
			this.mTextBoxSummeBetragSummeTotal.ClassName = "GruppenFuss1";
			this.mTextBoxSummeBetragSummeTotal.DataField = "BudgetErtragZeitleistungen";
			this.mTextBoxSummeBetragSummeTotal.Height = 0.2F;
			this.mTextBoxSummeBetragSummeTotal.Left = 5.143309F;
			this.mTextBoxSummeBetragSummeTotal.Name = "mTextBoxSummeBetragSummeTotal";
			this.mTextBoxSummeBetragSummeTotal.OutputFormat = resources.GetString("mTextBoxSummeBetragSummeTotal.OutputFormat");
			this.mTextBoxSummeBetragSummeTotal.Style = "font-family: Calibri; font-size: 9pt; text-align: right";
			this.mTextBoxSummeBetragSummeTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			this.mTextBoxSummeBetragSummeTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			this.mTextBoxSummeBetragSummeTotal.Text = "205'321.25";
			this.mTextBoxSummeBetragSummeTotal.Top = 0F;
			this.mTextBoxSummeBetragSummeTotal.Width = 0.7240162F;
			// 
			// mLabelTotal
			// 
			this.mLabelTotal.ClassName = "GruppenFuss1";
			this.mLabelTotal.Height = 0.2F;
			this.mLabelTotal.HyperLink = null;
			this.mLabelTotal.Left = 0F;
			this.mLabelTotal.Name = "mLabelTotal";
			this.mLabelTotal.Style = "font-family: Calibri; font-size: 9pt";
			this.mLabelTotal.Text = "Total";
			this.mLabelTotal.Top = 0F;
			this.mLabelTotal.Width = 2.594095F;
			// 
			// mLineTotal1
			// 
			this.mLineTotal1.Height = 0F;
			this.mLineTotal1.Left = 0F;
			this.mLineTotal1.LineWeight = 1F;
			this.mLineTotal1.Name = "mLineTotal1";
			this.mLineTotal1.Top = 0F;
			this.mLineTotal1.Width = 9.2374F;
			this.mLineTotal1.X1 = 0F;
			this.mLineTotal1.X2 = 9.2374F;
			this.mLineTotal1.Y1 = 0F;
			this.mLineTotal1.Y2 = 0F;
			// 
			// mLineTotal2
			// 
			this.mLineTotal2.Height = 0F;
			this.mLineTotal2.Left = 0F;
			this.mLineTotal2.LineWeight = 1F;
			this.mLineTotal2.Name = "mLineTotal2";
			this.mLineTotal2.Top = 0.2F;
			this.mLineTotal2.Width = 9.237402F;
			this.mLineTotal2.X1 = 0F;
			this.mLineTotal2.X2 = 9.237402F;
			this.mLineTotal2.Y1 = 0.2F;
			this.mLineTotal2.Y2 = 0.2F;
			// 
			// mLabelSpaltenüberschriftProjektnummer
			// 
			this.mLabelSpaltenüberschriftProjektnummer.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftProjektnummer.Height = 0.2F;
			this.mLabelSpaltenüberschriftProjektnummer.HyperLink = null;
			this.mLabelSpaltenüberschriftProjektnummer.Left = 0.01181078F;
			this.mLabelSpaltenüberschriftProjektnummer.Name = "mLabelSpaltenüberschriftProjektnummer";
			this.mLabelSpaltenüberschriftProjektnummer.Style = "font-family: Calibri; font-size: 9pt; font-style: normal; font-weight: bold; verti" +
    "cal-align: top";
			this.mLabelSpaltenüberschriftProjektnummer.Text = "Projektnr.";
			this.mLabelSpaltenüberschriftProjektnummer.Top = 0.001968503F;
			this.mLabelSpaltenüberschriftProjektnummer.Width = 1.238976F;
			// 
			// mLabelSpaltenüberschriftProjekt
			// 
			this.mLabelSpaltenüberschriftProjekt.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftProjekt.Height = 0.2F;
			this.mLabelSpaltenüberschriftProjekt.HyperLink = null;
			this.mLabelSpaltenüberschriftProjekt.Left = 1.250786F;
			this.mLabelSpaltenüberschriftProjekt.Name = "mLabelSpaltenüberschriftProjekt";
			this.mLabelSpaltenüberschriftProjekt.Style = "font-family: Calibri; font-size: 9pt; font-style: normal; font-weight: bold; verti" +
    "cal-align: top";
			this.mLabelSpaltenüberschriftProjekt.Text = "Projekt | Projektgruppe";
			this.mLabelSpaltenüberschriftProjekt.Top = 0.002362251F;
			this.mLabelSpaltenüberschriftProjekt.Width = 1.870866F;
			// 
			// mLabelSpaltenüberschriftProjektleiter
			// 
			this.mLabelSpaltenüberschriftProjektleiter.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftProjektleiter.Height = 0.2F;
			this.mLabelSpaltenüberschriftProjektleiter.HyperLink = null;
			this.mLabelSpaltenüberschriftProjektleiter.Left = 3.162599F;
			this.mLabelSpaltenüberschriftProjektleiter.Name = "mLabelSpaltenüberschriftProjektleiter";
			this.mLabelSpaltenüberschriftProjektleiter.Style = "font-family: Calibri; font-size: 9pt; font-style: normal; font-weight: bold; verti" +
    "cal-align: top";
			this.mLabelSpaltenüberschriftProjektleiter.Text = "Projektleiter";
			this.mLabelSpaltenüberschriftProjektleiter.Top = 0.002362251F;
			this.mLabelSpaltenüberschriftProjektleiter.Width = 0.9862204F;
			// 
			// mLabelSpaltenüberschriftProjektteam
			// 
			this.mLabelSpaltenüberschriftProjektteam.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftProjektteam.Height = 0.2F;
			this.mLabelSpaltenüberschriftProjektteam.HyperLink = null;
			this.mLabelSpaltenüberschriftProjektteam.Left = 4.226772F;
			this.mLabelSpaltenüberschriftProjektteam.Name = "mLabelSpaltenüberschriftProjektteam";
			this.mLabelSpaltenüberschriftProjektteam.Style = "font-family: Calibri; font-size: 9pt; font-style: normal; font-weight: bold; verti" +
    "cal-align: top";
			this.mLabelSpaltenüberschriftProjektteam.Text = "Projektteam";
			this.mLabelSpaltenüberschriftProjektteam.Top = 0.001968504F;
			this.mLabelSpaltenüberschriftProjektteam.Width = 0.9527566F;
			// 
			// mLabelSpaltenüberschriftBudget
			// 
			this.mLabelSpaltenüberschriftBudget.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftBudget.Height = 0.3354331F;
			this.mLabelSpaltenüberschriftBudget.HyperLink = null;
			this.mLabelSpaltenüberschriftBudget.Left = 5.440158F;
			this.mLabelSpaltenüberschriftBudget.Name = "mLabelSpaltenüberschriftBudget";
			this.mLabelSpaltenüberschriftBudget.Style = "font-family: Calibri; font-size: 9pt; font-style: normal; font-weight: bold; text" +
    "-align: center; vertical-align: top";
			this.mLabelSpaltenüberschriftBudget.Text = "Budget \r\n[CHF]";
			this.mLabelSpaltenüberschriftBudget.Top = 0.002362214F;
			this.mLabelSpaltenüberschriftBudget.Width = 0.4271655F;
			// 
			// mLabelSpaltenüberschriftStundenGeleistet
			// 
			this.mLabelSpaltenüberschriftStundenGeleistet.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftStundenGeleistet.Height = 0.480315F;
			this.mLabelSpaltenüberschriftStundenGeleistet.HyperLink = null;
			this.mLabelSpaltenüberschriftStundenGeleistet.Left = 6.118505F;
			this.mLabelSpaltenüberschriftStundenGeleistet.Name = "mLabelSpaltenüberschriftStundenGeleistet";
			this.mLabelSpaltenüberschriftStundenGeleistet.Style = "font-family: Calibri; font-size: 9pt; font-style: normal; font-weight: bold; text" +
    "-align: center; vertical-align: top";
			this.mLabelSpaltenüberschriftStundenGeleistet.Text = "Stunden \r\ngel.\r\n[CHF]";
			this.mLabelSpaltenüberschriftStundenGeleistet.Top = 0.001181103F;
			this.mLabelSpaltenüberschriftStundenGeleistet.Width = 0.4755902F;
			// 
			// mLabelDifferenzGeleistetBudgetiert
			// 
			this.mLabelDifferenzGeleistetBudgetiert.ClassName = "Spaltenüberschrift";
			this.mLabelDifferenzGeleistetBudgetiert.Height = 0.4814961F;
			this.mLabelDifferenzGeleistetBudgetiert.HyperLink = null;
			this.mLabelDifferenzGeleistetBudgetiert.Left = 6.905906F;
			this.mLabelDifferenzGeleistetBudgetiert.Name = "mLabelDifferenzGeleistetBudgetiert";
			this.mLabelDifferenzGeleistetBudgetiert.Style = "font-family: Calibri; font-size: 9pt; font-style: normal; font-weight: bold; text" +
    "-align: center; vertical-align: top";
			this.mLabelDifferenzGeleistetBudgetiert.Text = "Diff. \r\ngel.\r\n[CHF]";
			this.mLabelDifferenzGeleistetBudgetiert.Top = 0F;
			this.mLabelDifferenzGeleistetBudgetiert.Width = 0.311811F;
			// 
			// mLabelDifferenzGeleistetBudgetiertProzentual
			// 
			this.mLabelDifferenzGeleistetBudgetiertProzentual.ClassName = "Spaltenüberschrift";
			this.mLabelDifferenzGeleistetBudgetiertProzentual.Height = 0.2003937F;
			this.mLabelDifferenzGeleistetBudgetiertProzentual.HyperLink = null;
			this.mLabelDifferenzGeleistetBudgetiertProzentual.Left = 7.217717F;
			this.mLabelDifferenzGeleistetBudgetiertProzentual.Name = "mLabelDifferenzGeleistetBudgetiertProzentual";
			this.mLabelDifferenzGeleistetBudgetiertProzentual.Style = "font-family: Calibri; font-size: 9pt; font-style: normal; font-weight: bold; text" +
    "-align: right; vertical-align: top";
			this.mLabelDifferenzGeleistetBudgetiertProzentual.Text = "Diff. %";
			this.mLabelDifferenzGeleistetBudgetiertProzentual.Top = 0.001181126F;
			this.mLabelDifferenzGeleistetBudgetiertProzentual.Width = 0.4153543F;
			// 
			// mLabelSpaltenüberschriftStundenVerrechenbar
			// 
			this.mLabelSpaltenüberschriftStundenVerrechenbar.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftStundenVerrechenbar.Height = 0.4814961F;
			this.mLabelSpaltenüberschriftStundenVerrechenbar.HyperLink = null;
			this.mLabelSpaltenüberschriftStundenVerrechenbar.Left = 7.851969F;
			this.mLabelSpaltenüberschriftStundenVerrechenbar.Name = "mLabelSpaltenüberschriftStundenVerrechenbar";
			this.mLabelSpaltenüberschriftStundenVerrechenbar.Style = "font-family: Calibri; font-size: 9pt; font-style: normal; font-weight: bold; text" +
    "-align: center; vertical-align: top";
			this.mLabelSpaltenüberschriftStundenVerrechenbar.Text = "Stunden \r\nverr.bar\r\n[CHF]";
			this.mLabelSpaltenüberschriftStundenVerrechenbar.Top = 0F;
			this.mLabelSpaltenüberschriftStundenVerrechenbar.Width = 0.4751964F;
			// 
			// mLabelSpaltenüberschriftBetragOffen
			// 
			this.mLabelSpaltenüberschriftBetragOffen.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftBetragOffen.Height = 0.4814961F;
			this.mLabelSpaltenüberschriftBetragOffen.HyperLink = null;
			this.mLabelSpaltenüberschriftBetragOffen.Left = 8.568898F;
			this.mLabelSpaltenüberschriftBetragOffen.Name = "mLabelSpaltenüberschriftBetragOffen";
			this.mLabelSpaltenüberschriftBetragOffen.Style = "font-family: Calibri; font-size: 9pt; font-style: normal; font-weight: bold; text" +
    "-align: center; vertical-align: top";
			this.mLabelSpaltenüberschriftBetragOffen.Text = "Diff\r\nverr.bar\r\n[CHF]";
			this.mLabelSpaltenüberschriftBetragOffen.Top = 0F;
			this.mLabelSpaltenüberschriftBetragOffen.Width = 0.4405508F;
			// 
			// mLabelSpaltenüberschriftDifferenzVerrechnetOffenProzentual
			// 
			this.mLabelSpaltenüberschriftDifferenzVerrechnetOffenProzentual.ClassName = "Spaltenüberschrift";
			this.mLabelSpaltenüberschriftDifferenzVerrechnetOffenProzentual.Height = 0.2003937F;
			this.mLabelSpaltenüberschriftDifferenzVerrechnetOffenProzentual.HyperLink = null;
			this.mLabelSpaltenüberschriftDifferenzVerrechnetOffenProzentual.Left = 9.062205F;
			this.mLabelSpaltenüberschriftDifferenzVerrechnetOffenProzentual.Name = "mLabelSpaltenüberschriftDifferenzVerrechnetOffenProzentual";
			this.mLabelSpaltenüberschriftDifferenzVerrechnetOffenProzentual.Style = "font-family: Calibri; font-size: 9pt; font-style: normal; font-weight: bold; text" +
    "-align: right; vertical-align: top";
			this.mLabelSpaltenüberschriftDifferenzVerrechnetOffenProzentual.Text = "Diff. %";
			this.mLabelSpaltenüberschriftDifferenzVerrechnetOffenProzentual.Top = 0F;
			this.mLabelSpaltenüberschriftDifferenzVerrechnetOffenProzentual.Width = 0.3744078F;
			// 
			// mTextBoxProjektnummer
			// 
			this.mTextBoxProjektnummer.CanShrink = true;
			this.mTextBoxProjektnummer.DataField = "ProjektNummer";
			this.mTextBoxProjektnummer.Height = 0.2F;
			this.mTextBoxProjektnummer.Left = 0F;
			this.mTextBoxProjektnummer.Name = "mTextBoxProjektnummer";
			this.mTextBoxProjektnummer.OutputFormat = resources.GetString("mTextBoxProjektnummer.OutputFormat");
			this.mTextBoxProjektnummer.Style = "font-family: Calibri; font-size: 9pt; vertical-align: top";
			this.mTextBoxProjektnummer.Text = "ABC123";
			this.mTextBoxProjektnummer.Top = 0F;
			this.mTextBoxProjektnummer.Width = 1.238976F;
			// 
			// mTextBoxProjekt
			// 
			this.mTextBoxProjekt.CanShrink = true;
			this.mTextBoxProjekt.DataField = "StrukturBezeichnung";
			this.mTextBoxProjekt.Height = 0.2F;
			this.mTextBoxProjekt.Left = 1.238976F;
			this.mTextBoxProjekt.Name = "mTextBoxProjekt";
			this.mTextBoxProjekt.OutputFormat = resources.GetString("mTextBoxProjekt.OutputFormat");
			this.mTextBoxProjekt.Style = "font-family: Calibri; font-size: 9pt; vertical-align: top";
			this.mTextBoxProjekt.Text = "Projekt 1 | Projektgruppe 1";
			this.mTextBoxProjekt.Top = 0F;
			this.mTextBoxProjekt.Width = 1.870866F;
			// 
			// mTextBoxProjektleiter
			// 
			this.mTextBoxProjektleiter.CanShrink = true;
			this.mTextBoxProjektleiter.DataField = "ProjektLeiter";
			this.mTextBoxProjektleiter.Height = 0.2F;
			this.mTextBoxProjektleiter.Left = 3.162599F;
			this.mTextBoxProjektleiter.Name = "mTextBoxProjektleiter";
			this.mTextBoxProjektleiter.Style = "font-family: Calibri; font-size: 9pt; vertical-align: top";
			this.mTextBoxProjektleiter.Text = "Muster Peter";
			this.mTextBoxProjektleiter.Top = 0F;
			this.mTextBoxProjektleiter.Width = 0.9846458F;
			// 
			// mTextBoxProjektTeam
			// 
			this.mTextBoxProjektTeam.CanShrink = true;
			this.mTextBoxProjektTeam.DataField = "ProjektTeam";
			this.mTextBoxProjektTeam.Height = 0.2F;
			this.mTextBoxProjektTeam.Left = 4.214961F;
			this.mTextBoxProjektTeam.Name = "mTextBoxProjektTeam";
			this.mTextBoxProjektTeam.Style = "font-family: Calibri; font-size: 9pt; vertical-align: top";
			this.mTextBoxProjektTeam.Text = "Müller Heinz";
			this.mTextBoxProjektTeam.Top = 1.164153E-09F;
			this.mTextBoxProjektTeam.Width = 0.9645678F;
			// 
			// mTextBoxBetragBudget
			// 
			this.mTextBoxBetragBudget.CanShrink = true;
			this.mTextBoxBetragBudget.DataField = "BudgetErtragZeitleistungen";
			this.mTextBoxBetragBudget.Height = 0.2F;
			this.mTextBoxBetragBudget.Left = 5.143309F;
			this.mTextBoxBetragBudget.Name = "mTextBoxBetragBudget";
			this.mTextBoxBetragBudget.OutputFormat = resources.GetString("mTextBoxBetragBudget.OutputFormat");
			this.mTextBoxBetragBudget.Style = "font-family: Calibri; font-size: 9pt; text-align: right; vertical-align: top";
			this.mTextBoxBetragBudget.Text = "250\'000.25";
			this.mTextBoxBetragBudget.Top = 0F;
			this.mTextBoxBetragBudget.Width = 0.7240162F;
			// 
			// mTextBoxBetragGeleisteteStunden
			// 
			this.mTextBoxBetragGeleisteteStunden.CanShrink = true;
			this.mTextBoxBetragGeleisteteStunden.DataField = "ErtragStundenGeleistet";
			this.mTextBoxBetragGeleisteteStunden.Height = 0.2F;
			this.mTextBoxBetragGeleisteteStunden.Left = 5.951575F;
			this.mTextBoxBetragGeleisteteStunden.Name = "mTextBoxBetragGeleisteteStunden";
			this.mTextBoxBetragGeleisteteStunden.OutputFormat = resources.GetString("mTextBoxBetragGeleisteteStunden.OutputFormat");
			this.mTextBoxBetragGeleisteteStunden.Style = "font-family: Calibri; font-size: 9pt; text-align: right; vertical-align: top";
			this.mTextBoxBetragGeleisteteStunden.Text = "250\'000.25";
			this.mTextBoxBetragGeleisteteStunden.Top = 0F;
			this.mTextBoxBetragGeleisteteStunden.Width = 0.6425195F;
			// 
			// mTextBoxBetragDifferenzBudgetGeleistet
			// 
			this.mTextBoxBetragDifferenzBudgetGeleistet.CanShrink = true;
			this.mTextBoxBetragDifferenzBudgetGeleistet.DataField = "DifferenzBudgetStundenGeleistetAbsolut";
			this.mTextBoxBetragDifferenzBudgetGeleistet.Height = 0.2F;
			this.mTextBoxBetragDifferenzBudgetGeleistet.Left = 6.63504F;
			this.mTextBoxBetragDifferenzBudgetGeleistet.Name = "mTextBoxBetragDifferenzBudgetGeleistet";
			this.mTextBoxBetragDifferenzBudgetGeleistet.OutputFormat = resources.GetString("mTextBoxBetragDifferenzBudgetGeleistet.OutputFormat");
			this.mTextBoxBetragDifferenzBudgetGeleistet.Style = "font-family: Calibri; font-size: 9pt; text-align: right; vertical-align: top";
			this.mTextBoxBetragDifferenzBudgetGeleistet.Text = "250\'000.25";
			this.mTextBoxBetragDifferenzBudgetGeleistet.Top = 0F;
			this.mTextBoxBetragDifferenzBudgetGeleistet.Width = 0.5929136F;
			// 
			// mTextBoxDifferenzBudgetGeleistetProzentual
			// 
			this.mTextBoxDifferenzBudgetGeleistetProzentual.CanShrink = true;
			this.mTextBoxDifferenzBudgetGeleistetProzentual.DataField = "DifferenzBudgetStundenGeleistetProzentual";
			this.mTextBoxDifferenzBudgetGeleistetProzentual.Height = 0.2F;
			this.mTextBoxDifferenzBudgetGeleistetProzentual.Left = 7.279922F;
			this.mTextBoxDifferenzBudgetGeleistetProzentual.Name = "mTextBoxDifferenzBudgetGeleistetProzentual";
			this.mTextBoxDifferenzBudgetGeleistetProzentual.OutputFormat = resources.GetString("mTextBoxDifferenzBudgetGeleistetProzentual.OutputFormat");
			this.mTextBoxDifferenzBudgetGeleistetProzentual.Style = "font-family: Calibri; font-size: 9pt; text-align: right; vertical-align: top";
			this.mTextBoxDifferenzBudgetGeleistetProzentual.Text = "99%";
			this.mTextBoxDifferenzBudgetGeleistetProzentual.Top = 0F;
			this.mTextBoxDifferenzBudgetGeleistetProzentual.Width = 0.3633847F;
			// 
			// mTextBoxBetragStundenVerrechnet
			// 
			this.mTextBoxBetragStundenVerrechnet.CanShrink = true;
			this.mTextBoxBetragStundenVerrechnet.DataField = "ErtragStundenVerrechenbar";
			this.mTextBoxBetragStundenVerrechnet.Height = 0.2F;
			this.mTextBoxBetragStundenVerrechnet.Left = 7.643308F;
			this.mTextBoxBetragStundenVerrechnet.Name = "mTextBoxBetragStundenVerrechnet";
			this.mTextBoxBetragStundenVerrechnet.OutputFormat = resources.GetString("mTextBoxBetragStundenVerrechnet.OutputFormat");
			this.mTextBoxBetragStundenVerrechnet.Style = "font-family: Calibri; font-size: 9pt; text-align: right; vertical-align: top";
			this.mTextBoxBetragStundenVerrechnet.Text = "250\'000.25";
			this.mTextBoxBetragStundenVerrechnet.Top = 0F;
			this.mTextBoxBetragStundenVerrechnet.Width = 0.6838584F;
			// 
			// mTextBoxBetragRestbudget
			// 
			this.mTextBoxBetragRestbudget.CanShrink = true;
			this.mTextBoxBetragRestbudget.DataField = "RestbudgetZeitleistungenAbsolut";
			this.mTextBoxBetragRestbudget.Height = 0.2F;
			this.mTextBoxBetragRestbudget.Left = 8.391733F;
			this.mTextBoxBetragRestbudget.Name = "mTextBoxBetragRestbudget";
			this.mTextBoxBetragRestbudget.OutputFormat = resources.GetString("mTextBoxBetragRestbudget.OutputFormat");
			this.mTextBoxBetragRestbudget.Style = "font-family: Calibri; font-size: 9pt; text-align: right; vertical-align: top";
			this.mTextBoxBetragRestbudget.Text = "250\'000.25";
			this.mTextBoxBetragRestbudget.Top = 0F;
			this.mTextBoxBetragRestbudget.Width = 0.6177158F;
			// 
			// mTextBoxDifferenzVerrechetOffenProzentual
			// 
			this.mTextBoxDifferenzVerrechetOffenProzentual.CanShrink = true;
			this.mTextBoxDifferenzVerrechetOffenProzentual.DataField = "RestbudgetZeitleistungenProzentual";
			this.mTextBoxDifferenzVerrechetOffenProzentual.Height = 0.2F;
			this.mTextBoxDifferenzVerrechetOffenProzentual.Left = 9.062205F;
			this.mTextBoxDifferenzVerrechetOffenProzentual.Name = "mTextBoxDifferenzVerrechetOffenProzentual";
			this.mTextBoxDifferenzVerrechetOffenProzentual.OutputFormat = resources.GetString("mTextBoxDifferenzVerrechetOffenProzentual.OutputFormat");
			this.mTextBoxDifferenzVerrechetOffenProzentual.Style = "font-family: Calibri; font-size: 9pt; text-align: right; vertical-align: top";
			this.mTextBoxDifferenzVerrechetOffenProzentual.Text = "99%";
			this.mTextBoxDifferenzVerrechetOffenProzentual.Top = 0F;
			this.mTextBoxDifferenzVerrechetOffenProzentual.Width = 0.3728342F;
			// 
			// mTextBoxSummeBetragStundenGeleistet
			// 
			this.mTextBoxSummeBetragStundenGeleistet.ClassName = "GruppenFuss1";
			this.mTextBoxSummeBetragStundenGeleistet.DataField = "ErtragStundenGeleistet";
			this.mTextBoxSummeBetragStundenGeleistet.Height = 0.2F;
			this.mTextBoxSummeBetragStundenGeleistet.Left = 5.951575F;
			this.mTextBoxSummeBetragStundenGeleistet.Name = "mTextBoxSummeBetragStundenGeleistet";
			this.mTextBoxSummeBetragStundenGeleistet.OutputFormat = resources.GetString("mTextBoxSummeBetragStundenGeleistet.OutputFormat");
			this.mTextBoxSummeBetragStundenGeleistet.Style = "font-family: Calibri; font-size: 9pt; text-align: right";
			this.mTextBoxSummeBetragStundenGeleistet.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			this.mTextBoxSummeBetragStundenGeleistet.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			this.mTextBoxSummeBetragStundenGeleistet.Text = "205'321.25";
			this.mTextBoxSummeBetragStundenGeleistet.Top = 0F;
			this.mTextBoxSummeBetragStundenGeleistet.Width = 0.6425195F;
			// 
			// mTextBoxSummeBetragDifferenzBudgetGeleistet
			// 
			this.mTextBoxSummeBetragDifferenzBudgetGeleistet.ClassName = "GruppenFuss1";
			this.mTextBoxSummeBetragDifferenzBudgetGeleistet.DataField = "DifferenzBudgetStundenGeleistetAbsolut";
			this.mTextBoxSummeBetragDifferenzBudgetGeleistet.Height = 0.2F;
			this.mTextBoxSummeBetragDifferenzBudgetGeleistet.Left = 6.604331F;
			this.mTextBoxSummeBetragDifferenzBudgetGeleistet.Name = "mTextBoxSummeBetragDifferenzBudgetGeleistet";
			this.mTextBoxSummeBetragDifferenzBudgetGeleistet.OutputFormat = resources.GetString("mTextBoxSummeBetragDifferenzBudgetGeleistet.OutputFormat");
			this.mTextBoxSummeBetragDifferenzBudgetGeleistet.Style = "font-family: Calibri; font-size: 9pt; text-align: right";
			this.mTextBoxSummeBetragDifferenzBudgetGeleistet.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			this.mTextBoxSummeBetragDifferenzBudgetGeleistet.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			this.mTextBoxSummeBetragDifferenzBudgetGeleistet.Text = "205'321.25";
			this.mTextBoxSummeBetragDifferenzBudgetGeleistet.Top = 0F;
			this.mTextBoxSummeBetragDifferenzBudgetGeleistet.Width = 0.6133861F;
			// 
			// mTextBoxSummeBetragStundenVerrechnet
			// 
			this.mTextBoxSummeBetragStundenVerrechnet.ClassName = "GruppenFuss1";
			this.mTextBoxSummeBetragStundenVerrechnet.DataField = "ErtragStundenVerrechenbar";
			this.mTextBoxSummeBetragStundenVerrechnet.Height = 0.2F;
			this.mTextBoxSummeBetragStundenVerrechnet.Left = 7.643308F;
			this.mTextBoxSummeBetragStundenVerrechnet.Name = "mTextBoxSummeBetragStundenVerrechnet";
			this.mTextBoxSummeBetragStundenVerrechnet.OutputFormat = resources.GetString("mTextBoxSummeBetragStundenVerrechnet.OutputFormat");
			this.mTextBoxSummeBetragStundenVerrechnet.Style = "font-family: Calibri; font-size: 9pt; text-align: right";
			this.mTextBoxSummeBetragStundenVerrechnet.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			this.mTextBoxSummeBetragStundenVerrechnet.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			this.mTextBoxSummeBetragStundenVerrechnet.Text = "205'321.25";
			this.mTextBoxSummeBetragStundenVerrechnet.Top = 0F;
			this.mTextBoxSummeBetragStundenVerrechnet.Width = 0.6940946F;
			// 
			// mTextBoxSummeBetragRestbudget
			// 
			this.mTextBoxSummeBetragRestbudget.ClassName = "GruppenFuss1";
			this.mTextBoxSummeBetragRestbudget.DataField = "RestbudgetZeitleistungenAbsolut";
			this.mTextBoxSummeBetragRestbudget.Height = 0.2F;
			this.mTextBoxSummeBetragRestbudget.Left = 8.401969F;
			this.mTextBoxSummeBetragRestbudget.Name = "mTextBoxSummeBetragRestbudget";
			this.mTextBoxSummeBetragRestbudget.OutputFormat = resources.GetString("mTextBoxSummeBetragRestbudget.OutputFormat");
			this.mTextBoxSummeBetragRestbudget.Style = "font-family: Calibri; font-size: 9pt; text-align: right";
			this.mTextBoxSummeBetragRestbudget.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			this.mTextBoxSummeBetragRestbudget.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			this.mTextBoxSummeBetragRestbudget.Text = "205'321.25";
			this.mTextBoxSummeBetragRestbudget.Top = 0F;
			this.mTextBoxSummeBetragRestbudget.Width = 0.60748F;
			// 
			// mTextBoxDifferenzSummeBudgetStundenGeleistetProzentual
			// 
			this.mTextBoxDifferenzSummeBudgetStundenGeleistetProzentual.CanShrink = true;
			this.mTextBoxDifferenzSummeBudgetStundenGeleistetProzentual.ClassName = "GruppenFuss1";
			this.mTextBoxDifferenzSummeBudgetStundenGeleistetProzentual.Height = 0.2F;
			this.mTextBoxDifferenzSummeBudgetStundenGeleistetProzentual.Left = 7.217717F;
			this.mTextBoxDifferenzSummeBudgetStundenGeleistetProzentual.Name = "mTextBoxDifferenzSummeBudgetStundenGeleistetProzentual";
			this.mTextBoxDifferenzSummeBudgetStundenGeleistetProzentual.OutputFormat = resources.GetString("mTextBoxDifferenzSummeBudgetStundenGeleistetProzentual.OutputFormat");
			this.mTextBoxDifferenzSummeBudgetStundenGeleistetProzentual.Style = "font-family: Calibri; font-size: 9pt; font-weight: bold; text-align: right; vert" +
    "ical-align: top";
			this.mTextBoxDifferenzSummeBudgetStundenGeleistetProzentual.Text = "99%";
			this.mTextBoxDifferenzSummeBudgetStundenGeleistetProzentual.Top = 0F;
			this.mTextBoxDifferenzSummeBudgetStundenGeleistetProzentual.Width = 0.4153534F;
			// 
			// mTextBoxDifferenzSummeStundenVerrechnetBetragRestbudgetProzentual
			// 
			this.mTextBoxDifferenzSummeStundenVerrechnetBetragRestbudgetProzentual.CanShrink = true;
			this.mTextBoxDifferenzSummeStundenVerrechnetBetragRestbudgetProzentual.ClassName = "GruppenFuss1";
			this.mTextBoxDifferenzSummeStundenVerrechnetBetragRestbudgetProzentual.Height = 0.2F;
			this.mTextBoxDifferenzSummeStundenVerrechnetBetragRestbudgetProzentual.Left = 9.06378F;
			this.mTextBoxDifferenzSummeStundenVerrechnetBetragRestbudgetProzentual.Name = "mTextBoxDifferenzSummeStundenVerrechnetBetragRestbudgetProzentual";
			this.mTextBoxDifferenzSummeStundenVerrechnetBetragRestbudgetProzentual.OutputFormat = resources.GetString("mTextBoxDifferenzSummeStundenVerrechnetBetragRestbudgetProzentual.OutputFormat");
			this.mTextBoxDifferenzSummeStundenVerrechnetBetragRestbudgetProzentual.Style = "font-family: Calibri; font-size: 9pt; font-weight: bold; text-align: right; vert" +
    "ical-align: top";
			this.mTextBoxDifferenzSummeStundenVerrechnetBetragRestbudgetProzentual.Text = "99%";
			this.mTextBoxDifferenzSummeStundenVerrechnetBetragRestbudgetProzentual.Top = 0F;
			this.mTextBoxDifferenzSummeStundenVerrechnetBetragRestbudgetProzentual.Width = 0.3728342F;
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxProjektnummer,
            this.mTextBoxProjekt,
            this.mTextBoxProjektleiter,
            this.mTextBoxProjektTeam,
            this.mTextBoxBetragBudget,
            this.mTextBoxBetragGeleisteteStunden,
            this.mTextBoxBetragDifferenzBudgetGeleistet,
            this.mTextBoxDifferenzBudgetGeleistetProzentual,
            this.mTextBoxBetragStundenVerrechnet,
            this.mTextBoxBetragRestbudget,
            this.mTextBoxDifferenzVerrechetOffenProzentual});
			this.Detail.Height = 0.2362205F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// GruppenKopfSpaltenüberschriften
			// 
			this.GruppenKopfSpaltenüberschriften.CanShrink = true;
			this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLineSpaltenüberschriften,
            this.mLabelSpaltenüberschriftProjektnummer,
            this.mLabelSpaltenüberschriftProjekt,
            this.mLabelSpaltenüberschriftProjektleiter,
            this.mLabelSpaltenüberschriftProjektteam,
            this.mLabelSpaltenüberschriftBudget,
            this.mLabelSpaltenüberschriftStundenGeleistet,
            this.mLabelDifferenzGeleistetBudgetiert,
            this.mLabelDifferenzGeleistetBudgetiertProzentual,
            this.mLabelSpaltenüberschriftStundenVerrechenbar,
            this.mLabelSpaltenüberschriftBetragOffen,
            this.mLabelSpaltenüberschriftDifferenzVerrechnetOffenProzentual});
			this.GruppenKopfSpaltenüberschriften.Height = 0.9400426F;
			this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
			this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
			// 
			// GruppenFussSpaltenüberschriften
			// 
			this.GruppenFussSpaltenüberschriften.CanGrow = false;
			this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxDifferenzSummeBudgetStundenGeleistetProzentual,
            this.mTextBoxSummeBetragRestbudget,
            this.mTextBoxSummeBetragStundenVerrechnet,
            this.mTextBoxSummeBetragDifferenzBudgetGeleistet,
            this.mTextBoxSummeBetragStundenGeleistet,
            this.mTextBoxSummeBetragSummeTotal,
            this.mLabelTotal,
            this.mLineTotal1,
            this.mLineTotal2,
            this.mTextBoxDifferenzSummeStundenVerrechnetBetragRestbudgetProzentual});
			this.GruppenFussSpaltenüberschriften.Height = 0.2362205F;
			this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
			// 
			// B1044_01_ProjektdatenMitGeleistetenStunden
			// 
			this.MasterReport = false;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.267716F;
			this.PrintWidth = 9.51857F;
			this.Script = resources.GetString("$this.Script");
			this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GruppenFussSpaltenüberschriften);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; co" +
            "lor: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
            "size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; co" +
            "lor: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
            "size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
            "size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
            "size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
            "size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
            "size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; co" +
            "lor: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
            "size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
            "size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
            "size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeBetragSummeTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektnummer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjekt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektleiter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektteam)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBudget)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftStundenGeleistet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelDifferenzGeleistetBudgetiert)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelDifferenzGeleistetBudgetiertProzentual)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftStundenVerrechenbar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetragOffen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDifferenzVerrechnetOffenProzentual)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektnummer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektleiter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektTeam)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragBudget)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragGeleisteteStunden)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragDifferenzBudgetGeleistet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDifferenzBudgetGeleistetProzentual)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragStundenVerrechnet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragRestbudget)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDifferenzVerrechetOffenProzentual)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeBetragStundenGeleistet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeBetragDifferenzBudgetGeleistet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeBetragStundenVerrechnet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeBetragRestbudget)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDifferenzSummeBudgetStundenGeleistetProzentual)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDifferenzSummeStundenVerrechnetBetragRestbudgetProzentual)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		#region ---------------------------------------------------------------------------------- IBericht.Explizit

		// IBericht.Explizit Methoden.
		void IBericht.Run() { base.Run(); }
		void IBericht.Run(Boolean syncDocument) { base.Run(syncDocument); }
		#endregion
	}
}
