using GrapeCity.ActiveReports.Document.Section;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Summary description for ProjektteamZuProjektdaten.
	/// </summary>
	partial class B1032_02_ProjektTeamZuProjektdaten
	{
		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektleiter;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelLeiter;
    private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMitglieder;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektMitglieder;

		protected override void Dispose( bool disposing )
		{
			base.Dispose(disposing);
		}

		#region ActiveReport Designer generated code

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1032_02_ProjektTeamZuProjektdaten));
      this.mTextBoxProjektleiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.mLabelLeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mLabelMitglieder = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.mTextBoxProjektMitglieder = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektleiter)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelLeiter)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelMitglieder)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektMitglieder)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      // 
      // mTextBoxProjektleiter
      // 
      this.mTextBoxProjektleiter.CanShrink = true;
      resources.ApplyResources(this.mTextBoxProjektleiter, "mTextBoxProjektleiter");
      this.mTextBoxProjektleiter.DataField = "Projektleiter";
      this.mTextBoxProjektleiter.Name = "mTextBoxProjektleiter";
      // 
      // mLabelLeiter
      // 
      resources.ApplyResources(this.mLabelLeiter, "mLabelLeiter");
      this.mLabelLeiter.Name = "mLabelLeiter";
      // 
      // mLabelMitglieder
      // 
      resources.ApplyResources(this.mLabelMitglieder, "mLabelMitglieder");
      this.mLabelMitglieder.Name = "mLabelMitglieder";
      // 
      // mTextBoxProjektMitglieder
      // 
      this.mTextBoxProjektMitglieder.CanShrink = true;
      resources.ApplyResources(this.mTextBoxProjektMitglieder, "mTextBoxProjektMitglieder");
      this.mTextBoxProjektMitglieder.DataField = "Projektmitglieder";
      this.mTextBoxProjektMitglieder.Name = "mTextBoxProjektMitglieder";
      // 
      // Detail
      // 
      this.Detail.CanShrink = true;
      this.Detail.ColumnSpacing = 0F;
      this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxProjektleiter,
            this.mLabelLeiter,
            this.mLabelMitglieder,
            this.mTextBoxProjektMitglieder});
      this.Detail.Height = 0.2958333F;
      this.Detail.KeepTogether = true;
      this.Detail.Name = "Detail";
      // 
      // ProjektteamZuProjektdaten
      // 
      this.MasterReport = false;
      this.PageSettings.DefaultPaperSize = false;
      this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
      this.PageSettings.PaperHeight = 11.69291F;
      this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
      this.PageSettings.PaperWidth = 8.267716F;
      this.PrintWidth = 7.063632F;
      this.Script = resources.GetString("$this.Script");
      this.Sections.Add(this.Detail);
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: " +
                  "Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                  "ize: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: " +
                  "Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
                  "e: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
                  "e: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
                  "e: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
                  "e: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
                  "e: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
                  "e: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-siz" +
                  "e: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: " +
                  "Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                  "ize: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                  "ize: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                  "ize: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektleiter)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelLeiter)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mLabelMitglieder)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektMitglieder)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

    }

    void Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht.Run()
    {
      base.Run();
    }

    void Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht.Run(bool syncDocument)
    {
      base.Run(syncDocument);
    }

		#endregion
	}
}
