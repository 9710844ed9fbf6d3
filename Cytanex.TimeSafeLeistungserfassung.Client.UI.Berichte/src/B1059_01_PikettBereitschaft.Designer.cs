namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	partial class B1059_01_PikettBereitschaft
	{
		private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxText;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAnzahlPikettTage;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAnzahlUndExterneKosten;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineAuszahlungTotal2;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftKostenstelle;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelArt;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelEinheiten;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSeitenFussAbtrennung;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieTotalUnten;

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

		#region ActiveReport Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1059_01_PikettBereitschaft));
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxAnzahlPikettTage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mTextBoxAnzahlUndExterneKosten = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLineAuszahlungTotal2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.mLabelTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftKostenstelle = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelArt = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelEinheiten = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLabelSpaltenüberschriftBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.mTextBoxBetragSummeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.mLinieSeitenFussAbtrennung = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.mLinieTotalUnten = new GrapeCity.ActiveReports.SectionReportModel.Line();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxAnzahlPikettTage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxAnzahlUndExterneKosten)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftKostenstelle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelArt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelEinheiten)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxBetrag,
            this.mTextBoxText,
            this.mTextBoxAnzahlPikettTage,
            this.mTextBoxDatum,
            this.mTextBoxAnzahlUndExterneKosten,
            this.mLineAuszahlungTotal2});
			this.Detail.Height = 0.2324147F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			// 
			// mTextBoxBetrag
			// 
			this.mTextBoxBetrag.CanShrink = true;
			this.mTextBoxBetrag.Height = 0.2F;
			this.mTextBoxBetrag.Left = 6.062993F;
            this.mTextBoxBetrag.Name = "mTextBoxBetrag";
            this.mTextBoxBetrag.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            this.mTextBoxBetrag.Style = "font-family: Segoe UI; font-size: 9.75pt; text-align: right; ddo-char-set: 1";
            this.mTextBoxBetrag.Text = "1\'500.00";
            this.mTextBoxBetrag.Top = 0F;
            this.mTextBoxBetrag.Width = 1.008268F;
            // 
            // mTextBoxText
            // 
            this.mTextBoxText.CanShrink = true;
            this.mTextBoxText.DataField = "Datum";
            this.mTextBoxText.Height = 0.2F;
            this.mTextBoxText.Left = 0F;
            this.mTextBoxText.Name = "mTextBoxText";
            this.mTextBoxText.OutputFormat = "dddd, dd.MM.yyyy";
            this.mTextBoxText.Style = "font-family: Segoe UI; font-size: 9.75pt; ddo-char-set: 0";
            this.mTextBoxText.Text = "01.01.2017 - 07.01.2017";
            this.mTextBoxText.Top = 0F;
            this.mTextBoxText.Width = 1.57126F;
            // 
            // mTextBoxAnzahlPikettTage
            // 
            this.mTextBoxAnzahlPikettTage.CanShrink = true;
            this.mTextBoxAnzahlPikettTage.DataField = "TMasterMaterial.StrDesignation";
            this.mTextBoxAnzahlPikettTage.Height = 0.2F;
            this.mTextBoxAnzahlPikettTage.Left = 1.57126F;
            this.mTextBoxAnzahlPikettTage.Name = "mTextBoxAnzahlPikettTage";
            this.mTextBoxAnzahlPikettTage.Padding = new GrapeCity.ActiveReports.PaddingEx(1, 0, 0, 0);
            this.mTextBoxAnzahlPikettTage.Style = "font-family: Segoe UI; font-size: 9.75pt; ddo-char-set: 1";
            this.mTextBoxAnzahlPikettTage.Text = "Stammmaterialart";
            this.mTextBoxAnzahlPikettTage.Top = 0F;
            this.mTextBoxAnzahlPikettTage.Width = 3.546851F;
            // 
            // mTextBoxDatum
            // 
            this.mTextBoxDatum.CanShrink = true;
            this.mTextBoxDatum.Height = 0.2F;
            this.mTextBoxDatum.Left = 0F;
            this.mTextBoxDatum.Name = "mTextBoxDatum";
            this.mTextBoxDatum.Style = "font-family: Segoe UI; font-size: 9.75pt; ddo-char-set: 1";
            this.mTextBoxDatum.Text = "von / bis";
            this.mTextBoxDatum.Top = 0.7822834F;
            this.mTextBoxDatum.Visible = false;
            this.mTextBoxDatum.Width = 0.7370077F;
            // 
            // mTextBoxAnzahlUndExterneKosten
            // 
            this.mTextBoxAnzahlUndExterneKosten.CanShrink = true;
            this.mTextBoxAnzahlUndExterneKosten.Height = 0.2F;
            this.mTextBoxAnzahlUndExterneKosten.Left = 5.118111F;
            this.mTextBoxAnzahlUndExterneKosten.Name = "mTextBoxAnzahlUndExterneKosten";
            this.mTextBoxAnzahlUndExterneKosten.Style = "font-family: Segoe UI; font-size: 9.75pt; text-align: center; ddo-char-set: 1";
            this.mTextBoxAnzahlUndExterneKosten.Text = "7";
            this.mTextBoxAnzahlUndExterneKosten.Top = 0F;
            this.mTextBoxAnzahlUndExterneKosten.Width = 0.944882F;
            // 
            // mLineAuszahlungTotal2
            // 
            this.mLineAuszahlungTotal2.Height = 6.556511E-07F;
            this.mLineAuszahlungTotal2.Left = 0F;
            this.mLineAuszahlungTotal2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
            this.mLineAuszahlungTotal2.LineWeight = 1F;
            this.mLineAuszahlungTotal2.Name = "mLineAuszahlungTotal2";
            this.mLineAuszahlungTotal2.Top = 0F;
            this.mLineAuszahlungTotal2.Width = 6.520866F;
            this.mLineAuszahlungTotal2.X1 = 0F;
            this.mLineAuszahlungTotal2.X2 = 6.520866F;
            this.mLineAuszahlungTotal2.Y1 = 6.556511E-07F;
            this.mLineAuszahlungTotal2.Y2 = 0F;
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.CanShrink = true;
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelTitel,
            this.mLabelSpaltenüberschriftKostenstelle,
            this.mLabelArt,
            this.mLabelEinheiten,
            this.mLabelSpaltenüberschriftBetrag});
            this.GruppenKopfSpaltenüberschriften.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.GruppenKopfSpaltenüberschriften.Height = 0.4107448F;
            this.GruppenKopfSpaltenüberschriften.KeepTogether = true;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // mLabelTitel
            // 
            this.mLabelTitel.ClassName = "Titel";
            this.mLabelTitel.Height = 0.2F;
            this.mLabelTitel.HyperLink = null;
            this.mLabelTitel.Left = 0F;
            this.mLabelTitel.Name = "mLabelTitel";
            this.mLabelTitel.Style = "font-family: Segoe UI; font-size: 9.75pt; ddo-char-set: 0";
            this.mLabelTitel.Text = "Bereitschaft";
            this.mLabelTitel.Top = 0F;
            this.mLabelTitel.Width = 7.071264F;
            // 
            // mLabelSpaltenüberschriftKostenstelle
            // 
            this.mLabelSpaltenüberschriftKostenstelle.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftKostenstelle.Height = 0.2F;
            this.mLabelSpaltenüberschriftKostenstelle.HyperLink = null;
            this.mLabelSpaltenüberschriftKostenstelle.Left = 0F;
            this.mLabelSpaltenüberschriftKostenstelle.Name = "mLabelSpaltenüberschriftKostenstelle";
            this.mLabelSpaltenüberschriftKostenstelle.Style = "background-color: #00A759; color: White; font-family: Segoe UI; font-size: 9.75pt" +
    "; font-weight: bold; text-align: left; ddo-char-set: 0";
            this.mLabelSpaltenüberschriftKostenstelle.Text = "Datum";
            this.mLabelSpaltenüberschriftKostenstelle.Top = 0.2F;
            this.mLabelSpaltenüberschriftKostenstelle.Width = 1.57126F;
            // 
            // mLabelArt
            // 
            this.mLabelArt.ClassName = "Spaltenüberschrift";
            this.mLabelArt.Height = 0.2F;
            this.mLabelArt.HyperLink = null;
            this.mLabelArt.Left = 1.57126F;
            this.mLabelArt.Name = "mLabelArt";
            this.mLabelArt.Style = "background-color: #00A759; color: White; font-family: Segoe UI; font-size: 9.75pt" +
    "; font-weight: bold; text-align: left; ddo-char-set: 0";
            this.mLabelArt.Text = "Art";
            this.mLabelArt.Top = 0.2F;
            this.mLabelArt.Width = 3.546851F;
            // 
            // mLabelEinheiten
            // 
            this.mLabelEinheiten.ClassName = "Spaltenüberschrift";
            this.mLabelEinheiten.Height = 0.2F;
            this.mLabelEinheiten.HyperLink = null;
            this.mLabelEinheiten.Left = 5.118111F;
            this.mLabelEinheiten.Name = "mLabelEinheiten";
            this.mLabelEinheiten.Style = "background-color: #00A759; color: White; font-family: Segoe UI; font-size: 9.75pt" +
    "; font-weight: bold; text-align: center; ddo-char-set: 0";
            this.mLabelEinheiten.Text = "Einheiten";
            this.mLabelEinheiten.Top = 0.2F;
            this.mLabelEinheiten.Width = 0.9448813F;
            // 
            // mLabelSpaltenüberschriftBetrag
            // 
            this.mLabelSpaltenüberschriftBetrag.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftBetrag.Height = 0.2F;
            this.mLabelSpaltenüberschriftBetrag.HyperLink = null;
            this.mLabelSpaltenüberschriftBetrag.Left = 6.062993F;
            this.mLabelSpaltenüberschriftBetrag.Name = "mLabelSpaltenüberschriftBetrag";
            this.mLabelSpaltenüberschriftBetrag.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            this.mLabelSpaltenüberschriftBetrag.Style = "background-color: #00A759; color: White; font-family: Segoe UI; font-size: 9.75pt" +
    "; font-weight: bold; text-align: right; ddo-char-set: 0; ddo-font-vertical: none" +
    "";
            this.mLabelSpaltenüberschriftBetrag.Text = "Betrag CHF";
            this.mLabelSpaltenüberschriftBetrag.Top = 0.2F;
            this.mLabelSpaltenüberschriftBetrag.Width = 1.008268F;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxBetragSummeTotal,
            this.mLabelTotal,
            this.mLinieSeitenFussAbtrennung,
            this.mLinieTotalUnten});
            this.GruppenFussSpaltenüberschriften.Height = 0.4686843F;
            this.GruppenFussSpaltenüberschriften.KeepTogether = true;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // mTextBoxBetragSummeTotal
            // 
            this.mTextBoxBetragSummeTotal.ClassName = "GruppenFuss1";
            this.mTextBoxBetragSummeTotal.Height = 0.2F;
            this.mTextBoxBetragSummeTotal.Left = 5.339764F;
            this.mTextBoxBetragSummeTotal.Name = "mTextBoxBetragSummeTotal";
            this.mTextBoxBetragSummeTotal.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 1, 0);
            this.mTextBoxBetragSummeTotal.Style = "color: #00A759; font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text" +
    "-align: right; ddo-char-set: 1";
            this.mTextBoxBetragSummeTotal.SummaryGroup = "GruppenKopfSpaltenüberschriften";
            this.mTextBoxBetragSummeTotal.Text = "250\'000.00";
            this.mTextBoxBetragSummeTotal.Top = 0.01968504F;
            this.mTextBoxBetragSummeTotal.Width = 1.731497F;
            // 
            // mLabelTotal
            // 
            this.mLabelTotal.ClassName = "GruppenFuss1";
            this.mLabelTotal.Height = 0.2F;
            this.mLabelTotal.HyperLink = null;
            this.mLabelTotal.Left = 0F;
            this.mLabelTotal.Name = "mLabelTotal";
            this.mLabelTotal.Style = "color: #00A759; font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; ddo-" +
    "char-set: 0";
            this.mLabelTotal.Text = "Total";
            this.mLabelTotal.Top = 0.01968504F;
            this.mLabelTotal.Width = 5.339764F;
            // 
            // mLinieSeitenFussAbtrennung
            // 
            this.mLinieSeitenFussAbtrennung.Height = 0F;
            this.mLinieSeitenFussAbtrennung.Left = 0F;
            this.mLinieSeitenFussAbtrennung.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(167)))), ((int)(((byte)(89)))));
            this.mLinieSeitenFussAbtrennung.LineWeight = 3F;
            this.mLinieSeitenFussAbtrennung.Name = "mLinieSeitenFussAbtrennung";
            this.mLinieSeitenFussAbtrennung.Top = 0.01968504F;
            this.mLinieSeitenFussAbtrennung.Width = 6.520866F;
            this.mLinieSeitenFussAbtrennung.X1 = 0F;
            this.mLinieSeitenFussAbtrennung.X2 = 6.520866F;
            this.mLinieSeitenFussAbtrennung.Y1 = 0.01968504F;
            this.mLinieSeitenFussAbtrennung.Y2 = 0.01968504F;
            // 
            // mLinieTotalUnten
            // 
            this.mLinieTotalUnten.Height = 4.917383E-07F;
            this.mLinieTotalUnten.Left = 0F;
            this.mLinieTotalUnten.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
            this.mLinieTotalUnten.LineWeight = 1F;
            this.mLinieTotalUnten.Name = "mLinieTotalUnten";
            this.mLinieTotalUnten.Top = 0.2196846F;
            this.mLinieTotalUnten.Width = 6.520866F;
            this.mLinieTotalUnten.X1 = 0F;
            this.mLinieTotalUnten.X2 = 6.520866F;
            this.mLinieTotalUnten.Y1 = 0.2196851F;
            this.mLinieTotalUnten.Y2 = 0.2196846F;
            // 
            // B1059_01_PikettBereitschaft
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.5902778F;
            this.PageSettings.Margins.Left = 0.7875F;
            this.PageSettings.Margins.Right = 0.7875F;
            this.PageSettings.Margins.Top = 0.5902778F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.268056F;
            this.PrintWidth = 10.10811F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"" +
            "Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black" +
            "; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"" +
            "Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black" +
            "; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black" +
            "; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black" +
            "; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black" +
            "; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black" +
            "; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"" +
            "Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black" +
            "; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black" +
            "; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black" +
            "; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black" +
            "; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black" +
            "; font-size: 10pt; ddo-char-set: 186; font-weight: bold; vertical-align: middle", "GruppenFuss3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAnzahlPikettTage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAnzahlUndExterneKosten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftKostenstelle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelArt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelEinheiten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragSummeTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

		#endregion
	}
}
