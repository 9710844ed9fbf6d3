/*
 * Builds a grouped listing of worked time per activity as an ActiveReports section report, with
 * optional grouping by employee. SetzeDatenquelle(Filterkriterien) reads the grouping and sorting
 * choices from the filter criteria. ErzeugeBerichtsdaten then loads the time entries, applies a
 * comma-separated text filter to activity names, sums the entries into Tätigkeitsdaten rows and
 * sorts them, and that list becomes the DataSource. During rendering, the BerichtEreignis_
 * handlers keep running group and grand totals in two shared Tätigkeitsdaten instances and write
 * them into the footers. ErzeugeDecorator must run before Initialisiere, SetzeDatenquelle and the
 * event handlers, because all of them use mDecorator.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using DDCssLib;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
  /// <summary>
  /// Zeigt die summierte, geleistete Zeit innerhalb eines Tätigkeits.
  /// </summary>
  public class B1009_01_ZeitGeleistetGruppiert : SectionReport, IBericht, IBerichtEreignisse
  {
    // Begin CodeGear-Designer-Managed-Code
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.B1009_01_ZeitGeleistetGruppiert));
      this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
      this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
      this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
      this.GruppierungKopf = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
      this.GruppierungFuss = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
      this.mLabelGruppierung = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLabelSpaltenüberschriftGeleisteteZeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mTextGruppe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxGeleistet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mTextBoxGruppenSummeGeleistet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mLabelTotalGruppe = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLineSubtotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
      this.mLineSubtotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
      this.mTextBoxSummeGeleistet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLineTotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
      this.mLineTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelGruppierung)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftGeleisteteZeit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextGruppe)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGeleistet)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeGeleistet)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelTotalGruppe)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeGeleistet)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      // 
      // Detail
      // 
      this.Detail.CanShrink = true;
      this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxTätigkeit,
            this.mTextBoxGeleistet});
      this.Detail.Height = 0.3083334F;
      this.Detail.KeepTogether = true;
      this.Detail.Name = "Detail";
      // 
      // GruppenKopfSpaltenüberschriften
      // 
      this.GruppenKopfSpaltenüberschriften.CanShrink = true;
      this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelGruppierung,
            this.mLabelSpaltenüberschriftGeleisteteZeit});
      this.GruppenKopfSpaltenüberschriften.Height = 0.2395833F;
      this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
      this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
      // 
      // GruppenFussSpaltenüberschriften
      // 
      this.GruppenFussSpaltenüberschriften.CanShrink = true;
      this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxSummeGeleistet,
            this.mLabelTotal,
            this.mLineTotal2,
            this.mLineTotal1});
      this.GruppenFussSpaltenüberschriften.Height = 1.364583F;
      this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
      // 
      // GruppierungKopf
      // 
      this.GruppierungKopf.CanShrink = true;
      this.GruppierungKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextGruppe});
      this.GruppierungKopf.DataField = "Gruppe";
      this.GruppierungKopf.Height = 0.2916667F;
      this.GruppierungKopf.Name = "GruppierungKopf";
      this.GruppierungKopf.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
      // 
      // GruppierungFuss
      // 
      this.GruppierungFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxGruppenSummeGeleistet,
            this.mLabelTotalGruppe,
            this.mLineSubtotal1,
            this.mLineSubtotal2});
      this.GruppierungFuss.Height = 0.5123361F;
      this.GruppierungFuss.Name = "GruppierungFuss";
      // 
      // mLabelGruppierung
      // 
      this.mLabelGruppierung.ClassName = "Spaltenüberschrift";
      this.mLabelGruppierung.Height = 0.2F;
      this.mLabelGruppierung.HyperLink = null;
      this.mLabelGruppierung.Left = 0F;
      this.mLabelGruppierung.Name = "mLabelGruppierung";
      this.mLabelGruppierung.Style = "";
      this.mLabelGruppierung.Text = "Tätigkeit";
      this.mLabelGruppierung.Top = 2.980232E-08F;
      this.mLabelGruppierung.Width = 5.714174F;
      // 
      // mLabelSpaltenüberschriftGeleisteteZeit
      // 
      this.mLabelSpaltenüberschriftGeleisteteZeit.ClassName = "Spaltenüberschrift";
      this.mLabelSpaltenüberschriftGeleisteteZeit.Height = 0.2F;
      this.mLabelSpaltenüberschriftGeleisteteZeit.HyperLink = null;
      this.mLabelSpaltenüberschriftGeleisteteZeit.Left = 5.714174F;
      this.mLabelSpaltenüberschriftGeleisteteZeit.Name = "mLabelSpaltenüberschriftGeleisteteZeit";
      this.mLabelSpaltenüberschriftGeleisteteZeit.Style = "text-align: right";
      this.mLabelSpaltenüberschriftGeleisteteZeit.Text = "Geleisteste Zeit";
      this.mLabelSpaltenüberschriftGeleisteteZeit.Top = -1.776357E-15F;
      this.mLabelSpaltenüberschriftGeleisteteZeit.Width = 0.9870083F;
      // 
      // mTextGruppe
      // 
      this.mTextGruppe.CanShrink = true;
      this.mTextGruppe.ClassName = "GruppenKopf1";
      this.mTextGruppe.DataField = "Gruppe";
      this.mTextGruppe.Height = 0.2F;
      this.mTextGruppe.Left = 0F;
      this.mTextGruppe.Name = "mTextGruppe";
      this.mTextGruppe.Text = "Gruppe";
      this.mTextGruppe.Top = 0F;
      this.mTextGruppe.Width = 6.701181F;
      // 
      // mTextBoxTätigkeit
      // 
      this.mTextBoxTätigkeit.CanShrink = true;
      this.mTextBoxTätigkeit.DataField = "Eintrag";
      this.mTextBoxTätigkeit.Height = 0.2F;
      this.mTextBoxTätigkeit.Left = 0F;
      this.mTextBoxTätigkeit.Name = "mTextBoxTätigkeit";
      this.mTextBoxTätigkeit.Text = "???";
      this.mTextBoxTätigkeit.Top = 0F;
      this.mTextBoxTätigkeit.Width = 5.714174F;
      // 
      // mTextBoxGeleistet
      // 
      this.mTextBoxGeleistet.CanShrink = true;
      this.mTextBoxGeleistet.DataField = "ZeitGeleistetInSekunden";
      this.mTextBoxGeleistet.Height = 0.2F;
      this.mTextBoxGeleistet.Left = 5.714174F;
      this.mTextBoxGeleistet.Name = "mTextBoxGeleistet";
      this.mTextBoxGeleistet.OutputFormat = resources.GetString("mTextBoxGeleistet.OutputFormat");
      this.mTextBoxGeleistet.Style = "text-align: right";
      this.mTextBoxGeleistet.Text = "2\'125:32";
      this.mTextBoxGeleistet.Top = 0F;
      this.mTextBoxGeleistet.Width = 0.9169284F;
      // 
      // mTextBoxGruppenSummeGeleistet
      // 
      this.mTextBoxGruppenSummeGeleistet.CanShrink = true;
      this.mTextBoxGruppenSummeGeleistet.ClassName = "GruppenFuss2";
      this.mTextBoxGruppenSummeGeleistet.DataField = "ZeitGeleistetInSekunden";
      this.mTextBoxGruppenSummeGeleistet.Height = 0.2F;
      this.mTextBoxGruppenSummeGeleistet.Left = 5.714174F;
      this.mTextBoxGruppenSummeGeleistet.Name = "mTextBoxGruppenSummeGeleistet";
      this.mTextBoxGruppenSummeGeleistet.OutputFormat = resources.GetString("mTextBoxGruppenSummeGeleistet.OutputFormat");
      this.mTextBoxGruppenSummeGeleistet.Style = "text-align: right";
      this.mTextBoxGruppenSummeGeleistet.SummaryGroup = "GruppierungKopf";
      this.mTextBoxGruppenSummeGeleistet.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
      this.mTextBoxGruppenSummeGeleistet.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
      this.mTextBoxGruppenSummeGeleistet.Text = "5\'435:25";
      this.mTextBoxGruppenSummeGeleistet.Top = 0.07283465F;
      this.mTextBoxGruppenSummeGeleistet.Width = 0.9169284F;
      // 
      // mLabelTotalGruppe
      // 
      this.mLabelTotalGruppe.ClassName = "GruppenFuss2";
      this.mLabelTotalGruppe.DataField = "=\"Total \" + Gruppe";
      this.mLabelTotalGruppe.Height = 0.2F;
      this.mLabelTotalGruppe.HyperLink = null;
      this.mLabelTotalGruppe.Left = 0F;
      this.mLabelTotalGruppe.Name = "mLabelTotalGruppe";
      this.mLabelTotalGruppe.Style = "";
      this.mLabelTotalGruppe.Text = "Total Gruppe";
      this.mLabelTotalGruppe.Top = 0.07283465F;
      this.mLabelTotalGruppe.Width = 5.714174F;
      // 
      // mLineSubtotal1
      // 
      this.mLineSubtotal1.Height = 0F;
      this.mLineSubtotal1.Left = 0F;
      this.mLineSubtotal1.LineWeight = 1F;
      this.mLineSubtotal1.Name = "mLineSubtotal1";
      this.mLineSubtotal1.Top = 0.07283465F;
      this.mLineSubtotal1.Width = 6.919685F;
      this.mLineSubtotal1.X1 = 0F;
      this.mLineSubtotal1.X2 = 6.919685F;
      this.mLineSubtotal1.Y1 = 0.07283465F;
      this.mLineSubtotal1.Y2 = 0.07283465F;
      // 
      // mLineSubtotal2
      // 
      this.mLineSubtotal2.Height = 0F;
      this.mLineSubtotal2.Left = 0F;
      this.mLineSubtotal2.LineWeight = 1F;
      this.mLineSubtotal2.Name = "mLineSubtotal2";
      this.mLineSubtotal2.Top = 0.2728347F;
      this.mLineSubtotal2.Width = 6.919685F;
      this.mLineSubtotal2.X1 = 0F;
      this.mLineSubtotal2.X2 = 6.919685F;
      this.mLineSubtotal2.Y1 = 0.2728347F;
      this.mLineSubtotal2.Y2 = 0.2728347F;
      // 
      // mTextBoxSummeGeleistet
      // 
      this.mTextBoxSummeGeleistet.CanShrink = true;
      this.mTextBoxSummeGeleistet.ClassName = "GruppenFuss1";
      this.mTextBoxSummeGeleistet.DataField = "ZeitGeleistetInSekunden";
      this.mTextBoxSummeGeleistet.Height = 0.2F;
      this.mTextBoxSummeGeleistet.Left = 5.714174F;
      this.mTextBoxSummeGeleistet.Name = "mTextBoxSummeGeleistet";
      this.mTextBoxSummeGeleistet.OutputFormat = resources.GetString("mTextBoxSummeGeleistet.OutputFormat");
      this.mTextBoxSummeGeleistet.Style = "text-align: right";
      this.mTextBoxSummeGeleistet.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
      this.mTextBoxSummeGeleistet.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
      this.mTextBoxSummeGeleistet.Text = "22\'545:45";
      this.mTextBoxSummeGeleistet.Top = 0.1019685F;
      this.mTextBoxSummeGeleistet.Width = 0.9169299F;
      // 
      // mLabelTotal
      // 
      this.mLabelTotal.ClassName = "GruppenFuss2";
      this.mLabelTotal.Height = 0.2F;
      this.mLabelTotal.HyperLink = null;
      this.mLabelTotal.Left = 0F;
      this.mLabelTotal.Name = "mLabelTotal";
      this.mLabelTotal.Style = "";
      this.mLabelTotal.Text = "Total ";
      this.mLabelTotal.Top = 0.1019685F;
      this.mLabelTotal.Width = 5.714174F;
      // 
      // mLineTotal2
      // 
      this.mLineTotal2.Height = 0F;
      this.mLineTotal2.Left = 0F;
      this.mLineTotal2.LineWeight = 1F;
      this.mLineTotal2.Name = "mLineTotal2";
      this.mLineTotal2.Top = 0.3019685F;
      this.mLineTotal2.Width = 6.919685F;
      this.mLineTotal2.X1 = 0F;
      this.mLineTotal2.X2 = 6.919685F;
      this.mLineTotal2.Y1 = 0.3019685F;
      this.mLineTotal2.Y2 = 0.3019685F;
      // 
      // mLineTotal1
      // 
      this.mLineTotal1.Height = 0F;
      this.mLineTotal1.Left = 0F;
      this.mLineTotal1.LineWeight = 1F;
      this.mLineTotal1.Name = "mLineTotal1";
      this.mLineTotal1.Top = 0.1019685F;
      this.mLineTotal1.Width = 6.919685F;
      this.mLineTotal1.X1 = 0F;
      this.mLineTotal1.X2 = 6.919685F;
      this.mLineTotal1.Y1 = 0.1019685F;
      this.mLineTotal1.Y2 = 0.1019685F;
      // 
      // B1009_01_ZeitGeleistetGruppiert
      // 
      this.MasterReport = false;
      this.PageSettings.DefaultPaperSize = false;
      this.PageSettings.Margins.Bottom = 0.5902778F;
      this.PageSettings.Margins.Left = 0.5902778F;
      this.PageSettings.Margins.Right = 0.5902778F;
      this.PageSettings.Margins.Top = 0.5902778F;
      this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
      this.PageSettings.PaperHeight = 11.69306F;
      this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
      this.PageSettings.PaperWidth = 8.268056F;
      this.PrintWidth = 7.076612F;
      this.Script = resources.GetString("$this.Script");
      this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
      this.Sections.Add(this.GruppierungKopf);
      this.Sections.Add(this.Detail);
      this.Sections.Add(this.GruppierungFuss);
      this.Sections.Add(this.GruppenFussSpaltenüberschriften);
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"C" +
                  "alibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
                  " font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"C" +
                  "alibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
                  " font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
                  " font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf2", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
                  " font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss1", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
                  " font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss2", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
                  " font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"C" +
                  "alibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
                  " font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
                  " font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
                  " font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
                  " font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf3", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black;" +
                  " font-size: 10pt; ddo-char-set: 186; font-weight: bold; vertical-align: middle", "GruppenFuss3", "Normal"));
      ((System.ComponentModel.ISupportInitialize)(this.mLabelGruppierung)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftGeleisteteZeit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextGruppe)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGeleistet)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGruppenSummeGeleistet)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelTotalGruppe)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSummeGeleistet)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

    }
#pragma warning restore CS8618

    #region ActiveReport Designer generated fields

    /// <summary>
    /// Section and control fields wired up by InitializeComponent. Five sections print in this
    /// order: a column-heading header, a group header keyed on the Gruppe field, the Detail row
    /// (Eintrag and worked seconds), the group footer with the subtotal, and the column-heading
    /// footer with the grand total. The group sections are shown or hidden at ReportStart depending
    /// on GruppierungNach.
    /// </summary>
    private Detail Detail;
    private TextBox mTextBoxTätigkeit;
    private TextBox mTextBoxGeleistet;
    private GroupHeader GruppenKopfSpaltenüberschriften;
    private Label mLabelGruppierung;
    private Label mLabelSpaltenüberschriftGeleisteteZeit;
    private GroupFooter GruppenFussSpaltenüberschriften;
    private TextBox mTextBoxSummeGeleistet;
    private Label mLabelTotal;
    private Line mLineTotal2;
    private Line mLineTotal1;
    private GroupHeader GruppierungKopf;
    private TextBox mTextGruppe;
    private GroupFooter GruppierungFuss;
    private TextBox mTextBoxGruppenSummeGeleistet;
    private Label mLabelTotalGruppe;
    private Line mLineSubtotal1;
    private Line mLineSubtotal2;

    #endregion
    // End CodeGear-Designer-Managed-Code

    #region ActiveReport Entwurfsunterstützung

    public B1009_01_ZeitGeleistetGruppiert()
    {
      // Creates all sections and controls. This has to happen first, because the event handlers
      // read section and control names from these fields.
      InitializeComponent();

      // mReport points at this same instance, so every mReport.Decorator access below reaches the
      // same mDecorator field.
      this.mReport = this;
    }

    #endregion

    #region Member

    /// <summary>
    /// Das Sortierungskriterium.
    /// </summary>
    public Cytanex.TimeSafeLeistungserfassung.Daten.BerichtSortierung.Konstanten SortiertNach = Cytanex.TimeSafeLeistungserfassung.Daten.BerichtSortierung.Konstanten.NachName;

    /// <summary>
    /// Das Gruppierungskriterium.
    /// </summary>
    public Cytanex.TimeSafeLeistungserfassung.Daten.BerichtGruppierung.Konstanten GruppierungNach = BerichtGruppierung.Konstanten.NachTätigkeit;

    /// <summary>
    /// Das Berichtsobjekt.
    /// </summary>
    public B1009_01_ZeitGeleistetGruppiert mReport;

    /// <summary>
    /// Der Berichtsdecorator.
    /// </summary>
    protected BerichtDecorator mDecorator;

    /// <summary>
    /// Summendaten pro Gruppe.
    /// </summary>
    Tätigkeitsdaten mSummeTotal = new Tätigkeitsdaten();

    /// <summary>
    /// Summendaten anzeigen je nach Gruppierung.
    /// </summary>
    Tätigkeitsdaten mSummeGruppe = new Tätigkeitsdaten();

    #endregion

    #region Öffentliche Eigenschaften

    /// <summary>
    /// Klein Symbol.
    /// </summary>
    public Bitmap SymbolKlein
    {
      // Small report icon taken from the project resources.
      get
      {
        return (Bitmap)Resources.bericht_statistik_16;
      }
    }

    /// <summary>
    /// Gross Symbol.
    /// </summary>
    public Bitmap SymbolGross
    {
      // Large report icon taken from the project resources.
      get
      {
        return (Bitmap)Resources.bericht_statistik_32;
      }
    }

    /// <summary>
    /// Ist ein Export in Excel möglich?
    /// </summary>
    public bool ExcelExportIstMöglich
    {
      get
      {
        // Always false, which matches ExportiereInExcel throwing instead of exporting.
        return false;
      }
    }

    /// <summary>
    /// Exportiert diesen Bericht in ein Excel-Blatt.
    /// </summary>
    public void ExportiereInExcel()
    {
      // Any caller that ignores ExcelExportIstMöglich gets a NotSupportedException here.
      throw new NotSupportedException();
    }

    /// <summary>
    /// Der Berichtsdecorator.
    /// </summary>
    public IBerichtDecorator Decorator
    {
      // Returns null until ErzeugeDecorator has been called.
      get { return mDecorator; }
    }
    #endregion

    #region Interface Implementierungen
    #region IBericht

    /// <summary>
    /// Erzeugt den Decorator.
    /// </summary>
    /// <param name="pKontext">Der Kontext.</param>
    /// <param name="pBerichtsDefinition">Die Berichtsdefintion.</param>
    /// <returns>Der Berichtsdekorator.</returns>
    public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
    {
      // Stores the decorator for all later calls. Initialisiere, ReInitialisiere, SetzeDatenquelle
      // and every event handler dereference it, so this call has to come first.
      mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
      return mDecorator;
    }

    /// <summary>
    /// Die Initialisierung des Berichts.
    /// </summary>
    public void Initialisiere()
    {
      // Enforces the required call order: ErzeugeDecorator before Initialisiere.
      if (mDecorator == null)
        throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");

      // Hands this report to the decorator so it can wire itself to the report's sections and
      // controls.
      mDecorator.Initialisiere(this);
    }

    /// <summary>
    /// Die Reinitialisierung des Berichts.
    /// </summary>
    public void ReInitialisiere()
    {
      // Has no null check, so it also requires ErzeugeDecorator to have run.
      mDecorator.Reinitialisiere();
    }

    /// <summary>
    /// Prüft gegebene Filterkriterien auf Gültigkeit.
    /// </summary>
    /// <param name="pFilterkriterien">Die Filterkriterien.</param>
    /// <returns>True für diesen Bericht.</returns>
    public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
    {
      // Accepts every set of filter criteria without inspecting it.
      return true;
    }

    /// <summary>
    /// Die Liste, die zum Rendern des Berichts benutzt wird.
    /// </summary>
    public IList DatenQuelle
    {
      get
      {
        // Expects the DataSource to be an IList<Tätigkeitsdaten>, as set by
        // SetzeDatenquelle(Filterkriterien). A DataSource of another non-null type makes this cast
        // throw InvalidCastException; a null DataSource returns null.
        return (IList)((IList<Tätigkeitsdaten>)this.DataSource);
      }
      set
      {
        // Stores any IList unchanged; the getter only accepts it back if it holds Tätigkeitsdaten.
        this.DataSource = value;
      }
    }

    /// <summary>
    /// Setzt die Datenquelle.
    /// </summary>
    /// <typeparam name="T">Der Typ.</typeparam>
    /// <param name="pElement">Das Element.</param>
    public void SetzeDatenquelle<T>(T pElement)
    {
      // Sets the DataSource to any single object. DatenQuelle can only read it back if it is an
      // IList<Tätigkeitsdaten>.
      this.DataSource = pElement;
    }

    /// <summary>
    /// Setzt die Datenquelle.
    /// </summary>
    /// <typeparam name="T">Der Typ.</typeparam>
    /// <param name="pElemente">Die Elemente.</param>
    public void SetzeDatenquelle<T>(IList<T> pElemente)
    {
      // Called by SetzeDatenquelle(Filterkriterien) with the generated List<Tätigkeitsdaten>,
      // which satisfies the cast in the DatenQuelle getter.
      this.DataSource = pElemente;
    }

    /// <summary>
    /// Setzt die Datenquelle.
    /// </summary>
    /// <param name="pFilterkriterien">Die Filterkriterien.</param>
    public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
    {
      // The criteria must be stored before the lookups below, which read them back through
      // mReport.Decorator (the same object as mDecorator).
      mDecorator.Filterkriterien = pFilterkriterien;

      // Without a GruppierungNach criterion, the field keeps its default value NachTätigkeit.
      if (mReport.Decorator.Filterkriterien.ContainsKey(FilterkriteriumArt.GruppierungNach))
      {
        Filterkriterium lGruppierungNach = mReport.Decorator.Filterkriterien[FilterkriteriumArt.GruppierungNach];

        // The values 1000 and 1001 are mapped to named grouping constants explicitly. Every other
        // number is cast straight to the enum; a number that matches none of the three cases
        // handled in ErzeugeBerichtsdaten leaves the data empty.
        switch(lGruppierungNach.Zahl)
        {
          case 1000:
            GruppierungNach = Daten.BerichtGruppierung.Konstanten.NachMitarbeiter;
            break;
          case 1001:
            GruppierungNach = Daten.BerichtGruppierung.Konstanten.NachMitarbeiterUndTätigkeit;
            break;
          default:
            GruppierungNach = (Daten.BerichtGruppierung.Konstanten)lGruppierungNach.Zahl;
            break;
        }
      }

      // Without a SortierungNach criterion, the default NachName applies. The number is cast
      // directly to the enum without any range check.
      if (mReport.Decorator.Filterkriterien.ContainsKey(FilterkriteriumArt.SortierungNach))
      {
        Filterkriterium lSortierungNach = mReport.Decorator.Filterkriterien[FilterkriteriumArt.SortierungNach];
        SortiertNach = (Daten.BerichtSortierung.Konstanten)lSortierungNach.Zahl;
      }

      // Grouping and sorting must be set before this call, because ErzeugeBerichtsdaten branches
      // on both fields.
      List<Tätigkeitsdaten> lErgebnis = ErzeugeBerichtsdaten();

      // Resolves to the IList<T> overload, so the report is bound to the grouped and sorted rows.
      this.SetzeDatenquelle(lErgebnis);
    }

    #region Berichte

    /// <summary>
    /// Erzeugt die Berichtsdaten.
    /// </summary>
    /// <returns>Die Rückgabe.</returns>
    private List<Tätigkeitsdaten> ErzeugeBerichtsdaten()
    {
      // Empty by default, so without a text criterion the Split below yields no words and every
      // entry is kept.
      string lTextfilter = string.Empty;

      // Works on a copy, so removing the text criterion does not change the criteria still held by
      // the decorator.
      Filterkriterien lKopieFk = new Filterkriterien(mDecorator.Filterkriterien);

      if (lKopieFk.ContainsKey(FilterkriteriumArt.FilterTextEnthält))
      {
        // Der Textfilter-Filter darf nicht an die Geschäftsobjekte weitergegeben werden!
        lTextfilter = lKopieFk[FilterkriteriumArt.FilterTextEnthält].Text;

        lKopieFk.Entferne(FilterkriteriumArt.FilterTextEnthält);
      }

      // Loads the time entries matching the remaining criteria, without related tables
      // (IncludeTabelle.KEINE).
      List<TTimeService> lDaten = BcZeiteintrag.Liefere(mDecorator.Kontext, lKopieFk, IncludeTabelle.KEINE);
      List<TTimeService> lDatenTemp = new List<TTimeService>();

      // Splits the text filter at commas and drops empty pieces; for example "Design, ,Test" gives
      // "Design", " " and "Test". Each piece is trimmed and lowercased only at comparison time.
      string[] lFilterWorte = lTextfilter.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToArray();

      // Each word is an OR condition. An entry is kept if its activity designation contains any
      // word, ignoring case.
      if (lFilterWorte.Length != 0)
      {
        // ToList() evaluates each Where inside its own iteration. Each lambda therefore sees the
        // current value of i, even though the loop variable is shared by all closures.
        for (int i = 0; i < lFilterWorte.Length; ++i)
          lDatenTemp.AddRange(lDaten.Where(lZeiteintrag => lZeiteintrag.TActivity.StrDesignation.ToLower().Contains(lFilterWorte[i].Trim().ToLower())).ToList());

        // An entry matched by several words is kept only once.
        lDatenTemp = lDatenTemp.Distinct().ToList();
      }
      else
        lDatenTemp.AddRange(lDaten);

      // Exchange-rate calculator passed to every row so that revenue and expense are converted in
      // the Tätigkeitsdaten constructor.
      IWährungsrechner lRechner = mReport.Decorator.Währungsrechner;

      // Deferred projection. Each entry becomes one Tätigkeitsdaten with its own durations,
      // revenue and expense, and it is only built when the grouping below enumerates it.
      var lDS = lDatenTemp.Select(lLeistung => new Tätigkeitsdaten(mDecorator.Kontext, lLeistung, lRechner));

      // Starts empty. If GruppierungNach matches none of the cases below, the report receives no
      // rows.
      IEnumerable<Tätigkeitsdaten> lDatenGruppiert = new List<Tätigkeitsdaten>();

      switch (GruppierungNach)
      {
        // One row per activity designation. The one-string constructor stores the designation as
        // both Gruppe and Eintrag, which is why ReportStart hides the group sections for this
        // mode. Example: entries of 1800 s and 3600 s on the same activity give one row with 5400
        // s.
        case Cytanex.TimeSafeLeistungserfassung.Daten.BerichtGruppierung.Konstanten.NachTätigkeit:
          lDatenGruppiert = from lDatensatz in lDS
                            group lDatensatz by new
                            {
                              lDatensatz.Zeiteintrag.TActivity.StrDesignation
                            } into lGruppe
                            select new Tätigkeitsdaten(lGruppe.Key.StrDesignation, lGruppe.Sum(l => l.ZeitGeleistetInSekunden), lGruppe.Sum(l => l.ZeitVerrechenbarInSekunden), lGruppe.Sum(l => l.ZeitVerrechnetInSekunden), lGruppe.Sum(l => l.ErtragNetto), lGruppe.Sum(l => l.ErtragBrutto), lGruppe.Sum(l => l.Aufwand));
          break;

        // One row per employee and activity. Gruppe is the employee's full name and Eintrag is the
        // designation, so the report groups by employee and lists activities below.
        case Daten.BerichtGruppierung.Konstanten.NachMitarbeiter:
          lDatenGruppiert = from lDatensatz in lDS
                            group lDatensatz by new
                            {
                              // The anonymous key compares the employee by that object's own
                              // equality. Entries referring to equal employee objects with the
                              // same designation are merged into one row.
                              Mitarbeiter = lDatensatz.Zeiteintrag.TEmployee
                            , lDatensatz.Zeiteintrag.TActivity.StrDesignation
                            } into lGruppe
                            select new Tätigkeitsdaten(lGruppe.Key.Mitarbeiter, lGruppe.Key.StrDesignation, lGruppe.Sum(l => l.ZeitGeleistetInSekunden), lGruppe.Sum(l => l.ZeitVerrechenbarInSekunden), lGruppe.Sum(l => l.ZeitVerrechnetInSekunden), lGruppe.Sum(l => l.ErtragNetto), lGruppe.Sum(l => l.ErtragBrutto), lGruppe.Sum(l => l.Aufwand));
          break;

        // Same key as the employee grouping, but the roles are swapped: Gruppe is the designation
        // and Eintrag is the employee's full name, so the report groups by activity and lists
        // employees below.
        case Daten.BerichtGruppierung.Konstanten.NachMitarbeiterUndTätigkeit:
          lDatenGruppiert = from lDatensatz in lDS
                            group lDatensatz by new
                            {
                              lDatensatz.Zeiteintrag.TActivity.StrDesignation
                            , Mitarbeiter = lDatensatz.Zeiteintrag.TEmployee
                            } into lGruppe
                            select new Tätigkeitsdaten(lGruppe.Key.StrDesignation, lGruppe.Key.Mitarbeiter, lGruppe.Sum(l => l.ZeitGeleistetInSekunden), lGruppe.Sum(l => l.ZeitVerrechenbarInSekunden), lGruppe.Sum(l => l.ZeitVerrechnetInSekunden), lGruppe.Sum(l => l.ErtragNetto), lGruppe.Sum(l => l.ErtragBrutto), lGruppe.Sum(l => l.Aufwand));
          break;
      }

      // Any sorting value not handled here leaves the rows in the order that GroupBy produced,
      // which follows the first occurrence of each key.
      switch (SortiertNach)
      {
        // Orders by Gruppe, then by Eintrag. Ordering by Gruppe first keeps the rows of each
        // Gruppe together, which the GruppierungKopf section keyed on that field needs in order to
        // print one header per group.
        case Daten.BerichtSortierung.Konstanten.NachName:
          if (GruppierungNach == Daten.BerichtGruppierung.Konstanten.NachTätigkeit)
            lDatenGruppiert = lDatenGruppiert.OrderBy(lDatensatz => lDatensatz.Gruppe).ThenBy(lDatensatz => lDatensatz.Eintrag);
          else
            lDatenGruppiert = lDatenGruppiert.OrderBy(lDatensatz => lDatensatz.Gruppe).ThenBy(lDatensatz => lDatensatz.Eintrag);
          break;

        // NachZeit and NachZeitDesc give the same result: worked time descending. Without
        // grouping, rows are ranked globally. With grouping, Gruppe stays the primary key so the
        // group sections stay contiguous, and rows are ranked by time within each group. Names
        // break ties in ascending order.
        case Daten.BerichtSortierung.Konstanten.NachZeit:
        case Daten.BerichtSortierung.Konstanten.NachZeitDesc:
          if (GruppierungNach == Daten.BerichtGruppierung.Konstanten.NachTätigkeit)
            lDatenGruppiert = lDatenGruppiert.OrderByDescending(lDatensatz => lDatensatz.ZeitGeleistetInSekunden).ThenBy(lDatensatz => lDatensatz.Gruppe).ThenBy(lDatensatz => lDatensatz.Eintrag); // Immer aufsteigend benängt.
          else
            lDatenGruppiert = lDatenGruppiert.OrderBy(lDatensatz => lDatensatz.Gruppe).ThenByDescending(lDatensatz => lDatensatz.ZeitGeleistetInSekunden).ThenBy(lDatensatz => lDatensatz.Eintrag); // Immer aufsteigend benängt.
          break;

        // The same pattern as time sorting, applied to Aufwand descending. A null Aufwand sorts
        // after all values in a descending order.
        case Daten.BerichtSortierung.Konstanten.NachAufwandDesc:
          if (GruppierungNach == Daten.BerichtGruppierung.Konstanten.NachTätigkeit)
            lDatenGruppiert = lDatenGruppiert.OrderByDescending(lDatensatz => lDatensatz.Aufwand).ThenBy(lDatensatz => lDatensatz.Gruppe).ThenBy(lDatensatz => lDatensatz.Eintrag);
          else
            lDatenGruppiert = lDatenGruppiert.OrderBy(lDatensatz => lDatensatz.Gruppe).ThenByDescending(lDatensatz => lDatensatz.Aufwand).ThenBy(lDatensatz => lDatensatz.Eintrag);
          break;
      }

      // Materializes the query, so grouping and sorting run once here and not again when the
      // report enumerates its rows.
      return lDatenGruppiert.ToList();
    }
    #endregion

    #region Berichtszentrale

    /// <summary>
    /// Prüft, ob dieser Bericht aufrufbar ist.
    /// </summary>
    /// <param name="pObjektTyp">Der Typ.</param>
    /// <returns>Die Rückgabe.</returns>
    public virtual bool IstAufrufbarFürObjekt(Type pObjektTyp)
    {
      // Never offered as a report for a given object type.
      return false;
    }

    /// <summary>
    /// Ist der Bericht vorschaubar?
    /// </summary>
    public bool IstVorschauVerfügbar
    {
      get { return false; }
    }

    /// <summary>
    /// Ist dieser Bericht in das Layout_Importieren_Exportieren-Programm einfügbar?
    /// </summary>
    public bool LayoutImportExportMöglich
    {
      get { return true; }
    }

    /// <summary>
    /// Ist es ein Hauptbericht?
    /// </summary>
    public bool IstHauptbericht
    {
      get { return false; }
    }

    /// <summary>
    /// Der Typ der Datenquelle der Berichts.
    /// </summary>
    public Type DatenquelleTyp
    {
      get { return typeof(Tätigkeitsdaten); }
    }

    /// <summary>
    /// Der Typ der Datenquelle der Berichts (Basisklasse).
    /// </summary>
    public Type DatenquelleTypBasis
    {
      get { return DatenquelleTyp; }
    }

    /// <summary>
    /// Zeigt diesen Bericht an. Die Filterkriterien des Aufrufers werden
    /// übernommen.
    /// </summary>
    /// <param name="pVorschaufenster">Der Eigentümer.</param>
    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
    {
      // Delegates with empty criteria, so it ends in the same message as the two-argument
      // overload.
      ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
    }

    /// <summary>
    /// Zeigt diesen Bericht in der Vorschau an und benutzt dazu die
    /// gegebenen Filterkriterien.
    /// </summary>
    /// <param name="pVorschaufenster">Das Vorschaufenster.</param>
    /// <param name="pFilterkriterien">Der Filterkriterien für diesen Bericht.</param>
    public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
    {
      // Does not render anything. It only shows a message, because this report is not meant to be
      // shown on its own.
      Meldungen.ZeigeInfoMeldung(Properties.Strings.UnterberichtNichtAutonomAnzeigbar);
    }

    /// <summary>
    /// Prüft die gegebenen Filterkriterien auf Berechtigung unter dem
    /// gegebenen Benutzer.
    /// </summary>
    /// <param name="pFilterkriterien">Die Filterkriterien.</param>
    /// <returns>True, falls die Filterkriterien berechtigt sind.</returns>
    public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
    {
      // Grants every set of criteria.
      return true;
    }

    /// <summary>
    /// Ist der Bericht für die gegebene Programmvariante verfügbar?
    /// </summary>
    public bool IstFürProgammVarianteVerfügbar
    {
      get { return true; }
    }

    /// <summary>
    /// Hat der Benutzer die genügenden Rechte, um diesen Bericht zu sehen?
    /// </summary>
    public virtual bool HatBenutzerGenügendRechte
    {
      get { return true; }
    }

    /// <summary>
    /// Gibt den Berichtstyp zurück.
    /// </summary>
    public BerichtTyp Typ
    {
      // A new BerichtTyp is built on each access, always of kind Listendruck.
      get { return new BerichtTyp(BerichtTyp.Konstanten.Listendruck); }
    }

    /// <summary>
    /// Ist dies ein Bericht für Individualanpassungen? 
    /// </summary>
    public bool IstIndividuell
    {
      get { return true; }
    }
    #endregion
    #endregion
    #region IBerichtEreignisse

    /// <summary>
    /// Das Formatieren des Berichts.
    /// </summary>
    /// <param name="rpt">Der Bericht.</param>
    public void BerichtEreignis_ReportStart(SectionReport rpt)
    {
      // Clears any record left over from a previous run before the first row is fetched.
      mDecorator.AktuellerDatensatz = null;

      // Resets the group totals, which the grouping footer also resets after every group. This
      // keeps running the same instance again from adding onto old values.
      mSummeGruppe.ZeitGeleistetInSekunden     = 0;
      mSummeGruppe.ZeitVerrechenbarInSekunden  = 0;
      mSummeGruppe.ZeitVerrechnetInSekunden    = 0;
      mSummeGruppe.ErtragNetto                 = 0;
      mSummeGruppe.ErtragBrutto                = 0;
      mSummeGruppe.Aufwand                     = 0;

      // The grand totals are only reset here, so they accumulate over every detail row of one run.
      mSummeTotal.ZeitGeleistetInSekunden      = 0;
      mSummeTotal.ZeitVerrechenbarInSekunden   = 0;
      mSummeTotal.ZeitVerrechnetInSekunden     = 0;
      mSummeTotal.ErtragNetto                  = 0;
      mSummeTotal.ErtragBrutto                 = 0;
      mSummeTotal.Aufwand                      = 0;

      // When grouping by activity only, Gruppe equals Eintrag (see ErzeugeBerichtsdaten), so the
      // group header and footer would only repeat the detail row. They are hidden in that mode and
      // shown for both employee groupings.
      mReport.Decorator.SetzeSectionSichtbar(GruppierungKopf.Name, mReport.GruppierungNach != BerichtGruppierung.Konstanten.NachTätigkeit);
      mReport.Decorator.SetzeSectionSichtbar(GruppierungFuss.Name, mReport.GruppierungNach != BerichtGruppierung.Konstanten.NachTätigkeit);
    }

    /// <summary>
    /// Format Berichtkopf
    /// </summary>
    public void BerichtEreignis_BerichtKopf_Format()
    {
    }

    /// <summary>
    /// Format Seitenkopf
    /// </summary>
    public void BerichtEreignis_SeitenKopf_Format()
    {
    }

    /// <summary>
    /// BerichtEreignis_GruppenkopfDatum_Format
    /// </summary>
    public void BerichtEreignis_GruppenKopfDatum_Format()
    {
    }

    /// <summary>
    /// Der Detailbereich des Berichts.
    /// </summary>
    public void BerichtEreignis_DetailFormat()
    {
      // The record comes from the decorator and not from the engine's fields; it must be a
      // Tätigkeitsdaten, or the cast throws.
      Tätigkeitsdaten lTätigkeitsdaten = (Tätigkeitsdaten)mDecorator.AktuellerDatensatz;

      // Seconds are added as long values. Revenue and expense are nullable decimals and are
      // combined through Addiere instead of +=.
      mSummeGruppe.ZeitGeleistetInSekunden     += lTätigkeitsdaten.ZeitGeleistetInSekunden;
      mSummeGruppe.ZeitVerrechenbarInSekunden  += lTätigkeitsdaten.ZeitVerrechenbarInSekunden;
      mSummeGruppe.ZeitVerrechnetInSekunden    += lTätigkeitsdaten.ZeitVerrechnetInSekunden;
      mSummeGruppe.ErtragNetto                  = mSummeGruppe.ErtragNetto.Addiere(lTätigkeitsdaten.ErtragNetto);
      mSummeGruppe.ErtragBrutto                 = mSummeGruppe.ErtragBrutto.Addiere(lTätigkeitsdaten.ErtragBrutto);
      mSummeGruppe.Aufwand                      = mSummeGruppe.Aufwand.Addiere(lTätigkeitsdaten.Aufwand);

      // Summen über den globalen Bericht.
      mSummeTotal.ZeitGeleistetInSekunden       += lTätigkeitsdaten.ZeitGeleistetInSekunden;
      // Same additions for the grand total; the grouping footer never resets these.
      mSummeTotal.ZeitVerrechenbarInSekunden    += lTätigkeitsdaten.ZeitVerrechenbarInSekunden;
      mSummeTotal.ZeitVerrechnetInSekunden      += lTätigkeitsdaten.ZeitVerrechnetInSekunden;
      mSummeTotal.ErtragNetto                    = mSummeTotal.ErtragNetto.Addiere(lTätigkeitsdaten.ErtragNetto);
      mSummeTotal.ErtragBrutto                   = mSummeTotal.ErtragBrutto.Addiere(lTätigkeitsdaten.ErtragBrutto);
      mSummeTotal.Aufwand                        = mSummeTotal.Aufwand.Addiere(lTätigkeitsdaten.Aufwand);

      // Writes the row's worked seconds into the detail time control through the decorator,
      // addressed by section name and control name.
      mDecorator.SetzeControlText(Detail.Name, mTextBoxGeleistet.Name, lTätigkeitsdaten.ZeitGeleistetInSekunden);
    }

    /// <summary>
    /// Format Gruppierungskopf
    /// </summary>
    public void BerichtEreignis_GruppierungKopf_Format()
    {
    }

    /// <summary>
    /// Format Gruppierungsfuss
    /// </summary>
    public void BerichtEreignis_GruppierungFuss_Format()
    {
      // The group total must be written before the reset below; otherwise the footer would show 0.
      // Example: detail rows of 1800 s and 3600 s in one group print 5400 s, and the next group
      // starts again from 0.
      mDecorator.SetzeControlText(GruppierungFuss.Name, mTextBoxGruppenSummeGeleistet.Name, mSummeGruppe.ZeitGeleistetInSekunden);
      // Resetting here relies on every group footer printing after its own detail rows and before
      // the next group's rows.
      mSummeGruppe.ZeitGeleistetInSekunden     = 0;
      mSummeGruppe.ZeitVerrechenbarInSekunden  = 0;
      mSummeGruppe.ZeitVerrechnetInSekunden    = 0;
      mSummeGruppe.ErtragNetto                 = 0;
      mSummeGruppe.ErtragBrutto                = 0;
      mSummeGruppe.Aufwand                     = 0;
    }

    /// <summary>
    /// Format SeitenfussSummensumme
    /// </summary>
    public void BerichtEreignis_GruppenFussSpaltenüberschriften_Format()
    {
        // Prints the grand total accumulated by DetailFormat over all rows. This section follows
        // the last group footer.
        mDecorator.SetzeControlText(GruppenFussSpaltenüberschriften.Name, mTextBoxSummeGeleistet.Name, mSummeTotal.ZeitGeleistetInSekunden);
    }

    /// <summary>
    /// Seitenfuss
    /// </summary>
    public void BerichtEreignis_SeitenFuss_Format()
    {
    }

    /// <summary>
    /// Berichtfuss
    /// </summary>
    public void BerichtEreignis_BerichtFuss_Format()
    {
    }

    /// <summary>
    /// Bei FetchData.
    /// </summary>
    /// <param name="pEOF">End Of File.</param>
    public void BerichtEreignis_FetchData(bool pEOF)
    {
      // Lets the decorator handle each fetch, passing on the end-of-data flag.
      mDecorator.Behandle_FetchData_Ereignis(pEOF);
    }

    /// <summary>
    /// BerichtEreignis_Nodata
    /// </summary>
    public void BerichtEreignis_NoData()
    {
      // An empty data source cancels the run, so no empty report is produced.
      mDecorator.Report.Cancel();
    }
    #endregion
    #endregion

    #region Töchter

    /// <summary>
    /// Überladen: Resourcen freigeben (Aufräumen)
    /// </summary>
    /// <param name="disposing">Verwaltete Resourcen freigeben?</param>
    protected override void Dispose(bool disposing)
    {
      // Owns no resources of its own beyond the base report.
      base.Dispose(disposing);
    }
    #endregion

    /// <summary>
    /// Eine Arbeitsrapportposition.
    /// </summary>
    public class Tätigkeitsdaten
    {
      #region Member

      /// <summary>
      /// Die gruppierte-Gleistete-Zeit-Daten des Zeiteintrags.
      /// </summary>
      TTimeService mZeiteintrag;

      /// <summary>
      /// Die Gruppe.
      /// </summary>
      string mGruppe;

      /// <summary>
      /// Der Eintrag.
      /// </summary>
      string mEintrag;

      /// <summary>
      /// Die Dauer.
      /// </summary>
      long mZeitGeleistetInSekunden;

      /// <summary>
      /// Die Dauer.
      /// </summary>
      long mZeitVerrechenbarInSekunden;

      /// <summary>
      /// Die Dauer.
      /// </summary>
      long mZeitVerrechnetInSekunden;

      /// <summary>
      /// Der Ertrag Netto.
      /// </summary>
      decimal? mErtragNetto;

      /// <summary>
      /// Der Ertrag Brutto.
      /// </summary>
      decimal? mErtragBrutto;

      /// <summary>
      /// Der Aufwand.
      /// </summary>
      decimal? mAufwand;
      #endregion

      #region Konstruktoren

      /// <summary>
      /// Konstruktor.
      /// </summary>
      public Tätigkeitsdaten()
      {
      }

      /// <summary>
      /// Konstruktor.
      /// </summary>
      /// <param name="pKontext">Der aktuelle Kontext (für den Format-Provider).</param>
      /// <param name="pZeiteintrag">Der Zeiteintrag.</param>
      public Tätigkeitsdaten(IKontext pKontext, TTimeService pZeiteintrag, IWährungsrechner pRechner)
      {
        // Keeps the source entry so that the grouping queries can read its activity and employee.
        this.mZeiteintrag = pZeiteintrag;

        // Worked time is the entry's full duration in seconds.
        mZeitGeleistetInSekunden = pZeiteintrag.LDuration;
        
        // An hourly rate of exactly 0 makes the whole entry count as not billable. Otherwise the
        // billable time is the entry's invoiced duration, not its worked duration.
        if(pZeiteintrag.DecHourlyRate.Equals(0.0M))
          mZeitVerrechenbarInSekunden = 0;
        else
          mZeitVerrechenbarInSekunden = pZeiteintrag.LDurationInvoiced;

        // Counts the invoiced duration as invoiced only if the entry is linked to an invoice;
        // otherwise it counts 0.
        if (pZeiteintrag.TInvoice == null)
          mZeitVerrechnetInSekunden = 0;
        else
          mZeitVerrechnetInSekunden     = pZeiteintrag.LDurationInvoiced;

        // Revenue is computed through BcLeistungen using the given calculator. The result may be
        // null, since the fields are nullable.
        mErtragNetto = BcLeistungen.LiefereNettoErtrag(mZeiteintrag, pRechner);
        mErtragBrutto = BcLeistungen.LiefereBruttoErtrag(mZeiteintrag, pRechner);

        // Expense is computed in the master currency from the system settings, so all expense
        // values of one run share a single currency.
        mAufwand = BcLeistungen.LiefereAufwand(pKontext, pZeiteintrag, pKontext.SystemEinstellungen.Stammwährung, pRechner);
      }

      /// <summary>
      /// Der Konstruktor.
      /// </summary>
      /// <param name="pTätigkeit"></param>
      /// <param name="pDauerInSekunden"></param>
      /// <param name="pErtragNetto"></param>
      /// <param name="pErtragBrutto"></param>
      /// <param name="pAufwand"></param>
      public Tätigkeitsdaten(string pTätigkeit, long pDauerInSekunden, long pDauerVerrechenbarInSekunden, long pDauerVerrechnetInSekunden, decimal? pNettoErtrag, decimal? pBruttoErtrag, decimal? pAufwand) : this(pTätigkeit, pTätigkeit, pDauerInSekunden, pDauerVerrechenbarInSekunden, pDauerVerrechnetInSekunden, pNettoErtrag, pBruttoErtrag, pAufwand)
      {
      }

      /// <summary>
      /// Der Konstruktor.
      /// </summary>
      /// <param name="pTätigkeit">Die Tätigkeit.</param>
      /// <param name="pMitarbeiter">Der Mitarbeiter.</param>
      /// <param name="pDauerInSekunden">Die Dauer.</param>
      /// <param name="pErtragNetto">Der Ertrag Netto.</param>
      /// <param name="pErtragBrutto">Der Ertag Brutto.</param>
      /// <param name="pAufwand">d,e Aufwand.</param>
      public Tätigkeitsdaten(string pTätigkeit, TEmployee pMitarbeiter, long pDauerInSekunden, long pDauerVerrechenbarInSekunden, long pDauerVerrechnetInSekunden, decimal? pNettoErtrag, decimal? pBruttoErtrag, decimal? pAufwand) : this(pTätigkeit, pMitarbeiter.GanzerName, pDauerInSekunden, pDauerVerrechenbarInSekunden, pDauerVerrechnetInSekunden, pNettoErtrag, pBruttoErtrag, pAufwand)
      {
      }

      /// <summary>
      /// Der Konstruktor.
      /// </summary>
      /// <param name="pTätigkeit">Die Tätigkeit.</param>
      /// <param name="pMitarbeiter">Der Mitarbeiter.</param>
      /// <param name="pDauerInSekunden">Die Dauer.</param>
      /// <param name="pErtragNetto">Der Ertrag Netto.</param>
      /// <param name="pErtragBrutto">Der Ertag Brutto.</param>
      /// <param name="pAufwand">d,e Aufwand.</param>
      public Tätigkeitsdaten(TEmployee pMitarbeiter, string pTätigkeit, long pDauerInSekunden, long pDauerVerrechenbarInSekunden, long pDauerVerrechnetInSekunden, decimal? pNettoErtrag, decimal? pBruttoErtrag, decimal? pAufwand) : this(pMitarbeiter.GanzerName, pTätigkeit, pDauerInSekunden, pDauerVerrechenbarInSekunden, pDauerVerrechnetInSekunden, pNettoErtrag, pBruttoErtrag, pAufwand)
      {
      }

      /// <summary>
      /// Der Konstruktor.
      /// </summary>
      /// <param name="pGruppe">Die Gruppe.</param>
      /// <param name="pEintrag">Der Eintrag.</param>
      /// <param name="pDauerInSekunden">Die Daur.</param>
      /// <param name="pErtragNetto">Der Ertrag Netto.</param>
      /// <param name="pErtragBrutto">Der Ertrag Brutto.</param>
      /// <param name="pAufwand">Der Aufwand.</param>
      private Tätigkeitsdaten(string pGruppe, string pEintrag, long pDauerInSekunden, long pDauerVerrechenbarInSekunden, long pDauerVerrechnetInSekunden, decimal? pNettoErtrag, decimal? pBruttoErtrag, decimal? pAufwand)
      {
        // Gruppe drives the report's group header and the Total label; Eintrag is the text of the
        // detail row.
        mGruppe = pGruppe;

        mEintrag = pEintrag;

        mZeitGeleistetInSekunden     = pDauerInSekunden;

        mZeitVerrechenbarInSekunden  = pDauerVerrechenbarInSekunden;

        mZeitVerrechnetInSekunden    = pDauerVerrechnetInSekunden;

        mErtragNetto                 = pNettoErtrag;

        mErtragBrutto                = pBruttoErtrag;

        mAufwand                     = pAufwand;
      }
      #endregion
      #region Öffentliche Eigenschaften

      /// <summary>
      /// Der Zeiteintrag.
      /// </summary>
      public TTimeService Zeiteintrag 
      { 
        get
        {
          return mZeiteintrag;
        }
      }
      
      /// <summary>
      /// Das Instanz.
      /// </summary>
      public Tätigkeitsdaten Instanz
      {
        // Returns the row object itself.
        get { return this; }
      }

      /// <summary>
      /// Die Gruppe.
      /// </summary>
      public string Gruppe
      {
        get { return mGruppe; }
      }

      /// <summary>
      /// Der Eintrag.
      /// </summary>
      public string Eintrag
      {
        get { return mEintrag; }
      }

      /// <summary>
      /// Die ZeitGeleistetInSekunden.
      /// </summary>
      public long ZeitGeleistetInSekunden
      {
        // The setters let the same type serve as a running total, which the report's event
        // handlers add to and reset.
        get { return mZeitGeleistetInSekunden; }
        set { mZeitGeleistetInSekunden = value; }
      }

      /// <summary>
      /// Die ZeitVerrechenbarInSekunden.
      /// </summary>
      public long ZeitVerrechenbarInSekunden
      {
        get { return mZeitVerrechenbarInSekunden; }
        set { mZeitVerrechenbarInSekunden = value; }
      }

      /// <summary>
      /// Die ZeitVerrechnetInSekunden.
      /// </summary>
      public long ZeitVerrechnetInSekunden
      {
        get { return mZeitVerrechnetInSekunden; }
        set { mZeitVerrechnetInSekunden = value; }
      }      
      
      /// <summary>
      /// Der Ertrag Netto.
      /// </summary>
      public decimal? ErtragNetto
      {
        get { return mErtragNetto; }
        set { mErtragNetto = value; }
      }

      /// <summary>
      /// Der Ertrag brutto.
      /// </summary>
      public decimal? ErtragBrutto
      {
        get { return mErtragBrutto; }
        set { mErtragBrutto = value; }
      }

      /// <summary>
      /// Der Aufwand.
      /// </summary>
      public decimal? Aufwand
      {
        get { return mAufwand; }
        set { mAufwand = value; }
      }

      /// <summary>
      /// Der durchschnittliche interne Satz in Stammwährung netto.
      /// </summary>
      public decimal? DurchschnittlicherInternerSatz
      {
        get
        {
          // Divides the expense by the worked hours. Example: 300 over 9000 s = 2.5 h gives 120
          // per hour. Zero time or a missing expense returns null instead of dividing by zero.
          if (ZeitGeleistetInSekunden > 0 && Aufwand != null)
            return Aufwand.Value / (ZeitGeleistetInSekunden / 3600.0M);

          return null;
        }
      }

      /// <summary>
      /// Der durchschnittliche externe Satz in Stammwährung netto.
      /// </summary>
      public decimal? DurchschnittlicherExternerSatz
      {
        get
        {
          // Net revenue per worked hour. Example: 500 over 18000 s = 5 h gives 100. It returns
          // null when no time was worked or no revenue is known.
          if (ZeitGeleistetInSekunden > 0 && ErtragNetto != null)
            return ErtragNetto.Value / (ZeitGeleistetInSekunden / 3600.0M);

          return null;
        }
      }

      /// <summary>
      /// Der durchschnittliche Stundensatz in Stammwährung netto.
      /// </summary>
      public decimal? ZeitVerrechenbarDurchschnittlicherStundensatz
      {
        get 
        {
          // Net revenue per billable hour, not per worked hour. Example: 400 over 7200 billable
          // seconds gives 200. It returns null when there is no billable time.
          if (ZeitVerrechenbarInSekunden > 0 && ErtragNetto != null)
            return ErtragNetto.Value / (ZeitVerrechenbarInSekunden / 3600.0M);

          return null;
        }
      }

      /// <summary>
      /// Der prozentuale Anteil der gearbeiteten Zeit, die verrechenbar war.
      /// </summary>
      public decimal? ZeitVerrechenbarInProzent
      {
        get 
        { 
          // Share of worked time that was billable. Example: 5400 billable out of 7200 worked
          // seconds gives 75. A result over 100 is possible if the billable duration exceeds the
          // worked duration.
          if (ZeitGeleistetInSekunden>0)
            return (decimal)ZeitVerrechenbarInSekunden/(decimal)ZeitGeleistetInSekunden * 100.0M;

          return null; 
        }
      }

      /// <summary>
      /// Konvertiert 0 zu null.
      /// </summary>
      /// <param name="pWert">Der Wert.</param>
      /// <returns>Der nullisierte Wert.</returns>
      private decimal? Zero2Null(decimal pWert)
      {
        // Example: 0 gives null, and 12.5 gives 12.5.
        return pWert == 0.0M ? null : (decimal?)pWert;
      }
      #endregion
    }

    /// <summary>
    /// Explicit interface implementation, so callers holding an IBericht run the base section
    /// report.
    /// </summary>
    void IBericht.Run()
    {
      base.Run();
    }

    void IBericht.Run(bool syncDocument)
    {
      // The same forwarding; the flag is passed to the base Run unchanged.
      base.Run(syncDocument);
    }
  }
}
