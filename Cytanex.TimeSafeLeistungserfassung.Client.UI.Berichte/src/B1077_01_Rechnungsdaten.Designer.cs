namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Summary description for B1077_01_Rechnungsdaten.
	/// </summary>
	partial class B1077_01_Rechnungsdaten
	{
		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTitel;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitleistungenSummiertWährung;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetrag;

		#region ActiveReport Designer generated code

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1077_01_Rechnungsdaten));
			this.mTextBoxTitel = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxZeitleistungenSummiertWährung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTitel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitleistungenSummiertWährung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// mTextBoxTitel
			// 
			this.mTextBoxTitel.CanShrink = true;			this.mTextBoxTitel.DataField = "Titel";
			resources.ApplyResources(this.mTextBoxTitel, "mTextBoxTitel");
			this.mTextBoxTitel.Name = "mTextBoxTitel";
			// 
			// mTextBoxZeitleistungenSummiertWährung
			// 
			resources.ApplyResources(this.mTextBoxZeitleistungenSummiertWährung, "mTextBoxZeitleistungenSummiertWährung");
			this.mTextBoxZeitleistungenSummiertWährung.CanShrink = true;
			this.mTextBoxZeitleistungenSummiertWährung.DataField = "Währung";
			this.mTextBoxZeitleistungenSummiertWährung.Name = "mTextBoxZeitleistungenSummiertWährung";
			this.mTextBoxZeitleistungenSummiertWährung.Visible = false;
			// 
			// mTextBoxBetrag
			// 
			this.mTextBoxBetrag.DataField = "Betrag";
			resources.ApplyResources(this.mTextBoxBetrag, "mTextBoxBetrag");
			this.mTextBoxBetrag.Name = "mTextBoxBetrag";
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxTitel,
            this.mTextBoxZeitleistungenSummiertWährung,
            this.mTextBoxBetrag});
			this.Detail.Height = 0.2666667F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// B1077_01_Rechnungsdaten
			// 
			this.MasterReport = false;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.267716F;
			this.PrintWidth = 9.943307F;
			this.Sections.Add(this.Detail);
			this.Script = resources.GetString("$this.Script");
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; c" +
						"olor: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
						"size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; c" +
						"olor: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
						"size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
						"size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
						"size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
						"size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
						"size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; c" +
						"olor: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
						"size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
						"size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
						"size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
						"size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
						"size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTitel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitleistungenSummiertWährung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}

		#endregion
		#endregion

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}
	}
}
