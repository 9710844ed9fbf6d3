namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
  partial class B0001_02_ZeitleistungenPräsenzzeitProTagExterneZeiterfassung
  {
		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBemerkungen;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektzeit;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTag;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftTag;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftIstzeit;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProjektzeit;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBemerkungen;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDatum;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDatum;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSollzeit;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDiff;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitsaldo;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftSollzeit;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDiff;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftZeitsaldo;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSummen;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSummen;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftTotal;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLineTotal;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxIstzeitTotal;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSollzeitTotal;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDiffTotal;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektzeitTotal;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxIstzeit;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDiffProjektIst;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDiffProjektIst;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDiffProjektIstTotal;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFehlerVorhanden;

    #region ActiveReports Designer generated code

    private void InitializeComponent()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0001_02_ZeitleistungenPräsenzzeitProTagExterneZeiterfassung));
            this.mTextBoxBemerkungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProjektzeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSollzeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDiff = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitsaldo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxIstzeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelSpaltenüberschriftTag = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftIstzeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftProjektzeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftBemerkungen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftSollzeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftDiff = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftZeitsaldo = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelSpaltenüberschriftTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxIstzeitTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSollzeitTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDiffTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProjektzeitTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLineTotal = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelSpaltenüberschriftDiffProjektIst = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxDiffProjektIst = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDiffProjektIstTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelFehlerVorhanden = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfSummen = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSummen = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBemerkungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektzeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSollzeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDiff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitsaldo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstzeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftIstzeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektzeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBemerkungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftSollzeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDiff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftZeitsaldo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstzeitTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSollzeitTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDiffTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektzeitTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDiffProjektIst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDiffProjektIst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDiffProjektIstTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFehlerVorhanden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mTextBoxBemerkungen
            // 
            this.mTextBoxBemerkungen.CanShrink = true;
            this.mTextBoxBemerkungen.DataField = "Buchungen";
            resources.ApplyResources(this.mTextBoxBemerkungen, "mTextBoxBemerkungen");
            this.mTextBoxBemerkungen.Name = "mTextBoxBemerkungen";
            // 
            // mTextBoxProjektzeit
            // 
            this.mTextBoxProjektzeit.CanShrink = true;
            this.mTextBoxProjektzeit.DataField = "Ferienbezug";
            resources.ApplyResources(this.mTextBoxProjektzeit, "mTextBoxProjektzeit");
            this.mTextBoxProjektzeit.Name = "mTextBoxProjektzeit";
            // 
            // mTextBoxTag
            // 
            this.mTextBoxTag.CanShrink = true;
            this.mTextBoxTag.DataField = "Datum";
            resources.ApplyResources(this.mTextBoxTag, "mTextBoxTag");
            this.mTextBoxTag.Name = "mTextBoxTag";
            // 
            // mTextBoxDatum
            // 
            this.mTextBoxDatum.CanShrink = true;
            this.mTextBoxDatum.DataField = "Datum";
            resources.ApplyResources(this.mTextBoxDatum, "mTextBoxDatum");
            this.mTextBoxDatum.Name = "mTextBoxDatum";
            // 
            // mTextBoxSollzeit
            // 
            this.mTextBoxSollzeit.CanShrink = true;
            resources.ApplyResources(this.mTextBoxSollzeit, "mTextBoxSollzeit");
            this.mTextBoxSollzeit.Name = "mTextBoxSollzeit";
            // 
            // mTextBoxDiff
            // 
            this.mTextBoxDiff.CanShrink = true;
            resources.ApplyResources(this.mTextBoxDiff, "mTextBoxDiff");
            this.mTextBoxDiff.Name = "mTextBoxDiff";
            // 
            // mTextBoxZeitsaldo
            // 
            this.mTextBoxZeitsaldo.CanShrink = true;
            resources.ApplyResources(this.mTextBoxZeitsaldo, "mTextBoxZeitsaldo");
            this.mTextBoxZeitsaldo.Name = "mTextBoxZeitsaldo";
            // 
            // mTextBoxIstzeit
            // 
            this.mTextBoxIstzeit.CanShrink = true;
            resources.ApplyResources(this.mTextBoxIstzeit, "mTextBoxIstzeit");
            this.mTextBoxIstzeit.Name = "mTextBoxIstzeit";
            // 
            // mLabelSpaltenüberschriftTag
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftTag, "mLabelSpaltenüberschriftTag");
            this.mLabelSpaltenüberschriftTag.Name = "mLabelSpaltenüberschriftTag";
            // 
            // mLabelSpaltenüberschriftIstzeit
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftIstzeit, "mLabelSpaltenüberschriftIstzeit");
            this.mLabelSpaltenüberschriftIstzeit.Name = "mLabelSpaltenüberschriftIstzeit";
            // 
            // mLabelSpaltenüberschriftProjektzeit
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftProjektzeit, "mLabelSpaltenüberschriftProjektzeit");
            this.mLabelSpaltenüberschriftProjektzeit.Name = "mLabelSpaltenüberschriftProjektzeit";
            // 
            // mLabelSpaltenüberschriftBemerkungen
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftBemerkungen, "mLabelSpaltenüberschriftBemerkungen");
            this.mLabelSpaltenüberschriftBemerkungen.Name = "mLabelSpaltenüberschriftBemerkungen";
            // 
            // mLabelSpaltenüberschriftDatum
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftDatum, "mLabelSpaltenüberschriftDatum");
            this.mLabelSpaltenüberschriftDatum.Name = "mLabelSpaltenüberschriftDatum";
            // 
            // mLabelSpaltenüberschriftSollzeit
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftSollzeit, "mLabelSpaltenüberschriftSollzeit");
            this.mLabelSpaltenüberschriftSollzeit.Name = "mLabelSpaltenüberschriftSollzeit";
            // 
            // mLabelSpaltenüberschriftDiff
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftDiff, "mLabelSpaltenüberschriftDiff");
            this.mLabelSpaltenüberschriftDiff.Name = "mLabelSpaltenüberschriftDiff";
            // 
            // mLabelSpaltenüberschriftZeitsaldo
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftZeitsaldo, "mLabelSpaltenüberschriftZeitsaldo");
            this.mLabelSpaltenüberschriftZeitsaldo.Name = "mLabelSpaltenüberschriftZeitsaldo";
            // 
            // mLineSpaltenüberschriften
            // 
            resources.ApplyResources(this.mLineSpaltenüberschriften, "mLineSpaltenüberschriften");
            this.mLineSpaltenüberschriften.LineWeight = 1F;
            this.mLineSpaltenüberschriften.Name = "mLineSpaltenüberschriften";
            this.mLineSpaltenüberschriften.X1 = 0F;
            this.mLineSpaltenüberschriften.X2 = 7.417717F;
            this.mLineSpaltenüberschriften.Y1 = 0.3562993F;
            this.mLineSpaltenüberschriften.Y2 = 0.3547245F;
            // 
            // mLabelSpaltenüberschriftTotal
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftTotal, "mLabelSpaltenüberschriftTotal");
            this.mLabelSpaltenüberschriftTotal.Name = "mLabelSpaltenüberschriftTotal";
            // 
            // mTextBoxIstzeitTotal
            // 
            this.mTextBoxIstzeitTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxIstzeitTotal, "mTextBoxIstzeitTotal");
            this.mTextBoxIstzeitTotal.Name = "mTextBoxIstzeitTotal";
            // 
            // mTextBoxSollzeitTotal
            // 
            this.mTextBoxSollzeitTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxSollzeitTotal, "mTextBoxSollzeitTotal");
            this.mTextBoxSollzeitTotal.Name = "mTextBoxSollzeitTotal";
            // 
            // mTextBoxDiffTotal
            // 
            this.mTextBoxDiffTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxDiffTotal, "mTextBoxDiffTotal");
            this.mTextBoxDiffTotal.Name = "mTextBoxDiffTotal";
            // 
            // mTextBoxProjektzeitTotal
            // 
            this.mTextBoxProjektzeitTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxProjektzeitTotal, "mTextBoxProjektzeitTotal");
            this.mTextBoxProjektzeitTotal.Name = "mTextBoxProjektzeitTotal";
            // 
            // mLineTotal
            // 
            resources.ApplyResources(this.mLineTotal, "mLineTotal");
            this.mLineTotal.LineWeight = 1F;
            this.mLineTotal.Name = "mLineTotal";
            this.mLineTotal.X1 = 0F;
            this.mLineTotal.X2 = 7.417715F;
            this.mLineTotal.Y1 = 0.06259843F;
            this.mLineTotal.Y2 = 0.06259843F;
            // 
            // mLabelSpaltenüberschriftDiffProjektIst
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschriftDiffProjektIst, "mLabelSpaltenüberschriftDiffProjektIst");
            this.mLabelSpaltenüberschriftDiffProjektIst.Name = "mLabelSpaltenüberschriftDiffProjektIst";
            // 
            // mTextBoxDiffProjektIst
            // 
            this.mTextBoxDiffProjektIst.CanShrink = true;
            this.mTextBoxDiffProjektIst.DataField = "Ferienbezug";
            resources.ApplyResources(this.mTextBoxDiffProjektIst, "mTextBoxDiffProjektIst");
            this.mTextBoxDiffProjektIst.Name = "mTextBoxDiffProjektIst";
            // 
            // mTextBoxDiffProjektIstTotal
            // 
            this.mTextBoxDiffProjektIstTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxDiffProjektIstTotal, "mTextBoxDiffProjektIstTotal");
            this.mTextBoxDiffProjektIstTotal.Name = "mTextBoxDiffProjektIstTotal";
            // 
            // mLabelFehlerVorhanden
            // 
            resources.ApplyResources(this.mLabelFehlerVorhanden, "mLabelFehlerVorhanden");
            this.mLabelFehlerVorhanden.Name = "mLabelFehlerVorhanden";
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxBemerkungen,
            this.mTextBoxProjektzeit,
            this.mTextBoxTag,
            this.mTextBoxDatum,
            this.mTextBoxSollzeit,
            this.mTextBoxDiff,
            this.mTextBoxZeitsaldo,
            this.mTextBoxIstzeit,
            this.mTextBoxDiffProjektIst,
            this.mLabelFehlerVorhanden});
            this.Detail.Height = 0.4855315F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftTag,
            this.mLabelSpaltenüberschriftIstzeit,
            this.mLabelSpaltenüberschriftProjektzeit,
            this.mLabelSpaltenüberschriftBemerkungen,
            this.mLabelSpaltenüberschriftDatum,
            this.mLabelSpaltenüberschriftSollzeit,
            this.mLabelSpaltenüberschriftDiff,
            this.mLabelSpaltenüberschriftZeitsaldo,
            this.mLineSpaltenüberschriften,
            this.mLabelSpaltenüberschriftDiffProjektIst});
            this.GruppenKopfSpaltenüberschriften.Height = 0.4229168F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.Height = 0F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // GruppenKopfSummen
            // 
            this.GruppenKopfSummen.CanShrink = true;
            this.GruppenKopfSummen.Height = 0F;
            this.GruppenKopfSummen.Name = "GruppenKopfSummen";
            // 
            // GruppenFussSummen
            // 
            this.GruppenFussSummen.CanShrink = true;
            this.GruppenFussSummen.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftTotal,
            this.mTextBoxIstzeitTotal,
            this.mTextBoxSollzeitTotal,
            this.mTextBoxDiffTotal,
            this.mTextBoxProjektzeitTotal,
            this.mLineTotal,
            this.mTextBoxDiffProjektIstTotal});
            this.GruppenFussSummen.Height = 0.4166667F;
            this.GruppenFussSummen.Name = "GruppenFussSummen";
            // 
            // B0001_02_ZeitleistungenPräsenzzeitProTagExterneZeiterfassung
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 7.722277F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.GruppenKopfSummen);
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.Sections.Add(this.GruppenFussSummen);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                        "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-size: 16pt; font-style: normal; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-style: italic; font-weight: bold", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-size: 13pt; font-style: normal; font-weight: bold", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                        "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                        "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBemerkungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektzeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSollzeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDiff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitsaldo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstzeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftIstzeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProjektzeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBemerkungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftSollzeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDiff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftZeitsaldo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstzeitTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSollzeitTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDiffTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektzeitTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDiffProjektIst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDiffProjektIst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDiffProjektIstTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFehlerVorhanden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
    }

    /// <summary>
    /// IBericht.Run - Wird überschrieben um Umgehung der Problematik mit der Dokumentgeneriernung (siehe auch Beschrieb der Methode
    /// in der Dokumentationsdatei zu den Führstrich)
    /// </summary>
    void Common.Interfaces.IBericht.Run()
    {
      base.Run();
    }


    /// <summary>
    /// IBericht.Run - Wird überschrieben um Umgehung der Problematik mit der Dokumentgeneriernung (siehe auch Beschrieb der Methode
    /// in der Dokumentationsdatei zu den Führstrich)
    /// </summary>
    void Common.Interfaces.IBericht.Run(bool syncDocument)
    {
      base.Run(syncDocument);
    }

    #endregion
  }
}
