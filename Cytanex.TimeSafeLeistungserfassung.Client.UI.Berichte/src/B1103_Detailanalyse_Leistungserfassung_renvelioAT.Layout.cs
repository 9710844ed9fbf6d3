using System;
using System.ComponentModel;
using System.Drawing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Summary description for B1103_Detailanalyse_Leistungserfassung_renvelioAT.
    /// </summary>
    partial class B1103_Detailanalyse_Leistungserfassung_renvelioAT
    {
        #region ActiveReports Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.B1103_Detailanalyse_Leistungserfassung_renvelioAT));
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.TextBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelTätigkeitBezeichnung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.TextBox12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox28 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.TextBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox43 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox44 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox45 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox46 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox47 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox48 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox49 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox50 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox51 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox52 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.mReportInfoFuss2 = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.GruppenKopfTitel = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mLinieSeitenKopfUnten = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLinieSeitenKopfOben = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mKundenLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.mLabelFirma = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxDatumBericht = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBezeichnungAbsenzTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.GruppenFussTitel = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfLeistungenGruppiertNachoZeitArt = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mLabelZeitart = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.TextBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox13 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox19 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox26 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.TextBox64 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox65 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox66 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox67 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox68 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox69 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox70 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox71 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox72 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox73 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox74 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.GruppenFussLeistungenGruppiertNachZeitart = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfLeistungenGruppiertNachProjekttyp = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mLabelProjektTypbBezeichnung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.TextBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox27 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox41 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.TextBox53 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox54 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox55 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox56 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox57 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox58 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox59 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox60 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox61 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox62 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox63 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.GruppenFussLeistungenGruppiertNachProjekttyp = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mLabelMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelJan = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelFeb = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelMärz = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelApr = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelMai = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelJun = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelJul = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelAug = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSep = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelNov = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelOkt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelDez = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelTot = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelProzent = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelCHFTot = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.GruppenFussMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.TextBox15 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox16 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelLEVerrechnet = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelTotalNichtVerrechnet = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.TextBox20 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox21 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox22 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox23 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox24 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelTotalStunden = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineTotalMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.TextBox75 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox76 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox77 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox78 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox79 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox80 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox81 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox82 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox83 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox84 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox85 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox86 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox87 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox88 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox89 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox90 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox91 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox92 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox93 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox94 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox95 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox96 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox97 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox98 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox99 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox100 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox101 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox102 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox103 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox104 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox105 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox106 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox107 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.GruppenKopfZeiterfassungsDaten = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussZeiterfassungsDaten = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.TextBox150 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox151 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox152 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelZeSoll = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelZeIst = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelZeDifferenz = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.TextBox156 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox157 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox158 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox159 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox160 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox161 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox162 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox163 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox164 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox165 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox166 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox167 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox168 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox169 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox170 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox171 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox172 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox173 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox174 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox175 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox176 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox177 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox178 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox179 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox180 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox181 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox182 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox183 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox184 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox185 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox186 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox187 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox188 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox189 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox190 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox191 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTätigkeitBezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatumBericht)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBezeichnungAbsenzTätigkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox71)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox72)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox73)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox74)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjektTypbBezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelJan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFeb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMärz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelApr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMai)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelJun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelJul)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelAug)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelNov)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelOkt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelDez)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProzent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelCHFTot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelLEVerrechnet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotalNichtVerrechnet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotalStunden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox75)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox76)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox77)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox78)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox79)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox81)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox82)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox83)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox84)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox85)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox86)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox87)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox88)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox89)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox90)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox91)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox92)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox93)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox94)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox95)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox96)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox97)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox98)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox99)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox101)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox102)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox103)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox104)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox105)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox106)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox107)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox150)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox151)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox152)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeSoll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeIst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeDifferenz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox156)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox157)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox158)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox159)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox160)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox161)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox162)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox163)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox164)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox165)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox166)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox167)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox168)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox169)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox170)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox171)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox172)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox173)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox174)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox175)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox176)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox177)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox178)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox179)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox180)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox181)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox182)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox183)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox184)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox185)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox186)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox187)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox188)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox189)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox190)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox191)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.TextBox1,
            this.mLabelTätigkeitBezeichnung,
            this.TextBox12,
            this.TextBox28,
            this.TextBox9,
            this.line2,
            this.TextBox2,
            this.TextBox43,
            this.TextBox44,
            this.TextBox45,
            this.TextBox46,
            this.TextBox47,
            this.TextBox48,
            this.TextBox49,
            this.TextBox50,
            this.TextBox51,
            this.TextBox52});
            this.Detail.Height = 0.1614173F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            // 
            // TextBox1
            // 
            this.TextBox1.DataField = "JanuarWertFormatiert";
            this.TextBox1.Height = 0.1614173F;
            this.TextBox1.HyperLink = null;
            this.TextBox1.Left = 3.289764F;
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Style = "font-family: Segoe UI; font-size: 8.25pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox1.Text = "JanSe";
            this.TextBox1.Top = 0F;
            this.TextBox1.Width = 0.7582675F;
            // 
            // mLabelTätigkeitBezeichnung
            // 
            this.mLabelTätigkeitBezeichnung.DataField = "TätigkeitsBezeichnung";
            this.mLabelTätigkeitBezeichnung.Height = 0.1614173F;
            this.mLabelTätigkeitBezeichnung.HyperLink = null;
            this.mLabelTätigkeitBezeichnung.Left = 0F;
            this.mLabelTätigkeitBezeichnung.Name = "mLabelTätigkeitBezeichnung";
            this.mLabelTätigkeitBezeichnung.Style = "font-family: Segoe UI; font-size: 8.25pt; font-weight: normal; text-align: left; d" +
                "do-char-set: 1";
            this.mLabelTätigkeitBezeichnung.Text = "TätigkeitsBezeichnung";
            this.mLabelTätigkeitBezeichnung.Top = 0F;
            this.mLabelTätigkeitBezeichnung.Width = 3.289764F;
            // 
            // TextBox12
            // 
            this.TextBox12.DataField = "TotalWertFormatiert";
            this.TextBox12.Height = 0.1614173F;
            this.TextBox12.HyperLink = null;
            this.TextBox12.Left = 12.38898F;
            this.TextBox12.Name = "TextBox12";
            this.TextBox12.Style = "font-family: Segoe UI; font-size: 8.25pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox12.Text = "TotSdt";
            this.TextBox12.Top = 0F;
            this.TextBox12.Width = 0.7582693F;
            // 
            // TextBox28
            // 
            this.TextBox28.DataField = "BetragFormatiert";
            this.TextBox28.Height = 0.1614173F;
            this.TextBox28.HyperLink = null;
            this.TextBox28.Left = 13.90551F;
            this.TextBox28.Name = "TextBox28";
            this.TextBox28.Style = "font-family: Segoe UI; font-size: 8.25pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox28.Text = "BetragCHF";
            this.TextBox28.Top = 0F;
            this.TextBox28.Width = 1.004724F;
            // 
            // TextBox9
            // 
            this.TextBox9.Height = 0.1614173F;
            this.TextBox9.HyperLink = null;
            this.TextBox9.Left = 13.14724F;
            this.TextBox9.Name = "TextBox9";
            this.TextBox9.Style = "font-family: Segoe UI; font-size: 8.25pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox9.Text = null;
            this.TextBox9.Top = 0F;
            this.TextBox9.Width = 0.7582674F;
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 0F;
            this.line2.LineColor = System.Drawing.Color.DarkGray;
            this.line2.LineWeight = 2F;
            this.line2.Name = "line2";
            this.line2.Top = 0F;
            this.line2.Width = 13.14724F;
            this.line2.X1 = 0F;
            this.line2.X2 = 13.14724F;
            this.line2.Y1 = 0F;
            this.line2.Y2 = 0F;
            // 
            // TextBox2
            // 
            this.TextBox2.DataField = "FebruarWertFormatiert";
            this.TextBox2.Height = 0.1614173F;
            this.TextBox2.HyperLink = null;
            this.TextBox2.Left = 4.048031F;
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.Style = "font-family: Segoe UI; font-size: 8.25pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox2.Text = "FebSe";
            this.TextBox2.Top = 0F;
            this.TextBox2.Width = 0.7582674F;
            // 
            // TextBox43
            // 
            this.TextBox43.DataField = "MärzWertFormatiert";
            this.TextBox43.Height = 0.1614173F;
            this.TextBox43.HyperLink = null;
            this.TextBox43.Left = 4.806299F;
            this.TextBox43.Name = "TextBox43";
            this.TextBox43.Style = "font-family: Segoe UI; font-size: 8.25pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox43.Text = "MärSe";
            this.TextBox43.Top = 0F;
            this.TextBox43.Width = 0.7582674F;
            // 
            // TextBox44
            // 
            this.TextBox44.DataField = "AprilWertFormatiert";
            this.TextBox44.Height = 0.1614173F;
            this.TextBox44.HyperLink = null;
            this.TextBox44.Left = 5.564567F;
            this.TextBox44.Name = "TextBox44";
            this.TextBox44.Style = "font-family: Segoe UI; font-size: 8.25pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox44.Text = "AprSe";
            this.TextBox44.Top = 0F;
            this.TextBox44.Width = 0.7582674F;
            // 
            // TextBox45
            // 
            this.TextBox45.DataField = "MaiWertFormatiert";
            this.TextBox45.Height = 0.1614173F;
            this.TextBox45.HyperLink = null;
            this.TextBox45.Left = 6.322834F;
            this.TextBox45.Name = "TextBox45";
            this.TextBox45.Style = "font-family: Segoe UI; font-size: 8.25pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox45.Text = "MaiSe";
            this.TextBox45.Top = 0F;
            this.TextBox45.Width = 0.7582674F;
            // 
            // TextBox46
            // 
            this.TextBox46.DataField = "JuniWertFormatiert";
            this.TextBox46.Height = 0.1614173F;
            this.TextBox46.HyperLink = null;
            this.TextBox46.Left = 7.081102F;
            this.TextBox46.Name = "TextBox46";
            this.TextBox46.Style = "font-family: Segoe UI; font-size: 8.25pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox46.Text = "JunSe";
            this.TextBox46.Top = 0F;
            this.TextBox46.Width = 0.7582674F;
            // 
            // TextBox47
            // 
            this.TextBox47.DataField = "JuliWertFormatiert";
            this.TextBox47.Height = 0.1614173F;
            this.TextBox47.HyperLink = null;
            this.TextBox47.Left = 7.83937F;
            this.TextBox47.Name = "TextBox47";
            this.TextBox47.Style = "font-family: Segoe UI; font-size: 8.25pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox47.Text = "JulSe";
            this.TextBox47.Top = 0F;
            this.TextBox47.Width = 0.7582674F;
            // 
            // TextBox48
            // 
            this.TextBox48.DataField = "AugustWertFormatiert";
            this.TextBox48.Height = 0.1614173F;
            this.TextBox48.HyperLink = null;
            this.TextBox48.Left = 8.597637F;
            this.TextBox48.Name = "TextBox48";
            this.TextBox48.Style = "font-family: Segoe UI; font-size: 8.25pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox48.Text = "AugSe";
            this.TextBox48.Top = 0F;
            this.TextBox48.Width = 0.7582674F;
            // 
            // TextBox49
            // 
            this.TextBox49.DataField = "SeptemberWertFormatiert";
            this.TextBox49.Height = 0.1614173F;
            this.TextBox49.HyperLink = null;
            this.TextBox49.Left = 9.355906F;
            this.TextBox49.Name = "TextBox49";
            this.TextBox49.Style = "font-family: Segoe UI; font-size: 8.25pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox49.Text = "SepSe";
            this.TextBox49.Top = 0F;
            this.TextBox49.Width = 0.7582674F;
            // 
            // TextBox50
            // 
            this.TextBox50.DataField = "OktoberWertFormatiert";
            this.TextBox50.Height = 0.1614173F;
            this.TextBox50.HyperLink = null;
            this.TextBox50.Left = 10.11417F;
            this.TextBox50.Name = "TextBox50";
            this.TextBox50.Style = "font-family: Segoe UI; font-size: 8.25pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox50.Text = "OktSe";
            this.TextBox50.Top = 0F;
            this.TextBox50.Width = 0.7582674F;
            // 
            // TextBox51
            // 
            this.TextBox51.DataField = "NovemberWertFormatiert";
            this.TextBox51.Height = 0.1614173F;
            this.TextBox51.HyperLink = null;
            this.TextBox51.Left = 10.87244F;
            this.TextBox51.Name = "TextBox51";
            this.TextBox51.Style = "font-family: Segoe UI; font-size: 8.25pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox51.Text = "NovSe";
            this.TextBox51.Top = 0F;
            this.TextBox51.Width = 0.7582674F;
            // 
            // TextBox52
            // 
            this.TextBox52.DataField = "DezemberWertFormatiert";
            this.TextBox52.Height = 0.1614173F;
            this.TextBox52.HyperLink = null;
            this.TextBox52.Left = 11.63071F;
            this.TextBox52.Name = "TextBox52";
            this.TextBox52.Style = "font-family: Segoe UI; font-size: 8.25pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox52.Text = "DezSe";
            this.TextBox52.Top = 0F;
            this.TextBox52.Width = 0.7582674F;
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Height = 0F;
            this.BerichtKopf.Name = "BerichtKopf";
            this.BerichtKopf.Format += new System.EventHandler(this.BerichtKopf_Format);
            // 
            // BerichtFuss
            // 
            this.BerichtFuss.Height = 0F;
            this.BerichtFuss.Name = "BerichtFuss";
            this.BerichtFuss.Format += new System.EventHandler(this.BerichtFuss_Format);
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
            this.mReportInfoFuss2});
            this.SeitenFuss.Height = 0.464649F;
            this.SeitenFuss.Name = "SeitenFuss";
            this.SeitenFuss.Visible = false;
            // 
            // mReportInfoFuss2
            // 
            this.mReportInfoFuss2.FormatString = "{PageNumber}/{PageCount}";
            this.mReportInfoFuss2.Height = 0.2F;
            this.mReportInfoFuss2.Left = 7.78425F;
            this.mReportInfoFuss2.Name = "mReportInfoFuss2";
            this.mReportInfoFuss2.Style = "text-align: right";
            this.mReportInfoFuss2.Top = 0.09370083F;
            this.mReportInfoFuss2.Width = 2.153543F;
            // 
            // GruppenKopfTitel
            // 
            this.GruppenKopfTitel.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLinieSeitenKopfUnten,
            this.mTextBoxMitarbeiter,
            this.mTextBoxZeitraum,
            this.mLinieSeitenKopfOben,
            this.mKundenLogo,
            this.mLabelFirma,
            this.mTextBoxDatumBericht,
            this.mTextBoxBezeichnungAbsenzTätigkeit});
            this.GruppenKopfTitel.Height = 1.666929F;
            this.GruppenKopfTitel.Name = "GruppenKopfTitel";
            // 
            // mLinieSeitenKopfUnten
            // 
            this.mLinieSeitenKopfUnten.Height = 0F;
            this.mLinieSeitenKopfUnten.Left = 0F;
            this.mLinieSeitenKopfUnten.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(167)))), ((int)(((byte)(89)))));
            this.mLinieSeitenKopfUnten.LineWeight = 2F;
            this.mLinieSeitenKopfUnten.Name = "mLinieSeitenKopfUnten";
            this.mLinieSeitenKopfUnten.Top = 1.390945F;
            this.mLinieSeitenKopfUnten.Width = 6.520866F;
            this.mLinieSeitenKopfUnten.X1 = 0F;
            this.mLinieSeitenKopfUnten.X2 = 6.520866F;
            this.mLinieSeitenKopfUnten.Y1 = 1.390945F;
            this.mLinieSeitenKopfUnten.Y2 = 1.390945F;
            // 
            // mTextBoxMitarbeiter
            // 
            this.mTextBoxMitarbeiter.Height = 0.3562993F;
            this.mTextBoxMitarbeiter.Left = 0F;
            this.mTextBoxMitarbeiter.Name = "mTextBoxMitarbeiter";
            this.mTextBoxMitarbeiter.Style = "color: #00A759; font-family: Segoe UI; font-size: 21pt; font-weight: bold; vertic" +
                "al-align: middle";
            this.mTextBoxMitarbeiter.Text = "Detailanalyse Leistungserfassung";
            this.mTextBoxMitarbeiter.Top = 0.9011813F;
            this.mTextBoxMitarbeiter.Width = 6.312599F;
            // 
            // mTextBoxZeitraum
            // 
            this.mTextBoxZeitraum.DataField = "Zeitraum";
            this.mTextBoxZeitraum.DistinctField = "";
            this.mTextBoxZeitraum.Height = 0.3562993F;
            this.mTextBoxZeitraum.Left = 11.41339F;
            this.mTextBoxZeitraum.Name = "mTextBoxZeitraum";
            this.mTextBoxZeitraum.Style = "color: #00A759; font-family: Segoe UI; font-size: 21pt; font-weight: bold; text-" +
                "align: right; vertical-align: middle; ddo-char-set: 1";
            this.mTextBoxZeitraum.SummaryGroup = "";
            this.mTextBoxZeitraum.Text = "01.01.1900 - 31.12.1900";
            this.mTextBoxZeitraum.Top = 0.9011813F;
            this.mTextBoxZeitraum.Width = 3.364961F;
            // 
            // mLinieSeitenKopfOben
            // 
            this.mLinieSeitenKopfOben.Height = 0F;
            this.mLinieSeitenKopfOben.Left = 0.03110236F;
            this.mLinieSeitenKopfOben.LineWeight = 1F;
            this.mLinieSeitenKopfOben.Name = "mLinieSeitenKopfOben";
            this.mLinieSeitenKopfOben.Top = 3.130315F;
            this.mLinieSeitenKopfOben.Visible = false;
            this.mLinieSeitenKopfOben.Width = 6.489764F;
            this.mLinieSeitenKopfOben.X1 = 0.03110236F;
            this.mLinieSeitenKopfOben.X2 = 6.520866F;
            this.mLinieSeitenKopfOben.Y1 = 3.130315F;
            this.mLinieSeitenKopfOben.Y2 = 3.130315F;
            // 
            // mKundenLogo
            // 
            this.mKundenLogo.Height = 0.6023622F;
            this.mKundenLogo.HyperLink = null;
            this.mKundenLogo.ImageBytes = ((byte[])(resources.GetObject("mKundenLogo.ImageBytes")));
            this.mKundenLogo.Left = 0F;
            this.mKundenLogo.Name = "mKundenLogo";
            this.mKundenLogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.Center;
            this.mKundenLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            this.mKundenLogo.Top = 0F;
            this.mKundenLogo.Width = 14.77835F;
            // 
            // mLabelFirma
            // 
            this.mLabelFirma.Height = 0.2F;
            this.mLabelFirma.HyperLink = null;
            this.mLabelFirma.Left = 4.854331F;
            this.mLabelFirma.Name = "mLabelFirma";
            this.mLabelFirma.Style = "font-family: Arial; font-size: 9.75pt; text-align: right";
            this.mLabelFirma.Text = "Areale und Technik ZS";
            this.mLabelFirma.Top = 2.458661F;
            this.mLabelFirma.Visible = false;
            this.mLabelFirma.Width = 1.666535F;
            // 
            // mTextBoxDatumBericht
            // 
            this.mTextBoxDatumBericht.Height = 0.2F;
            this.mTextBoxDatumBericht.Left = 4.854331F;
            this.mTextBoxDatumBericht.Name = "mTextBoxDatumBericht";
            this.mTextBoxDatumBericht.OutputFormat = "dd.MM.yyyy";
            this.mTextBoxDatumBericht.Style = "font-family: Arial; font-size: 9.75pt; text-align: right";
            this.mTextBoxDatumBericht.Text = "01.01.1900";
            this.mTextBoxDatumBericht.Top = 2.658661F;
            this.mTextBoxDatumBericht.Visible = false;
            this.mTextBoxDatumBericht.Width = 1.666535F;
            // 
            // mTextBoxBezeichnungAbsenzTätigkeit
            // 
            this.mTextBoxBezeichnungAbsenzTätigkeit.Height = 0.2F;
            this.mTextBoxBezeichnungAbsenzTätigkeit.Left = 7.521654F;
            this.mTextBoxBezeichnungAbsenzTätigkeit.Name = "mTextBoxBezeichnungAbsenzTätigkeit";
            this.mTextBoxBezeichnungAbsenzTätigkeit.Style = "font-family: Arial; font-size: 9.75pt; text-align: left";
            this.mTextBoxBezeichnungAbsenzTätigkeit.Tag = "Mehrere Tätigkeiten kommasepariert definieren (Krankheit,Ferien)";
            this.mTextBoxBezeichnungAbsenzTätigkeit.Text = "Absenzen (Details siehe Zeiterfassung)";
            this.mTextBoxBezeichnungAbsenzTätigkeit.Top = 1.05748F;
            this.mTextBoxBezeichnungAbsenzTätigkeit.Visible = false;
            this.mTextBoxBezeichnungAbsenzTätigkeit.Width = 3.166534F;
            // 
            // GruppenFussTitel
            // 
            this.GruppenFussTitel.Height = 0F;
            this.GruppenFussTitel.Name = "GruppenFussTitel";
            this.GruppenFussTitel.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            this.GruppenFussTitel.Visible = false;
            // 
            // GruppenKopfLeistungenGruppiertNachoZeitArt
            // 
            this.GruppenKopfLeistungenGruppiertNachoZeitArt.CanShrink = true;
            this.GruppenKopfLeistungenGruppiertNachoZeitArt.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelZeitart,
            this.TextBox7,
            this.TextBox13,
            this.TextBox19,
            this.TextBox26,
            this.line5,
            this.TextBox64,
            this.TextBox65,
            this.TextBox66,
            this.TextBox67,
            this.TextBox68,
            this.TextBox69,
            this.TextBox70,
            this.TextBox71,
            this.TextBox72,
            this.TextBox73,
            this.TextBox74});
            this.GruppenKopfLeistungenGruppiertNachoZeitArt.DataField = "ZeitartSortierung";
            this.GruppenKopfLeistungenGruppiertNachoZeitArt.Height = 0.2F;
            this.GruppenKopfLeistungenGruppiertNachoZeitArt.Name = "GruppenKopfLeistungenGruppiertNachoZeitArt";
            // 
            // mLabelZeitart
            // 
            this.mLabelZeitart.DataField = "ZeitartBezeichnung";
            this.mLabelZeitart.Height = 0.2F;
            this.mLabelZeitart.HyperLink = null;
            this.mLabelZeitart.Left = 0F;
            this.mLabelZeitart.Name = "mLabelZeitart";
            this.mLabelZeitart.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: left; d" +
                "do-char-set: 1";
            this.mLabelZeitart.Text = "ZeitartBezeichnung";
            this.mLabelZeitart.Top = -7.450581E-09F;
            this.mLabelZeitart.Width = 3.289764F;
            // 
            // TextBox7
            // 
            this.TextBox7.DataField = "ZeitartTotalJanuar";
            this.TextBox7.Height = 0.2F;
            this.TextBox7.HyperLink = null;
            this.TextBox7.Left = 3.289764F;
            this.TextBox7.Name = "TextBox7";
            this.TextBox7.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox7.Text = "JanSek";
            this.TextBox7.Top = 0F;
            this.TextBox7.Width = 0.7582678F;
            // 
            // TextBox13
            // 
            this.TextBox13.DataField = "ZeitartTotal";
            this.TextBox13.Height = 0.2F;
            this.TextBox13.HyperLink = null;
            this.TextBox13.Left = 12.38898F;
            this.TextBox13.Name = "TextBox13";
            this.TextBox13.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: right";
            this.TextBox13.Text = "TotSdt";
            this.TextBox13.Top = 0F;
            this.TextBox13.Width = 0.7582693F;
            // 
            // TextBox19
            // 
            this.TextBox19.DataField = "AnteilLeistungsartFormatiert";
            this.TextBox19.Height = 0.2F;
            this.TextBox19.HyperLink = null;
            this.TextBox19.Left = 13.14724F;
            this.TextBox19.Name = "TextBox19";
            this.TextBox19.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox19.Text = "%Art";
            this.TextBox19.Top = 0F;
            this.TextBox19.Width = 0.758267F;
            // 
            // TextBox26
            // 
            this.TextBox26.DataField = "BetragZeitartFormatiert";
            this.TextBox26.Height = 0.2F;
            this.TextBox26.HyperLink = null;
            this.TextBox26.Left = 13.90551F;
            this.TextBox26.Name = "TextBox26";
            this.TextBox26.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: right";
            this.TextBox26.Text = "TotCHF";
            this.TextBox26.Top = 0F;
            this.TextBox26.Width = 1.004724F;
            // 
            // line5
            // 
            this.line5.Height = 0F;
            this.line5.Left = 0F;
            this.line5.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.line5.LineWeight = 2F;
            this.line5.Name = "line5";
            this.line5.Top = 0F;
            this.line5.Width = 13.14724F;
            this.line5.X1 = 0F;
            this.line5.X2 = 13.14724F;
            this.line5.Y1 = 0F;
            this.line5.Y2 = 0F;
            // 
            // TextBox64
            // 
            this.TextBox64.DataField = "ZeitartTotalFebruar";
            this.TextBox64.Height = 0.2F;
            this.TextBox64.HyperLink = null;
            this.TextBox64.Left = 4.048031F;
            this.TextBox64.Name = "TextBox64";
            this.TextBox64.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox64.Text = "FebSe";
            this.TextBox64.Top = 0F;
            this.TextBox64.Width = 0.7582674F;
            // 
            // TextBox65
            // 
            this.TextBox65.DataField = "ZeitartTotalMärz";
            this.TextBox65.Height = 0.2F;
            this.TextBox65.HyperLink = null;
            this.TextBox65.Left = 4.806299F;
            this.TextBox65.Name = "TextBox65";
            this.TextBox65.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox65.Text = "MärSe";
            this.TextBox65.Top = 0F;
            this.TextBox65.Width = 0.7582674F;
            // 
            // TextBox66
            // 
            this.TextBox66.DataField = "ZeitartTotalApril";
            this.TextBox66.Height = 0.2F;
            this.TextBox66.HyperLink = null;
            this.TextBox66.Left = 5.564567F;
            this.TextBox66.Name = "TextBox66";
            this.TextBox66.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox66.Text = "AprSe";
            this.TextBox66.Top = 0F;
            this.TextBox66.Width = 0.7582674F;
            // 
            // TextBox67
            // 
            this.TextBox67.DataField = "ZeitartTotalMai";
            this.TextBox67.Height = 0.2F;
            this.TextBox67.HyperLink = null;
            this.TextBox67.Left = 6.322834F;
            this.TextBox67.Name = "TextBox67";
            this.TextBox67.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox67.Text = "MaiSe";
            this.TextBox67.Top = 0F;
            this.TextBox67.Width = 0.7582674F;
            // 
            // TextBox68
            // 
            this.TextBox68.DataField = "ZeitartTotalJuni";
            this.TextBox68.Height = 0.2F;
            this.TextBox68.HyperLink = null;
            this.TextBox68.Left = 7.081104F;
            this.TextBox68.Name = "TextBox68";
            this.TextBox68.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox68.Text = "JunSe";
            this.TextBox68.Top = 0F;
            this.TextBox68.Width = 0.7582674F;
            // 
            // TextBox69
            // 
            this.TextBox69.DataField = "ZeitartTotalJuli";
            this.TextBox69.Height = 0.2F;
            this.TextBox69.HyperLink = null;
            this.TextBox69.Left = 7.839368F;
            this.TextBox69.Name = "TextBox69";
            this.TextBox69.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox69.Text = "JulSe";
            this.TextBox69.Top = 0F;
            this.TextBox69.Width = 0.7582674F;
            // 
            // TextBox70
            // 
            this.TextBox70.DataField = "ZeitartTotalAugust";
            this.TextBox70.Height = 0.2F;
            this.TextBox70.HyperLink = null;
            this.TextBox70.Left = 8.597638F;
            this.TextBox70.Name = "TextBox70";
            this.TextBox70.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox70.Text = "AugSe";
            this.TextBox70.Top = 0F;
            this.TextBox70.Width = 0.7582674F;
            // 
            // TextBox71
            // 
            this.TextBox71.DataField = "ZeitartTotalSeptember";
            this.TextBox71.Height = 0.2F;
            this.TextBox71.HyperLink = null;
            this.TextBox71.Left = 9.355903F;
            this.TextBox71.Name = "TextBox71";
            this.TextBox71.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox71.Text = "SepSe";
            this.TextBox71.Top = 0F;
            this.TextBox71.Width = 0.7582674F;
            // 
            // TextBox72
            // 
            this.TextBox72.DataField = "ZeitartTotalOktober";
            this.TextBox72.Height = 0.2F;
            this.TextBox72.HyperLink = null;
            this.TextBox72.Left = 10.11417F;
            this.TextBox72.Name = "TextBox72";
            this.TextBox72.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox72.Text = "OktSe";
            this.TextBox72.Top = 0F;
            this.TextBox72.Width = 0.7582674F;
            // 
            // TextBox73
            // 
            this.TextBox73.DataField = "ZeitartTotalNovember";
            this.TextBox73.Height = 0.2F;
            this.TextBox73.HyperLink = null;
            this.TextBox73.Left = 10.87244F;
            this.TextBox73.Name = "TextBox73";
            this.TextBox73.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox73.Text = "NovSe";
            this.TextBox73.Top = 0F;
            this.TextBox73.Width = 0.7582674F;
            // 
            // TextBox74
            // 
            this.TextBox74.DataField = "ZeitartTotalDezember";
            this.TextBox74.Height = 0.2F;
            this.TextBox74.HyperLink = null;
            this.TextBox74.Left = 11.63071F;
            this.TextBox74.Name = "TextBox74";
            this.TextBox74.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox74.Text = "DezSe";
            this.TextBox74.Top = 0F;
            this.TextBox74.Width = 0.7582674F;
            // 
            // GruppenFussLeistungenGruppiertNachZeitart
            // 
            this.GruppenFussLeistungenGruppiertNachZeitart.Height = 0F;
            this.GruppenFussLeistungenGruppiertNachZeitart.Name = "GruppenFussLeistungenGruppiertNachZeitart";
            this.GruppenFussLeistungenGruppiertNachZeitart.Visible = false;
            // 
            // GruppenKopfLeistungenGruppiertNachProjekttyp
            // 
            this.GruppenKopfLeistungenGruppiertNachProjekttyp.BackColor = System.Drawing.Color.LightGray;
            this.GruppenKopfLeistungenGruppiertNachProjekttyp.CanShrink = true;
            this.GruppenKopfLeistungenGruppiertNachProjekttyp.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelProjektTypbBezeichnung,
            this.TextBox8,
            this.TextBox6,
            this.TextBox27,
            this.TextBox41,
            this.line4,
            this.TextBox53,
            this.TextBox54,
            this.TextBox55,
            this.TextBox56,
            this.TextBox57,
            this.TextBox58,
            this.TextBox59,
            this.TextBox60,
            this.TextBox61,
            this.TextBox62,
            this.TextBox63});
            this.GruppenKopfLeistungenGruppiertNachProjekttyp.DataField = "ProjektTypID";
            this.GruppenKopfLeistungenGruppiertNachProjekttyp.Height = 0.2F;
            this.GruppenKopfLeistungenGruppiertNachProjekttyp.Name = "GruppenKopfLeistungenGruppiertNachProjekttyp";
            this.GruppenKopfLeistungenGruppiertNachProjekttyp.Format += new System.EventHandler(this.GruppenKopfLeistungenGruppiertNachProjekttyp_Format);
            // 
            // mLabelProjektTypbBezeichnung
            // 
            this.mLabelProjektTypbBezeichnung.DataField = "ProjektTypBezeichnung";
            this.mLabelProjektTypbBezeichnung.Height = 0.2F;
            this.mLabelProjektTypbBezeichnung.HyperLink = null;
            this.mLabelProjektTypbBezeichnung.Left = 0F;
            this.mLabelProjektTypbBezeichnung.Name = "mLabelProjektTypbBezeichnung";
            this.mLabelProjektTypbBezeichnung.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: left; d" +
                "do-char-set: 1";
            this.mLabelProjektTypbBezeichnung.Text = "ProjektTypBezeichnung";
            this.mLabelProjektTypbBezeichnung.Top = 0F;
            this.mLabelProjektTypbBezeichnung.Width = 3.289764F;
            // 
            // TextBox8
            // 
            this.TextBox8.DataField = "ProjekttypTotalJanuar";
            this.TextBox8.Height = 0.2F;
            this.TextBox8.HyperLink = null;
            this.TextBox8.Left = 3.289764F;
            this.TextBox8.Name = "TextBox8";
            this.TextBox8.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox8.Text = "JanSek";
            this.TextBox8.Top = 0F;
            this.TextBox8.Width = 0.7582678F;
            // 
            // TextBox6
            // 
            this.TextBox6.DataField = "ProjekttypTotal";
            this.TextBox6.Height = 0.2F;
            this.TextBox6.HyperLink = null;
            this.TextBox6.Left = 12.38898F;
            this.TextBox6.Name = "TextBox6";
            this.TextBox6.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: right; d" +
                "do-char-set: 1";
            this.TextBox6.Text = "TotSdt";
            this.TextBox6.Top = 0F;
            this.TextBox6.Width = 0.7582693F;
            // 
            // TextBox27
            // 
            this.TextBox27.DataField = "BetragProjekttypFormatiert";
            this.TextBox27.Height = 0.2F;
            this.TextBox27.HyperLink = null;
            this.TextBox27.Left = 13.90551F;
            this.TextBox27.Name = "TextBox27";
            this.TextBox27.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: right";
            this.TextBox27.Text = "TotCHF";
            this.TextBox27.Top = 0F;
            this.TextBox27.Width = 1.004725F;
            // 
            // TextBox41
            // 
            this.TextBox41.Height = 0.2F;
            this.TextBox41.HyperLink = null;
            this.TextBox41.Left = 13.14724F;
            this.TextBox41.Name = "TextBox41";
            this.TextBox41.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox41.Text = null;
            this.TextBox41.Top = 0F;
            this.TextBox41.Width = 0.7582674F;
            // 
            // line4
            // 
            this.line4.Height = 0F;
            this.line4.Left = 0F;
            this.line4.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.line4.LineWeight = 2F;
            this.line4.Name = "line4";
            this.line4.Top = 0F;
            this.line4.Width = 13.14724F;
            this.line4.X1 = 0F;
            this.line4.X2 = 13.14724F;
            this.line4.Y1 = 0F;
            this.line4.Y2 = 0F;
            // 
            // TextBox53
            // 
            this.TextBox53.DataField = "ProjekttypTotalFebruar";
            this.TextBox53.Height = 0.2F;
            this.TextBox53.HyperLink = null;
            this.TextBox53.Left = 4.048031F;
            this.TextBox53.Name = "TextBox53";
            this.TextBox53.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox53.Text = "FebSe";
            this.TextBox53.Top = 0F;
            this.TextBox53.Width = 0.7582674F;
            // 
            // TextBox54
            // 
            this.TextBox54.DataField = "ProjekttypTotalMärz";
            this.TextBox54.Height = 0.2F;
            this.TextBox54.HyperLink = null;
            this.TextBox54.Left = 4.806299F;
            this.TextBox54.Name = "TextBox54";
            this.TextBox54.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox54.Text = "MärSe";
            this.TextBox54.Top = 0F;
            this.TextBox54.Width = 0.7582674F;
            // 
            // TextBox55
            // 
            this.TextBox55.DataField = "ProjekttypTotalApril";
            this.TextBox55.Height = 0.2F;
            this.TextBox55.HyperLink = null;
            this.TextBox55.Left = 5.564567F;
            this.TextBox55.Name = "TextBox55";
            this.TextBox55.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox55.Text = "AprSe";
            this.TextBox55.Top = 0F;
            this.TextBox55.Width = 0.7582674F;
            // 
            // TextBox56
            // 
            this.TextBox56.DataField = "ProjekttypTotalMai";
            this.TextBox56.Height = 0.2F;
            this.TextBox56.HyperLink = null;
            this.TextBox56.Left = 6.322834F;
            this.TextBox56.Name = "TextBox56";
            this.TextBox56.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox56.Text = "MaiSe";
            this.TextBox56.Top = 0F;
            this.TextBox56.Width = 0.7582674F;
            // 
            // TextBox57
            // 
            this.TextBox57.DataField = "ProjekttypTotalJuni";
            this.TextBox57.Height = 0.2F;
            this.TextBox57.HyperLink = null;
            this.TextBox57.Left = 7.081104F;
            this.TextBox57.Name = "TextBox57";
            this.TextBox57.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox57.Text = "JunSe";
            this.TextBox57.Top = 0F;
            this.TextBox57.Width = 0.7582674F;
            // 
            // TextBox58
            // 
            this.TextBox58.DataField = "ProjekttypTotalJuli";
            this.TextBox58.Height = 0.2F;
            this.TextBox58.HyperLink = null;
            this.TextBox58.Left = 7.839368F;
            this.TextBox58.Name = "TextBox58";
            this.TextBox58.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox58.Text = "JulSe";
            this.TextBox58.Top = 0F;
            this.TextBox58.Width = 0.7582674F;
            // 
            // TextBox59
            // 
            this.TextBox59.DataField = "ProjekttypTotalAugust";
            this.TextBox59.Height = 0.2F;
            this.TextBox59.HyperLink = null;
            this.TextBox59.Left = 8.597639F;
            this.TextBox59.Name = "TextBox59";
            this.TextBox59.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox59.Text = "AugSe";
            this.TextBox59.Top = 0F;
            this.TextBox59.Width = 0.7582674F;
            // 
            // TextBox60
            // 
            this.TextBox60.DataField = "ProjekttypTotalSeptember";
            this.TextBox60.Height = 0.2F;
            this.TextBox60.HyperLink = null;
            this.TextBox60.Left = 9.355904F;
            this.TextBox60.Name = "TextBox60";
            this.TextBox60.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox60.Text = "SepSe";
            this.TextBox60.Top = 0F;
            this.TextBox60.Width = 0.7582674F;
            // 
            // TextBox61
            // 
            this.TextBox61.DataField = "ProjekttypTotalOktober";
            this.TextBox61.Height = 0.2F;
            this.TextBox61.HyperLink = null;
            this.TextBox61.Left = 10.11417F;
            this.TextBox61.Name = "TextBox61";
            this.TextBox61.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox61.Text = "OktSe";
            this.TextBox61.Top = 0F;
            this.TextBox61.Width = 0.7582674F;
            // 
            // TextBox62
            // 
            this.TextBox62.DataField = "ProjekttypTotalNovember";
            this.TextBox62.Height = 0.2F;
            this.TextBox62.HyperLink = null;
            this.TextBox62.Left = 10.87244F;
            this.TextBox62.Name = "TextBox62";
            this.TextBox62.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox62.Text = "NovSe";
            this.TextBox62.Top = 0F;
            this.TextBox62.Width = 0.7582674F;
            // 
            // TextBox63
            // 
            this.TextBox63.DataField = "ProjekttypTotalDezember";
            this.TextBox63.Height = 0.2F;
            this.TextBox63.HyperLink = null;
            this.TextBox63.Left = 11.63071F;
            this.TextBox63.Name = "TextBox63";
            this.TextBox63.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox63.Text = "DezSe";
            this.TextBox63.Top = 0F;
            this.TextBox63.Width = 0.7582674F;
            // 
            // GruppenFussLeistungenGruppiertNachProjekttyp
            // 
            this.GruppenFussLeistungenGruppiertNachProjekttyp.Height = 0F;
            this.GruppenFussLeistungenGruppiertNachProjekttyp.Name = "GruppenFussLeistungenGruppiertNachProjekttyp";
            this.GruppenFussLeistungenGruppiertNachProjekttyp.Visible = false;
            // 
            // GruppenKopfMitarbeiter
            // 
            this.GruppenKopfMitarbeiter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelMitarbeiter,
            this.mLabelJan,
            this.mLabelFeb,
            this.mLabelMärz,
            this.mLabelApr,
            this.mLabelMai,
            this.mLabelJun,
            this.mLabelJul,
            this.mLabelAug,
            this.mLabelSep,
            this.mLabelNov,
            this.mLabelOkt,
            this.mLabelDez,
            this.mLabelTot,
            this.mLabelProzent,
            this.mLabelCHFTot,
            this.line3});
            this.GruppenKopfMitarbeiter.DataField = "MitarbeiterID";
            this.GruppenKopfMitarbeiter.Height = 0.2F;
            this.GruppenKopfMitarbeiter.Name = "GruppenKopfMitarbeiter";
            // 
            // mLabelMitarbeiter
            // 
            this.mLabelMitarbeiter.DataField = "MitarbeiterGanzerName";
            this.mLabelMitarbeiter.Height = 0.2F;
            this.mLabelMitarbeiter.HyperLink = null;
            this.mLabelMitarbeiter.Left = 2.421439E-08F;
            this.mLabelMitarbeiter.Name = "mLabelMitarbeiter";
            this.mLabelMitarbeiter.Style = "color: #00A759; font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text" +
                "-align: left";
            this.mLabelMitarbeiter.Text = "MitarbeiterGanzerName";
            this.mLabelMitarbeiter.Top = 0F;
            this.mLabelMitarbeiter.Width = 3.289764F;
            // 
            // mLabelJan
            // 
            this.mLabelJan.Height = 0.2F;
            this.mLabelJan.HyperLink = null;
            this.mLabelJan.Left = 3.289764F;
            this.mLabelJan.Name = "mLabelJan";
            this.mLabelJan.Style = "background-color: #009456; color: White; font-family: Segoe UI; font-size: 9.75pt" +
                "; font-weight: bold; text-align: center";
            this.mLabelJan.Text = "Jan [yy]";
            this.mLabelJan.Top = 0F;
            this.mLabelJan.Width = 0.7582671F;
            // 
            // mLabelFeb
            // 
            this.mLabelFeb.Height = 0.2F;
            this.mLabelFeb.HyperLink = null;
            this.mLabelFeb.Left = 4.048032F;
            this.mLabelFeb.Name = "mLabelFeb";
            this.mLabelFeb.Style = "background-color: #009456; color: White; font-family: Segoe UI; font-size: 9.75pt" +
                "; font-weight: bold; text-align: center";
            this.mLabelFeb.Text = "Feb [yy]";
            this.mLabelFeb.Top = 0F;
            this.mLabelFeb.Width = 0.7582671F;
            // 
            // mLabelMärz
            // 
            this.mLabelMärz.Height = 0.2F;
            this.mLabelMärz.HyperLink = null;
            this.mLabelMärz.Left = 4.806299F;
            this.mLabelMärz.Name = "mLabelMärz";
            this.mLabelMärz.Style = "background-color: #009456; color: White; font-family: Segoe UI; font-size: 9.75pt" +
                "; font-weight: bold; text-align: center";
            this.mLabelMärz.Text = "Mär [yy]";
            this.mLabelMärz.Top = 0F;
            this.mLabelMärz.Width = 0.7582671F;
            // 
            // mLabelApr
            // 
            this.mLabelApr.Height = 0.2F;
            this.mLabelApr.HyperLink = null;
            this.mLabelApr.Left = 5.564567F;
            this.mLabelApr.Name = "mLabelApr";
            this.mLabelApr.Style = "background-color: #009456; color: White; font-family: Segoe UI; font-size: 9.75pt" +
                "; font-weight: bold; text-align: center";
            this.mLabelApr.Text = "Apr [yy]";
            this.mLabelApr.Top = 0F;
            this.mLabelApr.Width = 0.7582671F;
            // 
            // mLabelMai
            // 
            this.mLabelMai.Height = 0.2F;
            this.mLabelMai.HyperLink = null;
            this.mLabelMai.Left = 6.322835F;
            this.mLabelMai.Name = "mLabelMai";
            this.mLabelMai.Style = "background-color: #009456; color: White; font-family: Segoe UI; font-size: 9.75pt" +
                "; font-weight: bold; text-align: center";
            this.mLabelMai.Text = "Mai [yy]";
            this.mLabelMai.Top = 0F;
            this.mLabelMai.Width = 0.7582671F;
            // 
            // mLabelJun
            // 
            this.mLabelJun.Height = 0.2F;
            this.mLabelJun.HyperLink = null;
            this.mLabelJun.Left = 7.081102F;
            this.mLabelJun.Name = "mLabelJun";
            this.mLabelJun.Style = "background-color: #009456; color: White; font-family: Segoe UI; font-size: 9.75pt" +
                "; font-weight: bold; text-align: center";
            this.mLabelJun.Text = "Jun [yy]";
            this.mLabelJun.Top = 0F;
            this.mLabelJun.Width = 0.7582671F;
            // 
            // mLabelJul
            // 
            this.mLabelJul.Height = 0.2F;
            this.mLabelJul.HyperLink = null;
            this.mLabelJul.Left = 7.839367F;
            this.mLabelJul.Name = "mLabelJul";
            this.mLabelJul.Style = "background-color: #009456; color: White; font-family: Segoe UI; font-size: 9.75pt" +
                "; font-weight: bold; text-align: center";
            this.mLabelJul.Text = "Jul [yy]";
            this.mLabelJul.Top = 0F;
            this.mLabelJul.Width = 0.7582671F;
            // 
            // mLabelAug
            // 
            this.mLabelAug.Height = 0.2F;
            this.mLabelAug.HyperLink = null;
            this.mLabelAug.Left = 8.597636F;
            this.mLabelAug.Name = "mLabelAug";
            this.mLabelAug.Style = "background-color: #009456; color: White; font-family: Segoe UI; font-size: 9.75pt" +
                "; font-weight: bold; text-align: center";
            this.mLabelAug.Text = "Aug [yy]";
            this.mLabelAug.Top = 0F;
            this.mLabelAug.Width = 0.7582671F;
            // 
            // mLabelSep
            // 
            this.mLabelSep.Height = 0.2F;
            this.mLabelSep.HyperLink = null;
            this.mLabelSep.Left = 9.355905F;
            this.mLabelSep.Name = "mLabelSep";
            this.mLabelSep.Style = "background-color: #009456; color: White; font-family: Segoe UI; font-size: 9.75pt" +
                "; font-weight: bold; text-align: center";
            this.mLabelSep.Text = "Sep [yy]";
            this.mLabelSep.Top = 0F;
            this.mLabelSep.Width = 0.7582671F;
            // 
            // mLabelNov
            // 
            this.mLabelNov.Height = 0.2F;
            this.mLabelNov.HyperLink = null;
            this.mLabelNov.Left = 10.87244F;
            this.mLabelNov.Name = "mLabelNov";
            this.mLabelNov.Style = "background-color: #009456; color: White; font-family: Segoe UI; font-size: 9.75pt" +
                "; font-weight: bold; text-align: center";
            this.mLabelNov.Text = "Nov [yy]";
            this.mLabelNov.Top = 0F;
            this.mLabelNov.Width = 0.7582671F;
            // 
            // mLabelOkt
            // 
            this.mLabelOkt.Height = 0.2F;
            this.mLabelOkt.HyperLink = null;
            this.mLabelOkt.Left = 10.11417F;
            this.mLabelOkt.Name = "mLabelOkt";
            this.mLabelOkt.Style = "background-color: #009456; color: White; font-family: Segoe UI; font-size: 9.75pt" +
                "; font-weight: bold; text-align: center";
            this.mLabelOkt.Text = "Okt [yy]";
            this.mLabelOkt.Top = 0F;
            this.mLabelOkt.Width = 0.7582671F;
            // 
            // mLabelDez
            // 
            this.mLabelDez.Height = 0.2F;
            this.mLabelDez.HyperLink = null;
            this.mLabelDez.Left = 11.63071F;
            this.mLabelDez.Name = "mLabelDez";
            this.mLabelDez.Style = "background-color: #009456; color: White; font-family: Segoe UI; font-size: 9.75pt" +
                "; font-weight: bold; text-align: center";
            this.mLabelDez.Text = "Dez [yy]";
            this.mLabelDez.Top = 0F;
            this.mLabelDez.Width = 0.7582671F;
            // 
            // mLabelTot
            // 
            this.mLabelTot.Height = 0.2F;
            this.mLabelTot.HyperLink = null;
            this.mLabelTot.Left = 12.38898F;
            this.mLabelTot.Name = "mLabelTot";
            this.mLabelTot.Style = "background-color: #009456; color: White; font-family: Segoe UI; font-size: 9.75pt" +
                "; font-weight: bold; text-align: center";
            this.mLabelTot.Text = "Total";
            this.mLabelTot.Top = 0F;
            this.mLabelTot.Width = 0.7582671F;
            // 
            // mLabelProzent
            // 
            this.mLabelProzent.Height = 0.2F;
            this.mLabelProzent.HyperLink = null;
            this.mLabelProzent.Left = 13.14724F;
            this.mLabelProzent.Name = "mLabelProzent";
            this.mLabelProzent.Style = "background-color: #009456; color: White; font-family: Segoe UI; font-size: 9.75pt" +
                "; font-weight: bold; text-align: center";
            this.mLabelProzent.Text = "in %";
            this.mLabelProzent.Top = 0F;
            this.mLabelProzent.Width = 0.7582671F;
            // 
            // mLabelCHFTot
            // 
            this.mLabelCHFTot.Height = 0.2F;
            this.mLabelCHFTot.HyperLink = null;
            this.mLabelCHFTot.Left = 13.90551F;
            this.mLabelCHFTot.Name = "mLabelCHFTot";
            this.mLabelCHFTot.Style = "background-color: #009456; color: White; font-family: Segoe UI; font-size: 9.75pt" +
                "; font-weight: bold; text-align: center";
            this.mLabelCHFTot.Text = "CHF Total";
            this.mLabelCHFTot.Top = 0F;
            this.mLabelCHFTot.Width = 1.004724F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 0F;
            this.line3.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.line3.LineWeight = 2F;
            this.line3.Name = "line3";
            this.line3.Top = 0.2F;
            this.line3.Width = 3.289764F;
            this.line3.X1 = 0F;
            this.line3.X2 = 3.289764F;
            this.line3.Y1 = 0.2F;
            this.line3.Y2 = 0.2F;
            // 
            // GruppenFussMitarbeiter
            // 
            this.GruppenFussMitarbeiter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.TextBox15,
            this.TextBox16,
            this.mLabelLEVerrechnet,
            this.mLabelTotalNichtVerrechnet,
            this.TextBox20,
            this.TextBox21,
            this.TextBox22,
            this.TextBox23,
            this.TextBox24,
            this.mLabelTotalStunden,
            this.mLineTotalMitarbeiter,
            this.TextBox75,
            this.TextBox76,
            this.TextBox77,
            this.TextBox78,
            this.TextBox79,
            this.TextBox80,
            this.TextBox81,
            this.TextBox82,
            this.TextBox83,
            this.TextBox84,
            this.TextBox85,
            this.TextBox86,
            this.TextBox87,
            this.TextBox88,
            this.TextBox89,
            this.TextBox90,
            this.TextBox91,
            this.TextBox92,
            this.TextBox93,
            this.TextBox94,
            this.TextBox95,
            this.TextBox96,
            this.TextBox97,
            this.TextBox98,
            this.TextBox99,
            this.TextBox100,
            this.TextBox101,
            this.TextBox102,
            this.TextBox103,
            this.TextBox104,
            this.TextBox105,
            this.TextBox106,
            this.TextBox107,
            this.line1});
            this.GruppenFussMitarbeiter.Height = 0.6874996F;
            this.GruppenFussMitarbeiter.Name = "GruppenFussMitarbeiter";
            // 
            // TextBox15
            // 
            this.TextBox15.DataField = "AnteilVerrechenbarJanuarFormatiert";
            this.TextBox15.Height = 0.2F;
            this.TextBox15.HyperLink = null;
            this.TextBox15.Left = 3.289764F;
            this.TextBox15.Name = "TextBox15";
            this.TextBox15.Style = "font-family: Segoe UI; font-size: 9.75pt; font-style: italic; font-weight: normal" +
                "; text-align: right; ddo-char-set: 1";
            this.TextBox15.Text = "%Ver";
            this.TextBox15.Top = 0.2F;
            this.TextBox15.Width = 0.7582675F;
            // 
            // TextBox16
            // 
            this.TextBox16.DataField = "AnteilNichtVerrechenbarJanuarFormatiert";
            this.TextBox16.Height = 0.2F;
            this.TextBox16.HyperLink = null;
            this.TextBox16.Left = 3.289764F;
            this.TextBox16.Name = "TextBox16";
            this.TextBox16.Style = "font-family: Segoe UI; font-size: 9.75pt; font-style: italic; font-weight: normal" +
                "; text-align: right; ddo-char-set: 1";
            this.TextBox16.Text = "%NiVer";
            this.TextBox16.Top = 0.4F;
            this.TextBox16.Width = 0.7582675F;
            // 
            // mLabelLEVerrechnet
            // 
            this.mLabelLEVerrechnet.Height = 0.2F;
            this.mLabelLEVerrechnet.HyperLink = null;
            this.mLabelLEVerrechnet.Left = 0F;
            this.mLabelLEVerrechnet.Name = "mLabelLEVerrechnet";
            this.mLabelLEVerrechnet.Style = "font-family: Segoe UI; font-size: 9.75pt; font-style: italic; font-weight: normal" +
                "; text-align: left; ddo-char-set: 1";
            this.mLabelLEVerrechnet.Text = "LE Anteil Std. verrechnet in %";
            this.mLabelLEVerrechnet.Top = 0.2F;
            this.mLabelLEVerrechnet.Width = 3.289764F;
            // 
            // mLabelTotalNichtVerrechnet
            // 
            this.mLabelTotalNichtVerrechnet.Height = 0.2F;
            this.mLabelTotalNichtVerrechnet.HyperLink = null;
            this.mLabelTotalNichtVerrechnet.Left = 0F;
            this.mLabelTotalNichtVerrechnet.Name = "mLabelTotalNichtVerrechnet";
            this.mLabelTotalNichtVerrechnet.Style = "font-family: Segoe UI; font-size: 9.75pt; font-style: italic; font-weight: normal" +
                "; text-align: left; ddo-char-set: 1";
            this.mLabelTotalNichtVerrechnet.Text = "LE Anteil Std. nicht verrechnet in %";
            this.mLabelTotalNichtVerrechnet.Top = 0.4F;
            this.mLabelTotalNichtVerrechnet.Width = 3.289764F;
            // 
            // TextBox20
            // 
            this.TextBox20.DataField = "AnteilVerrechenbarTotalFormatiert";
            this.TextBox20.Height = 0.2F;
            this.TextBox20.HyperLink = null;
            this.TextBox20.Left = 12.38898F;
            this.TextBox20.Name = "TextBox20";
            this.TextBox20.Style = "font-family: Segoe UI; font-size: 9.75pt; font-style: italic; font-weight: bold; t" +
                "ext-align: right";
            this.TextBox20.Text = "Tot%Ver";
            this.TextBox20.Top = 0.2F;
            this.TextBox20.Width = 0.7582684F;
            // 
            // TextBox21
            // 
            this.TextBox21.DataField = "AnteilNichtVerrechenbarTotalFormatiert";
            this.TextBox21.Height = 0.2F;
            this.TextBox21.HyperLink = null;
            this.TextBox21.Left = 12.38898F;
            this.TextBox21.Name = "TextBox21";
            this.TextBox21.Style = "font-family: Segoe UI; font-size: 9.75pt; font-style: italic; font-weight: bold; t" +
                "ext-align: right";
            this.TextBox21.Text = "Tot%NiVer";
            this.TextBox21.Top = 0.4F;
            this.TextBox21.Width = 0.7582684F;
            // 
            // TextBox22
            // 
            this.TextBox22.Height = 0.2F;
            this.TextBox22.HyperLink = null;
            this.TextBox22.Left = 13.14724F;
            this.TextBox22.Name = "TextBox22";
            this.TextBox22.Style = "font-family: Segoe UI; font-size: 9.75pt; font-style: italic; font-weight: bold; t" +
                "ext-align: right; ddo-char-set: 1";
            this.TextBox22.Text = "100.0%";
            this.TextBox22.Top = 0F;
            this.TextBox22.Width = 0.7582674F;
            // 
            // TextBox23
            // 
            this.TextBox23.DataField = "MitarbeiterTotal";
            this.TextBox23.Height = 0.2F;
            this.TextBox23.HyperLink = null;
            this.TextBox23.Left = 12.38898F;
            this.TextBox23.Name = "TextBox23";
            this.TextBox23.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: right";
            this.TextBox23.Text = "TotSdt";
            this.TextBox23.Top = 0F;
            this.TextBox23.Width = 0.7582693F;
            // 
            // TextBox24
            // 
            this.TextBox24.DataField = "MitarbeiterTotalJanuar";
            this.TextBox24.Height = 0.2F;
            this.TextBox24.HyperLink = null;
            this.TextBox24.Left = 3.289764F;
            this.TextBox24.Name = "TextBox24";
            this.TextBox24.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: right";
            this.TextBox24.Text = "TotSek";
            this.TextBox24.Top = 0F;
            this.TextBox24.Width = 0.7582675F;
            // 
            // mLabelTotalStunden
            // 
            this.mLabelTotalStunden.Height = 0.2F;
            this.mLabelTotalStunden.HyperLink = null;
            this.mLabelTotalStunden.Left = 0F;
            this.mLabelTotalStunden.Name = "mLabelTotalStunden";
            this.mLabelTotalStunden.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: left";
            this.mLabelTotalStunden.Text = "LE Total Stunden";
            this.mLabelTotalStunden.Top = 0F;
            this.mLabelTotalStunden.Width = 3.289764F;
            // 
            // mLineTotalMitarbeiter
            // 
            this.mLineTotalMitarbeiter.Height = 0F;
            this.mLineTotalMitarbeiter.Left = 0F;
            this.mLineTotalMitarbeiter.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(167)))), ((int)(((byte)(89)))));
            this.mLineTotalMitarbeiter.LineWeight = 2F;
            this.mLineTotalMitarbeiter.Name = "mLineTotalMitarbeiter";
            this.mLineTotalMitarbeiter.Top = 0.2F;
            this.mLineTotalMitarbeiter.Width = 6.520867F;
            this.mLineTotalMitarbeiter.X1 = 0F;
            this.mLineTotalMitarbeiter.X2 = 6.520867F;
            this.mLineTotalMitarbeiter.Y1 = 0.2F;
            this.mLineTotalMitarbeiter.Y2 = 0.2F;
            // 
            // TextBox75
            // 
            this.TextBox75.DataField = "AnteilVerrechenbarFebruarFormatiert";
            this.TextBox75.Height = 0.2F;
            this.TextBox75.HyperLink = null;
            this.TextBox75.Left = 4.048031F;
            this.TextBox75.Name = "TextBox75";
            this.TextBox75.Style = "font-family: Segoe UI; font-size: 9.75pt; font-style: italic; font-weight: normal" +
                "; text-align: right; ddo-char-set: 1";
            this.TextBox75.Text = "%Ver";
            this.TextBox75.Top = 0.2F;
            this.TextBox75.Width = 0.7582674F;
            // 
            // TextBox76
            // 
            this.TextBox76.DataField = "AnteilNichtVerrechenbarFebruarFormatiert";
            this.TextBox76.Height = 0.2F;
            this.TextBox76.HyperLink = null;
            this.TextBox76.Left = 4.048031F;
            this.TextBox76.Name = "TextBox76";
            this.TextBox76.Style = "font-family: Segoe UI; font-size: 9.75pt; font-style: italic; font-weight: normal" +
                "; text-align: right; ddo-char-set: 1";
            this.TextBox76.Text = "%NiVer";
            this.TextBox76.Top = 0.4F;
            this.TextBox76.Width = 0.7582674F;
            // 
            // TextBox77
            // 
            this.TextBox77.DataField = "MitarbeiterTotalFebruar";
            this.TextBox77.Height = 0.2F;
            this.TextBox77.HyperLink = null;
            this.TextBox77.Left = 4.048031F;
            this.TextBox77.Name = "TextBox77";
            this.TextBox77.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: right";
            this.TextBox77.Text = "TotSek";
            this.TextBox77.Top = 1.490116E-08F;
            this.TextBox77.Width = 0.7582674F;
            // 
            // TextBox78
            // 
            this.TextBox78.DataField = "AnteilVerrechenbarMärzFormatiert";
            this.TextBox78.Height = 0.2F;
            this.TextBox78.HyperLink = null;
            this.TextBox78.Left = 4.806299F;
            this.TextBox78.Name = "TextBox78";
            this.TextBox78.Style = "font-family: Segoe UI; font-size: 9.75pt; font-style: italic; font-weight: normal" +
                "; text-align: right; ddo-char-set: 1";
            this.TextBox78.Text = "%Ver";
            this.TextBox78.Top = 0.2F;
            this.TextBox78.Width = 0.7582674F;
            // 
            // TextBox79
            // 
            this.TextBox79.DataField = "AnteilNichtVerrechenbarMärzFormatiert";
            this.TextBox79.Height = 0.2F;
            this.TextBox79.HyperLink = null;
            this.TextBox79.Left = 4.806299F;
            this.TextBox79.Name = "TextBox79";
            this.TextBox79.Style = "font-family: Segoe UI; font-size: 9.75pt; font-style: italic; font-weight: normal" +
                "; text-align: right; ddo-char-set: 1";
            this.TextBox79.Text = "%NiVer";
            this.TextBox79.Top = 0.4F;
            this.TextBox79.Width = 0.7582674F;
            // 
            // TextBox80
            // 
            this.TextBox80.DataField = "MitarbeiterTotalMärz";
            this.TextBox80.Height = 0.2F;
            this.TextBox80.HyperLink = null;
            this.TextBox80.Left = 4.806299F;
            this.TextBox80.Name = "TextBox80";
            this.TextBox80.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: right";
            this.TextBox80.Text = "TotSek";
            this.TextBox80.Top = 1.490116E-08F;
            this.TextBox80.Width = 0.7582674F;
            // 
            // TextBox81
            // 
            this.TextBox81.DataField = "AnteilVerrechenbarAprilFormatiert";
            this.TextBox81.Height = 0.2F;
            this.TextBox81.HyperLink = null;
            this.TextBox81.Left = 5.564567F;
            this.TextBox81.Name = "TextBox81";
            this.TextBox81.Style = "font-family: Segoe UI; font-size: 9.75pt; font-style: italic; font-weight: normal" +
                "; text-align: right; ddo-char-set: 1";
            this.TextBox81.Text = "%Ver";
            this.TextBox81.Top = 0.2F;
            this.TextBox81.Width = 0.7582674F;
            // 
            // TextBox82
            // 
            this.TextBox82.DataField = "AnteilNichtVerrechenbarAprilFormatiert";
            this.TextBox82.Height = 0.2F;
            this.TextBox82.HyperLink = null;
            this.TextBox82.Left = 5.564567F;
            this.TextBox82.Name = "TextBox82";
            this.TextBox82.Style = "font-family: Segoe UI; font-size: 9.75pt; font-style: italic; font-weight: normal" +
                "; text-align: right; ddo-char-set: 1";
            this.TextBox82.Text = "%NiVer";
            this.TextBox82.Top = 0.4F;
            this.TextBox82.Width = 0.7582674F;
            // 
            // TextBox83
            // 
            this.TextBox83.DataField = "MitarbeiterTotalApril";
            this.TextBox83.Height = 0.2F;
            this.TextBox83.HyperLink = null;
            this.TextBox83.Left = 5.564567F;
            this.TextBox83.Name = "TextBox83";
            this.TextBox83.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: right";
            this.TextBox83.Text = "TotSek";
            this.TextBox83.Top = 0F;
            this.TextBox83.Width = 0.7582674F;
            // 
            // TextBox84
            // 
            this.TextBox84.DataField = "AnteilVerrechenbarMaiFormatiert";
            this.TextBox84.Height = 0.2F;
            this.TextBox84.HyperLink = null;
            this.TextBox84.Left = 6.322835F;
            this.TextBox84.Name = "TextBox84";
            this.TextBox84.Style = "font-family: Segoe UI; font-size: 9.75pt; font-style: italic; font-weight: normal" +
                "; text-align: right; ddo-char-set: 1";
            this.TextBox84.Text = "%Ver";
            this.TextBox84.Top = 0.2F;
            this.TextBox84.Width = 0.7582674F;
            // 
            // TextBox85
            // 
            this.TextBox85.DataField = "AnteilNichtVerrechenbarMaiFormatiert";
            this.TextBox85.Height = 0.2F;
            this.TextBox85.HyperLink = null;
            this.TextBox85.Left = 6.322835F;
            this.TextBox85.Name = "TextBox85";
            this.TextBox85.Style = "font-family: Segoe UI; font-size: 9.75pt; font-style: italic; font-weight: normal" +
                "; text-align: right; ddo-char-set: 1";
            this.TextBox85.Text = "%NiVer";
            this.TextBox85.Top = 0.4F;
            this.TextBox85.Width = 0.7582674F;
            // 
            // TextBox86
            // 
            this.TextBox86.DataField = "MitarbeiterTotalMai";
            this.TextBox86.Height = 0.2F;
            this.TextBox86.HyperLink = null;
            this.TextBox86.Left = 6.322835F;
            this.TextBox86.Name = "TextBox86";
            this.TextBox86.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: right";
            this.TextBox86.Text = "TotSek";
            this.TextBox86.Top = 0F;
            this.TextBox86.Width = 0.7582674F;
            // 
            // TextBox87
            // 
            this.TextBox87.DataField = "AnteilVerrechenbarJuniFormatiert";
            this.TextBox87.Height = 0.2F;
            this.TextBox87.HyperLink = null;
            this.TextBox87.Left = 7.081101F;
            this.TextBox87.Name = "TextBox87";
            this.TextBox87.Style = "font-family: Segoe UI; font-size: 9.75pt; font-style: italic; font-weight: normal" +
                "; text-align: right; ddo-char-set: 1";
            this.TextBox87.Text = "%Ver";
            this.TextBox87.Top = 0.2F;
            this.TextBox87.Width = 0.7582674F;
            // 
            // TextBox88
            // 
            this.TextBox88.DataField = "AnteilNichtVerrechenbarJuniFormatiert";
            this.TextBox88.Height = 0.2F;
            this.TextBox88.HyperLink = null;
            this.TextBox88.Left = 7.081101F;
            this.TextBox88.Name = "TextBox88";
            this.TextBox88.Style = "font-family: Segoe UI; font-size: 9.75pt; font-style: italic; font-weight: normal" +
                "; text-align: right; ddo-char-set: 1";
            this.TextBox88.Text = "%NiVer";
            this.TextBox88.Top = 0.4F;
            this.TextBox88.Width = 0.7582674F;
            // 
            // TextBox89
            // 
            this.TextBox89.DataField = "MitarbeiterTotalJuni";
            this.TextBox89.Height = 0.2F;
            this.TextBox89.HyperLink = null;
            this.TextBox89.Left = 7.081101F;
            this.TextBox89.Name = "TextBox89";
            this.TextBox89.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: right";
            this.TextBox89.Text = "TotSek";
            this.TextBox89.Top = 0F;
            this.TextBox89.Width = 0.7582674F;
            // 
            // TextBox90
            // 
            this.TextBox90.DataField = "AnteilVerrechenbarJuliFormatiert";
            this.TextBox90.Height = 0.2F;
            this.TextBox90.HyperLink = null;
            this.TextBox90.Left = 7.83937F;
            this.TextBox90.Name = "TextBox90";
            this.TextBox90.Style = "font-family: Segoe UI; font-size: 9.75pt; font-style: italic; font-weight: normal" +
                "; text-align: right; ddo-char-set: 1";
            this.TextBox90.Text = "%Ver";
            this.TextBox90.Top = 0.2F;
            this.TextBox90.Width = 0.7582674F;
            // 
            // TextBox91
            // 
            this.TextBox91.DataField = "AnteilNichtVerrechenbarJuliFormatiert";
            this.TextBox91.Height = 0.2F;
            this.TextBox91.HyperLink = null;
            this.TextBox91.Left = 7.83937F;
            this.TextBox91.Name = "TextBox91";
            this.TextBox91.Style = "font-family: Segoe UI; font-size: 9.75pt; font-style: italic; font-weight: normal" +
                "; text-align: right; ddo-char-set: 1";
            this.TextBox91.Text = "%NiVer";
            this.TextBox91.Top = 0.4F;
            this.TextBox91.Width = 0.7582674F;
            // 
            // TextBox92
            // 
            this.TextBox92.DataField = "MitarbeiterTotalJuli";
            this.TextBox92.Height = 0.2F;
            this.TextBox92.HyperLink = null;
            this.TextBox92.Left = 7.83937F;
            this.TextBox92.Name = "TextBox92";
            this.TextBox92.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: right";
            this.TextBox92.Text = "TotSek";
            this.TextBox92.Top = 0F;
            this.TextBox92.Width = 0.7582674F;
            // 
            // TextBox93
            // 
            this.TextBox93.DataField = "AnteilVerrechenbarAugustFormatiert";
            this.TextBox93.Height = 0.2F;
            this.TextBox93.HyperLink = null;
            this.TextBox93.Left = 8.597639F;
            this.TextBox93.Name = "TextBox93";
            this.TextBox93.Style = "font-family: Segoe UI; font-size: 9.75pt; font-style: italic; font-weight: normal" +
                "; text-align: right; ddo-char-set: 1";
            this.TextBox93.Text = "%Ver";
            this.TextBox93.Top = 0.2F;
            this.TextBox93.Width = 0.7582674F;
            // 
            // TextBox94
            // 
            this.TextBox94.DataField = "AnteilNichtVerrechenbarAugustFormatiert";
            this.TextBox94.Height = 0.2F;
            this.TextBox94.HyperLink = null;
            this.TextBox94.Left = 8.597639F;
            this.TextBox94.Name = "TextBox94";
            this.TextBox94.Style = "font-family: Segoe UI; font-size: 9.75pt; font-style: italic; font-weight: normal" +
                "; text-align: right; ddo-char-set: 1";
            this.TextBox94.Text = "%NiVer";
            this.TextBox94.Top = 0.4F;
            this.TextBox94.Width = 0.7582674F;
            // 
            // TextBox95
            // 
            this.TextBox95.DataField = "MitarbeiterTotalAugust";
            this.TextBox95.Height = 0.2F;
            this.TextBox95.HyperLink = null;
            this.TextBox95.Left = 8.597639F;
            this.TextBox95.Name = "TextBox95";
            this.TextBox95.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: right";
            this.TextBox95.Text = "TotSek";
            this.TextBox95.Top = 0F;
            this.TextBox95.Width = 0.7582674F;
            // 
            // TextBox96
            // 
            this.TextBox96.DataField = "AnteilVerrechenbarSeptemberFormatiert";
            this.TextBox96.Height = 0.2F;
            this.TextBox96.HyperLink = null;
            this.TextBox96.Left = 9.355906F;
            this.TextBox96.Name = "TextBox96";
            this.TextBox96.Style = "font-family: Segoe UI; font-size: 9.75pt; font-style: italic; font-weight: normal" +
                "; text-align: right; ddo-char-set: 1";
            this.TextBox96.Text = "%Ver";
            this.TextBox96.Top = 0.2F;
            this.TextBox96.Width = 0.7582674F;
            // 
            // TextBox97
            // 
            this.TextBox97.DataField = "AnteilNichtVerrechenbarSeptemberFormatiert";
            this.TextBox97.Height = 0.2F;
            this.TextBox97.HyperLink = null;
            this.TextBox97.Left = 9.355906F;
            this.TextBox97.Name = "TextBox97";
            this.TextBox97.Style = "font-family: Segoe UI; font-size: 9.75pt; font-style: italic; font-weight: normal" +
                "; text-align: right; ddo-char-set: 1";
            this.TextBox97.Text = "%NiVer";
            this.TextBox97.Top = 0.4F;
            this.TextBox97.Width = 0.7582674F;
            // 
            // TextBox98
            // 
            this.TextBox98.DataField = "MitarbeiterTotalSeptember";
            this.TextBox98.Height = 0.2F;
            this.TextBox98.HyperLink = null;
            this.TextBox98.Left = 9.355906F;
            this.TextBox98.Name = "TextBox98";
            this.TextBox98.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: right";
            this.TextBox98.Text = "TotSek";
            this.TextBox98.Top = 0F;
            this.TextBox98.Width = 0.7582674F;
            // 
            // TextBox99
            // 
            this.TextBox99.DataField = "AnteilVerrechenbarOktoberFormatiert";
            this.TextBox99.Height = 0.2F;
            this.TextBox99.HyperLink = null;
            this.TextBox99.Left = 10.11417F;
            this.TextBox99.Name = "TextBox99";
            this.TextBox99.Style = "font-family: Segoe UI; font-size: 9.75pt; font-style: italic; font-weight: normal" +
                "; text-align: right; ddo-char-set: 1";
            this.TextBox99.Text = "%Ver";
            this.TextBox99.Top = 0.2F;
            this.TextBox99.Width = 0.7582674F;
            // 
            // TextBox100
            // 
            this.TextBox100.DataField = "AnteilNichtVerrechenbarOktoberFormatiert";
            this.TextBox100.Height = 0.2F;
            this.TextBox100.HyperLink = null;
            this.TextBox100.Left = 10.11417F;
            this.TextBox100.Name = "TextBox100";
            this.TextBox100.Style = "font-family: Segoe UI; font-size: 9.75pt; font-style: italic; font-weight: normal" +
                "; text-align: right; ddo-char-set: 1";
            this.TextBox100.Text = "%NiVer";
            this.TextBox100.Top = 0.4F;
            this.TextBox100.Width = 0.7582674F;
            // 
            // TextBox101
            // 
            this.TextBox101.DataField = "MitarbeiterTotalOktober";
            this.TextBox101.Height = 0.2F;
            this.TextBox101.HyperLink = null;
            this.TextBox101.Left = 10.11417F;
            this.TextBox101.Name = "TextBox101";
            this.TextBox101.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: right";
            this.TextBox101.Text = "TotSek";
            this.TextBox101.Top = 0F;
            this.TextBox101.Width = 0.7582674F;
            // 
            // TextBox102
            // 
            this.TextBox102.DataField = "AnteilVerrechenbarNovemberFormatiert";
            this.TextBox102.Height = 0.2F;
            this.TextBox102.HyperLink = null;
            this.TextBox102.Left = 10.87244F;
            this.TextBox102.Name = "TextBox102";
            this.TextBox102.Style = "font-family: Segoe UI; font-size: 9.75pt; font-style: italic; font-weight: normal" +
                "; text-align: right; ddo-char-set: 1";
            this.TextBox102.Text = "%Ver";
            this.TextBox102.Top = 0.2F;
            this.TextBox102.Width = 0.7582674F;
            // 
            // TextBox103
            // 
            this.TextBox103.DataField = "AnteilNichtVerrechenbarNovemberFormatiert";
            this.TextBox103.Height = 0.2F;
            this.TextBox103.HyperLink = null;
            this.TextBox103.Left = 10.87244F;
            this.TextBox103.Name = "TextBox103";
            this.TextBox103.Style = "font-family: Segoe UI; font-size: 9.75pt; font-style: italic; font-weight: normal" +
                "; text-align: right; ddo-char-set: 1";
            this.TextBox103.Text = "%NiVer";
            this.TextBox103.Top = 0.4F;
            this.TextBox103.Width = 0.7582674F;
            // 
            // TextBox104
            // 
            this.TextBox104.DataField = "MitarbeiterTotalNovember";
            this.TextBox104.Height = 0.2F;
            this.TextBox104.HyperLink = null;
            this.TextBox104.Left = 10.87244F;
            this.TextBox104.Name = "TextBox104";
            this.TextBox104.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: right";
            this.TextBox104.Text = "TotSek";
            this.TextBox104.Top = 0F;
            this.TextBox104.Width = 0.7582674F;
            // 
            // TextBox105
            // 
            this.TextBox105.DataField = "AnteilVerrechenbarDezemberFormatiert";
            this.TextBox105.Height = 0.2F;
            this.TextBox105.HyperLink = null;
            this.TextBox105.Left = 11.63071F;
            this.TextBox105.Name = "TextBox105";
            this.TextBox105.Style = "font-family: Segoe UI; font-size: 9.75pt; font-style: italic; font-weight: normal" +
                "; text-align: right; ddo-char-set: 1";
            this.TextBox105.Text = "%Ver";
            this.TextBox105.Top = 0.2F;
            this.TextBox105.Width = 0.7582674F;
            // 
            // TextBox106
            // 
            this.TextBox106.DataField = "AnteilNichtVerrechenbarDezemberFormatiert";
            this.TextBox106.Height = 0.2F;
            this.TextBox106.HyperLink = null;
            this.TextBox106.Left = 11.63071F;
            this.TextBox106.Name = "TextBox106";
            this.TextBox106.Style = "font-family: Segoe UI; font-size: 9.75pt; font-style: italic; font-weight: normal" +
                "; text-align: right; ddo-char-set: 1";
            this.TextBox106.Text = "%NiVer";
            this.TextBox106.Top = 0.4F;
            this.TextBox106.Width = 0.7582674F;
            // 
            // TextBox107
            // 
            this.TextBox107.DataField = "MitarbeiterTotalDezember";
            this.TextBox107.Height = 0.2F;
            this.TextBox107.HyperLink = null;
            this.TextBox107.Left = 11.63071F;
            this.TextBox107.Name = "TextBox107";
            this.TextBox107.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: right";
            this.TextBox107.Text = "TotSek";
            this.TextBox107.Top = 0F;
            this.TextBox107.Width = 0.7582674F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0F;
            this.line1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.line1.LineWeight = 2F;
            this.line1.Name = "line1";
            this.line1.Top = 0F;
            this.line1.Width = 13.14724F;
            this.line1.X1 = 0F;
            this.line1.X2 = 13.14724F;
            this.line1.Y1 = 0F;
            this.line1.Y2 = 0F;
            // 
            // GruppenKopfZeiterfassungsDaten
            // 
            this.GruppenKopfZeiterfassungsDaten.DataField = "MitarbeiterID";
            this.GruppenKopfZeiterfassungsDaten.Height = 0F;
            this.GruppenKopfZeiterfassungsDaten.Name = "GruppenKopfZeiterfassungsDaten";
            this.GruppenKopfZeiterfassungsDaten.AfterPrint += new System.EventHandler(this.GruppenKopfZeiterfassungsDaten_AfterPrint);
            // 
            // GruppenFussZeiterfassungsDaten
            // 
            this.GruppenFussZeiterfassungsDaten.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.TextBox150,
            this.TextBox151,
            this.TextBox152,
            this.mLabelZeSoll,
            this.mLabelZeIst,
            this.mLabelZeDifferenz,
            this.TextBox156,
            this.TextBox157,
            this.TextBox158,
            this.TextBox159,
            this.TextBox160,
            this.TextBox161,
            this.TextBox162,
            this.TextBox163,
            this.TextBox164,
            this.TextBox165,
            this.TextBox166,
            this.TextBox167,
            this.TextBox168,
            this.TextBox169,
            this.TextBox170,
            this.TextBox171,
            this.TextBox172,
            this.TextBox173,
            this.TextBox174,
            this.TextBox175,
            this.TextBox176,
            this.TextBox177,
            this.TextBox178,
            this.TextBox179,
            this.TextBox180,
            this.TextBox181,
            this.TextBox182,
            this.TextBox183,
            this.TextBox184,
            this.TextBox185,
            this.TextBox186,
            this.TextBox187,
            this.TextBox188,
            this.TextBox189,
            this.TextBox190,
            this.TextBox191,
            this.line6,
            this.line7,
            this.line8});
            this.GruppenFussZeiterfassungsDaten.Height = 0.922917F;
            this.GruppenFussZeiterfassungsDaten.Name = "GruppenFussZeiterfassungsDaten";
            // 
            // TextBox150
            // 
            this.TextBox150.DataField = "ZeSollJanuar";
            this.TextBox150.Height = 0.2F;
            this.TextBox150.HyperLink = null;
            this.TextBox150.Left = 3.289764F;
            this.TextBox150.Name = "TextBox150";
            this.TextBox150.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox150.Text = "ZeSoll";
            this.TextBox150.Top = 0F;
            this.TextBox150.Width = 0.7582674F;
            // 
            // TextBox151
            // 
            this.TextBox151.DataField = "ZeIstJanuar";
            this.TextBox151.Height = 0.2F;
            this.TextBox151.HyperLink = null;
            this.TextBox151.Left = 3.289763F;
            this.TextBox151.Name = "TextBox151";
            this.TextBox151.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox151.Text = "ZeIst";
            this.TextBox151.Top = 0.2000004F;
            this.TextBox151.Width = 0.7582674F;
            // 
            // TextBox152
            // 
            this.TextBox152.DataField = "ZeDiffJanuar";
            this.TextBox152.Height = 0.2F;
            this.TextBox152.HyperLink = null;
            this.TextBox152.Left = 3.289763F;
            this.TextBox152.Name = "TextBox152";
            this.TextBox152.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox152.Text = "ZeDiff";
            this.TextBox152.Top = 0.3999997F;
            this.TextBox152.Width = 0.7582674F;
            // 
            // mLabelZeSoll
            // 
            this.mLabelZeSoll.Height = 0.2F;
            this.mLabelZeSoll.HyperLink = null;
            this.mLabelZeSoll.Left = 0F;
            this.mLabelZeSoll.Name = "mLabelZeSoll";
            this.mLabelZeSoll.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: left; d" +
                "do-char-set: 1";
            this.mLabelZeSoll.Text = "ZE Soll-Zeit";
            this.mLabelZeSoll.Top = 0F;
            this.mLabelZeSoll.Width = 3.289764F;
            // 
            // mLabelZeIst
            // 
            this.mLabelZeIst.Height = 0.2F;
            this.mLabelZeIst.HyperLink = null;
            this.mLabelZeIst.Left = 0F;
            this.mLabelZeIst.Name = "mLabelZeIst";
            this.mLabelZeIst.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: left; d" +
                "do-char-set: 1";
            this.mLabelZeIst.Text = "ZE Ist-Zeit";
            this.mLabelZeIst.Top = 0.2000004F;
            this.mLabelZeIst.Width = 3.289764F;
            // 
            // mLabelZeDifferenz
            // 
            this.mLabelZeDifferenz.Height = 0.2F;
            this.mLabelZeDifferenz.HyperLink = null;
            this.mLabelZeDifferenz.Left = 0F;
            this.mLabelZeDifferenz.Name = "mLabelZeDifferenz";
            this.mLabelZeDifferenz.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: left; d" +
                "do-char-set: 1";
            this.mLabelZeDifferenz.Text = "ZE Differenz";
            this.mLabelZeDifferenz.Top = 0.3999997F;
            this.mLabelZeDifferenz.Width = 3.289764F;
            // 
            // TextBox156
            // 
            this.TextBox156.DataField = "ZeSollFebruar";
            this.TextBox156.Height = 0.2F;
            this.TextBox156.HyperLink = null;
            this.TextBox156.Left = 4.048031F;
            this.TextBox156.Name = "TextBox156";
            this.TextBox156.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox156.Text = "ZeSoll";
            this.TextBox156.Top = 0F;
            this.TextBox156.Width = 0.7582674F;
            // 
            // TextBox157
            // 
            this.TextBox157.DataField = "ZeIstFebruar";
            this.TextBox157.Height = 0.2F;
            this.TextBox157.HyperLink = null;
            this.TextBox157.Left = 4.048031F;
            this.TextBox157.Name = "TextBox157";
            this.TextBox157.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox157.Text = "ZeIst";
            this.TextBox157.Top = 0.2000004F;
            this.TextBox157.Width = 0.7582674F;
            // 
            // TextBox158
            // 
            this.TextBox158.DataField = "ZeDiffFebruar";
            this.TextBox158.Height = 0.2F;
            this.TextBox158.HyperLink = null;
            this.TextBox158.Left = 4.048031F;
            this.TextBox158.Name = "TextBox158";
            this.TextBox158.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox158.Text = "ZeDiff";
            this.TextBox158.Top = 0.3999997F;
            this.TextBox158.Width = 0.7582674F;
            // 
            // TextBox159
            // 
            this.TextBox159.DataField = "ZeSollMärz";
            this.TextBox159.Height = 0.2F;
            this.TextBox159.HyperLink = null;
            this.TextBox159.Left = 4.806299F;
            this.TextBox159.Name = "TextBox159";
            this.TextBox159.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox159.Text = "ZeSoll";
            this.TextBox159.Top = 0F;
            this.TextBox159.Width = 0.7582674F;
            // 
            // TextBox160
            // 
            this.TextBox160.DataField = "ZeIstMärz";
            this.TextBox160.Height = 0.2F;
            this.TextBox160.HyperLink = null;
            this.TextBox160.Left = 4.806299F;
            this.TextBox160.Name = "TextBox160";
            this.TextBox160.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox160.Text = "ZeIst";
            this.TextBox160.Top = 0.2000004F;
            this.TextBox160.Width = 0.7582674F;
            // 
            // TextBox161
            // 
            this.TextBox161.DataField = "ZeDiffMärz";
            this.TextBox161.Height = 0.2F;
            this.TextBox161.HyperLink = null;
            this.TextBox161.Left = 4.806299F;
            this.TextBox161.Name = "TextBox161";
            this.TextBox161.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox161.Text = "ZeDiff";
            this.TextBox161.Top = 0.3999997F;
            this.TextBox161.Width = 0.7582674F;
            // 
            // TextBox162
            // 
            this.TextBox162.DataField = "ZeSollApril";
            this.TextBox162.Height = 0.2F;
            this.TextBox162.HyperLink = null;
            this.TextBox162.Left = 5.564568F;
            this.TextBox162.Name = "TextBox162";
            this.TextBox162.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox162.Text = "ZeSoll";
            this.TextBox162.Top = 0F;
            this.TextBox162.Width = 0.7582674F;
            // 
            // TextBox163
            // 
            this.TextBox163.DataField = "ZeIstApril";
            this.TextBox163.Height = 0.2F;
            this.TextBox163.HyperLink = null;
            this.TextBox163.Left = 5.564568F;
            this.TextBox163.Name = "TextBox163";
            this.TextBox163.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox163.Text = "ZeIst";
            this.TextBox163.Top = 0.2000004F;
            this.TextBox163.Width = 0.7582674F;
            // 
            // TextBox164
            // 
            this.TextBox164.DataField = "ZeDiffApril";
            this.TextBox164.Height = 0.2F;
            this.TextBox164.HyperLink = null;
            this.TextBox164.Left = 5.564568F;
            this.TextBox164.Name = "TextBox164";
            this.TextBox164.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox164.Text = "ZeDiff";
            this.TextBox164.Top = 0.3999997F;
            this.TextBox164.Width = 0.7582674F;
            // 
            // TextBox165
            // 
            this.TextBox165.DataField = "ZeSollMai";
            this.TextBox165.Height = 0.2F;
            this.TextBox165.HyperLink = null;
            this.TextBox165.Left = 6.322834F;
            this.TextBox165.Name = "TextBox165";
            this.TextBox165.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox165.Text = "ZeSoll";
            this.TextBox165.Top = 0F;
            this.TextBox165.Width = 0.7582674F;
            // 
            // TextBox166
            // 
            this.TextBox166.DataField = "ZeIstMai";
            this.TextBox166.Height = 0.2F;
            this.TextBox166.HyperLink = null;
            this.TextBox166.Left = 6.322834F;
            this.TextBox166.Name = "TextBox166";
            this.TextBox166.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox166.Text = "ZeIst";
            this.TextBox166.Top = 0.2000004F;
            this.TextBox166.Width = 0.7582674F;
            // 
            // TextBox167
            // 
            this.TextBox167.DataField = "ZeDiffMai";
            this.TextBox167.Height = 0.2F;
            this.TextBox167.HyperLink = null;
            this.TextBox167.Left = 6.322834F;
            this.TextBox167.Name = "TextBox167";
            this.TextBox167.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox167.Text = "ZeDiff";
            this.TextBox167.Top = 0.3999997F;
            this.TextBox167.Width = 0.7582674F;
            // 
            // TextBox168
            // 
            this.TextBox168.DataField = "ZeSollJuni";
            this.TextBox168.Height = 0.2F;
            this.TextBox168.HyperLink = null;
            this.TextBox168.Left = 7.081103F;
            this.TextBox168.Name = "TextBox168";
            this.TextBox168.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox168.Text = "ZeSoll";
            this.TextBox168.Top = 0F;
            this.TextBox168.Width = 0.7582674F;
            // 
            // TextBox169
            // 
            this.TextBox169.DataField = "ZeIstJuni";
            this.TextBox169.Height = 0.2F;
            this.TextBox169.HyperLink = null;
            this.TextBox169.Left = 7.081103F;
            this.TextBox169.Name = "TextBox169";
            this.TextBox169.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox169.Text = "ZeIst";
            this.TextBox169.Top = 0.2000004F;
            this.TextBox169.Width = 0.7582674F;
            // 
            // TextBox170
            // 
            this.TextBox170.DataField = "ZeDiffJuni";
            this.TextBox170.Height = 0.2F;
            this.TextBox170.HyperLink = null;
            this.TextBox170.Left = 7.081103F;
            this.TextBox170.Name = "TextBox170";
            this.TextBox170.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox170.Text = "ZeDiff";
            this.TextBox170.Top = 0.3999997F;
            this.TextBox170.Width = 0.7582674F;
            // 
            // TextBox171
            // 
            this.TextBox171.DataField = "ZeSollJuli";
            this.TextBox171.Height = 0.2F;
            this.TextBox171.HyperLink = null;
            this.TextBox171.Left = 7.839367F;
            this.TextBox171.Name = "TextBox171";
            this.TextBox171.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox171.Text = "ZeSoll";
            this.TextBox171.Top = 0F;
            this.TextBox171.Width = 0.7582674F;
            // 
            // TextBox172
            // 
            this.TextBox172.DataField = "ZeIstJuli";
            this.TextBox172.Height = 0.2F;
            this.TextBox172.HyperLink = null;
            this.TextBox172.Left = 7.839367F;
            this.TextBox172.Name = "TextBox172";
            this.TextBox172.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox172.Text = "ZeIst";
            this.TextBox172.Top = 0.2000004F;
            this.TextBox172.Width = 0.7582674F;
            // 
            // TextBox173
            // 
            this.TextBox173.DataField = "ZeDiffJuli";
            this.TextBox173.Height = 0.2F;
            this.TextBox173.HyperLink = null;
            this.TextBox173.Left = 7.839367F;
            this.TextBox173.Name = "TextBox173";
            this.TextBox173.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox173.Text = "ZeDiff";
            this.TextBox173.Top = 0.3999997F;
            this.TextBox173.Width = 0.7582674F;
            // 
            // TextBox174
            // 
            this.TextBox174.DataField = "ZeSollAugust";
            this.TextBox174.Height = 0.2F;
            this.TextBox174.HyperLink = null;
            this.TextBox174.Left = 8.597638F;
            this.TextBox174.Name = "TextBox174";
            this.TextBox174.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox174.Text = "ZeSoll";
            this.TextBox174.Top = 0F;
            this.TextBox174.Width = 0.7582674F;
            // 
            // TextBox175
            // 
            this.TextBox175.DataField = "ZeIstAugust";
            this.TextBox175.Height = 0.2F;
            this.TextBox175.HyperLink = null;
            this.TextBox175.Left = 8.597638F;
            this.TextBox175.Name = "TextBox175";
            this.TextBox175.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox175.Text = "ZeIst";
            this.TextBox175.Top = 0.2000004F;
            this.TextBox175.Width = 0.7582674F;
            // 
            // TextBox176
            // 
            this.TextBox176.DataField = "ZeDiffAugust";
            this.TextBox176.Height = 0.2F;
            this.TextBox176.HyperLink = null;
            this.TextBox176.Left = 8.597638F;
            this.TextBox176.Name = "TextBox176";
            this.TextBox176.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox176.Text = "ZeDiff";
            this.TextBox176.Top = 0.3999997F;
            this.TextBox176.Width = 0.7582674F;
            // 
            // TextBox177
            // 
            this.TextBox177.DataField = "ZeSollSeptember";
            this.TextBox177.Height = 0.2F;
            this.TextBox177.HyperLink = null;
            this.TextBox177.Left = 9.355901F;
            this.TextBox177.Name = "TextBox177";
            this.TextBox177.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox177.Text = "ZeSoll";
            this.TextBox177.Top = 0F;
            this.TextBox177.Width = 0.7582674F;
            // 
            // TextBox178
            // 
            this.TextBox178.DataField = "ZeIstSeptember";
            this.TextBox178.Height = 0.2F;
            this.TextBox178.HyperLink = null;
            this.TextBox178.Left = 9.355901F;
            this.TextBox178.Name = "TextBox178";
            this.TextBox178.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox178.Text = "ZeIst";
            this.TextBox178.Top = 0.2000004F;
            this.TextBox178.Width = 0.7582674F;
            // 
            // TextBox179
            // 
            this.TextBox179.DataField = "ZeDiffSeptember";
            this.TextBox179.Height = 0.2F;
            this.TextBox179.HyperLink = null;
            this.TextBox179.Left = 9.355901F;
            this.TextBox179.Name = "TextBox179";
            this.TextBox179.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox179.Text = "ZeDiff";
            this.TextBox179.Top = 0.3999997F;
            this.TextBox179.Width = 0.7582674F;
            // 
            // TextBox180
            // 
            this.TextBox180.DataField = "ZeSollOktober";
            this.TextBox180.Height = 0.2F;
            this.TextBox180.HyperLink = null;
            this.TextBox180.Left = 10.11417F;
            this.TextBox180.Name = "TextBox180";
            this.TextBox180.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox180.Text = "ZeSoll";
            this.TextBox180.Top = 0F;
            this.TextBox180.Width = 0.7582674F;
            // 
            // TextBox181
            // 
            this.TextBox181.DataField = "ZeIstOktober";
            this.TextBox181.Height = 0.2F;
            this.TextBox181.HyperLink = null;
            this.TextBox181.Left = 10.11417F;
            this.TextBox181.Name = "TextBox181";
            this.TextBox181.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox181.Text = "ZeIst";
            this.TextBox181.Top = 0.2000004F;
            this.TextBox181.Width = 0.7582674F;
            // 
            // TextBox182
            // 
            this.TextBox182.DataField = "ZeDiffOktober";
            this.TextBox182.Height = 0.2F;
            this.TextBox182.HyperLink = null;
            this.TextBox182.Left = 10.11417F;
            this.TextBox182.Name = "TextBox182";
            this.TextBox182.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox182.Text = "ZeDiff";
            this.TextBox182.Top = 0.3999997F;
            this.TextBox182.Width = 0.7582674F;
            // 
            // TextBox183
            // 
            this.TextBox183.DataField = "ZeSollNovember";
            this.TextBox183.Height = 0.2F;
            this.TextBox183.HyperLink = null;
            this.TextBox183.Left = 10.87244F;
            this.TextBox183.Name = "TextBox183";
            this.TextBox183.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox183.Text = "ZeSoll";
            this.TextBox183.Top = 0F;
            this.TextBox183.Width = 0.7582674F;
            // 
            // TextBox184
            // 
            this.TextBox184.DataField = "ZeIstNovember";
            this.TextBox184.Height = 0.2F;
            this.TextBox184.HyperLink = null;
            this.TextBox184.Left = 10.87244F;
            this.TextBox184.Name = "TextBox184";
            this.TextBox184.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox184.Text = "ZeIst";
            this.TextBox184.Top = 0.2000004F;
            this.TextBox184.Width = 0.7582674F;
            // 
            // TextBox185
            // 
            this.TextBox185.DataField = "ZeDiffNovember";
            this.TextBox185.Height = 0.2F;
            this.TextBox185.HyperLink = null;
            this.TextBox185.Left = 10.87244F;
            this.TextBox185.Name = "TextBox185";
            this.TextBox185.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox185.Text = "ZeDiff";
            this.TextBox185.Top = 0.3999997F;
            this.TextBox185.Width = 0.7582674F;
            // 
            // TextBox186
            // 
            this.TextBox186.DataField = "ZeSollDezember";
            this.TextBox186.Height = 0.2F;
            this.TextBox186.HyperLink = null;
            this.TextBox186.Left = 11.63071F;
            this.TextBox186.Name = "TextBox186";
            this.TextBox186.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox186.Text = "ZeSoll";
            this.TextBox186.Top = 0F;
            this.TextBox186.Width = 0.7582674F;
            // 
            // TextBox187
            // 
            this.TextBox187.DataField = "ZeIstDezember";
            this.TextBox187.Height = 0.2F;
            this.TextBox187.HyperLink = null;
            this.TextBox187.Left = 11.63071F;
            this.TextBox187.Name = "TextBox187";
            this.TextBox187.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox187.Text = "ZeIst";
            this.TextBox187.Top = 0.2000004F;
            this.TextBox187.Width = 0.7582674F;
            // 
            // TextBox188
            // 
            this.TextBox188.DataField = "ZeDiffDezember";
            this.TextBox188.Height = 0.2F;
            this.TextBox188.HyperLink = null;
            this.TextBox188.Left = 11.63071F;
            this.TextBox188.Name = "TextBox188";
            this.TextBox188.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; " +
                "ddo-char-set: 1";
            this.TextBox188.Text = "ZeDiff";
            this.TextBox188.Top = 0.3999997F;
            this.TextBox188.Width = 0.7582674F;
            // 
            // TextBox189
            // 
            this.TextBox189.DataField = "ZeSollTotal";
            this.TextBox189.Height = 0.2F;
            this.TextBox189.HyperLink = null;
            this.TextBox189.Left = 12.38898F;
            this.TextBox189.Name = "TextBox189";
            this.TextBox189.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: right";
            this.TextBox189.Text = "ZeSoll";
            this.TextBox189.Top = 0F;
            this.TextBox189.Width = 0.7582681F;
            // 
            // TextBox190
            // 
            this.TextBox190.DataField = "ZeIstTotal";
            this.TextBox190.Height = 0.2F;
            this.TextBox190.HyperLink = null;
            this.TextBox190.Left = 12.38898F;
            this.TextBox190.Name = "TextBox190";
            this.TextBox190.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: right";
            this.TextBox190.Text = "ZeIst";
            this.TextBox190.Top = 0.2000004F;
            this.TextBox190.Width = 0.7582681F;
            // 
            // TextBox191
            // 
            this.TextBox191.DataField = "ZeDiffTotal";
            this.TextBox191.Height = 0.2F;
            this.TextBox191.HyperLink = null;
            this.TextBox191.Left = 12.38898F;
            this.TextBox191.Name = "TextBox191";
            this.TextBox191.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: right";
            this.TextBox191.Text = "ZeDiff";
            this.TextBox191.Top = 0.4000004F;
            this.TextBox191.Width = 0.7582681F;
            // 
            // line6
            // 
            this.line6.Height = 0F;
            this.line6.Left = 0F;
            this.line6.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.line6.LineWeight = 2F;
            this.line6.Name = "line6";
            this.line6.Top = 0.2F;
            this.line6.Width = 13.14724F;
            this.line6.X1 = 0F;
            this.line6.X2 = 13.14724F;
            this.line6.Y1 = 0.2F;
            this.line6.Y2 = 0.2F;
            // 
            // line7
            // 
            this.line7.Height = 0F;
            this.line7.Left = 0F;
            this.line7.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.line7.LineWeight = 2F;
            this.line7.Name = "line7";
            this.line7.Top = 0.4F;
            this.line7.Width = 13.14724F;
            this.line7.X1 = 0F;
            this.line7.X2 = 13.14724F;
            this.line7.Y1 = 0.4F;
            this.line7.Y2 = 0.4F;
            // 
            // line8
            // 
            this.line8.Height = 0F;
            this.line8.Left = 0F;
            this.line8.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.line8.LineWeight = 2F;
            this.line8.Name = "line8";
            this.line8.Top = 0.6F;
            this.line8.Width = 13.14724F;
            this.line8.X1 = 0F;
            this.line8.X2 = 13.14724F;
            this.line8.Y1 = 0.6F;
            this.line8.Y2 = 0.6F;
            // 
            // B1103_Detailanalyse_Leistungserfassung_renvelioAT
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
            this.PageSettings.PaperWidth = 11.69291F;
            this.PrintWidth = 16.54324F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfTitel);
            this.Sections.Add(this.GruppenKopfZeiterfassungsDaten);
            this.Sections.Add(this.GruppenKopfMitarbeiter);
            this.Sections.Add(this.GruppenKopfLeistungenGruppiertNachoZeitArt);
            this.Sections.Add(this.GruppenKopfLeistungenGruppiertNachProjekttyp);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussLeistungenGruppiertNachProjekttyp);
            this.Sections.Add(this.GruppenFussLeistungenGruppiertNachZeitart);
            this.Sections.Add(this.GruppenFussMitarbeiter);
            this.Sections.Add(this.GruppenFussZeiterfassungsDaten);
            this.Sections.Add(this.GruppenFussTitel);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(@"font-style: normal; text-decoration: none; font-weight: normal; font-family: ""Calibri""; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(@"font-style: normal; text-decoration: none; font-family: ""Calibri""; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(@"font-style: normal; text-decoration: none; font-weight: normal; font-family: ""Calibri""; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(@"font-style: normal; text-decoration: none; font-family: ""Calibri""; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(@"font-style: normal; text-decoration: none; font-family: ""Calibri""; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(@"font-style: normal; text-decoration: none; font-family: ""Calibri""; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(@"font-style: normal; text-decoration: none; font-family: ""Calibri""; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(@"font-style: normal; text-decoration: none; font-family: ""Calibri""; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(@"font-style: normal; text-decoration: none; font-weight: normal; font-family: ""Calibri""; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(@"font-style: normal; text-decoration: none; font-family: ""Calibri""; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(@"font-style: normal; text-decoration: none; font-family: ""Calibri""; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(@"font-style: normal; text-decoration: none; font-family: ""Calibri""; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(@"font-style: normal; text-decoration: none; font-family: ""Calibri""; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(@"font-style: normal; text-decoration: none; font-family: ""Calibri""; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold; vertical-align: middle", "GruppenFuss3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.TextBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTätigkeitBezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatumBericht)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBezeichnungAbsenzTätigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox71)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox72)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox73)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox74)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjektTypbBezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelJan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFeb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMärz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelApr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelJun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelJul)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelAug)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelNov)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelOkt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelDez)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProzent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelCHFTot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelLEVerrechnet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotalNichtVerrechnet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotalStunden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox75)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox76)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox77)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox78)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox79)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox81)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox82)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox83)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox84)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox85)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox86)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox87)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox88)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox89)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox90)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox91)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox92)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox93)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox94)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox95)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox96)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox97)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox98)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox99)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox101)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox102)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox103)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox104)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox105)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox106)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox107)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox150)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox151)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox152)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeSoll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeIst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeDifferenz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox156)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox157)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox158)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox159)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox160)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox161)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox162)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox163)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox164)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox165)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox166)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox167)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox168)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox169)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox170)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox171)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox172)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox173)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox174)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox175)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox176)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox177)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox178)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox179)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox180)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox181)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox182)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox183)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox184)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox185)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox186)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox187)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox188)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox189)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox190)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox191)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
