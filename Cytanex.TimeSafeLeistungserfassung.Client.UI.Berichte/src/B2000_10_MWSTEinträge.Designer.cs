using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.Export.Excel.Section;
using GrapeCity.ActiveReports.Export.Html.Section;
using GrapeCity.ActiveReports.Export.Image.Section;
using GrapeCity.ActiveReports.Export.Pdf.Section;
using GrapeCity.ActiveReports.Export.Text.Section;
using GrapeCity.ActiveReports.Rendering.Formatters;
using GrapeCity.ActiveReports.Rendering.Formatters.Css;
using GrapeCity.ActiveReports.SectionReportModel;
using System.Collections.Generic;
using System.ComponentModel;
using IBericht = Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht;
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Summary description for B2000_10_MWSTEinträge.
	/// </summary>
	partial class B2000_10_MWSTEinträge
	{
		#region ActiveReport Designer generated code
		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;

		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxMWSTText;

		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetrag;

		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxWährung;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		//NOTE: The following procedure is required by the ActiveReport Designer
		//It can be modified using the ActiveReport Designer.
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B2000_10_MWSTEinträge));
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.mTextBoxMWSTText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMWSTText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxMWSTText,
            this.mTextBoxBetrag,
            this.mTextBoxWährung});
            this.Detail.Height = 0.6174541F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // mTextBoxMWSTText
            // 
            this.mTextBoxMWSTText.CanShrink = true;
            this.mTextBoxMWSTText.DataField = "MWSTText";
            resources.ApplyResources(this.mTextBoxMWSTText, "mTextBoxMWSTText");
            this.mTextBoxMWSTText.Name = "mTextBoxMWSTText";
            // 
            // mTextBoxBetrag
            // 
            this.mTextBoxBetrag.CanShrink = true;
            this.mTextBoxBetrag.DataField = "MWStBetrag";
            resources.ApplyResources(this.mTextBoxBetrag, "mTextBoxBetrag");
            this.mTextBoxBetrag.Name = "mTextBoxBetrag";
            // 
            // mTextBoxWährung
            // 
            this.mTextBoxWährung.DataField = "Währung";
            resources.ApplyResources(this.mTextBoxWährung, "mTextBoxWährung");
            this.mTextBoxWährung.Name = "mTextBoxWährung";
            this.mTextBoxWährung.Visible = false;
            // 
            // B2000_10_MWSTEinträge
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 6.744882F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.Detail);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"" +
                        "; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
                        "nt-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"" +
                        "; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
                        "nt-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
                        "nt-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
                        "nt-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
                        "nt-weight: bold; ddo-char-set: 186; font-size: 10pt", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
                        "nt-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"" +
                        "; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
                        "nt-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
                        "nt-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
                        "nt-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMWSTText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxWährung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion

        /// <summary>
        /// Run
        /// </summary>
        void IBericht.Run()
        {
            base.Run();
        }

        /// <summary>
        /// Run
        /// </summary>
        /// <param name="syncDocument"></param>
        void IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }
    }
}
