using AR = GrapeCity.ActiveReports.SectionReportModel;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    partial class B1039_Abostunden_FenrotroAG
    {
        private System.ComponentModel.IContainer components;
        private AR.Detail Detail;
        private AR.ReportHeader BerichtKopf;
        private AR.ReportFooter BerichtFuss;
        private AR.PageHeader SeitenKopf;
        private AR.PageFooter SeitenFuss;
        private AR.Line mLinieSeitenFuss;
        private AR.Label mLabelFuss;
        private AR.ReportInfo mReportInfoFuss;
        private AR.Label mLabelKundenname;
        private AR.Label mLabelOrganisation;
        private AR.Label mLabelStandPer;
        private AR.TextBox mTextBoxProjekt;
        private AR.TextBox mTextBoxStandPer;
        private AR.Line mLinieBerichtKopf;
        private AR.Picture mLogo;
        private AR.Label label1;
        private AR.Label label2;
        private AR.Label label3;
        private AR.Label label4;
        private AR.Label label5;
        private AR.Line mLinieSpaltenüberschriften;
        private AR.Line line1;
        private AR.Line line2;
        private AR.Label label6;
        private AR.Label label7;
        private AR.Label label8;
        private AR.Label label9;
        private AR.Label label10;
        private AR.Label label11;
        private AR.Label label12;
        private AR.TextBox mTextBoxGeleisteteStundenStandardStundensatz;
        private AR.TextBox mTextBoxGeleisteteStundenErhöhterStundensatz25TotalStunden;
        private AR.TextBox mTextBoxErhöhterStundensatz25Zuschlag;
        private AR.TextBox mTextBoxGeleisteteStundenStandardStundensatzSubTotal;
        private AR.TextBox mTextBoxErhöhterStundensatz25SubTotal;
        private AR.TextBox mTextBoxErhöhterStundensatz50TotalStunden;
        private AR.TextBox mTextBoxErhöhterStundensatz50Zuschlag;
        private AR.TextBox mTextBoxErhöhterStundensatz50SubTotal;
        private AR.TextBox mTextBoxTotalGeleisteteStunden;
        private AR.TextBox mTextBoxTotalZuschlag25;
        private AR.TextBox mTextBoxTotalZuschlag50;
        private AR.TextBox mTextBoxTotalSubTotal;
        private AR.Label label13;
        private AR.Label label14;
        private AR.Label label15;
        private AR.Label label16;
        private AR.Label label17;
        private AR.Line line3;
        private AR.Line line4;
        private AR.TextBox mTextBoxKulanzStandardStundensatz;
        private AR.TextBox mTextBoxKulanzErhöhterStundenatz25;
        private AR.TextBox mTextBoxKulanzErhöhterStundenatz50;
        private AR.TextBox mTextBoxTotalTotalKulanz;
        private AR.TextBox mTextBoxTotalKulanzZuschlag25;
        private AR.TextBox mTextBoxTotalKulanzZuschlag50;
        private AR.TextBox mTextBoxTotalKulanzSubTotal;
        private AR.TextBox mTextBoxKulanzStandardStundensatzSubTotal;
        private AR.TextBox mTextBoxKulanzErhöhterStundensatz25SubTotal;
        private AR.TextBox mTextBoxKulanzErhöhterStundensatz50SubTotal;
        private AR.Label label18;
        private AR.Label label19;
        private AR.Line line5;
        private AR.TextBox mTextBoxTotalAboStunden;
        private AR.TextBox mTextBoxTotalRestAboStunden;
        private AR.TextBox mTextBoxKulanzErhöhterStundenatz25Zuschlag;
        private AR.TextBox mTextBoxKulanzErhöhterStundenatz50Zuschlag;
        private AR.GroupHeader GruppenKopfZeitleistungen;
        private AR.GroupFooter GruppenFussZeitleistungen;
        private AR.TextBox mTextBoxText;
        private AR.TextBox mTextBoxTätigkeit;
        private AR.TextBox mTextBoxDatum;
        private AR.TextBox mTextBoxDauerTotal;
        private AR.TextBox mTextBoxMitarbeiter;
        private AR.TextBox mTextBoxBeginn;
        private AR.TextBox mTextBoxEnde;
        private AR.TextBox mTextBoxBeginnZuschlag25;
        private AR.TextBox mTextBoxEndeZuschlag25;
        private AR.TextBox mTextBoxBeginnZuschlag50;
        private AR.TextBox mTextBoxEndeZuschlag50;
        private AR.Label mLabelSpaltenüberschriftDatum;
        private AR.Line mLineSpaltenüberschriften;
        private AR.Label mLabelSpaltenüberschriftTätigkeit;
        private AR.Label mLabelSpaltenüberschriftDauerTotal;
        private AR.Label mLabelSpaltenüberschriftMitarbeiter;
        private AR.Label mLabelSpaltenüberschriftArbeiten;
        private AR.Label mLabelSpaltenüberschriftBeginn;
        private AR.Label mLabelSpaltenüberschriftEnde;
        private AR.Label mLabelZuschlag25;
        private AR.Label mLabelZuschlag50;
        private AR.Label mLabelSpaltenüberschriftEndeZuschlag25;
        private AR.Label mLabelSpaltenüberschriftBeginnZuschlag25;
        private AR.Label mLabelSpaltenüberschriftBeginnZuschlag50;
        private AR.Label mLabelSpaltenüberschriftEndeZuschlag50;
        private AR.Label mLabelTotal;
        private AR.TextBox mTextBoxDauerSummeTotal;
        private AR.Line mLineTotal1;
        private AR.Line mLineTotal2;
        private AR.GroupHeader GruppenKopfZusammenfassung;
        private AR.GroupFooter GruppenFussZusammenfassung;
        private AR.Line mLinieSeitenKopf;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1039_Abostunden_FenrotroAG));
            this.BerichtKopf = new AR.ReportHeader();
            this.mLabelKundenname = new AR.Label();
            this.mLinieBerichtKopf = new AR.Line();
            this.mLogo = new AR.Picture();
            this.mLabelOrganisation = new AR.Label();
            this.mTextBoxProjekt = new AR.TextBox();
            this.mLabelStandPer = new AR.Label();
            this.mTextBoxStandPer = new AR.TextBox();
            this.label1 = new AR.Label();
            this.label2 = new AR.Label();
            this.label3 = new AR.Label();
            this.label4 = new AR.Label();
            this.label5 = new AR.Label();
            this.mLinieSpaltenüberschriften = new AR.Line();
            this.line1 = new AR.Line();
            this.line2 = new AR.Line();
            this.label6 = new AR.Label();
            this.label7 = new AR.Label();
            this.label8 = new AR.Label();
            this.label9 = new AR.Label();
            this.label10 = new AR.Label();
            this.label11 = new AR.Label();
            this.label12 = new AR.Label();
            this.mTextBoxGeleisteteStundenStandardStundensatz = new AR.TextBox();
            this.mTextBoxGeleisteteStundenErhöhterStundensatz25TotalStunden = new AR.TextBox();
            this.mTextBoxErhöhterStundensatz25Zuschlag = new AR.TextBox();
            this.mTextBoxGeleisteteStundenStandardStundensatzSubTotal = new AR.TextBox();
            this.mTextBoxErhöhterStundensatz25SubTotal = new AR.TextBox();
            this.mTextBoxErhöhterStundensatz50TotalStunden = new AR.TextBox();
            this.mTextBoxErhöhterStundensatz50Zuschlag = new AR.TextBox();
            this.mTextBoxErhöhterStundensatz50SubTotal = new AR.TextBox();
            this.mTextBoxTotalGeleisteteStunden = new AR.TextBox();
            this.mTextBoxTotalZuschlag25 = new AR.TextBox();
            this.mTextBoxTotalZuschlag50 = new AR.TextBox();
            this.mTextBoxTotalSubTotal = new AR.TextBox();
            this.label13 = new AR.Label();
            this.label14 = new AR.Label();
            this.label15 = new AR.Label();
            this.label16 = new AR.Label();
            this.label17 = new AR.Label();
            this.line3 = new AR.Line();
            this.line4 = new AR.Line();
            this.mTextBoxKulanzStandardStundensatz = new AR.TextBox();
            this.mTextBoxKulanzErhöhterStundenatz25 = new AR.TextBox();
            this.mTextBoxKulanzErhöhterStundenatz50 = new AR.TextBox();
            this.mTextBoxTotalTotalKulanz = new AR.TextBox();
            this.mTextBoxTotalKulanzZuschlag25 = new AR.TextBox();
            this.mTextBoxTotalKulanzZuschlag50 = new AR.TextBox();
            this.mTextBoxTotalKulanzSubTotal = new AR.TextBox();
            this.mTextBoxKulanzStandardStundensatzSubTotal = new AR.TextBox();
            this.mTextBoxKulanzErhöhterStundensatz25SubTotal = new AR.TextBox();
            this.mTextBoxKulanzErhöhterStundensatz50SubTotal = new AR.TextBox();
            this.label18 = new AR.Label();
            this.label19 = new AR.Label();
            this.line5 = new AR.Line();
            this.mTextBoxTotalAboStunden = new AR.TextBox();
            this.mTextBoxTotalRestAboStunden = new AR.TextBox();
            this.BerichtFuss = new AR.ReportFooter();
            this.SeitenKopf = new AR.PageHeader();
            this.mLinieSeitenKopf = new AR.Line();
            this.SeitenFuss = new AR.PageFooter();
            this.mLinieSeitenFuss = new AR.Line();
            this.mLabelFuss = new AR.Label();
            this.mReportInfoFuss = new AR.ReportInfo();
            this.Detail = new AR.Detail();
            this.mTextBoxText = new AR.TextBox();
            this.mTextBoxTätigkeit = new AR.TextBox();
            this.mTextBoxDatum = new AR.TextBox();
            this.mTextBoxDauerTotal = new AR.TextBox();
            this.mTextBoxMitarbeiter = new AR.TextBox();
            this.mTextBoxBeginn = new AR.TextBox();
            this.mTextBoxEnde = new AR.TextBox();
            this.mTextBoxBeginnZuschlag25 = new AR.TextBox();
            this.mTextBoxEndeZuschlag25 = new AR.TextBox();
            this.mTextBoxBeginnZuschlag50 = new AR.TextBox();
            this.mTextBoxEndeZuschlag50 = new AR.TextBox();
            this.mTextBoxKulanzErhöhterStundenatz25Zuschlag = new AR.TextBox();
            this.mTextBoxKulanzErhöhterStundenatz50Zuschlag = new AR.TextBox();
            this.GruppenKopfZeitleistungen = new AR.GroupHeader();
            this.mLabelSpaltenüberschriftDatum = new AR.Label();
            this.mLineSpaltenüberschriften = new AR.Line();
            this.mLabelSpaltenüberschriftTätigkeit = new AR.Label();
            this.mLabelSpaltenüberschriftDauerTotal = new AR.Label();
            this.mLabelSpaltenüberschriftMitarbeiter = new AR.Label();
            this.mLabelSpaltenüberschriftArbeiten = new AR.Label();
            this.mLabelSpaltenüberschriftBeginn = new AR.Label();
            this.mLabelSpaltenüberschriftEnde = new AR.Label();
            this.mLabelZuschlag25 = new AR.Label();
            this.mLabelZuschlag50 = new AR.Label();
            this.mLabelSpaltenüberschriftEndeZuschlag25 = new AR.Label();
            this.mLabelSpaltenüberschriftBeginnZuschlag25 = new AR.Label();
            this.mLabelSpaltenüberschriftBeginnZuschlag50 = new AR.Label();
            this.mLabelSpaltenüberschriftEndeZuschlag50 = new AR.Label();
            this.GruppenFussZeitleistungen = new AR.GroupFooter();
            this.mLabelTotal = new AR.Label();
            this.mTextBoxDauerSummeTotal = new AR.TextBox();
            this.mLineTotal1 = new AR.Line();
            this.mLineTotal2 = new AR.Line();
            this.GruppenKopfZusammenfassung = new AR.GroupHeader();
            this.GruppenFussZusammenfassung = new AR.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKundenname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelOrganisation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelStandPer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStandPer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGeleisteteStundenStandardStundensatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGeleisteteStundenErhöhterStundensatz25TotalStunden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErhöhterStundensatz25Zuschlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGeleisteteStundenStandardStundensatzSubTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErhöhterStundensatz25SubTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErhöhterStundensatz50TotalStunden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErhöhterStundensatz50Zuschlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErhöhterStundensatz50SubTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalGeleisteteStunden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalZuschlag25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalZuschlag50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalSubTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKulanzStandardStundensatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKulanzErhöhterStundenatz25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKulanzErhöhterStundenatz50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalTotalKulanz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalKulanzZuschlag25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalKulanzZuschlag50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalKulanzSubTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKulanzStandardStundensatzSubTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKulanzErhöhterStundensatz25SubTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKulanzErhöhterStundensatz50SubTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalAboStunden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalRestAboStunden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBeginn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEnde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBeginnZuschlag25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEndeZuschlag25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBeginnZuschlag50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEndeZuschlag50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKulanzErhöhterStundenatz25Zuschlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKulanzErhöhterStundenatz50Zuschlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTätigkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDauerTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftArbeiten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBeginn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftEnde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZuschlag25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZuschlag50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftEndeZuschlag25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBeginnZuschlag25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBeginnZuschlag50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftEndeZuschlag50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerSummeTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Controls.AddRange(new AR.ARControl[] {
            this.mLabelKundenname,
            this.mLinieBerichtKopf,
            this.mLogo});
            this.BerichtKopf.Height = 0.7874016F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // mLabelKundenname
            // 
            this.mLabelKundenname.ClassName = "Titel";
            this.mLabelKundenname.Height = 0.4397638F;
            this.mLabelKundenname.HyperLink = null;
            this.mLabelKundenname.Left = 0F;
            this.mLabelKundenname.Name = "mLabelKundenname";
            this.mLabelKundenname.Style = "font-family: Arial; font-size: 15.75pt";
            this.mLabelKundenname.Text = "Kundenname";
            this.mLabelKundenname.Top = 0F;
            this.mLabelKundenname.Width = 6.010236F;
            // 
            // mLinieBerichtKopf
            // 
            this.mLinieBerichtKopf.Height = 0F;
            this.mLinieBerichtKopf.Left = 0.01023622F;
            this.mLinieBerichtKopf.LineWeight = 3F;
            this.mLinieBerichtKopf.Name = "mLinieBerichtKopf";
            this.mLinieBerichtKopf.Top = 0.646063F;
            this.mLinieBerichtKopf.Width = 9.756694F;
            this.mLinieBerichtKopf.X1 = 0.01023622F;
            this.mLinieBerichtKopf.X2 = 9.76693F;
            this.mLinieBerichtKopf.Y1 = 0.646063F;
            this.mLinieBerichtKopf.Y2 = 0.646063F;
            // 
            // mLogo
            // 
            this.mLogo.Height = 0.4397638F;
            this.mLogo.HyperLink = null;
            this.mLogo.ImageBytes = null;
            this.mLogo.Left = 7.412992F;
            this.mLogo.Name = "mLogo";
            this.mLogo.SizeMode = AR.SizeModes.Zoom;
            this.mLogo.Top = 0F;
            this.mLogo.Width = 2.343701F;
            // 
            // mLabelOrganisation
            // 
            this.mLabelOrganisation.Height = 0.2F;
            this.mLabelOrganisation.HyperLink = null;
            this.mLabelOrganisation.Left = 0F;
            this.mLabelOrganisation.Name = "mLabelOrganisation";
            this.mLabelOrganisation.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
            this.mLabelOrganisation.Text = "Projekt:";
            this.mLabelOrganisation.Top = 0F;
            this.mLabelOrganisation.Width = 1.177165F;
            // 
            // mTextBoxProjekt
            // 
            this.mTextBoxProjekt.ClassName = "FilterkriteriumWert";
            this.mTextBoxProjekt.Height = 0.2F;
            this.mTextBoxProjekt.Left = 1.177166F;
            this.mTextBoxProjekt.Name = "mTextBoxProjekt";
            this.mTextBoxProjekt.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
            this.mTextBoxProjekt.Text = "123 / Musterprojekt";
            this.mTextBoxProjekt.Top = 0F;
            this.mTextBoxProjekt.Width = 4.833071F;
            // 
            // mLabelStandPer
            // 
            this.mLabelStandPer.Height = 0.2F;
            this.mLabelStandPer.HyperLink = null;
            this.mLabelStandPer.Left = 0F;
            this.mLabelStandPer.Name = "mLabelStandPer";
            this.mLabelStandPer.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
            this.mLabelStandPer.Text = "Stand per:";
            this.mLabelStandPer.Top = 0.2000003F;
            this.mLabelStandPer.Width = 1.177165F;
            // 
            // mTextBoxStandPer
            // 
            this.mTextBoxStandPer.ClassName = "FilterkriteriumWert";
            this.mTextBoxStandPer.Height = 0.2F;
            this.mTextBoxStandPer.Left = 1.177166F;
            this.mTextBoxStandPer.Name = "mTextBoxStandPer";
            this.mTextBoxStandPer.OutputFormat = resources.GetString("mTextBoxStandPer.OutputFormat");
            this.mTextBoxStandPer.Style = "font-family: Arial; font-size: 9.75pt; vertical-align: middle";
            this.mTextBoxStandPer.Text = "01.01.1900";
            this.mTextBoxStandPer.Top = 0.2000003F;
            this.mTextBoxStandPer.Width = 4.833071F;
            // 
            // label1
            // 
            this.label1.Height = 0.2311024F;
            this.label1.HyperLink = null;
            this.label1.Left = 0F;
            this.label1.Name = "label1";
            this.label1.Style = "font-family: Arial; font-size: 12pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.label1.Text = "Geleistete Arbeiten";
            this.label1.Top = 0.4555116F;
            this.label1.Width = 3.109843F;
            // 
            // label2
            // 
            this.label2.ClassName = "Spaltenüberschrift";
            this.label2.Height = 0.2311023F;
            this.label2.HyperLink = null;
            this.label2.Left = 3.302363F;
            this.label2.Name = "label2";
            this.label2.Style = "font-family: Arial; font-size: 9.75pt; text-align: right; vertical-align: middle";
            this.label2.Text = "Total Stunden";
            this.label2.Top = 0F;
            this.label2.Width = 1.562598F;
            // 
            // label3
            // 
            this.label3.ClassName = "Spaltenüberschrift";
            this.label3.Height = 0.2311023F;
            this.label3.HyperLink = null;
            this.label3.Left = 4.864961F;
            this.label3.Name = "label3";
            this.label3.Style = "font-family: Arial; font-size: 9.75pt; text-align: right; vertical-align: middle";
            this.label3.Text = "25% Zuschlag";
            this.label3.Top = 0F;
            this.label3.Width = 1.333464F;
            // 
            // label4
            // 
            this.label4.ClassName = "Spaltenüberschrift";
            this.label4.Height = 0.2311023F;
            this.label4.HyperLink = null;
            this.label4.Left = 6.198426F;
            this.label4.Name = "label4";
            this.label4.Style = "font-family: Arial; font-size: 9.75pt; text-align: right; vertical-align: middle";
            this.label4.Text = "50% Zuschlag";
            this.label4.Top = 0F;
            this.label4.Width = 1.348032F;
            // 
            // label5
            // 
            this.label5.ClassName = "Spaltenüberschrift";
            this.label5.Height = 0.2311023F;
            this.label5.HyperLink = null;
            this.label5.Left = 7.546457F;
            this.label5.Name = "label5";
            this.label5.Style = "font-family: Arial; font-size: 9.75pt; text-align: right; vertical-align: middle";
            this.label5.Text = "Sub-Total";
            this.label5.Top = 0F;
            this.label5.Width = 1.290552F;
            // 
            // mLinieSpaltenüberschriften
            // 
            this.mLinieSpaltenüberschriften.Height = 0.0001804829F;
            this.mLinieSpaltenüberschriften.Left = 3.302362F;
            this.mLinieSpaltenüberschriften.LineWeight = 1F;
            this.mLinieSpaltenüberschriften.Name = "mLinieSpaltenüberschriften";
            this.mLinieSpaltenüberschriften.Top = 0.3440945F;
            this.mLinieSpaltenüberschriften.Width = 5.584991F;
            this.mLinieSpaltenüberschriften.X1 = 3.302362F;
            this.mLinieSpaltenüberschriften.X2 = 8.887353F;
            this.mLinieSpaltenüberschriften.Y1 = 0.3440945F;
            this.mLinieSpaltenüberschriften.Y2 = 0.344275F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 3.302362F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 2.27126F;
            this.line1.Width = 5.58504F;
            this.line1.X1 = 3.302362F;
            this.line1.X2 = 8.887402F;
            this.line1.Y1 = 2.27126F;
            this.line1.Y2 = 2.27126F;
            // 
            // line2
            // 
            this.line2.Height = 9.536743E-07F;
            this.line2.Left = 3.302362F;
            this.line2.LineWeight = 3F;
            this.line2.Name = "line2";
            this.line2.Top = 2.71929F;
            this.line2.Width = 5.58504F;
            this.line2.X1 = 3.302362F;
            this.line2.X2 = 8.887402F;
            this.line2.Y1 = 2.719291F;
            this.line2.Y2 = 2.71929F;
            // 
            // label6
            // 
            this.label6.ClassName = "Spaltenüberschrift";
            this.label6.Height = 0.2311023F;
            this.label6.HyperLink = null;
            this.label6.Left = 0F;
            this.label6.Name = "label6";
            this.label6.Style = "font-family: Arial; font-size: 9.75pt; text-align: right; vertical-align: middle";
            this.label6.Text = "Standard Stundensatz";
            this.label6.Top = 0.7909446F;
            this.label6.Width = 3.109843F;
            // 
            // label7
            // 
            this.label7.ClassName = "Spaltenüberschrift";
            this.label7.Height = 0.2311023F;
            this.label7.HyperLink = null;
            this.label7.Left = 0F;
            this.label7.Name = "label7";
            this.label7.Style = "font-family: Arial; font-size: 9.75pt; font-weight: normal; text-align: right; vertical-align: middle";
            this.label7.Text = "Mo. - Fr. 06:00 - 19:00 Uhr";
            this.label7.Top = 1.022048F;
            this.label7.Width = 3.109842F;
            // 
            // label8
            // 
            this.label8.ClassName = "Spaltenüberschrift";
            this.label8.Height = 0.2311023F;
            this.label8.HyperLink = null;
            this.label8.Left = 0F;
            this.label8.Name = "label8";
            this.label8.Style = "font-family: Arial; font-size: 9.75pt; text-align: right; vertical-align: middle";
            this.label8.Text = "Erhöhter Stundensatz +25%";
            this.label8.Top = 1.25315F;
            this.label8.Width = 3.109842F;
            // 
            // label9
            // 
            this.label9.ClassName = "Spaltenüberschrift";
            this.label9.Height = 0.2311023F;
            this.label9.HyperLink = null;
            this.label9.Left = 0F;
            this.label9.Name = "label9";
            this.label9.Style = "font-family: Arial; font-size: 9.75pt; font-weight: normal; text-align: right; vertical-align: middle";
            this.label9.Text = "Mo. - Fr. ab 19:00 - 06:00 Uhr Sa. ohne Feiertage";
            this.label9.Top = 1.484251F;
            this.label9.Width = 3.109842F;
            // 
            // label10
            // 
            this.label10.ClassName = "Spaltenüberschrift";
            this.label10.Height = 0.2311023F;
            this.label10.HyperLink = null;
            this.label10.Left = 0F;
            this.label10.Name = "label10";
            this.label10.Style = "font-family: Arial; font-size: 9.75pt; text-align: right; vertical-align: middle";
            this.label10.Text = "Erhöhter Stundensatz +50%";
            this.label10.Top = 1.705117F;
            this.label10.Width = 3.109842F;
            // 
            // label11
            // 
            this.label11.ClassName = "Spaltenüberschrift";
            this.label11.Height = 0.2311023F;
            this.label11.HyperLink = null;
            this.label11.Left = 0F;
            this.label11.Name = "label11";
            this.label11.Style = "font-family: Arial; font-size: 9.75pt; font-weight: normal; text-align: right; vertical-align: middle";
            this.label11.Text = "Sonn- und Feiertage";
            this.label11.Top = 1.936221F;
            this.label11.Width = 3.109842F;
            // 
            // label12
            // 
            this.label12.ClassName = "Spaltenüberschrift";
            this.label12.Height = 0.2311023F;
            this.label12.HyperLink = null;
            this.label12.Left = 0.01023626F;
            this.label12.Name = "label12";
            this.label12.Style = "font-family: Arial; font-size: 9.75pt; text-align: right; vertical-align: middle";
            this.label12.Text = "Total geleistete Stunden";
            this.label12.Top = 2.383859F;
            this.label12.Width = 3.109842F;
            // 
            // mTextBoxGeleisteteStundenStandardStundensatz
            // 
            this.mTextBoxGeleisteteStundenStandardStundensatz.Height = 0.2F;
            this.mTextBoxGeleisteteStundenStandardStundensatz.Left = 3.302362F;
            this.mTextBoxGeleisteteStundenStandardStundensatz.Name = "mTextBoxGeleisteteStundenStandardStundensatz";
            this.mTextBoxGeleisteteStundenStandardStundensatz.OutputFormat = resources.GetString("mTextBoxGeleisteteStundenStandardStundensatz.OutputFormat");
            this.mTextBoxGeleisteteStundenStandardStundensatz.Style = "font-family: Arial; font-size: 9.75pt; text-align: right; vertical-align: middle";
            this.mTextBoxGeleisteteStundenStandardStundensatz.Text = "99:99";
            this.mTextBoxGeleisteteStundenStandardStundensatz.Top = 1.05315F;
            this.mTextBoxGeleisteteStundenStandardStundensatz.Width = 1.552362F;
            // 
            // mTextBoxGeleisteteStundenErhöhterStundensatz25TotalStunden
            // 
            this.mTextBoxGeleisteteStundenErhöhterStundensatz25TotalStunden.Height = 0.2F;
            this.mTextBoxGeleisteteStundenErhöhterStundensatz25TotalStunden.Left = 3.302362F;
            this.mTextBoxGeleisteteStundenErhöhterStundensatz25TotalStunden.Name = "mTextBoxGeleisteteStundenErhöhterStundensatz25TotalStunden";
            this.mTextBoxGeleisteteStundenErhöhterStundensatz25TotalStunden.OutputFormat = resources.GetString("mTextBoxGeleisteteStundenErhöhterStundensatz25TotalStunden.OutputFormat");
            this.mTextBoxGeleisteteStundenErhöhterStundensatz25TotalStunden.Style = "font-family: Arial; font-size: 9.75pt; text-align: right; vertical-align: middle";
            this.mTextBoxGeleisteteStundenErhöhterStundensatz25TotalStunden.Text = "99:99";
            this.mTextBoxGeleisteteStundenErhöhterStundensatz25TotalStunden.Top = 1.505118F;
            this.mTextBoxGeleisteteStundenErhöhterStundensatz25TotalStunden.Width = 1.552362F;
            // 
            // mTextBoxErhöhterStundensatz25Zuschlag
            // 
            this.mTextBoxErhöhterStundensatz25Zuschlag.Height = 0.2F;
            this.mTextBoxErhöhterStundensatz25Zuschlag.Left = 4.875197F;
            this.mTextBoxErhöhterStundensatz25Zuschlag.Name = "mTextBoxErhöhterStundensatz25Zuschlag";
            this.mTextBoxErhöhterStundensatz25Zuschlag.OutputFormat = resources.GetString("mTextBoxErhöhterStundensatz25Zuschlag.OutputFormat");
            this.mTextBoxErhöhterStundensatz25Zuschlag.Style = "font-family: Arial; font-size: 9.75pt; text-align: right; vertical-align: middle";
            this.mTextBoxErhöhterStundensatz25Zuschlag.Text = "99:99";
            this.mTextBoxErhöhterStundensatz25Zuschlag.Top = 1.505118F;
            this.mTextBoxErhöhterStundensatz25Zuschlag.Width = 1.312992F;
            // 
            // mTextBoxGeleisteteStundenStandardStundensatzSubTotal
            // 
            this.mTextBoxGeleisteteStundenStandardStundensatzSubTotal.Height = 0.2F;
            this.mTextBoxGeleisteteStundenStandardStundensatzSubTotal.Left = 7.546456F;
            this.mTextBoxGeleisteteStundenStandardStundensatzSubTotal.Name = "mTextBoxGeleisteteStundenStandardStundensatzSubTotal";
            this.mTextBoxGeleisteteStundenStandardStundensatzSubTotal.OutputFormat = resources.GetString("mTextBoxGeleisteteStundenStandardStundensatzSubTotal.OutputFormat");
            this.mTextBoxGeleisteteStundenStandardStundensatzSubTotal.Style = "font-family: Arial; font-size: 9.75pt; text-align: right; vertical-align: middle";
            this.mTextBoxGeleisteteStundenStandardStundensatzSubTotal.Text = "99:99";
            this.mTextBoxGeleisteteStundenStandardStundensatzSubTotal.Top = 1.05315F;
            this.mTextBoxGeleisteteStundenStandardStundensatzSubTotal.Width = 1.294095F;
            // 
            // mTextBoxErhöhterStundensatz25SubTotal
            // 
            this.mTextBoxErhöhterStundensatz25SubTotal.Height = 0.2F;
            this.mTextBoxErhöhterStundensatz25SubTotal.Left = 7.546456F;
            this.mTextBoxErhöhterStundensatz25SubTotal.Name = "mTextBoxErhöhterStundensatz25SubTotal";
            this.mTextBoxErhöhterStundensatz25SubTotal.OutputFormat = resources.GetString("mTextBoxErhöhterStundensatz25SubTotal.OutputFormat");
            this.mTextBoxErhöhterStundensatz25SubTotal.Style = "font-family: Arial; font-size: 9.75pt; text-align: right; vertical-align: middle";
            this.mTextBoxErhöhterStundensatz25SubTotal.Text = "99:99";
            this.mTextBoxErhöhterStundensatz25SubTotal.Top = 1.505118F;
            this.mTextBoxErhöhterStundensatz25SubTotal.Width = 1.294095F;
            // 
            // mTextBoxErhöhterStundensatz50TotalStunden
            // 
            this.mTextBoxErhöhterStundensatz50TotalStunden.Height = 0.2F;
            this.mTextBoxErhöhterStundensatz50TotalStunden.Left = 3.302362F;
            this.mTextBoxErhöhterStundensatz50TotalStunden.Name = "mTextBoxErhöhterStundensatz50TotalStunden";
            this.mTextBoxErhöhterStundensatz50TotalStunden.OutputFormat = resources.GetString("mTextBoxErhöhterStundensatz50TotalStunden.OutputFormat");
            this.mTextBoxErhöhterStundensatz50TotalStunden.Style = "font-family: Arial; font-size: 9.75pt; text-align: right; vertical-align: middle";
            this.mTextBoxErhöhterStundensatz50TotalStunden.Text = "99:99";
            this.mTextBoxErhöhterStundensatz50TotalStunden.Top = 1.967323F;
            this.mTextBoxErhöhterStundensatz50TotalStunden.Width = 1.552362F;
            // 
            // mTextBoxErhöhterStundensatz50Zuschlag
            // 
            this.mTextBoxErhöhterStundensatz50Zuschlag.Height = 0.2F;
            this.mTextBoxErhöhterStundensatz50Zuschlag.Left = 6.28189F;
            this.mTextBoxErhöhterStundensatz50Zuschlag.Name = "mTextBoxErhöhterStundensatz50Zuschlag";
            this.mTextBoxErhöhterStundensatz50Zuschlag.OutputFormat = resources.GetString("mTextBoxErhöhterStundensatz50Zuschlag.OutputFormat");
            this.mTextBoxErhöhterStundensatz50Zuschlag.Style = "font-family: Arial; font-size: 9.75pt; text-align: right; vertical-align: middle";
            this.mTextBoxErhöhterStundensatz50Zuschlag.Text = "99:99";
            this.mTextBoxErhöhterStundensatz50Zuschlag.Top = 1.967323F;
            this.mTextBoxErhöhterStundensatz50Zuschlag.Width = 1.264567F;
            // 
            // mTextBoxErhöhterStundensatz50SubTotal
            // 
            this.mTextBoxErhöhterStundensatz50SubTotal.Height = 0.2F;
            this.mTextBoxErhöhterStundensatz50SubTotal.Left = 7.546456F;
            this.mTextBoxErhöhterStundensatz50SubTotal.Name = "mTextBoxErhöhterStundensatz50SubTotal";
            this.mTextBoxErhöhterStundensatz50SubTotal.OutputFormat = resources.GetString("mTextBoxErhöhterStundensatz50SubTotal.OutputFormat");
            this.mTextBoxErhöhterStundensatz50SubTotal.Style = "font-family: Arial; font-size: 9.75pt; text-align: right; vertical-align: middle";
            this.mTextBoxErhöhterStundensatz50SubTotal.Text = "99:99";
            this.mTextBoxErhöhterStundensatz50SubTotal.Top = 1.967323F;
            this.mTextBoxErhöhterStundensatz50SubTotal.Width = 1.294095F;
            // 
            // mTextBoxTotalGeleisteteStunden
            // 
            this.mTextBoxTotalGeleisteteStunden.Height = 0.2F;
            this.mTextBoxTotalGeleisteteStunden.Left = 3.302362F;
            this.mTextBoxTotalGeleisteteStunden.Name = "mTextBoxTotalGeleisteteStunden";
            this.mTextBoxTotalGeleisteteStunden.OutputFormat = resources.GetString("mTextBoxTotalGeleisteteStunden.OutputFormat");
            this.mTextBoxTotalGeleisteteStunden.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxTotalGeleisteteStunden.Text = "99:99";
            this.mTextBoxTotalGeleisteteStunden.Top = 2.414961F;
            this.mTextBoxTotalGeleisteteStunden.Width = 1.552362F;
            // 
            // mTextBoxTotalZuschlag25
            // 
            this.mTextBoxTotalZuschlag25.Height = 0.2F;
            this.mTextBoxTotalZuschlag25.Left = 4.875197F;
            this.mTextBoxTotalZuschlag25.Name = "mTextBoxTotalZuschlag25";
            this.mTextBoxTotalZuschlag25.OutputFormat = resources.GetString("mTextBoxTotalZuschlag25.OutputFormat");
            this.mTextBoxTotalZuschlag25.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxTotalZuschlag25.Text = "99:99";
            this.mTextBoxTotalZuschlag25.Top = 2.414961F;
            this.mTextBoxTotalZuschlag25.Width = 1.312992F;
            // 
            // mTextBoxTotalZuschlag50
            // 
            this.mTextBoxTotalZuschlag50.Height = 0.2F;
            this.mTextBoxTotalZuschlag50.Left = 6.28189F;
            this.mTextBoxTotalZuschlag50.Name = "mTextBoxTotalZuschlag50";
            this.mTextBoxTotalZuschlag50.OutputFormat = resources.GetString("mTextBoxTotalZuschlag50.OutputFormat");
            this.mTextBoxTotalZuschlag50.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxTotalZuschlag50.Text = "99:99";
            this.mTextBoxTotalZuschlag50.Top = 2.414961F;
            this.mTextBoxTotalZuschlag50.Width = 1.264567F;
            // 
            // mTextBoxTotalSubTotal
            // 
            this.mTextBoxTotalSubTotal.Height = 0.2F;
            this.mTextBoxTotalSubTotal.Left = 7.546456F;
            this.mTextBoxTotalSubTotal.Name = "mTextBoxTotalSubTotal";
            this.mTextBoxTotalSubTotal.OutputFormat = resources.GetString("mTextBoxTotalSubTotal.OutputFormat");
            this.mTextBoxTotalSubTotal.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxTotalSubTotal.Text = "99:99";
            this.mTextBoxTotalSubTotal.Top = 2.414961F;
            this.mTextBoxTotalSubTotal.Width = 1.294095F;
            // 
            // label13
            // 
            this.label13.Height = 0.2311024F;
            this.label13.HyperLink = null;
            this.label13.Left = 0.01023622F;
            this.label13.Name = "label13";
            this.label13.Style = "font-family: Arial; font-size: 12pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.label13.Text = "Kulanz";
            this.label13.Top = 2.958662F;
            this.label13.Width = 3.109843F;
            // 
            // label14
            // 
            this.label14.ClassName = "Spaltenüberschrift";
            this.label14.Height = 0.2311023F;
            this.label14.HyperLink = null;
            this.label14.Left = 0.0102367F;
            this.label14.Name = "label14";
            this.label14.Style = "font-family: Arial; font-size: 9.75pt; text-align: right; vertical-align: middle";
            this.label14.Text = "Standard Stundensatz";
            this.label14.Top = 3.30433F;
            this.label14.Width = 3.109843F;
            // 
            // label15
            // 
            this.label15.ClassName = "Spaltenüberschrift";
            this.label15.Height = 0.2311023F;
            this.label15.HyperLink = null;
            this.label15.Left = 0.0102367F;
            this.label15.Name = "label15";
            this.label15.Style = "font-family: Arial; font-size: 9.75pt; text-align: right; vertical-align: middle";
            this.label15.Text = "Erhöhter Stundensatz +25%";
            this.label15.Top = 3.535432F;
            this.label15.Width = 3.109842F;
            // 
            // label16
            // 
            this.label16.ClassName = "Spaltenüberschrift";
            this.label16.Height = 0.2311023F;
            this.label16.HyperLink = null;
            this.label16.Left = 0.0102367F;
            this.label16.Name = "label16";
            this.label16.Style = "font-family: Arial; font-size: 9.75pt; text-align: right; vertical-align: middle";
            this.label16.Text = "Erhöhter Stundensatz +50%";
            this.label16.Top = 3.756299F;
            this.label16.Width = 3.109842F;
            // 
            // label17
            // 
            this.label17.ClassName = "Spaltenüberschrift";
            this.label17.Height = 0.2311023F;
            this.label17.HyperLink = null;
            this.label17.Left = 0.0102367F;
            this.label17.Name = "label17";
            this.label17.Style = "font-family: Arial; font-size: 9.75pt; text-align: right; vertical-align: middle";
            this.label17.Text = "Total Kulante Stunden";
            this.label17.Top = 4.187007F;
            this.label17.Width = 3.109842F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 3.302363F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 4.094094F;
            this.line3.Width = 5.585039F;
            this.line3.X1 = 3.302363F;
            this.line3.X2 = 8.887402F;
            this.line3.Y1 = 4.094094F;
            this.line3.Y2 = 4.094094F;
            // 
            // line4
            // 
            this.line4.Height = 0.01023483F;
            this.line4.Left = 3.302363F;
            this.line4.LineWeight = 3F;
            this.line4.Name = "line4";
            this.line4.Top = 4.542126F;
            this.line4.Width = 5.595275F;
            this.line4.X1 = 3.302363F;
            this.line4.X2 = 8.897638F;
            this.line4.Y1 = 4.552361F;
            this.line4.Y2 = 4.542126F;
            // 
            // mTextBoxKulanzStandardStundensatz
            // 
            this.mTextBoxKulanzStandardStundensatz.Height = 0.2311027F;
            this.mTextBoxKulanzStandardStundensatz.Left = 3.302362F;
            this.mTextBoxKulanzStandardStundensatz.Name = "mTextBoxKulanzStandardStundensatz";
            this.mTextBoxKulanzStandardStundensatz.OutputFormat = resources.GetString("mTextBoxKulanzStandardStundensatz.OutputFormat");
            this.mTextBoxKulanzStandardStundensatz.Style = "font-family: Arial; font-size: 9.75pt; text-align: right; vertical-align: middle";
            this.mTextBoxKulanzStandardStundensatz.Text = "99:99";
            this.mTextBoxKulanzStandardStundensatz.Top = 3.304331F;
            this.mTextBoxKulanzStandardStundensatz.Width = 1.552362F;
            // 
            // mTextBoxKulanzErhöhterStundenatz25
            // 
            this.mTextBoxKulanzErhöhterStundenatz25.Height = 0.2208664F;
            this.mTextBoxKulanzErhöhterStundenatz25.Left = 3.302362F;
            this.mTextBoxKulanzErhöhterStundenatz25.Name = "mTextBoxKulanzErhöhterStundenatz25";
            this.mTextBoxKulanzErhöhterStundenatz25.OutputFormat = resources.GetString("mTextBoxKulanzErhöhterStundenatz25.OutputFormat");
            this.mTextBoxKulanzErhöhterStundenatz25.Style = "font-family: Arial; font-size: 9.75pt; text-align: right; vertical-align: middle";
            this.mTextBoxKulanzErhöhterStundenatz25.Text = "99:99";
            this.mTextBoxKulanzErhöhterStundenatz25.Top = 3.535433F;
            this.mTextBoxKulanzErhöhterStundenatz25.Width = 1.552362F;
            // 
            // mTextBoxKulanzErhöhterStundenatz50
            // 
            this.mTextBoxKulanzErhöhterStundenatz50.Height = 0.2311027F;
            this.mTextBoxKulanzErhöhterStundenatz50.Left = 3.302362F;
            this.mTextBoxKulanzErhöhterStundenatz50.Name = "mTextBoxKulanzErhöhterStundenatz50";
            this.mTextBoxKulanzErhöhterStundenatz50.OutputFormat = resources.GetString("mTextBoxKulanzErhöhterStundenatz50.OutputFormat");
            this.mTextBoxKulanzErhöhterStundenatz50.Style = "font-family: Arial; font-size: 9.75pt; text-align: right; vertical-align: middle";
            this.mTextBoxKulanzErhöhterStundenatz50.Text = "99:99";
            this.mTextBoxKulanzErhöhterStundenatz50.Top = 3.746063F;
            this.mTextBoxKulanzErhöhterStundenatz50.Width = 1.552362F;
            // 
            // mTextBoxTotalTotalKulanz
            // 
            this.mTextBoxTotalTotalKulanz.Height = 0.2311026F;
            this.mTextBoxTotalTotalKulanz.Left = 3.302362F;
            this.mTextBoxTotalTotalKulanz.Name = "mTextBoxTotalTotalKulanz";
            this.mTextBoxTotalTotalKulanz.OutputFormat = resources.GetString("mTextBoxTotalTotalKulanz.OutputFormat");
            this.mTextBoxTotalTotalKulanz.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxTotalTotalKulanz.Text = "99:99";
            this.mTextBoxTotalTotalKulanz.Top = 4.187008F;
            this.mTextBoxTotalTotalKulanz.Width = 1.552362F;
            // 
            // mTextBoxTotalKulanzZuschlag25
            // 
            this.mTextBoxTotalKulanzZuschlag25.Height = 0.2311026F;
            this.mTextBoxTotalKulanzZuschlag25.Left = 4.875197F;
            this.mTextBoxTotalKulanzZuschlag25.Name = "mTextBoxTotalKulanzZuschlag25";
            this.mTextBoxTotalKulanzZuschlag25.OutputFormat = resources.GetString("mTextBoxTotalKulanzZuschlag25.OutputFormat");
            this.mTextBoxTotalKulanzZuschlag25.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxTotalKulanzZuschlag25.Text = "99:99";
            this.mTextBoxTotalKulanzZuschlag25.Top = 4.187008F;
            this.mTextBoxTotalKulanzZuschlag25.Width = 1.312992F;
            // 
            // mTextBoxTotalKulanzZuschlag50
            // 
            this.mTextBoxTotalKulanzZuschlag50.Height = 0.2311026F;
            this.mTextBoxTotalKulanzZuschlag50.Left = 6.28189F;
            this.mTextBoxTotalKulanzZuschlag50.Name = "mTextBoxTotalKulanzZuschlag50";
            this.mTextBoxTotalKulanzZuschlag50.OutputFormat = resources.GetString("mTextBoxTotalKulanzZuschlag50.OutputFormat");
            this.mTextBoxTotalKulanzZuschlag50.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxTotalKulanzZuschlag50.Text = "99:99";
            this.mTextBoxTotalKulanzZuschlag50.Top = 4.187008F;
            this.mTextBoxTotalKulanzZuschlag50.Width = 1.264567F;
            // 
            // mTextBoxTotalKulanzSubTotal
            // 
            this.mTextBoxTotalKulanzSubTotal.Height = 0.2311026F;
            this.mTextBoxTotalKulanzSubTotal.Left = 7.546457F;
            this.mTextBoxTotalKulanzSubTotal.Name = "mTextBoxTotalKulanzSubTotal";
            this.mTextBoxTotalKulanzSubTotal.OutputFormat = resources.GetString("mTextBoxTotalKulanzSubTotal.OutputFormat");
            this.mTextBoxTotalKulanzSubTotal.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxTotalKulanzSubTotal.Text = "99:99";
            this.mTextBoxTotalKulanzSubTotal.Top = 4.187008F;
            this.mTextBoxTotalKulanzSubTotal.Width = 1.294095F;
            // 
            // mTextBoxKulanzStandardStundensatzSubTotal
            // 
            this.mTextBoxKulanzStandardStundensatzSubTotal.Height = 0.2311026F;
            this.mTextBoxKulanzStandardStundensatzSubTotal.Left = 7.546457F;
            this.mTextBoxKulanzStandardStundensatzSubTotal.Name = "mTextBoxKulanzStandardStundensatzSubTotal";
            this.mTextBoxKulanzStandardStundensatzSubTotal.OutputFormat = resources.GetString("mTextBoxKulanzStandardStundensatzSubTotal.OutputFormat");
            this.mTextBoxKulanzStandardStundensatzSubTotal.Style = "font-family: Arial; font-size: 9.75pt; text-align: right; vertical-align: middle";
            this.mTextBoxKulanzStandardStundensatzSubTotal.Text = "99:99";
            this.mTextBoxKulanzStandardStundensatzSubTotal.Top = 3.324803F;
            this.mTextBoxKulanzStandardStundensatzSubTotal.Width = 1.294095F;
            // 
            // mTextBoxKulanzErhöhterStundensatz25SubTotal
            // 
            this.mTextBoxKulanzErhöhterStundensatz25SubTotal.Height = 0.2208664F;
            this.mTextBoxKulanzErhöhterStundensatz25SubTotal.Left = 7.546457F;
            this.mTextBoxKulanzErhöhterStundensatz25SubTotal.Name = "mTextBoxKulanzErhöhterStundensatz25SubTotal";
            this.mTextBoxKulanzErhöhterStundensatz25SubTotal.OutputFormat = resources.GetString("mTextBoxKulanzErhöhterStundensatz25SubTotal.OutputFormat");
            this.mTextBoxKulanzErhöhterStundensatz25SubTotal.Style = "font-family: Arial; font-size: 9.75pt; text-align: right; vertical-align: middle";
            this.mTextBoxKulanzErhöhterStundensatz25SubTotal.Text = "99:99";
            this.mTextBoxKulanzErhöhterStundensatz25SubTotal.Top = 3.555905F;
            this.mTextBoxKulanzErhöhterStundensatz25SubTotal.Width = 1.294095F;
            // 
            // mTextBoxKulanzErhöhterStundensatz50SubTotal
            // 
            this.mTextBoxKulanzErhöhterStundensatz50SubTotal.Height = 0.2311026F;
            this.mTextBoxKulanzErhöhterStundensatz50SubTotal.Left = 7.546457F;
            this.mTextBoxKulanzErhöhterStundensatz50SubTotal.Name = "mTextBoxKulanzErhöhterStundensatz50SubTotal";
            this.mTextBoxKulanzErhöhterStundensatz50SubTotal.OutputFormat = resources.GetString("mTextBoxKulanzErhöhterStundensatz50SubTotal.OutputFormat");
            this.mTextBoxKulanzErhöhterStundensatz50SubTotal.Style = "font-family: Arial; font-size: 9.75pt; text-align: right; vertical-align: middle";
            this.mTextBoxKulanzErhöhterStundensatz50SubTotal.Text = "99:99";
            this.mTextBoxKulanzErhöhterStundensatz50SubTotal.Top = 3.766536F;
            this.mTextBoxKulanzErhöhterStundensatz50SubTotal.Width = 1.294095F;
            // 
            // label18
            // 
            this.label18.ClassName = "Spaltenüberschrift";
            this.label18.Height = 0.2311023F;
            this.label18.HyperLink = null;
            this.label18.Left = 0.01023622F;
            this.label18.Name = "label18";
            this.label18.Style = "font-family: Arial; font-size: 9.75pt; text-align: right; vertical-align: middle";
            this.label18.Text = "Total Abo Stunden";
            this.label18.Top = 4.792914F;
            this.label18.Width = 3.109842F;
            // 
            // label19
            // 
            this.label19.ClassName = "Spaltenüberschrift";
            this.label19.Height = 0.2311023F;
            this.label19.HyperLink = null;
            this.label19.Left = 0.01023622F;
            this.label19.Name = "label19";
            this.label19.Style = "font-family: Arial; font-size: 9.75pt; text-align: right; vertical-align: middle";
            this.label19.Text = "Total Rest-Abo Stunden";
            this.label19.Top = 5.116143F;
            this.label19.Width = 3.109842F;
            // 
            // line5
            // 
            this.line5.Height = 1.907349E-06F;
            this.line5.Left = 3.302363F;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 5.075197F;
            this.line5.Width = 5.595275F;
            this.line5.X1 = 3.302363F;
            this.line5.X2 = 8.897638F;
            this.line5.Y1 = 5.075199F;
            this.line5.Y2 = 5.075197F;
            // 
            // mTextBoxTotalAboStunden
            // 
            this.mTextBoxTotalAboStunden.Height = 0.2311026F;
            this.mTextBoxTotalAboStunden.Left = 7.546456F;
            this.mTextBoxTotalAboStunden.Name = "mTextBoxTotalAboStunden";
            this.mTextBoxTotalAboStunden.OutputFormat = resources.GetString("mTextBoxTotalAboStunden.OutputFormat");
            this.mTextBoxTotalAboStunden.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxTotalAboStunden.Text = "99:99";
            this.mTextBoxTotalAboStunden.Top = 4.792915F;
            this.mTextBoxTotalAboStunden.Width = 1.283859F;
            // 
            // mTextBoxTotalRestAboStunden
            // 
            this.mTextBoxTotalRestAboStunden.Height = 0.2311026F;
            this.mTextBoxTotalRestAboStunden.Left = 7.546456F;
            this.mTextBoxTotalRestAboStunden.Name = "mTextBoxTotalRestAboStunden";
            this.mTextBoxTotalRestAboStunden.OutputFormat = resources.GetString("mTextBoxTotalRestAboStunden.OutputFormat");
            this.mTextBoxTotalRestAboStunden.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.mTextBoxTotalRestAboStunden.Text = "99:99";
            this.mTextBoxTotalRestAboStunden.Top = 5.116143F;
            this.mTextBoxTotalRestAboStunden.Width = 1.283859F;
            // 
            // BerichtFuss
            // 
            this.BerichtFuss.Height = 0F;
            this.BerichtFuss.Name = "BerichtFuss";
            // 
            // SeitenKopf
            // 
            this.SeitenKopf.Controls.AddRange(new AR.ARControl[] {
            this.mLabelOrganisation,
            this.mTextBoxProjekt,
            this.mLabelStandPer,
            this.mTextBoxStandPer,
            this.mLinieSeitenKopf});
            this.SeitenKopf.Height = 0.6395836F;
            this.SeitenKopf.Name = "SeitenKopf";
            // 
            // mLinieSeitenKopf
            // 
            this.mLinieSeitenKopf.Height = 0F;
            this.mLinieSeitenKopf.Left = 0F;
            this.mLinieSeitenKopf.LineWeight = 1F;
            this.mLinieSeitenKopf.Name = "mLinieSeitenKopf";
            this.mLinieSeitenKopf.Top = 0.5311024F;
            this.mLinieSeitenKopf.Width = 9.751182F;
            this.mLinieSeitenKopf.X1 = 0F;
            this.mLinieSeitenKopf.X2 = 9.751182F;
            this.mLinieSeitenKopf.Y1 = 0.5311024F;
            this.mLinieSeitenKopf.Y2 = 0.5311024F;
            // 
            // SeitenFuss
            // 
            this.SeitenFuss.Controls.AddRange(new AR.ARControl[] {
            this.mLinieSeitenFuss,
            this.mLabelFuss,
            this.mReportInfoFuss});
            this.SeitenFuss.Height = 0.2736221F;
            this.SeitenFuss.Name = "SeitenFuss";
            // 
            // mLinieSeitenFuss
            // 
            this.mLinieSeitenFuss.Height = 0F;
            this.mLinieSeitenFuss.Left = 0F;
            this.mLinieSeitenFuss.LineWeight = 1F;
            this.mLinieSeitenFuss.Name = "mLinieSeitenFuss";
            this.mLinieSeitenFuss.Top = 0F;
            this.mLinieSeitenFuss.Width = 10.41181F;
            this.mLinieSeitenFuss.X1 = 0F;
            this.mLinieSeitenFuss.X2 = 10.41181F;
            this.mLinieSeitenFuss.Y1 = 0F;
            this.mLinieSeitenFuss.Y2 = 0F;
            // 
            // mLabelFuss
            // 
            this.mLabelFuss.Height = 0.1968504F;
            this.mLabelFuss.HyperLink = null;
            this.mLabelFuss.Left = 0F;
            this.mLabelFuss.Name = "mLabelFuss";
            this.mLabelFuss.Style = "font-family: Arial; font-size: 8pt; vertical-align: middle";
            this.mLabelFuss.Text = "Firma, User, Datum";
            this.mLabelFuss.Top = 0.07362206F;
            this.mLabelFuss.Width = 3.109843F;
            // 
            // mReportInfoFuss
            // 
            this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
            this.mReportInfoFuss.Height = 0.1968504F;
            this.mReportInfoFuss.Left = 7.078347F;
            this.mReportInfoFuss.Name = "mReportInfoFuss";
            this.mReportInfoFuss.Style = "font-family: Arial; font-size: 8pt; text-align: right; vertical-align: middle";
            this.mReportInfoFuss.Top = 0.07677166F;
            this.mReportInfoFuss.Width = 2.681889F;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new AR.ARControl[] {
            this.mTextBoxText,
            this.mTextBoxTätigkeit,
            this.mTextBoxDatum,
            this.mTextBoxDauerTotal,
            this.mTextBoxMitarbeiter,
            this.mTextBoxBeginn,
            this.mTextBoxEnde,
            this.mTextBoxBeginnZuschlag25,
            this.mTextBoxEndeZuschlag25,
            this.mTextBoxBeginnZuschlag50,
            this.mTextBoxEndeZuschlag50});
            this.Detail.Height = 0.2208662F;
            this.Detail.Name = "Detail";
            // 
            // mTextBoxText
            // 
            this.mTextBoxText.CanShrink = true;
            this.mTextBoxText.DataField = "Arbeiten";
            this.mTextBoxText.Height = 0.2F;
            this.mTextBoxText.Left = 3.614567F;
            this.mTextBoxText.Name = "mTextBoxText";
            this.mTextBoxText.Style = "font-family: Arial; font-size: 8.25pt";
            this.mTextBoxText.Text = "Mustertext";
            this.mTextBoxText.Top = 0.02086614F;
            this.mTextBoxText.Width = 1.804331F;
            // 
            // mTextBoxTätigkeit
            // 
            this.mTextBoxTätigkeit.CanShrink = true;
            this.mTextBoxTätigkeit.DataField = "Tätigkeit";
            this.mTextBoxTätigkeit.Height = 0.2F;
            this.mTextBoxTätigkeit.Left = 2.198032F;
            this.mTextBoxTätigkeit.Name = "mTextBoxTätigkeit";
            this.mTextBoxTätigkeit.Style = "font-family: Arial; font-size: 8.25pt";
            this.mTextBoxTätigkeit.Text = "Tätigkeit XY";
            this.mTextBoxTätigkeit.Top = 0.02086614F;
            this.mTextBoxTätigkeit.Width = 1.408661F;
            // 
            // mTextBoxDatum
            // 
            this.mTextBoxDatum.CanShrink = true;
            this.mTextBoxDatum.DataField = "Datum";
            this.mTextBoxDatum.Height = 0.2F;
            this.mTextBoxDatum.Left = 0F;
            this.mTextBoxDatum.Name = "mTextBoxDatum";
            this.mTextBoxDatum.OutputFormat = resources.GetString("mTextBoxDatum.OutputFormat");
            this.mTextBoxDatum.Style = "font-family: Arial; font-size: 8.25pt";
            this.mTextBoxDatum.Text = "01.08.2011";
            this.mTextBoxDatum.Top = 0.02086614F;
            this.mTextBoxDatum.Width = 0.7263784F;
            // 
            // mTextBoxDauerTotal
            // 
            this.mTextBoxDauerTotal.CanShrink = true;
            this.mTextBoxDauerTotal.DataField = "DauerInklusiveZuschlag";
            this.mTextBoxDauerTotal.Height = 0.2F;
            this.mTextBoxDauerTotal.Left = 8.604332F;
            this.mTextBoxDauerTotal.Name = "mTextBoxDauerTotal";
            this.mTextBoxDauerTotal.Style = "font-family: Arial; font-size: 8.25pt; text-align: right";
            this.mTextBoxDauerTotal.Text = "04:25";
            this.mTextBoxDauerTotal.Top = 0.02086614F;
            this.mTextBoxDauerTotal.Width = 0.6346444F;
            // 
            // mTextBoxMitarbeiter
            // 
            this.mTextBoxMitarbeiter.CanShrink = true;
            this.mTextBoxMitarbeiter.DataField = "MitarbeiterName";
            this.mTextBoxMitarbeiter.Height = 0.2F;
            this.mTextBoxMitarbeiter.Left = 0.7263778F;
            this.mTextBoxMitarbeiter.Name = "mTextBoxMitarbeiter";
            this.mTextBoxMitarbeiter.Style = "font-family: Arial; font-size: 8.25pt";
            this.mTextBoxMitarbeiter.Text = "Peter Muster";
            this.mTextBoxMitarbeiter.Top = 0.02086614F;
            this.mTextBoxMitarbeiter.Width = 1.471653F;
            // 
            // mTextBoxBeginn
            // 
            this.mTextBoxBeginn.CanShrink = true;
            this.mTextBoxBeginn.DataField = "Beginn";
            this.mTextBoxBeginn.Height = 0.2F;
            this.mTextBoxBeginn.Left = 5.4189F;
            this.mTextBoxBeginn.Name = "mTextBoxBeginn";
            this.mTextBoxBeginn.Style = "font-family: Arial; font-size: 8.25pt; text-align: right";
            this.mTextBoxBeginn.Text = "09:00";
            this.mTextBoxBeginn.Top = 0.02086614F;
            this.mTextBoxBeginn.Width = 0.5334639F;
            // 
            // mTextBoxEnde
            // 
            this.mTextBoxEnde.CanShrink = true;
            this.mTextBoxEnde.DataField = "Ende";
            this.mTextBoxEnde.Height = 0.2F;
            this.mTextBoxEnde.Left = 5.952363F;
            this.mTextBoxEnde.Name = "mTextBoxEnde";
            this.mTextBoxEnde.Style = "font-family: Arial; font-size: 8.25pt; text-align: right";
            this.mTextBoxEnde.Text = "09:00";
            this.mTextBoxEnde.Top = 0.02086617F;
            this.mTextBoxEnde.Width = 0.6007872F;
            // 
            // mTextBoxBeginnZuschlag25
            // 
            this.mTextBoxBeginnZuschlag25.CanShrink = true;
            this.mTextBoxBeginnZuschlag25.DataField = "BeginnZuschlag25Prozent";
            this.mTextBoxBeginnZuschlag25.Height = 0.2F;
            this.mTextBoxBeginnZuschlag25.Left = 6.553153F;
            this.mTextBoxBeginnZuschlag25.Name = "mTextBoxBeginnZuschlag25";
            this.mTextBoxBeginnZuschlag25.Style = "font-family: Arial; font-size: 8.25pt; text-align: right";
            this.mTextBoxBeginnZuschlag25.Text = "09:00";
            this.mTextBoxBeginnZuschlag25.Top = 0.02086614F;
            this.mTextBoxBeginnZuschlag25.Width = 0.5440983F;
            // 
            // mTextBoxEndeZuschlag25
            // 
            this.mTextBoxEndeZuschlag25.CanShrink = true;
            this.mTextBoxEndeZuschlag25.DataField = "EndeZuschlag25Prozent";
            this.mTextBoxEndeZuschlag25.Height = 0.2F;
            this.mTextBoxEndeZuschlag25.Left = 7.086612F;
            this.mTextBoxEndeZuschlag25.Name = "mTextBoxEndeZuschlag25";
            this.mTextBoxEndeZuschlag25.Style = "font-family: Arial; font-size: 8.25pt; text-align: right";
            this.mTextBoxEndeZuschlag25.Text = "09:00";
            this.mTextBoxEndeZuschlag25.Top = 0.02086617F;
            this.mTextBoxEndeZuschlag25.Width = 0.4862204F;
            // 
            // mTextBoxBeginnZuschlag50
            // 
            this.mTextBoxBeginnZuschlag50.CanShrink = true;
            this.mTextBoxBeginnZuschlag50.DataField = "BeginnZuschlag50Prozent";
            this.mTextBoxBeginnZuschlag50.Height = 0.2F;
            this.mTextBoxBeginnZuschlag50.Left = 7.572844F;
            this.mTextBoxBeginnZuschlag50.Name = "mTextBoxBeginnZuschlag50";
            this.mTextBoxBeginnZuschlag50.Style = "font-family: Arial; font-size: 8.25pt; text-align: right";
            this.mTextBoxBeginnZuschlag50.Text = "09:00";
            this.mTextBoxBeginnZuschlag50.Top = 0.02086617F;
            this.mTextBoxBeginnZuschlag50.Width = 0.5543408F;
            // 
            // mTextBoxEndeZuschlag50
            // 
            this.mTextBoxEndeZuschlag50.CanShrink = true;
            this.mTextBoxEndeZuschlag50.DataField = "EndeZuschlag50Prozent";
            this.mTextBoxEndeZuschlag50.Height = 0.2F;
            this.mTextBoxEndeZuschlag50.Left = 8.128746F;
            this.mTextBoxEndeZuschlag50.Name = "mTextBoxEndeZuschlag50";
            this.mTextBoxEndeZuschlag50.Style = "font-family: Arial; font-size: 8.25pt; text-align: right";
            this.mTextBoxEndeZuschlag50.Text = "09:00";
            this.mTextBoxEndeZuschlag50.Top = 0.02086617F;
            this.mTextBoxEndeZuschlag50.Width = 0.4755946F;
            // 
            // mTextBoxKulanzErhöhterStundenatz25Zuschlag
            // 
            this.mTextBoxKulanzErhöhterStundenatz25Zuschlag.Height = 0.2F;
            this.mTextBoxKulanzErhöhterStundenatz25Zuschlag.Left = 4.875197F;
            this.mTextBoxKulanzErhöhterStundenatz25Zuschlag.Name = "mTextBoxKulanzErhöhterStundenatz25Zuschlag";
            this.mTextBoxKulanzErhöhterStundenatz25Zuschlag.OutputFormat = resources.GetString("mTextBoxKulanzErhöhterStundenatz25Zuschlag.OutputFormat");
            this.mTextBoxKulanzErhöhterStundenatz25Zuschlag.Style = "font-family: Arial; font-size: 9.75pt; text-align: right; vertical-align: middle";
            this.mTextBoxKulanzErhöhterStundenatz25Zuschlag.Text = "99:99";
            this.mTextBoxKulanzErhöhterStundenatz25Zuschlag.Top = 3.535433F;
            this.mTextBoxKulanzErhöhterStundenatz25Zuschlag.Width = 1.312992F;
            // 
            // mTextBoxKulanzErhöhterStundenatz50Zuschlag
            // 
            this.mTextBoxKulanzErhöhterStundenatz50Zuschlag.Height = 0.2311022F;
            this.mTextBoxKulanzErhöhterStundenatz50Zuschlag.Left = 6.28189F;
            this.mTextBoxKulanzErhöhterStundenatz50Zuschlag.Name = "mTextBoxKulanzErhöhterStundenatz50Zuschlag";
            this.mTextBoxKulanzErhöhterStundenatz50Zuschlag.OutputFormat = resources.GetString("mTextBoxKulanzErhöhterStundenatz50Zuschlag.OutputFormat");
            this.mTextBoxKulanzErhöhterStundenatz50Zuschlag.Style = "font-family: Arial; font-size: 9.75pt; text-align: right; vertical-align: middle";
            this.mTextBoxKulanzErhöhterStundenatz50Zuschlag.Text = "99:99";
            this.mTextBoxKulanzErhöhterStundenatz50Zuschlag.Top = 3.766536F;
            this.mTextBoxKulanzErhöhterStundenatz50Zuschlag.Width = 1.264567F;
            // 
            // GruppenKopfZeitleistungen
            // 
            this.GruppenKopfZeitleistungen.Controls.AddRange(new AR.ARControl[] {
            this.mLabelSpaltenüberschriftDatum,
            this.mLineSpaltenüberschriften,
            this.mLabelSpaltenüberschriftTätigkeit,
            this.mLabelSpaltenüberschriftDauerTotal,
            this.mLabelSpaltenüberschriftMitarbeiter,
            this.mLabelSpaltenüberschriftArbeiten,
            this.mLabelSpaltenüberschriftBeginn,
            this.mLabelSpaltenüberschriftEnde,
            this.mLabelZuschlag25,
            this.mLabelZuschlag50,
            this.mLabelSpaltenüberschriftEndeZuschlag25,
            this.mLabelSpaltenüberschriftBeginnZuschlag25,
            this.mLabelSpaltenüberschriftBeginnZuschlag50,
            this.mLabelSpaltenüberschriftEndeZuschlag50});
            this.GruppenKopfZeitleistungen.Height = 0.4254484F;
            this.GruppenKopfZeitleistungen.Name = "GruppenKopfZeitleistungen";
            this.GruppenKopfZeitleistungen.NewPage = AR.NewPage.Before;
            // 
            // mLabelSpaltenüberschriftDatum
            // 
            this.mLabelSpaltenüberschriftDatum.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftDatum.Height = 0.2F;
            this.mLabelSpaltenüberschriftDatum.HyperLink = null;
            this.mLabelSpaltenüberschriftDatum.Left = 0F;
            this.mLabelSpaltenüberschriftDatum.Name = "mLabelSpaltenüberschriftDatum";
            this.mLabelSpaltenüberschriftDatum.Style = "font-family: Arial; font-size: 8.25pt";
            this.mLabelSpaltenüberschriftDatum.Text = "Datum";
            this.mLabelSpaltenüberschriftDatum.Top = 0.2082677F;
            this.mLabelSpaltenüberschriftDatum.Width = 0.7263784F;
            // 
            // mLineSpaltenüberschriften
            // 
            this.mLineSpaltenüberschriften.Height = 0F;
            this.mLineSpaltenüberschriften.Left = 0F;
            this.mLineSpaltenüberschriften.LineWeight = 1F;
            this.mLineSpaltenüberschriften.Name = "mLineSpaltenüberschriften";
            this.mLineSpaltenüberschriften.Top = 0.4185039F;
            this.mLineSpaltenüberschriften.Width = 7.086618F;
            this.mLineSpaltenüberschriften.X1 = 0F;
            this.mLineSpaltenüberschriften.X2 = 7.086618F;
            this.mLineSpaltenüberschriften.Y1 = 0.4185039F;
            this.mLineSpaltenüberschriften.Y2 = 0.4185039F;
            // 
            // mLabelSpaltenüberschriftTätigkeit
            // 
            this.mLabelSpaltenüberschriftTätigkeit.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftTätigkeit.Height = 0.2F;
            this.mLabelSpaltenüberschriftTätigkeit.HyperLink = null;
            this.mLabelSpaltenüberschriftTätigkeit.Left = 2.198032F;
            this.mLabelSpaltenüberschriftTätigkeit.Name = "mLabelSpaltenüberschriftTätigkeit";
            this.mLabelSpaltenüberschriftTätigkeit.Style = "font-family: Arial; font-size: 8.25pt";
            this.mLabelSpaltenüberschriftTätigkeit.Text = "Tätigkeit";
            this.mLabelSpaltenüberschriftTätigkeit.Top = 0.2082677F;
            this.mLabelSpaltenüberschriftTätigkeit.Width = 1.408661F;
            // 
            // mLabelSpaltenüberschriftDauerTotal
            // 
            this.mLabelSpaltenüberschriftDauerTotal.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftDauerTotal.Height = 0.2F;
            this.mLabelSpaltenüberschriftDauerTotal.HyperLink = null;
            this.mLabelSpaltenüberschriftDauerTotal.Left = 8.604332F;
            this.mLabelSpaltenüberschriftDauerTotal.Name = "mLabelSpaltenüberschriftDauerTotal";
            this.mLabelSpaltenüberschriftDauerTotal.Style = "font-family: Arial; font-size: 8.25pt; text-align: right";
            this.mLabelSpaltenüberschriftDauerTotal.Text = "Total";
            this.mLabelSpaltenüberschriftDauerTotal.Top = 0.2082677F;
            this.mLabelSpaltenüberschriftDauerTotal.Width = 0.6346459F;
            // 
            // mLabelSpaltenüberschriftMitarbeiter
            // 
            this.mLabelSpaltenüberschriftMitarbeiter.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftMitarbeiter.Height = 0.2F;
            this.mLabelSpaltenüberschriftMitarbeiter.HyperLink = null;
            this.mLabelSpaltenüberschriftMitarbeiter.Left = 0.7263778F;
            this.mLabelSpaltenüberschriftMitarbeiter.Name = "mLabelSpaltenüberschriftMitarbeiter";
            this.mLabelSpaltenüberschriftMitarbeiter.Style = "font-family: Arial; font-size: 8.25pt";
            this.mLabelSpaltenüberschriftMitarbeiter.Text = "Mitarbeiter";
            this.mLabelSpaltenüberschriftMitarbeiter.Top = 0.2082677F;
            this.mLabelSpaltenüberschriftMitarbeiter.Width = 1.471653F;
            // 
            // mLabelSpaltenüberschriftArbeiten
            // 
            this.mLabelSpaltenüberschriftArbeiten.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftArbeiten.Height = 0.2F;
            this.mLabelSpaltenüberschriftArbeiten.HyperLink = null;
            this.mLabelSpaltenüberschriftArbeiten.Left = 3.614567F;
            this.mLabelSpaltenüberschriftArbeiten.Name = "mLabelSpaltenüberschriftArbeiten";
            this.mLabelSpaltenüberschriftArbeiten.Style = "font-family: Arial; font-size: 8.25pt";
            this.mLabelSpaltenüberschriftArbeiten.Text = "Arbeiten";
            this.mLabelSpaltenüberschriftArbeiten.Top = 0.2082677F;
            this.mLabelSpaltenüberschriftArbeiten.Width = 1.804331F;
            // 
            // mLabelSpaltenüberschriftBeginn
            // 
            this.mLabelSpaltenüberschriftBeginn.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftBeginn.Height = 0.2F;
            this.mLabelSpaltenüberschriftBeginn.HyperLink = null;
            this.mLabelSpaltenüberschriftBeginn.Left = 5.4189F;
            this.mLabelSpaltenüberschriftBeginn.Name = "mLabelSpaltenüberschriftBeginn";
            this.mLabelSpaltenüberschriftBeginn.Style = "font-family: Arial; font-size: 8.25pt; text-align: right";
            this.mLabelSpaltenüberschriftBeginn.Text = "Beginn";
            this.mLabelSpaltenüberschriftBeginn.Top = 0.2082677F;
            this.mLabelSpaltenüberschriftBeginn.Width = 0.5334638F;
            // 
            // mLabelSpaltenüberschriftEnde
            // 
            this.mLabelSpaltenüberschriftEnde.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftEnde.Height = 0.2F;
            this.mLabelSpaltenüberschriftEnde.HyperLink = null;
            this.mLabelSpaltenüberschriftEnde.Left = 5.962993F;
            this.mLabelSpaltenüberschriftEnde.Name = "mLabelSpaltenüberschriftEnde";
            this.mLabelSpaltenüberschriftEnde.Style = "font-family: Arial; font-size: 8.25pt; text-align: right";
            this.mLabelSpaltenüberschriftEnde.Text = "Ende";
            this.mLabelSpaltenüberschriftEnde.Top = 0.2082677F;
            this.mLabelSpaltenüberschriftEnde.Width = 0.5901575F;
            // 
            // mLabelZuschlag25
            // 
            this.mLabelZuschlag25.ClassName = "Spaltenüberschrift";
            this.mLabelZuschlag25.Height = 0.2F;
            this.mLabelZuschlag25.HyperLink = null;
            this.mLabelZuschlag25.Left = 6.553151F;
            this.mLabelZuschlag25.Name = "mLabelZuschlag25";
            this.mLabelZuschlag25.Style = "font-family: Arial; font-size: 8.25pt; text-align: center";
            this.mLabelZuschlag25.Text = "25% Zuschlag";
            this.mLabelZuschlag25.Top = 1.862645E-09F;
            this.mLabelZuschlag25.Width = 1.019685F;
            // 
            // mLabelZuschlag50
            // 
            this.mLabelZuschlag50.ClassName = "Spaltenüberschrift";
            this.mLabelZuschlag50.Height = 0.2F;
            this.mLabelZuschlag50.HyperLink = null;
            this.mLabelZuschlag50.Left = 7.572836F;
            this.mLabelZuschlag50.Name = "mLabelZuschlag50";
            this.mLabelZuschlag50.Style = "font-family: Arial; font-size: 8.25pt; text-align: center";
            this.mLabelZuschlag50.Text = "50% Zuschlag";
            this.mLabelZuschlag50.Top = 1.862645E-09F;
            this.mLabelZuschlag50.Width = 1.017716F;
            // 
            // mLabelSpaltenüberschriftEndeZuschlag25
            // 
            this.mLabelSpaltenüberschriftEndeZuschlag25.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftEndeZuschlag25.Height = 0.2F;
            this.mLabelSpaltenüberschriftEndeZuschlag25.HyperLink = null;
            this.mLabelSpaltenüberschriftEndeZuschlag25.Left = 7.09882F;
            this.mLabelSpaltenüberschriftEndeZuschlag25.Name = "mLabelSpaltenüberschriftEndeZuschlag25";
            this.mLabelSpaltenüberschriftEndeZuschlag25.Style = "font-family: Arial; font-size: 8.25pt; text-align: right";
            this.mLabelSpaltenüberschriftEndeZuschlag25.Text = "Ende";
            this.mLabelSpaltenüberschriftEndeZuschlag25.Top = 0.2082677F;
            this.mLabelSpaltenüberschriftEndeZuschlag25.Width = 0.4740162F;
            // 
            // mLabelSpaltenüberschriftBeginnZuschlag25
            // 
            this.mLabelSpaltenüberschriftBeginnZuschlag25.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftBeginnZuschlag25.Height = 0.2F;
            this.mLabelSpaltenüberschriftBeginnZuschlag25.HyperLink = null;
            this.mLabelSpaltenüberschriftBeginnZuschlag25.Left = 6.554722F;
            this.mLabelSpaltenüberschriftBeginnZuschlag25.Name = "mLabelSpaltenüberschriftBeginnZuschlag25";
            this.mLabelSpaltenüberschriftBeginnZuschlag25.Style = "font-family: Arial; font-size: 8.25pt; text-align: right";
            this.mLabelSpaltenüberschriftBeginnZuschlag25.Text = "Beginn";
            this.mLabelSpaltenüberschriftBeginnZuschlag25.Top = 0.2082677F;
            this.mLabelSpaltenüberschriftBeginnZuschlag25.Width = 0.5440983F;
            // 
            // mLabelSpaltenüberschriftBeginnZuschlag50
            // 
            this.mLabelSpaltenüberschriftBeginnZuschlag50.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftBeginnZuschlag50.Height = 0.2F;
            this.mLabelSpaltenüberschriftBeginnZuschlag50.HyperLink = null;
            this.mLabelSpaltenüberschriftBeginnZuschlag50.Left = 7.574406F;
            this.mLabelSpaltenüberschriftBeginnZuschlag50.Name = "mLabelSpaltenüberschriftBeginnZuschlag50";
            this.mLabelSpaltenüberschriftBeginnZuschlag50.Style = "font-family: Arial; font-size: 8.25pt; text-align: right";
            this.mLabelSpaltenüberschriftBeginnZuschlag50.Text = "Beginn";
            this.mLabelSpaltenüberschriftBeginnZuschlag50.Top = 0.2082677F;
            this.mLabelSpaltenüberschriftBeginnZuschlag50.Width = 0.5543407F;
            // 
            // mLabelSpaltenüberschriftEndeZuschlag50
            // 
            this.mLabelSpaltenüberschriftEndeZuschlag50.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftEndeZuschlag50.Height = 0.2F;
            this.mLabelSpaltenüberschriftEndeZuschlag50.HyperLink = null;
            this.mLabelSpaltenüberschriftEndeZuschlag50.Left = 8.127166F;
            this.mLabelSpaltenüberschriftEndeZuschlag50.Name = "mLabelSpaltenüberschriftEndeZuschlag50";
            this.mLabelSpaltenüberschriftEndeZuschlag50.Style = "font-family: Arial; font-size: 8.25pt; text-align: right";
            this.mLabelSpaltenüberschriftEndeZuschlag50.Text = "Ende";
            this.mLabelSpaltenüberschriftEndeZuschlag50.Top = 0.2082677F;
            this.mLabelSpaltenüberschriftEndeZuschlag50.Width = 0.4633904F;
            // 
            // GruppenFussZeitleistungen
            // 
            this.GruppenFussZeitleistungen.Controls.AddRange(new AR.ARControl[] {
            this.mLabelTotal,
            this.mTextBoxDauerSummeTotal,
            this.mLineTotal1,
            this.mLineTotal2});
            this.GruppenFussZeitleistungen.Name = "GruppenFussZeitleistungen";
            // 
            // mLabelTotal
            // 
            this.mLabelTotal.ClassName = "GruppenFuss1";
            this.mLabelTotal.Height = 0.2F;
            this.mLabelTotal.HyperLink = null;
            this.mLabelTotal.Left = 0F;
            this.mLabelTotal.Name = "mLabelTotal";
            this.mLabelTotal.Style = "font-family: Arial; font-size: 8.25pt";
            this.mLabelTotal.Text = "Total";
            this.mLabelTotal.Top = 0F;
            this.mLabelTotal.Width = 2.594095F;
            // 
            // mTextBoxDauerSummeTotal
            // 
            this.mTextBoxDauerSummeTotal.ClassName = "GruppenFuss1";
            this.mTextBoxDauerSummeTotal.Height = 0.2F;
            this.mTextBoxDauerSummeTotal.Left = 8.602757F;
            this.mTextBoxDauerSummeTotal.Name = "mTextBoxDauerSummeTotal";
            this.mTextBoxDauerSummeTotal.Style = "font-family: Arial; font-size: 8.25pt; text-align: right";
            this.mTextBoxDauerSummeTotal.Text = "04:25";
            this.mTextBoxDauerSummeTotal.Top = 0F;
            this.mTextBoxDauerSummeTotal.Width = 0.6346436F;
            // 
            // mLineTotal1
            // 
            this.mLineTotal1.Height = 0F;
            this.mLineTotal1.Left = 0F;
            this.mLineTotal1.LineWeight = 1F;
            this.mLineTotal1.Name = "mLineTotal1";
            this.mLineTotal1.Top = 0F;
            this.mLineTotal1.Width = 9.237403F;
            this.mLineTotal1.X1 = 0F;
            this.mLineTotal1.X2 = 9.237403F;
            this.mLineTotal1.Y1 = 0F;
            this.mLineTotal1.Y2 = 0F;
            // 
            // mLineTotal2
            // 
            this.mLineTotal2.Height = 0F;
            this.mLineTotal2.Left = 0F;
            this.mLineTotal2.LineWeight = 1F;
            this.mLineTotal2.Name = "mLineTotal2";
            this.mLineTotal2.Top = 0.2F;
            this.mLineTotal2.Width = 9.237403F;
            this.mLineTotal2.X1 = 0F;
            this.mLineTotal2.X2 = 9.237403F;
            this.mLineTotal2.Y1 = 0.2F;
            this.mLineTotal2.Y2 = 0.2F;
            // 
            // GruppenKopfZusammenfassung
            // 
            this.GruppenKopfZusammenfassung.Controls.AddRange(new AR.ARControl[] {
            this.mTextBoxTotalRestAboStunden,
            this.label2,
            this.label3,
            this.label4,
            this.label5,
            this.mLinieSpaltenüberschriften,
            this.line1,
            this.line2,
            this.label6,
            this.label7,
            this.label8,
            this.label9,
            this.label10,
            this.label11,
            this.label12,
            this.mTextBoxGeleisteteStundenStandardStundensatz,
            this.mTextBoxGeleisteteStundenErhöhterStundensatz25TotalStunden,
            this.mTextBoxErhöhterStundensatz25Zuschlag,
            this.mTextBoxGeleisteteStundenStandardStundensatzSubTotal,
            this.mTextBoxErhöhterStundensatz25SubTotal,
            this.mTextBoxErhöhterStundensatz50TotalStunden,
            this.mTextBoxErhöhterStundensatz50Zuschlag,
            this.mTextBoxErhöhterStundensatz50SubTotal,
            this.mTextBoxTotalGeleisteteStunden,
            this.mTextBoxTotalZuschlag25,
            this.mTextBoxTotalZuschlag50,
            this.mTextBoxTotalSubTotal,
            this.label13,
            this.label14,
            this.label15,
            this.label16,
            this.label17,
            this.line3,
            this.line4,
            this.mTextBoxKulanzStandardStundensatz,
            this.mTextBoxKulanzErhöhterStundenatz25,
            this.mTextBoxKulanzErhöhterStundenatz50,
            this.mTextBoxTotalTotalKulanz,
            this.mTextBoxTotalKulanzZuschlag25,
            this.mTextBoxTotalKulanzZuschlag50,
            this.mTextBoxTotalKulanzSubTotal,
            this.mTextBoxKulanzStandardStundensatzSubTotal,
            this.mTextBoxKulanzErhöhterStundensatz25SubTotal,
            this.mTextBoxKulanzErhöhterStundensatz50SubTotal,
            this.label18,
            this.label19,
            this.line5,
            this.mTextBoxTotalAboStunden,
            this.label1,
            this.mTextBoxKulanzErhöhterStundenatz25Zuschlag,
            this.mTextBoxKulanzErhöhterStundenatz50Zuschlag});
            this.GruppenKopfZusammenfassung.Height = 5.511811F;
            this.GruppenKopfZusammenfassung.Name = "GruppenKopfZusammenfassung";
            // 
            // GruppenFussZusammenfassung
            // 
            this.GruppenFussZusammenfassung.Height = 0F;
            this.GruppenFussZusammenfassung.Name = "GruppenFussZusammenfassung";
            // 
            // B1039_Abostunden_FenrotroAG
            // 
            this.MasterReport = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 9.90677F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfZusammenfassung);
            this.Sections.Add(this.GruppenKopfZeitleistungen);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussZeitleistungen);
            this.Sections.Add(this.GruppenFussZusammenfassung);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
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
            ((System.ComponentModel.ISupportInitialize)(this.mLabelKundenname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelOrganisation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelStandPer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxStandPer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGeleisteteStundenStandardStundensatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGeleisteteStundenErhöhterStundensatz25TotalStunden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErhöhterStundensatz25Zuschlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxGeleisteteStundenStandardStundensatzSubTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErhöhterStundensatz25SubTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErhöhterStundensatz50TotalStunden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErhöhterStundensatz50Zuschlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErhöhterStundensatz50SubTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalGeleisteteStunden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalZuschlag25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalZuschlag50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalSubTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKulanzStandardStundensatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKulanzErhöhterStundenatz25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKulanzErhöhterStundenatz50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalTotalKulanz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalKulanzZuschlag25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalKulanzZuschlag50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalKulanzSubTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKulanzStandardStundensatzSubTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKulanzErhöhterStundensatz25SubTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKulanzErhöhterStundensatz50SubTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalAboStunden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTotalRestAboStunden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxTätigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBeginn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEnde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBeginnZuschlag25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEndeZuschlag25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBeginnZuschlag50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEndeZuschlag50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKulanzErhöhterStundenatz25Zuschlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxKulanzErhöhterStundenatz50Zuschlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTätigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDauerTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftArbeiten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBeginn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftEnde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZuschlag25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZuschlag50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftEndeZuschlag25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBeginnZuschlag25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBeginnZuschlag50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftEndeZuschlag50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerSummeTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
