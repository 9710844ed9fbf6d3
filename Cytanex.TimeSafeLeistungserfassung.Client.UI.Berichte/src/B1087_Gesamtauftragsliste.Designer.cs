using System.Collections.Generic;
using System.Data;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Zusammenfassung für Gesamtauftragsliste.
    /// </summary>
    public partial class B1087_Gesamtauftragsliste : SectionReport, IBericht, IBerichtEreignisse
    {
        /// <summary>
        /// Builds the section layout: report header with filters, empty page header, column-heading
        /// group header, one detail row per project, a grand-total group footer, a page footer, and
        /// the legend in the report footer. Every numeric column shares one Left and Width across
        /// heading, detail, total and cross-section line, so moving or resizing a column means
        /// changing all four or the grid drifts apart.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1087_Gesamtauftragsliste));
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.mTextBoxProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxHonorar = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDritte = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSpesen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox13 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLinieDetail = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelMandant = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxMandant = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label32 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelProjektstatus = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxProjektstatus = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label17 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxMaterialart = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.label18 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label20 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label21 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label23 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label24 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label26 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label27 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label28 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label29 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label31 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label33 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelLegendeGuplusAufwand = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label35 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label65 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label37 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label66 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label39 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label40 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label41 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label42 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label43 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label44 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label45 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label46 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label47 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label56 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label57 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label58 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label59 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label60 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label61 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label62 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label63 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label64 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label67 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label68 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label69 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.label30 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.CrossSectionLine2 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine3 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine4 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine5 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.crossSectionLine6 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.crossSectionLine7 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine8 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine9 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine10 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.crossSectionLine11 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine12 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine13 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine14 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine1 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.mLineSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label19 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label22 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label25 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label34 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label36 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label38 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label48 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label49 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label50 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label51 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label52 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label53 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label54 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label55 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.textBox49 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxHonorarSumme = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox14 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox15 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox16 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox17 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox18 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox19 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox20 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox21 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox22 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label70 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label71 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxLeistungsPerDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxRechnungsPerDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHonorar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDritte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSpesen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMandant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMandant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjektstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMaterialart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelLegendeGuplusAufwand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHonorarSumme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label71)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxLeistungsPerDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsPerDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxProjekt,
            this.mTextBoxHonorar,
            this.mTextBoxDritte,
            this.mTextBoxSpesen,
            this.mTextBoxTotal,
            this.textBox1,
            this.textBox2,
            this.textBox3,
            this.textBox4,
            this.textBox5,
            this.textBox10,
            this.textBox11,
            this.textBox12,
            this.textBox13,
            this.mLinieDetail});
            this.Detail.Height = 0.1980315F;
            this.Detail.Name = "Detail";
            // 
            // mTextBoxProjekt
            // 
            this.mTextBoxProjekt.CanGrow = false;
            this.mTextBoxProjekt.DataField = "ProjektBezeichnung";
            this.mTextBoxProjekt.Height = 0.1377953F;
            this.mTextBoxProjekt.Left = 0F;
            this.mTextBoxProjekt.MultiLine = false;
            this.mTextBoxProjekt.Name = "mTextBoxProjekt";
            this.mTextBoxProjekt.OutputFormat = resources.GetString("mTextBoxProjekt.OutputFormat");
            this.mTextBoxProjekt.Style = "font-size: 6pt; text-align: left; vertical-align: middle; white-space: nowrap; dd" +
    "o-wrap-mode: nowrap";
            this.mTextBoxProjekt.Text = "1234567 Projektname";
            this.mTextBoxProjekt.Top = 0F;
            this.mTextBoxProjekt.Width = 1.7F;
            // 
            // mTextBoxHonorar
            // 
            this.mTextBoxHonorar.CanGrow = false;
            this.mTextBoxHonorar.DataField = "BudgetErtragZeitleistungen";
            this.mTextBoxHonorar.Height = 0.1377953F;
            this.mTextBoxHonorar.Left = 3.074803F;
            this.mTextBoxHonorar.MultiLine = false;
            this.mTextBoxHonorar.Name = "mTextBoxHonorar";
            this.mTextBoxHonorar.OutputFormat = resources.GetString("mTextBoxHonorar.OutputFormat");
            this.mTextBoxHonorar.Style = "font-size: 6pt; text-align: right; vertical-align: middle; white-space: nowrap; " +
    "ddo-wrap-mode: nowrap";
            this.mTextBoxHonorar.Text = "99\'999\'999";
            this.mTextBoxHonorar.Top = 0F;
            this.mTextBoxHonorar.Width = 0.7480316F;
            // 
            // mTextBoxDritte
            // 
            this.mTextBoxDritte.CanGrow = false;
            this.mTextBoxDritte.DataField = "BudgetErtragMaterial";
            this.mTextBoxDritte.Height = 0.1377953F;
            this.mTextBoxDritte.Left = 3.822835F;
            this.mTextBoxDritte.MultiLine = false;
            this.mTextBoxDritte.Name = "mTextBoxDritte";
            this.mTextBoxDritte.OutputFormat = resources.GetString("mTextBoxDritte.OutputFormat");
            this.mTextBoxDritte.Style = "font-size: 6pt; text-align: right; vertical-align: middle; white-space: nowrap; " +
    "ddo-wrap-mode: nowrap";
            this.mTextBoxDritte.Text = "99\'999\'999";
            this.mTextBoxDritte.Top = 0F;
            this.mTextBoxDritte.Width = 0.7480316F;
            // 
            // mTextBoxSpesen
            // 
            this.mTextBoxSpesen.CanGrow = false;
            this.mTextBoxSpesen.DataField = "BudgetErtragSpesen";
            this.mTextBoxSpesen.Height = 0.1377953F;
            this.mTextBoxSpesen.Left = 4.570867F;
            this.mTextBoxSpesen.MultiLine = false;
            this.mTextBoxSpesen.Name = "mTextBoxSpesen";
            this.mTextBoxSpesen.OutputFormat = resources.GetString("mTextBoxSpesen.OutputFormat");
            this.mTextBoxSpesen.Style = "font-size: 6pt; text-align: right; vertical-align: middle; white-space: nowrap; " +
    "ddo-wrap-mode: nowrap";
            this.mTextBoxSpesen.Text = "99\'999\'999";
            this.mTextBoxSpesen.Top = 0F;
            this.mTextBoxSpesen.Width = 0.7480314F;
            // 
            // mTextBoxTotal
            // 
            this.mTextBoxTotal.CanGrow = false;
            this.mTextBoxTotal.DataField = "BudgetErtragTotal";
            this.mTextBoxTotal.Height = 0.1377953F;
            this.mTextBoxTotal.Left = 5.318898F;
            this.mTextBoxTotal.MultiLine = false;
            this.mTextBoxTotal.Name = "mTextBoxTotal";
            this.mTextBoxTotal.OutputFormat = resources.GetString("mTextBoxTotal.OutputFormat");
            this.mTextBoxTotal.Style = "font-size: 6pt; text-align: right; vertical-align: middle; white-space: nowrap; " +
    "ddo-wrap-mode: nowrap";
            this.mTextBoxTotal.Text = "99\'999\'999";
            this.mTextBoxTotal.Top = 0F;
            this.mTextBoxTotal.Width = 0.8834643F;
            // 
            // textBox1
            // 
            this.textBox1.CanGrow = false;
            this.textBox1.DataField = "Kunde";
            this.textBox1.Height = 0.1377953F;
            this.textBox1.Left = 1.7F;
            this.textBox1.MultiLine = false;
            this.textBox1.Name = "textBox1";
            this.textBox1.OutputFormat = resources.GetString("textBox1.OutputFormat");
            this.textBox1.Style = "font-size: 6pt; text-align: left; vertical-align: middle; white-space: nowrap; dd" +
    "o-wrap-mode: nowrap";
            this.textBox1.Text = "Kunde XY";
            this.textBox1.Top = 0F;
            this.textBox1.Width = 1.374803F;
            // 
            // textBox2
            // 
            this.textBox2.CanGrow = false;
            this.textBox2.DataField = "AufwandZeitleistungen";
            this.textBox2.Height = 0.1377953F;
            this.textBox2.Left = 6.202363F;
            this.textBox2.MultiLine = false;
            this.textBox2.Name = "textBox2";
            this.textBox2.OutputFormat = resources.GetString("textBox2.OutputFormat");
            this.textBox2.Style = "font-size: 6pt; text-align: right; vertical-align: middle; white-space: nowrap; " +
    "ddo-wrap-mode: nowrap";
            this.textBox2.Text = "99\'999\'999";
            this.textBox2.Top = 0F;
            this.textBox2.Width = 0.7480313F;
            // 
            // textBox3
            // 
            this.textBox3.CanGrow = false;
            this.textBox3.DataField = "AufwandMaterialart";
            this.textBox3.Height = 0.1377953F;
            this.textBox3.Left = 6.950395F;
            this.textBox3.MultiLine = false;
            this.textBox3.Name = "textBox3";
            this.textBox3.OutputFormat = resources.GetString("textBox3.OutputFormat");
            this.textBox3.Style = "font-size: 6pt; text-align: right; vertical-align: middle; white-space: nowrap; " +
    "ddo-wrap-mode: nowrap";
            this.textBox3.Text = "99\'999\'999";
            this.textBox3.Top = 7.450581E-09F;
            this.textBox3.Width = 0.7480313F;
            // 
            // textBox4
            // 
            this.textBox4.CanGrow = false;
            this.textBox4.DataField = "AufwandMaterialAbzüglichMaterialart";
            this.textBox4.Height = 0.1377953F;
            this.textBox4.Left = 7.698427F;
            this.textBox4.MultiLine = false;
            this.textBox4.Name = "textBox4";
            this.textBox4.OutputFormat = resources.GetString("textBox4.OutputFormat");
            this.textBox4.Style = "font-size: 6pt; text-align: right; vertical-align: middle; white-space: nowrap; " +
    "ddo-wrap-mode: nowrap";
            this.textBox4.Text = "99\'999\'999";
            this.textBox4.Top = 0F;
            this.textBox4.Width = 0.7480313F;
            // 
            // textBox5
            // 
            this.textBox5.CanGrow = false;
            this.textBox5.DataField = "AufwandSpesen";
            this.textBox5.Height = 0.1377953F;
            this.textBox5.Left = 8.446459F;
            this.textBox5.MultiLine = false;
            this.textBox5.Name = "textBox5";
            this.textBox5.OutputFormat = resources.GetString("textBox5.OutputFormat");
            this.textBox5.Style = "font-size: 6pt; text-align: right; vertical-align: middle; white-space: nowrap; " +
    "ddo-wrap-mode: nowrap";
            this.textBox5.Text = "99\'999\'999";
            this.textBox5.Top = 0F;
            this.textBox5.Width = 0.7480313F;
            // 
            // textBox10
            // 
            this.textBox10.CanGrow = false;
            this.textBox10.DataField = "VerrechneteLeistungen";
            this.textBox10.Height = 0.1377953F;
            this.textBox10.Left = 9.194489F;
            this.textBox10.MultiLine = false;
            this.textBox10.Name = "textBox10";
            this.textBox10.OutputFormat = resources.GetString("textBox10.OutputFormat");
            this.textBox10.Style = "font-size: 6pt; text-align: right; vertical-align: middle; white-space: nowrap; " +
    "ddo-wrap-mode: nowrap";
            this.textBox10.Text = "99\'999\'999";
            this.textBox10.Top = 0F;
            this.textBox10.Width = 0.7480313F;
            // 
            // textBox11
            // 
            this.textBox11.CanGrow = false;
            this.textBox11.DataField = "AbrechnungEigenleistungen";
            this.textBox11.Height = 0.1377953F;
            this.textBox11.Left = 9.94252F;
            this.textBox11.MultiLine = false;
            this.textBox11.Name = "textBox11";
            this.textBox11.OutputFormat = resources.GetString("textBox11.OutputFormat");
            this.textBox11.Style = "font-size: 6pt; text-align: right; vertical-align: middle; white-space: nowrap; " +
    "ddo-wrap-mode: nowrap";
            this.textBox11.Text = "99\'999\'999";
            this.textBox11.Top = 0F;
            this.textBox11.Width = 0.7480313F;
            // 
            // textBox12
            // 
            this.textBox12.CanGrow = false;
            this.textBox12.DataField = "AngefangeneArbeiten";
            this.textBox12.Height = 0.1377953F;
            this.textBox12.Left = 10.69055F;
            this.textBox12.MultiLine = false;
            this.textBox12.Name = "textBox12";
            this.textBox12.OutputFormat = resources.GetString("textBox12.OutputFormat");
            this.textBox12.Style = "font-size: 6pt; text-align: right; vertical-align: middle; white-space: nowrap; " +
    "ddo-wrap-mode: nowrap";
            this.textBox12.Text = "99\'999\'999";
            this.textBox12.Top = 0F;
            this.textBox12.Width = 1.024801F;
            // 
            // textBox13
            // 
            this.textBox13.CanGrow = false;
            this.textBox13.DataField = "ResthonorarGemVertrag";
            this.textBox13.Height = 0.1377953F;
            this.textBox13.Left = 11.71535F;
            this.textBox13.MultiLine = false;
            this.textBox13.Name = "textBox13";
            this.textBox13.OutputFormat = resources.GetString("textBox13.OutputFormat");
            this.textBox13.Style = "font-size: 6pt; text-align: right; vertical-align: middle; white-space: nowrap; " +
    "ddo-wrap-mode: nowrap";
            this.textBox13.Text = "99\'999\'999";
            this.textBox13.Top = 0F;
            this.textBox13.Width = 1.215749F;
            // 
            // mLinieDetail
            // 
            this.mLinieDetail.Height = 0F;
            this.mLinieDetail.Left = 0F;
            this.mLinieDetail.LineWeight = 1F;
            this.mLinieDetail.Name = "mLinieDetail";
            this.mLinieDetail.Top = 0.1377953F;
            this.mLinieDetail.Width = 12.9311F;
            this.mLinieDetail.X1 = 0F;
            this.mLinieDetail.X2 = 12.9311F;
            this.mLinieDetail.Y1 = 0.1377953F;
            this.mLinieDetail.Y2 = 0.1377953F;
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelReportTitel,
            this.mLabelMandant,
            this.mTextBoxMandant,
            this.mLineBerichtKopf,
            this.label32,
            this.mTextBoxWährung,
            this.mLabelProjektstatus,
            this.mTextBoxProjektstatus,
            this.label17,
            this.mTextBoxMaterialart,
            this.label70,
            this.label71,
            this.mTextBoxLeistungsPerDatum,
            this.mTextBoxRechnungsPerDatum});
            this.BerichtKopf.Height = 0.7908454F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // mLabelReportTitel
            // 
            this.mLabelReportTitel.ClassName = "Titel";
            this.mLabelReportTitel.Height = 0.2496063F;
            this.mLabelReportTitel.HyperLink = null;
            this.mLabelReportTitel.Left = 0F;
            this.mLabelReportTitel.Name = "mLabelReportTitel";
            this.mLabelReportTitel.Style = "font-size: 10pt";
            this.mLabelReportTitel.Text = "Gesamtauftragsliste";
            this.mLabelReportTitel.Top = 0F;
            this.mLabelReportTitel.Width = 3.822835F;
            // 
            // mLabelMandant
            // 
            this.mLabelMandant.ClassName = "FilterkriteriumBezeichner";
            this.mLabelMandant.Height = 0.1377953F;
            this.mLabelMandant.HyperLink = null;
            this.mLabelMandant.Left = 0F;
            this.mLabelMandant.Name = "mLabelMandant";
            this.mLabelMandant.Style = "font-size: 6pt";
            this.mLabelMandant.Text = "Mandant:";
            this.mLabelMandant.Top = 0.2496063F;
            this.mLabelMandant.Width = 1.7F;
            // 
            // mTextBoxMandant
            // 
            this.mTextBoxMandant.ClassName = "FilterkriteriumWert";
            this.mTextBoxMandant.Height = 0.1377953F;
            this.mTextBoxMandant.Left = 1.7F;
            this.mTextBoxMandant.Name = "mTextBoxMandant";
            this.mTextBoxMandant.Style = "font-size: 6pt";
            this.mTextBoxMandant.Text = "Muster AG";
            this.mTextBoxMandant.Top = 0.2496063F;
            this.mTextBoxMandant.Width = 2.122835F;
            // 
            // mLineBerichtKopf
            // 
            this.mLineBerichtKopf.Height = 0F;
            this.mLineBerichtKopf.Left = 0F;
            this.mLineBerichtKopf.LineWeight = 1F;
            this.mLineBerichtKopf.Name = "mLineBerichtKopf";
            this.mLineBerichtKopf.Top = 0.7181103F;
            this.mLineBerichtKopf.Width = 12.9311F;
            this.mLineBerichtKopf.X1 = 0F;
            this.mLineBerichtKopf.X2 = 12.9311F;
            this.mLineBerichtKopf.Y1 = 0.7181103F;
            this.mLineBerichtKopf.Y2 = 0.7181103F;
            // 
            // label32
            // 
            this.label32.ClassName = "FilterkriteriumBezeichner";
            this.label32.Height = 0.1377953F;
            this.label32.HyperLink = null;
            this.label32.Left = 3.822835F;
            this.label32.Name = "label32";
            this.label32.Style = "font-size: 6pt";
            this.label32.Text = "Währung";
            this.label32.Top = 0.5251969F;
            this.label32.Width = 1.496063F;
            // 
            // mTextBoxWährung
            // 
            this.mTextBoxWährung.ClassName = "FilterkriteriumWert";
            this.mTextBoxWährung.Height = 0.1377953F;
            this.mTextBoxWährung.Left = 5.318898F;
            this.mTextBoxWährung.Name = "mTextBoxWährung";
            this.mTextBoxWährung.Style = "font-size: 6pt";
            this.mTextBoxWährung.Text = "CHF";
            this.mTextBoxWährung.Top = 0.5251969F;
            this.mTextBoxWährung.Width = 0.8834641F;
            // 
            // mLabelProjektstatus
            // 
            this.mLabelProjektstatus.ClassName = "FilterkriteriumBezeichner";
            this.mLabelProjektstatus.Height = 0.1377953F;
            this.mLabelProjektstatus.HyperLink = null;
            this.mLabelProjektstatus.Left = 0F;
            this.mLabelProjektstatus.Name = "mLabelProjektstatus";
            this.mLabelProjektstatus.Style = "font-size: 6pt";
            this.mLabelProjektstatus.Text = "Projektstatus:";
            this.mLabelProjektstatus.Top = 0.3874016F;
            this.mLabelProjektstatus.Width = 1.7F;
            // 
            // mTextBoxProjektstatus
            // 
            this.mTextBoxProjektstatus.ClassName = "FilterkriteriumWert";
            this.mTextBoxProjektstatus.Height = 0.1377953F;
            this.mTextBoxProjektstatus.Left = 1.7F;
            this.mTextBoxProjektstatus.Name = "mTextBoxProjektstatus";
            this.mTextBoxProjektstatus.Style = "font-size: 6pt";
            this.mTextBoxProjektstatus.Text = "Aktiv und abgeschlossen";
            this.mTextBoxProjektstatus.Top = 0.3874016F;
            this.mTextBoxProjektstatus.Width = 2.122837F;
            // 
            // label17
            // 
            this.label17.ClassName = "FilterkriteriumBezeichner";
            this.label17.Height = 0.1377953F;
            this.label17.HyperLink = null;
            this.label17.Left = 0F;
            this.label17.Name = "label17";
            this.label17.Style = "font-size: 6pt";
            this.label17.Text = "Definierte Materialart:";
            this.label17.Top = 0.5251969F;
            this.label17.Width = 1.7F;
            // 
            // mTextBoxMaterialart
            // 
            this.mTextBoxMaterialart.ClassName = "FilterkriteriumWert";
            this.mTextBoxMaterialart.Height = 0.1377953F;
            this.mTextBoxMaterialart.Left = 1.7F;
            this.mTextBoxMaterialart.Name = "mTextBoxMaterialart";
            this.mTextBoxMaterialart.Style = "font-size: 6pt";
            this.mTextBoxMaterialart.Text = "Materialart XY";
            this.mTextBoxMaterialart.Top = 0.5251969F;
            this.mTextBoxMaterialart.Width = 2.122837F;
            // 
            // BerichtFuss
            // 
            this.BerichtFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label18,
            this.label20,
            this.label21,
            this.label23,
            this.label24,
            this.label26,
            this.label27,
            this.label28,
            this.label29,
            this.label31,
            this.label33,
            this.mLabelLegendeGuplusAufwand,
            this.label35,
            this.label65,
            this.label37,
            this.label66,
            this.label39,
            this.label40,
            this.label41,
            this.label42,
            this.label43,
            this.label44,
            this.label45,
            this.label46,
            this.label47,
            this.label56,
            this.label57,
            this.label58,
            this.label59,
            this.label60,
            this.label61,
            this.label62,
            this.label63,
            this.label64,
            this.label67,
            this.label68,
            this.label69});
            this.BerichtFuss.Height = 2.59375F;
            this.BerichtFuss.Name = "BerichtFuss";
            // 
            // label18
            // 
            this.label18.ClassName = "FilterkriteriumWert";
            this.label18.Height = 0.1377953F;
            this.label18.HyperLink = null;
            this.label18.Left = 0.264567F;
            this.label18.Name = "label18";
            this.label18.Style = "background-color: LightSkyBlue; font-size: 6pt; text-align: left";
            this.label18.Text = "Honorar Vorgabe";
            this.label18.Top = 0.7496064F;
            this.label18.Width = 1.033071F;
            // 
            // label20
            // 
            this.label20.ClassName = "FilterkriteriumBezeichner";
            this.label20.Height = 0.1377953F;
            this.label20.HyperLink = null;
            this.label20.Left = 1.297638F;
            this.label20.Name = "label20";
            this.label20.Style = "background-color: LightSkyBlue; font-size: 6pt";
            this.label20.Text = "Budget \'Ertrag Zeitleistungen\'";
            this.label20.Top = 0.7496064F;
            this.label20.Width = 4.904725F;
            // 
            // label21
            // 
            this.label21.ClassName = "FilterkriteriumWert";
            this.label21.Height = 0.1377953F;
            this.label21.HyperLink = null;
            this.label21.Left = 0.264567F;
            this.label21.Name = "label21";
            this.label21.Style = "background-color: LightSkyBlue; font-size: 6pt; text-align: left";
            this.label21.Text = "Dritte Vorgabe";
            this.label21.Top = 0.8874016F;
            this.label21.Width = 1.033071F;
            // 
            // label23
            // 
            this.label23.ClassName = "FilterkriteriumBezeichner";
            this.label23.Height = 0.1377953F;
            this.label23.HyperLink = null;
            this.label23.Left = 1.297638F;
            this.label23.Name = "label23";
            this.label23.Style = "background-color: LightSkyBlue; font-size: 6pt";
            this.label23.Text = "Budget \'Ertrag Materialleistungen\'";
            this.label23.Top = 0.8874016F;
            this.label23.Width = 4.904726F;
            // 
            // label24
            // 
            this.label24.ClassName = "FilterkriteriumWert";
            this.label24.Height = 0.1377953F;
            this.label24.HyperLink = null;
            this.label24.Left = 0.264567F;
            this.label24.Name = "label24";
            this.label24.Style = "background-color: LightSkyBlue; font-size: 6pt; text-align: left";
            this.label24.Text = "Spesen Vorgabe";
            this.label24.Top = 1.025197F;
            this.label24.Width = 1.033071F;
            // 
            // label26
            // 
            this.label26.ClassName = "FilterkriteriumBezeichner";
            this.label26.Height = 0.1377953F;
            this.label26.HyperLink = null;
            this.label26.Left = 1.297638F;
            this.label26.Name = "label26";
            this.label26.Style = "background-color: LightSkyBlue; font-size: 6pt";
            this.label26.Text = "Budget \'Ertrag Spesenleistungen\'";
            this.label26.Top = 1.025197F;
            this.label26.Width = 4.904725F;
            // 
            // label27
            // 
            this.label27.ClassName = "FilterkriteriumWert";
            this.label27.Height = 0.1377953F;
            this.label27.HyperLink = null;
            this.label27.Left = 0.264567F;
            this.label27.Name = "label27";
            this.label27.Style = "background-color: LightSkyBlue; font-size: 6pt; text-align: left";
            this.label27.Text = "Total alle Vorgaben";
            this.label27.Top = 1.162992F;
            this.label27.Width = 1.033071F;
            // 
            // label28
            // 
            this.label28.ClassName = "FilterkriteriumBezeichner";
            this.label28.Height = 0.1377953F;
            this.label28.HyperLink = null;
            this.label28.Left = 1.297638F;
            this.label28.Name = "label28";
            this.label28.Style = "background-color: LightSkyBlue; font-size: 6pt";
            this.label28.Text = "[Honorar Vorgabe] + [Dritte Vorgabe] + [Spesen Vorgabe]";
            this.label28.Top = 1.162992F;
            this.label28.Width = 4.904725F;
            // 
            // label29
            // 
            this.label29.ClassName = "FilterkriteriumWert";
            this.label29.Height = 0.1377953F;
            this.label29.HyperLink = null;
            this.label29.Left = 0.264567F;
            this.label29.Name = "label29";
            this.label29.Style = "background-color: PeachPuff; font-size: 6pt; text-align: left";
            this.label29.Text = "Honorar Aufwand";
            this.label29.Top = 1.300788F;
            this.label29.Width = 1.033071F;
            // 
            // label31
            // 
            this.label31.ClassName = "FilterkriteriumBezeichner";
            this.label31.Height = 0.1377953F;
            this.label31.HyperLink = null;
            this.label31.Left = 1.297638F;
            this.label31.Name = "label31";
            this.label31.Style = "background-color: PeachPuff; font-size: 6pt";
            this.label31.Text = "Zeitleistungs-Aufwände (interner Stundensatz x effektive Dauer) bis Leistungs-Per" +
    "-Datum";
            this.label31.Top = 1.300788F;
            this.label31.Width = 4.904725F;
            // 
            // label33
            // 
            this.label33.ClassName = "FilterkriteriumWert";
            this.label33.Height = 0.1377953F;
            this.label33.HyperLink = null;
            this.label33.Left = 0.264567F;
            this.label33.Name = "label33";
            this.label33.Style = "background-color: PeachPuff; font-size: 6pt; text-align: left";
            this.label33.Text = "Guplus Aufwand";
            this.label33.Top = 1.438583F;
            this.label33.Width = 1.033071F;
            // 
            // mLabelLegendeGuplusAufwand
            // 
            this.mLabelLegendeGuplusAufwand.ClassName = "FilterkriteriumBezeichner";
            this.mLabelLegendeGuplusAufwand.Height = 0.1377953F;
            this.mLabelLegendeGuplusAufwand.HyperLink = null;
            this.mLabelLegendeGuplusAufwand.Left = 1.297638F;
            this.mLabelLegendeGuplusAufwand.Name = "mLabelLegendeGuplusAufwand";
            this.mLabelLegendeGuplusAufwand.Style = "background-color: PeachPuff; font-size: 6pt";
            this.mLabelLegendeGuplusAufwand.Text = "Materialleistungs-Aufwände (Menge x interne Kosten) der Materialart \'{0}\' bis Lei" +
    "stungs-Per-Datum";
            this.mLabelLegendeGuplusAufwand.Top = 1.438583F;
            this.mLabelLegendeGuplusAufwand.Width = 4.904725F;
            // 
            // label35
            // 
            this.label35.ClassName = "FilterkriteriumWert";
            this.label35.Height = 0.1377953F;
            this.label35.HyperLink = null;
            this.label35.Left = 0.264567F;
            this.label35.Name = "label35";
            this.label35.Style = "background-color: PeachPuff; font-size: 6pt; text-align: left";
            this.label35.Text = "Dritte Aufwand";
            this.label35.Top = 1.576378F;
            this.label35.Width = 1.033071F;
            // 
            // label65
            // 
            this.label65.ClassName = "FilterkriteriumBezeichner";
            this.label65.Height = 0.1377953F;
            this.label65.HyperLink = null;
            this.label65.Left = 1.297638F;
            this.label65.Name = "label65";
            this.label65.Style = "background-color: PeachPuff; font-size: 6pt";
            this.label65.Text = "[Materialleistungs-Aufwände (Menge x interne Kosten) aller Materialarten bis Leis" +
    "tungs-Per-Datum] - [GuPlus Aufwand]";
            this.label65.Top = 1.576378F;
            this.label65.Width = 4.904725F;
            // 
            // label37
            // 
            this.label37.ClassName = "FilterkriteriumWert";
            this.label37.Height = 0.1377953F;
            this.label37.HyperLink = null;
            this.label37.Left = 0.264567F;
            this.label37.Name = "label37";
            this.label37.Style = "background-color: PeachPuff; font-size: 6pt; text-align: left";
            this.label37.Text = "Spesen Aufwand";
            this.label37.Top = 1.714173F;
            this.label37.Width = 1.033071F;
            // 
            // label66
            // 
            this.label66.ClassName = "FilterkriteriumBezeichner";
            this.label66.Height = 0.1377953F;
            this.label66.HyperLink = null;
            this.label66.Left = 1.297638F;
            this.label66.Name = "label66";
            this.label66.Style = "background-color: PeachPuff; font-size: 6pt";
            this.label66.Text = "Spesenleistungs-Aufwände (Menge x interne Kosten) bis Leistungs-Per-Datum";
            this.label66.Top = 1.714173F;
            this.label66.Width = 4.904725F;
            // 
            // label39
            // 
            this.label39.ClassName = "FilterkriteriumWert";
            this.label39.Height = 0.1377953F;
            this.label39.HyperLink = null;
            this.label39.Left = 0.264567F;
            this.label39.Name = "label39";
            this.label39.Style = "background-color: LightGreen; font-size: 6pt; text-align: left";
            this.label39.Text = "alle Leistungen";
            this.label39.Top = 1.851968F;
            this.label39.Width = 1.033071F;
            // 
            // label40
            // 
            this.label40.ClassName = "FilterkriteriumBezeichner";
            this.label40.Height = 0.1377953F;
            this.label40.HyperLink = null;
            this.label40.Left = 1.297638F;
            this.label40.Name = "label40";
            this.label40.Style = "background-color: LightGreen; font-size: 6pt";
            this.label40.Text = "Summe der Nettobeträge aller bereits verrechneter Leistungen bis Rechnungs-Per-Da" +
    "tum";
            this.label40.Top = 1.851968F;
            this.label40.Width = 4.904725F;
            // 
            // label41
            // 
            this.label41.ClassName = "FilterkriteriumWert";
            this.label41.Height = 0.1377953F;
            this.label41.HyperLink = null;
            this.label41.Left = 0.264567F;
            this.label41.Name = "label41";
            this.label41.Style = "background-color: LightGreen; font-size: 6pt; text-align: left";
            this.label41.Text = "Eigenleistungen";
            this.label41.Top = 1.989764F;
            this.label41.Width = 1.033071F;
            // 
            // label42
            // 
            this.label42.ClassName = "FilterkriteriumBezeichner";
            this.label42.Height = 0.1377953F;
            this.label42.HyperLink = null;
            this.label42.Left = 1.297638F;
            this.label42.Name = "label42";
            this.label42.Style = "background-color: LightGreen; font-size: 6pt";
            this.label42.Text = "[alle Leistungen] - [Guplus Aufwand] - [Dritte Aufwand] - [Spesen Aufwand]";
            this.label42.Top = 1.989764F;
            this.label42.Width = 4.904725F;
            // 
            // label43
            // 
            this.label43.ClassName = "FilterkriteriumWert";
            this.label43.Height = 0.1377953F;
            this.label43.HyperLink = null;
            this.label43.Left = 0.264567F;
            this.label43.Name = "label43";
            this.label43.Style = "font-size: 6pt; text-align: left";
            this.label43.Text = "angefangene Arbeiten";
            this.label43.Top = 2.127559F;
            this.label43.Width = 1.033071F;
            // 
            // label44
            // 
            this.label44.ClassName = "FilterkriteriumBezeichner";
            this.label44.Height = 0.1377953F;
            this.label44.HyperLink = null;
            this.label44.Left = 1.297638F;
            this.label44.Name = "label44";
            this.label44.Style = "font-size: 6pt";
            this.label44.Text = "[Honorar Aufwand] - [Eigenleistungen]";
            this.label44.Top = 2.127559F;
            this.label44.Width = 4.904725F;
            // 
            // label45
            // 
            this.label45.ClassName = "FilterkriteriumWert";
            this.label45.Height = 0.1377953F;
            this.label45.HyperLink = null;
            this.label45.Left = 0.264567F;
            this.label45.Name = "label45";
            this.label45.Style = "font-size: 6pt; text-align: left";
            this.label45.Text = "Resthonorar gem. Vertrag";
            this.label45.Top = 2.265354F;
            this.label45.Width = 1.033071F;
            // 
            // label46
            // 
            this.label46.ClassName = "FilterkriteriumBezeichner";
            this.label46.Height = 0.1377953F;
            this.label46.HyperLink = null;
            this.label46.Left = 1.297638F;
            this.label46.Name = "label46";
            this.label46.Style = "font-size: 6pt";
            this.label46.Text = "[Total alle Vorgaben] - [alle Leistungen]";
            this.label46.Top = 2.265354F;
            this.label46.Width = 4.904725F;
            // 
            // label47
            // 
            this.label47.ClassName = "Spaltenüberschrift";
            this.label47.Height = 0.1377953F;
            this.label47.HyperLink = null;
            this.label47.Left = 0F;
            this.label47.Name = "label47";
            this.label47.Style = "font-size: 6.75pt; text-decoration: underline";
            this.label47.Text = "Legende";
            this.label47.Top = 0.4893701F;
            this.label47.Width = 1.297638F;
            // 
            // label56
            // 
            this.label56.ClassName = "FilterkriteriumWert";
            this.label56.Height = 0.1377953F;
            this.label56.HyperLink = null;
            this.label56.Left = 0F;
            this.label56.Name = "label56";
            this.label56.Style = "background-color: LightSkyBlue; font-size: 6pt; text-align: left";
            this.label56.Text = "C";
            this.label56.Top = 0.7496064F;
            this.label56.Width = 0.264567F;
            // 
            // label57
            // 
            this.label57.ClassName = "FilterkriteriumWert";
            this.label57.Height = 0.1377953F;
            this.label57.HyperLink = null;
            this.label57.Left = 0F;
            this.label57.Name = "label57";
            this.label57.Style = "background-color: LightSkyBlue; font-size: 6pt; text-align: left";
            this.label57.Text = "D";
            this.label57.Top = 0.8874016F;
            this.label57.Width = 0.264567F;
            // 
            // label58
            // 
            this.label58.ClassName = "FilterkriteriumWert";
            this.label58.Height = 0.1377953F;
            this.label58.HyperLink = null;
            this.label58.Left = 0F;
            this.label58.Name = "label58";
            this.label58.Style = "background-color: LightSkyBlue; font-size: 6pt; text-align: left";
            this.label58.Text = "E";
            this.label58.Top = 1.025197F;
            this.label58.Width = 0.264567F;
            // 
            // label59
            // 
            this.label59.ClassName = "FilterkriteriumWert";
            this.label59.Height = 0.1377953F;
            this.label59.HyperLink = null;
            this.label59.Left = 0F;
            this.label59.Name = "label59";
            this.label59.Style = "background-color: LightSkyBlue; font-size: 6pt; text-align: left";
            this.label59.Text = "F";
            this.label59.Top = 1.162992F;
            this.label59.Width = 0.264567F;
            // 
            // label60
            // 
            this.label60.ClassName = "FilterkriteriumWert";
            this.label60.Height = 0.1377953F;
            this.label60.HyperLink = null;
            this.label60.Left = 0F;
            this.label60.Name = "label60";
            this.label60.Style = "background-color: PeachPuff; font-size: 6pt; text-align: left";
            this.label60.Text = "G";
            this.label60.Top = 1.300787F;
            this.label60.Width = 0.264567F;
            // 
            // label61
            // 
            this.label61.ClassName = "FilterkriteriumWert";
            this.label61.Height = 0.1377953F;
            this.label61.HyperLink = null;
            this.label61.Left = 0F;
            this.label61.Name = "label61";
            this.label61.Style = "background-color: PeachPuff; font-size: 6pt; text-align: left";
            this.label61.Text = "H";
            this.label61.Top = 1.438583F;
            this.label61.Width = 0.264567F;
            // 
            // label62
            // 
            this.label62.ClassName = "FilterkriteriumWert";
            this.label62.Height = 0.1377953F;
            this.label62.HyperLink = null;
            this.label62.Left = 0F;
            this.label62.Name = "label62";
            this.label62.Style = "background-color: PeachPuff; font-size: 6pt; text-align: left";
            this.label62.Text = "I";
            this.label62.Top = 1.576378F;
            this.label62.Width = 0.264567F;
            // 
            // label63
            // 
            this.label63.ClassName = "FilterkriteriumWert";
            this.label63.Height = 0.1377953F;
            this.label63.HyperLink = null;
            this.label63.Left = 0F;
            this.label63.Name = "label63";
            this.label63.Style = "background-color: PeachPuff; font-size: 6pt; text-align: left";
            this.label63.Text = "J";
            this.label63.Top = 1.714173F;
            this.label63.Width = 0.264567F;
            // 
            // label64
            // 
            this.label64.ClassName = "FilterkriteriumWert";
            this.label64.Height = 0.1377953F;
            this.label64.HyperLink = null;
            this.label64.Left = 0F;
            this.label64.Name = "label64";
            this.label64.Style = "background-color: LightGreen; font-size: 6pt; text-align: left";
            this.label64.Text = "K";
            this.label64.Top = 1.851969F;
            this.label64.Width = 0.264567F;
            // 
            // label67
            // 
            this.label67.ClassName = "FilterkriteriumWert";
            this.label67.Height = 0.1377953F;
            this.label67.HyperLink = null;
            this.label67.Left = 0F;
            this.label67.Name = "label67";
            this.label67.Style = "background-color: LightGreen; font-size: 6pt; text-align: left";
            this.label67.Text = "L";
            this.label67.Top = 1.989764F;
            this.label67.Width = 0.264567F;
            // 
            // label68
            // 
            this.label68.ClassName = "FilterkriteriumWert";
            this.label68.Height = 0.1377953F;
            this.label68.HyperLink = null;
            this.label68.Left = 0F;
            this.label68.Name = "label68";
            this.label68.Style = "font-size: 6pt; text-align: left";
            this.label68.Text = "M";
            this.label68.Top = 2.127559F;
            this.label68.Width = 0.264567F;
            // 
            // label69
            // 
            this.label69.ClassName = "FilterkriteriumWert";
            this.label69.Height = 0.1377953F;
            this.label69.HyperLink = null;
            this.label69.Left = 0F;
            this.label69.Name = "label69";
            this.label69.Style = "font-size: 6pt; text-align: left";
            this.label69.Text = "N";
            this.label69.Top = 2.265354F;
            this.label69.Width = 0.264567F;
            // 
            // SeitenKopf
            // 
            this.SeitenKopf.Height = 0F;
            this.SeitenKopf.Name = "SeitenKopf";
            // 
            // SeitenFuss
            // 
            this.SeitenFuss.CanShrink = true;
            this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelFuss,
            this.mReportInfoFuss,
            this.mLineSeitenFuss});
            this.SeitenFuss.Height = 0.3685368F;
            this.SeitenFuss.Name = "SeitenFuss";
            // 
            // mLabelFuss
            // 
            this.mLabelFuss.ClassName = "SeitenFuss";
            this.mLabelFuss.Height = 0.1968504F;
            this.mLabelFuss.HyperLink = null;
            this.mLabelFuss.Left = 0F;
            this.mLabelFuss.Name = "mLabelFuss";
            this.mLabelFuss.Style = "font-size: 6pt";
            this.mLabelFuss.Text = "Firma, User, Datum";
            this.mLabelFuss.Top = 0.06259843F;
            this.mLabelFuss.Width = 3.822835F;
            // 
            // mReportInfoFuss
            // 
            this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
            this.mReportInfoFuss.Height = 0.1551181F;
            this.mReportInfoFuss.Left = 10.69055F;
            this.mReportInfoFuss.Name = "mReportInfoFuss";
            this.mReportInfoFuss.Style = "font-size: 6pt; text-align: right";
            this.mReportInfoFuss.Top = 0.06259843F;
            this.mReportInfoFuss.Width = 2.240551F;
            // 
            // mLineSeitenFuss
            // 
            this.mLineSeitenFuss.Height = 0F;
            this.mLineSeitenFuss.Left = 0F;
            this.mLineSeitenFuss.LineWeight = 1F;
            this.mLineSeitenFuss.Name = "mLineSeitenFuss";
            this.mLineSeitenFuss.Top = 0.06259843F;
            this.mLineSeitenFuss.Width = 12.9311F;
            this.mLineSeitenFuss.X1 = 0F;
            this.mLineSeitenFuss.X2 = 12.9311F;
            this.mLineSeitenFuss.Y1 = 0.06259843F;
            this.mLineSeitenFuss.Y2 = 0.06259843F;
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.CanShrink = true;
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label30,
            this.label1,
            this.label2,
            this.label3,
            this.label4,
            this.CrossSectionLine2,
            this.crossSectionLine3,
            this.crossSectionLine4,
            this.crossSectionLine5,
            this.label5,
            this.crossSectionLine6,
            this.label6,
            this.label7,
            this.label8,
            this.label9,
            this.crossSectionLine7,
            this.crossSectionLine8,
            this.crossSectionLine9,
            this.crossSectionLine10,
            this.label10,
            this.label11,
            this.label12,
            this.label13,
            this.label14,
            this.label15,
            this.label16,
            this.crossSectionLine11,
            this.crossSectionLine12,
            this.crossSectionLine13,
            this.crossSectionLine14,
            this.crossSectionLine1,
            this.mLineSpaltenüberschriften,
            this.label19,
            this.label22,
            this.label25,
            this.label34,
            this.label36,
            this.label38,
            this.label48,
            this.label49,
            this.label50,
            this.label51,
            this.label52,
            this.label53,
            this.label54,
            this.label55});
            this.GruppenKopfSpaltenüberschriften.Height = 0.5129921F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // label30
            // 
            this.label30.ClassName = "Spaltenüberschrift";
            this.label30.Height = 0.1377953F;
            this.label30.HyperLink = null;
            this.label30.Left = 5.318898F;
            this.label30.Name = "label30";
            this.label30.Style = "background-color: LightSkyBlue; font-size: 6pt; text-align: right";
            this.label30.Text = "Total alle Vorgaben";
            this.label30.Top = 0.2755906F;
            this.label30.Width = 0.8834646F;
            // 
            // label1
            // 
            this.label1.ClassName = "Spaltenüberschrift";
            this.label1.Height = 0.1377953F;
            this.label1.HyperLink = null;
            this.label1.Left = 0F;
            this.label1.Name = "label1";
            this.label1.Style = "font-size: 6pt; text-align: left";
            this.label1.Text = "Projekt";
            this.label1.Top = 0.2755905F;
            this.label1.Width = 1.7F;
            // 
            // label2
            // 
            this.label2.ClassName = "Spaltenüberschrift";
            this.label2.Height = 0.1377953F;
            this.label2.HyperLink = null;
            this.label2.Left = 3.074803F;
            this.label2.Name = "label2";
            this.label2.Style = "background-color: LightSkyBlue; font-size: 6pt; text-align: right";
            this.label2.Text = "Honorar Vorgabe";
            this.label2.Top = 0.2755906F;
            this.label2.Width = 0.7480315F;
            // 
            // label3
            // 
            this.label3.ClassName = "Spaltenüberschrift";
            this.label3.Height = 0.1377953F;
            this.label3.HyperLink = null;
            this.label3.Left = 3.822835F;
            this.label3.Name = "label3";
            this.label3.Style = "background-color: LightSkyBlue; font-size: 6pt; text-align: right";
            this.label3.Text = "Dritte Vorgabe";
            this.label3.Top = 0.2755906F;
            this.label3.Width = 0.7480315F;
            // 
            // label4
            // 
            this.label4.ClassName = "Spaltenüberschrift";
            this.label4.Height = 0.1377953F;
            this.label4.HyperLink = null;
            this.label4.Left = 4.570867F;
            this.label4.Name = "label4";
            this.label4.Style = "background-color: LightSkyBlue; font-size: 6pt; text-align: right";
            this.label4.Text = "Spesen Vorgabe";
            this.label4.Top = 0.2755906F;
            this.label4.Width = 0.7480315F;
            // 
            // CrossSectionLine2
            // 
            this.CrossSectionLine2.Bottom = 0.1377953F;
            this.CrossSectionLine2.Left = 6.202363F;
            this.CrossSectionLine2.LineWeight = 1F;
            this.CrossSectionLine2.Name = "CrossSectionLine2";
            this.CrossSectionLine2.Top = 0.1377953F;
            // 
            // crossSectionLine3
            // 
            this.crossSectionLine3.Bottom = 0.1377953F;
            this.crossSectionLine3.Left = 5.318898F;
            this.crossSectionLine3.LineWeight = 1F;
            this.crossSectionLine3.Name = "crossSectionLine3";
            this.crossSectionLine3.Top = 0.2755906F;
            // 
            // crossSectionLine4
            // 
            this.crossSectionLine4.Bottom = 0.1377953F;
            this.crossSectionLine4.Left = 4.570867F;
            this.crossSectionLine4.LineWeight = 1F;
            this.crossSectionLine4.Name = "crossSectionLine4";
            this.crossSectionLine4.Top = 0.2755906F;
            // 
            // crossSectionLine5
            // 
            this.crossSectionLine5.Bottom = 0.1377953F;
            this.crossSectionLine5.Left = 3.822835F;
            this.crossSectionLine5.LineWeight = 1F;
            this.crossSectionLine5.Name = "crossSectionLine5";
            this.crossSectionLine5.Top = 0.2755906F;
            // 
            // label5
            // 
            this.label5.ClassName = "Spaltenüberschrift";
            this.label5.Height = 0.1377953F;
            this.label5.HyperLink = null;
            this.label5.Left = 1.7F;
            this.label5.Name = "label5";
            this.label5.Style = "font-size: 6pt; text-align: left";
            this.label5.Text = "Kunde";
            this.label5.Top = 0.2755906F;
            this.label5.Width = 1.374803F;
            // 
            // crossSectionLine6
            // 
            this.crossSectionLine6.Bottom = 0.1377953F;
            this.crossSectionLine6.Left = 3.074803F;
            this.crossSectionLine6.LineWeight = 1F;
            this.crossSectionLine6.Name = "crossSectionLine6";
            this.crossSectionLine6.Top = 0.1377953F;
            // 
            // label6
            // 
            this.label6.ClassName = "Spaltenüberschrift";
            this.label6.Height = 0.1377953F;
            this.label6.HyperLink = null;
            this.label6.Left = 6.202363F;
            this.label6.Name = "label6";
            this.label6.Style = "background-color: PeachPuff; font-size: 6pt; text-align: right";
            this.label6.Text = "Honorar Aufwand";
            this.label6.Top = 0.2755906F;
            this.label6.Width = 0.7480313F;
            // 
            // label7
            // 
            this.label7.ClassName = "Spaltenüberschrift";
            this.label7.Height = 0.1377953F;
            this.label7.HyperLink = null;
            this.label7.Left = 6.950395F;
            this.label7.Name = "label7";
            this.label7.Style = "background-color: PeachPuff; font-size: 6pt; text-align: right";
            this.label7.Text = "Guplus Aufwand";
            this.label7.Top = 0.2755906F;
            this.label7.Width = 0.7480313F;
            // 
            // label8
            // 
            this.label8.ClassName = "Spaltenüberschrift";
            this.label8.Height = 0.1377953F;
            this.label8.HyperLink = null;
            this.label8.Left = 7.698427F;
            this.label8.Name = "label8";
            this.label8.Style = "background-color: PeachPuff; font-size: 6pt; text-align: right";
            this.label8.Text = "Dritte Aufwand";
            this.label8.Top = 0.2755906F;
            this.label8.Width = 0.7480313F;
            // 
            // label9
            // 
            this.label9.ClassName = "Spaltenüberschrift";
            this.label9.Height = 0.1377953F;
            this.label9.HyperLink = null;
            this.label9.Left = 8.446459F;
            this.label9.Name = "label9";
            this.label9.Style = "background-color: PeachPuff; font-size: 6pt; text-align: right";
            this.label9.Text = "Spesen Aufwand";
            this.label9.Top = 0.2755906F;
            this.label9.Width = 0.7480313F;
            // 
            // crossSectionLine7
            // 
            this.crossSectionLine7.Bottom = 0.1377953F;
            this.crossSectionLine7.Left = 6.950394F;
            this.crossSectionLine7.LineWeight = 1F;
            this.crossSectionLine7.Name = "crossSectionLine7";
            this.crossSectionLine7.Top = 0.2755906F;
            // 
            // crossSectionLine8
            // 
            this.crossSectionLine8.Bottom = 0.1377953F;
            this.crossSectionLine8.Left = 7.698426F;
            this.crossSectionLine8.LineWeight = 1F;
            this.crossSectionLine8.Name = "crossSectionLine8";
            this.crossSectionLine8.Top = 0.2755906F;
            // 
            // crossSectionLine9
            // 
            this.crossSectionLine9.Bottom = 0.1377953F;
            this.crossSectionLine9.Left = 8.446457F;
            this.crossSectionLine9.LineWeight = 1F;
            this.crossSectionLine9.Name = "crossSectionLine9";
            this.crossSectionLine9.Top = 0.2755906F;
            // 
            // crossSectionLine10
            // 
            this.crossSectionLine10.Bottom = 0.1377953F;
            this.crossSectionLine10.Left = 9.194489F;
            this.crossSectionLine10.LineWeight = 1F;
            this.crossSectionLine10.Name = "crossSectionLine10";
            this.crossSectionLine10.Top = 0.1377953F;
            // 
            // label10
            // 
            this.label10.ClassName = "Spaltenüberschrift";
            this.label10.Height = 0.1377953F;
            this.label10.HyperLink = null;
            this.label10.Left = 9.194489F;
            this.label10.Name = "label10";
            this.label10.Style = "background-color: LightGreen; font-size: 6pt; text-align: right";
            this.label10.Text = "alle Leistungen";
            this.label10.Top = 0.2755906F;
            this.label10.Width = 0.7480313F;
            // 
            // label11
            // 
            this.label11.ClassName = "Spaltenüberschrift";
            this.label11.Height = 0.1377953F;
            this.label11.HyperLink = null;
            this.label11.Left = 9.94252F;
            this.label11.Name = "label11";
            this.label11.Style = "background-color: LightGreen; font-size: 6pt; text-align: right";
            this.label11.Text = "Eigenleistungen";
            this.label11.Top = 0.2755906F;
            this.label11.Width = 0.7480313F;
            // 
            // label12
            // 
            this.label12.ClassName = "Spaltenüberschrift";
            this.label12.Height = 0.1377953F;
            this.label12.HyperLink = null;
            this.label12.Left = 10.69055F;
            this.label12.Name = "label12";
            this.label12.Style = "font-size: 6pt; text-align: right";
            this.label12.Text = "angefangene Arbeiten";
            this.label12.Top = 0.2755906F;
            this.label12.Width = 1.024803F;
            // 
            // label13
            // 
            this.label13.ClassName = "Spaltenüberschrift";
            this.label13.Height = 0.1377953F;
            this.label13.HyperLink = null;
            this.label13.Left = 11.71535F;
            this.label13.Name = "label13";
            this.label13.Style = "font-size: 6pt; text-align: right";
            this.label13.Text = "Resthonorar gem. Vertrag";
            this.label13.Top = 0.2755906F;
            this.label13.Width = 1.215748F;
            // 
            // label14
            // 
            this.label14.ClassName = "Spaltenüberschrift";
            this.label14.Height = 0.1377953F;
            this.label14.HyperLink = null;
            this.label14.Left = 3.074803F;
            this.label14.Name = "label14";
            this.label14.Style = "background-color: LightSkyBlue; font-size: 6pt; text-align: center";
            this.label14.Text = "Vertrag";
            this.label14.Top = 0.1377953F;
            this.label14.Width = 3.12756F;
            // 
            // label15
            // 
            this.label15.ClassName = "Spaltenüberschrift";
            this.label15.Height = 0.1377953F;
            this.label15.HyperLink = null;
            this.label15.Left = 6.202363F;
            this.label15.Name = "label15";
            this.label15.Style = "background-color: PeachPuff; font-size: 6pt; text-align: center";
            this.label15.Text = "Aufwand";
            this.label15.Top = 0.1377953F;
            this.label15.Width = 2.992126F;
            // 
            // label16
            // 
            this.label16.ClassName = "Spaltenüberschrift";
            this.label16.Height = 0.1377953F;
            this.label16.HyperLink = null;
            this.label16.Left = 9.194489F;
            this.label16.Name = "label16";
            this.label16.Style = "background-color: LightGreen; font-size: 6pt; text-align: center";
            this.label16.Text = "Abrechnung";
            this.label16.Top = 0.1377953F;
            this.label16.Width = 1.496063F;
            // 
            // crossSectionLine11
            // 
            this.crossSectionLine11.Bottom = 0.1377953F;
            this.crossSectionLine11.Left = 9.94252F;
            this.crossSectionLine11.LineWeight = 1F;
            this.crossSectionLine11.Name = "crossSectionLine11";
            this.crossSectionLine11.Top = 0.2755906F;
            // 
            // crossSectionLine12
            // 
            this.crossSectionLine12.Bottom = 0.1377953F;
            this.crossSectionLine12.Left = 10.69055F;
            this.crossSectionLine12.LineWeight = 1F;
            this.crossSectionLine12.Name = "crossSectionLine12";
            this.crossSectionLine12.Top = 0.1377953F;
            // 
            // crossSectionLine13
            // 
            this.crossSectionLine13.Bottom = 0.1377953F;
            this.crossSectionLine13.Left = 11.71535F;
            this.crossSectionLine13.LineWeight = 1F;
            this.crossSectionLine13.Name = "crossSectionLine13";
            this.crossSectionLine13.Top = 0.2755906F;
            // 
            // crossSectionLine14
            // 
            this.crossSectionLine14.Bottom = 0.1377953F;
            this.crossSectionLine14.Left = 12.9311F;
            this.crossSectionLine14.LineWeight = 1F;
            this.crossSectionLine14.Name = "crossSectionLine14";
            this.crossSectionLine14.Top = 0.1377953F;
            // 
            // crossSectionLine1
            // 
            this.crossSectionLine1.Bottom = 0F;
            this.crossSectionLine1.Left = 1.7F;
            this.crossSectionLine1.LineWeight = 1F;
            this.crossSectionLine1.Name = "crossSectionLine1";
            this.crossSectionLine1.Top = 0.1377953F;
            // 
            // mLineSpaltenüberschriften
            // 
            this.mLineSpaltenüberschriften.Height = 0F;
            this.mLineSpaltenüberschriften.Left = 0F;
            this.mLineSpaltenüberschriften.LineWeight = 1F;
            this.mLineSpaltenüberschriften.Name = "mLineSpaltenüberschriften";
            this.mLineSpaltenüberschriften.Top = 0.4133859F;
            this.mLineSpaltenüberschriften.Width = 12.9311F;
            this.mLineSpaltenüberschriften.X1 = 0F;
            this.mLineSpaltenüberschriften.X2 = 12.9311F;
            this.mLineSpaltenüberschriften.Y1 = 0.4133859F;
            this.mLineSpaltenüberschriften.Y2 = 0.4133859F;
            // 
            // label19
            // 
            this.label19.ClassName = "Spaltenüberschrift";
            this.label19.Height = 0.1377953F;
            this.label19.HyperLink = null;
            this.label19.Left = 0F;
            this.label19.Name = "label19";
            this.label19.Style = "font-size: 6pt; text-align: center";
            this.label19.Text = "A";
            this.label19.Top = 0F;
            this.label19.Width = 1.7F;
            // 
            // label22
            // 
            this.label22.ClassName = "Spaltenüberschrift";
            this.label22.Height = 0.1377953F;
            this.label22.HyperLink = null;
            this.label22.Left = 1.7F;
            this.label22.Name = "label22";
            this.label22.Style = "font-size: 6pt; text-align: center";
            this.label22.Text = "B";
            this.label22.Top = 0F;
            this.label22.Width = 1.374803F;
            // 
            // label25
            // 
            this.label25.ClassName = "Spaltenüberschrift";
            this.label25.Height = 0.1377953F;
            this.label25.HyperLink = null;
            this.label25.Left = 3.074803F;
            this.label25.Name = "label25";
            this.label25.Style = "font-size: 6pt; text-align: center";
            this.label25.Text = "C";
            this.label25.Top = 0F;
            this.label25.Width = 0.7480316F;
            // 
            // label34
            // 
            this.label34.ClassName = "Spaltenüberschrift";
            this.label34.Height = 0.1377953F;
            this.label34.HyperLink = null;
            this.label34.Left = 3.822835F;
            this.label34.Name = "label34";
            this.label34.Style = "font-size: 6pt; text-align: center";
            this.label34.Text = "D";
            this.label34.Top = 0F;
            this.label34.Width = 0.748032F;
            // 
            // label36
            // 
            this.label36.ClassName = "Spaltenüberschrift";
            this.label36.Height = 0.1377953F;
            this.label36.HyperLink = null;
            this.label36.Left = 4.570867F;
            this.label36.Name = "label36";
            this.label36.Style = "font-size: 6pt; text-align: center";
            this.label36.Text = "E";
            this.label36.Top = 0F;
            this.label36.Width = 0.748032F;
            // 
            // label38
            // 
            this.label38.ClassName = "Spaltenüberschrift";
            this.label38.Height = 0.1377953F;
            this.label38.HyperLink = null;
            this.label38.Left = 5.318898F;
            this.label38.Name = "label38";
            this.label38.Style = "font-size: 6pt; text-align: center";
            this.label38.Text = "F";
            this.label38.Top = 0F;
            this.label38.Width = 0.8834642F;
            // 
            // label48
            // 
            this.label48.ClassName = "Spaltenüberschrift";
            this.label48.Height = 0.1377953F;
            this.label48.HyperLink = null;
            this.label48.Left = 6.202363F;
            this.label48.Name = "label48";
            this.label48.Style = "font-size: 6pt; text-align: center";
            this.label48.Text = "G";
            this.label48.Top = 0F;
            this.label48.Width = 0.7480316F;
            // 
            // label49
            // 
            this.label49.ClassName = "Spaltenüberschrift";
            this.label49.Height = 0.1377953F;
            this.label49.HyperLink = null;
            this.label49.Left = 6.950394F;
            this.label49.Name = "label49";
            this.label49.Style = "font-size: 6pt; text-align: center";
            this.label49.Text = "H";
            this.label49.Top = 0F;
            this.label49.Width = 0.748032F;
            // 
            // label50
            // 
            this.label50.ClassName = "Spaltenüberschrift";
            this.label50.Height = 0.1377953F;
            this.label50.HyperLink = null;
            this.label50.Left = 7.698426F;
            this.label50.Name = "label50";
            this.label50.Style = "font-size: 6pt; text-align: center";
            this.label50.Text = "I";
            this.label50.Top = 0F;
            this.label50.Width = 0.748032F;
            // 
            // label51
            // 
            this.label51.ClassName = "Spaltenüberschrift";
            this.label51.Height = 0.1377953F;
            this.label51.HyperLink = null;
            this.label51.Left = 8.446457F;
            this.label51.Name = "label51";
            this.label51.Style = "font-size: 6pt; text-align: center";
            this.label51.Text = "J";
            this.label51.Top = 0F;
            this.label51.Width = 0.748032F;
            // 
            // label52
            // 
            this.label52.ClassName = "Spaltenüberschrift";
            this.label52.Height = 0.1377953F;
            this.label52.HyperLink = null;
            this.label52.Left = 9.194489F;
            this.label52.Name = "label52";
            this.label52.Style = "font-size: 6pt; text-align: center";
            this.label52.Text = "K";
            this.label52.Top = 0F;
            this.label52.Width = 0.748032F;
            // 
            // label53
            // 
            this.label53.ClassName = "Spaltenüberschrift";
            this.label53.Height = 0.1377953F;
            this.label53.HyperLink = null;
            this.label53.Left = 9.94252F;
            this.label53.Name = "label53";
            this.label53.Style = "font-size: 6pt; text-align: center";
            this.label53.Text = "L";
            this.label53.Top = 0F;
            this.label53.Width = 0.748032F;
            // 
            // label54
            // 
            this.label54.ClassName = "Spaltenüberschrift";
            this.label54.Height = 0.1377953F;
            this.label54.HyperLink = null;
            this.label54.Left = 10.69055F;
            this.label54.Name = "label54";
            this.label54.Style = "font-size: 6pt; text-align: center";
            this.label54.Text = "M";
            this.label54.Top = 0F;
            this.label54.Width = 1.024804F;
            // 
            // label55
            // 
            this.label55.ClassName = "Spaltenüberschrift";
            this.label55.Height = 0.1377953F;
            this.label55.HyperLink = null;
            this.label55.Left = 11.71535F;
            this.label55.Name = "label55";
            this.label55.Style = "font-size: 6pt; text-align: center";
            this.label55.Text = "N";
            this.label55.Top = 0F;
            this.label55.Width = 1.215749F;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.CanGrow = false;
            this.GruppenFussSpaltenüberschriften.CanShrink = true;
            this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox49,
            this.mTextBoxHonorarSumme,
            this.textBox8,
            this.textBox9,
            this.textBox14,
            this.textBox15,
            this.textBox16,
            this.textBox17,
            this.textBox18,
            this.textBox19,
            this.textBox20,
            this.textBox21,
            this.textBox22});
            this.GruppenFussSpaltenüberschriften.Height = 0.1818406F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // textBox49
            // 
            this.textBox49.CanShrink = true;
            this.textBox49.ClassName = "GruppenFuss1";
            this.textBox49.Height = 0.1377953F;
            this.textBox49.Left = 0F;
            this.textBox49.Name = "textBox49";
            this.textBox49.OutputFormat = resources.GetString("textBox49.OutputFormat");
            this.textBox49.Style = "font-size: 6pt; text-align: left";
            this.textBox49.Text = "Total";
            this.textBox49.Top = 0F;
            this.textBox49.Width = 3.074803F;
            // 
            // mTextBoxHonorarSumme
            // 
            this.mTextBoxHonorarSumme.CanShrink = true;
            this.mTextBoxHonorarSumme.ClassName = "GruppenFuss1";
            this.mTextBoxHonorarSumme.DataField = "BudgetErtragZeitleistungen";
            this.mTextBoxHonorarSumme.Height = 0.1377953F;
            this.mTextBoxHonorarSumme.Left = 3.074803F;
            this.mTextBoxHonorarSumme.Name = "mTextBoxHonorarSumme";
            this.mTextBoxHonorarSumme.OutputFormat = resources.GetString("mTextBoxHonorarSumme.OutputFormat");
            this.mTextBoxHonorarSumme.Style = "font-size: 6pt; text-align: right";
            this.mTextBoxHonorarSumme.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxHonorarSumme.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.mTextBoxHonorarSumme.Text = "99\'999\'999";
            this.mTextBoxHonorarSumme.Top = 0F;
            this.mTextBoxHonorarSumme.Width = 0.7480316F;
            // 
            // textBox8
            // 
            this.textBox8.CanShrink = true;
            this.textBox8.ClassName = "GruppenFuss1";
            this.textBox8.DataField = "AufwandMaterialAbzüglichMaterialart";
            this.textBox8.Height = 0.1377953F;
            this.textBox8.Left = 7.698426F;
            this.textBox8.Name = "textBox8";
            this.textBox8.OutputFormat = resources.GetString("textBox8.OutputFormat");
            this.textBox8.Style = "font-size: 6pt; text-align: right";
            this.textBox8.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.textBox8.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBox8.Text = "99\'999\'999";
            this.textBox8.Top = 0F;
            this.textBox8.Width = 0.7480313F;
            // 
            // textBox9
            // 
            this.textBox9.CanShrink = true;
            this.textBox9.ClassName = "GruppenFuss1";
            this.textBox9.DataField = "AufwandSpesen";
            this.textBox9.Height = 0.1377953F;
            this.textBox9.Left = 8.446457F;
            this.textBox9.Name = "textBox9";
            this.textBox9.OutputFormat = resources.GetString("textBox9.OutputFormat");
            this.textBox9.Style = "font-size: 6pt; text-align: right";
            this.textBox9.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.textBox9.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBox9.Text = "99\'999\'999";
            this.textBox9.Top = 0F;
            this.textBox9.Width = 0.7480313F;
            // 
            // textBox14
            // 
            this.textBox14.CanShrink = true;
            this.textBox14.ClassName = "GruppenFuss1";
            this.textBox14.DataField = "VerrechneteLeistungen";
            this.textBox14.Height = 0.1377953F;
            this.textBox14.Left = 9.194489F;
            this.textBox14.Name = "textBox14";
            this.textBox14.OutputFormat = resources.GetString("textBox14.OutputFormat");
            this.textBox14.Style = "font-size: 6pt; text-align: right";
            this.textBox14.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.textBox14.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBox14.Text = "99\'999\'999";
            this.textBox14.Top = 0F;
            this.textBox14.Width = 0.7480313F;
            // 
            // textBox15
            // 
            this.textBox15.CanShrink = true;
            this.textBox15.ClassName = "GruppenFuss1";
            this.textBox15.DataField = "AbrechnungEigenleistungen";
            this.textBox15.Height = 0.1377953F;
            this.textBox15.Left = 9.94252F;
            this.textBox15.Name = "textBox15";
            this.textBox15.OutputFormat = resources.GetString("textBox15.OutputFormat");
            this.textBox15.Style = "font-size: 6pt; text-align: right";
            this.textBox15.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.textBox15.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBox15.Text = "99\'999\'999";
            this.textBox15.Top = 0F;
            this.textBox15.Width = 0.7480313F;
            // 
            // textBox16
            // 
            this.textBox16.CanShrink = true;
            this.textBox16.ClassName = "GruppenFuss1";
            this.textBox16.DataField = "AngefangeneArbeiten";
            this.textBox16.Height = 0.1377953F;
            this.textBox16.Left = 10.69055F;
            this.textBox16.Name = "textBox16";
            this.textBox16.OutputFormat = resources.GetString("textBox16.OutputFormat");
            this.textBox16.Style = "font-size: 6pt; text-align: right";
            this.textBox16.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.textBox16.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBox16.Text = "99\'999\'999";
            this.textBox16.Top = 0F;
            this.textBox16.Width = 1.024801F;
            // 
            // textBox17
            // 
            this.textBox17.CanShrink = true;
            this.textBox17.ClassName = "GruppenFuss1";
            this.textBox17.DataField = "ResthonorarGemVertrag";
            this.textBox17.Height = 0.1377953F;
            this.textBox17.Left = 11.71535F;
            this.textBox17.Name = "textBox17";
            this.textBox17.OutputFormat = resources.GetString("textBox17.OutputFormat");
            this.textBox17.Style = "font-size: 6pt; text-align: right";
            this.textBox17.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.textBox17.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBox17.Text = "99\'999\'999";
            this.textBox17.Top = 0F;
            this.textBox17.Width = 1.215749F;
            // 
            // textBox18
            // 
            this.textBox18.CanShrink = true;
            this.textBox18.ClassName = "GruppenFuss1";
            this.textBox18.DataField = "BudgetErtragMaterial";
            this.textBox18.Height = 0.1377953F;
            this.textBox18.Left = 3.822835F;
            this.textBox18.Name = "textBox18";
            this.textBox18.OutputFormat = resources.GetString("textBox18.OutputFormat");
            this.textBox18.Style = "font-size: 6pt; text-align: right";
            this.textBox18.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.textBox18.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBox18.Text = "99\'999\'999";
            this.textBox18.Top = 0F;
            this.textBox18.Width = 0.748032F;
            // 
            // textBox19
            // 
            this.textBox19.CanShrink = true;
            this.textBox19.ClassName = "GruppenFuss1";
            this.textBox19.DataField = "BudgetErtragSpesen";
            this.textBox19.Height = 0.1377953F;
            this.textBox19.Left = 4.570867F;
            this.textBox19.Name = "textBox19";
            this.textBox19.OutputFormat = resources.GetString("textBox19.OutputFormat");
            this.textBox19.Style = "font-size: 6pt; text-align: right";
            this.textBox19.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.textBox19.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBox19.Text = "99\'999\'999";
            this.textBox19.Top = 0F;
            this.textBox19.Width = 0.7480313F;
            // 
            // textBox20
            // 
            this.textBox20.CanShrink = true;
            this.textBox20.ClassName = "GruppenFuss1";
            this.textBox20.DataField = "BudgetErtragTotal";
            this.textBox20.Height = 0.1377953F;
            this.textBox20.Left = 5.318898F;
            this.textBox20.Name = "textBox20";
            this.textBox20.OutputFormat = resources.GetString("textBox20.OutputFormat");
            this.textBox20.Style = "font-size: 6pt; text-align: right";
            this.textBox20.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.textBox20.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBox20.Text = "99\'999\'999";
            this.textBox20.Top = 0F;
            this.textBox20.Width = 0.8834645F;
            // 
            // textBox21
            // 
            this.textBox21.CanShrink = true;
            this.textBox21.ClassName = "GruppenFuss1";
            this.textBox21.DataField = "AufwandZeitleistungen";
            this.textBox21.Height = 0.1377953F;
            this.textBox21.Left = 6.202363F;
            this.textBox21.Name = "textBox21";
            this.textBox21.OutputFormat = resources.GetString("textBox21.OutputFormat");
            this.textBox21.Style = "font-size: 6pt; text-align: right";
            this.textBox21.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.textBox21.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBox21.Text = "99\'999\'999";
            this.textBox21.Top = 0F;
            this.textBox21.Width = 0.7480313F;
            // 
            // textBox22
            // 
            this.textBox22.CanShrink = true;
            this.textBox22.ClassName = "GruppenFuss1";
            this.textBox22.DataField = "AufwandMaterialart";
            this.textBox22.Height = 0.1377953F;
            this.textBox22.Left = 6.950394F;
            this.textBox22.Name = "textBox22";
            this.textBox22.OutputFormat = resources.GetString("textBox22.OutputFormat");
            this.textBox22.Style = "font-size: 6pt; text-align: right";
            this.textBox22.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.textBox22.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBox22.Text = "99\'999\'999";
            this.textBox22.Top = 0F;
            this.textBox22.Width = 0.7480313F;
            // 
            // label70
            // 
            this.label70.ClassName = "FilterkriteriumBezeichner";
            this.label70.Height = 0.1377953F;
            this.label70.HyperLink = null;
            this.label70.Left = 3.822835F;
            this.label70.Name = "label70";
            this.label70.Style = "font-size: 6pt";
            this.label70.Text = "Leistungs-Per-Datum:";
            this.label70.Top = 0.2496063F;
            this.label70.Width = 1.496063F;
            // 
            // label71
            // 
            this.label71.ClassName = "FilterkriteriumBezeichner";
            this.label71.Height = 0.1377953F;
            this.label71.HyperLink = null;
            this.label71.Left = 3.822835F;
            this.label71.Name = "label71";
            this.label71.Style = "font-size: 6pt";
            this.label71.Text = "Rechnungs-Per-Datum:";
            this.label71.Top = 0.3874016F;
            this.label71.Width = 1.496063F;
            // 
            // mTextBoxLeistungsPerDatum
            // 
            this.mTextBoxLeistungsPerDatum.ClassName = "FilterkriteriumWert";
            this.mTextBoxLeistungsPerDatum.Height = 0.1377953F;
            this.mTextBoxLeistungsPerDatum.Left = 5.318898F;
            this.mTextBoxLeistungsPerDatum.Name = "mTextBoxLeistungsPerDatum";
            this.mTextBoxLeistungsPerDatum.Style = "font-size: 6pt";
            this.mTextBoxLeistungsPerDatum.Text = "99.99.2099";
            this.mTextBoxLeistungsPerDatum.Top = 0.2496063F;
            this.mTextBoxLeistungsPerDatum.Width = 0.8834639F;
            // 
            // mTextBoxRechnungsPerDatum
            // 
            this.mTextBoxRechnungsPerDatum.ClassName = "FilterkriteriumWert";
            this.mTextBoxRechnungsPerDatum.Height = 0.1377953F;
            this.mTextBoxRechnungsPerDatum.Left = 5.318898F;
            this.mTextBoxRechnungsPerDatum.Name = "mTextBoxRechnungsPerDatum";
            this.mTextBoxRechnungsPerDatum.Style = "font-size: 6pt";
            this.mTextBoxRechnungsPerDatum.Text = "99.99.2099";
            this.mTextBoxRechnungsPerDatum.Top = 0.3874016F;
            this.mTextBoxRechnungsPerDatum.Width = 0.8834639F;
            // 
            // B1087_Gesamtauftragsliste
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.5902778F;
            this.PageSettings.Margins.Left = 0.7875F;
            this.PageSettings.Margins.Right = 0.7875F;
            this.PageSettings.Margins.Top = 0.5902778F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 16.53543F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A3;
            this.PageSettings.PaperWidth = 11.69306F;
            this.PrintWidth = 16.94606F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                        "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
                        "nt-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                        "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
                        "nt-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
                        "nt-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
                        "nt-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
                        "nt-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
                        "nt-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                        "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
                        "nt-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
                        "nt-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
                        "nt-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeic" +
                        "hner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
                        "nt-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
                        "nt-size: 10pt; ddo-char-set: 186; font-weight: bold; vertical-align: middle", "GruppenFuss3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHonorar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDritte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSpesen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMandant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMandant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjektstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMaterialart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelLegendeGuplusAufwand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHonorarSumme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label71)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxLeistungsPerDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsPerDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        /// <summary>
        /// CanGrow and MultiLine are false on all detail boxes, so long project or customer names
        /// are cut off instead of stretching the 0.198-inch row.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxHonorar;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDritte;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSpesen;
        /// <summary>
        /// Binds BudgetErtragTotal from the data source. The legend's F = C + D + E is not
        /// calculated in the report, so the figures only agree if the source delivers them that
        /// way.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox12;
        /// <summary>
        /// Legend N, "Resthonorar gem. Vertrag", defined there as F minus K. Like the other derived
        /// columns, it is read from the data rather than computed here.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox13;
        /// <summary>
        /// Sits at the bottom edge of the detail boxes (Top 0.1378) and spans the full 12.93-inch
        /// grid width. It draws one rule under each row.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieDetail;
        private ReportHeader BerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMandant;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMandant;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineBerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Label label32;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxWährung;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjektstatus;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektstatus;
        private GrapeCity.ActiveReports.SectionReportModel.Label label17;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMaterialart;
        private ReportFooter BerichtFuss;
        /// <summary>
        /// The legend rows pair a letter box at Left 0 with a name box and a formula box. The
        /// background colour matches the column group it explains (blue for Vertrag, peach for
        /// Aufwand, green for Abrechnung). Rows M and N have no colour, matching their uncoloured
        /// headings.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label label18;
        private GrapeCity.ActiveReports.SectionReportModel.Label label20;
        private GrapeCity.ActiveReports.SectionReportModel.Label label21;
        private GrapeCity.ActiveReports.SectionReportModel.Label label23;
        private GrapeCity.ActiveReports.SectionReportModel.Label label24;
        private GrapeCity.ActiveReports.SectionReportModel.Label label26;
        private GrapeCity.ActiveReports.SectionReportModel.Label label27;
        private GrapeCity.ActiveReports.SectionReportModel.Label label28;
        private GrapeCity.ActiveReports.SectionReportModel.Label label29;
        private GrapeCity.ActiveReports.SectionReportModel.Label label31;
        private GrapeCity.ActiveReports.SectionReportModel.Label label33;
        /// <summary>
        /// Its text holds a {0} placeholder for the material type name. It prints literally unless
        /// the text is formatted before rendering.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelLegendeGuplusAufwand;
        private GrapeCity.ActiveReports.SectionReportModel.Label label35;
        private GrapeCity.ActiveReports.SectionReportModel.Label label65;
        private GrapeCity.ActiveReports.SectionReportModel.Label label37;
        private GrapeCity.ActiveReports.SectionReportModel.Label label66;
        private GrapeCity.ActiveReports.SectionReportModel.Label label39;
        private GrapeCity.ActiveReports.SectionReportModel.Label label40;
        private GrapeCity.ActiveReports.SectionReportModel.Label label41;
        private GrapeCity.ActiveReports.SectionReportModel.Label label42;
        private GrapeCity.ActiveReports.SectionReportModel.Label label43;
        private GrapeCity.ActiveReports.SectionReportModel.Label label44;
        private GrapeCity.ActiveReports.SectionReportModel.Label label45;
        private GrapeCity.ActiveReports.SectionReportModel.Label label46;
        private GrapeCity.ActiveReports.SectionReportModel.Label label47;
        private GrapeCity.ActiveReports.SectionReportModel.Label label56;
        private GrapeCity.ActiveReports.SectionReportModel.Label label57;
        private GrapeCity.ActiveReports.SectionReportModel.Label label58;
        private GrapeCity.ActiveReports.SectionReportModel.Label label59;
        private GrapeCity.ActiveReports.SectionReportModel.Label label60;
        private GrapeCity.ActiveReports.SectionReportModel.Label label61;
        private GrapeCity.ActiveReports.SectionReportModel.Label label62;
        private GrapeCity.ActiveReports.SectionReportModel.Label label63;
        private GrapeCity.ActiveReports.SectionReportModel.Label label64;
        private GrapeCity.ActiveReports.SectionReportModel.Label label67;
        private GrapeCity.ActiveReports.SectionReportModel.Label label68;
        private GrapeCity.ActiveReports.SectionReportModel.Label label69;
        /// <summary>
        /// Has height zero, so it takes no space on the page. Column headings come from the group
        /// header instead.
        /// </summary>
        private PageHeader SeitenKopf;
        private PageFooter SeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSeitenFuss;
        /// <summary>
        /// Repeats on every page, even pages without detail rows, so the two-row heading (letter
        /// row A to N above the coloured group row) stays visible through long lists.
        /// </summary>
        private GroupHeader GruppenKopfSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label label30;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        /// <summary>
        /// The cross-section lines draw the vertical column dividers. Those at the group boundaries
        /// (C, G, K, M and the right edge) start at Top 0.1378 and run through the group row. Those
        /// inside a group start at 0.2756, so they leave the coloured group caption intact.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine CrossSectionLine2;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine3;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine4;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine6;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine7;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine8;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine9;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine10;
        private GrapeCity.ActiveReports.SectionReportModel.Label label10;
        private GrapeCity.ActiveReports.SectionReportModel.Label label11;
        private GrapeCity.ActiveReports.SectionReportModel.Label label12;
        private GrapeCity.ActiveReports.SectionReportModel.Label label13;
        private GrapeCity.ActiveReports.SectionReportModel.Label label14;
        private GrapeCity.ActiveReports.SectionReportModel.Label label15;
        private GrapeCity.ActiveReports.SectionReportModel.Label label16;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine11;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine12;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine13;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine14;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine1;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label label19;
        private GrapeCity.ActiveReports.SectionReportModel.Label label22;
        private GrapeCity.ActiveReports.SectionReportModel.Label label25;
        private GrapeCity.ActiveReports.SectionReportModel.Label label34;
        private GrapeCity.ActiveReports.SectionReportModel.Label label36;
        private GrapeCity.ActiveReports.SectionReportModel.Label label38;
        private GrapeCity.ActiveReports.SectionReportModel.Label label48;
        private GrapeCity.ActiveReports.SectionReportModel.Label label49;
        private GrapeCity.ActiveReports.SectionReportModel.Label label50;
        private GrapeCity.ActiveReports.SectionReportModel.Label label51;
        private GrapeCity.ActiveReports.SectionReportModel.Label label52;
        private GrapeCity.ActiveReports.SectionReportModel.Label label53;
        private GrapeCity.ActiveReports.SectionReportModel.Label label54;
        private GrapeCity.ActiveReports.SectionReportModel.Label label55;
        /// <summary>
        /// Has no grouping field, so it closes once after the last detail row and shows grand
        /// totals over all rows.
        /// </summary>
        private GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox49;
        /// <summary>
        /// Together with textBox8 to textBox22 it sums the same DataField as the matching detail
        /// box, with SummaryType GrandTotal and SummaryRunning All. Adding a numeric column to the
        /// detail section needs a matching total box here.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxHonorarSumme;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox14;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox15;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox16;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox17;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox18;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox19;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox20;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox21;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox22;
        private GrapeCity.ActiveReports.SectionReportModel.Label label70;
        private GrapeCity.ActiveReports.SectionReportModel.Label label71;
        /// <summary>
        /// Both date boxes show "99.99.2099" only as design-time sample text. The values shown at
        /// run time must be assigned before the report runs.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxLeistungsPerDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxRechnungsPerDatum;
    }
}
