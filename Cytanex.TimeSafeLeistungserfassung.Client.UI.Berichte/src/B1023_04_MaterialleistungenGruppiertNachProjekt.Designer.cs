namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public partial class B1023_04_MaterialleistungenGruppiertNachProjekt
    {
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAnzahl;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPreisProStück;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxArtikel;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDatum;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieDetail;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDatum;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftAnzahl;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragSummeTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieTotalOben;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieTotalUnten;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektNr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieGruppenKopfDatum;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussProjekt;

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1023_04_MaterialleistungenGruppiertNachProjekt));
            Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            GruppenKopfProjekt = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            GruppenFussProjekt = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelSpaltenüberschriftDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelSpaltenüberschriftAnzahl = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelSpaltenüberschriftBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLabelTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLinieSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
            mTextBoxProjektNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mLinieGruppenKopfDatum = new GrapeCity.ActiveReports.SectionReportModel.Line();
            mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxAnzahl = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxPreisProStück = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxArtikel = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mLinieDetail = new GrapeCity.ActiveReports.SectionReportModel.Line();
            mTextBoxBetragSummeTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            mLinieTotalOben = new GrapeCity.ActiveReports.SectionReportModel.Line();
            mLinieTotalUnten = new GrapeCity.ActiveReports.SectionReportModel.Line();
            ((System.ComponentModel.ISupportInitialize)label1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftDatum).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftAnzahl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftBetrag).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelTitel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxProjektNr).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxBetrag).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxAnzahl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxPreisProStück).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxArtikel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxDatum).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxBetragSummeTotal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mLabelTotal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // Detail
            // 
            Detail.CanShrink = true;
            Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            mTextBoxBetrag,
            mTextBoxAnzahl,
            mTextBoxPreisProStück,
            mTextBoxArtikel,
            mTextBoxDatum,
            mLinieDetail});
            Detail.Height = 0.2132056F;
            Detail.KeepTogether = true;
            Detail.Name = "Detail";
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            GruppenKopfSpaltenüberschriften.BackColor = System.Drawing.Color.FromArgb(0, 167, 89);
            GruppenKopfSpaltenüberschriften.CanShrink = true;
            GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            label1,
            mLabelSpaltenüberschriftDatum,
            mLabelSpaltenüberschriftAnzahl,
            mLabelSpaltenüberschriftBetrag,
            mLabelTitel,
            label2,
            mLinieSpaltenüberschriften});
            GruppenKopfSpaltenüberschriften.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            GruppenKopfSpaltenüberschriften.Height = 0.2030018F;
            GruppenKopfSpaltenüberschriften.KeepTogether = true;
            GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            mTextBoxBetragSummeTotal,
            mLabelTotal,
            mLinieTotalOben,
            mLinieTotalUnten});
            GruppenFussSpaltenüberschriften.Height = 0.4353675F;
            GruppenFussSpaltenüberschriften.KeepTogether = true;
            GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // GruppenKopfProjekt
            // 
            GruppenKopfProjekt.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            mTextBoxProjektNr,
            textBox1,
            mLinieGruppenKopfDatum});
            GruppenKopfProjekt.DataField = "ProjektNr";
            GruppenKopfProjekt.Height = 0.1875F;
            GruppenKopfProjekt.KeepTogether = true;
            GruppenKopfProjekt.Name = "GruppenKopfProjekt";
            // 
            // GruppenFussProjekt
            // 
            GruppenFussProjekt.Height = 0.1043307F;
            GruppenFussProjekt.Name = "GruppenFussProjekt";
            GruppenFussProjekt.Visible = false;
            // 
            // label1
            // 
            label1.ClassName = "Spaltenüberschrift";
            label1.Height = 0.2F;
            label1.HyperLink = null;
            label1.Left = 4.729921F;
            label1.Name = "label1";
            label1.Style = "font-family: Arial; font-weight: normal; text-align: right; ddo-char-set: 1";
            label1.Text = "Preis / Stk.";
            label1.Top = 2.575985F;
            label1.Visible = false;
            label1.Width = 0.7385826F;
            // 
            // mLabelSpaltenüberschriftDatum
            // 
            mLabelSpaltenüberschriftDatum.ClassName = "Spaltenüberschrift";
            mLabelSpaltenüberschriftDatum.Height = 0.2F;
            mLabelSpaltenüberschriftDatum.HyperLink = null;
            mLabelSpaltenüberschriftDatum.Left = 4.768372E-07F;
            mLabelSpaltenüberschriftDatum.Name = "mLabelSpaltenüberschriftDatum";
            mLabelSpaltenüberschriftDatum.Style = "background-color: #00A759; color: White; font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; ddo-char-set: 1";
            mLabelSpaltenüberschriftDatum.Text = "Material\t";
            mLabelSpaltenüberschriftDatum.Top = 0F;
            mLabelSpaltenüberschriftDatum.Width = 5.280709F;
            // 
            // mLabelSpaltenüberschriftAnzahl
            // 
            mLabelSpaltenüberschriftAnzahl.ClassName = "Spaltenüberschrift";
            mLabelSpaltenüberschriftAnzahl.Height = 0.2F;
            mLabelSpaltenüberschriftAnzahl.HyperLink = null;
            mLabelSpaltenüberschriftAnzahl.Left = 5.468504F;
            mLabelSpaltenüberschriftAnzahl.Name = "mLabelSpaltenüberschriftAnzahl";
            mLabelSpaltenüberschriftAnzahl.Style = "font-family: Arial; font-weight: normal; text-align: right; ddo-char-set: 1";
            mLabelSpaltenüberschriftAnzahl.Text = "Anzahl";
            mLabelSpaltenüberschriftAnzahl.Top = 2.575985F;
            mLabelSpaltenüberschriftAnzahl.Visible = false;
            mLabelSpaltenüberschriftAnzahl.Width = 0.5511813F;
            // 
            // mLabelSpaltenüberschriftBetrag
            // 
            mLabelSpaltenüberschriftBetrag.ClassName = "Spaltenüberschrift";
            mLabelSpaltenüberschriftBetrag.Height = 0.2F;
            mLabelSpaltenüberschriftBetrag.HyperLink = null;
            mLabelSpaltenüberschriftBetrag.Left = 6.124016F;
            mLabelSpaltenüberschriftBetrag.Name = "mLabelSpaltenüberschriftBetrag";
            mLabelSpaltenüberschriftBetrag.Style = "background-color: #00A759; color: White; font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: right; ddo-char-set: 1";
            mLabelSpaltenüberschriftBetrag.Text = "Betrag CHF";
            mLabelSpaltenüberschriftBetrag.Top = 0F;
            mLabelSpaltenüberschriftBetrag.Width = 0.944882F;
            // 
            // mLabelTitel
            // 
            mLabelTitel.ClassName = "Titel";
            mLabelTitel.Height = 0.2311024F;
            mLabelTitel.HyperLink = null;
            mLabelTitel.Left = 0F;
            mLabelTitel.Name = "mLabelTitel";
            mLabelTitel.Style = "font-family: Arial; ddo-char-set: 1";
            mLabelTitel.Text = "Materialleistungen";
            mLabelTitel.Top = 0.75315F;
            mLabelTitel.Visible = false;
            mLabelTitel.Width = 7.019292F;
            // 
            // label2
            // 
            label2.ClassName = "Spaltenüberschrift";
            label2.Height = 0.2F;
            label2.HyperLink = null;
            label2.Left = 5.280709F;
            label2.Name = "label2";
            label2.Style = "background-color: #00A759; color: White; font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: center; ddo-char-set: 1";
            label2.Text = "Einheiten";
            label2.Top = 0F;
            label2.Width = 0.843307F;
            // 
            // mLinieSpaltenüberschriften
            // 
            mLinieSpaltenüberschriften.Height = 0F;
            mLinieSpaltenüberschriften.Left = 0F;
            mLinieSpaltenüberschriften.LineWeight = 1F;
            mLinieSpaltenüberschriften.Name = "mLinieSpaltenüberschriften";
            mLinieSpaltenüberschriften.Top = 1.255118F;
            mLinieSpaltenüberschriften.Visible = false;
            mLinieSpaltenüberschriften.Width = 6.248425F;
            mLinieSpaltenüberschriften.X1 = 0F;
            mLinieSpaltenüberschriften.X2 = 6.248425F;
            mLinieSpaltenüberschriften.Y1 = 1.255118F;
            mLinieSpaltenüberschriften.Y2 = 1.255118F;
            // 
            // mTextBoxProjektNr
            // 
            mTextBoxProjektNr.CanShrink = true;
            mTextBoxProjektNr.ClassName = "GruppenKopf1";
            mTextBoxProjektNr.DataField = "ProjektName";
            mTextBoxProjektNr.Height = 0.2F;
            mTextBoxProjektNr.Left = 0F;
            mTextBoxProjektNr.Name = "mTextBoxProjektNr";
            mTextBoxProjektNr.Style = "font-family: Segoe UI; font-size: 9.75pt; text-align: left; ddo-char-set: 1";
            mTextBoxProjektNr.Text = "4257.276";
            mTextBoxProjektNr.Top = 0F;
            mTextBoxProjektNr.Width = 6.124016F;
            // 
            // textBox1
            // 
            textBox1.CanShrink = true;
            textBox1.DataField = "Betrag";
            textBox1.Height = 0.2F;
            textBox1.Left = 6.124016F;
            textBox1.Name = "textBox1";
            textBox1.OutputFormat = resources.GetString("textBox1.OutputFormat");
            textBox1.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: right; ddo-char-set: 1";
            textBox1.SummaryGroup = "GruppenKopfProjekt";
            textBox1.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            textBox1.Text = "250'000.00";
            textBox1.Top = 0F;
            textBox1.Width = 0.944882F;
            // 
            // mLinieGruppenKopfDatum
            // 
            mLinieGruppenKopfDatum.Height = 2.980232E-08F;
            mLinieGruppenKopfDatum.Left = 0F;
            mLinieGruppenKopfDatum.LineColor = System.Drawing.Color.FromArgb(169, 169, 169);
            mLinieGruppenKopfDatum.LineWeight = 1F;
            mLinieGruppenKopfDatum.Name = "mLinieGruppenKopfDatum";
            mLinieGruppenKopfDatum.Top = 0F;
            mLinieGruppenKopfDatum.Width = 6.672047F;
            mLinieGruppenKopfDatum.X1 = 0F;
            mLinieGruppenKopfDatum.X2 = 6.672047F;
            mLinieGruppenKopfDatum.Y1 = 0F;
            mLinieGruppenKopfDatum.Y2 = 2.980232E-08F;
            // 
            // mTextBoxBetrag
            // 
            mTextBoxBetrag.CanShrink = true;
            mTextBoxBetrag.DataField = "Betrag";
            mTextBoxBetrag.Height = 0.2F;
            mTextBoxBetrag.Left = 6.124016F;
            mTextBoxBetrag.Name = "mTextBoxBetrag";
            mTextBoxBetrag.OutputFormat = resources.GetString("mTextBoxBetrag.OutputFormat");
            mTextBoxBetrag.Style = "font-family: Segoe UI; font-size: 9.75pt; text-align: right; ddo-char-set: 1";
            mTextBoxBetrag.Text = "250'000.00";
            mTextBoxBetrag.Top = 0F;
            mTextBoxBetrag.Width = 0.944882F;
            // 
            // mTextBoxAnzahl
            // 
            mTextBoxAnzahl.CanShrink = true;
            mTextBoxAnzahl.DataField = "Anzahl";
            mTextBoxAnzahl.Height = 0.2F;
            mTextBoxAnzahl.Left = 5.280709F;
            mTextBoxAnzahl.Name = "mTextBoxAnzahl";
            mTextBoxAnzahl.OutputFormat = resources.GetString("mTextBoxAnzahl.OutputFormat");
            mTextBoxAnzahl.Style = "font-family: Segoe UI; font-size: 9.75pt; text-align: center; ddo-char-set: 1";
            mTextBoxAnzahl.Text = "220";
            mTextBoxAnzahl.Top = 0F;
            mTextBoxAnzahl.Width = 0.843307F;
            // 
            // mTextBoxPreisProStück
            // 
            mTextBoxPreisProStück.CanShrink = true;
            mTextBoxPreisProStück.DataField = "PreisProStück";
            mTextBoxPreisProStück.Height = 0.2F;
            mTextBoxPreisProStück.Left = 4.729921F;
            mTextBoxPreisProStück.Name = "mTextBoxPreisProStück";
            mTextBoxPreisProStück.OutputFormat = resources.GetString("mTextBoxPreisProStück.OutputFormat");
            mTextBoxPreisProStück.Style = "font-family: Arial; text-align: right; ddo-char-set: 1";
            mTextBoxPreisProStück.Text = "5.90";
            mTextBoxPreisProStück.Top = 1.773622F;
            mTextBoxPreisProStück.Visible = false;
            mTextBoxPreisProStück.Width = 0.7385826F;
            // 
            // mTextBoxArtikel
            // 
            mTextBoxArtikel.CanShrink = true;
            mTextBoxArtikel.DataField = "Artikel";
            mTextBoxArtikel.Height = 0.2F;
            mTextBoxArtikel.Left = 1.011417F;
            mTextBoxArtikel.Name = "mTextBoxArtikel";
            mTextBoxArtikel.Style = "font-family: Segoe UI; font-size: 9.75pt; text-align: left; ddo-char-set: 1";
            mTextBoxArtikel.Text = "3210";
            mTextBoxArtikel.Top = 7.450583E-09F;
            mTextBoxArtikel.Width = 4.269291F;
            // 
            // mTextBoxDatum
            // 
            mTextBoxDatum.DataField = "DatumLeistung";
            mTextBoxDatum.Height = 0.2F;
            mTextBoxDatum.Left = 0F;
            mTextBoxDatum.Name = "mTextBoxDatum";
            mTextBoxDatum.OutputFormat = resources.GetString("mTextBoxDatum.OutputFormat");
            mTextBoxDatum.Style = "font-family: Segoe UI; font-size: 9.75pt; ddo-char-set: 1";
            mTextBoxDatum.Text = "01.01.1900";
            mTextBoxDatum.Top = 0F;
            mTextBoxDatum.Width = 1.011417F;
            // 
            // mLinieDetail
            // 
            mLinieDetail.Height = 2.980232E-08F;
            mLinieDetail.Left = 0F;
            mLinieDetail.LineColor = System.Drawing.Color.FromArgb(169, 169, 169);
            mLinieDetail.LineWeight = 1F;
            mLinieDetail.Name = "mLinieDetail";
            mLinieDetail.Top = 0F;
            mLinieDetail.Width = 6.672047F;
            mLinieDetail.X1 = 0F;
            mLinieDetail.X2 = 6.672047F;
            mLinieDetail.Y1 = 0F;
            mLinieDetail.Y2 = 2.980232E-08F;
            // 
            // mTextBoxBetragSummeTotal
            // 
            mTextBoxBetragSummeTotal.ClassName = "GruppenFuss1";
            mTextBoxBetragSummeTotal.DataField = "Betrag";
            mTextBoxBetragSummeTotal.Height = 0.2F;
            mTextBoxBetragSummeTotal.Left = 6.124016F;
            mTextBoxBetragSummeTotal.Name = "mTextBoxBetragSummeTotal";
            mTextBoxBetragSummeTotal.OutputFormat = resources.GetString("mTextBoxBetragSummeTotal.OutputFormat");
            mTextBoxBetragSummeTotal.Style = "color: #00A759; font-family: Segoe UI; font-size: 9.75pt; text-align: right; ddo-char-set: 1";
            mTextBoxBetragSummeTotal.SummaryGroup = "GruppenKopfSpaltenüberschriften";
            mTextBoxBetragSummeTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            mTextBoxBetragSummeTotal.Text = "250'000.00";
            mTextBoxBetragSummeTotal.Top = 0.01968504F;
            mTextBoxBetragSummeTotal.Width = 0.944882F;
            // 
            // mLabelTotal
            // 
            mLabelTotal.ClassName = "GruppenFuss1";
            mLabelTotal.Height = 0.2F;
            mLabelTotal.HyperLink = null;
            mLabelTotal.Left = 0F;
            mLabelTotal.Name = "mLabelTotal";
            mLabelTotal.Style = "color: #00A759; font-family: Segoe UI; font-size: 9.75pt; text-align: left; ddo-char-set: 1";
            mLabelTotal.Text = "Total";
            mLabelTotal.Top = 0.01968501F;
            mLabelTotal.Width = 6.124016F;
            // 
            // mLinieTotalOben
            // 
            mLinieTotalOben.Height = 0F;
            mLinieTotalOben.Left = 0F;
            mLinieTotalOben.LineColor = System.Drawing.Color.FromArgb(0, 167, 89);
            mLinieTotalOben.LineWeight = 3F;
            mLinieTotalOben.Name = "mLinieTotalOben";
            mLinieTotalOben.Top = 0.01968504F;
            mLinieTotalOben.Width = 6.248622F;
            mLinieTotalOben.X1 = 0F;
            mLinieTotalOben.X2 = 6.248622F;
            mLinieTotalOben.Y1 = 0.01968504F;
            mLinieTotalOben.Y2 = 0.01968504F;
            // 
            // mLinieTotalUnten
            // 
            mLinieTotalUnten.Height = 0F;
            mLinieTotalUnten.Left = 0F;
            mLinieTotalUnten.LineColor = System.Drawing.Color.FromArgb(169, 169, 169);
            mLinieTotalUnten.LineWeight = 1F;
            mLinieTotalUnten.Name = "mLinieTotalUnten";
            mLinieTotalUnten.Top = 0.219685F;
            mLinieTotalUnten.Width = 3.404469F;
            mLinieTotalUnten.X1 = 0F;
            mLinieTotalUnten.X2 = 3.404469F;
            mLinieTotalUnten.Y1 = 0.219685F;
            mLinieTotalUnten.Y2 = 0.219685F;
            // 
            // B1023_04_MaterialleistungenGruppiertNachProjekt
            // 
            MasterReport = false;
            PageSettings.DefaultPaperSize = false;
            PageSettings.Margins.Bottom = 0.5902778F;
            PageSettings.Margins.Left = 0.7875F;
            PageSettings.Margins.Right = 0.7875F;
            PageSettings.Margins.Top = 0.5902778F;
            PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            PageSettings.PaperHeight = 11.69306F;
            PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            PageSettings.PaperWidth = 8.268056F;
            PrintWidth = 10.10811F;
            Script = resources.GetString("$this.Script");
            Sections.Add(GruppenKopfSpaltenüberschriften);
            Sections.Add(GruppenKopfProjekt);
            Sections.Add(Detail);
            Sections.Add(GruppenFussProjekt);
            Sections.Add(GruppenFussSpaltenüberschriften);
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf3", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold; vertical-align: middle", "GruppenFuss3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)label1).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftDatum).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftAnzahl).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelSpaltenüberschriftBetrag).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelTitel).EndInit();
            ((System.ComponentModel.ISupportInitialize)label2).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxProjektNr).EndInit();
            ((System.ComponentModel.ISupportInitialize)textBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxBetrag).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxAnzahl).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxPreisProStück).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxArtikel).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxDatum).EndInit();
            ((System.ComponentModel.ISupportInitialize)mTextBoxBetragSummeTotal).EndInit();
            ((System.ComponentModel.ISupportInitialize)mLabelTotal).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }
        #endregion
    }
}
