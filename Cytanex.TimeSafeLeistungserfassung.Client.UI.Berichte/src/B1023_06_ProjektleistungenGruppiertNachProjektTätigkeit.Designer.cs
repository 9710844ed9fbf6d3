namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    partial class B1023_06_ProjektleistungenGruppiertNachProjektTätigkeit
    {
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1023_06_ProjektleistungenGruppiertNachProjektTätigkeit));
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextboxMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextboxDetail = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDauer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLinieDetail = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mLabelTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLinieSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelSpaltenüberschriftBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftLeistung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.mLinieTotal = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxTotalStunden = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLinieTotalUnten = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.GruppenKopfProjekt = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mTextBoxProjektname = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetragProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDauerProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLinieGruppenKopfDatum = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.GruppenFussProjekt = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.mLinieGruppenFussProjekt = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.GruppenKopfTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxStundenDetail = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.GruppenFussTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.mLinieGruppenKopfTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.Line();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextboxMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextboxDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftLeistung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTätigkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalStunden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.BackColor = System.Drawing.Color.Yellow;
            this.Detail.CanGrow = false;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxDatum,
            this.mTextboxMitarbeiter,
            this.mTextboxDetail,
            this.mTextBoxDauer,
            this.mTextBoxBetrag,
            this.mLinieDetail,
            this.mTextBoxTätigkeit});
            this.Detail.Height = 0F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Visible = false;
            // 
            // mTextBoxDatum
            // 
            this.mTextBoxDatum.DataField = "DatumLeistung";
            this.mTextBoxDatum.Height = 0.2F;
            this.mTextBoxDatum.Left = 0F;
            this.mTextBoxDatum.Name = "mTextBoxDatum";
            this.mTextBoxDatum.OutputFormat = resources.GetString("mTextBoxDatum.OutputFormat");
            this.mTextBoxDatum.Style = "font-family: Segoe UI; font-size: 9.75pt; ddo-char-set: 1";
            this.mTextBoxDatum.Text = "01.01.1900";
            this.mTextBoxDatum.Top = 0.992126F;
            this.mTextBoxDatum.Visible = false;
            this.mTextBoxDatum.Width = 1F;
            // 
            // mTextboxMitarbeiter
            // 
            this.mTextboxMitarbeiter.DataField = "MitarbeiterName";
            this.mTextboxMitarbeiter.Height = 0.2F;
            this.mTextboxMitarbeiter.Left = 1F;
            this.mTextboxMitarbeiter.Name = "mTextboxMitarbeiter";
            this.mTextboxMitarbeiter.OutputFormat = resources.GetString("mTextboxMitarbeiter.OutputFormat");
            this.mTextboxMitarbeiter.Style = "font-family: Segoe UI; font-size: 9.75pt; ddo-char-set: 1";
            this.mTextboxMitarbeiter.Text = "Peter Muster";
            this.mTextboxMitarbeiter.Top = 0.992126F;
            this.mTextboxMitarbeiter.Visible = false;
            this.mTextboxMitarbeiter.Width = 1.431496F;
            // 
            // mTextboxDetail
            // 
            this.mTextboxDetail.CanGrow = false;
            this.mTextboxDetail.Height = 0.2F;
            this.mTextboxDetail.Left = 0F;
            this.mTextboxDetail.MultiLine = false;
            this.mTextboxDetail.Name = "mTextboxDetail";
            this.mTextboxDetail.OutputFormat = resources.GetString("mTextboxDetail.OutputFormat");
            this.mTextboxDetail.Style = "font-family: Segoe UI; font-size: 9.75pt; white-space: inherit; ddo-char-set: 1; ddo-font-vertical: none";
            this.mTextboxDetail.Tag = "wird in SkrptCode gesetzt";
            this.mTextboxDetail.Text = "Tätigkeit: bla bla bla";
            this.mTextboxDetail.Top = 0F;
            this.mTextboxDetail.Width = 5.227953F;
            // 
            // mTextBoxDauer
            // 
            this.mTextBoxDauer.CanShrink = true;
            this.mTextBoxDauer.DataField = "DauerInSekunden";
            this.mTextBoxDauer.Height = 0.2F;
            this.mTextBoxDauer.Left = 5.227953F;
            this.mTextBoxDauer.Name = "mTextBoxDauer";
            this.mTextBoxDauer.OutputFormat = resources.GetString("mTextBoxDauer.OutputFormat");
            this.mTextBoxDauer.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 20, 0);
            this.mTextBoxDauer.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; ddo-char-set: 1";
            this.mTextBoxDauer.Text = "12:55";
            this.mTextBoxDauer.Top = 3.72529E-09F;
            this.mTextBoxDauer.Width = 0.8962445F;
            // 
            // mTextBoxBetrag
            // 
            this.mTextBoxBetrag.CanShrink = true;
            this.mTextBoxBetrag.DataField = "Betrag";
            this.mTextBoxBetrag.Height = 0.2F;
            this.mTextBoxBetrag.Left = 6.124016F;
            this.mTextBoxBetrag.Name = "mTextBoxBetrag";
            this.mTextBoxBetrag.OutputFormat = resources.GetString("mTextBoxBetrag.OutputFormat");
            this.mTextBoxBetrag.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; ddo-char-set: 1";
            this.mTextBoxBetrag.Text = "250'000.00";
            this.mTextBoxBetrag.Top = 3.72529E-09F;
            this.mTextBoxBetrag.Width = 0.9449055F;
            // 
            // mLinieDetail
            // 
            this.mLinieDetail.Height = 0F;
            this.mLinieDetail.Left = 0.01023622F;
            this.mLinieDetail.LineColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.mLinieDetail.LineWeight = 1F;
            this.mLinieDetail.Name = "mLinieDetail";
            this.mLinieDetail.Top = 0.7318898F;
            this.mLinieDetail.Visible = false;
            this.mLinieDetail.Width = 6.672441F;
            this.mLinieDetail.X1 = 0.01023622F;
            this.mLinieDetail.X2 = 6.682677F;
            this.mLinieDetail.Y1 = 0.7318898F;
            this.mLinieDetail.Y2 = 0.7318898F;
            // 
            // mTextBoxTätigkeit
            // 
            this.mTextBoxTätigkeit.CanGrow = false;
            this.mTextBoxTätigkeit.DataField = "Tätigkeit";
            this.mTextBoxTätigkeit.Height = 0.2F;
            this.mTextBoxTätigkeit.Left = 7.135827F;
            this.mTextBoxTätigkeit.MultiLine = false;
            this.mTextBoxTätigkeit.Name = "mTextBoxTätigkeit";
            this.mTextBoxTätigkeit.OutputFormat = resources.GetString("mTextBoxTätigkeit.OutputFormat");
            this.mTextBoxTätigkeit.Style = "font-family: Segoe UI; font-size: 9.75pt; white-space: inherit; ddo-char-set: 1; ddo-font-vertical: none";
            this.mTextBoxTätigkeit.Text = "Tätigkeit: bla bla bla";
            this.mTextBoxTätigkeit.Top = 0.7318898F;
            this.mTextBoxTätigkeit.Visible = false;
            this.mTextBoxTätigkeit.Width = 1.451969F;
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.BackColor = System.Drawing.Color.FromArgb(0, 167, 89);
            this.GruppenKopfSpaltenüberschriften.CanShrink = true;
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelTitel,
            this.mLinieSpaltenüberschriften,
            this.mLabelSpaltenüberschriftBetrag,
            this.mLabelSpaltenüberschriftLeistung,
            this.mLabelTätigkeit,
            this.mLabelMitarbeiter,
            this.mLabelSpaltenüberschriftDatum});
            this.GruppenKopfSpaltenüberschriften.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.GruppenKopfSpaltenüberschriften.Height = 0.2129101F;
            this.GruppenKopfSpaltenüberschriften.KeepTogether = true;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // mLabelTitel
            // 
            this.mLabelTitel.ClassName = "Titel";
            this.mLabelTitel.Height = 0.2311024F;
            this.mLabelTitel.HyperLink = null;
            this.mLabelTitel.Left = 0F;
            this.mLabelTitel.Name = "mLabelTitel";
            this.mLabelTitel.Style = "font-family: Arial; ddo-char-set: 1";
            this.mLabelTitel.Text = "Projektleistungen";
            this.mLabelTitel.Top = 0.5444883F;
            this.mLabelTitel.Visible = false;
            this.mLabelTitel.Width = 7.046847F;
            // 
            // mLinieSpaltenüberschriften
            // 
            this.mLinieSpaltenüberschriften.Height = 0F;
            this.mLinieSpaltenüberschriften.Left = 0F;
            this.mLinieSpaltenüberschriften.LineWeight = 1F;
            this.mLinieSpaltenüberschriften.Name = "mLinieSpaltenüberschriften";
            this.mLinieSpaltenüberschriften.Top = 0.525197F;
            this.mLinieSpaltenüberschriften.Visible = false;
            this.mLinieSpaltenüberschriften.Width = 6.672047F;
            this.mLinieSpaltenüberschriften.X1 = 0F;
            this.mLinieSpaltenüberschriften.X2 = 6.672047F;
            this.mLinieSpaltenüberschriften.Y1 = 0.525197F;
            this.mLinieSpaltenüberschriften.Y2 = 0.525197F;
            // 
            // mLabelSpaltenüberschriftBetrag
            // 
            this.mLabelSpaltenüberschriftBetrag.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftBetrag.Height = 0.2F;
            this.mLabelSpaltenüberschriftBetrag.HyperLink = null;
            this.mLabelSpaltenüberschriftBetrag.Left = 6.124016F;
            this.mLabelSpaltenüberschriftBetrag.Name = "mLabelSpaltenüberschriftBetrag";
            this.mLabelSpaltenüberschriftBetrag.Style = "background-color: #00A759; color: White; font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: right; ddo-char-set: 1";
            this.mLabelSpaltenüberschriftBetrag.Text = "Betrag CHF";
            this.mLabelSpaltenüberschriftBetrag.Top = 0F;
            this.mLabelSpaltenüberschriftBetrag.Width = 0.944882F;
            // 
            // mLabelSpaltenüberschriftLeistung
            // 
            this.mLabelSpaltenüberschriftLeistung.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftLeistung.Height = 0.2F;
            this.mLabelSpaltenüberschriftLeistung.HyperLink = null;
            this.mLabelSpaltenüberschriftLeistung.Left = 5.227953F;
            this.mLabelSpaltenüberschriftLeistung.Name = "mLabelSpaltenüberschriftLeistung";
            this.mLabelSpaltenüberschriftLeistung.Style = "background-color: #00A759; color: White; font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: center; ddo-char-set: 1";
            this.mLabelSpaltenüberschriftLeistung.Text = "Stunden";
            this.mLabelSpaltenüberschriftLeistung.Top = 2.980232E-08F;
            this.mLabelSpaltenüberschriftLeistung.Width = 0.8960632F;
            // 
            // mLabelTätigkeit
            // 
            this.mLabelTätigkeit.ClassName = "Spaltenüberschrift";
            this.mLabelTätigkeit.Height = 0.2000002F;
            this.mLabelTätigkeit.HyperLink = null;
            this.mLabelTätigkeit.Left = 2.431496F;
            this.mLabelTätigkeit.Name = "mLabelTätigkeit";
            this.mLabelTätigkeit.Style = "font-family: Arial; font-weight: normal; ddo-char-set: 1";
            this.mLabelTätigkeit.Text = "Tätigkeit";
            this.mLabelTätigkeit.Top = 0.5444883F;
            this.mLabelTätigkeit.Visible = false;
            this.mLabelTätigkeit.Width = 2.796457F;
            // 
            // mLabelMitarbeiter
            // 
            this.mLabelMitarbeiter.ClassName = "Spaltenüberschrift";
            this.mLabelMitarbeiter.Height = 0.2F;
            this.mLabelMitarbeiter.HyperLink = null;
            this.mLabelMitarbeiter.Left = 1.011417F;
            this.mLabelMitarbeiter.Name = "mLabelMitarbeiter";
            this.mLabelMitarbeiter.Style = "font-family: Arial; font-weight: normal; ddo-char-set: 1";
            this.mLabelMitarbeiter.Text = "Mitarbeiter";
            this.mLabelMitarbeiter.Top = 0.5444883F;
            this.mLabelMitarbeiter.Visible = false;
            this.mLabelMitarbeiter.Width = 1.42F;
            // 
            // mLabelSpaltenüberschriftDatum
            // 
            this.mLabelSpaltenüberschriftDatum.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftDatum.Height = 0.2F;
            this.mLabelSpaltenüberschriftDatum.HyperLink = null;
            this.mLabelSpaltenüberschriftDatum.Left = 4.768372E-07F;
            this.mLabelSpaltenüberschriftDatum.Name = "mLabelSpaltenüberschriftDatum";
            this.mLabelSpaltenüberschriftDatum.Style = "background-color: #00A759; color: White; font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; ddo-char-set: 1";
            this.mLabelSpaltenüberschriftDatum.Text = "Zeitleistungen";
            this.mLabelSpaltenüberschriftDatum.Top = 2.980232E-08F;
            this.mLabelSpaltenüberschriftDatum.Width = 5.227952F;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLinieTotal,
            this.label8,
            this.textBox2,
            this.mTextBoxTotalStunden,
            this.mLinieTotalUnten});
            this.GruppenFussSpaltenüberschriften.Height = 0.3855314F;
            this.GruppenFussSpaltenüberschriften.KeepTogether = true;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // mLinieTotal
            // 
            this.mLinieTotal.Height = 0F;
            this.mLinieTotal.Left = 0F;
            this.mLinieTotal.LineColor = System.Drawing.Color.FromArgb(0, 167, 89);
            this.mLinieTotal.LineWeight = 3F;
            this.mLinieTotal.Name = "mLinieTotal";
            this.mLinieTotal.Top = 0.01968504F;
            this.mLinieTotal.Width = 6.672244F;
            this.mLinieTotal.X1 = 0F;
            this.mLinieTotal.X2 = 6.672244F;
            this.mLinieTotal.Y1 = 0.01968504F;
            this.mLinieTotal.Y2 = 0.01968504F;
            // 
            // label8
            // 
            this.label8.ClassName = "GruppenFuss2";
            this.label8.Height = 0.2F;
            this.label8.HyperLink = null;
            this.label8.Left = 0.01023622F;
            this.label8.Name = "label8";
            this.label8.Style = "color: #00A759; font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: left; ddo-char-set: 0";
            this.label8.Text = "Total";
            this.label8.Top = 0.01968503F;
            this.label8.Width = 5.217717F;
            // 
            // textBox2
            // 
            this.textBox2.DataField = "Betrag";
            this.textBox2.Height = 0.2F;
            this.textBox2.Left = 6.124016F;
            this.textBox2.Name = "textBox2";
            this.textBox2.OutputFormat = resources.GetString("textBox2.OutputFormat");
            this.textBox2.Style = "color: #00A759; font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: right; ddo-char-set: 1";
            this.textBox2.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBox2.Text = "999'999.99";
            this.textBox2.Top = 0.01968504F;
            this.textBox2.Width = 0.9448819F;
            // 
            // mTextBoxTotalStunden
            // 
            this.mTextBoxTotalStunden.DataField = "DauerInSekunden";
            this.mTextBoxTotalStunden.Height = 0.2F;
            this.mTextBoxTotalStunden.Left = 5.227953F;
            this.mTextBoxTotalStunden.Name = "mTextBoxTotalStunden";
            this.mTextBoxTotalStunden.OutputFormat = resources.GetString("mTextBoxTotalStunden.OutputFormat");
            this.mTextBoxTotalStunden.Style = "color: #00A759; font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: center; ddo-char-set: 1";
            this.mTextBoxTotalStunden.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.mTextBoxTotalStunden.Text = "9'999.99";
            this.mTextBoxTotalStunden.Top = 0.01968504F;
            this.mTextBoxTotalStunden.Width = 0.8960633F;
            // 
            // mLinieTotalUnten
            // 
            this.mLinieTotalUnten.Height = 0F;
            this.mLinieTotalUnten.Left = 0F;
            this.mLinieTotalUnten.LineColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.mLinieTotalUnten.LineWeight = 1F;
            this.mLinieTotalUnten.Name = "mLinieTotalUnten";
            this.mLinieTotalUnten.Top = 0.219685F;
            this.mLinieTotalUnten.Width = 6.672441F;
            this.mLinieTotalUnten.X1 = 0F;
            this.mLinieTotalUnten.X2 = 6.672441F;
            this.mLinieTotalUnten.Y1 = 0.219685F;
            this.mLinieTotalUnten.Y2 = 0.219685F;
            // 
            // GruppenKopfProjekt
            // 
            this.GruppenKopfProjekt.CanShrink = true;
            this.GruppenKopfProjekt.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxProjektname,
            this.mTextBoxBetragProjekt,
            this.mTextBoxDauerProjekt,
            this.mLinieGruppenKopfDatum});
            this.GruppenKopfProjekt.DataField = "ProjektNr";
            this.GruppenKopfProjekt.Height = 0.2416666F;
            this.GruppenKopfProjekt.KeepTogether = true;
            this.GruppenKopfProjekt.Name = "GruppenKopfProjekt";
            // 
            // mTextBoxProjektname
            // 
            this.mTextBoxProjektname.CanShrink = true;
            this.mTextBoxProjektname.DataField = "ProjektName";
            this.mTextBoxProjektname.Height = 0.2F;
            this.mTextBoxProjektname.Left = 0F;
            this.mTextBoxProjektname.Name = "mTextBoxProjektname";
            this.mTextBoxProjektname.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: left; ddo-char-set: 1";
            this.mTextBoxProjektname.Text = "Projekt ???";
            this.mTextBoxProjektname.Top = 0F;
            this.mTextBoxProjektname.Width = 5.227953F;
            // 
            // mTextBoxBetragProjekt
            // 
            this.mTextBoxBetragProjekt.CanShrink = true;
            this.mTextBoxBetragProjekt.DataField = "Betrag";
            this.mTextBoxBetragProjekt.Height = 0.2F;
            this.mTextBoxBetragProjekt.Left = 6.124016F;
            this.mTextBoxBetragProjekt.Name = "mTextBoxBetragProjekt";
            this.mTextBoxBetragProjekt.OutputFormat = resources.GetString("mTextBoxBetragProjekt.OutputFormat");
            this.mTextBoxBetragProjekt.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: right; ddo-char-set: 1";
            this.mTextBoxBetragProjekt.SummaryGroup = "GruppenKopfProjekt";
            this.mTextBoxBetragProjekt.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxBetragProjekt.Text = "250'000.00";
            this.mTextBoxBetragProjekt.Top = 0F;
            this.mTextBoxBetragProjekt.Width = 0.9448813F;
            // 
            // mTextBoxDauerProjekt
            // 
            this.mTextBoxDauerProjekt.CanShrink = true;
            this.mTextBoxDauerProjekt.DataField = "DauerInSekunden";
            this.mTextBoxDauerProjekt.Height = 0.2F;
            this.mTextBoxDauerProjekt.Left = 5.227953F;
            this.mTextBoxDauerProjekt.Name = "mTextBoxDauerProjekt";
            this.mTextBoxDauerProjekt.OutputFormat = resources.GetString("mTextBoxDauerProjekt.OutputFormat");
            this.mTextBoxDauerProjekt.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: bold; text-align: center; ddo-char-set: 1";
            this.mTextBoxDauerProjekt.SummaryGroup = "GruppenKopfProjekt";
            this.mTextBoxDauerProjekt.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxDauerProjekt.Text = "12:55";
            this.mTextBoxDauerProjekt.Top = 0F;
            this.mTextBoxDauerProjekt.Width = 0.8962445F;
            // 
            // mLinieGruppenKopfDatum
            // 
            this.mLinieGruppenKopfDatum.Height = 2.980232E-08F;
            this.mLinieGruppenKopfDatum.Left = 1.21363E-08F;
            this.mLinieGruppenKopfDatum.LineColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.mLinieGruppenKopfDatum.LineWeight = 1F;
            this.mLinieGruppenKopfDatum.Name = "mLinieGruppenKopfDatum";
            this.mLinieGruppenKopfDatum.Top = 0F;
            this.mLinieGruppenKopfDatum.Width = 6.672047F;
            this.mLinieGruppenKopfDatum.X1 = 1.21363E-08F;
            this.mLinieGruppenKopfDatum.X2 = 6.672047F;
            this.mLinieGruppenKopfDatum.Y1 = 0F;
            this.mLinieGruppenKopfDatum.Y2 = 2.980232E-08F;
            // 
            // GruppenFussProjekt
            // 
            this.GruppenFussProjekt.CanGrow = false;
            this.GruppenFussProjekt.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLinieGruppenFussProjekt});
            this.GruppenFussProjekt.Height = 0F;
            this.GruppenFussProjekt.Name = "GruppenFussProjekt";
            this.GruppenFussProjekt.Visible = false;
            // 
            // mLinieGruppenFussProjekt
            // 
            this.mLinieGruppenFussProjekt.Height = 0F;
            this.mLinieGruppenFussProjekt.Left = 0F;
            this.mLinieGruppenFussProjekt.LineWeight = 1F;
            this.mLinieGruppenFussProjekt.Name = "mLinieGruppenFussProjekt";
            this.mLinieGruppenFussProjekt.Top = 0.4062992F;
            this.mLinieGruppenFussProjekt.Visible = false;
            this.mLinieGruppenFussProjekt.Width = 6.672047F;
            this.mLinieGruppenFussProjekt.X1 = 0F;
            this.mLinieGruppenFussProjekt.X2 = 6.672047F;
            this.mLinieGruppenFussProjekt.Y1 = 0.4062992F;
            this.mLinieGruppenFussProjekt.Y2 = 0.4062992F;
            // 
            // GruppenKopfTätigkeit
            // 
            this.GruppenKopfTätigkeit.CanShrink = true;
            this.GruppenKopfTätigkeit.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox1,
            this.mTextBoxStundenDetail,
            this.textBox4,
            this.mLinieGruppenKopfTätigkeit});
            this.GruppenKopfTätigkeit.DataField = "Tätigkeit";
            this.GruppenKopfTätigkeit.Height = 0.21875F;
            this.GruppenKopfTätigkeit.KeepTogether = true;
            this.GruppenKopfTätigkeit.Name = "GruppenKopfTätigkeit";
            // 
            // textBox1
            // 
            this.textBox1.CanGrow = false;
            this.textBox1.DataField = "Tätigkeit";
            this.textBox1.Height = 0.2F;
            this.textBox1.Left = 0.01023622F;
            this.textBox1.MultiLine = false;
            this.textBox1.Name = "textBox1";
            this.textBox1.OutputFormat = resources.GetString("textBox1.OutputFormat");
            this.textBox1.Style = "font-family: Segoe UI; font-size: 9.75pt; white-space: inherit; ddo-char-set: 1; ddo-font-vertical: none";
            this.textBox1.Tag = "wird in SkrptCode gesetzt";
            this.textBox1.Text = "Tätigkeit: bla bla bla";
            this.textBox1.Top = 0F;
            this.textBox1.Width = 5.217717F;
            // 
            // mTextBoxStundenDetail
            // 
            this.mTextBoxStundenDetail.CanShrink = true;
            this.mTextBoxStundenDetail.DataField = "DauerInSekunden";
            this.mTextBoxStundenDetail.Height = 0.2F;
            this.mTextBoxStundenDetail.Left = 5.227953F;
            this.mTextBoxStundenDetail.Name = "mTextBoxStundenDetail";
            this.mTextBoxStundenDetail.OutputFormat = resources.GetString("mTextBoxStundenDetail.OutputFormat");
            this.mTextBoxStundenDetail.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: center; ddo-char-set: 1";
            this.mTextBoxStundenDetail.SummaryGroup = "GruppenKopfTätigkeit";
            this.mTextBoxStundenDetail.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.mTextBoxStundenDetail.Text = "12:55";
            this.mTextBoxStundenDetail.Top = 0F;
            this.mTextBoxStundenDetail.Width = 0.896063F;
            // 
            // textBox4
            // 
            this.textBox4.CanShrink = true;
            this.textBox4.DataField = "Betrag";
            this.textBox4.Height = 0.2F;
            this.textBox4.Left = 6.124016F;
            this.textBox4.Name = "textBox4";
            this.textBox4.OutputFormat = resources.GetString("textBox4.OutputFormat");
            this.textBox4.Style = "font-family: Segoe UI; font-size: 9.75pt; font-weight: normal; text-align: right; ddo-char-set: 1";
            this.textBox4.SummaryGroup = "GruppenKopfTätigkeit";
            this.textBox4.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.textBox4.Text = "250'000.00";
            this.textBox4.Top = 0F;
            this.textBox4.Width = 0.9449055F;
            // 
            // GruppenFussTätigkeit
            // 
            this.GruppenFussTätigkeit.Height = 0F;
            this.GruppenFussTätigkeit.Name = "GruppenFussTätigkeit";
            this.GruppenFussTätigkeit.Visible = false;
            // 
            // mLinieGruppenKopfTätigkeit
            // 
            this.mLinieGruppenKopfTätigkeit.Height = 0F;
            this.mLinieGruppenKopfTätigkeit.Left = 1.210719E-08F;
            this.mLinieGruppenKopfTätigkeit.LineColor = System.Drawing.Color.DimGray;
            this.mLinieGruppenKopfTätigkeit.LineWeight = 1F;
            this.mLinieGruppenKopfTätigkeit.Name = "mLinieGruppenKopfTätigkeit";
            this.mLinieGruppenKopfTätigkeit.Top = 0F;
            this.mLinieGruppenKopfTätigkeit.Width = 6.672047F;
            this.mLinieGruppenKopfTätigkeit.X1 = 1.210719E-08F;
            this.mLinieGruppenKopfTätigkeit.X2 = 6.672047F;
            this.mLinieGruppenKopfTätigkeit.Y1 = 0F;
            this.mLinieGruppenKopfTätigkeit.Y2 = 0F;
            // 
            // B1023_06_ProjektleistungenGruppiertNachProjektTätigkeit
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
            this.Sections.Add(this.GruppenKopfProjekt);
            this.Sections.Add(this.GruppenKopfTätigkeit);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussTätigkeit);
            this.Sections.Add(this.GruppenFussProjekt);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold; vertical-align: middle", "GruppenFuss3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextboxMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextboxDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftLeistung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTätigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalStunden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStundenDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextboxMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextboxDetail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauer;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieDetail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTätigkeit;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftLeistung;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTätigkeit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDatum;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxTotalStunden;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieTotalUnten;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektname;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieGruppenKopfDatum;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieGruppenFussProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfTätigkeit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxStundenDetail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussTätigkeit;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLinieGruppenKopfTätigkeit;
    }
}
