namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Summary description for B1063_RenroBex.
    /// </summary>
    partial class B1063_RenroBex
    {
        public GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextRechnungsNr;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextDatum;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextKunde;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalLeistungen1;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextMandat;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextAbrundung;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextMTLeistungenVorjahr;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTzALeistungen;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBezahlteQ1MTLeistungen;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBezahlteQ2MTLeistungen;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBezahlteQ3MTLeistungen;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBezahlteQ4MTLeistungen;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextDatumLetzteZahlung;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextUmsatzAbgeltung;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextQ1BezahlteHonorarUmsatzAbgeltung;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextQ2BezahlteHonorarUmsatzAbgeltung;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextQ3BezahlteHonorarUmsatzAbgeltung;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextQ4BezahlteHonorarUmsatzAbgeltung;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextEingegangeneZahlungen;
        public GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        public GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
        public GrapeCity.ActiveReports.SectionReportModel.Line mLinieBerichtKopf;
        public GrapeCity.ActiveReports.SectionReportModel.Label mLabelKostenträger;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextKostenträger;
        public GrapeCity.ActiveReports.SectionReportModel.Label mLabelJahr;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextJahr;
        public GrapeCity.ActiveReports.SectionReportModel.Label mLabelZahlungsstatus;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextZahlungsstatus;
        public GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        public GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
        public GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        public GrapeCity.ActiveReports.SectionReportModel.Line mLinieSeitenFuss;
        public GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
        public GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
        public GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        public GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftRechnungsNummer;
        public GrapeCity.ActiveReports.SectionReportModel.Label label1;
        public GrapeCity.ActiveReports.SectionReportModel.Label label2;
        public GrapeCity.ActiveReports.SectionReportModel.Label mLabelMTLeistungenVorjahr;
        public GrapeCity.ActiveReports.SectionReportModel.Label label4;
        public GrapeCity.ActiveReports.SectionReportModel.Label label5;
        public GrapeCity.ActiveReports.SectionReportModel.Label label6;
        public GrapeCity.ActiveReports.SectionReportModel.Label mLabelTzALeistungen;
        public GrapeCity.ActiveReports.SectionReportModel.Label mLabelBezahlteQ1MTLeistungen;
        public GrapeCity.ActiveReports.SectionReportModel.Label mLabelBezahlteQ2MTLeistungen;
        public GrapeCity.ActiveReports.SectionReportModel.Label mLabelBezahlteQ3MTLeistungen;
        public GrapeCity.ActiveReports.SectionReportModel.Label mLabelBezahlteQ4MTLeistungen;
        public GrapeCity.ActiveReports.SectionReportModel.Label label18;
        public GrapeCity.ActiveReports.SectionReportModel.Label label20;
        public GrapeCity.ActiveReports.SectionReportModel.Label label21;
        public GrapeCity.ActiveReports.SectionReportModel.Label label22;
        public GrapeCity.ActiveReports.SectionReportModel.Label label23;
        public GrapeCity.ActiveReports.SectionReportModel.Label mLabelQ4BezahlteHonorarUmsatzAbgeltung;
        public GrapeCity.ActiveReports.SectionReportModel.Label label3;
        public GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ1Text;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ1TotalLeistungen1;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ1Abrundung;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ1MTLeistungenVorjahr;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ1TzALeistungen;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ1BezahlteQ1MTLeistungen;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ1BezahlteQ2MTLeistungen;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ1BezahlteQ3MTLeistungen;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ1BezahlteQ4MTLeistungen;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ1UmsatzAbgeltung;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ1Q1BezahlteHonorarUmsatzAbgeltung;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ1Q2BezahlteHonorarUmsatzAbgeltung;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ1Q3BezahlteHonorarUmsatzAbgeltung;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ1Q4BezahlteHonorarUmsatzAbgeltung;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ2Text;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ2TotalLeistungen1;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ2Abrundung;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ2MTLeistungenVorjahr;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ2TzALeistungen;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ2BezahlteQ1MTLeistungen;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ2BezahlteQ2MTLeistungen;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ2BezahlteQ3MTLeistungen;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ2BezahlteQ4MTLeistungen;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ2UmsatzAbgeltung;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ2Q1BezahlteHonorarUmsatzAbgeltung;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ2Q2BezahlteHonorarUmsatzAbgeltung;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ2Q3BezahlteHonorarUmsatzAbgeltung;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ2Q4BezahlteHonorarUmsatzAbgeltung;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ3Text;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ3TotalLeistungen1;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ3Abrundung;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ3MTLeistungenVorjahr;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ3TzALeistungen;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ3BezahlteQ1MTLeistungen;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ3BezahlteQ2MTLeistungen;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ3BezahlteQ3MTLeistungen;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ3BezahlteQ4MTLeistungen;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ3UmsatzAbgeltung;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ3Q1BezahlteHonorarUmsatzAbgeltung;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ3Q2BezahlteHonorarUmsatzAbgeltung;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ3Q3BezahlteHonorarUmsatzAbgeltung;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ3Q4BezahlteHonorarUmsatzAbgeltung;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ4Text;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ4TotalLeistungen1;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ4Abrundung;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ4MTLeistungenVorjahr;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ4TzALeistungen;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ4BezahlteQ1MTLeistungen;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ4BezahlteQ2MTLeistungen;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ4BezahlteQ3MTLeistungen;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ4BezahlteQ4MTLeistungen;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ4UmsatzAbgeltung;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ4Q1BezahlteHonorarUmsatzAbgeltung;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ4Q2BezahlteHonorarUmsatzAbgeltung;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ4Q3BezahlteHonorarUmsatzAbgeltung;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ4Q4BezahlteHonorarUmsatzAbgeltung;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ1EingangeneZahlungen;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ2EingangeneZahlungen;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ3EingangeneZahlungen;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotalQ4EingangeneZahlungen;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotal1Text;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotal1TotalLeistungen1;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotal1Abrundung;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotal1MTLeistungenVorjahr;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotal1TzALeistungen;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotal1BezahlteQ1MTLeistungen;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotal1BezahlteQ2MTLeistungen;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotal1BezahlteQ3MTLeistungen;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotal1BezahlteQ4MTLeistungen;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotal1UmsatzAbgeltung;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotal1Q1BezahlteHonorarUmsatzAbgeltung;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotal1Q2BezahlteHonorarUmsatzAbgeltung;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotal1Q3BezahlteHonorarUmsatzAbgeltung;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotal1Q4BezahlteHonorarUmsatzAbgeltung;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotal1EingangeneZahlungen;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotal2Text;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotal2TotalLeistungen1;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotal2Abrundung;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotal2MTLeistungenVorjahr;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotal2TzALeistungen;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotal2BezahlteQ1MTLeistungen;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotal2BezahlteQ2MTLeistungen;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotal2BezahlteQ3MTLeistungen;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotal2BezahlteQ4MTLeistungen;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotal2UmsatzAbgeltung;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotal2Q1BezahlteHonorarUmsatzAbgeltung;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotal2Q2BezahlteHonorarUmsatzAbgeltung;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotal2Q3BezahlteHonorarUmsatzAbgeltung;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotal2Q4BezahlteHonorarUmsatzAbgeltung;
        public GrapeCity.ActiveReports.SectionReportModel.TextBox mTextTotal2EingangeneZahlungen;
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1063_RenroBex));
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.mTextRechnungsNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalLeistungen1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextMandat = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextAbrundung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextMTLeistungenVorjahr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTzALeistungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBezahlteQ1MTLeistungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBezahlteQ2MTLeistungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBezahlteQ3MTLeistungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBezahlteQ4MTLeistungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextDatumLetzteZahlung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextUmsatzAbgeltung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextQ1BezahlteHonorarUmsatzAbgeltung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextQ2BezahlteHonorarUmsatzAbgeltung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextQ3BezahlteHonorarUmsatzAbgeltung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextQ4BezahlteHonorarUmsatzAbgeltung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextEingegangeneZahlungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLinieBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelKostenträger = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextKostenträger = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelJahr = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextJahr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelZahlungsstatus = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextZahlungsstatus = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.mLinieSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mLabelSpaltenüberschriftRechnungsNummer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelMTLeistungenVorjahr = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelTzALeistungen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelBezahlteQ1MTLeistungen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelBezahlteQ2MTLeistungen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelBezahlteQ3MTLeistungen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelBezahlteQ4MTLeistungen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label18 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label20 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label21 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label22 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label23 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelQ4BezahlteHonorarUmsatzAbgeltung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.mTextTotalQ1Text = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ1TotalLeistungen1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ1Abrundung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ1MTLeistungenVorjahr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ1TzALeistungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ1BezahlteQ1MTLeistungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ1BezahlteQ2MTLeistungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ1BezahlteQ3MTLeistungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ1BezahlteQ4MTLeistungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ1UmsatzAbgeltung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ1Q1BezahlteHonorarUmsatzAbgeltung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ1Q2BezahlteHonorarUmsatzAbgeltung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ1Q3BezahlteHonorarUmsatzAbgeltung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ1Q4BezahlteHonorarUmsatzAbgeltung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ2Text = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ2TotalLeistungen1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ2Abrundung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ2MTLeistungenVorjahr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ2TzALeistungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ2BezahlteQ1MTLeistungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ2BezahlteQ2MTLeistungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ2BezahlteQ3MTLeistungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ2BezahlteQ4MTLeistungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ2UmsatzAbgeltung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ2Q1BezahlteHonorarUmsatzAbgeltung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ2Q2BezahlteHonorarUmsatzAbgeltung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ2Q3BezahlteHonorarUmsatzAbgeltung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ2Q4BezahlteHonorarUmsatzAbgeltung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ3Text = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ3TotalLeistungen1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ3Abrundung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ3MTLeistungenVorjahr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ3TzALeistungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ3BezahlteQ1MTLeistungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ3BezahlteQ2MTLeistungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ3BezahlteQ3MTLeistungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ3BezahlteQ4MTLeistungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ3UmsatzAbgeltung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ3Q1BezahlteHonorarUmsatzAbgeltung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ3Q2BezahlteHonorarUmsatzAbgeltung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ3Q3BezahlteHonorarUmsatzAbgeltung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ3Q4BezahlteHonorarUmsatzAbgeltung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ4Text = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ4TotalLeistungen1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ4Abrundung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ4MTLeistungenVorjahr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ4TzALeistungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ4BezahlteQ1MTLeistungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ4BezahlteQ2MTLeistungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ4BezahlteQ3MTLeistungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ4BezahlteQ4MTLeistungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ4UmsatzAbgeltung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ4Q1BezahlteHonorarUmsatzAbgeltung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ4Q2BezahlteHonorarUmsatzAbgeltung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ4Q3BezahlteHonorarUmsatzAbgeltung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ4Q4BezahlteHonorarUmsatzAbgeltung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ1EingangeneZahlungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ2EingangeneZahlungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ3EingangeneZahlungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotalQ4EingangeneZahlungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotal1Text = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotal1TotalLeistungen1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotal1Abrundung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotal1MTLeistungenVorjahr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotal1TzALeistungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotal1BezahlteQ1MTLeistungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotal1BezahlteQ2MTLeistungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotal1BezahlteQ3MTLeistungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotal1BezahlteQ4MTLeistungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotal1UmsatzAbgeltung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotal1Q1BezahlteHonorarUmsatzAbgeltung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotal1Q2BezahlteHonorarUmsatzAbgeltung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotal1Q3BezahlteHonorarUmsatzAbgeltung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotal1Q4BezahlteHonorarUmsatzAbgeltung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotal1EingangeneZahlungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotal2Text = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotal2TotalLeistungen1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotal2Abrundung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotal2MTLeistungenVorjahr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotal2TzALeistungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotal2BezahlteQ1MTLeistungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotal2BezahlteQ2MTLeistungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotal2BezahlteQ3MTLeistungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotal2BezahlteQ4MTLeistungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotal2UmsatzAbgeltung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotal2Q1BezahlteHonorarUmsatzAbgeltung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotal2Q2BezahlteHonorarUmsatzAbgeltung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotal2Q3BezahlteHonorarUmsatzAbgeltung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotal2Q4BezahlteHonorarUmsatzAbgeltung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextTotal2EingangeneZahlungen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.mTextRechnungsNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalLeistungen1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextMandat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextAbrundung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextMTLeistungenVorjahr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTzALeistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBezahlteQ1MTLeistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBezahlteQ2MTLeistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBezahlteQ3MTLeistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBezahlteQ4MTLeistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextDatumLetzteZahlung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextUmsatzAbgeltung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextQ1BezahlteHonorarUmsatzAbgeltung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextQ2BezahlteHonorarUmsatzAbgeltung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextQ3BezahlteHonorarUmsatzAbgeltung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextQ4BezahlteHonorarUmsatzAbgeltung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextEingegangeneZahlungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKostenträger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextKostenträger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelJahr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextJahr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZahlungsstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextZahlungsstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftRechnungsNummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMTLeistungenVorjahr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTzALeistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBezahlteQ1MTLeistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBezahlteQ2MTLeistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBezahlteQ3MTLeistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelBezahlteQ4MTLeistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelQ4BezahlteHonorarUmsatzAbgeltung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ1Text)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ1TotalLeistungen1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ1Abrundung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ1MTLeistungenVorjahr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ1TzALeistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ1BezahlteQ1MTLeistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ1BezahlteQ2MTLeistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ1BezahlteQ3MTLeistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ1BezahlteQ4MTLeistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ1UmsatzAbgeltung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ1Q1BezahlteHonorarUmsatzAbgeltung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ1Q2BezahlteHonorarUmsatzAbgeltung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ1Q3BezahlteHonorarUmsatzAbgeltung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ1Q4BezahlteHonorarUmsatzAbgeltung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ2Text)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ2TotalLeistungen1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ2Abrundung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ2MTLeistungenVorjahr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ2TzALeistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ2BezahlteQ1MTLeistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ2BezahlteQ2MTLeistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ2BezahlteQ3MTLeistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ2BezahlteQ4MTLeistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ2UmsatzAbgeltung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ2Q1BezahlteHonorarUmsatzAbgeltung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ2Q2BezahlteHonorarUmsatzAbgeltung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ2Q3BezahlteHonorarUmsatzAbgeltung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ2Q4BezahlteHonorarUmsatzAbgeltung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ3Text)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ3TotalLeistungen1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ3Abrundung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ3MTLeistungenVorjahr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ3TzALeistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ3BezahlteQ1MTLeistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ3BezahlteQ2MTLeistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ3BezahlteQ3MTLeistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ3BezahlteQ4MTLeistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ3UmsatzAbgeltung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ3Q1BezahlteHonorarUmsatzAbgeltung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ3Q2BezahlteHonorarUmsatzAbgeltung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ3Q3BezahlteHonorarUmsatzAbgeltung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ3Q4BezahlteHonorarUmsatzAbgeltung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ4Text)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ4TotalLeistungen1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ4Abrundung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ4MTLeistungenVorjahr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ4TzALeistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ4BezahlteQ1MTLeistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ4BezahlteQ2MTLeistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ4BezahlteQ3MTLeistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ4BezahlteQ4MTLeistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ4UmsatzAbgeltung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ4Q1BezahlteHonorarUmsatzAbgeltung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ4Q2BezahlteHonorarUmsatzAbgeltung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ4Q3BezahlteHonorarUmsatzAbgeltung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ4Q4BezahlteHonorarUmsatzAbgeltung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ1EingangeneZahlungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ2EingangeneZahlungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ3EingangeneZahlungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotalQ4EingangeneZahlungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal1Text)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal1TotalLeistungen1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal1Abrundung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal1MTLeistungenVorjahr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal1TzALeistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal1BezahlteQ1MTLeistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal1BezahlteQ2MTLeistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal1BezahlteQ3MTLeistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal1BezahlteQ4MTLeistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal1UmsatzAbgeltung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal1Q1BezahlteHonorarUmsatzAbgeltung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal1Q2BezahlteHonorarUmsatzAbgeltung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal1Q3BezahlteHonorarUmsatzAbgeltung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal1Q4BezahlteHonorarUmsatzAbgeltung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal1EingangeneZahlungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal2Text)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal2TotalLeistungen1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal2Abrundung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal2MTLeistungenVorjahr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal2TzALeistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal2BezahlteQ1MTLeistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal2BezahlteQ2MTLeistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal2BezahlteQ3MTLeistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal2BezahlteQ4MTLeistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal2UmsatzAbgeltung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal2Q1BezahlteHonorarUmsatzAbgeltung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal2Q2BezahlteHonorarUmsatzAbgeltung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal2Q3BezahlteHonorarUmsatzAbgeltung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal2Q4BezahlteHonorarUmsatzAbgeltung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextTotal2EingangeneZahlungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanGrow = false;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextRechnungsNr,
            this.mTextDatum,
            this.mTextKunde,
            this.mTextTotalLeistungen1,
            this.mTextMandat,
            this.mTextAbrundung,
            this.mTextMTLeistungenVorjahr,
            this.mTextTzALeistungen,
            this.mTextBezahlteQ1MTLeistungen,
            this.mTextBezahlteQ2MTLeistungen,
            this.mTextBezahlteQ3MTLeistungen,
            this.mTextBezahlteQ4MTLeistungen,
            this.mTextDatumLetzteZahlung,
            this.mTextUmsatzAbgeltung,
            this.mTextQ1BezahlteHonorarUmsatzAbgeltung,
            this.mTextQ2BezahlteHonorarUmsatzAbgeltung,
            this.mTextQ3BezahlteHonorarUmsatzAbgeltung,
            this.mTextQ4BezahlteHonorarUmsatzAbgeltung,
            this.mTextEingegangeneZahlungen});
            this.Detail.Height = 0.2F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // mTextRechnungsNr
            // 
            this.mTextRechnungsNr.CanGrow = false;
            this.mTextRechnungsNr.CanShrink = true;
            this.mTextRechnungsNr.DataField = "RechnungsNr";
            this.mTextRechnungsNr.Height = 0.2F;
            this.mTextRechnungsNr.Left = 0F;
            this.mTextRechnungsNr.MultiLine = false;
            this.mTextRechnungsNr.Name = "mTextRechnungsNr";
            this.mTextRechnungsNr.Padding = new GrapeCity.ActiveReports.PaddingEx(0, 0, 2, 0);
            this.mTextRechnungsNr.Style = "font-family: Calibri; font-size: 9.75pt; text-align: left; vertical-align: top; w" +
    "hite-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextRechnungsNr.Text = "20170033";
            this.mTextRechnungsNr.Top = 0F;
            this.mTextRechnungsNr.Width = 0.7366142F;
            // 
            // mTextDatum
            // 
            this.mTextDatum.CanGrow = false;
            this.mTextDatum.CanShrink = true;
            this.mTextDatum.DataField = "Datum";
            this.mTextDatum.Height = 0.2F;
            this.mTextDatum.Left = 0.7389764F;
            this.mTextDatum.MultiLine = false;
            this.mTextDatum.Name = "mTextDatum";
            this.mTextDatum.OutputFormat = resources.GetString("mTextDatum.OutputFormat");
            this.mTextDatum.Style = "font-family: Calibri; font-size: 9.75pt; vertical-align: top; white-space: nowrap" +
    "; ddo-wrap-mode: nowrap";
            this.mTextDatum.Text = "01.01.1900";
            this.mTextDatum.Top = 0F;
            this.mTextDatum.Width = 0.6452756F;
            // 
            // mTextKunde
            // 
            this.mTextKunde.CanGrow = false;
            this.mTextKunde.CanShrink = true;
            this.mTextKunde.DataField = "Kunde";
            this.mTextKunde.Height = 0.2F;
            this.mTextKunde.Left = 1.446851F;
            this.mTextKunde.MultiLine = false;
            this.mTextKunde.Name = "mTextKunde";
            this.mTextKunde.Style = "font-family: Calibri; font-size: 9.75pt; vertical-align: top; white-space: nowrap" +
    "; ddo-wrap-mode: nowrap";
            this.mTextKunde.Text = "Muster AG";
            this.mTextKunde.Top = 0F;
            this.mTextKunde.Width = 1.662992F;
            // 
            // mTextTotalLeistungen1
            // 
            this.mTextTotalLeistungen1.CanGrow = false;
            this.mTextTotalLeistungen1.DataField = "TotalLeistungen1";
            this.mTextTotalLeistungen1.Height = 0.2F;
            this.mTextTotalLeistungen1.Left = 4.52874F;
            this.mTextTotalLeistungen1.MultiLine = false;
            this.mTextTotalLeistungen1.Name = "mTextTotalLeistungen1";
            this.mTextTotalLeistungen1.OutputFormat = resources.GetString("mTextTotalLeistungen1.OutputFormat");
            this.mTextTotalLeistungen1.Style = "font-family: Calibri; font-size: 9.75pt; text-align: right; vertical-align: top;" +
    " white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTotalLeistungen1.Text = "225\'000.00";
            this.mTextTotalLeistungen1.Top = 0F;
            this.mTextTotalLeistungen1.Width = 0.7480316F;
            // 
            // mTextMandat
            // 
            this.mTextMandat.CanGrow = false;
            this.mTextMandat.CanShrink = true;
            this.mTextMandat.DataField = "Mandat";
            this.mTextMandat.Height = 0.2F;
            this.mTextMandat.Left = 3.109843F;
            this.mTextMandat.MultiLine = false;
            this.mTextMandat.Name = "mTextMandat";
            this.mTextMandat.Style = "font-family: Calibri; font-size: 9.75pt; vertical-align: top; white-space: nowrap" +
    "; ddo-wrap-mode: nowrap";
            this.mTextMandat.Text = "Muster AG";
            this.mTextMandat.Top = 0F;
            this.mTextMandat.Width = 1.418898F;
            // 
            // mTextAbrundung
            // 
            this.mTextAbrundung.CanGrow = false;
            this.mTextAbrundung.DataField = "AbrundungFormatiert";
            this.mTextAbrundung.Height = 0.2F;
            this.mTextAbrundung.Left = 5.279134F;
            this.mTextAbrundung.MultiLine = false;
            this.mTextAbrundung.Name = "mTextAbrundung";
            this.mTextAbrundung.OutputFormat = resources.GetString("mTextAbrundung.OutputFormat");
            this.mTextAbrundung.Style = "font-family: Calibri; font-size: 9.75pt; text-align: right; vertical-align: top;" +
    " white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextAbrundung.Text = "225\'000.00";
            this.mTextAbrundung.Top = 0F;
            this.mTextAbrundung.Width = 0.7480316F;
            // 
            // mTextMTLeistungenVorjahr
            // 
            this.mTextMTLeistungenVorjahr.CanGrow = false;
            this.mTextMTLeistungenVorjahr.DataField = "MTLeistungenVorjahrFormatiert";
            this.mTextMTLeistungenVorjahr.Height = 0.2F;
            this.mTextMTLeistungenVorjahr.Left = 6.027165F;
            this.mTextMTLeistungenVorjahr.MultiLine = false;
            this.mTextMTLeistungenVorjahr.Name = "mTextMTLeistungenVorjahr";
            this.mTextMTLeistungenVorjahr.OutputFormat = resources.GetString("mTextMTLeistungenVorjahr.OutputFormat");
            this.mTextMTLeistungenVorjahr.Style = "font-family: Calibri; font-size: 9.75pt; text-align: right; vertical-align: top;" +
    " white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextMTLeistungenVorjahr.Text = "25\'000.00";
            this.mTextMTLeistungenVorjahr.Top = 0F;
            this.mTextMTLeistungenVorjahr.Width = 0.7850399F;
            // 
            // mTextTzALeistungen
            // 
            this.mTextTzALeistungen.CanGrow = false;
            this.mTextTzALeistungen.DataField = "TzALeistungenFormatiert";
            this.mTextTzALeistungen.Height = 0.2F;
            this.mTextTzALeistungen.Left = 6.819292F;
            this.mTextTzALeistungen.MultiLine = false;
            this.mTextTzALeistungen.Name = "mTextTzALeistungen";
            this.mTextTzALeistungen.OutputFormat = resources.GetString("mTextTzALeistungen.OutputFormat");
            this.mTextTzALeistungen.Style = "font-family: Calibri; font-size: 9.75pt; text-align: right; vertical-align: top;" +
    " white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextTzALeistungen.Text = "225\'000.00";
            this.mTextTzALeistungen.Top = 0F;
            this.mTextTzALeistungen.Width = 0.6700788F;
            // 
            // mTextBezahlteQ1MTLeistungen
            // 
            this.mTextBezahlteQ1MTLeistungen.CanGrow = false;
            this.mTextBezahlteQ1MTLeistungen.DataField = "BezahlteQ1MTLeistungenFormatiert";
            this.mTextBezahlteQ1MTLeistungen.Height = 0.2F;
            this.mTextBezahlteQ1MTLeistungen.Left = 7.491733F;
            this.mTextBezahlteQ1MTLeistungen.MultiLine = false;
            this.mTextBezahlteQ1MTLeistungen.Name = "mTextBezahlteQ1MTLeistungen";
            this.mTextBezahlteQ1MTLeistungen.OutputFormat = resources.GetString("mTextBezahlteQ1MTLeistungen.OutputFormat");
            this.mTextBezahlteQ1MTLeistungen.Style = "font-family: Calibri; font-size: 9.75pt; text-align: right; vertical-align: top;" +
    " white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextBezahlteQ1MTLeistungen.Text = "25\'000.00";
            this.mTextBezahlteQ1MTLeistungen.Top = 0F;
            this.mTextBezahlteQ1MTLeistungen.Width = 0.6700792F;
            // 
            // mTextBezahlteQ2MTLeistungen
            // 
            this.mTextBezahlteQ2MTLeistungen.CanGrow = false;
            this.mTextBezahlteQ2MTLeistungen.DataField = "BezahlteQ2MTLeistungenFormatiert";
            this.mTextBezahlteQ2MTLeistungen.Height = 0.2F;
            this.mTextBezahlteQ2MTLeistungen.Left = 8.161812F;
            this.mTextBezahlteQ2MTLeistungen.MultiLine = false;
            this.mTextBezahlteQ2MTLeistungen.Name = "mTextBezahlteQ2MTLeistungen";
            this.mTextBezahlteQ2MTLeistungen.OutputFormat = resources.GetString("mTextBezahlteQ2MTLeistungen.OutputFormat");
            this.mTextBezahlteQ2MTLeistungen.Style = "font-family: Calibri; font-size: 9.75pt; text-align: right; vertical-align: top;" +
    " white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextBezahlteQ2MTLeistungen.Text = "25\'000.00";
            this.mTextBezahlteQ2MTLeistungen.Top = 0F;
            this.mTextBezahlteQ2MTLeistungen.Width = 0.6677166F;
            // 
            // mTextBezahlteQ3MTLeistungen
            // 
            this.mTextBezahlteQ3MTLeistungen.CanGrow = false;
            this.mTextBezahlteQ3MTLeistungen.DataField = "BezahlteQ3MTLeistungenFormatiert";
            this.mTextBezahlteQ3MTLeistungen.Height = 0.2F;
            this.mTextBezahlteQ3MTLeistungen.Left = 8.827166F;
            this.mTextBezahlteQ3MTLeistungen.MultiLine = false;
            this.mTextBezahlteQ3MTLeistungen.Name = "mTextBezahlteQ3MTLeistungen";
            this.mTextBezahlteQ3MTLeistungen.OutputFormat = resources.GetString("mTextBezahlteQ3MTLeistungen.OutputFormat");
            this.mTextBezahlteQ3MTLeistungen.Style = "font-family: Calibri; font-size: 9.75pt; text-align: right; vertical-align: top;" +
    " white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextBezahlteQ3MTLeistungen.Text = "25\'000.00";
            this.mTextBezahlteQ3MTLeistungen.Top = 0F;
            this.mTextBezahlteQ3MTLeistungen.Width = 0.6700792F;
            // 
            // mTextBezahlteQ4MTLeistungen
            // 
            this.mTextBezahlteQ4MTLeistungen.CanGrow = false;
            this.mTextBezahlteQ4MTLeistungen.DataField = "BezahlteQ4MTLeistungenFormatiert";
            this.mTextBezahlteQ4MTLeistungen.Height = 0.2F;
            this.mTextBezahlteQ4MTLeistungen.Left = 9.497245F;
            this.mTextBezahlteQ4MTLeistungen.MultiLine = false;
            this.mTextBezahlteQ4MTLeistungen.Name = "mTextBezahlteQ4MTLeistungen";
            this.mTextBezahlteQ4MTLeistungen.OutputFormat = resources.GetString("mTextBezahlteQ4MTLeistungen.OutputFormat");
            this.mTextBezahlteQ4MTLeistungen.Style = "font-family: Calibri; font-size: 9.75pt; text-align: right; vertical-align: top;" +
    " white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextBezahlteQ4MTLeistungen.Text = "25\'000.00";
            this.mTextBezahlteQ4MTLeistungen.Top = 0F;
            this.mTextBezahlteQ4MTLeistungen.Width = 0.6700783F;
            // 
            // mTextDatumLetzteZahlung
            // 
            this.mTextDatumLetzteZahlung.CanGrow = false;
            this.mTextDatumLetzteZahlung.CanShrink = true;
            this.mTextDatumLetzteZahlung.DataField = "DatumLetzteZahlung";
            this.mTextDatumLetzteZahlung.Height = 0.2F;
            this.mTextDatumLetzteZahlung.Left = 10.16732F;
            this.mTextDatumLetzteZahlung.MultiLine = false;
            this.mTextDatumLetzteZahlung.Name = "mTextDatumLetzteZahlung";
            this.mTextDatumLetzteZahlung.OutputFormat = resources.GetString("mTextDatumLetzteZahlung.OutputFormat");
            this.mTextDatumLetzteZahlung.Style = "font-family: Calibri; font-size: 9.75pt; text-align: right; vertical-align: top;" +
    " white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextDatumLetzteZahlung.Text = "01.01.1900";
            this.mTextDatumLetzteZahlung.Top = 0F;
            this.mTextDatumLetzteZahlung.Width = 0.7267723F;
            // 
            // mTextUmsatzAbgeltung
            // 
            this.mTextUmsatzAbgeltung.CanGrow = false;
            this.mTextUmsatzAbgeltung.DataField = "UmsatzAbgeltungFormatiert";
            this.mTextUmsatzAbgeltung.Height = 0.2F;
            this.mTextUmsatzAbgeltung.Left = 11.73347F;
            this.mTextUmsatzAbgeltung.MultiLine = false;
            this.mTextUmsatzAbgeltung.Name = "mTextUmsatzAbgeltung";
            this.mTextUmsatzAbgeltung.OutputFormat = resources.GetString("mTextUmsatzAbgeltung.OutputFormat");
            this.mTextUmsatzAbgeltung.Style = "font-family: Calibri; font-size: 9.75pt; text-align: right; vertical-align: top;" +
    " white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextUmsatzAbgeltung.Text = "25\'000.00";
            this.mTextUmsatzAbgeltung.Top = 0F;
            this.mTextUmsatzAbgeltung.Width = 0.6700788F;
            // 
            // mTextQ1BezahlteHonorarUmsatzAbgeltung
            // 
            this.mTextQ1BezahlteHonorarUmsatzAbgeltung.CanGrow = false;
            this.mTextQ1BezahlteHonorarUmsatzAbgeltung.DataField = "Q1BezahlteHonorarUmsatzAbgeltungFormatiert";
            this.mTextQ1BezahlteHonorarUmsatzAbgeltung.Height = 0.2F;
            this.mTextQ1BezahlteHonorarUmsatzAbgeltung.Left = 12.38701F;
            this.mTextQ1BezahlteHonorarUmsatzAbgeltung.MultiLine = false;
            this.mTextQ1BezahlteHonorarUmsatzAbgeltung.Name = "mTextQ1BezahlteHonorarUmsatzAbgeltung";
            this.mTextQ1BezahlteHonorarUmsatzAbgeltung.OutputFormat = resources.GetString("mTextQ1BezahlteHonorarUmsatzAbgeltung.OutputFormat");
            this.mTextQ1BezahlteHonorarUmsatzAbgeltung.Style = "font-family: Calibri; font-size: 9.75pt; text-align: right; vertical-align: top;" +
    " white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextQ1BezahlteHonorarUmsatzAbgeltung.Text = "25\'000.00";
            this.mTextQ1BezahlteHonorarUmsatzAbgeltung.Top = 0F;
            this.mTextQ1BezahlteHonorarUmsatzAbgeltung.Width = 0.6700788F;
            // 
            // mTextQ2BezahlteHonorarUmsatzAbgeltung
            // 
            this.mTextQ2BezahlteHonorarUmsatzAbgeltung.CanGrow = false;
            this.mTextQ2BezahlteHonorarUmsatzAbgeltung.DataField = "Q2BezahlteHonorarUmsatzAbgeltungFormatiert";
            this.mTextQ2BezahlteHonorarUmsatzAbgeltung.Height = 0.2F;
            this.mTextQ2BezahlteHonorarUmsatzAbgeltung.Left = 13.0689F;
            this.mTextQ2BezahlteHonorarUmsatzAbgeltung.MultiLine = false;
            this.mTextQ2BezahlteHonorarUmsatzAbgeltung.Name = "mTextQ2BezahlteHonorarUmsatzAbgeltung";
            this.mTextQ2BezahlteHonorarUmsatzAbgeltung.OutputFormat = resources.GetString("mTextQ2BezahlteHonorarUmsatzAbgeltung.OutputFormat");
            this.mTextQ2BezahlteHonorarUmsatzAbgeltung.Style = "font-family: Calibri; font-size: 9.75pt; text-align: right; vertical-align: top;" +
    " white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextQ2BezahlteHonorarUmsatzAbgeltung.Text = "25\'000.00";
            this.mTextQ2BezahlteHonorarUmsatzAbgeltung.Top = 0F;
            this.mTextQ2BezahlteHonorarUmsatzAbgeltung.Width = 0.6724409F;
            // 
            // mTextQ3BezahlteHonorarUmsatzAbgeltung
            // 
            this.mTextQ3BezahlteHonorarUmsatzAbgeltung.CanGrow = false;
            this.mTextQ3BezahlteHonorarUmsatzAbgeltung.DataField = "Q3BezahlteHonorarUmsatzAbgeltungFormatiert";
            this.mTextQ3BezahlteHonorarUmsatzAbgeltung.Height = 0.2F;
            this.mTextQ3BezahlteHonorarUmsatzAbgeltung.Left = 13.7437F;
            this.mTextQ3BezahlteHonorarUmsatzAbgeltung.MultiLine = false;
            this.mTextQ3BezahlteHonorarUmsatzAbgeltung.Name = "mTextQ3BezahlteHonorarUmsatzAbgeltung";
            this.mTextQ3BezahlteHonorarUmsatzAbgeltung.OutputFormat = resources.GetString("mTextQ3BezahlteHonorarUmsatzAbgeltung.OutputFormat");
            this.mTextQ3BezahlteHonorarUmsatzAbgeltung.Style = "font-family: Calibri; font-size: 9.75pt; text-align: right; vertical-align: top;" +
    " white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextQ3BezahlteHonorarUmsatzAbgeltung.Text = "25\'000.00";
            this.mTextQ3BezahlteHonorarUmsatzAbgeltung.Top = 0F;
            this.mTextQ3BezahlteHonorarUmsatzAbgeltung.Width = 0.6677166F;
            // 
            // mTextQ4BezahlteHonorarUmsatzAbgeltung
            // 
            this.mTextQ4BezahlteHonorarUmsatzAbgeltung.CanGrow = false;
            this.mTextQ4BezahlteHonorarUmsatzAbgeltung.DataField = "Q4BezahlteHonorarUmsatzAbgeltungFormatiert";
            this.mTextQ4BezahlteHonorarUmsatzAbgeltung.Height = 0.2F;
            this.mTextQ4BezahlteHonorarUmsatzAbgeltung.Left = 14.40669F;
            this.mTextQ4BezahlteHonorarUmsatzAbgeltung.MultiLine = false;
            this.mTextQ4BezahlteHonorarUmsatzAbgeltung.Name = "mTextQ4BezahlteHonorarUmsatzAbgeltung";
            this.mTextQ4BezahlteHonorarUmsatzAbgeltung.OutputFormat = resources.GetString("mTextQ4BezahlteHonorarUmsatzAbgeltung.OutputFormat");
            this.mTextQ4BezahlteHonorarUmsatzAbgeltung.Style = "font-family: Calibri; font-size: 9.75pt; text-align: right; vertical-align: top;" +
    " white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextQ4BezahlteHonorarUmsatzAbgeltung.Text = "25\'000.00";
            this.mTextQ4BezahlteHonorarUmsatzAbgeltung.Top = 0F;
            this.mTextQ4BezahlteHonorarUmsatzAbgeltung.Width = 0.6744095F;
            // 
            // mTextEingegangeneZahlungen
            // 
            this.mTextEingegangeneZahlungen.CanGrow = false;
            this.mTextEingegangeneZahlungen.DataField = "EingegangeneZahlungenFormatiert";
            this.mTextEingegangeneZahlungen.Height = 0.2F;
            this.mTextEingegangeneZahlungen.Left = 10.8941F;
            this.mTextEingegangeneZahlungen.MultiLine = false;
            this.mTextEingegangeneZahlungen.Name = "mTextEingegangeneZahlungen";
            this.mTextEingegangeneZahlungen.OutputFormat = resources.GetString("mTextEingegangeneZahlungen.OutputFormat");
            this.mTextEingegangeneZahlungen.Style = "font-family: Calibri; font-size: 9.75pt; text-align: right; vertical-align: top;" +
    " white-space: nowrap; ddo-wrap-mode: nowrap";
            this.mTextEingegangeneZahlungen.Text = "25\'000.00";
            this.mTextEingegangeneZahlungen.Top = 0F;
            this.mTextEingegangeneZahlungen.Width = 0.8346456F;
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelReportTitel,
            this.mLinieBerichtKopf,
            this.mLabelKostenträger,
            this.mTextKostenträger,
            this.mLabelJahr,
            this.mTextJahr,
            this.mLabelZahlungsstatus,
            this.mTextZahlungsstatus});
            this.BerichtKopf.Height = 1.322916F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // mLabelReportTitel
            // 
            this.mLabelReportTitel.ClassName = "Titel";
            this.mLabelReportTitel.Height = 0.4397638F;
            this.mLabelReportTitel.HyperLink = null;
            this.mLabelReportTitel.Left = 0F;
            this.mLabelReportTitel.Name = "mLabelReportTitel";
            this.mLabelReportTitel.Style = "font-family: Calibri; font-weight: normal";
            this.mLabelReportTitel.Text = "Rückstellung Honorare Buchhaltung";
            this.mLabelReportTitel.Top = 0F;
            this.mLabelReportTitel.Width = 8.062208F;
            // 
            // mLinieBerichtKopf
            // 
            this.mLinieBerichtKopf.Height = 0F;
            this.mLinieBerichtKopf.Left = 0F;
            this.mLinieBerichtKopf.LineWeight = 3F;
            this.mLinieBerichtKopf.Name = "mLinieBerichtKopf";
            this.mLinieBerichtKopf.Top = 1.26063F;
            this.mLinieBerichtKopf.Width = 15.0811F;
            this.mLinieBerichtKopf.X1 = 0F;
            this.mLinieBerichtKopf.X2 = 15.0811F;
            this.mLinieBerichtKopf.Y1 = 1.26063F;
            this.mLinieBerichtKopf.Y2 = 1.26063F;
            // 
            // mLabelKostenträger
            // 
            this.mLabelKostenträger.ClassName = "FilterkriteriumBezeichner";
            this.mLabelKostenträger.Height = 0.2F;
            this.mLabelKostenträger.HyperLink = null;
            this.mLabelKostenträger.Left = 0F;
            this.mLabelKostenträger.Name = "mLabelKostenträger";
            this.mLabelKostenträger.Style = "font-family: Calibri; font-size: 9.75pt; vertical-align: top; ddo-char-set: 0";
            this.mLabelKostenträger.Text = "Kostenträger:";
            this.mLabelKostenträger.Top = 0.55F;
            this.mLabelKostenträger.Width = 1.142913F;
            // 
            // mTextKostenträger
            // 
            this.mTextKostenträger.Height = 0.2F;
            this.mTextKostenträger.Left = 1.145276F;
            this.mTextKostenträger.Name = "mTextKostenträger";
            this.mTextKostenträger.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; vertical-align: top;" +
    " ddo-char-set: 0";
            this.mTextKostenträger.Text = "<Kostenträger>";
            this.mTextKostenträger.Top = 0.55F;
            this.mTextKostenträger.Width = 2.85F;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
