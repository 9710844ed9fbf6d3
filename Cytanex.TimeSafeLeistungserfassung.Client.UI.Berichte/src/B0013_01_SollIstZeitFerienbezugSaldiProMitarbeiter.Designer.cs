namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    using Cytanex.TimeSafeLeistungserfassung.Common;
    using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;

    using Daten = Cytanex.TimeSafeLeistungserfassung.Daten;
    using GrapeCity.ActiveReports;
    using GrapeCity.ActiveReports.Document.Section;
    using GrapeCity.ActiveReports.SectionReportModel;
    using Cytanex.TimeSafeLeistungserfassung.Properties;
    
    /// <summary>
    /// Summary description for SollIstZeitFerienbezuSaldiProMitarbeiter.
    /// </summary>
    partial class B0013_01_SollIstZeitFerienbezugSaldiProMitarbeiter
    {
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFeriensaldo;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFerienbezug;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftIstzeit;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftFerienbezug;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftFeriensaldo;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSollzeit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDiff;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitsaldo;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftSollzeit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftDiff;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftZeitsaldo;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSummen;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSummen;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxIstzeit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxHinweisFerien;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftAnstellung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAnstellung;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftZeit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftFerien;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelHinweise;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxHinweisAnstellung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxHinweisAngezeigteMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxIstzeitTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSollzeitTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDiffTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitsaldoTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFerienbezugTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFeriensaldoTotal;

        #region ActiveReport Designer generated code

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region Designer's Code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0013_01_SollIstZeitFerienbezugSaldiProMitarbeiter));
            this.mTextBoxFeriensaldo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxFerienbezug = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSollzeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDiff = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitsaldo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxIstzeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAnstellung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelSpaltenüberschriftName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftAnstellung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftIstzeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftFerienbezug = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftFeriensaldo = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftSollzeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftDiff = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftZeitsaldo = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelSpaltenüberschriftMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftZeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftFerien = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxHinweisFerien = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelHinweise = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxHinweisAnstellung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxHinweisAngezeigteMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxIstzeitTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSollzeitTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDiffTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitsaldoTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxFerienbezugTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxFeriensaldoTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfSummen = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSummen = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFeriensaldo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienbezug)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSollzeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDiff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitsaldo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstzeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAnstellung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAnstellung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftIstzeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftFerienbezug)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftFeriensaldo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftSollzeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDiff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftZeitsaldo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftFerien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHinweisFerien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelHinweise)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHinweisAnstellung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHinweisAngezeigteMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstzeitTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSollzeitTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDiffTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitsaldoTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienbezugTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFeriensaldoTotal)).BeginInit();
            // 
            // mTextBoxFeriensaldo
            // 
            this.mTextBoxFeriensaldo.CanShrink = true;
            this.mTextBoxFeriensaldo.DataField = "FeriensaldoFormatiert";
            this.mTextBoxFeriensaldo.Height = 0.2F;
            this.mTextBoxFeriensaldo.Left = 6.0563F;
            this.mTextBoxFeriensaldo.Name = "mTextBoxFeriensaldo";
            this.mTextBoxFeriensaldo.Style = "font-size: 9.75pt; font-weight: bold; text-align: right";
            this.mTextBoxFeriensaldo.Text = "24.54";
            this.mTextBoxFeriensaldo.Top = 0F;
            this.mTextBoxFeriensaldo.Width = 0.5385828F;
            // 
            // mTextBoxFerienbezug
            // 
            this.mTextBoxFerienbezug.CanShrink = true;
            this.mTextBoxFerienbezug.DataField = "FerienbezugFormatiert";
            this.mTextBoxFerienbezug.Height = 0.2F;
            this.mTextBoxFerienbezug.Left = 5.539371F;
            this.mTextBoxFerienbezug.Name = "mTextBoxFerienbezug";
            this.mTextBoxFerienbezug.OutputFormat = resources.GetString("mTextBoxFerienbezug.OutputFormat");
            this.mTextBoxFerienbezug.Style = "text-align: right";
            this.mTextBoxFerienbezug.Text = "0.80";
            this.mTextBoxFerienbezug.Top = 0F;
            this.mTextBoxFerienbezug.Width = 0.5169291F;
            // 
            // mTextBoxDatum
            // 
            this.mTextBoxDatum.CanShrink = true;
            this.mTextBoxDatum.DataField = "Name";
            this.mTextBoxDatum.Height = 0.2F;
            this.mTextBoxDatum.Left = 0F;
            this.mTextBoxDatum.Name = "mTextBoxDatum";
            this.mTextBoxDatum.OutputFormat = resources.GetString("mTextBoxDatum.OutputFormat");
            this.mTextBoxDatum.Text = "Muster Peter";
            this.mTextBoxDatum.Top = 0F;
            this.mTextBoxDatum.Width = 2.062598F;
            // 
            // mTextBoxSollzeit
            // 
            this.mTextBoxSollzeit.CanShrink = true;
            this.mTextBoxSollzeit.DataField = "SollArbeitzeitFormatiert";
            this.mTextBoxSollzeit.Height = 0.2F;
            this.mTextBoxSollzeit.Left = 3.416142F;
            this.mTextBoxSollzeit.Name = "mTextBoxSollzeit";
            this.mTextBoxSollzeit.Style = "text-align: right";
            this.mTextBoxSollzeit.Text = "04:25";
            this.mTextBoxSollzeit.Top = 0F;
            this.mTextBoxSollzeit.Width = 0.6456695F;
            // 
            // mTextBoxDiff
            // 
            this.mTextBoxDiff.CanShrink = true;
            this.mTextBoxDiff.DataField = "SollIstDifferenzFormatiert";
            this.mTextBoxDiff.Height = 0.2F;
            this.mTextBoxDiff.Left = 4.061811F;
            this.mTextBoxDiff.Name = "mTextBoxDiff";
            this.mTextBoxDiff.Style = "text-align: right";
            this.mTextBoxDiff.Text = "04:25";
            this.mTextBoxDiff.Top = 0F;
            this.mTextBoxDiff.Width = 0.6972442F;
            // 
            // mTextBoxZeitsaldo
            // 
            this.mTextBoxZeitsaldo.CanShrink = true;
            this.mTextBoxZeitsaldo.DataField = "ZeitsaldoFormatiert";
            this.mTextBoxZeitsaldo.Height = 0.2F;
            this.mTextBoxZeitsaldo.Left = 4.759056F;
            this.mTextBoxZeitsaldo.Name = "mTextBoxZeitsaldo";
            this.mTextBoxZeitsaldo.Style = "font-size: 9.75pt; font-weight: bold; text-align: right";
            this.mTextBoxZeitsaldo.Text = "04:25";
            this.mTextBoxZeitsaldo.Top = 0F;
            this.mTextBoxZeitsaldo.Width = 0.7181096F;
            // 
            // mTextBoxIstzeit
            // 
            this.mTextBoxIstzeit.CanShrink = true;
            this.mTextBoxIstzeit.DataField = "IstArbeitszeitFormatiert";
            this.mTextBoxIstzeit.Height = 0.2F;
            this.mTextBoxIstzeit.Left = 2.822835F;
            this.mTextBoxIstzeit.Name = "mTextBoxIstzeit";
            this.mTextBoxIstzeit.Style = "text-align: right";
            this.mTextBoxIstzeit.Text = "04:25";
            this.mTextBoxIstzeit.Top = 0F;
            this.mTextBoxIstzeit.Width = 0.5933072F;
            // 
            // mTextBoxAnstellung
            // 
            this.mTextBoxAnstellung.CanShrink = true;
            this.mTextBoxAnstellung.DataField = "AnstellungStichtagInProzent";
            this.mTextBoxAnstellung.Height = 0.2F;
            this.mTextBoxAnstellung.Left = 2.062598F;
            this.mTextBoxAnstellung.Name = "mTextBoxAnstellung";
            this.mTextBoxAnstellung.OutputFormat = resources.GetString("mTextBoxAnstellung.OutputFormat");
            this.mTextBoxAnstellung.Style = "text-align: right";
            this.mTextBoxAnstellung.Text = "95.00";
            this.mTextBoxAnstellung.Top = 0F;
            this.mTextBoxAnstellung.Width = 0.7082679F;
            // 
            // mLabelSpaltenüberschriftName
            // 
            this.mLabelSpaltenüberschriftName.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftName.Height = 0.2F;
            this.mLabelSpaltenüberschriftName.HyperLink = null;
            this.mLabelSpaltenüberschriftName.Left = 0F;
            this.mLabelSpaltenüberschriftName.Name = "mLabelSpaltenüberschriftName";
            this.mLabelSpaltenüberschriftName.Style = "background-color: Gainsboro";
            this.mLabelSpaltenüberschriftName.Text = "Name";
            this.mLabelSpaltenüberschriftName.Top = 0.2F;
            this.mLabelSpaltenüberschriftName.Width = 2.062598F;
            // 
            // mLabelSpaltenüberschriftAnstellung
            // 
            this.mLabelSpaltenüberschriftAnstellung.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftAnstellung.Height = 0.2F;
            this.mLabelSpaltenüberschriftAnstellung.HyperLink = null;
            this.mLabelSpaltenüberschriftAnstellung.Left = 2.062598F;
            this.mLabelSpaltenüberschriftAnstellung.Name = "mLabelSpaltenüberschriftAnstellung";
            this.mLabelSpaltenüberschriftAnstellung.Style = "background-color: Gainsboro; text-align: right";
            this.mLabelSpaltenüberschriftAnstellung.Text = "Anstellung";
            this.mLabelSpaltenüberschriftAnstellung.Top = 0.2F;
            this.mLabelSpaltenüberschriftAnstellung.Width = 0.7082679F;
            // 
            // mLabelSpaltenüberschriftIstzeit
            // 
            this.mLabelSpaltenüberschriftIstzeit.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftIstzeit.Height = 0.2F;
            this.mLabelSpaltenüberschriftIstzeit.HyperLink = null;
            this.mLabelSpaltenüberschriftIstzeit.Left = 2.822835F;
            this.mLabelSpaltenüberschriftIstzeit.Name = "mLabelSpaltenüberschriftIstzeit";
            this.mLabelSpaltenüberschriftIstzeit.Style = "background-color: Gainsboro; text-align: right";
            this.mLabelSpaltenüberschriftIstzeit.Text = "Istzeit";
            this.mLabelSpaltenüberschriftIstzeit.Top = 0.2F;
            this.mLabelSpaltenüberschriftIstzeit.Width = 0.5933073F;
            // 
            // mLabelSpaltenüberschriftFerienbezug
            // 
            this.mLabelSpaltenüberschriftFerienbezug.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftFerienbezug.Height = 0.2F;
            this.mLabelSpaltenüberschriftFerienbezug.HyperLink = null;
            this.mLabelSpaltenüberschriftFerienbezug.Left = 5.539371F;
            this.mLabelSpaltenüberschriftFerienbezug.Name = "mLabelSpaltenüberschriftFerienbezug";
            this.mLabelSpaltenüberschriftFerienbezug.Style = "background-color: Gainsboro; text-align: right";
            this.mLabelSpaltenüberschriftFerienbezug.Text = "Bezug";
            this.mLabelSpaltenüberschriftFerienbezug.Top = 0.2F;
            this.mLabelSpaltenüberschriftFerienbezug.Width = 0.5169291F;
            // 
            // mLabelSpaltenüberschriftFeriensaldo
            // 
            this.mLabelSpaltenüberschriftFeriensaldo.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftFeriensaldo.Height = 0.2F;
            this.mLabelSpaltenüberschriftFeriensaldo.HyperLink = null;
            this.mLabelSpaltenüberschriftFeriensaldo.Left = 6.0563F;
            this.mLabelSpaltenüberschriftFeriensaldo.Name = "mLabelSpaltenüberschriftFeriensaldo";
            this.mLabelSpaltenüberschriftFeriensaldo.Style = "background-color: Gainsboro; text-align: right";
            this.mLabelSpaltenüberschriftFeriensaldo.Text = "Saldo";
            this.mLabelSpaltenüberschriftFeriensaldo.Top = 0.2F;
            this.mLabelSpaltenüberschriftFeriensaldo.Width = 0.5385828F;
            // 
            // mLabelSpaltenüberschriftSollzeit
            // 
            this.mLabelSpaltenüberschriftSollzeit.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftSollzeit.Height = 0.2F;
            this.mLabelSpaltenüberschriftSollzeit.HyperLink = null;
            this.mLabelSpaltenüberschriftSollzeit.Left = 3.416142F;
            this.mLabelSpaltenüberschriftSollzeit.Name = "mLabelSpaltenüberschriftSollzeit";
            this.mLabelSpaltenüberschriftSollzeit.Style = "background-color: Gainsboro; text-align: right";
            this.mLabelSpaltenüberschriftSollzeit.Text = "Sollzeit";
            this.mLabelSpaltenüberschriftSollzeit.Top = 0.2F;
            this.mLabelSpaltenüberschriftSollzeit.Width = 0.6456695F;
            // 
            // mLabelSpaltenüberschriftDiff
            // 
            this.mLabelSpaltenüberschriftDiff.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftDiff.Height = 0.2F;
            this.mLabelSpaltenüberschriftDiff.HyperLink = null;
            this.mLabelSpaltenüberschriftDiff.Left = 4.061811F;
            this.mLabelSpaltenüberschriftDiff.Name = "mLabelSpaltenüberschriftDiff";
            this.mLabelSpaltenüberschriftDiff.Style = "background-color: Gainsboro; text-align: right";
            this.mLabelSpaltenüberschriftDiff.Text = "Differenz";
            this.mLabelSpaltenüberschriftDiff.Top = 0.2F;
            this.mLabelSpaltenüberschriftDiff.Width = 0.6972442F;
            // 
            // mLabelSpaltenüberschriftZeitsaldo
            // 
            this.mLabelSpaltenüberschriftZeitsaldo.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftZeitsaldo.Height = 0.2F;
            this.mLabelSpaltenüberschriftZeitsaldo.HyperLink = null;
            this.mLabelSpaltenüberschriftZeitsaldo.Left = 4.759056F;
            this.mLabelSpaltenüberschriftZeitsaldo.Name = "mLabelSpaltenüberschriftZeitsaldo";
            this.mLabelSpaltenüberschriftZeitsaldo.Style = "background-color: Gainsboro; text-align: right";
            this.mLabelSpaltenüberschriftZeitsaldo.Text = "Saldo";
            this.mLabelSpaltenüberschriftZeitsaldo.Top = 0.2F;
            this.mLabelSpaltenüberschriftZeitsaldo.Width = 0.7181096F;
            // 
            // mLineSpaltenüberschriften
            // 
            this.mLineSpaltenüberschriften.Height = 0.001574725F;
            this.mLineSpaltenüberschriften.Left = 0F;
            this.mLineSpaltenüberschriften.LineWeight = 1F;
            this.mLineSpaltenüberschriften.Name = "mLineSpaltenüberschriften";
            this.mLineSpaltenüberschriften.Top = 0.452756F;
            this.mLineSpaltenüberschriften.Visible = false;
            this.mLineSpaltenüberschriften.Width = 7.417717F;
            this.mLineSpaltenüberschriften.X1 = 0F;
            this.mLineSpaltenüberschriften.X2 = 7.417717F;
            this.mLineSpaltenüberschriften.Y1 = 0.4543307F;
            this.mLineSpaltenüberschriften.Y2 = 0.452756F;
            // 
            // mLabelSpaltenüberschriftMitarbeiter
            // 
            this.mLabelSpaltenüberschriftMitarbeiter.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftMitarbeiter.Height = 0.2F;
            this.mLabelSpaltenüberschriftMitarbeiter.HyperLink = null;
            this.mLabelSpaltenüberschriftMitarbeiter.Left = 0F;
            this.mLabelSpaltenüberschriftMitarbeiter.Name = "mLabelSpaltenüberschriftMitarbeiter";
            this.mLabelSpaltenüberschriftMitarbeiter.Style = "background-color: Gray; color: White; text-align: center";
            this.mLabelSpaltenüberschriftMitarbeiter.Text = "Mitarbeiter";
            this.mLabelSpaltenüberschriftMitarbeiter.Top = 0F;
            this.mLabelSpaltenüberschriftMitarbeiter.Width = 2.770866F;
            // 
            // mLabelSpaltenüberschriftZeit
            // 
            this.mLabelSpaltenüberschriftZeit.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftZeit.Height = 0.2F;
            this.mLabelSpaltenüberschriftZeit.HyperLink = null;
            this.mLabelSpaltenüberschriftZeit.Left = 2.822835F;
            this.mLabelSpaltenüberschriftZeit.Name = "mLabelSpaltenüberschriftZeit";
            this.mLabelSpaltenüberschriftZeit.Style = "background-color: Gray; color: White; text-align: center";
            this.mLabelSpaltenüberschriftZeit.Text = "Zeit";
            this.mLabelSpaltenüberschriftZeit.Top = 0F;
            this.mLabelSpaltenüberschriftZeit.Width = 2.654331F;
            // 
            // mLabelSpaltenüberschriftFerien
            // 
            this.mLabelSpaltenüberschriftFerien.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftFerien.Height = 0.2F;
            this.mLabelSpaltenüberschriftFerien.HyperLink = null;
            this.mLabelSpaltenüberschriftFerien.Left = 5.539371F;
            this.mLabelSpaltenüberschriftFerien.Name = "mLabelSpaltenüberschriftFerien";
            this.mLabelSpaltenüberschriftFerien.Style = "background-color: Gray; color: White; text-align: center";
            this.mLabelSpaltenüberschriftFerien.Text = "Ferien";
            this.mLabelSpaltenüberschriftFerien.Top = 0F;
            this.mLabelSpaltenüberschriftFerien.Width = 1.055512F;
            // 
            // mTextBoxHinweisFerien
            // 
            this.mTextBoxHinweisFerien.CanShrink = true;
            this.mTextBoxHinweisFerien.Height = 0.2F;
            this.mTextBoxHinweisFerien.Left = 0F;
            this.mTextBoxHinweisFerien.Name = "mTextBoxHinweisFerien";
            this.mTextBoxHinweisFerien.OutputFormat = resources.GetString("mTextBoxHinweisFerien.OutputFormat");
            this.mTextBoxHinweisFerien.Text = "Die Ferienwerte entsprechen Tagen à {0} hh:mm.";
            this.mTextBoxHinweisFerien.Top = 0.3956693F;
            this.mTextBoxHinweisFerien.Width = 6.594882F;
            // 
            // mLabelHinweise
            // 
            this.mLabelHinweise.Height = 0.2F;
            this.mLabelHinweise.HyperLink = null;
            this.mLabelHinweise.Left = 0F;
            this.mLabelHinweise.Name = "mLabelHinweise";
            this.mLabelHinweise.Style = "font-size: 9.75pt; text-decoration: underline; text-justify: auto";
            this.mLabelHinweise.Text = "Hinweise:";
            this.mLabelHinweise.Top = 0.1956693F;
            this.mLabelHinweise.Width = 2.062599F;
            // 
            // mTextBoxHinweisAnstellung
            // 
            this.mTextBoxHinweisAnstellung.CanShrink = true;
            this.mTextBoxHinweisAnstellung.Height = 0.2F;
            this.mTextBoxHinweisAnstellung.Left = 0F;
            this.mTextBoxHinweisAnstellung.Name = "mTextBoxHinweisAnstellung";
            this.mTextBoxHinweisAnstellung.OutputFormat = resources.GetString("mTextBoxHinweisAnstellung.OutputFormat");
            this.mTextBoxHinweisAnstellung.Text = "Die angezeigten Prozentwerte für die Anstellung sind gültig am {0} bzw. dem Eintr" +
    "ittsdatum.";
            this.mTextBoxHinweisAnstellung.Top = 0.5956693F;
            this.mTextBoxHinweisAnstellung.Width = 6.594882F;
            // 
            // mTextBoxHinweisAngezeigteMitarbeiter
            // 
            this.mTextBoxHinweisAngezeigteMitarbeiter.CanShrink = true;
            this.mTextBoxHinweisAngezeigteMitarbeiter.Height = 0.2F;
            this.mTextBoxHinweisAngezeigteMitarbeiter.Left = 0F;
            this.mTextBoxHinweisAngezeigteMitarbeiter.Name = "mTextBoxHinweisAngezeigteMitarbeiter";
            this.mTextBoxHinweisAngezeigteMitarbeiter.OutputFormat = resources.GetString("mTextBoxHinweisAngezeigteMitarbeiter.OutputFormat");
            this.mTextBoxHinweisAngezeigteMitarbeiter.Text = "Es werden die im Zeitraum aktiven Mitarbeiter aufgelistet.";
            this.mTextBoxHinweisAngezeigteMitarbeiter.Top = 0.7956694F;
            this.mTextBoxHinweisAngezeigteMitarbeiter.Width = 6.594882F;
            // 
            // mLabelTotal
            // 
            this.mLabelTotal.ClassName = "GruppenFuss1";
            this.mLabelTotal.Height = 0.2F;
            this.mLabelTotal.HyperLink = null;
            this.mLabelTotal.Left = 0F;
            this.mLabelTotal.Name = "mLabelTotal";
            this.mLabelTotal.Style = "";
            this.mLabelTotal.Text = "Total";
            this.mLabelTotal.Top = 0.06259843F;
            this.mLabelTotal.Width = 2.062598F;
            // 
            // mTextBoxIstzeitTotal
            // 
            this.mTextBoxIstzeitTotal.CanShrink = true;
            this.mTextBoxIstzeitTotal.ClassName = "GruppenFuss1";
            this.mTextBoxIstzeitTotal.Height = 0.2F;
            this.mTextBoxIstzeitTotal.Left = 2.062598F;
            this.mTextBoxIstzeitTotal.Name = "mTextBoxIstzeitTotal";
            this.mTextBoxIstzeitTotal.Style = "text-align: right";
            this.mTextBoxIstzeitTotal.Text = "04:25";
            this.mTextBoxIstzeitTotal.Top = 0.06259843F;
            this.mTextBoxIstzeitTotal.Width = 1.353544F;
            // 
            // mTextBoxSollzeitTotal
            // 
            this.mTextBoxSollzeitTotal.CanShrink = true;
            this.mTextBoxSollzeitTotal.ClassName = "GruppenFuss1";
            this.mTextBoxSollzeitTotal.Height = 0.2F;
            this.mTextBoxSollzeitTotal.Left = 3.416142F;
            this.mTextBoxSollzeitTotal.Name = "mTextBoxSollzeitTotal";
            this.mTextBoxSollzeitTotal.Style = "text-align: right";
            this.mTextBoxSollzeitTotal.Text = "04:25";
            this.mTextBoxSollzeitTotal.Top = 0.06259843F;
            this.mTextBoxSollzeitTotal.Width = 0.6456695F;
            // 
            // mTextBoxDiffTotal
            // 
            this.mTextBoxDiffTotal.CanShrink = true;
            this.mTextBoxDiffTotal.ClassName = "GruppenFuss1";
            this.mTextBoxDiffTotal.Height = 0.2F;
            this.mTextBoxDiffTotal.Left = 4.061811F;
            this.mTextBoxDiffTotal.Name = "mTextBoxDiffTotal";
            this.mTextBoxDiffTotal.Style = "text-align: right";
            this.mTextBoxDiffTotal.Text = "04:25";
            this.mTextBoxDiffTotal.Top = 0.06259843F;
            this.mTextBoxDiffTotal.Width = 0.6972444F;
            // 
            // mTextBoxZeitsaldoTotal
            // 
            this.mTextBoxZeitsaldoTotal.CanShrink = true;
            this.mTextBoxZeitsaldoTotal.ClassName = "GruppenFuss1";
            this.mTextBoxZeitsaldoTotal.Height = 0.2F;
            this.mTextBoxZeitsaldoTotal.Left = 4.759056F;
            this.mTextBoxZeitsaldoTotal.Name = "mTextBoxZeitsaldoTotal";
            this.mTextBoxZeitsaldoTotal.Style = "text-align: right";
            this.mTextBoxZeitsaldoTotal.Text = "04:25";
            this.mTextBoxZeitsaldoTotal.Top = 0.06259843F;
            this.mTextBoxZeitsaldoTotal.Width = 0.7181097F;
            // 
            // mTextBoxFerienbezugTotal
            // 
            this.mTextBoxFerienbezugTotal.CanShrink = true;
            this.mTextBoxFerienbezugTotal.ClassName = "GruppenFuss1";
            this.mTextBoxFerienbezugTotal.Height = 0.2F;
            this.mTextBoxFerienbezugTotal.Left = 5.539371F;
            this.mTextBoxFerienbezugTotal.Name = "mTextBoxFerienbezugTotal";
            this.mTextBoxFerienbezugTotal.OutputFormat = resources.GetString("mTextBoxFerienbezugTotal.OutputFormat");
            this.mTextBoxFerienbezugTotal.Style = "text-align: right";
            this.mTextBoxFerienbezugTotal.Text = "0.80";
            this.mTextBoxFerienbezugTotal.Top = 0.06259843F;
            this.mTextBoxFerienbezugTotal.Width = 0.5169291F;
            // 
            // mTextBoxFeriensaldoTotal
            // 
            this.mTextBoxFeriensaldoTotal.CanShrink = true;
            this.mTextBoxFeriensaldoTotal.ClassName = "GruppenFuss1";
            this.mTextBoxFeriensaldoTotal.Height = 0.2F;
            this.mTextBoxFeriensaldoTotal.Left = 6.0563F;
            this.mTextBoxFeriensaldoTotal.Name = "mTextBoxFeriensaldoTotal";
            this.mTextBoxFeriensaldoTotal.Style = "text-align: right";
            this.mTextBoxFeriensaldoTotal.Text = "24.54";
            this.mTextBoxFeriensaldoTotal.Top = 0.06259843F;
            this.mTextBoxFeriensaldoTotal.Width = 0.5385828F;
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxFeriensaldo,
            this.mTextBoxFerienbezug,
            this.mTextBoxDatum,
            this.mTextBoxSollzeit,
            this.mTextBoxDiff,
            this.mTextBoxZeitsaldo,
            this.mTextBoxIstzeit,
            this.mTextBoxAnstellung});
            this.Detail.Height = 0.2666667F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftName,
            this.mLabelSpaltenüberschriftAnstellung,
            this.mLabelSpaltenüberschriftIstzeit,
            this.mLabelSpaltenüberschriftFerienbezug,
            this.mLabelSpaltenüberschriftFeriensaldo,
            this.mLabelSpaltenüberschriftSollzeit,
            this.mLabelSpaltenüberschriftDiff,
            this.mLabelSpaltenüberschriftZeitsaldo,
            this.mLineSpaltenüberschriften,
            this.mLabelSpaltenüberschriftMitarbeiter,
            this.mLabelSpaltenüberschriftZeit,
            this.mLabelSpaltenüberschriftFerien});
            this.GruppenKopfSpaltenüberschriften.Height = 0.4126641F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxHinweisFerien,
            this.mLabelHinweise,
            this.mTextBoxHinweisAnstellung,
            this.mTextBoxHinweisAngezeigteMitarbeiter});
            this.GruppenFussSpaltenüberschriften.Height = 1.125F;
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
            this.mLabelTotal,
            this.mTextBoxIstzeitTotal,
            this.mTextBoxSollzeitTotal,
            this.mTextBoxDiffTotal,
            this.mTextBoxZeitsaldoTotal,
            this.mTextBoxFerienbezugTotal,
            this.mTextBoxFeriensaldoTotal});
            this.GruppenFussSummen.Height = 0.375F;
            this.GruppenFussSummen.Name = "GruppenFussSummen";
            // 
            // B0013_01_SollIstZeitFerienbezugSaldiProMitarbeiter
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
            this.Sections.Add(this.GruppenKopfSummen);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussSummen);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFeriensaldo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienbezug)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSollzeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDiff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitsaldo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstzeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAnstellung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAnstellung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftIstzeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftFerienbezug)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftFeriensaldo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftSollzeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftDiff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftZeitsaldo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftFerien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHinweisFerien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelHinweise)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHinweisAnstellung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHinweisAngezeigteMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstzeitTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSollzeitTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDiffTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitsaldoTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFerienbezugTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFeriensaldoTotal)).EndInit();

        }
        #endregion
        #endregion

        void IBericht.Run()
        {
            base.Run();
        }

        void IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }
    }
}
