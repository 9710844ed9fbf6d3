namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Summary description for B1084_01_ZeitGeleistetProduktivVerrechenbarProMitarbeiter.
    /// </summary>
    partial class B1084_01_ZeitGeleistetProduktivVerrechenbarProMitarbeiter
    {
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSollzeit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxIstzeit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAnstellung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPräsenzzeit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxNichtProduktiveZeit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProduktiveZeit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProduktiveZeitProzentual;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxNichtProduktiveZeitProzentual;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftNichtProduktiveZeitProzentual;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftSollzeit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftName;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftAnstellung;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProduktivProzent;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftGeleisteteZeit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftProduktivZeit;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label5;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelNichtProduktiveZeit;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxHinweisProzentwerte;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelHinweise;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxHinweisAnstellung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxHinweisAngezeigteMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxHinweisVerrechenbareZeit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelWeiterErträge;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErtragSpesen;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErtragMaterial;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErtragHonorare;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpesen;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMaterial;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelPauschalen;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelHonorare;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErtragPauschalen;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotalInklZeit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxErtragTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFehler;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSummen;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSummen;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxSollzeitTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxIstzeitTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxNichtProduktiveZeitTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDifferenzGeleisteteZeitSollzeitTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProduktiveZeitTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProduktiveZeitProzentualTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxPräsenzzeitTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxEffektiveZeitBezahlteAbsenzTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxNichtProduktiveZeitProzentualTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.Label label10;
        private GrapeCity.ActiveReports.SectionReportModel.Label label11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDefinitionBezahlteAbsenzen;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDefinitionIntern;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code




        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1084_01_ZeitGeleistetProduktivVerrechenbarProMitarbeiter));
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.mTextBoxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxSollzeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxIstzeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAnstellung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxPräsenzzeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxNichtProduktiveZeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProduktiveZeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProduktiveZeitProzentual = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxNichtProduktiveZeitProzentual = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.mLabelSpaltenüberschriftNichtProduktiveZeitProzentual = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftSollzeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftAnstellung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftProduktivProzent = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftGeleisteteZeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftProduktivZeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelNichtProduktiveZeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.mTextBoxHinweisProzentwerte = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelHinweise = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxHinweisAnstellung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxHinweisAngezeigteMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxHinweisVerrechenbareZeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelWeiterErträge = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxErtragSpesen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErtragMaterial = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxErtragHonorare = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelSpesen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelMaterial = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelPauschalen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelHonorare = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxErtragPauschalen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelTotalInklZeit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxErtragTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxFehler = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxDefinitionBezahlteAbsenzen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDefinitionIntern = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.GruppenKopfSummen = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSummen = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxSollzeitTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxIstzeitTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxNichtProduktiveZeitTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDifferenzGeleisteteZeitSollzeitTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProduktiveZeitTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProduktiveZeitProzentualTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxPräsenzzeitTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxEffektiveZeitBezahlteAbsenzTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxNichtProduktiveZeitProzentualTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSollzeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstzeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAnstellung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPräsenzzeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNichtProduktiveZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProduktiveZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProduktiveZeitProzentual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNichtProduktiveZeitProzentual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftNichtProduktiveZeitProzentual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftSollzeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAnstellung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProduktivProzent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftGeleisteteZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProduktivZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelNichtProduktiveZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHinweisProzentwerte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelHinweise)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHinweisAnstellung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHinweisAngezeigteMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHinweisVerrechenbareZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelWeiterErträge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragSpesen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragHonorare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpesen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelPauschalen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelHonorare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragPauschalen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotalInklZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFehler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDefinitionBezahlteAbsenzen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDefinitionIntern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSollzeitTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstzeitTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNichtProduktiveZeitTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDifferenzGeleisteteZeitSollzeitTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProduktiveZeitTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProduktiveZeitProzentualTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPräsenzzeitTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEffektiveZeitBezahlteAbsenzTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNichtProduktiveZeitProzentualTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxDatum,
            this.mTextBoxSollzeit,
            this.mTextBoxIstzeit,
            this.mTextBoxAnstellung,
            this.mTextBoxPräsenzzeit,
            this.mTextBoxNichtProduktiveZeit,
            this.textBox4,
            this.mTextBoxProduktiveZeit,
            this.mTextBoxProduktiveZeitProzentual,
            this.TextBox1,
            this.mTextBoxNichtProduktiveZeitProzentual});
            this.Detail.Height = 0.3083335F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.mTextBoxDatum.CanShrink = true;
            this.mTextBoxDatum.DataField = "Name";
            this.mTextBoxDatum.Height = 0.2F;
            this.mTextBoxDatum.Left = 0F;
            this.mTextBoxDatum.Name = "mTextBoxDatum";
            this.mTextBoxDatum.OutputFormat = resources.GetString("mTextBoxDatum.OutputFormat");
            this.mTextBoxDatum.Text = "Muster-Beispiel Anna";
            this.mTextBoxDatum.Top = 0F;
            this.mTextBoxDatum.Width = 2F;
            this.mTextBoxSollzeit.CanShrink = true;
            this.mTextBoxSollzeit.DataField = "SollArbeitzeitFormatiert";
            this.mTextBoxSollzeit.Height = 0.2F;
            this.mTextBoxSollzeit.Left = 2.437402F;
            this.mTextBoxSollzeit.Name = "mTextBoxSollzeit";
            this.mTextBoxSollzeit.Style = "text-align: right";
            this.mTextBoxSollzeit.Text = "04:25";
            this.mTextBoxSollzeit.Top = 0F;
            this.mTextBoxSollzeit.Width = 0.7185042F;
            this.mTextBoxIstzeit.CanShrink = true;
            this.mTextBoxIstzeit.DataField = "IstArbeitszeitFormatiert";
            this.mTextBoxIstzeit.Height = 0.2F;
            this.mTextBoxIstzeit.Left = 3.37874F;
            this.mTextBoxIstzeit.Name = "mTextBoxIstzeit";
            this.mTextBoxIstzeit.Style = "text-align: right";
            this.mTextBoxIstzeit.Text = "04:25";
            this.mTextBoxIstzeit.Top = 1.490116E-08F;
            this.mTextBoxIstzeit.Width = 0.6661419F;
            this.mTextBoxAnstellung.CanShrink = true;
            this.mTextBoxAnstellung.DataField = "AnstellungStichtagInProzent";
            this.mTextBoxAnstellung.Height = 0.2F;
            this.mTextBoxAnstellung.Left = 2F;
            this.mTextBoxAnstellung.Name = "mTextBoxAnstellung";
            this.mTextBoxAnstellung.OutputFormat = resources.GetString("mTextBoxAnstellung.OutputFormat");
            this.mTextBoxAnstellung.Style = "text-align: right";
            this.mTextBoxAnstellung.Text = "95.00";
            this.mTextBoxAnstellung.Top = 0F;
            this.mTextBoxAnstellung.Width = 0.437402F;
            this.mTextBoxPräsenzzeit.CanShrink = true;
            this.mTextBoxPräsenzzeit.DataField = "PräsenzZeitFormatiert";
            this.mTextBoxPräsenzzeit.Height = 0.2F;
            this.mTextBoxPräsenzzeit.Left = 6.270866F;
            this.mTextBoxPräsenzzeit.Name = "mTextBoxPräsenzzeit";
            this.mTextBoxPräsenzzeit.Style = "text-align: right";
            this.mTextBoxPräsenzzeit.Text = "04:25";
            this.mTextBoxPräsenzzeit.Top = 1.490116E-08F;
            this.mTextBoxPräsenzzeit.Width = 0.7409451F;
            this.mTextBoxNichtProduktiveZeit.CanShrink = true;
            this.mTextBoxNichtProduktiveZeit.DataField = "NichtProduktiveZeitFormatiert";
            this.mTextBoxNichtProduktiveZeit.Height = 0.2F;
            this.mTextBoxNichtProduktiveZeit.Left = 8.693702F;
            this.mTextBoxNichtProduktiveZeit.Name = "mTextBoxNichtProduktiveZeit";
            this.mTextBoxNichtProduktiveZeit.Style = "text-align: right";
            this.mTextBoxNichtProduktiveZeit.Text = "04:25";
            this.mTextBoxNichtProduktiveZeit.Top = -1.776357E-15F;
            this.mTextBoxNichtProduktiveZeit.Width = 0.6661419F;
            this.textBox4.CanShrink = true;
            this.textBox4.DataField = "DifferenzGeleisteteZeitIstZeitFormatiert";
            this.textBox4.Height = 0.2F;
            this.textBox4.Left = 4.044881F;
            this.textBox4.Name = "textBox4";
            this.textBox4.Style = "text-align: right";
            this.textBox4.Text = "04:25";
            this.textBox4.Top = 1.490116E-08F;
            this.textBox4.Width = 0.6661419F;
            this.mTextBoxProduktiveZeit.CanShrink = true;
            this.mTextBoxProduktiveZeit.DataField = "EffektiveProduktiveZeitFormatiert";
            this.mTextBoxProduktiveZeit.Height = 0.2F;
            this.mTextBoxProduktiveZeit.Left = 7.23504F;
            this.mTextBoxProduktiveZeit.Name = "mTextBoxProduktiveZeit";
            this.mTextBoxProduktiveZeit.Style = "text-align: right";
            this.mTextBoxProduktiveZeit.Text = "04:25";
            this.mTextBoxProduktiveZeit.Top = 1.490116E-08F;
            this.mTextBoxProduktiveZeit.Width = 0.6661422F;
            this.mTextBoxProduktiveZeitProzentual.CanShrink = true;
            this.mTextBoxProduktiveZeitProzentual.DataField = "EffektiveProduktiveZeitProzentualFormatiert";
            this.mTextBoxProduktiveZeitProzentual.Height = 0.2F;
            this.mTextBoxProduktiveZeitProzentual.Left = 7.901182F;
            this.mTextBoxProduktiveZeitProzentual.Name = "mTextBoxProduktiveZeitProzentual";
            this.mTextBoxProduktiveZeitProzentual.Style = "text-align: right";
            this.mTextBoxProduktiveZeitProzentual.Text = "100.00";
            this.mTextBoxProduktiveZeitProzentual.Top = 1.490116E-08F;
            this.mTextBoxProduktiveZeitProzentual.Width = 0.569685F;
            this.TextBox1.CanShrink = true;
            this.TextBox1.DataField = "ZeitBezahlteAbsenzFormatiert";
            this.TextBox1.Height = 0.2F;
            this.TextBox1.Left = 4.933858F;
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Style = "text-align: right";
            this.TextBox1.Text = "04:25";
            this.TextBox1.Top = 1.490116E-08F;
            this.TextBox1.Width = 1.114173F;
            this.mTextBoxNichtProduktiveZeitProzentual.CanShrink = true;
            this.mTextBoxNichtProduktiveZeitProzentual.DataField = "NichtProduktiveZeitProzentualFormatiert";
            this.mTextBoxNichtProduktiveZeitProzentual.Height = 0.2F;
            this.mTextBoxNichtProduktiveZeitProzentual.Left = 9.359843F;
            this.mTextBoxNichtProduktiveZeitProzentual.Name = "mTextBoxNichtProduktiveZeitProzentual";
            this.mTextBoxNichtProduktiveZeitProzentual.Style = "text-align: right";
            this.mTextBoxNichtProduktiveZeitProzentual.Text = "100.00";
            this.mTextBoxNichtProduktiveZeitProzentual.Top = -1.776357E-15F;
            this.mTextBoxNichtProduktiveZeitProzentual.Width = 0.5814961F;
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelSpaltenüberschriftNichtProduktiveZeitProzentual,
            this.mLabelSpaltenüberschriftSollzeit,
            this.mLabelSpaltenüberschriftName,
            this.mLabelSpaltenüberschriftTotal,
            this.mLabelSpaltenüberschriftAnstellung,
            this.mLabelSpaltenüberschriftProduktivProzent,
            this.mLabelSpaltenüberschriftMitarbeiter,
            this.mLabelSpaltenüberschriftGeleisteteZeit,
            this.mLabelSpaltenüberschriftProduktivZeit,
            this.label3,
            this.label4,
            this.Label5,
            this.mLabelNichtProduktiveZeit,
            this.label8,
            this.label9,
            this.label10,
            this.label11});
            this.GruppenKopfSpaltenüberschriften.Height = 0.4612752F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            this.mLabelSpaltenüberschriftNichtProduktiveZeitProzentual.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftNichtProduktiveZeitProzentual.Height = 0.2F;
            this.mLabelSpaltenüberschriftNichtProduktiveZeitProzentual.HyperLink = null;
            this.mLabelSpaltenüberschriftNichtProduktiveZeitProzentual.Left = 9.359843F;
            this.mLabelSpaltenüberschriftNichtProduktiveZeitProzentual.Name = "mLabelSpaltenüberschriftNichtProduktiveZeitProzentual";
            this.mLabelSpaltenüberschriftNichtProduktiveZeitProzentual.Style = "background-color: Gainsboro; text-align: right";
            this.mLabelSpaltenüberschriftNichtProduktiveZeitProzentual.Text = "%";
            this.mLabelSpaltenüberschriftNichtProduktiveZeitProzentual.Top = 0.2F;
            this.mLabelSpaltenüberschriftNichtProduktiveZeitProzentual.Width = 0.5814962F;
            this.mLabelSpaltenüberschriftSollzeit.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftSollzeit.Height = 0.2F;
            this.mLabelSpaltenüberschriftSollzeit.HyperLink = null;
            this.mLabelSpaltenüberschriftSollzeit.Left = 2.437402F;
            this.mLabelSpaltenüberschriftSollzeit.Name = "mLabelSpaltenüberschriftSollzeit";
            this.mLabelSpaltenüberschriftSollzeit.Style = "background-color: Gainsboro; text-align: right";
            this.mLabelSpaltenüberschriftSollzeit.Text = "Sollzeit";
            this.mLabelSpaltenüberschriftSollzeit.Top = 0.2F;
            this.mLabelSpaltenüberschriftSollzeit.Width = 0.7185042F;
            this.mLabelSpaltenüberschriftName.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftName.Height = 0.2F;
            this.mLabelSpaltenüberschriftName.HyperLink = null;
            this.mLabelSpaltenüberschriftName.Left = 0F;
            this.mLabelSpaltenüberschriftName.Name = "mLabelSpaltenüberschriftName";
            this.mLabelSpaltenüberschriftName.Style = "background-color: Gainsboro; text-justify: auto";
            this.mLabelSpaltenüberschriftName.Text = "Name";
            this.mLabelSpaltenüberschriftName.Top = 0.2F;
            this.mLabelSpaltenüberschriftName.Width = 1.520866F;
            this.mLabelSpaltenüberschriftTotal.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftTotal.Height = 0.2F;
            this.mLabelSpaltenüberschriftTotal.HyperLink = null;
            this.mLabelSpaltenüberschriftTotal.Left = 3.37874F;
            this.mLabelSpaltenüberschriftTotal.Name = "mLabelSpaltenüberschriftTotal";
            this.mLabelSpaltenüberschriftTotal.Style = "background-color: Gainsboro; text-align: right";
            this.mLabelSpaltenüberschriftTotal.Text = "Total";
            this.mLabelSpaltenüberschriftTotal.Top = 0.2F;
            this.mLabelSpaltenüberschriftTotal.Width = 0.6661419F;
            this.mLabelSpaltenüberschriftAnstellung.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftAnstellung.Height = 0.2F;
            this.mLabelSpaltenüberschriftAnstellung.HyperLink = null;
            this.mLabelSpaltenüberschriftAnstellung.Left = 1.520866F;
            this.mLabelSpaltenüberschriftAnstellung.Name = "mLabelSpaltenüberschriftAnstellung";
            this.mLabelSpaltenüberschriftAnstellung.Style = "background-color: Gainsboro; text-align: right";
            this.mLabelSpaltenüberschriftAnstellung.Text = "Anstellung";
            this.mLabelSpaltenüberschriftAnstellung.Top = 0.2F;
            this.mLabelSpaltenüberschriftAnstellung.Width = 0.9165368F;
            this.mLabelSpaltenüberschriftProduktivProzent.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftProduktivProzent.Height = 0.2F;
            this.mLabelSpaltenüberschriftProduktivProzent.HyperLink = null;
            this.mLabelSpaltenüberschriftProduktivProzent.Left = 7.901182F;
            this.mLabelSpaltenüberschriftProduktivProzent.Name = "mLabelSpaltenüberschriftProduktivProzent";
            this.mLabelSpaltenüberschriftProduktivProzent.Style = "background-color: Gainsboro; text-align: right";
            this.mLabelSpaltenüberschriftProduktivProzent.Text = "%";
            this.mLabelSpaltenüberschriftProduktivProzent.Top = 0.2F;
            this.mLabelSpaltenüberschriftProduktivProzent.Width = 0.569684F;
            this.mLabelSpaltenüberschriftMitarbeiter.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftMitarbeiter.Height = 0.2F;
            this.mLabelSpaltenüberschriftMitarbeiter.HyperLink = null;
            this.mLabelSpaltenüberschriftMitarbeiter.Left = 0F;
            this.mLabelSpaltenüberschriftMitarbeiter.Name = "mLabelSpaltenüberschriftMitarbeiter";
            this.mLabelSpaltenüberschriftMitarbeiter.Style = "background-color: Gray; color: White; text-align: center";
            this.mLabelSpaltenüberschriftMitarbeiter.Text = "Mitarbeiter";
            this.mLabelSpaltenüberschriftMitarbeiter.Top = 0F;
            this.mLabelSpaltenüberschriftMitarbeiter.Width = 3.155905F;
            this.mLabelSpaltenüberschriftGeleisteteZeit.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftGeleisteteZeit.Height = 0.2F;
            this.mLabelSpaltenüberschriftGeleisteteZeit.HyperLink = null;
            this.mLabelSpaltenüberschriftGeleisteteZeit.Left = 3.378819F;
            this.mLabelSpaltenüberschriftGeleisteteZeit.Name = "mLabelSpaltenüberschriftGeleisteteZeit";
            this.mLabelSpaltenüberschriftGeleisteteZeit.Style = "background-color: Gray; color: White; text-align: center";
            this.mLabelSpaltenüberschriftGeleisteteZeit.Text = "Geleisteste Zeit";
            this.mLabelSpaltenüberschriftGeleisteteZeit.Top = 0F;
            this.mLabelSpaltenüberschriftGeleisteteZeit.Width = 1.332283F;
            this.mLabelSpaltenüberschriftProduktivZeit.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftProduktivZeit.Height = 0.2F;
            this.mLabelSpaltenüberschriftProduktivZeit.HyperLink = null;
            this.mLabelSpaltenüberschriftProduktivZeit.Left = 7.234882F;
            this.mLabelSpaltenüberschriftProduktivZeit.Name = "mLabelSpaltenüberschriftProduktivZeit";
            this.mLabelSpaltenüberschriftProduktivZeit.Style = "background-color: Gray; color: White; text-align: center";
            this.mLabelSpaltenüberschriftProduktivZeit.Text = "Produktive Zeit";
            this.mLabelSpaltenüberschriftProduktivZeit.Top = 0F;
            this.mLabelSpaltenüberschriftProduktivZeit.Width = 1.235827F;
            this.label3.ClassName = "Spaltenüberschrift";
            this.label3.Height = 0.2F;
            this.label3.HyperLink = null;
            this.label3.Left = 7.23504F;
            this.label3.Name = "label3";
            this.label3.Style = "background-color: Gainsboro; text-align: right";
            this.label3.Text = "Total";
            this.label3.Top = 0.2F;
            this.label3.Width = 0.6661419F;
            this.label4.ClassName = "Spaltenüberschrift";
            this.label4.Height = 0.2F;
            this.label4.HyperLink = null;
            this.label4.Left = 4.044881F;
            this.label4.Name = "label4";
            this.label4.Style = "background-color: Gainsboro; text-align: right";
            this.label4.Text = "Differenz";
            this.label4.Top = 0.2F;
            this.label4.Width = 0.6661429F;
            this.Label5.ClassName = "Spaltenüberschrift";
            this.Label5.Height = 0.2F;
            this.Label5.HyperLink = null;
            this.Label5.Left = 8.693702F;
            this.Label5.Name = "Label5";
            this.Label5.Style = "background-color: Gainsboro; text-align: right";
            this.Label5.Text = "Total";
            this.Label5.Top = 0.2F;
            this.Label5.Width = 0.6661419F;
            this.mLabelNichtProduktiveZeit.ClassName = "Spaltenüberschrift";
            this.mLabelNichtProduktiveZeit.Height = 0.2F;
            this.mLabelNichtProduktiveZeit.HyperLink = null;
            this.mLabelNichtProduktiveZeit.Left = 8.693702F;
            this.mLabelNichtProduktiveZeit.Name = "mLabelNichtProduktiveZeit";
            this.mLabelNichtProduktiveZeit.Style = "background-color: Gray; color: White; text-align: center";
            this.mLabelNichtProduktiveZeit.Text = "Intern";
            this.mLabelNichtProduktiveZeit.Top = -8.881784E-16F;
            this.mLabelNichtProduktiveZeit.Width = 1.247638F;
            this.label8.ClassName = "Spaltenüberschrift";
            this.label8.Height = 0.2F;
            this.label8.HyperLink = null;
            this.label8.Left = 4.933937F;
            this.label8.Name = "label8";
            this.label8.Style = "background-color: Gray; color: White; text-align: center";
            this.label8.Text = "Bezahlte Absenzen";
            this.label8.Top = 0F;
            this.label8.Width = 1.114174F;
            this.label9.ClassName = "Spaltenüberschrift";
            this.label9.Height = 0.2F;
            this.label9.HyperLink = null;
            this.label9.Left = 4.933858F;
            this.label9.Name = "label9";
            this.label9.Style = "background-color: Gainsboro; text-align: right";
            this.label9.Text = "Total";
            this.label9.Top = 0.2F;
            this.label9.Width = 1.114173F;
            this.label10.ClassName = "Spaltenüberschrift";
            this.label10.Height = 0.2F;
            this.label10.HyperLink = null;
            this.label10.Left = 6.271024F;
            this.label10.Name = "label10";
            this.label10.Style = "background-color: Gray; color: White; text-align: center";
            this.label10.Text = "Präsenzzeit";
            this.label10.Top = 0F;
            this.label10.Width = 0.7409453F;
            this.label11.ClassName = "Spaltenüberschrift";
            this.label11.Height = 0.2F;
            this.label11.HyperLink = null;
            this.label11.Left = 6.270866F;
            this.label11.Name = "label11";
            this.label11.Style = "background-color: Gainsboro; text-align: right";
            this.label11.Text = "Total";
            this.label11.Top = 0.2F;
            this.label11.Width = 0.7409448F;
            this.GruppenFussSpaltenüberschriften.CanShrink = true;
            this.GruppenFussSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxHinweisProzentwerte,
            this.mLabelHinweise,
            this.mTextBoxHinweisAnstellung,
            this.mTextBoxHinweisAngezeigteMitarbeiter,
            this.mTextBoxHinweisVerrechenbareZeit,
            this.mLabelWeiterErträge,
            this.mTextBoxErtragSpesen,
            this.mTextBoxErtragMaterial,
            this.mTextBoxErtragHonorare,
            this.mLabelSpesen,
            this.mLabelMaterial,
            this.mLabelPauschalen,
            this.mLabelHonorare,
            this.mTextBoxErtragPauschalen,
            this.mLabelTotalInklZeit,
            this.mTextBoxErtragTotal,
            this.mTextBoxFehler,
            this.textBox2,
            this.label1,
            this.mTextBoxDefinitionBezahlteAbsenzen,
            this.textBox3,
            this.mTextBoxDefinitionIntern,
            this.textBox5});
            this.GruppenFussSpaltenüberschriften.Height = 3.9375F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            this.mTextBoxHinweisProzentwerte.CanShrink = true;
            this.mTextBoxHinweisProzentwerte.Height = 0.2F;
            this.mTextBoxHinweisProzentwerte.Left = 0F;
            this.mTextBoxHinweisProzentwerte.Name = "mTextBoxHinweisProzentwerte";
            this.mTextBoxHinweisProzentwerte.OutputFormat = resources.GetString("mTextBoxHinweisProzentwerte.OutputFormat");
            this.mTextBoxHinweisProzentwerte.Text = "Die Prozentwerte beziehen sich auf das Total der Präsenzzeit.";
            this.mTextBoxHinweisProzentwerte.Top = 1.375197F;
            this.mTextBoxHinweisProzentwerte.Width = 6.594882F;
            this.mLabelHinweise.Height = 0.2F;
            this.mLabelHinweise.HyperLink = null;
            this.mLabelHinweise.Left = 0F;
            this.mLabelHinweise.Name = "mLabelHinweise";
            this.mLabelHinweise.Style = "font-size: 9.75pt; text-decoration: underline; text-justify: auto";
            this.mLabelHinweise.Text = "Hinweise:";
            this.mLabelHinweise.Top = 1.175197F;
            this.mLabelHinweise.Width = 1.937402F;
            this.mTextBoxHinweisAnstellung.CanShrink = true;
            this.mTextBoxHinweisAnstellung.Height = 0.2F;
            this.mTextBoxHinweisAnstellung.Left = 0F;
            this.mTextBoxHinweisAnstellung.Name = "mTextBoxHinweisAnstellung";
            this.mTextBoxHinweisAnstellung.OutputFormat = resources.GetString("mTextBoxHinweisAnstellung.OutputFormat");
            this.mTextBoxHinweisAnstellung.Text = "Die angezeigten Prozentwerte für die Anstellung sind gültig am {0}.";
            this.mTextBoxHinweisAnstellung.Top = 1.575F;
            this.mTextBoxHinweisAnstellung.Width = 6.594882F;
            this.mTextBoxHinweisAngezeigteMitarbeiter.CanShrink = true;
            this.mTextBoxHinweisAngezeigteMitarbeiter.Height = 0.2F;
            this.mTextBoxHinweisAngezeigteMitarbeiter.Left = 0F;
            this.mTextBoxHinweisAngezeigteMitarbeiter.Name = "mTextBoxHinweisAngezeigteMitarbeiter";
            this.mTextBoxHinweisAngezeigteMitarbeiter.OutputFormat = resources.GetString("mTextBoxHinweisAngezeigteMitarbeiter.OutputFormat");
            this.mTextBoxHinweisAngezeigteMitarbeiter.Text = "Es werden die im Zeitraum aktiven Mitarbeiter aufgelistet.";
            this.mTextBoxHinweisAngezeigteMitarbeiter.Top = 1.775F;
            this.mTextBoxHinweisAngezeigteMitarbeiter.Width = 6.594882F;
            this.mTextBoxHinweisVerrechenbareZeit.CanShrink = true;
            this.mTextBoxHinweisVerrechenbareZeit.Height = 0.2F;
            this.mTextBoxHinweisVerrechenbareZeit.Left = 0F;
            this.mTextBoxHinweisVerrechenbareZeit.Name = "mTextBoxHinweisVerrechenbareZeit";
            this.mTextBoxHinweisVerrechenbareZeit.OutputFormat = resources.GetString("mTextBoxHinweisVerrechenbareZeit.OutputFormat");
            this.mTextBoxHinweisVerrechenbareZeit.Text = "Die Dauer der verrechenbaren Zeit wird aus der verrechenbaren Dauer aller Zeiteinträgen im Zeitraum gebildet, deren Stundensatz nicht 0.00 {0} beträgt.";
            this.mTextBoxHinweisVerrechenbareZeit.Top = 1.975F;
            this.mTextBoxHinweisVerrechenbareZeit.Visible = false;
            this.mTextBoxHinweisVerrechenbareZeit.Width = 10.02638F;
            this.mLabelWeiterErträge.Height = 0.2F;
            this.mLabelWeiterErträge.HyperLink = null;
            this.mLabelWeiterErträge.Left = 0F;
            this.mLabelWeiterErträge.Name = "mLabelWeiterErträge";
            this.mLabelWeiterErträge.Style = "font-size: 9.75pt; text-decoration: underline; text-justify: auto";
            this.mLabelWeiterErträge.Text = "Weitere Erträge im Zeitraum:";
            this.mLabelWeiterErträge.Top = 0.218504F;
            this.mLabelWeiterErträge.Width = 2.437402F;
            this.mTextBoxErtragSpesen.CanShrink = true;
            this.mTextBoxErtragSpesen.DataField = "Aufwand";
            this.mTextBoxErtragSpesen.Height = 0.2F;
            this.mTextBoxErtragSpesen.Left = 1.520866F;
            this.mTextBoxErtragSpesen.Name = "mTextBoxErtragSpesen";
            this.mTextBoxErtragSpesen.OutputFormat = resources.GetString("mTextBoxErtragSpesen.OutputFormat");
            this.mTextBoxErtragSpesen.Style = "text-align: right";
            this.mTextBoxErtragSpesen.Text = "2'125'120.00";
            this.mTextBoxErtragSpesen.Top = 0.418504F;
            this.mTextBoxErtragSpesen.Width = 0.9165354F;
            this.mTextBoxErtragMaterial.CanShrink = true;
            this.mTextBoxErtragMaterial.DataField = "DurchschnittlicherInternerStundensatzFormatiert";
            this.mTextBoxErtragMaterial.Height = 0.2F;
            this.mTextBoxErtragMaterial.Left = 1.520866F;
            this.mTextBoxErtragMaterial.Name = "mTextBoxErtragMaterial";
            this.mTextBoxErtragMaterial.OutputFormat = resources.GetString("mTextBoxErtragMaterial.OutputFormat");
            this.mTextBoxErtragMaterial.Style = "text-align: right";
            this.mTextBoxErtragMaterial.Text = "0.00";
            this.mTextBoxErtragMaterial.Top = 0.618504F;
            this.mTextBoxErtragMaterial.Width = 0.9165354F;
            this.mTextBoxErtragHonorare.CanShrink = true;
            this.mTextBoxErtragHonorare.DataField = "ErtragVerrechenbareZeitleistungen";
            this.mTextBoxErtragHonorare.Height = 0.2F;
            this.mTextBoxErtragHonorare.Left = 4.631496F;
            this.mTextBoxErtragHonorare.Name = "mTextBoxErtragHonorare";
            this.mTextBoxErtragHonorare.OutputFormat = resources.GetString("mTextBoxErtragHonorare.OutputFormat");
            this.mTextBoxErtragHonorare.Style = "text-align: right";
            this.mTextBoxErtragHonorare.Text = "04:25";
            this.mTextBoxErtragHonorare.Top = 0.6185039F;
            this.mTextBoxErtragHonorare.Width = 0.822834F;
            this.mLabelSpesen.Height = 0.2F;
            this.mLabelSpesen.HyperLink = null;
            this.mLabelSpesen.Left = 0F;
            this.mLabelSpesen.Name = "mLabelSpesen";
            this.mLabelSpesen.Style = "text-justify: auto";
            this.mLabelSpesen.Text = "Spesen:";
            this.mLabelSpesen.Top = 0.418504F;
            this.mLabelSpesen.Width = 1.520866F;
            this.mLabelMaterial.Height = 0.2F;
            this.mLabelMaterial.HyperLink = null;
            this.mLabelMaterial.Left = 0F;
            this.mLabelMaterial.Name = "mLabelMaterial";
            this.mLabelMaterial.Style = "text-justify: auto";
            this.mLabelMaterial.Text = "Material:";
            this.mLabelMaterial.Top = 0.618504F;
            this.mLabelMaterial.Width = 1.520866F;
            this.mLabelPauschalen.Height = 0.2F;
            this.mLabelPauschalen.HyperLink = null;
            this.mLabelPauschalen.Left = 3.378738F;
            this.mLabelPauschalen.Name = "mLabelPauschalen";
            this.mLabelPauschalen.Style = "text-justify: auto";
            this.mLabelPauschalen.Text = "Pauschalen:";
            this.mLabelPauschalen.Top = 0.418504F;
            this.mLabelPauschalen.Width = 1.252756F;
            this.mLabelHonorare.Height = 0.2F;
            this.mLabelHonorare.HyperLink = null;
            this.mLabelHonorare.Left = 3.378738F;
            this.mLabelHonorare.Name = "mLabelHonorare";
            this.mLabelHonorare.Style = "text-justify: auto";
            this.mLabelHonorare.Text = "Honorare:";
            this.mLabelHonorare.Top = 0.618504F;
            this.mLabelHonorare.Width = 1.252756F;
            this.mTextBoxErtragPauschalen.CanShrink = true;
            this.mTextBoxErtragPauschalen.DataField = "Aufwand";
            this.mTextBoxErtragPauschalen.Height = 0.2F;
            this.mTextBoxErtragPauschalen.Left = 4.631496F;
            this.mTextBoxErtragPauschalen.Name = "mTextBoxErtragPauschalen";
            this.mTextBoxErtragPauschalen.OutputFormat = resources.GetString("mTextBoxErtragPauschalen.OutputFormat");
            this.mTextBoxErtragPauschalen.Style = "text-align: right";
            this.mTextBoxErtragPauschalen.Text = "2'125'120.00";
            this.mTextBoxErtragPauschalen.Top = 0.418504F;
            this.mTextBoxErtragPauschalen.Width = 0.822834F;
            this.mLabelTotalInklZeit.ClassName = "GruppenFuss2";
            this.mLabelTotalInklZeit.Height = 0.2F;
            this.mLabelTotalInklZeit.HyperLink = null;
            this.mLabelTotalInklZeit.Left = 6.270866F;
            this.mLabelTotalInklZeit.Name = "mLabelTotalInklZeit";
            this.mLabelTotalInklZeit.Style = "text-justify: auto";
            this.mLabelTotalInklZeit.Text = "Total inkl. Zeit:";
            this.mLabelTotalInklZeit.Top = 0.418504F;
            this.mLabelTotalInklZeit.Width = 1.214961F;
            this.mTextBoxErtragTotal.CanShrink = true;
            this.mTextBoxErtragTotal.ClassName = "GruppenFuss2";
            this.mTextBoxErtragTotal.Height = 0.2F;
            this.mTextBoxErtragTotal.Left = 7.535823F;
            this.mTextBoxErtragTotal.Name = "mTextBoxErtragTotal";
            this.mTextBoxErtragTotal.OutputFormat = resources.GetString("mTextBoxErtragTotal.OutputFormat");
            this.mTextBoxErtragTotal.Style = "text-align: right";
            this.mTextBoxErtragTotal.Text = "0.00";
            this.mTextBoxErtragTotal.Top = 0.418504F;
            this.mTextBoxErtragTotal.Width = 1.214961F;
            this.mTextBoxFehler.CanShrink = true;
            this.mTextBoxFehler.Height = 0.2F;
            this.mTextBoxFehler.Left = 0F;
            this.mTextBoxFehler.Name = "mTextBoxFehler";
            this.mTextBoxFehler.OutputFormat = resources.GetString("mTextBoxFehler.OutputFormat");
            this.mTextBoxFehler.Style = "color: Red";
            this.mTextBoxFehler.Text = "FEHLER";
            this.mTextBoxFehler.Top = 3.642F;
            this.mTextBoxFehler.Visible = false;
            this.mTextBoxFehler.Width = 9.855F;
            this.textBox2.CanShrink = true;
            this.textBox2.Height = 0.2F;
            this.textBox2.Left = 0F;
            this.textBox2.Name = "textBox2";
            this.textBox2.OutputFormat = resources.GetString("textBox2.OutputFormat");
            this.textBox2.Text = "Die Spalte 'Geleistete Zeit' entspricht der Summe der Dauer aller Zeiteinträge.";
            this.textBox2.Top = 2.511F;
            this.textBox2.Width = 10.02638F;
            this.label1.Height = 0.2F;
            this.label1.HyperLink = null;
            this.label1.Left = 0F;
            this.label1.Name = "label1";
            this.label1.Style = "font-size: 9.75pt; text-decoration: underline; text-justify: auto";
            this.label1.Text = "Spalten-Definitionen:";
            this.label1.Top = 2.311F;
            this.label1.Width = 1.937402F;
            this.mTextBoxDefinitionBezahlteAbsenzen.CanShrink = true;
            this.mTextBoxDefinitionBezahlteAbsenzen.Height = 0.2F;
            this.mTextBoxDefinitionBezahlteAbsenzen.Left = 0F;
            this.mTextBoxDefinitionBezahlteAbsenzen.Name = "mTextBoxDefinitionBezahlteAbsenzen";
            this.mTextBoxDefinitionBezahlteAbsenzen.OutputFormat = resources.GetString("mTextBoxDefinitionBezahlteAbsenzen.OutputFormat");
            this.mTextBoxDefinitionBezahlteAbsenzen.Text = "Die Spalte 'Bezahlte Absenzen' enspricht der Summe der Dauer aller Zeiteinträge von Projekten mit dem Projekttyp '{0}' ({1}).";
            this.mTextBoxDefinitionBezahlteAbsenzen.Top = 2.711F;
            this.mTextBoxDefinitionBezahlteAbsenzen.Width = 10.02638F;
            this.textBox3.CanShrink = true;
            this.textBox3.Height = 0.2F;
            this.textBox3.Left = 0F;
            this.textBox3.Name = "textBox3";
            this.textBox3.OutputFormat = resources.GetString("textBox3.OutputFormat");
            this.textBox3.Text = "Die Spalte 'Präsenzzeit' entspricht der Differenz aus 'Geleistete Zeit' - 'Bezahlte Absenzen'.";
            this.textBox3.Top = 2.911F;
            this.textBox3.Width = 10.02638F;
            this.mTextBoxDefinitionIntern.CanShrink = true;
            this.mTextBoxDefinitionIntern.Height = 0.2F;
            this.mTextBoxDefinitionIntern.Left = 0F;
            this.mTextBoxDefinitionIntern.Name = "mTextBoxDefinitionIntern";
            this.mTextBoxDefinitionIntern.OutputFormat = resources.GetString("mTextBoxDefinitionIntern.OutputFormat");
            this.mTextBoxDefinitionIntern.Text = "Die Spalte 'Intern' entspricht der Summe der Dauer aller Zeiteinträge von Projekten mit Projekttyp '{0}' ({1}).";
            this.mTextBoxDefinitionIntern.Top = 3.111F;
            this.mTextBoxDefinitionIntern.Width = 10.02638F;
            this.textBox5.CanShrink = true;
            this.textBox5.Height = 0.2F;
            this.textBox5.Left = 0F;
            this.textBox5.Name = "textBox5";
            this.textBox5.OutputFormat = resources.GetString("textBox5.OutputFormat");
            this.textBox5.Text = "Die Spalte 'Produktive Zeit' entspricht der Differenz aus 'Präsenzzeit' - 'Intern'.";
            this.textBox5.Top = 3.311F;
            this.textBox5.Width = 10.02638F;
            this.GruppenKopfSummen.CanShrink = true;
            this.GruppenKopfSummen.Height = 0F;
            this.GruppenKopfSummen.Name = "GruppenKopfSummen";
            this.GruppenFussSummen.CanShrink = true;
            this.GruppenFussSummen.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label6,
            this.mTextBoxSollzeitTotal,
            this.mTextBoxIstzeitTotal,
            this.mTextBoxNichtProduktiveZeitTotal,
            this.mTextBoxDifferenzGeleisteteZeitSollzeitTotal,
            this.mTextBoxProduktiveZeitTotal,
            this.mTextBoxProduktiveZeitProzentualTotal,
            this.mTextBoxPräsenzzeitTotal,
            this.mTextBoxEffektiveZeitBezahlteAbsenzTotal,
            this.mTextBoxNichtProduktiveZeitProzentualTotal});
            this.GruppenFussSummen.Height = 0.3125F;
            this.GruppenFussSummen.Name = "GruppenFussSummen";
            this.label6.ClassName = "GruppenFuss1";
            this.label6.Height = 0.2F;
            this.label6.HyperLink = null;
            this.label6.Left = 0F;
            this.label6.Name = "label6";
            this.label6.Style = "background-color: Gainsboro; text-justify: auto";
            this.label6.Text = "Total";
            this.label6.Top = 0.05196851F;
            this.label6.Width = 2F;
            this.mTextBoxSollzeitTotal.CanShrink = true;
            this.mTextBoxSollzeitTotal.ClassName = "GruppenFuss1";
            this.mTextBoxSollzeitTotal.Height = 0.2F;
            this.mTextBoxSollzeitTotal.Left = 2F;
            this.mTextBoxSollzeitTotal.Name = "mTextBoxSollzeitTotal";
            this.mTextBoxSollzeitTotal.Style = "background-color: Gainsboro; text-align: right";
            this.mTextBoxSollzeitTotal.Text = "04:25";
            this.mTextBoxSollzeitTotal.Top = 0.05196851F;
            this.mTextBoxSollzeitTotal.Width = 1.155906F;
            this.mTextBoxIstzeitTotal.CanShrink = true;
            this.mTextBoxIstzeitTotal.ClassName = "GruppenFuss1";
            this.mTextBoxIstzeitTotal.Height = 0.2F;
            this.mTextBoxIstzeitTotal.Left = 3.37874F;
            this.mTextBoxIstzeitTotal.Name = "mTextBoxIstzeitTotal";
            this.mTextBoxIstzeitTotal.Style = "background-color: Gainsboro; text-align: right";
            this.mTextBoxIstzeitTotal.Text = "04:25";
            this.mTextBoxIstzeitTotal.Top = 0.05196853F;
            this.mTextBoxIstzeitTotal.Width = 0.6661417F;
            this.mTextBoxNichtProduktiveZeitTotal.CanShrink = true;
            this.mTextBoxNichtProduktiveZeitTotal.ClassName = "GruppenFuss1";
            this.mTextBoxNichtProduktiveZeitTotal.Height = 0.2F;
            this.mTextBoxNichtProduktiveZeitTotal.Left = 8.693702F;
            this.mTextBoxNichtProduktiveZeitTotal.Name = "mTextBoxNichtProduktiveZeitTotal";
            this.mTextBoxNichtProduktiveZeitTotal.Style = "background-color: Gainsboro; text-align: right";
            this.mTextBoxNichtProduktiveZeitTotal.Text = "04:25";
            this.mTextBoxNichtProduktiveZeitTotal.Top = 0.05196851F;
            this.mTextBoxNichtProduktiveZeitTotal.Width = 0.6661419F;
            this.mTextBoxDifferenzGeleisteteZeitSollzeitTotal.CanShrink = true;
            this.mTextBoxDifferenzGeleisteteZeitSollzeitTotal.ClassName = "GruppenFuss1";
            this.mTextBoxDifferenzGeleisteteZeitSollzeitTotal.Height = 0.2F;
            this.mTextBoxDifferenzGeleisteteZeitSollzeitTotal.Left = 4.044881F;
            this.mTextBoxDifferenzGeleisteteZeitSollzeitTotal.Name = "mTextBoxDifferenzGeleisteteZeitSollzeitTotal";
            this.mTextBoxDifferenzGeleisteteZeitSollzeitTotal.Style = "background-color: Gainsboro; text-align: right";
            this.mTextBoxDifferenzGeleisteteZeitSollzeitTotal.Text = "04:25";
            this.mTextBoxDifferenzGeleisteteZeitSollzeitTotal.Top = 0.05196853F;
            this.mTextBoxDifferenzGeleisteteZeitSollzeitTotal.Width = 0.6661422F;
            this.mTextBoxProduktiveZeitTotal.CanShrink = true;
            this.mTextBoxProduktiveZeitTotal.ClassName = "GruppenFuss1";
            this.mTextBoxProduktiveZeitTotal.Height = 0.2F;
            this.mTextBoxProduktiveZeitTotal.Left = 7.23504F;
            this.mTextBoxProduktiveZeitTotal.Name = "mTextBoxProduktiveZeitTotal";
            this.mTextBoxProduktiveZeitTotal.Style = "background-color: Gainsboro; text-align: right";
            this.mTextBoxProduktiveZeitTotal.Text = "04:25";
            this.mTextBoxProduktiveZeitTotal.Top = 0.05196853F;
            this.mTextBoxProduktiveZeitTotal.Width = 0.6661422F;
            this.mTextBoxProduktiveZeitProzentualTotal.CanShrink = true;
            this.mTextBoxProduktiveZeitProzentualTotal.ClassName = "GruppenFuss1";
            this.mTextBoxProduktiveZeitProzentualTotal.Height = 0.2F;
            this.mTextBoxProduktiveZeitProzentualTotal.Left = 7.901182F;
            this.mTextBoxProduktiveZeitProzentualTotal.Name = "mTextBoxProduktiveZeitProzentualTotal";
            this.mTextBoxProduktiveZeitProzentualTotal.Style = "background-color: Gainsboro; text-align: right";
            this.mTextBoxProduktiveZeitProzentualTotal.Text = "100.00";
            this.mTextBoxProduktiveZeitProzentualTotal.Top = 0.05196853F;
            this.mTextBoxProduktiveZeitProzentualTotal.Width = 0.5696845F;
            this.mTextBoxPräsenzzeitTotal.CanShrink = true;
            this.mTextBoxPräsenzzeitTotal.ClassName = "GruppenFuss1";
            this.mTextBoxPräsenzzeitTotal.Height = 0.2F;
            this.mTextBoxPräsenzzeitTotal.Left = 6.270866F;
            this.mTextBoxPräsenzzeitTotal.Name = "mTextBoxPräsenzzeitTotal";
            this.mTextBoxPräsenzzeitTotal.Style = "background-color: Gainsboro; text-align: right";
            this.mTextBoxPräsenzzeitTotal.Text = "04:25";
            this.mTextBoxPräsenzzeitTotal.Top = 0.05196853F;
            this.mTextBoxPräsenzzeitTotal.Width = 0.7409451F;
            this.mTextBoxEffektiveZeitBezahlteAbsenzTotal.CanShrink = true;
            this.mTextBoxEffektiveZeitBezahlteAbsenzTotal.ClassName = "GruppenFuss1";
            this.mTextBoxEffektiveZeitBezahlteAbsenzTotal.Height = 0.2F;
            this.mTextBoxEffektiveZeitBezahlteAbsenzTotal.Left = 4.933858F;
            this.mTextBoxEffektiveZeitBezahlteAbsenzTotal.Name = "mTextBoxEffektiveZeitBezahlteAbsenzTotal";
            this.mTextBoxEffektiveZeitBezahlteAbsenzTotal.Style = "background-color: Gainsboro; text-align: right";
            this.mTextBoxEffektiveZeitBezahlteAbsenzTotal.Text = "04:25";
            this.mTextBoxEffektiveZeitBezahlteAbsenzTotal.Top = 0.05196853F;
            this.mTextBoxEffektiveZeitBezahlteAbsenzTotal.Width = 1.114173F;
            this.mTextBoxNichtProduktiveZeitProzentualTotal.CanShrink = true;
            this.mTextBoxNichtProduktiveZeitProzentualTotal.ClassName = "GruppenFuss1";
            this.mTextBoxNichtProduktiveZeitProzentualTotal.Height = 0.2F;
            this.mTextBoxNichtProduktiveZeitProzentualTotal.Left = 9.359843F;
            this.mTextBoxNichtProduktiveZeitProzentualTotal.Name = "mTextBoxNichtProduktiveZeitProzentualTotal";
            this.mTextBoxNichtProduktiveZeitProzentualTotal.Style = "background-color: Gainsboro; text-align: right";
            this.mTextBoxNichtProduktiveZeitProzentualTotal.Text = "100.00";
            this.mTextBoxNichtProduktiveZeitProzentualTotal.Top = 0.05196851F;
            this.mTextBoxNichtProduktiveZeitProzentualTotal.Width = 0.5814958F;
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
            this.PrintWidth = 11.09922F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.GruppenKopfSummen);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussSummen);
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
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSollzeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstzeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAnstellung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPräsenzzeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNichtProduktiveZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProduktiveZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProduktiveZeitProzentual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNichtProduktiveZeitProzentual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftNichtProduktiveZeitProzentual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftSollzeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAnstellung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProduktivProzent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftGeleisteteZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftProduktivZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelNichtProduktiveZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHinweisProzentwerte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelHinweise)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHinweisAnstellung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHinweisAngezeigteMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxHinweisVerrechenbareZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelWeiterErträge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragSpesen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragHonorare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpesen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelPauschalen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelHonorare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragPauschalen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotalInklZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxErtragTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFehler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDefinitionBezahlteAbsenzen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDefinitionIntern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxSollzeitTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxIstzeitTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNichtProduktiveZeitTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDifferenzGeleisteteZeitSollzeitTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProduktiveZeitTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProduktiveZeitProzentualTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPräsenzzeitTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxEffektiveZeitBezahlteAbsenzTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNichtProduktiveZeitProzentualTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }


        #endregion
        void Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht.Run()
        {
            base.Run();
        }
        void Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }
    }
}
