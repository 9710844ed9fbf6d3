using GrapeCity.ActiveReports.Document.Section;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	partial class B1043_01_StandDerArbeiten_GarvoNix
	{
		#region ActiveReport Designer generated code
		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitel;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieGruppenKopfSpaltenüberschriften;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschrift1;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschrift2;
		private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschrift3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekttyp;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAnzahlProjekte;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAnzahl1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProzentwert1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAnzahlProjekteTotal;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalAnzahl1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalProzentwert1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotal;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieTotal1;
		private GrapeCity.ActiveReports.SectionReportModel.Line mLinieTotal2;
		private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1043_01_StandDerArbeiten_GarvoNix));
            this.mLabelTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLinieGruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelSpaltenüberschrift1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschrift2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschrift3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxProjekttyp = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAnzahlProjekte = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAnzahl1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProzentwert1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAnzahlProjekteTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalAnzahl1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalProzentwert1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLinieTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLinieTotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschrift1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschrift2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschrift3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekttyp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAnzahlProjekte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAnzahl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProzentwert1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAnzahlProjekteTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalAnzahl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalProzentwert1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mLabelTitel
            // 
            resources.ApplyResources(this.mLabelTitel, "mLabelTitel");
            this.mLabelTitel.Name = "mLabelTitel";
            // 
            // mLinieGruppenKopfSpaltenüberschriften
            // 
            resources.ApplyResources(this.mLinieGruppenKopfSpaltenüberschriften, "mLinieGruppenKopfSpaltenüberschriften");
            this.mLinieGruppenKopfSpaltenüberschriften.LineWeight = 1F;
            this.mLinieGruppenKopfSpaltenüberschriften.Name = "mLinieGruppenKopfSpaltenüberschriften";
            this.mLinieGruppenKopfSpaltenüberschriften.Visible = false;
            this.mLinieGruppenKopfSpaltenüberschriften.X1 = 0F;
            this.mLinieGruppenKopfSpaltenüberschriften.X2 = 7.029528F;
            this.mLinieGruppenKopfSpaltenüberschriften.Y1 = 0.9377953F;
            this.mLinieGruppenKopfSpaltenüberschriften.Y2 = 0.9377953F;
            // 
            // mLabelSpaltenüberschrift1
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschrift1, "mLabelSpaltenüberschrift1");
            this.mLabelSpaltenüberschrift1.Name = "mLabelSpaltenüberschrift1";
            // 
            // mLabelSpaltenüberschrift2
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschrift2, "mLabelSpaltenüberschrift2");
            this.mLabelSpaltenüberschrift2.Name = "mLabelSpaltenüberschrift2";
            // 
            // mLabelSpaltenüberschrift3
            // 
            resources.ApplyResources(this.mLabelSpaltenüberschrift3, "mLabelSpaltenüberschrift3");
            this.mLabelSpaltenüberschrift3.Name = "mLabelSpaltenüberschrift3";
            // 
            // mTextBoxProjekttyp
            // 
            this.mTextBoxProjekttyp.DataField = "ProjektTypBezeichnung";
            resources.ApplyResources(this.mTextBoxProjekttyp, "mTextBoxProjekttyp");
            this.mTextBoxProjekttyp.Name = "mTextBoxProjekttyp";
            // 
            // mTextBoxAnzahlProjekte
            // 
            this.mTextBoxAnzahlProjekte.DataField = "AnzahlProjekteVonProjekttyp";
            resources.ApplyResources(this.mTextBoxAnzahlProjekte, "mTextBoxAnzahlProjekte");
            this.mTextBoxAnzahlProjekte.Name = "mTextBoxAnzahlProjekte";
            // 
            // mTextBoxAnzahl1
            // 
            this.mTextBoxAnzahl1.DataField = "AnzahlProjekteProProjekttypMitWertDatumsfeld1";
            resources.ApplyResources(this.mTextBoxAnzahl1, "mTextBoxAnzahl1");
            this.mTextBoxAnzahl1.Name = "mTextBoxAnzahl1";
            // 
            // mTextBoxProzentwert1
            // 
            this.mTextBoxProzentwert1.DataField = "ProzentwertProjekteMitWertDatumsfeld1VonProjekttyp";
            resources.ApplyResources(this.mTextBoxProzentwert1, "mTextBoxProzentwert1");
            this.mTextBoxProzentwert1.Name = "mTextBoxProzentwert1";
            // 
            // mTextBoxAnzahlProjekteTotal
            // 
            this.mTextBoxAnzahlProjekteTotal.DataField = "AnzahlProjekteVonProjekttyp";
            resources.ApplyResources(this.mTextBoxAnzahlProjekteTotal, "mTextBoxAnzahlProjekteTotal");
            this.mTextBoxAnzahlProjekteTotal.Name = "mTextBoxAnzahlProjekteTotal";
            this.mTextBoxAnzahlProjekteTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxAnzahlProjekteTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            // 
            // mTextBoxTotalAnzahl1
            // 
            this.mTextBoxTotalAnzahl1.DataField = "AnzahlProjekteProProjekttypMitWertDatumsfeld1";
            resources.ApplyResources(this.mTextBoxTotalAnzahl1, "mTextBoxTotalAnzahl1");
            this.mTextBoxTotalAnzahl1.Name = "mTextBoxTotalAnzahl1";
            this.mTextBoxTotalAnzahl1.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.mTextBoxTotalAnzahl1.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            // 
            // mTextBoxTotalProzentwert1
            // 
            resources.ApplyResources(this.mTextBoxTotalProzentwert1, "mTextBoxTotalProzentwert1");
            this.mTextBoxTotalProzentwert1.Name = "mTextBoxTotalProzentwert1";
            // 
            // mTextBoxTotal
            // 
            resources.ApplyResources(this.mTextBoxTotal, "mTextBoxTotal");
            this.mTextBoxTotal.Name = "mTextBoxTotal";
            // 
            // mLinieTotal1
            // 
            resources.ApplyResources(this.mLinieTotal1, "mLinieTotal1");
            this.mLinieTotal1.LineWeight = 1F;
            this.mLinieTotal1.Name = "mLinieTotal1";
            this.mLinieTotal1.X1 = 4.377165F;
            this.mLinieTotal1.X2 = 6.570867F;
            this.mLinieTotal1.Y1 = 0.25F;
            this.mLinieTotal1.Y2 = 0.25F;
            // 
            // mLinieTotal2
            // 
            resources.ApplyResources(this.mLinieTotal2, "mLinieTotal2");
            this.mLinieTotal2.LineWeight = 1F;
            this.mLinieTotal2.Name = "mLinieTotal2";
            this.mLinieTotal2.X1 = 4.377165F;
            this.mLinieTotal2.X2 = 6.570867F;
            this.mLinieTotal2.Y1 = 0.3125F;
            this.mLinieTotal2.Y2 = 0.3125F;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxProjekttyp,
            this.mTextBoxAnzahlProjekte,
            this.mTextBoxAnzahl1,
            this.mTextBoxProzentwert1});
            this.Detail.Height = 0.2362205F;
            this.Detail.Name = "Detail";
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelTitel,
            this.mLinieGruppenKopfSpaltenüberschriften,
            this.mLabelSpaltenüberschrift1,
            this.mLabelSpaltenüberschrift2,
            this.mLabelSpaltenüberschrift3});
            this.GruppenKopfSpaltenüberschriften.Height = 1.024852F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxAnzahlProjekteTotal,
            this.mTextBoxTotalAnzahl1,
            this.mTextBoxTotalProzentwert1,
            this.mTextBoxTotal,
            this.mLinieTotal1,
            this.mLinieTotal2});
            this.GruppenFussSpaltenüberschriften.Height = 0.3937008F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // B1043_01_StandDerArbeiten_GarvoNix
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 6.638124F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cali" +
            "bri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
            "nt-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cali" +
            "bri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
            "nt-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
            "nt-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
            "nt-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
            "nt-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
            "nt-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
            "nt-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
            "nt-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Cali" +
            "bri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeich" +
            "ner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
            "nt-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
            "nt-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
            "nt-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichn" +
            "er", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschrift1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschrift2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschrift3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekttyp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAnzahlProjekte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAnzahl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProzentwert1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAnzahlProjekteTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalAnzahl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalProzentwert1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion
	}
}
