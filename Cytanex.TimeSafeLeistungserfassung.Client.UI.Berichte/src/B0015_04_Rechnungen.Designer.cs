namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Summary description for B0015_04_Rechnungen.
    /// </summary>
    partial class B0015_04_Rechnungen
	{
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0015_04_Rechnungen));
            this.mTextBoxRechnungsNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxRechnungsDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxOffen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxPerDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxFälligAm = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelSpaltenüberschriftRechnungsNr = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftOffen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftRechnungsDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftTotalErtragInklMWST = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftPerDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftFälligAm = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOffen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPerDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFälligAm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftRechnungsNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftOffen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftRechnungsDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTotalErtragInklMWST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftPerDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftFälligAm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mTextBoxRechnungsNr
            // 
            this.mTextBoxRechnungsNr.CanShrink = true;
            this.mTextBoxRechnungsNr.DataField = "RechnungsNummer";
            resources.ApplyResources(this.mTextBoxRechnungsNr, "mTextBoxRechnungsNr");
            this.mTextBoxRechnungsNr.Name = "mTextBoxRechnungsNr";
            // 
            // mTextBoxBetrag
            // 
            this.mTextBoxBetrag.CanShrink = true;
            this.mTextBoxBetrag.DataField = "TotalErtragInklMWSTMitWährung";
            resources.ApplyResources(this.mTextBoxBetrag, "mTextBoxBetrag");
            this.mTextBoxBetrag.Name = "mTextBoxBetrag";
            // 
            // mTextBoxRechnungsDatum
            // 
            this.mTextBoxRechnungsDatum.CanShrink = true;
            this.mTextBoxRechnungsDatum.DataField = "RechnungsDatum";
            resources.ApplyResources(this.mTextBoxRechnungsDatum, "mTextBoxRechnungsDatum");
            this.mTextBoxRechnungsDatum.Name = "mTextBoxRechnungsDatum";
            // 
            // mTextBoxOffen
            // 
            this.mTextBoxOffen.CanShrink = true;
            this.mTextBoxOffen.DataField = "BetragOffenMitWährung";
            resources.ApplyResources(this.mTextBoxOffen, "mTextBoxOffen");
            this.mTextBoxOffen.Name = "mTextBoxOffen";
            // 
            // mTextBoxPerDatum
            // 
            this.mTextBoxPerDatum.CanShrink = true;
            this.mTextBoxPerDatum.DataField = "PerDatum";
            resources.ApplyResources(this.mTextBoxPerDatum, "mTextBoxPerDatum");
            this.mTextBoxPerDatum.Name = "mTextBoxPerDatum";
            // 
            // mTextBoxFälligAm
            // 
            this.mTextBoxFälligAm.CanShrink = true;
            this.mTextBoxFälligAm.DataField = "_Rechnung._FälligAm";
            resources.ApplyResources(this.mTextBoxFälligAm, "mTextBoxFälligAm");
            this.mTextBoxFälligAm.Name = "mTextBoxFälligAm";
            // 
            // mLabelSpaltenüberschriftRechnungsNr
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftRechnungsNr, "mLabelSpaltenüberschriftRechnungsNr");
            this.mLabelSpaltenüberschriftRechnungsNr.Name = "mLabelSpaltenüberschriftRechnungsNr";
            // 
            // mLabelSpaltenüberschriftOffen
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftOffen, "mLabelSpaltenüberschriftOffen");
            this.mLabelSpaltenüberschriftOffen.Name = "mLabelSpaltenüberschriftOffen";
            // 
            // mLabelSpaltenüberschriftRechnungsDatum
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftRechnungsDatum, "mLabelSpaltenüberschriftRechnungsDatum");
            this.mLabelSpaltenüberschriftRechnungsDatum.Name = "mLabelSpaltenüberschriftRechnungsDatum";
            // 
            // mLabelSpaltenüberschriftTotalErtragInklMWST
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftTotalErtragInklMWST, "mLabelSpaltenüberschriftTotalErtragInklMWST");
            this.mLabelSpaltenüberschriftTotalErtragInklMWST.Name = "mLabelSpaltenüberschriftTotalErtragInklMWST";
            // 
            // mLabelSpaltenüberschriftPerDatum
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftPerDatum, "mLabelSpaltenüberschriftPerDatum");
            this.mLabelSpaltenüberschriftPerDatum.Name = "mLabelSpaltenüberschriftPerDatum";
            // 
            // mLabelSpaltenüberschriftFälligAm
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftFälligAm, "mLabelSpaltenüberschriftFälligAm");
            this.mLabelSpaltenüberschriftFälligAm.Name = "mLabelSpaltenüberschriftFälligAm";
            // 
            // line1
            // 
            resources.ApplyResources(this.line1, "line1");
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.X1 = 0F;
            this.line1.X2 = 6.686615F;
            this.line1.Y1 = 0.2F;
            this.line1.Y2 = 0.2F;
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxRechnungsNr,
            this.mTextBoxBetrag,
            this.mTextBoxRechnungsDatum,
            this.mTextBoxOffen,
            this.mTextBoxPerDatum,
            this.mTextBoxFälligAm});
            this.Detail.Height = 0.2770837F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.CanShrink = true;
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftRechnungsNr,
            this.mLabelSpaltenüberschriftOffen,
            this.mLabelSpaltenüberschriftRechnungsDatum,
            this.mLabelSpaltenüberschriftTotalErtragInklMWST,
            this.mLabelSpaltenüberschriftPerDatum,
            this.mLabelSpaltenüberschriftFälligAm,
            this.line1});
            this.GruppenKopfSpaltenüberschriften.Height = 0.2291667F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.CanShrink = true;
            this.GruppenFussSpaltenüberschriften.Height = 0F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // B0015_04_Rechnungen
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 7.594882F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"" +
                        "; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"" +
                        "; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"" +
                        "; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxRechnungsDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxOffen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPerDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFälligAm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftRechnungsNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftOffen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftRechnungsDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTotalErtragInklMWST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftPerDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftFälligAm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion

        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxRechnungsNr;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftRechnungsNr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftOffen;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxRechnungsDatum;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftRechnungsDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxOffen;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftTotalErtragInklMWST;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPerDatum;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftPerDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFälligAm;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftFälligAm;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
    }
}
