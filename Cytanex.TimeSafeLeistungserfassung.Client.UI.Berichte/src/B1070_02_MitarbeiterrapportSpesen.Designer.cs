using System.Collections.Generic;
using System.Drawing;
using System.Data;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte {
	/// <summary>
	/// Summary description for B1070_02_MitarbeiterrapportSpesen.
	/// </summary>
	partial class B1070_02_MitarbeiterrapportSpesen

    {
        #region ActiveReport Designer generated fields
        private Detail Detail;
        private TextBox mTextBoxBetrag;
        private TextBox mTextBoxText;
        private TextBox mTextBoxArt;
        private TextBox mTextBoxMenge;
        private TextBox mTextBoxMitarbeiter;
        private GroupHeader GruppenKopfSpaltenüberschriften;
        private Line mLineSpaltenüberschriften2;
        private GroupFooter GruppenFussSpaltenüberschriften;
        private Label mLabelSpaltenüberschriftMitarbeiter;
        private Label mLabelSpaltenüberschriftText;
        private Label mLabelSpaltenüberschriftMenge;
        private Label mLabelSpaltenüberschriftBetrag;
        private TextBox mTextBoxDatum;
        private Label mLabelSpaltenüberschriftDatum;
        private TextBox mTextBoxBetragSummeTotal;
        private Label mLabelTotal;
        private Line mLineTotal2;
        private Label mLabelTitel;
        private Line mLineTotal1;
        private Line mLineSpaltenüberschriften1;
        private GroupHeader GruppenKopfDatum;
        private GroupFooter GruppenFussDatum;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label mLabelSpaltenüberschriftenText;
        private TextBox mTextBoxMandat;
        private TextBox mTextBoxKunde;
        private TextBox mTextBoxBetragSummeProTag;
        private Line mLineTotalDatum;
        #endregion

        #region ActiveReport Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1070_02_MitarbeiterrapportSpesen));
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxArt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxMenge = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelSpaltenüberschriftMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftText = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftMenge = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineSpaltenüberschriften2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLineSpaltenüberschriften1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxBetragSummeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineTotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLineTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.GruppenKopfDatum = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussDatum = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftenText = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxMandat = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineTotalDatum = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxBetragSummeProTag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxArt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMenge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMenge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftenText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMandat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeProTag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mTextBoxBetrag
            // 
            this.mTextBoxBetrag.CanShrink = true;
            this.mTextBoxBetrag.DataField = "DecAmountInvoiced";
            resources.ApplyResources(this.mTextBoxBetrag, "mTextBoxBetrag");
            this.mTextBoxBetrag.MultiLine = false;
            this.mTextBoxBetrag.Name = "mTextBoxBetrag";
            // 
            // mTextBoxText
            // 
            this.mTextBoxText.CanShrink = true;
            this.mTextBoxText.DataField = "StrRemarks";
            resources.ApplyResources(this.mTextBoxText, "mTextBoxText");
            this.mTextBoxText.Name = "mTextBoxText";
            // 
            // mTextBoxArt
            // 
            this.mTextBoxArt.CanShrink = true;
            this.mTextBoxArt.DataField = "Spesenart";
            resources.ApplyResources(this.mTextBoxArt, "mTextBoxArt");
            this.mTextBoxArt.MultiLine = false;
            this.mTextBoxArt.Name = "mTextBoxArt";
            // 
            // mTextBoxMenge
            // 
            this.mTextBoxMenge.CanShrink = true;
            this.mTextBoxMenge.DataField = "_Menge";
            resources.ApplyResources(this.mTextBoxMenge, "mTextBoxMenge");
            this.mTextBoxMenge.MultiLine = false;
            this.mTextBoxMenge.Name = "mTextBoxMenge";
            // 
            // mTextBoxMitarbeiter
            // 
            this.mTextBoxMitarbeiter.CanShrink = true;
            this.mTextBoxMitarbeiter.DataField = "MitarbeiterName";
            resources.ApplyResources(this.mTextBoxMitarbeiter, "mTextBoxMitarbeiter");
            this.mTextBoxMitarbeiter.Name = "mTextBoxMitarbeiter";
            this.mTextBoxMitarbeiter.Visible = false;
            // 
            // mTextBoxDatum
            // 
            this.mTextBoxDatum.CanShrink = true;
            this.mTextBoxDatum.DataField = "Datum";
            resources.ApplyResources(this.mTextBoxDatum, "mTextBoxDatum");
            this.mTextBoxDatum.MultiLine = false;
            this.mTextBoxDatum.Name = "mTextBoxDatum";
            // 
            // mLabelSpaltenüberschriftMitarbeiter
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftMitarbeiter, "mLabelSpaltenüberschriftMitarbeiter");
            this.mLabelSpaltenüberschriftMitarbeiter.Name = "mLabelSpaltenüberschriftMitarbeiter";
            this.mLabelSpaltenüberschriftMitarbeiter.Visible = false;
            // 
            // mLabelSpaltenüberschriftText
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftText, "mLabelSpaltenüberschriftText");
            this.mLabelSpaltenüberschriftText.Name = "mLabelSpaltenüberschriftText";
            this.mLabelSpaltenüberschriftText.Visible = false;
            // 
            // mLabelSpaltenüberschriftMenge
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftMenge, "mLabelSpaltenüberschriftMenge");
            this.mLabelSpaltenüberschriftMenge.Name = "mLabelSpaltenüberschriftMenge";
            // 
            // mLabelSpaltenüberschriftBetrag
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftBetrag, "mLabelSpaltenüberschriftBetrag");
            this.mLabelSpaltenüberschriftBetrag.Name = "mLabelSpaltenüberschriftBetrag";
            // 
            // mLabelSpaltenüberschriftDatum
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftDatum, "mLabelSpaltenüberschriftDatum");
            this.mLabelSpaltenüberschriftDatum.Name = "mLabelSpaltenüberschriftDatum";
            this.mLabelSpaltenüberschriftDatum.Visible = false;
            // 
            // mLabelTitel
            // 
            resources.ApplyResources(this.mLabelTitel, "mLabelTitel");
            this.mLabelTitel.Name = "mLabelTitel";
            // 
            // mLineSpaltenüberschriften2
            // 
            resources.ApplyResources(this.mLineSpaltenüberschriften2, "mLineSpaltenüberschriften2");
            this.mLineSpaltenüberschriften2.LineWeight = 1F;
            this.mLineSpaltenüberschriften2.Name = "mLineSpaltenüberschriften2";
            this.mLineSpaltenüberschriften2.X1 = 0F;
            this.mLineSpaltenüberschriften2.X2 = 6.54252F;
            this.mLineSpaltenüberschriften2.Y1 = 0.5019685F;
            this.mLineSpaltenüberschriften2.Y2 = 0.5019685F;
            // 
            // mLineSpaltenüberschriften1
            // 
            resources.ApplyResources(this.mLineSpaltenüberschriften1, "mLineSpaltenüberschriften1");
            this.mLineSpaltenüberschriften1.LineWeight = 1F;
            this.mLineSpaltenüberschriften1.Name = "mLineSpaltenüberschriften1";
            this.mLineSpaltenüberschriften1.X1 = 0F;
            this.mLineSpaltenüberschriften1.X2 = 6.399212F;
            this.mLineSpaltenüberschriften1.Y1 = 0.3019685F;
            this.mLineSpaltenüberschriften1.Y2 = 0.3019685F;
            // 
            // mTextBoxBetragSummeTotal
            // 
            resources.ApplyResources(this.mTextBoxBetragSummeTotal, "mTextBoxBetragSummeTotal");
            this.mTextBoxBetragSummeTotal.Name = "mTextBoxBetragSummeTotal";
            // 
            // mLabelTotal
            // 
            resources.ApplyResources(this.mLabelTotal, "mLabelTotal");
            this.mLabelTotal.Name = "mLabelTotal";
            // 
            // mLineTotal2
            // 
            resources.ApplyResources(this.mLineTotal2, "mLineTotal2");
            this.mLineTotal2.LineWeight = 1F;
            this.mLineTotal2.Name = "mLineTotal2";
            this.mLineTotal2.X1 = 0F;
            this.mLineTotal2.X2 = 6.692801F;
            this.mLineTotal2.Y1 = 0.2629921F;
            this.mLineTotal2.Y2 = 0.2629921F;
            // 
            // mLineTotal1
            // 
            resources.ApplyResources(this.mLineTotal1, "mLineTotal1");
            this.mLineTotal1.LineWeight = 1F;
            this.mLineTotal1.Name = "mLineTotal1";
            this.mLineTotal1.X1 = 0F;
            this.mLineTotal1.X2 = 6.692354F;
            this.mLineTotal1.Y1 = 0.06299213F;
            this.mLineTotal1.Y2 = 0.06299213F;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // mLabelSpaltenüberschriftenText
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftenText, "mLabelSpaltenüberschriftenText");
            this.mLabelSpaltenüberschriftenText.Name = "mLabelSpaltenüberschriftenText";
            // 
            // mTextBoxMandat
            // 
            this.mTextBoxMandat.CanShrink = true;
            this.mTextBoxMandat.DataField = "=ProjektNr + \" \" + ProjektNameOhneProjektNr";
            resources.ApplyResources(this.mTextBoxMandat, "mTextBoxMandat");
            this.mTextBoxMandat.MultiLine = false;
            this.mTextBoxMandat.Name = "mTextBoxMandat";
            // 
            // mTextBoxKunde
            // 
            this.mTextBoxKunde.CanShrink = true;
            this.mTextBoxKunde.DataField = "KundenNameOhneKundenNr";
            resources.ApplyResources(this.mTextBoxKunde, "mTextBoxKunde");
            this.mTextBoxKunde.MultiLine = false;
            this.mTextBoxKunde.Name = "mTextBoxKunde";
            // 
            // mLineTotalDatum
            // 
            resources.ApplyResources(this.mLineTotalDatum, "mLineTotalDatum");
            this.mLineTotalDatum.LineWeight = 1F;
            this.mLineTotalDatum.Name = "mLineTotalDatum";
            this.mLineTotalDatum.X1 = 5.983859F;
            this.mLineTotalDatum.X2 = 6.692916F;
            this.mLineTotalDatum.Y1 = 0.01968504F;
            this.mLineTotalDatum.Y2 = 0.01968504F;
            // 
            // mTextBoxBetragSummeProTag
            // 
            this.mTextBoxBetragSummeProTag.CanShrink = true;
            resources.ApplyResources(this.mTextBoxBetragSummeProTag, "mTextBoxBetragSummeProTag");
            this.mTextBoxBetragSummeProTag.MultiLine = false;
            this.mTextBoxBetragSummeProTag.Name = "mTextBoxBetragSummeProTag";
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxBetrag,
            this.mTextBoxText,
            this.mTextBoxArt,
            this.mTextBoxMenge,
            this.mTextBoxMitarbeiter,
            this.mTextBoxMandat,
            this.mTextBoxKunde});
            this.Detail.Height = 0.4822499F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label3,
            this.label4,
            this.label5,
            this.mLabelSpaltenüberschriftenText,
            this.mLabelSpaltenüberschriftMitarbeiter,
            this.mLabelSpaltenüberschriftText,
            this.mLabelSpaltenüberschriftMenge,
            this.mLabelSpaltenüberschriftBetrag,
            this.mLabelSpaltenüberschriftDatum,
            this.mLabelTitel,
            this.mLineSpaltenüberschriften2,
            this.mLineSpaltenüberschriften1});
            this.GruppenKopfSpaltenüberschriften.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.GruppenKopfSpaltenüberschriften.Height = 0.5511811F;
            this.GruppenKopfSpaltenüberschriften.KeepTogether = true;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxBetragSummeTotal,
            this.mLabelTotal,
            this.mLineTotal2,
            this.mLineTotal1});
            this.GruppenFussSpaltenüberschriften.Height = 0.4582677F;
            this.GruppenFussSpaltenüberschriften.KeepTogether = true;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // GruppenKopfDatum
            // 
            this.GruppenKopfDatum.BackColor = System.Drawing.Color.WhiteSmoke;
            this.GruppenKopfDatum.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxDatum});
            this.GruppenKopfDatum.DataField = "Datum";
            this.GruppenKopfDatum.Height = 0.2F;
            this.GruppenKopfDatum.Name = "GruppenKopfDatum";
            // 
            // GruppenFussDatum
            // 
            this.GruppenFussDatum.CanShrink = true;
            this.GruppenFussDatum.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxBetragSummeProTag,
            this.mLineTotalDatum});
            this.GruppenFussDatum.Height = 0.2604167F;
            this.GruppenFussDatum.Name = "GruppenFussDatum";
            // 
            // B1070_02_MitarbeiterrapportSpesen
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 6.692916F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.GruppenKopfDatum);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussDatum);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Ca" +
                        "libri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Ca" +
                        "libri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Ca" +
                        "libri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxArt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMenge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMenge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftenText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMandat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeProTag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
	}
}
