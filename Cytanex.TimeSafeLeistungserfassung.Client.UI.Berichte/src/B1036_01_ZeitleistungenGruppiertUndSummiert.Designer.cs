using GrapeCity.ActiveReports.SectionReportModel;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    partial class B1036_01_ZeitleistungenGruppiertUndSummiert
    {
        #region ActiveReport Designer generated fields
        private GroupHeader GruppenKopfSpaltenüberschriften;
        private Label mLabelSpaltenüberschriftDauer;
        private Line mLineSpaltenüberschriften;
        private Label mLabelSpaltenüberschriftFerienbezug;
        private Label mLabelSpaltenüberschriftTätigkeit;
        private GroupFooter GruppenFussSpaltenüberschriften;
        private TextBox mTextBoxTätigkeit;
        private TextBox mTextBoxFerienbezug;
        private TextBox mTextBoxDatum;
        private GroupHeader GruppenKopfSummen;
        private GroupFooter GruppenFussSummen;
        private Label mLabelSpaltenüberschriftTotal;
        private Line mLineTotal;
        private TextBox mTextBoxIstzeitTotal;
        private TextBox mTextBoxFerienbezugTotal;
        private TextBox mTextBoxIstzeit;
        private Label mLabelTage;
        private GroupHeader GruppenKopfKunde;
        private GroupFooter GruppenFussKunde;
        private GroupHeader GruppenKopfProjekt;
        private GroupFooter GruppenFussProjekt;
        private TextBox mTextBoxKunde;
        private TextBox mTextBoxProjekt;
        private Label mLabelSpaltenüberschriftDatum;
        #endregion

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code
        // NOTE: The following procedure is required by the ActiveReports Designer
        // It can be modified using the ActiveReports Designer.
        // Do not modify it using the code editor.
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1036_01_ZeitleistungenGruppiertUndSummiert));
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.mLabelSpaltenüberschriftDauer = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLineSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLabelSpaltenüberschriftFerienbezug = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.mTextBoxTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxFerienbezug = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.GruppenKopfSummen = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GruppenFussSummen = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.mLabelSpaltenüberschriftTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLineTotal = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mTextBoxIstzeitTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxFerienbezugTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxIstzeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelTage = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.GruppenKopfKunde = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.mTextBoxKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.GruppenFussKunde = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.GruppenKopfProjekt = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.mTextBoxProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.GruppenFussProjekt = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.mLabelSpaltenüberschriftDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDauer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftFerienbezug)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTätigkeit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienbezug)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstzeitTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienbezugTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstzeit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// mTextBoxIstzeit
			// 
			this.mTextBoxIstzeit.CanShrink = true;
			this.mTextBoxIstzeit.DataField = "DauerFormatiert";
			resources.ApplyResources(this.mTextBoxIstzeit, "mTextBoxIstzeit");
			this.mTextBoxIstzeit.Name = "mTextBoxIstzeit";
			// 
			// mLabelSpaltenüberschriftDauer
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftDauer, "mLabelSpaltenüberschriftDauer");
			this.mLabelSpaltenüberschriftDauer.Name = "mLabelSpaltenüberschriftDauer";
			// 
			// mLabelSpaltenüberschriftFerienbezug
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftFerienbezug, "mLabelSpaltenüberschriftFerienbezug");
			this.mLabelSpaltenüberschriftFerienbezug.Name = "mLabelSpaltenüberschriftFerienbezug";
			// 
			// mLabelSpaltenüberschriftTätigkeit
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftTätigkeit, "mLabelSpaltenüberschriftTätigkeit");
			this.mLabelSpaltenüberschriftTätigkeit.Name = "mLabelSpaltenüberschriftTätigkeit";
			// 
			// mLineSpaltenüberschriften
			// 
			resources.ApplyResources(this.mLineSpaltenüberschriften, "mLineSpaltenüberschriften");
			this.mLineSpaltenüberschriften.LineWeight = 1F;
			this.mLineSpaltenüberschriften.Name = "mLineSpaltenüberschriften";
			this.mLineSpaltenüberschriften.X1 = 0F;
			this.mLineSpaltenüberschriften.X2 = 7.417717F;
			this.mLineSpaltenüberschriften.Y1 = 0.2102362F;
			this.mLineSpaltenüberschriften.Y2 = 0.2086614F;
			// 
			// mTextBoxTätigkeit
			// 
			this.mTextBoxTätigkeit.CanShrink = true;
			this.mTextBoxTätigkeit.DataField = "Tätigkeitsbezeichnung";
			resources.ApplyResources(this.mTextBoxTätigkeit, "mTextBoxTätigkeit");
			this.mTextBoxTätigkeit.Name = "mTextBoxTätigkeit";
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
			// mTextBoxFerienbezugTotal
			// 
			this.mTextBoxFerienbezugTotal.CanShrink = true;
			resources.ApplyResources(this.mTextBoxFerienbezugTotal, "mTextBoxFerienbezugTotal");
			this.mTextBoxFerienbezugTotal.Name = "mTextBoxFerienbezugTotal";
			// 
			// mTextBoxFerienbezug
			// 
			this.mTextBoxFerienbezug.CanShrink = true;
			this.mTextBoxFerienbezug.DataField = "Ferienbezug";
			resources.ApplyResources(this.mTextBoxFerienbezug, "mTextBoxFerienbezug");
			this.mTextBoxFerienbezug.Name = "mTextBoxFerienbezug";
			// 
			// mLabelTage
			// 
			resources.ApplyResources(this.mLabelTage, "mLabelTage");
			this.mLabelTage.Name = "mLabelTage";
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
			// mTextBoxKunde
			// 
			this.mTextBoxKunde.CanShrink = true;
			resources.ApplyResources(this.mTextBoxKunde, "mTextBoxKunde");
			this.mTextBoxKunde.DataField = "KundenName";
			this.mTextBoxKunde.Name = "mTextBoxKunde";
			// 
			// mTextBoxProjekt
			// 
			this.mTextBoxProjekt.CanShrink = true;
			resources.ApplyResources(this.mTextBoxProjekt, "mTextBoxProjekt");
			this.mTextBoxProjekt.DataField = "ProjektName";
			this.mTextBoxProjekt.Name = "mTextBoxProjekt";
			// 
			// mTextBoxDatum
			// 
			this.mTextBoxDatum.CanShrink = true;
			this.mTextBoxDatum.DataField = "Datum";
			resources.ApplyResources(this.mTextBoxDatum, "mTextBoxDatum");
			this.mTextBoxDatum.Name = "mTextBoxDatum";
			// 
			// mLabelSpaltenüberschriftDatum
			// 
			resources.ApplyResources(this.mLabelSpaltenüberschriftDatum, "mLabelSpaltenüberschriftDatum");
			this.mLabelSpaltenüberschriftDatum.Name = "mLabelSpaltenüberschriftDatum";
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxTätigkeit,
            this.mTextBoxFerienbezug,
            this.mTextBoxDatum,
            this.mTextBoxIstzeit});
			this.Detail.Height = 0.2979167F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// GruppenKopfSpaltenüberschriften
			// 
			this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftDauer,
            this.mLabelSpaltenüberschriftFerienbezug,
            this.mLabelSpaltenüberschriftTätigkeit,
            this.mLineSpaltenüberschriften,
            this.mLabelSpaltenüberschriftDatum});
			this.GruppenKopfSpaltenüberschriften.Height = 0.2171807F;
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
            this.mTextBoxFerienbezugTotal,
            this.mLabelTage,
            this.mLineTotal});
			this.GruppenFussSummen.Height = 0.4166667F;
			this.GruppenFussSummen.Name = "GruppenFussSummen";
			this.GruppenFussSummen.Visible = false;
			// 
			// GruppenKopfKunde
			// 
			this.GruppenKopfKunde.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxKunde});
			this.GruppenKopfKunde.DataField = "KundenID";
			this.GruppenKopfKunde.Height = 0.4397802F;
			this.GruppenKopfKunde.Name = "GruppenKopfKunde";
			// 
			// GruppenFussKunde
			// 
			this.GruppenFussKunde.Height = 0F;
			this.GruppenFussKunde.Name = "GruppenFussKunde";
			this.GruppenFussKunde.Visible = false;
			// 
			// GruppenKopfProjekt
			// 
			this.GruppenKopfProjekt.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxProjekt});
			this.GruppenKopfProjekt.DataField = "ProjektID";
			this.GruppenKopfProjekt.Height = 0.2F;
			this.GruppenKopfProjekt.Name = "GruppenKopfProjekt";
			// 
			// GruppenFussProjekt
			// 
			this.GruppenFussProjekt.Height = 0F;
			this.GruppenFussProjekt.Name = "GruppenFussProjekt";
			this.GruppenFussProjekt.Visible = false;
			// 
			// B1036_01_ZeitleistungenGruppiertUndSummiert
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
			this.Sections.Add(this.GruppenKopfKunde);
			this.Sections.Add(this.GruppenKopfProjekt);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GruppenFussProjekt);
			this.Sections.Add(this.GruppenFussKunde);
			this.Sections.Add(this.GruppenFussSpaltenüberschriften);
			this.Sections.Add(this.GruppenFussSummen);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
            "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
            "size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
            "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
            "size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
            "size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
            "size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
            "size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
            "size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
            "size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
            "size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
            "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
            "size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
            "size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-" +
            "size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDauer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftFerienbezug)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTätigkeit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienbezug)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstzeitTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienbezugTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstzeit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxKunde)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
    }
}
