using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Export.Pdf;

using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Berechtigung = Cytanex.TimeSafeLeistungserfassung.Daten.Berechtigung;

using System.Collections.Generic;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Bericht B1097: Projektauswertung RALRAREX Architekten 
    /// </summary>
    public partial class B1097_Projektauswertung_RALRAREX_Architekten : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    { 
        /// <summary>
        /// Designer layout: details are grouped by ProjektID with a page break after each project,
        /// and the column headings repeat on every page. Paper size is portrait A4, turned by
        /// Landscape orientation.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1097_Projektauswertung_RALRAREX_Architekten));
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.shape6 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape5 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape4 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape3 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape2 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.mTextBoxProjektGruppe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxVerwendet = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxKosten = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxStundensatzDurchschnitt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxPhase1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxPhase2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox15 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox17 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox19 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox25 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox26 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox27 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox28 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox29 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox30 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox31 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox34 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox35 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxPhase3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox37 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox38 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox39 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox40 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox41 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox42 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox45 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox46 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxPhase31 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox48 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox49 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox50 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox51 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox52 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox53 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox56 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox57 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxPhase32 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox14 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox36 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox47 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox58 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox59 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox60 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox63 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox64 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxPhase33 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox66 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox67 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox68 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox69 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox70 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox71 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox74 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox75 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxPhase4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox65 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox76 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox77 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox78 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox79 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox80 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox83 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox84 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxPhase41 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox86 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox87 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox88 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox89 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox90 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox91 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox94 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox95 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxPhase5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox85 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox96 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox97 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox98 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox99 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox100 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox103 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox104 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxPhase51 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox106 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox107 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox108 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox109 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox110 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox111 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox114 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox115 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxPhase52 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox117 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox118 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox119 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox120 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox121 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox122 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox125 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox126 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxPhase53 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox128 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox129 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox130 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox131 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox132 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox133 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox136 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox137 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxPhase6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox105 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox127 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox139 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mSubReportTätigkeiten = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox13 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox16 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox18 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox20 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox21 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox22 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox23 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox33 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox43 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox44 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox55 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox24 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox32 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox54 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox61 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelProjektStatus = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxProjektStatus = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelProjektTyp = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxProjektTyp = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxProjektleiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelDifferenz = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelVerwendet = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelErtragsbudget = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelKosten = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelStundensatzDurchschnitt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelZeitleistungenVerrechnet = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelBereitsVerrechnetOhneZeitleistungen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.CrossSectionLine1 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.CrossSectionLine2 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.CrossSectionLine3 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.CrossSectionLine4 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine5 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfProjekt = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox62 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox72 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxWährungProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.GruppenFussProjekt = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektGruppe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerwendet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKosten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundensatzDurchschnitt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPhase1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPhase2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPhase3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPhase31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPhase32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPhase33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox71)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox74)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox75)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPhase4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox76)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox77)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox78)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox79)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox83)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox84)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPhase41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox86)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox87)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox88)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox89)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox90)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox91)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox94)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox95)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPhase5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox85)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox96)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox97)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox98)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox99)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox103)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox104)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPhase51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox106)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox107)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox108)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox109)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox110)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox111)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox114)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox115)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPhase52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox117)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox118)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox119)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox120)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox121)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox122)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox125)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox126)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPhase53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox128)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox129)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox130)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox131)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox132)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox133)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox136)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox137)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPhase6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox105)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox127)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox139)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjektStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjektTyp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektTyp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektleiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelDifferenz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelVerwendet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelErtragsbudget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKosten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelStundensatzDurchschnitt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitleistungenVerrechnet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBereitsVerrechnetOhneZeitleistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox72)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährungProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape6,
            this.shape5,
            this.shape4,
            this.shape3,
            this.shape2,
            this.shape1,
            this.mTextBoxProjektGruppe,
            this.mTextBoxVerwendet,
            this.mTextBoxKosten,
            this.mTextBoxStundensatzDurchschnitt,
            this.mTextBoxPhase1,
            this.textBox4,
            this.textBox6,
            this.textBox8,
            this.mTextBoxPhase2,
            this.textBox15,
            this.textBox17,
            this.textBox19,
            this.textBox25,
            this.textBox26,
            this.textBox27,
            this.textBox28,
            this.textBox29,
            this.textBox30,
            this.textBox31,
            this.textBox34,
            this.textBox35,
            this.mTextBoxPhase3,
            this.textBox37,
            this.textBox38,
            this.textBox39,
            this.textBox40,
            this.textBox41,
            this.textBox42,
            this.textBox45,
            this.textBox46,
            this.mTextBoxPhase31,
            this.textBox48,
            this.textBox49,
            this.textBox50,
            this.textBox51,
            this.textBox52,
            this.textBox53,
            this.textBox56,
            this.textBox57,
            this.mTextBoxPhase32,
            this.textBox14,
            this.textBox36,
            this.textBox47,
            this.textBox58,
            this.textBox59,
            this.textBox60,
            this.textBox63,
            this.textBox64,
            this.mTextBoxPhase33,
            this.textBox66,
            this.textBox67,
            this.textBox68,
            this.textBox69,
            this.textBox70,
            this.textBox71,
            this.textBox74,
            this.textBox75,
            this.mTextBoxPhase4,
            this.textBox65,
            this.textBox76,
            this.textBox77,
            this.textBox78,
            this.textBox79,
            this.textBox80,
            this.textBox83,
            this.textBox84,
            this.mTextBoxPhase41,
            this.textBox86,
            this.textBox87,
            this.textBox88,
            this.textBox89,
            this.textBox90,
            this.textBox91,
            this.textBox94,
            this.textBox95,
            this.mTextBoxPhase5,
            this.textBox85,
            this.textBox96,
            this.textBox97,
            this.textBox98,
            this.textBox99,
            this.textBox100,
            this.textBox103,
            this.textBox104,
            this.mTextBoxPhase51,
            this.textBox106,
            this.textBox107,
            this.textBox108,
            this.textBox109,
            this.textBox110,
            this.textBox111,
            this.textBox114,
            this.textBox115,
            this.mTextBoxPhase52,
            this.textBox117,
            this.textBox118,
            this.textBox119,
            this.textBox120,
            this.textBox121,
            this.textBox122,
            this.textBox125,
            this.textBox126,
            this.mTextBoxPhase53,
            this.textBox128,
            this.textBox129,
            this.textBox130,
            this.textBox131,
            this.textBox132,
            this.textBox133,
            this.textBox136,
            this.textBox137,
            this.mTextBoxPhase6,
            this.textBox105,
            this.textBox127,
            this.textBox139,
            this.mSubReportTätigkeiten,
            this.textBox1,
            this.textBox2,
            this.textBox3,
            this.textBox5,
            this.textBox7,
            this.textBox9,
            this.textBox10,
            this.textBox11,
            this.textBox12,
            this.textBox13,
            this.textBox16,
            this.textBox18,
            this.textBox20,
            this.textBox21,
            this.textBox22,
            this.textBox23,
            this.textBox33,
            this.textBox43,
            this.textBox44,
            this.textBox55,
            this.textBox24,
            this.textBox32,
            this.textBox54,
            this.textBox61});
            this.Detail.Height = 2.750001F;
            this.Detail.Name = "Detail";
            // 
            // shape6
            // 
            this.shape6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.shape6.Height = 0.1499999F;
            this.shape6.Left = 0F;
            this.shape6.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.shape6.LineWeight = 0F;
            this.shape6.Name = "shape6";
            this.shape6.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(0F, null, null, null, null);
            this.shape6.Top = 0F;
            this.shape6.Width = 10.41575F;
            // 
            // shape5
            // 
            this.shape5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.shape5.Height = 0.2999999F;
            this.shape5.Left = 0F;
            this.shape5.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.shape5.LineWeight = 0F;
            this.shape5.Name = "shape5";
            this.shape5.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(0F, null, null, null, null);
            this.shape5.Top = 0.24F;
            this.shape5.Width = 10.41575F;
            // 
            // shape4
            // 
            this.shape4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.shape4.Height = 0.15F;
            this.shape4.Left = 0F;
            this.shape4.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.shape4.LineWeight = 0F;
            this.shape4.Name = "shape4";
            this.shape4.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(0F, null, null, null, null);
            this.shape4.Top = 1.38F;
            this.shape4.Width = 10.41575F;
            // 
            // shape3
            // 
            this.shape3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.shape3.Height = 0.1499999F;
            this.shape3.Left = 0F;
            this.shape3.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.shape3.LineWeight = 0F;
            this.shape3.Name = "shape3";
            this.shape3.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(0F, null, null, null, null);
            this.shape3.Top = 2.37F;
            this.shape3.Width = 10.41575F;
            // 
            // shape2
            // 
            this.shape2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.shape2.Height = 0.1500001F;
            this.shape2.Left = 0.01338577F;
            this.shape2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.shape2.LineWeight = 0F;
            this.shape2.Name = "shape2";
            this.shape2.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(0F, null, null, null, null);
            this.shape2.Top = 1.68F;
            this.shape2.Width = 10.40236F;
            // 
            // shape1
            // 
            this.shape1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.shape1.Height = 0.2999998F;
            this.shape1.Left = 0F;
            this.shape1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.shape1.LineWeight = 0F;
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(0F, null, null, null, null);
            this.shape1.Top = 0.6300001F;
            this.shape1.Width = 10.41575F;
            // 
            // mTextBoxProjektGruppe
            // 
            this.mTextBoxProjektGruppe.DataField = "Projektdaten.Bezeichnung";
            this.mTextBoxProjektGruppe.Height = 0.15F;
            this.mTextBoxProjektGruppe.Left = 0F;
            this.mTextBoxProjektGruppe.Name = "mTextBoxProjektGruppe";
            this.mTextBoxProjektGruppe.Style = "font-weight: bold";
            this.mTextBoxProjektGruppe.Text = "Projekt";
            this.mTextBoxProjektGruppe.Top = 0F;
            this.mTextBoxProjektGruppe.Width = 3.106298F;
            // 
            // mTextBoxVerwendet
            // 
            this.mTextBoxVerwendet.DataField = "Projektdaten.Stunden";
            this.mTextBoxVerwendet.Height = 0.15F;
            this.mTextBoxVerwendet.Left = 6.455F;
            this.mTextBoxVerwendet.Name = "mTextBoxVerwendet";
            this.mTextBoxVerwendet.Style = "font-weight: bold; text-align: right";
            this.mTextBoxVerwendet.Text = "9999:99";
            this.mTextBoxVerwendet.Top = 0F;
            this.mTextBoxVerwendet.Width = 0.6540552F;
            // 
            // mTextBoxKosten
            // 
            this.mTextBoxKosten.DataField = "Projektdaten.Aufwand";
            this.mTextBoxKosten.Height = 0.15F;
            this.mTextBoxKosten.Left = 4.741F;
            this.mTextBoxKosten.Name = "mTextBoxKosten";
            this.mTextBoxKosten.OutputFormat = "#,##0.00";
            this.mTextBoxKosten.Style = "font-weight: bold; text-align: right";
            this.mTextBoxKosten.Text = "999\'999.99";
            this.mTextBoxKosten.Top = 0F;
            this.mTextBoxKosten.Width = 0.8023083F;
            // 
            // mTextBoxStundensatzDurchschnitt
            // 
            this.mTextBoxStundensatzDurchschnitt.DataField = "Projektdaten.StundensatzDurch";
            this.mTextBoxStundensatzDurchschnitt.Height = 0.15F;
            this.mTextBoxStundensatzDurchschnitt.Left = 7.109056F;
            this.mTextBoxStundensatzDurchschnitt.Name = "mTextBoxStundensatzDurchschnitt";
            this.mTextBoxStundensatzDurchschnitt.OutputFormat = "#,##0.00";
            this.mTextBoxStundensatzDurchschnitt.Style = "font-weight: bold; text-align: right";
            this.mTextBoxStundensatzDurchschnitt.Text = "9999.99";
            this.mTextBoxStundensatzDurchschnitt.Top = 0F;
            this.mTextBoxStundensatzDurchschnitt.Width = 0.5539359F;
            // 
            // mTextBoxPhase1
            // 
            this.mTextBoxPhase1.Height = 0.15F;
            this.mTextBoxPhase1.Left = 0.2758809F;
            this.mTextBoxPhase1.Name = "mTextBoxPhase1";
            this.mTextBoxPhase1.Text = "1 Strategische Planung";
            this.mTextBoxPhase1.Top = 0.2400001F;
            this.mTextBoxPhase1.Width = 2.831F;
            // 
            // textBox4
            // 
            this.textBox4.DataField = "Phase1.Stunden";
            this.textBox4.Height = 0.15F;
            this.textBox4.Left = 6.45529F;
            this.textBox4.Name = "textBox4";
            this.textBox4.Style = "text-align: right";
            this.textBox4.Text = "9999:99";
            this.textBox4.Top = 0.2400001F;
            this.textBox4.Width = 0.6540552F;
            // 
            // textBox6
            // 
            this.textBox6.DataField = "Phase1.Aufwand";
            this.textBox6.Height = 0.15F;
            this.textBox6.Left = 4.74129F;
            this.textBox6.Name = "textBox6";
            this.textBox6.OutputFormat = "#,##0.00";
            this.textBox6.Style = "text-align: right";
            this.textBox6.Text = "999\'999.99";
            this.textBox6.Top = 0.2400001F;
            this.textBox6.Width = 0.8023083F;
            // 
            // textBox8
            // 
            this.textBox8.DataField = "Phase1.StundensatzDurch";
            this.textBox8.Height = 0.15F;
            this.textBox8.Left = 7.109347F;
            this.textBox8.Name = "textBox8";
            this.textBox8.OutputFormat = "#,##0.00";
            this.textBox8.Style = "text-align: right";
            this.textBox8.Text = "9999.99";
            this.textBox8.Top = 0.2400001F;
            this.textBox8.Width = 0.553645F;
            // 
            // mTextBoxPhase2
            // 
            this.mTextBoxPhase2.Height = 0.15F;
            this.mTextBoxPhase2.Left = 0.276F;
            this.mTextBoxPhase2.Name = "mTextBoxPhase2";
            this.mTextBoxPhase2.Text = "2 Vorstudien";
            this.mTextBoxPhase2.Top = 0.39F;
            this.mTextBoxPhase2.Width = 2.831F;
            // 
            // textBox15
            // 
            this.textBox15.DataField = "Phase2.Stunden";
            this.textBox15.Height = 0.15F;
            this.textBox15.Left = 6.454552F;
            this.textBox15.Name = "textBox15";
            this.textBox15.Style = "text-align: right";
            this.textBox15.Text = "9999:99";
            this.textBox15.Top = 0.39F;
            this.textBox15.Width = 0.6540552F;
            // 
            // textBox17
            // 
            this.textBox17.DataField = "Phase2.Aufwand";
            this.textBox17.Height = 0.15F;
            this.textBox17.Left = 4.741F;
            this.textBox17.Name = "textBox17";
            this.textBox17.OutputFormat = "#,##0.00";
            this.textBox17.Style = "text-align: right";
            this.textBox17.Text = "999\'999.99";
            this.textBox17.Top = 0.39F;
            this.textBox17.Width = 0.8018597F;
            // 
            // textBox19
            // 
            this.textBox19.DataField = "Phase2.StundensatzDurch";
            this.textBox19.Height = 0.15F;
            this.textBox19.Left = 7.108612F;
            this.textBox19.Name = "textBox19";
            this.textBox19.OutputFormat = "#,##0.00";
            this.textBox19.Style = "text-align: right";
            this.textBox19.Text = "9999.99";
            this.textBox19.Top = 0.39F;
            this.textBox19.Width = 0.5543798F;
            // 
            // textBox25
            // 
            this.textBox25.Height = 0.15F;
            this.textBox25.Left = 0.276F;
            this.textBox25.Name = "textBox25";
            this.textBox25.Style = "font-weight: bold";
            this.textBox25.Text = "3 - 5 Total";
            this.textBox25.Top = 0.63F;
            this.textBox25.Width = 2.831F;
            // 
            // textBox26
            // 
            this.textBox26.DataField = "Phase35Total.Stunden";
            this.textBox26.Height = 0.15F;
            this.textBox26.Left = 6.454537F;
            this.textBox26.Name = "textBox26";
            this.textBox26.Style = "font-weight: bold; text-align: right";
            this.textBox26.Text = "9999:99";
            this.textBox26.Top = 0.6300001F;
            this.textBox26.Width = 0.6540552F;
            // 
            // textBox27
            // 
            this.textBox27.DataField = "Phase35Total.DifferenzAufwand";
            this.textBox27.Height = 0.15F;
            this.textBox27.Left = 5.542843F;
            this.textBox27.Name = "textBox27";
            this.textBox27.OutputFormat = "#,##0.00";
            this.textBox27.Style = "font-weight: bold; text-align: right";
            this.textBox27.Text = "999\'999.99";
            this.textBox27.Top = 0.6300001F;
            this.textBox27.Width = 0.8625986F;
            // 
            // textBox28
            // 
            this.textBox28.DataField = "Phase35Total.Aufwand";
            this.textBox28.Height = 0.15F;
            this.textBox28.Left = 4.740536F;
            this.textBox28.Name = "textBox28";
            this.textBox28.OutputFormat = "#,##0.00";
            this.textBox28.Style = "font-weight: bold; text-align: right";
            this.textBox28.Text = "999\'999.99";
            this.textBox28.Top = 0.6300001F;
            this.textBox28.Width = 0.8023083F;
            // 
            // textBox29
            // 
            this.textBox29.DataField = "Phase35Total.Budget";
            this.textBox29.Height = 0.15F;
            this.textBox29.Left = 3.109379F;
            this.textBox29.Name = "textBox29";
            this.textBox29.OutputFormat = "#,##0.00";
            this.textBox29.Style = "font-weight: bold; text-align: right";
            this.textBox29.Text = "999\'999.99";
            this.textBox29.Top = 0.6300001F;
            this.textBox29.Width = 0.8625986F;
            // 
            // textBox30
            // 
            this.textBox30.DataField = "Phase35Total.StundensatzDurch";
            this.textBox30.Height = 0.15F;
            this.textBox30.Left = 7.10859F;
            this.textBox30.Name = "textBox30";
            this.textBox30.OutputFormat = "#,##0.00";
            this.textBox30.Style = "font-weight: bold; text-align: right";
            this.textBox30.Text = "9999.99";
            this.textBox30.Top = 0.6300001F;
            this.textBox30.Width = 0.5544018F;
            // 
            // textBox31
            // 
            this.textBox31.DataField = "Phase35Total.BudgetGeleistet";
            this.textBox31.Height = 0.15F;
            this.textBox31.Left = 8.746F;
            this.textBox31.Name = "textBox31";
            this.textBox31.OutputFormat = "#,##0.00";
            this.textBox31.Style = "font-weight: bold; text-align: right";
            this.textBox31.Text = "999\'999.99";
            this.textBox31.Top = 0.6300001F;
            this.textBox31.Width = 0.8031403F;
            // 
            // textBox34
            // 
            this.textBox34.DataField = "Phase35Total.TeilBudget";
            this.textBox34.Height = 0.15F;
            this.textBox34.Left = 3.971977F;
            this.textBox34.Name = "textBox34";
            this.textBox34.OutputFormat = "0.0%";
            this.textBox34.Style = "font-weight: bold; text-align: right";
            this.textBox34.Text = "999.9";
            this.textBox34.Top = 0.6300001F;
            this.textBox34.Width = 0.708268F;
            // 
            // textBox35
            // 
            this.textBox35.DataField = "Phase35Total.TeilGeleistet";
            this.textBox35.Height = 0.15F;
            this.textBox35.Left = 8.216929F;
            this.textBox35.Name = "textBox35";
            this.textBox35.OutputFormat = "0.0%";
            this.textBox35.Style = "font-weight: bold; text-align: right";
            this.textBox35.Text = "999.9";
            this.textBox35.Top = 0.6300001F;
            this.textBox35.Width = 0.5280714F;
            // 
            // mTextBoxPhase3
            // 
            this.mTextBoxPhase3.Height = 0.15F;
            this.mTextBoxPhase3.Left = 0.2758828F;
            this.mTextBoxPhase3.Name = "mTextBoxPhase3";
            this.mTextBoxPhase3.Text = "3 Projektierung";
            this.mTextBoxPhase3.Top = 0.78F;
            this.mTextBoxPhase3.Width = 2.834F;
            // 
            // textBox37
            // 
            this.textBox37.DataField = "Phase3.Stunden";
            this.textBox37.Height = 0.1500001F;
            this.textBox37.Left = 6.455292F;
            this.textBox37.Name = "textBox37";
            this.textBox37.Style = "text-align: right";
            this.textBox37.Text = "9999:99";
            this.textBox37.Top = 0.78F;
            this.textBox37.Width = 0.6540552F;
            // 
            // textBox38
            // 
            this.textBox38.DataField = "Phase3.DifferenzAufwand";
            this.textBox38.Height = 0.1500001F;
            this.textBox38.Left = 5.543597F;
            this.textBox38.Name = "textBox38";
            this.textBox38.OutputFormat = "#,##0.00";
            this.textBox38.Style = "text-align: right";
            this.textBox38.Text = "999\'999.99";
            this.textBox38.Top = 0.78F;
            this.textBox38.Width = 0.8625986F;
            // 
            // textBox39
            // 
            this.textBox39.DataField = "Phase3.Aufwand";
            this.textBox39.Height = 0.1500001F;
            this.textBox39.Left = 4.74129F;
            this.textBox39.Name = "textBox39";
            this.textBox39.OutputFormat = "#,##0.00";
            this.textBox39.Style = "text-align: right";
            this.textBox39.Text = "999\'999.99";
            this.textBox39.Top = 0.78F;
            this.textBox39.Width = 0.8023083F;
            // 
            // textBox40
            // 
            this.textBox40.DataField = "Phase3.Budget";
            this.textBox40.Height = 0.1500001F;
            this.textBox40.Left = 3.110133F;
            this.textBox40.Name = "textBox40";
            this.textBox40.OutputFormat = "#,##0.00";
            this.textBox40.Style = "text-align: right";
            this.textBox40.Text = "999\'999.99";
            this.textBox40.Top = 0.78F;
            this.textBox40.Width = 0.8625986F;
            // 
            // textBox41
            // 
            this.textBox41.DataField = "Phase3.StundensatzDurch";
            this.textBox41.Height = 0.1500001F;
            this.textBox41.Left = 7.109347F;
            this.textBox41.Name = "textBox41";
            this.textBox41.OutputFormat = "#,##0.00";
            this.textBox41.Style = "text-align: right";
            this.textBox41.Text = "9999.99";
            this.textBox41.Top = 0.78F;
            this.textBox41.Width = 0.553645F;
            // 
            // textBox42
            // 
            this.textBox42.DataField = "Phase3.BudgetGeleistet";
            this.textBox42.Height = 0.1500001F;
            this.textBox42.Left = 8.746757F;
            this.textBox42.Name = "textBox42";
            this.textBox42.OutputFormat = "#,##0.00";
            this.textBox42.Style = "text-align: right";
            this.textBox42.Text = "999\'999.99";
            this.textBox42.Top = 0.78F;
            this.textBox42.Width = 0.8031403F;
            // 
            // textBox45
            // 
            this.textBox45.DataField = "Phase3.TeilBudget";
            this.textBox45.Height = 0.1500001F;
            this.textBox45.Left = 3.972731F;
            this.textBox45.Name = "textBox45";
            this.textBox45.OutputFormat = "0.0%";
            this.textBox45.Style = "text-align: right";
            this.textBox45.Text = "999.9";
            this.textBox45.Top = 0.78F;
            this.textBox45.Width = 0.708268F;
            // 
            // textBox46
            // 
            this.textBox46.DataField = "Phase3.TeilGeleistet";
            this.textBox46.Height = 0.1500001F;
            this.textBox46.Left = 8.217716F;
            this.textBox46.Name = "textBox46";
            this.textBox46.OutputFormat = "0.0%";
            this.textBox46.Style = "text-align: right";
            this.textBox46.Text = "999.9";
            this.textBox46.Top = 0.78F;
            this.textBox46.Width = 0.5280399F;
            // 
            // mTextBoxPhase31
            // 
            this.mTextBoxPhase31.Height = 0.15F;
            this.mTextBoxPhase31.Left = 0.5513382F;
            this.mTextBoxPhase31.Name = "mTextBoxPhase31";
            this.mTextBoxPhase31.Style = "font-style: italic";
            this.mTextBoxPhase31.Text = "3.1 Vorprojekt";
            this.mTextBoxPhase31.Top = 0.9299999F;
            this.mTextBoxPhase31.Width = 2.559F;
            // 
            // textBox48
            // 
            this.textBox48.DataField = "Phase31.Stunden";
            this.textBox48.Height = 0.1500001F;
            this.textBox48.Left = 6.455158F;
            this.textBox48.Name = "textBox48";
            this.textBox48.Style = "font-style: italic; text-align: right";
            this.textBox48.Text = "9999:99";
            this.textBox48.Top = 0.9299999F;
            this.textBox48.Width = 0.6540552F;
            // 
            // textBox49
            // 
            this.textBox49.DataField = "Phase31.DifferenzAufwand";
            this.textBox49.Height = 0.1500001F;
            this.textBox49.Left = 5.543464F;
            this.textBox49.Name = "textBox49";
            this.textBox49.OutputFormat = "#,##0.00";
            this.textBox49.Style = "font-style: italic; text-align: right";
            this.textBox49.Text = "999\'999.99";
            this.textBox49.Top = 0.9299999F;
            this.textBox49.Width = 0.8625986F;
            // 
            // textBox50
            // 
            this.textBox50.DataField = "Phase31.Aufwand";
            this.textBox50.Height = 0.1500001F;
            this.textBox50.Left = 4.741157F;
            this.textBox50.Name = "textBox50";
            this.textBox50.OutputFormat = "#,##0.00";
            this.textBox50.Style = "font-style: italic; text-align: right";
            this.textBox50.Text = "999\'999.99";
            this.textBox50.Top = 0.9299999F;
            this.textBox50.Width = 0.8023083F;
            // 
            // textBox51
            // 
            this.textBox51.DataField = "Phase31.Budget";
            this.textBox51.Height = 0.1500001F;
            this.textBox51.Left = 3.11F;
            this.textBox51.Name = "textBox51";
            this.textBox51.OutputFormat = "#,##0.00";
            this.textBox51.Style = "font-style: italic; text-align: right";
            this.textBox51.Text = "999\'999.99";
            this.textBox51.Top = 0.9299999F;
            this.textBox51.Width = 0.8625986F;
            // 
            // textBox52
            // 
            this.textBox52.DataField = "Phase31.StundensatzDurch";
            this.textBox52.Height = 0.1500001F;
            this.textBox52.Left = 7.109215F;
            this.textBox52.Name = "textBox52";
            this.textBox52.OutputFormat = "#,##0.00";
            this.textBox52.Style = "font-style: italic; text-align: right";
            this.textBox52.Text = "9999.99";
            this.textBox52.Top = 0.9299999F;
            this.textBox52.Width = 0.5537771F;
            // 
            // textBox53
            // 
            this.textBox53.DataField = "Phase31.BudgetGeleistet";
            this.textBox53.Height = 0.1500001F;
            this.textBox53.Left = 8.746625F;
            this.textBox53.Name = "textBox53";
            this.textBox53.OutputFormat = "#,##0.00";
            this.textBox53.Style = "font-style: italic; text-align: right";
            this.textBox53.Text = "999\'999.99";
            this.textBox53.Top = 0.9299999F;
            this.textBox53.Width = 0.8031403F;
            // 
            // textBox56
            // 
            this.textBox56.DataField = "Phase31.TeilBudget";
            this.textBox56.Height = 0.1500001F;
            this.textBox56.Left = 3.972597F;
            this.textBox56.Name = "textBox56";
            this.textBox56.OutputFormat = "0.0%";
            this.textBox56.Style = "font-style: italic; text-align: right";
            this.textBox56.Text = "999.9";
            this.textBox56.Top = 0.9299999F;
            this.textBox56.Width = 0.708268F;
            // 
            // textBox57
            // 
            this.textBox57.DataField = "Phase31.TeilGeleistet";
            this.textBox57.Height = 0.1500001F;
            this.textBox57.Left = 8.217716F;
            this.textBox57.Name = "textBox57";
            this.textBox57.OutputFormat = "0.0%";
            this.textBox57.Style = "font-style: italic; text-align: right";
            this.textBox57.Text = "999.9";
            this.textBox57.Top = 0.9299999F;
            this.textBox57.Width = 0.5279093F;
            // 
            // mTextBoxPhase32
            // 
            this.mTextBoxPhase32.Height = 0.15F;
            this.mTextBoxPhase32.Left = 0.5509796F;
            this.mTextBoxPhase32.Name = "mTextBoxPhase32";
            this.mTextBoxPhase32.Style = "font-style: italic";
            this.mTextBoxPhase32.Text = "3.2 Bauprojekt";
            this.mTextBoxPhase32.Top = 1.08F;
            this.mTextBoxPhase32.Width = 2.559F;
            // 
            // textBox14
            // 
            this.textBox14.DataField = "Phase32.Stunden";
            this.textBox14.Height = 0.1499999F;
            this.textBox14.Left = 6.454799F;
            this.textBox14.Name = "textBox14";
            this.textBox14.Style = "font-style: italic; text-align: right";
            this.textBox14.Text = "9999:99";
            this.textBox14.Top = 1.08F;
            this.textBox14.Width = 0.6540552F;
            // 
            // textBox36
            // 
            this.textBox36.DataField = "Phase32.DifferenzAufwand";
            this.textBox36.Height = 0.1499999F;
            this.textBox36.Left = 5.543105F;
            this.textBox36.Name = "textBox36";
            this.textBox36.OutputFormat = "#,##0.00";
            this.textBox36.Style = "font-style: italic; text-align: right";
            this.textBox36.Text = "999\'999.99";
            this.textBox36.Top = 1.08F;
            this.textBox36.Width = 0.8625986F;
            // 
            // textBox47
            // 
            this.textBox47.DataField = "Phase32.Aufwand";
            this.textBox47.Height = 0.1499999F;
            this.textBox47.Left = 4.740799F;
            this.textBox47.Name = "textBox47";
            this.textBox47.OutputFormat = "#,##0.00";
            this.textBox47.Style = "font-style: italic; text-align: right";
            this.textBox47.Text = "999\'999.99";
            this.textBox47.Top = 1.08F;
            this.textBox47.Width = 0.8023083F;
            // 
            // textBox58
            // 
            this.textBox58.DataField = "Phase32.Budget";
            this.textBox58.Height = 0.1499999F;
            this.textBox58.Left = 3.109641F;
            this.textBox58.Name = "textBox58";
            this.textBox58.OutputFormat = "#,##0.00";
            this.textBox58.Style = "font-style: italic; text-align: right";
            this.textBox58.Text = "999\'999.99";
            this.textBox58.Top = 1.08F;
            this.textBox58.Width = 0.8625986F;
            // 
            // textBox59
            // 
            this.textBox59.DataField = "Phase32.StundensatzDurch";
            this.textBox59.Height = 0.1499999F;
            this.textBox59.Left = 7.108854F;
            this.textBox59.Name = "textBox59";
            this.textBox59.OutputFormat = "#,##0.00";
            this.textBox59.Style = "font-style: italic; text-align: right";
            this.textBox59.Text = "9999.99";
            this.textBox59.Top = 1.08F;
            this.textBox59.Width = 0.5541381F;
            // 
            // textBox60
            // 
            this.textBox60.DataField = "Phase32.BudgetGeleistet";
            this.textBox60.Height = 0.1499999F;
            this.textBox60.Left = 8.746264F;
            this.textBox60.Name = "textBox60";
            this.textBox60.OutputFormat = "#,##0.00";
            this.textBox60.Style = "font-style: italic; text-align: right";
            this.textBox60.Text = "999\'999.99";
            this.textBox60.Top = 1.08F;
            this.textBox60.Width = 0.8031403F;
            // 
            // textBox63
            // 
            this.textBox63.DataField = "Phase32.TeilBudget";
            this.textBox63.Height = 0.1499999F;
            this.textBox63.Left = 3.972238F;
            this.textBox63.Name = "textBox63";
            this.textBox63.OutputFormat = "0.0%";
            this.textBox63.Style = "font-style: italic; text-align: right";
            this.textBox63.Text = "999.9";
            this.textBox63.Top = 1.08F;
            this.textBox63.Width = 0.708268F;
            // 
            // textBox64
            // 
            this.textBox64.DataField = "Phase32.TeilGeleistet";
            this.textBox64.Height = 0.1499999F;
            this.textBox64.Left = 8.217716F;
            this.textBox64.Name = "textBox64";
            this.textBox64.OutputFormat = "0.0%";
            this.textBox64.Style = "font-style: italic; text-align: right";
            this.textBox64.Text = "999.9";
            this.textBox64.Top = 1.08F;
            this.textBox64.Width = 0.5275478F;
            // 
            // mTextBoxPhase33
            // 
            this.mTextBoxPhase33.Height = 0.15F;
            this.mTextBoxPhase33.Left = 0.5514715F;
            this.mTextBoxPhase33.Name = "mTextBoxPhase33";
            this.mTextBoxPhase33.Style = "font-style: italic";
            this.mTextBoxPhase33.Text = "3.3 Baubewilligungsverfahren";
            this.mTextBoxPhase33.Top = 1.23F;
            this.mTextBoxPhase33.Width = 2.559F;
            // 
            // textBox66
            // 
            this.textBox66.DataField = "Phase33.Stunden";
            this.textBox66.Height = 0.1500001F;
            this.textBox66.Left = 6.455292F;
            this.textBox66.Name = "textBox66";
            this.textBox66.Style = "font-style: italic; text-align: right";
            this.textBox66.Text = "9999:99";
            this.textBox66.Top = 1.23F;
            this.textBox66.Width = 0.6540552F;
            // 
            // textBox67
            // 
            this.textBox67.DataField = "Phase33.DifferenzAufwand";
            this.textBox67.Height = 0.1500001F;
            this.textBox67.Left = 5.543597F;
            this.textBox67.Name = "textBox67";
            this.textBox67.OutputFormat = "#,##0.00";
            this.textBox67.Style = "font-style: italic; text-align: right";
            this.textBox67.Text = "999\'999.99";
            this.textBox67.Top = 1.23F;
            this.textBox67.Width = 0.8625986F;
            // 
            // textBox68
            // 
            this.textBox68.DataField = "Phase33.Aufwand";
            this.textBox68.Height = 0.1500001F;
            this.textBox68.Left = 4.74129F;
            this.textBox68.Name = "textBox68";
            this.textBox68.OutputFormat = "#,##0.00";
            this.textBox68.Style = "font-style: italic; text-align: right";
            this.textBox68.Text = "999\'999.99";
            this.textBox68.Top = 1.23F;
            this.textBox68.Width = 0.8023083F;
            // 
            // textBox69
            // 
            this.textBox69.DataField = "Phase33.Budget";
            this.textBox69.Height = 0.1500001F;
            this.textBox69.Left = 3.110132F;
            this.textBox69.Name = "textBox69";
            this.textBox69.OutputFormat = "#,##0.00";
            this.textBox69.Style = "font-style: italic; text-align: right";
            this.textBox69.Text = "999\'999.99";
            this.textBox69.Top = 1.23F;
            this.textBox69.Width = 0.8625986F;
            // 
            // textBox70
            // 
            this.textBox70.DataField = "Phase33.StundensatzDurch";
            this.textBox70.Height = 0.1500001F;
            this.textBox70.Left = 7.109347F;
            this.textBox70.Name = "textBox70";
            this.textBox70.OutputFormat = "#,##0.00";
            this.textBox70.Style = "font-style: italic; text-align: right";
            this.textBox70.Text = "9999.99";
            this.textBox70.Top = 1.23F;
            this.textBox70.Width = 0.553645F;
            // 
            // textBox71
            // 
            this.textBox71.DataField = "Phase33.BudgetGeleistet";
            this.textBox71.Height = 0.1500001F;
            this.textBox71.Left = 8.746757F;
            this.textBox71.Name = "textBox71";
            this.textBox71.OutputFormat = "#,##0.00";
            this.textBox71.Style = "font-style: italic; text-align: right";
            this.textBox71.Text = "999\'999.99";
            this.textBox71.Top = 1.23F;
            this.textBox71.Width = 0.8031403F;
            // 
            // textBox74
            // 
            this.textBox74.DataField = "Phase33.TeilBudget";
            this.textBox74.Height = 0.1500001F;
            this.textBox74.Left = 3.97273F;
            this.textBox74.Name = "textBox74";
            this.textBox74.OutputFormat = "0.0%";
            this.textBox74.Style = "font-style: italic; text-align: right";
            this.textBox74.Text = "999.9";
            this.textBox74.Top = 1.23F;
            this.textBox74.Width = 0.708268F;
            // 
            // textBox75
            // 
            this.textBox75.DataField = "Phase33.TeilGeleistet";
            this.textBox75.Height = 0.1500001F;
            this.textBox75.Left = 8.217716F;
            this.textBox75.Name = "textBox75";
            this.textBox75.OutputFormat = "0.0%";
            this.textBox75.Style = "font-style: italic; text-align: right";
            this.textBox75.Text = "999.9";
            this.textBox75.Top = 1.23F;
            this.textBox75.Width = 0.5280399F;
            // 
            // mTextBoxPhase4
            // 
            this.mTextBoxPhase4.Height = 0.15F;
            this.mTextBoxPhase4.Left = 0.2755349F;
            this.mTextBoxPhase4.Name = "mTextBoxPhase4";
            this.mTextBoxPhase4.Text = "4 Ausschreibung";
            this.mTextBoxPhase4.Top = 1.38F;
            this.mTextBoxPhase4.Width = 2.834F;
            // 
            // textBox65
            // 
            this.textBox65.DataField = "Phase4.Stunden";
            this.textBox65.Height = 0.1500001F;
            this.textBox65.Left = 6.454944F;
            this.textBox65.Name = "textBox65";
            this.textBox65.Style = "text-align: right";
            this.textBox65.Text = "9999:99";
            this.textBox65.Top = 1.38F;
            this.textBox65.Width = 0.6540552F;
            // 
            // textBox76
            // 
            this.textBox76.DataField = "Phase4.DifferenzAufwand";
            this.textBox76.Height = 0.1500001F;
            this.textBox76.Left = 5.543249F;
            this.textBox76.Name = "textBox76";
            this.textBox76.OutputFormat = "#,##0.00";
            this.textBox76.Style = "text-align: right";
            this.textBox76.Text = "999\'999.99";
            this.textBox76.Top = 1.38F;
            this.textBox76.Width = 0.8625986F;
            // 
            // textBox77
            // 
            this.textBox77.DataField = "Phase4.Aufwand";
            this.textBox77.Height = 0.1500001F;
            this.textBox77.Left = 4.740942F;
            this.textBox77.Name = "textBox77";
            this.textBox77.OutputFormat = "#,##0.00";
            this.textBox77.Style = "text-align: right";
            this.textBox77.Text = "999\'999.99";
            this.textBox77.Top = 1.38F;
            this.textBox77.Width = 0.8023083F;
            // 
            // textBox78
            // 
            this.textBox78.DataField = "Phase4.Budget";
            this.textBox78.Height = 0.1500001F;
            this.textBox78.Left = 3.109785F;
            this.textBox78.Name = "textBox78";
            this.textBox78.OutputFormat = "#,##0.00";
            this.textBox78.Style = "text-align: right";
            this.textBox78.Text = "999\'999.99";
            this.textBox78.Top = 1.38F;
            this.textBox78.Width = 0.8625986F;
            // 
            // textBox79
            // 
            this.textBox79.DataField = "Phase4.StundensatzDurch";
            this.textBox79.Height = 0.1500001F;
            this.textBox79.Left = 7.109F;
            this.textBox79.Name = "textBox79";
            this.textBox79.OutputFormat = "#,##0.00";
            this.textBox79.Style = "text-align: right";
            this.textBox79.Text = "9999.99";
            this.textBox79.Top = 1.38F;
            this.textBox79.Width = 0.5539917F;
            // 
            // textBox80
            // 
            this.textBox80.DataField = "Phase4.BudgetGeleistet";
            this.textBox80.Height = 0.1500001F;
            this.textBox80.Left = 8.746409F;
            this.textBox80.Name = "textBox80";
            this.textBox80.OutputFormat = "#,##0.00";
            this.textBox80.Style = "text-align: right";
            this.textBox80.Text = "999\'999.99";
            this.textBox80.Top = 1.38F;
            this.textBox80.Width = 0.8031403F;
            // 
            // textBox83
            // 
            this.textBox83.DataField = "Phase4.TeilBudget";
            this.textBox83.Height = 0.1500001F;
            this.textBox83.Left = 3.972383F;
            this.textBox83.Name = "textBox83";
            this.textBox83.OutputFormat = "0.0%";
            this.textBox83.Style = "text-align: right";
            this.textBox83.Text = "999.9";
            this.textBox83.Top = 1.38F;
            this.textBox83.Width = 0.708268F;
            // 
            // textBox84
            // 
            this.textBox84.DataField = "Phase4.TeilGeleistet";
            this.textBox84.Height = 0.1500001F;
            this.textBox84.Left = 8.217716F;
            this.textBox84.Name = "textBox84";
            this.textBox84.OutputFormat = "0.0%";
            this.textBox84.Style = "text-align: right";
            this.textBox84.Text = "999.9";
            this.textBox84.Top = 1.38F;
            this.textBox84.Width = 0.5276928F;
            // 
            // mTextBoxPhase41
            // 
            this.mTextBoxPhase41.Height = 0.15F;
            this.mTextBoxPhase41.Left = 0.5513391F;
            this.mTextBoxPhase41.Name = "mTextBoxPhase41";
            this.mTextBoxPhase41.Style = "font-style: italic";
            this.mTextBoxPhase41.Text = "4.1 Ausschreibung/Brouillonpläne";
            this.mTextBoxPhase41.Top = 1.53F;
            this.mTextBoxPhase41.Width = 2.559F;
            // 
            // textBox86
            // 
            this.textBox86.DataField = "Phase41.Stunden";
            this.textBox86.Height = 0.1500001F;
            this.textBox86.Left = 6.455159F;
            this.textBox86.Name = "textBox86";
            this.textBox86.Style = "font-style: italic; text-align: right";
            this.textBox86.Text = "9999:99";
            this.textBox86.Top = 1.53F;
            this.textBox86.Width = 0.6540552F;
            // 
            // textBox87
            // 
            this.textBox87.DataField = "Phase41.DifferenzAufwand";
            this.textBox87.Height = 0.1500001F;
            this.textBox87.Left = 5.543465F;
            this.textBox87.Name = "textBox87";
            this.textBox87.OutputFormat = "#,##0.00";
            this.textBox87.Style = "font-style: italic; text-align: right";
            this.textBox87.Text = "999\'999.99";
            this.textBox87.Top = 1.53F;
            this.textBox87.Width = 0.8625986F;
            // 
            // textBox88
            // 
            this.textBox88.DataField = "Phase41.Aufwand";
            this.textBox88.Height = 0.1500001F;
            this.textBox88.Left = 4.741158F;
            this.textBox88.Name = "textBox88";
            this.textBox88.OutputFormat = "#,##0.00";
            this.textBox88.Style = "font-style: italic; text-align: right";
            this.textBox88.Text = "999\'999.99";
            this.textBox88.Top = 1.53F;
            this.textBox88.Width = 0.8023083F;
            // 
            // textBox89
            // 
            this.textBox89.DataField = "Phase41.Budget";
            this.textBox89.Height = 0.1500001F;
            this.textBox89.Left = 3.11F;
            this.textBox89.Name = "textBox89";
            this.textBox89.OutputFormat = "#,##0.00";
            this.textBox89.Style = "font-style: italic; text-align: right";
            this.textBox89.Text = "999\'999.99";
            this.textBox89.Top = 1.53F;
            this.textBox89.Width = 0.8625986F;
            // 
            // textBox90
            // 
            this.textBox90.DataField = "Phase41.StundensatzDurch";
            this.textBox90.Height = 0.1500001F;
            this.textBox90.Left = 7.109215F;
            this.textBox90.Name = "textBox90";
            this.textBox90.OutputFormat = "#,##0.00";
            this.textBox90.Style = "font-style: italic; text-align: right";
            this.textBox90.Text = "9999.99";
            this.textBox90.Top = 1.53F;
            this.textBox90.Width = 0.5537771F;
            // 
            // textBox91
            // 
            this.textBox91.DataField = "Phase41.BudgetGeleistet";
            this.textBox91.Height = 0.1500001F;
            this.textBox91.Left = 8.746625F;
            this.textBox91.Name = "textBox91";
            this.textBox91.OutputFormat = "#,##0.00";
            this.textBox91.Style = "font-style: italic; text-align: right";
            this.textBox91.Text = "999\'999.99";
            this.textBox91.Top = 1.53F;
            this.textBox91.Width = 0.8031403F;
            // 
            // textBox94
            // 
            this.textBox94.DataField = "Phase41.TeilBudget";
            this.textBox94.Height = 0.1500001F;
            this.textBox94.Left = 3.972598F;
            this.textBox94.Name = "textBox94";
            this.textBox94.OutputFormat = "0.0%";
            this.textBox94.Style = "font-style: italic; text-align: right";
            this.textBox94.Text = "999.9";
            this.textBox94.Top = 1.53F;
            this.textBox94.Width = 0.708268F;
            // 
            // textBox95
            // 
            this.textBox95.DataField = "Phase41.TeilGeleistet";
            this.textBox95.Height = 0.1500001F;
            this.textBox95.Left = 8.217716F;
            this.textBox95.Name = "textBox95";
            this.textBox95.OutputFormat = "0.0%";
            this.textBox95.Style = "font-style: italic; text-align: right";
            this.textBox95.Text = "999.9";
            this.textBox95.Top = 1.53F;
            this.textBox95.Width = 0.5279093F;
            // 
            // mTextBoxPhase5
            // 
            this.mTextBoxPhase5.Height = 0.15F;
            this.mTextBoxPhase5.Left = 0.2755355F;
            this.mTextBoxPhase5.Name = "mTextBoxPhase5";
            this.mTextBoxPhase5.Text = "5 Realisierung";
            this.mTextBoxPhase5.Top = 1.68F;
            this.mTextBoxPhase5.Width = 2.834F;
            // 
            // textBox85
            // 
            this.textBox85.DataField = "Phase5.Stunden";
            this.textBox85.Height = 0.1500001F;
            this.textBox85.Left = 6.454945F;
            this.textBox85.Name = "textBox85";
            this.textBox85.Style = "text-align: right";
            this.textBox85.Text = "9999:99";
            this.textBox85.Top = 1.68F;
            this.textBox85.Width = 0.6540552F;
            // 
            // textBox96
            // 
            this.textBox96.DataField = "Phase5.DifferenzAufwand";
            this.textBox96.Height = 0.1500001F;
            this.textBox96.Left = 5.543249F;
            this.textBox96.Name = "textBox96";
            this.textBox96.OutputFormat = "#,##0.00";
            this.textBox96.Style = "text-align: right";
            this.textBox96.Text = "999\'999.99";
            this.textBox96.Top = 1.68F;
            this.textBox96.Width = 0.8625986F;
            // 
            // textBox97
            // 
            this.textBox97.DataField = "Phase5.Aufwand";
            this.textBox97.Height = 0.1500001F;
            this.textBox97.Left = 4.740942F;
            this.textBox97.Name = "textBox97";
            this.textBox97.OutputFormat = "#,##0.00";
            this.textBox97.Style = "text-align: right";
            this.textBox97.Text = "999\'999.99";
            this.textBox97.Top = 1.68F;
            this.textBox97.Width = 0.8023083F;
            // 
            // textBox98
            // 
            this.textBox98.DataField = "Phase5.Budget";
            this.textBox98.Height = 0.1500001F;
            this.textBox98.Left = 3.109785F;
            this.textBox98.Name = "textBox98";
            this.textBox98.OutputFormat = "#,##0.00";
            this.textBox98.Style = "text-align: right";
            this.textBox98.Text = "999\'999.99";
            this.textBox98.Top = 1.68F;
            this.textBox98.Width = 0.8625986F;
            // 
            // textBox99
            // 
            this.textBox99.DataField = "Phase5.StundensatzDurch";
            this.textBox99.Height = 0.1500001F;
            this.textBox99.Left = 7.109F;
            this.textBox99.Name = "textBox99";
            this.textBox99.OutputFormat = "#,##0.00";
            this.textBox99.Style = "text-align: right";
            this.textBox99.Text = "9999.99";
            this.textBox99.Top = 1.68F;
            this.textBox99.Width = 0.5539917F;
            // 
            // textBox100
            // 
            this.textBox100.DataField = "Phase5.BudgetGeleistet";
            this.textBox100.Height = 0.1500001F;
            this.textBox100.Left = 8.746409F;
            this.textBox100.Name = "textBox100";
            this.textBox100.OutputFormat = "#,##0.00";
            this.textBox100.Style = "text-align: right";
            this.textBox100.Text = "999\'999.99";
            this.textBox100.Top = 1.68F;
            this.textBox100.Width = 0.8031403F;
            // 
            // textBox103
            // 
            this.textBox103.DataField = "Phase5.TeilBudget";
            this.textBox103.Height = 0.1500001F;
            this.textBox103.Left = 3.972383F;
            this.textBox103.Name = "textBox103";
            this.textBox103.OutputFormat = "0.0%";
            this.textBox103.Style = "text-align: right";
            this.textBox103.Text = "999.9";
            this.textBox103.Top = 1.68F;
            this.textBox103.Width = 0.708268F;
            // 
            // textBox104
            // 
            this.textBox104.DataField = "Phase5.TeilGeleistet";
            this.textBox104.Height = 0.1500001F;
            this.textBox104.Left = 8.217716F;
            this.textBox104.Name = "textBox104";
            this.textBox104.OutputFormat = "0.0%";
            this.textBox104.Style = "text-align: right";
            this.textBox104.Text = "999.9";
            this.textBox104.Top = 1.68F;
            this.textBox104.Width = 0.5276928F;
            // 
            // mTextBoxPhase51
            // 
            this.mTextBoxPhase51.Height = 0.15F;
            this.mTextBoxPhase51.Left = 0.550731F;
            this.mTextBoxPhase51.Name = "mTextBoxPhase51";
            this.mTextBoxPhase51.Style = "font-style: italic";
            this.mTextBoxPhase51.Text = "5.1 Ausführungsprojekt";
            this.mTextBoxPhase51.Top = 1.83F;
            this.mTextBoxPhase51.Width = 2.559F;
            // 
            // textBox106
            // 
            this.textBox106.DataField = "Phase51.Stunden";
            this.textBox106.Height = 0.1500001F;
            this.textBox106.Left = 6.454552F;
            this.textBox106.Name = "textBox106";
            this.textBox106.Style = "font-style: italic; text-align: right";
            this.textBox106.Text = "9999:99";
            this.textBox106.Top = 1.83F;
            this.textBox106.Width = 0.6540552F;
            // 
            // textBox107
            // 
            this.textBox107.DataField = "Phase51.DifferenzAufwand";
            this.textBox107.Height = 0.1500001F;
            this.textBox107.Left = 5.542856F;
            this.textBox107.Name = "textBox107";
            this.textBox107.OutputFormat = "#,##0.00";
            this.textBox107.Style = "font-style: italic; text-align: right";
            this.textBox107.Text = "999\'999.99";
            this.textBox107.Top = 1.83F;
            this.textBox107.Width = 0.8625986F;
            // 
            // textBox108
            // 
            this.textBox108.DataField = "Phase51.Aufwand";
            this.textBox108.Height = 0.1500001F;
            this.textBox108.Left = 4.74055F;
            this.textBox108.Name = "textBox108";
            this.textBox108.OutputFormat = "#,##0.00";
            this.textBox108.Style = "font-style: italic; text-align: right";
            this.textBox108.Text = "999\'999.99";
            this.textBox108.Top = 1.83F;
            this.textBox108.Width = 0.8023083F;
            // 
            // textBox109
            // 
            this.textBox109.DataField = "Phase51.Budget";
            this.textBox109.Height = 0.1500001F;
            this.textBox109.Left = 3.109392F;
            this.textBox109.Name = "textBox109";
            this.textBox109.OutputFormat = "#,##0.00";
            this.textBox109.Style = "font-style: italic; text-align: right";
            this.textBox109.Text = "999\'999.99";
            this.textBox109.Top = 1.83F;
            this.textBox109.Width = 0.8625986F;
            // 
            // textBox110
            // 
            this.textBox110.DataField = "Phase51.StundensatzDurch";
            this.textBox110.Height = 0.1500001F;
            this.textBox110.Left = 7.108604F;
            this.textBox110.Name = "textBox110";
            this.textBox110.OutputFormat = "#,##0.00";
            this.textBox110.Style = "font-style: italic; text-align: right";
            this.textBox110.Text = "9999.99";
            this.textBox110.Top = 1.83F;
            this.textBox110.Width = 0.5543879F;
            // 
            // textBox111
            // 
            this.textBox111.DataField = "Phase51.BudgetGeleistet";
            this.textBox111.Height = 0.1500001F;
            this.textBox111.Left = 8.74602F;
            this.textBox111.Name = "textBox111";
            this.textBox111.OutputFormat = "#,##0.00";
            this.textBox111.Style = "font-style: italic; text-align: right";
            this.textBox111.Text = "999\'999.99";
            this.textBox111.Top = 1.83F;
            this.textBox111.Width = 0.8031403F;
            // 
            // textBox114
            // 
            this.textBox114.DataField = "Phase51.TeilBudget";
            this.textBox114.Height = 0.1500001F;
            this.textBox114.Left = 3.97199F;
            this.textBox114.Name = "textBox114";
            this.textBox114.OutputFormat = "0.0%";
            this.textBox114.Style = "font-style: italic; text-align: right";
            this.textBox114.Text = "999.9";
            this.textBox114.Top = 1.83F;
            this.textBox114.Width = 0.708268F;
            // 
            // textBox115
            // 
            this.textBox115.DataField = "Phase51.TeilGeleistet";
            this.textBox115.Height = 0.1500001F;
            this.textBox115.Left = 8.217716F;
            this.textBox115.Name = "textBox115";
            this.textBox115.OutputFormat = "0.0%";
            this.textBox115.Style = "font-style: italic; text-align: right";
            this.textBox115.Text = "999.9";
            this.textBox115.Top = 1.83F;
            this.textBox115.Width = 0.5272989F;
            // 
            // mTextBoxPhase52
            // 
            this.mTextBoxPhase52.Height = 0.15F;
            this.mTextBoxPhase52.Left = 0.5508754F;
            this.mTextBoxPhase52.Name = "mTextBoxPhase52";
            this.mTextBoxPhase52.Style = "font-style: italic";
            this.mTextBoxPhase52.Text = "5.2 Ausführung";
            this.mTextBoxPhase52.Top = 1.98F;
            this.mTextBoxPhase52.Width = 2.559F;
            // 
            // textBox117
            // 
            this.textBox117.DataField = "Phase52.Stunden";
            this.textBox117.Height = 0.1500001F;
            this.textBox117.Left = 6.454696F;
            this.textBox117.Name = "textBox117";
            this.textBox117.Style = "font-style: italic; text-align: right";
            this.textBox117.Text = "9999:99";
            this.textBox117.Top = 1.98F;
            this.textBox117.Width = 0.6540552F;
            // 
            // textBox118
            // 
            this.textBox118.DataField = "Phase52.DifferenzAufwand";
            this.textBox118.Height = 0.1500001F;
            this.textBox118.Left = 5.542999F;
            this.textBox118.Name = "textBox118";
            this.textBox118.OutputFormat = "#,##0.00";
            this.textBox118.Style = "font-style: italic; text-align: right";
            this.textBox118.Text = "999\'999.99";
            this.textBox118.Top = 1.98F;
            this.textBox118.Width = 0.8625986F;
            // 
            // textBox119
            // 
            this.textBox119.DataField = "Phase52.Aufwand";
            this.textBox119.Height = 0.1500001F;
            this.textBox119.Left = 4.740695F;
            this.textBox119.Name = "textBox119";
            this.textBox119.OutputFormat = "#,##0.00";
            this.textBox119.Style = "font-style: italic; text-align: right";
            this.textBox119.Text = "999\'999.99";
            this.textBox119.Top = 1.98F;
            this.textBox119.Width = 0.8023083F;
            // 
            // textBox120
            // 
            this.textBox120.DataField = "Phase52.Budget";
            this.textBox120.Height = 0.1500001F;
            this.textBox120.Left = 3.109536F;
            this.textBox120.Name = "textBox120";
            this.textBox120.OutputFormat = "#,##0.00";
            this.textBox120.Style = "font-style: italic; text-align: right";
            this.textBox120.Text = "999\'999.99";
            this.textBox120.Top = 1.98F;
            this.textBox120.Width = 0.8625986F;
            // 
            // textBox121
            // 
            this.textBox121.DataField = "Phase52.StundensatzDurch";
            this.textBox121.Height = 0.1500001F;
            this.textBox121.Left = 7.10875F;
            this.textBox121.Name = "textBox121";
            this.textBox121.OutputFormat = "#,##0.00";
            this.textBox121.Style = "font-style: italic; text-align: right";
            this.textBox121.Text = "9999.99";
            this.textBox121.Top = 1.98F;
            this.textBox121.Width = 0.554242F;
            // 
            // textBox122
            // 
            this.textBox122.DataField = "Phase52.BudgetGeleistet";
            this.textBox122.Height = 0.1500001F;
            this.textBox122.Left = 8.74616F;
            this.textBox122.Name = "textBox122";
            this.textBox122.OutputFormat = "#,##0.00";
            this.textBox122.Style = "font-style: italic; text-align: right";
            this.textBox122.Text = "999\'999.99";
            this.textBox122.Top = 1.98F;
            this.textBox122.Width = 0.8031403F;
            // 
            // textBox125
            // 
            this.textBox125.DataField = "Phase52.TeilBudget";
            this.textBox125.Height = 0.1500001F;
            this.textBox125.Left = 3.972135F;
            this.textBox125.Name = "textBox125";
            this.textBox125.OutputFormat = "0.0%";
            this.textBox125.Style = "font-style: italic; text-align: right";
            this.textBox125.Text = "999.9";
            this.textBox125.Top = 1.98F;
            this.textBox125.Width = 0.708268F;
            // 
            // textBox126
            // 
            this.textBox126.DataField = "Phase52.TeilGeleistet";
            this.textBox126.Height = 0.1500001F;
            this.textBox126.Left = 8.217716F;
            this.textBox126.Name = "textBox126";
            this.textBox126.OutputFormat = "0.0%";
            this.textBox126.Style = "font-style: italic; text-align: right";
            this.textBox126.Text = "999.9";
            this.textBox126.Top = 1.98F;
            this.textBox126.Width = 0.5274448F;
            // 
            // mTextBoxPhase53
            // 
            this.mTextBoxPhase53.Height = 0.15F;
            this.mTextBoxPhase53.Left = 0.5514721F;
            this.mTextBoxPhase53.Name = "mTextBoxPhase53";
            this.mTextBoxPhase53.Style = "font-style: italic";
            this.mTextBoxPhase53.Text = "5.3 Inbetriebnahme/Abschluss";
            this.mTextBoxPhase53.Top = 2.13F;
            this.mTextBoxPhase53.Width = 2.559F;
            // 
            // textBox128
            // 
            this.textBox128.DataField = "Phase53.Stunden";
            this.textBox128.Height = 0.1500003F;
            this.textBox128.Left = 6.455292F;
            this.textBox128.Name = "textBox128";
            this.textBox128.Style = "font-style: italic; text-align: right";
            this.textBox128.Text = "9999:99";
            this.textBox128.Top = 2.13F;
            this.textBox128.Width = 0.6540552F;
            // 
            // textBox129
            // 
            this.textBox129.DataField = "Phase53.DifferenzAufwand";
            this.textBox129.Height = 0.1500003F;
            this.textBox129.Left = 5.543597F;
            this.textBox129.Name = "textBox129";
            this.textBox129.OutputFormat = "#,##0.00";
            this.textBox129.Style = "font-style: italic; text-align: right";
            this.textBox129.Text = "999\'999.99";
            this.textBox129.Top = 2.13F;
            this.textBox129.Width = 0.8625986F;
            // 
            // textBox130
            // 
            this.textBox130.DataField = "Phase53.Aufwand";
            this.textBox130.Height = 0.1500003F;
            this.textBox130.Left = 4.74129F;
            this.textBox130.Name = "textBox130";
            this.textBox130.OutputFormat = "#,##0.00";
            this.textBox130.Style = "font-style: italic; text-align: right";
            this.textBox130.Text = "999\'999.99";
            this.textBox130.Top = 2.13F;
            this.textBox130.Width = 0.8023083F;
            // 
            // textBox131
            // 
            this.textBox131.DataField = "Phase53.Budget";
            this.textBox131.Height = 0.1500003F;
            this.textBox131.Left = 3.110133F;
            this.textBox131.Name = "textBox131";
            this.textBox131.OutputFormat = "#,##0.00";
            this.textBox131.Style = "font-style: italic; text-align: right";
            this.textBox131.Text = "999\'999.99";
            this.textBox131.Top = 2.13F;
            this.textBox131.Width = 0.8625986F;
            // 
            // textBox132
            // 
            this.textBox132.DataField = "Phase53.StundensatzDurch";
            this.textBox132.Height = 0.1500003F;
            this.textBox132.Left = 7.109347F;
            this.textBox132.Name = "textBox132";
            this.textBox132.OutputFormat = "#,##0.00";
            this.textBox132.Style = "font-style: italic; text-align: right";
            this.textBox132.Text = "9999.99";
            this.textBox132.Top = 2.13F;
            this.textBox132.Width = 0.553645F;
            // 
            // textBox133
            // 
            this.textBox133.DataField = "Phase53.BudgetGeleistet";
            this.textBox133.Height = 0.1500003F;
            this.textBox133.Left = 8.746757F;
            this.textBox133.Name = "textBox133";
            this.textBox133.OutputFormat = "#,##0.00";
            this.textBox133.Style = "font-style: italic; text-align: right";
            this.textBox133.Text = "999\'999.99";
            this.textBox133.Top = 2.13F;
            this.textBox133.Width = 0.8031403F;
            // 
            // textBox136
            // 
            this.textBox136.DataField = "Phase53.TeilBudget";
            this.textBox136.Height = 0.1500003F;
            this.textBox136.Left = 3.972731F;
            this.textBox136.Name = "textBox136";
            this.textBox136.OutputFormat = "0.0%";
            this.textBox136.Style = "font-style: italic; text-align: right";
            this.textBox136.Text = "999.9";
            this.textBox136.Top = 2.13F;
            this.textBox136.Width = 0.708268F;
            // 
            // textBox137
            // 
            this.textBox137.DataField = "Phase53.TeilGeleistet";
            this.textBox137.Height = 0.1500003F;
            this.textBox137.Left = 8.217716F;
            this.textBox137.Name = "textBox137";
            this.textBox137.OutputFormat = "0.0%";
            this.textBox137.Style = "font-style: italic; text-align: right";
            this.textBox137.Text = "999.9";
            this.textBox137.Top = 2.13F;
            this.textBox137.Width = 0.5280399F;
            // 
            // mTextBoxPhase6
            // 
            this.mTextBoxPhase6.Height = 0.15F;
            this.mTextBoxPhase6.Left = 0.275F;
            this.mTextBoxPhase6.Name = "mTextBoxPhase6";
            this.mTextBoxPhase6.Text = "6 Zusatzleistungen (verrechenbar)";
            this.mTextBoxPhase6.Top = 2.37F;
            this.mTextBoxPhase6.Width = 2.834F;
            // 
            // textBox105
            // 
            this.textBox105.DataField = "Phase6.Stunden";
            this.textBox105.Height = 0.1500001F;
            this.textBox105.Left = 6.454552F;
            this.textBox105.Name = "textBox105";
            this.textBox105.Style = "text-align: right";
            this.textBox105.Text = "9999:99";
            this.textBox105.Top = 2.37F;
            this.textBox105.Width = 0.6540552F;
            // 
            // textBox127
            // 
            this.textBox127.DataField = "Phase6.Aufwand";
            this.textBox127.Height = 0.1500001F;
            this.textBox127.Left = 4.740551F;
            this.textBox127.Name = "textBox127";
            this.textBox127.OutputFormat = "#,##0.00";
            this.textBox127.Style = "text-align: right";
            this.textBox127.Text = "999\'999.99";
            this.textBox127.Top = 2.37F;
            this.textBox127.Width = 0.8023083F;
            // 
            // textBox139
            // 
            this.textBox139.DataField = "Phase6.StundensatzDurch";
            this.textBox139.Height = 0.1500001F;
            this.textBox139.Left = 7.108612F;
            this.textBox139.Name = "textBox139";
            this.textBox139.OutputFormat = "#,##0.00";
            this.textBox139.Style = "text-align: right";
            this.textBox139.Text = "9999.99";
            this.textBox139.Top = 2.37F;
            this.textBox139.Width = 0.5543798F;
            // 
            // mSubReportTätigkeiten
            // 
            this.mSubReportTätigkeiten.CloseBorder = false;
            this.mSubReportTätigkeiten.Height = 0.1968504F;
            this.mSubReportTätigkeiten.Left = 0.551F;
            this.mSubReportTätigkeiten.Name = "mSubReportTätigkeiten";
            this.mSubReportTätigkeiten.Report = null;
            this.mSubReportTätigkeiten.ReportName = "B1097_01_Tätigkeiten";
            this.mSubReportTätigkeiten.Top = 2.52F;
            this.mSubReportTätigkeiten.Width = 9.86457F;
            // 
            // textBox1
            // 
            this.textBox1.DataField = "ProjektTotalVerrechnet";
            this.textBox1.Height = 0.15F;
            this.textBox1.Left = 9.589F;
            this.textBox1.Name = "textBox1";
            this.textBox1.OutputFormat = "#,##0.00";
            this.textBox1.Style = "font-weight: bold; text-align: right";
            this.textBox1.Text = "999\'999.99";
            this.textBox1.Top = 0F;
            this.textBox1.Width = 0.8267451F;
            // 
            // textBox2
            // 
            this.textBox2.DataField = "Projektdaten.StundensatzDurchEffektiv";
            this.textBox2.Height = 0.15F;
            this.textBox2.Left = 7.662992F;
            this.textBox2.Name = "textBox2";
            this.textBox2.OutputFormat = "#,##0.00";
            this.textBox2.Style = "font-weight: bold; text-align: right";
            this.textBox2.Text = "9999.99";
            this.textBox2.Top = 0F;
            this.textBox2.Width = 0.5401582F;
            // 
            // textBox3
            // 
            this.textBox3.DataField = "Phase1.StundensatzDurchEffektiv";
            this.textBox3.Height = 0.15F;
            this.textBox3.Left = 7.662992F;
            this.textBox3.Name = "textBox3";
            this.textBox3.OutputFormat = "#,##0.00";
            this.textBox3.Style = "text-align: right";
            this.textBox3.Text = "9999.99";
            this.textBox3.Top = 0.2401575F;
            this.textBox3.Width = 0.5401575F;
            // 
            // textBox5
            // 
            this.textBox5.DataField = "Phase2.StundensatzDurchEffektiv";
            this.textBox5.Height = 0.15F;
            this.textBox5.Left = 7.662992F;
            this.textBox5.Name = "textBox5";
            this.textBox5.OutputFormat = "#,##0.00";
            this.textBox5.Style = "text-align: right";
            this.textBox5.Text = "9999.99";
            this.textBox5.Top = 0.3901575F;
            this.textBox5.Width = 0.5401575F;
            // 
            // textBox7
            // 
            this.textBox7.DataField = "Phase35Total.StundensatzDurchEffektiv";
            this.textBox7.Height = 0.15F;
            this.textBox7.Left = 7.662992F;
            this.textBox7.Name = "textBox7";
            this.textBox7.OutputFormat = "#,##0.00";
            this.textBox7.Style = "font-weight: bold; text-align: right";
            this.textBox7.Text = "9999.99";
            this.textBox7.Top = 0.6299213F;
            this.textBox7.Width = 0.5401575F;
            // 
            // textBox9
            // 
            this.textBox9.DataField = "Phase3.StundensatzDurchEffektiv";
            this.textBox9.Height = 0.15F;
            this.textBox9.Left = 7.662992F;
            this.textBox9.Name = "textBox9";
            this.textBox9.OutputFormat = "#,##0.00";
            this.textBox9.Style = "text-align: right";
            this.textBox9.Text = "9999.99";
            this.textBox9.Top = 0.7799212F;
            this.textBox9.Width = 0.5401575F;
            // 
            // textBox10
            // 
            this.textBox10.DataField = "Phase31.StundensatzDurchEffektiv";
            this.textBox10.Height = 0.15F;
            this.textBox10.Left = 7.662992F;
            this.textBox10.Name = "textBox10";
            this.textBox10.OutputFormat = "#,##0.00";
            this.textBox10.Style = "font-style: italic; text-align: right";
            this.textBox10.Text = "9999.99";
            this.textBox10.Top = 0.9299213F;
            this.textBox10.Width = 0.5401575F;
            // 
            // textBox11
            // 
            this.textBox11.DataField = "Phase32.StundensatzDurchEffektiv";
            this.textBox11.Height = 0.15F;
            this.textBox11.Left = 7.662992F;
            this.textBox11.Name = "textBox11";
            this.textBox11.OutputFormat = "#,##0.00";
            this.textBox11.Style = "font-style: italic; text-align: right";
            this.textBox11.Text = "9999.99";
            this.textBox11.Top = 1.079921F;
            this.textBox11.Width = 0.5401575F;
            // 
            // textBox12
            // 
            this.textBox12.DataField = "Phase33.StundensatzDurchEffektiv";
            this.textBox12.Height = 0.15F;
            this.textBox12.Left = 7.662992F;
            this.textBox12.Name = "textBox12";
            this.textBox12.OutputFormat = "#,##0.00";
            this.textBox12.Style = "font-style: italic; text-align: right";
            this.textBox12.Text = "9999.99";
            this.textBox12.Top = 1.229921F;
            this.textBox12.Width = 0.5401575F;
            // 
            // textBox13
            // 
            this.textBox13.DataField = "Phase4.StundensatzDurchEffektiv";
            this.textBox13.Height = 0.15F;
            this.textBox13.Left = 7.662992F;
            this.textBox13.Name = "textBox13";
            this.textBox13.OutputFormat = "#,##0.00";
            this.textBox13.Style = "text-align: right";
            this.textBox13.Text = "9999.99";
            this.textBox13.Top = 1.379921F;
            this.textBox13.Width = 0.5401575F;
            // 
            // textBox16
            // 
            this.textBox16.DataField = "Phase41.StundensatzDurchEffektiv";
            this.textBox16.Height = 0.15F;
            this.textBox16.Left = 7.662992F;
            this.textBox16.Name = "textBox16";
            this.textBox16.OutputFormat = "#,##0.00";
            this.textBox16.Style = "font-style: italic; text-align: right";
            this.textBox16.Text = "9999.99";
            this.textBox16.Top = 1.529921F;
            this.textBox16.Width = 0.5401575F;
            // 
            // textBox18
            // 
            this.textBox18.DataField = "Phase5.StundensatzDurchEffektiv";
            this.textBox18.Height = 0.15F;
            this.textBox18.Left = 7.662992F;
            this.textBox18.Name = "textBox18";
            this.textBox18.OutputFormat = "#,##0.00";
            this.textBox18.Style = "text-align: right";
            this.textBox18.Text = "9999.99";
            this.textBox18.Top = 1.679921F;
            this.textBox18.Width = 0.5401575F;
            // 
            // textBox20
            // 
            this.textBox20.DataField = "Phase51.StundensatzDurchEffektiv";
            this.textBox20.Height = 0.15F;
            this.textBox20.Left = 7.662992F;
            this.textBox20.Name = "textBox20";
            this.textBox20.OutputFormat = "#,##0.00";
            this.textBox20.Style = "font-style: italic; text-align: right";
            this.textBox20.Text = "9999.99";
            this.textBox20.Top = 1.829921F;
            this.textBox20.Width = 0.5401575F;
            // 
            // textBox21
            // 
            this.textBox21.DataField = "Phase52.StundensatzDurchEffektiv";
            this.textBox21.Height = 0.15F;
            this.textBox21.Left = 7.662992F;
            this.textBox21.Name = "textBox21";
            this.textBox21.OutputFormat = "#,##0.00";
            this.textBox21.Style = "font-style: italic; text-align: right";
            this.textBox21.Text = "9999.99";
            this.textBox21.Top = 1.979921F;
            this.textBox21.Width = 0.5401575F;
            // 
            // textBox22
            // 
            this.textBox22.DataField = "Phase53.StundensatzDurchEffektiv";
            this.textBox22.Height = 0.15F;
            this.textBox22.Left = 7.662992F;
            this.textBox22.Name = "textBox22";
            this.textBox22.OutputFormat = "#,##0.00";
            this.textBox22.Style = "font-style: italic; text-align: right";
            this.textBox22.Text = "9999.99";
            this.textBox22.Top = 2.129921F;
            this.textBox22.Width = 0.5401575F;
            // 
            // textBox23
            // 
            this.textBox23.DataField = "Phase6.StundensatzDurchEffektiv";
            this.textBox23.Height = 0.15F;
            this.textBox23.Left = 7.662992F;
            this.textBox23.Name = "textBox23";
            this.textBox23.OutputFormat = "#,##0.00";
            this.textBox23.Style = "text-align: right";
            this.textBox23.Text = "9999.99";
            this.textBox23.Top = 2.370079F;
            this.textBox23.Width = 0.5401575F;
            // 
            // textBox33
            // 
            this.textBox33.DataField = "Phase1.Budget";
            this.textBox33.Height = 0.1500001F;
            this.textBox33.Left = 3.109055F;
            this.textBox33.Name = "textBox33";
            this.textBox33.OutputFormat = "#,##0.00";
            this.textBox33.Style = "text-align: right";
            this.textBox33.Text = "999\'999.99";
            this.textBox33.Top = 0.2401575F;
            this.textBox33.Width = 0.8625986F;
            // 
            // textBox43
            // 
            this.textBox43.DataField = "Phase2.Budget";
            this.textBox43.Height = 0.1500001F;
            this.textBox43.Left = 3.109055F;
            this.textBox43.Name = "textBox43";
            this.textBox43.OutputFormat = "#,##0.00";
            this.textBox43.Style = "text-align: right";
            this.textBox43.Text = "999\'999.99";
            this.textBox43.Top = 0.3901575F;
            this.textBox43.Width = 0.8625986F;
            // 
            // textBox44
            // 
            this.textBox44.DataField = "Projektdaten.Budget";
            this.textBox44.Height = 0.15F;
            this.textBox44.Left = 3.109449F;
            this.textBox44.Name = "textBox44";
            this.textBox44.OutputFormat = "#,##0.00";
            this.textBox44.Style = "font-weight: bold; text-align: right";
            this.textBox44.Text = "999\'999.99";
            this.textBox44.Top = 0F;
            this.textBox44.Width = 0.8625986F;
            // 
            // textBox55
            // 
            this.textBox55.DataField = "Phase6.Budget";
            this.textBox55.Height = 0.1499998F;
            this.textBox55.Left = 3.11063F;
            this.textBox55.Name = "textBox55";
            this.textBox55.OutputFormat = "#,##0.00";
            this.textBox55.Style = "text-align: right";
            this.textBox55.Text = "999\'999.99";
            this.textBox55.Top = 2.370079F;
            this.textBox55.Width = 0.8622048F;
            // 
            // textBox24
            // 
            this.textBox24.DataField = "Phase6.DifferenzAufwand";
            this.textBox24.Height = 0.1500003F;
            this.textBox24.Left = 5.542913F;
            this.textBox24.Name = "textBox24";
            this.textBox24.OutputFormat = "#,##0.00";
            this.textBox24.Style = "font-style: italic; text-align: right";
            this.textBox24.Text = "999\'999.99";
            this.textBox24.Top = 2.370079F;
            this.textBox24.Width = 0.8625986F;
            // 
            // textBox32
            // 
            this.textBox32.DataField = "Phase2.DifferenzAufwand";
            this.textBox32.Height = 0.1500001F;
            this.textBox32.Left = 5.542913F;
            this.textBox32.Name = "textBox32";
            this.textBox32.OutputFormat = "#,##0.00";
            this.textBox32.Style = "text-align: right";
            this.textBox32.Text = "999\'999.99";
            this.textBox32.Top = 0.3901575F;
            this.textBox32.Width = 0.8625986F;
            // 
            // textBox54
            // 
            this.textBox54.DataField = "Phase1.DifferenzAufwand";
            this.textBox54.Height = 0.1500001F;
            this.textBox54.Left = 5.54685F;
            this.textBox54.Name = "textBox54";
            this.textBox54.OutputFormat = "#,##0.00";
            this.textBox54.Style = "text-align: right";
            this.textBox54.Text = "999\'999.99";
            this.textBox54.Top = 0.2401575F;
            this.textBox54.Width = 0.8625986F;
            // 
            // textBox61
            // 
            this.textBox61.DataField = "Projektdaten.DifferenzAufwand";
            this.textBox61.Height = 0.15F;
            this.textBox61.Left = 5.542913F;
            this.textBox61.Name = "textBox61";
            this.textBox61.OutputFormat = "#,##0.00";
            this.textBox61.Style = "font-weight: bold; text-align: right";
            this.textBox61.Text = "999\'999.99";
            this.textBox61.Top = 0F;
            this.textBox61.Width = 0.8625986F;
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelReportTitel,
            this.mLabelKunde,
            this.mLabelProjekt,
            this.mTextBoxProjekt,
            this.mTextBoxKunde,
            this.mLineBerichtKopf,
            this.mLabelProjektStatus,
            this.mTextBoxProjektStatus,
            this.mLabelProjektTyp,
            this.mTextBoxProjektTyp,
            this.label7,
            this.mTextBoxProjektleiter});
            this.BerichtKopf.Height = 1.009596F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // mLabelReportTitel
            // 
            this.mLabelReportTitel.ClassName = "Titel";
            this.mLabelReportTitel.Height = 0.353937F;
            this.mLabelReportTitel.HyperLink = null;
            this.mLabelReportTitel.Left = 0F;
            this.mLabelReportTitel.Name = "mLabelReportTitel";
            this.mLabelReportTitel.Style = "";
            this.mLabelReportTitel.Text = "Projektauswertung";
            this.mLabelReportTitel.Top = 0F;
            this.mLabelReportTitel.Width = 10.41575F;
            // 
            // mLabelKunde
            // 
            this.mLabelKunde.ClassName = "FilterkriteriumBezeichner";
            this.mLabelKunde.Height = 0.2F;
            this.mLabelKunde.HyperLink = null;
            this.mLabelKunde.Left = 0F;
            this.mLabelKunde.Name = "mLabelKunde";
            this.mLabelKunde.Style = "";
            this.mLabelKunde.Text = "Kunde:";
            this.mLabelKunde.Top = 0.353937F;
            this.mLabelKunde.Width = 1.207874F;
            // 
            // mLabelProjekt
            // 
            this.mLabelProjekt.ClassName = "FilterkriteriumBezeichner";
            this.mLabelProjekt.Height = 0.2F;
            this.mLabelProjekt.HyperLink = null;
            this.mLabelProjekt.Left = 0F;
            this.mLabelProjekt.Name = "mLabelProjekt";
            this.mLabelProjekt.Style = "";
            this.mLabelProjekt.Text = "Projekt:";
            this.mLabelProjekt.Top = 0.553937F;
            this.mLabelProjekt.Width = 1.207874F;
            // 
            // mTextBoxProjekt
            // 
            this.mTextBoxProjekt.Height = 0.2F;
            this.mTextBoxProjekt.Left = 1.207874F;
            this.mTextBoxProjekt.Name = "mTextBoxProjekt";
            this.mTextBoxProjekt.Text = "Projekt XY";
            this.mTextBoxProjekt.Top = 0.553937F;
            this.mTextBoxProjekt.Width = 3.472441F;
            // 
            // mTextBoxKunde
            // 
            this.mTextBoxKunde.Height = 0.2F;
            this.mTextBoxKunde.Left = 1.207874F;
            this.mTextBoxKunde.Name = "mTextBoxKunde";
            this.mTextBoxKunde.Text = "Muster AG";
            this.mTextBoxKunde.Top = 0.353937F;
            this.mTextBoxKunde.Width = 3.472441F;
            // 
            // mLineBerichtKopf
            // 
            this.mLineBerichtKopf.Height = 0F;
            this.mLineBerichtKopf.Left = 0F;
            this.mLineBerichtKopf.LineWeight = 1F;
            this.mLineBerichtKopf.Name = "mLineBerichtKopf";
            this.mLineBerichtKopf.Top = 0.8318897F;
            this.mLineBerichtKopf.Width = 10.41575F;
            this.mLineBerichtKopf.X1 = 0F;
            this.mLineBerichtKopf.X2 = 10.41575F;
            this.mLineBerichtKopf.Y1 = 0.8318897F;
            this.mLineBerichtKopf.Y2 = 0.8318897F;
            // 
            // mLabelProjektStatus
            // 
            this.mLabelProjektStatus.ClassName = "FilterkriteriumBezeichner";
            this.mLabelProjektStatus.Height = 0.2F;
            this.mLabelProjektStatus.HyperLink = null;
            this.mLabelProjektStatus.Left = 4.680315F;
            this.mLabelProjektStatus.Name = "mLabelProjektStatus";
            this.mLabelProjektStatus.Style = "";
            this.mLabelProjektStatus.Tag = "no-replace";
            this.mLabelProjektStatus.Text = "Projektstatus:";
            this.mLabelProjektStatus.Top = 0.553937F;
            this.mLabelProjektStatus.Width = 0.8625984F;
            // 
            // mTextBoxProjektStatus
            // 
            this.mTextBoxProjektStatus.Height = 0.2F;
            this.mTextBoxProjektStatus.Left = 5.543701F;
            this.mTextBoxProjektStatus.Name = "mTextBoxProjektStatus";
            this.mTextBoxProjektStatus.Text = "Atkiv, Intern";
            this.mTextBoxProjektStatus.Top = 0.553937F;
            this.mTextBoxProjektStatus.Width = 1.565747F;
            // 
            // mLabelProjektTyp
            // 
            this.mLabelProjektTyp.ClassName = "FilterkriteriumBezeichner";
            this.mLabelProjektTyp.Height = 0.2F;
            this.mLabelProjektTyp.HyperLink = null;
            this.mLabelProjektTyp.Left = 4.681102F;
            this.mLabelProjektTyp.Name = "mLabelProjektTyp";
            this.mLabelProjektTyp.Style = "";
            this.mLabelProjektTyp.Tag = "no-replace";
            this.mLabelProjektTyp.Text = "Projekttyp:";
            this.mLabelProjektTyp.Top = 0.353937F;
            this.mLabelProjektTyp.Width = 0.8625984F;
            // 
            // mTextBoxProjektTyp
            // 
            this.mTextBoxProjektTyp.Height = 0.2F;
            this.mTextBoxProjektTyp.Left = 5.542913F;
            this.mTextBoxProjektTyp.Name = "mTextBoxProjektTyp";
            this.mTextBoxProjektTyp.Text = "Stiftung";
            this.mTextBoxProjektTyp.Top = 0.353937F;
            this.mTextBoxProjektTyp.Width = 1.565749F;
            // 
            // label7
            // 
            this.label7.ClassName = "FilterkriteriumBezeichner";
            this.label7.Height = 0.2F;
            this.label7.HyperLink = null;
            this.label7.Left = 7.108661F;
            this.label7.Name = "label7";
            this.label7.Style = "";
            this.label7.Tag = "no-replace";
            this.label7.Text = "Projektleiter:";
            this.label7.Top = 0.353937F;
            this.label7.Width = 1.094489F;
            // 
            // mTextBoxProjektleiter
            // 
            this.mTextBoxProjektleiter.Height = 0.2F;
            this.mTextBoxProjektleiter.Left = 8.205512F;
            this.mTextBoxProjektleiter.Name = "mTextBoxProjektleiter";
            this.mTextBoxProjektleiter.Text = "Hans Muster";
            this.mTextBoxProjektleiter.Top = 0.353937F;
            this.mTextBoxProjektleiter.Width = 2.210236F;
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
            this.SeitenFuss.CanShrink = true;
            this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelFuss,
            this.mReportInfoFuss,
            this.mLineSeitenFuss});
            this.SeitenFuss.Height = 0.3893701F;
            this.SeitenFuss.Name = "SeitenFuss";
            // 
            // mLabelFuss
            // 
            this.mLabelFuss.ClassName = "SeitenFuss";
            this.mLabelFuss.Height = 0.1968504F;
            this.mLabelFuss.HyperLink = null;
            this.mLabelFuss.Left = 0F;
            this.mLabelFuss.Name = "mLabelFuss";
            this.mLabelFuss.Style = "";
            this.mLabelFuss.Text = "Firma, User, Datum";
            this.mLabelFuss.Top = 0.1299213F;
            this.mLabelFuss.Width = 5.543307F;
            // 
            // mReportInfoFuss
            // 
            this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
            this.mReportInfoFuss.Height = 0.1968504F;
            this.mReportInfoFuss.Left = 7.109056F;
            this.mReportInfoFuss.Name = "mReportInfoFuss";
            this.mReportInfoFuss.Style = "text-align: right";
            this.mReportInfoFuss.Top = 0.1299213F;
            this.mReportInfoFuss.Width = 3.30669F;
            // 
            // mLineSeitenFuss
            // 
            this.mLineSeitenFuss.Height = 7.450581E-09F;
            this.mLineSeitenFuss.Left = 0F;
            this.mLineSeitenFuss.LineWeight = 1F;
            this.mLineSeitenFuss.Name = "mLineSeitenFuss";
            this.mLineSeitenFuss.Top = 0.06259842F;
            this.mLineSeitenFuss.Width = 10.41575F;
            this.mLineSeitenFuss.X1 = 0F;
            this.mLineSeitenFuss.X2 = 10.41575F;
            this.mLineSeitenFuss.Y1 = 0.06259843F;
            this.mLineSeitenFuss.Y2 = 0.06259842F;
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label3,
            this.mLabelDifferenz,
            this.mLabelVerwendet,
            this.mLabelErtragsbudget,
            this.mLabelKosten,
            this.mLabelStundensatzDurchschnitt,
            this.mLabelZeitleistungenVerrechnet,
            this.mLabelBereitsVerrechnetOhneZeitleistungen,
            this.label1,
            this.label2,
            this.mLineSpaltenüberschriften,
            this.CrossSectionLine1,
            this.CrossSectionLine2,
            this.CrossSectionLine3,
            this.CrossSectionLine4,
            this.crossSectionLine5});
            this.GruppenKopfSpaltenüberschriften.Height = 0.75F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // label3
            // 
            this.label3.ClassName = "Spaltenüberschrift";
            this.label3.Height = 0.5716535F;
            this.label3.HyperLink = null;
            this.label3.Left = 7.665354F;
            this.label3.Name = "label3";
            this.label3.Style = "font-size: 8.25pt; text-align: right; vertical-align: bottom; ddo-font-vertical:" +
                " none";
            this.label3.Tag = "no-replace";
            this.label3.Text = "Ø Std.-Satz effektiv";
            this.label3.Top = 0F;
            this.label3.Width = 0.5401579F;
            // 
            // mLabelDifferenz
            // 
            this.mLabelDifferenz.ClassName = "Spaltenüberschrift";
            this.mLabelDifferenz.Height = 0.5716535F;
            this.mLabelDifferenz.HyperLink = null;
            this.mLabelDifferenz.Left = 5.543307F;
            this.mLabelDifferenz.Name = "mLabelDifferenz";
            this.mLabelDifferenz.Style = "text-align: right; vertical-align: bottom";
            this.mLabelDifferenz.Text = "Differenz";
            this.mLabelDifferenz.Top = 0F;
            this.mLabelDifferenz.Width = 0.8661417F;
            // 
            // mLabelVerwendet
            // 
            this.mLabelVerwendet.ClassName = "Spaltenüberschrift";
            this.mLabelVerwendet.Height = 0.5716535F;
            this.mLabelVerwendet.HyperLink = null;
            this.mLabelVerwendet.Left = 6.455F;
            this.mLabelVerwendet.Name = "mLabelVerwendet";
            this.mLabelVerwendet.Style = "text-align: right; vertical-align: bottom";
            this.mLabelVerwendet.Tag = "no-replace";
            this.mLabelVerwendet.Text = "Anzahl\r\nStunden";
            this.mLabelVerwendet.Top = 0F;
            this.mLabelVerwendet.Width = 0.6540552F;
            // 
            // mLabelErtragsbudget
            // 
            this.mLabelErtragsbudget.ClassName = "Spaltenüberschrift";
            this.mLabelErtragsbudget.Height = 0.5716535F;
            this.mLabelErtragsbudget.HyperLink = null;
            this.mLabelErtragsbudget.Left = 3.106298F;
            this.mLabelErtragsbudget.Name = "mLabelErtragsbudget";
            this.mLabelErtragsbudget.Style = "text-align: right; vertical-align: bottom";
            this.mLabelErtragsbudget.Tag = "no-replace";
            this.mLabelErtragsbudget.Text = "Vertrag";
            this.mLabelErtragsbudget.Top = 0F;
            this.mLabelErtragsbudget.Width = 0.8661417F;
            // 
            // mLabelKosten
            // 
            this.mLabelKosten.ClassName = "Spaltenüberschrift";
            this.mLabelKosten.Height = 0.5716535F;
            this.mLabelKosten.HyperLink = null;
            this.mLabelKosten.Left = 4.741F;
            this.mLabelKosten.Name = "mLabelKosten";
            this.mLabelKosten.Style = "text-align: right; vertical-align: bottom";
            this.mLabelKosten.Text = "Aufwand";
            this.mLabelKosten.Top = 0F;
            this.mLabelKosten.Width = 0.8353784F;
            // 
            // mLabelStundensatzDurchschnitt
            // 
            this.mLabelStundensatzDurchschnitt.ClassName = "Spaltenüberschrift";
            this.mLabelStundensatzDurchschnitt.Height = 0.5716535F;
            this.mLabelStundensatzDurchschnitt.HyperLink = null;
            this.mLabelStundensatzDurchschnitt.Left = 7.109056F;
            this.mLabelStundensatzDurchschnitt.Name = "mLabelStundensatzDurchschnitt";
            this.mLabelStundensatzDurchschnitt.Style = "text-align: right; vertical-align: bottom";
            this.mLabelStundensatzDurchschnitt.Text = "Ø Std.-Satz";
            this.mLabelStundensatzDurchschnitt.Top = 0F;
            this.mLabelStundensatzDurchschnitt.Width = 0.5539359F;
            // 
            // mLabelZeitleistungenVerrechnet
            // 
            this.mLabelZeitleistungenVerrechnet.ClassName = "Spaltenüberschrift";
            this.mLabelZeitleistungenVerrechnet.Height = 0.5716535F;
            this.mLabelZeitleistungenVerrechnet.HyperLink = null;
            this.mLabelZeitleistungenVerrechnet.Left = 8.746F;
            this.mLabelZeitleistungenVerrechnet.Name = "mLabelZeitleistungenVerrechnet";
            this.mLabelZeitleistungenVerrechnet.Style = "text-align: right; vertical-align: bottom";
            this.mLabelZeitleistungenVerrechnet.Text = "Budget geleistet";
            this.mLabelZeitleistungenVerrechnet.Top = 0F;
            this.mLabelZeitleistungenVerrechnet.Width = 0.8036069F;
            // 
            // mLabelBereitsVerrechnetOhneZeitleistungen
            // 
            this.mLabelBereitsVerrechnetOhneZeitleistungen.ClassName = "Spaltenüberschrift";
            this.mLabelBereitsVerrechnetOhneZeitleistungen.Height = 0.5716535F;
            this.mLabelBereitsVerrechnetOhneZeitleistungen.HyperLink = null;
            this.mLabelBereitsVerrechnetOhneZeitleistungen.Left = 9.589F;
            this.mLabelBereitsVerrechnetOhneZeitleistungen.Name = "mLabelBereitsVerrechnetOhneZeitleistungen";
            this.mLabelBereitsVerrechnetOhneZeitleistungen.Style = "text-align: right; vertical-align: bottom";
            this.mLabelBereitsVerrechnetOhneZeitleistungen.Text = "Verrechnet";
            this.mLabelBereitsVerrechnetOhneZeitleistungen.Top = 0F;
            this.mLabelBereitsVerrechnetOhneZeitleistungen.Width = 0.8267451F;
            // 
            // label1
            // 
            this.label1.ClassName = "Spaltenüberschrift";
            this.label1.Height = 0.5716535F;
            this.label1.HyperLink = null;
            this.label1.Left = 3.972441F;
            this.label1.Name = "label1";
            this.label1.Style = "text-align: right; vertical-align: bottom; ddo-font-vertical: none";
            this.label1.Tag = "no-replace";
            this.label1.Text = "Teilleistung gemäss Vertrag";
            this.label1.Top = 0F;
            this.label1.Width = 0.7082674F;
            // 
            // label2
            // 
            this.label2.ClassName = "Spaltenüberschrift";
            this.label2.Height = 0.5716535F;
            this.label2.HyperLink = null;
            this.label2.Left = 8.20433F;
            this.label2.Name = "label2";
            this.label2.Style = "font-size: 8.25pt; text-align: right; vertical-align: bottom; ddo-font-vertical:" +
                " none";
            this.label2.Tag = "no-replace";
            this.label2.Text = "Teil-leistung geleistet";
            this.label2.Top = 0F;
            this.label2.Width = 0.5416698F;
            // 
            // mLineSpaltenüberschriften
            // 
            this.mLineSpaltenüberschriften.Height = 0F;
            this.mLineSpaltenüberschriften.Left = 0F;
            this.mLineSpaltenüberschriften.LineWeight = 1F;
            this.mLineSpaltenüberschriften.Name = "mLineSpaltenüberschriften";
            this.mLineSpaltenüberschriften.Top = 0.5716535F;
            this.mLineSpaltenüberschriften.Width = 10.41575F;
            this.mLineSpaltenüberschriften.X1 = 0F;
            this.mLineSpaltenüberschriften.X2 = 10.41575F;
            this.mLineSpaltenüberschriften.Y1 = 0.5716535F;
            this.mLineSpaltenüberschriften.Y2 = 0.5716535F;
            // 
            // CrossSectionLine1
            // 
            this.CrossSectionLine1.Bottom = 1.490116E-08F;
            this.CrossSectionLine1.Left = 4.741F;
            this.CrossSectionLine1.LineWeight = 1F;
            this.CrossSectionLine1.Name = "CrossSectionLine1";
            this.CrossSectionLine1.Top = 0.2290001F;
            // 
            // CrossSectionLine2
            // 
            this.CrossSectionLine2.Bottom = 2.980232E-08F;
            this.CrossSectionLine2.Left = 6.455F;
            this.CrossSectionLine2.LineWeight = 1F;
            this.CrossSectionLine2.Name = "CrossSectionLine2";
            this.CrossSectionLine2.Top = 0.2290001F;
            // 
            // CrossSectionLine3
            // 
            this.CrossSectionLine3.Bottom = 2.980232E-08F;
            this.CrossSectionLine3.Left = 8.205512F;
            this.CrossSectionLine3.LineWeight = 1F;
            this.CrossSectionLine3.Name = "CrossSectionLine3";
            this.CrossSectionLine3.Top = 0.2290001F;
            // 
            // CrossSectionLine4
            // 
            this.CrossSectionLine4.Bottom = 2.980232E-08F;
            this.CrossSectionLine4.Left = 9.589F;
            this.CrossSectionLine4.LineWeight = 1F;
            this.CrossSectionLine4.Name = "CrossSectionLine4";
            this.CrossSectionLine4.Top = 0.2290001F;
            // 
            // crossSectionLine5
            // 
            this.crossSectionLine5.Bottom = 0F;
            this.crossSectionLine5.Left = 7.662992F;
            this.crossSectionLine5.LineWeight = 1F;
            this.crossSectionLine5.Name = "crossSectionLine5";
            this.crossSectionLine5.Top = 0.2290001F;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.Height = 0F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // GruppenKopfProjekt
            // 
            this.GruppenKopfProjekt.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label4,
            this.label5,
            this.textBox62,
            this.textBox72,
            this.line1,
            this.label6,
            this.mTextBoxWährungProjekt});
            this.GruppenKopfProjekt.DataField = "ProjektID";
            this.GruppenKopfProjekt.Height = 0.7161475F;
            this.GruppenKopfProjekt.Name = "GruppenKopfProjekt";
            // 
            // label4
            // 
            this.label4.ClassName = "FilterkriteriumBezeichner";
            this.label4.Height = 0.2F;
            this.label4.HyperLink = null;
            this.label4.Left = 0.05729008F;
            this.label4.Name = "label4";
            this.label4.Style = "";
            this.label4.Text = "Kunde:";
            this.label4.Top = 0F;
            this.label4.Width = 1.207874F;
            // 
            // label5
            // 
            this.label5.ClassName = "FilterkriteriumBezeichner";
            this.label5.Height = 0.2F;
            this.label5.HyperLink = null;
            this.label5.Left = 0.05729008F;
            this.label5.Name = "label5";
            this.label5.Style = "";
            this.label5.Text = "Projekt:";
            this.label5.Top = 0.2F;
            this.label5.Width = 1.207874F;
            // 
            // textBox62
            // 
            this.textBox62.DataField = "Projekt.NameMitOptProjektNummer";
            this.textBox62.Height = 0.2F;
            this.textBox62.Left = 1.265164F;
            this.textBox62.Name = "textBox62";
            this.textBox62.Text = "Projekt XY";
            this.textBox62.Top = 0.2F;
            this.textBox62.Width = 9.207875F;
            // 
            // textBox72
            // 
            this.textBox72.DataField = "Projekt.Kunde.KundenNameInklOptionalerKundenNr";
            this.textBox72.Height = 0.2F;
            this.textBox72.Left = 1.265164F;
            this.textBox72.Name = "textBox72";
            this.textBox72.Text = "Muster AG";
            this.textBox72.Top = 0F;
            this.textBox72.Width = 9.207875F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0.05729008F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.6779532F;
            this.line1.Width = 10.41575F;
            this.line1.X1 = 0.05729008F;
            this.line1.X2 = 10.47304F;
            this.line1.Y1 = 0.6779532F;
            this.line1.Y2 = 0.6779532F;
            // 
            // label6
            // 
            this.label6.ClassName = "FilterkriteriumBezeichner";
            this.label6.Height = 0.2F;
            this.label6.HyperLink = null;
            this.label6.Left = 0.05729008F;
            this.label6.Name = "label6";
            this.label6.Style = "";
            this.label6.Tag = "no-replace";
            this.label6.Text = "Währung:";
            this.label6.Top = 0.3999997F;
            this.label6.Width = 1.207874F;
            // 
            // mTextBoxWährungProjekt
            // 
            this.mTextBoxWährungProjekt.DataField = "Projekt.TMasterCurrency.StrCurrency";
            this.mTextBoxWährungProjekt.Height = 0.2F;
            this.mTextBoxWährungProjekt.Left = 1.265164F;
            this.mTextBoxWährungProjekt.Name = "mTextBoxWährungProjekt";
            this.mTextBoxWährungProjekt.Text = "{0}, exkl. MWST";
            this.mTextBoxWährungProjekt.Top = 0.3999997F;
            this.mTextBoxWährungProjekt.Width = 9.207875F;
            // 
            // GruppenFussProjekt
            // 
            this.GruppenFussProjekt.Name = "GruppenFussProjekt";
            this.GruppenFussProjekt.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            // 
            // B1097_Projektauswertung_RALRAREX_Architekten
            // 
            this.MasterReport = false;
            this.CompatibilityMode = GrapeCity.ActiveReports.Document.CompatibilityModes.CrossPlatform;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.5902778F;
            this.PageSettings.Margins.Left = 0.7875F;
            this.PageSettings.Margins.Right = 0.7875F;
            this.PageSettings.Margins.Top = 0.5902778F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.268056F;
            this.PrintWidth = 15.35315F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfProjekt);
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.Sections.Add(this.GruppenFussProjekt);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cali" +
                        "bri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Cali" +
                        "bri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vert" +
                        "ical-align: middle", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cali" +
                        "bri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Cali" +
                        "bri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle;" +
                        " ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Cali" +
                        "bri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle;" +
                        " ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Cali" +
                        "bri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle;" +
                        " ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Cali" +
                        "bri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle;" +
                        " ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Cali" +
                        "bri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel" +
                        "", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cali" +
                        "bri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Filterk" +
                        "riteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Cali" +
                        "bri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "Fi" +
                        "lterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Cali" +
                        "bri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "Dy" +
                        "namischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Cali" +
                        "bri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "" +
                        "DynamischerWertBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Cali" +
                        "bri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vert" +
                        "ical-align: middle", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Cali" +
                        "bri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold; vert" +
                        "ical-align: middle", "GruppenFuss3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektGruppe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerwendet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKosten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundensatzDurchschnitt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPhase1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPhase2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPhase3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPhase31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPhase32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPhase33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox71)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox74)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox75)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPhase4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox76)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox77)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox78)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox79)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox83)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox84)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPhase41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox86)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox87)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox88)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox89)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox90)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox91)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox94)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox95)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPhase5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox85)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox96)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox97)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox98)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox99)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox103)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox104)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPhase51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox106)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox107)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox108)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox109)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox110)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox111)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox114)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox115)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPhase52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox117)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox118)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox119)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox120)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox121)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox122)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox125)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox126)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPhase53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox128)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox129)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox130)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox131)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox132)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox133)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox136)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox137)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPhase6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox105)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox127)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox139)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjektStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjektTyp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektTyp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektleiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelDifferenz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelVerwendet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelErtragsbudget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKosten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelStundensatzDurchschnitt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitleistungenVerrechnet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBereitsVerrechnetOhneZeitleistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox72)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährungProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
