using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using SectionReportModel = GrapeCity.ActiveReports.SectionReportModel;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	partial class B2019_ZusatzblattZeitleistungen
        
	{
		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
		private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
		private SectionReportModel.Label mLabelFuss;
		private SectionReportModel.ReportInfo mReportInfoFuss;
		private SectionReportModel.Line mLineSeitenFuss;
        private SectionReportModel.Label mLabelKunde;
        private SectionReportModel.Label mLabelProjekt;
        private SectionReportModel.TextBox mTextBoxProjekt;
        private SectionReportModel.TextBox mTextBoxKunde;
        private SectionReportModel.Line mLineBerichtKopf;
        private SectionReportModel.SubReport mSubReportControlZeitleistungen;
        private SectionReportModel.Label mLabelWährung;
        private SectionReportModel.TextBox mTextBoxWährung;
		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B2019_ZusatzblattZeitleistungen));
            this.mSubReportControlZeitleistungen = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelWährung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mSubReportControlZeitleistungen
            // 
            this.mSubReportControlZeitleistungen.CloseBorder = false;
            resources.ApplyResources(this.mSubReportControlZeitleistungen, "mSubReportControlZeitleistungen");
            this.mSubReportControlZeitleistungen.Name = "mSubReportControlZeitleistungen";
            this.mSubReportControlZeitleistungen.Report = null;
            // 
            // mLabelReportTitel
            // 
            resources.ApplyResources(this.mLabelReportTitel, "mLabelReportTitel");
            this.mLabelReportTitel.Name = "mLabelReportTitel";
            // 
            // mLabelKunde
            // 
            resources.ApplyResources(this.mLabelKunde, "mLabelKunde");
            this.mLabelKunde.DataField = "LabelKunde";
            this.mLabelKunde.Name = "mLabelKunde";
            // 
            // mLabelProjekt
            // 
            resources.ApplyResources(this.mLabelProjekt, "mLabelProjekt");
            this.mLabelProjekt.DataField = "ProjektLabel";
            this.mLabelProjekt.Name = "mLabelProjekt";
            // 
            // mTextBoxProjekt
            // 
            this.mTextBoxProjekt.DataField = "Projekt";
            resources.ApplyResources(this.mTextBoxProjekt, "mTextBoxProjekt");
            this.mTextBoxProjekt.Name = "mTextBoxProjekt";
            // 
            // mTextBoxKunde
            // 
            this.mTextBoxKunde.DataField = "Kunde";
            resources.ApplyResources(this.mTextBoxKunde, "mTextBoxKunde");
            this.mTextBoxKunde.Name = "mTextBoxKunde";
            // 
            // mLineBerichtKopf
            // 
            resources.ApplyResources(this.mLineBerichtKopf, "mLineBerichtKopf");
            this.mLineBerichtKopf.LineWeight = 1F;
            this.mLineBerichtKopf.Name = "mLineBerichtKopf";
            this.mLineBerichtKopf.X1 = 0F;
            this.mLineBerichtKopf.X2 = 6.596851F;
            this.mLineBerichtKopf.Y1 = 1.016535F;
            this.mLineBerichtKopf.Y2 = 1.016535F;
            // 
            // mLabelWährung
            // 
            resources.ApplyResources(this.mLabelWährung, "mLabelWährung");
            this.mLabelWährung.DataField = "LabelWährung";
            this.mLabelWährung.Name = "mLabelWährung";
            // 
            // mTextBoxWährung
            // 
            resources.ApplyResources(this.mTextBoxWährung, "mTextBoxWährung");
            this.mTextBoxWährung.Name = "mTextBoxWährung";
            // 
            // mLabelFuss
            // 
            resources.ApplyResources(this.mLabelFuss, "mLabelFuss");
            this.mLabelFuss.Name = "mLabelFuss";
            this.mLabelFuss.Visible = false;
            // 
            // mReportInfoFuss
            // 
            this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
            resources.ApplyResources(this.mReportInfoFuss, "mReportInfoFuss");
            this.mReportInfoFuss.Name = "mReportInfoFuss";
            // 
            // mLineSeitenFuss
            // 
            resources.ApplyResources(this.mLineSeitenFuss, "mLineSeitenFuss");
            this.mLineSeitenFuss.LineWeight = 1F;
            this.mLineSeitenFuss.Name = "mLineSeitenFuss";
            this.mLineSeitenFuss.X1 = 0F;
            this.mLineSeitenFuss.X2 = 6.59685F;
            this.mLineSeitenFuss.Y1 = 0.06259843F;
            this.mLineSeitenFuss.Y2 = 0.06259842F;
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mSubReportControlZeitleistungen});
            this.Detail.Height = 0.3937008F;
            this.Detail.Name = "Detail";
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
            this.mLabelWährung,
            this.mTextBoxWährung});
            this.BerichtKopf.Height = 1.181102F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // BerichtFuss
            // 
            this.BerichtFuss.CanShrink = true;
            this.BerichtFuss.Height = 0F;
            this.BerichtFuss.Name = "BerichtFuss";
            this.BerichtFuss.Visible = false;
            // 
            // SeitenKopf
            // 
            this.SeitenKopf.CanShrink = true;
            this.SeitenKopf.Height = 0F;
            this.SeitenKopf.Name = "SeitenKopf";
            this.SeitenKopf.Visible = false;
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
            // B2019_ZusatzblattZeitleistungen
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 6.698622F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                        "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                        "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                        "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fon" +
                        "t-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
        #endregion

    }
}
