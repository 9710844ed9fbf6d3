namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    using System.ComponentModel;
    using System.Resources;

    /// <summary>
    /// Zusammenfassung für B0015_ProjektNachkalkulationErträge.
    /// </summary>
    public partial class B0015_08_ProjektNachkalkulationErträgeDetails
    {
        #region Designer generierter Code

        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail = null;

        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelTotal = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelAkontogutschrift = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelAkontoverrechnung = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelHonorare = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelPauschalen = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelMaterialleistungen = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpesenleistungen = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelZeitleistungen = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelNichtVerrechnet = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelVerrechnetUnbezahlt = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelVerrechnetBezahlt = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechnetBezahltZeit = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechnetUnbezahltZeit = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxNichtVerrechnetZeit = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechnetBezahltSpesen = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechnetUnbezahltSpesen = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxNichtVerrechnetSpesen = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechnetBezahltMaterial = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechnetUnbezahltMaterial = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxNichtVerrechnetMaterial = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechnetBezahltPauschalen = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechnetUnbezahltPauschalen = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxNichtVerrechnetPauschalen = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechnetBezahltHonorare = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechnetUnbezahltHonorare = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxNichtVerrechnetHonorare = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechnetBezahltAkontoverrechnung = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechnetUnbezahltAkontoverrechnung = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxNichtVerrechnetAkontoverrechnung = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechnetBezahltAkontogutschrift = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechnetUnbezahltAkontogutschrift = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxNichtVerrechnetGutschrift = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechnetBezahltTotal = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxVerrechnetUnbezahltTotal = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxNichtVerrechnetTotal = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line4 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line5 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line6 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line8 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line19 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelErträgeDetails = null;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften = null;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften = null;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine1 = null;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine2 = null;

        public B0015_08_ProjektNachkalkulationErträgeDetails()
        {
            //
            // Erforderlich für die Unterstützung des Designers
            //
            InitializeComponent();

            mReport = this;
        }

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region Vom Berichts-Designer generierter Code
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B0015_08_ProjektNachkalkulationErträgeDetails));
            this.mLabelTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelAkontogutschrift = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelAkontoverrechnung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelHonorare = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelPauschalen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelMaterialleistungen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpesenleistungen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelZeitleistungen = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxVerrechnetBezahltZeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxVerrechnetUnbezahltZeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxNichtVerrechnetZeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxVerrechnetBezahltSpesen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxVerrechnetUnbezahltSpesen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxNichtVerrechnetSpesen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxVerrechnetBezahltMaterial = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxVerrechnetUnbezahltMaterial = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxNichtVerrechnetMaterial = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxVerrechnetBezahltPauschalen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxVerrechnetUnbezahltPauschalen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxNichtVerrechnetPauschalen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxVerrechnetBezahltHonorare = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxVerrechnetUnbezahltHonorare = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxNichtVerrechnetHonorare = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxVerrechnetBezahltAkontoverrechnung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxVerrechnetUnbezahltAkontoverrechnung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxNichtVerrechnetAkontoverrechnung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxVerrechnetBezahltAkontogutschrift = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxVerrechnetUnbezahltAkontogutschrift = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxNichtVerrechnetGutschrift = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxVerrechnetBezahltTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxVerrechnetUnbezahltTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxNichtVerrechnetTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line19 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelErträgeDetails = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelNichtVerrechnet = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelVerrechnetUnbezahlt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelVerrechnetBezahlt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.crossSectionLine1 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine2 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelAkontogutschrift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelAkontoverrechnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelHonorare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelPauschalen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMaterialleistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpesenleistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitleistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnetBezahltZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnetUnbezahltZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNichtVerrechnetZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnetBezahltSpesen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnetUnbezahltSpesen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNichtVerrechnetSpesen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnetBezahltMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnetUnbezahltMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNichtVerrechnetMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnetBezahltPauschalen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnetUnbezahltPauschalen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNichtVerrechnetPauschalen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnetBezahltHonorare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnetUnbezahltHonorare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNichtVerrechnetHonorare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnetBezahltAkontoverrechnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnetUnbezahltAkontoverrechnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNichtVerrechnetAkontoverrechnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnetBezahltAkontogutschrift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnetUnbezahltAkontogutschrift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNichtVerrechnetGutschrift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnetBezahltTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnetUnbezahltTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNichtVerrechnetTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelErträgeDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelNichtVerrechnet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelVerrechnetUnbezahlt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelVerrechnetBezahlt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mLabelTotal
            // 
            resources.ApplyResources(this.mLabelTotal, "mLabelTotal");
            this.mLabelTotal.Name = "mLabelTotal";
            // 
            // mLabelAkontogutschrift
            // 
            resources.ApplyResources(this.mLabelAkontogutschrift, "mLabelAkontogutschrift");
            this.mLabelAkontogutschrift.Name = "mLabelAkontogutschrift";
            // 
            // mLabelAkontoverrechnung
            // 
            resources.ApplyResources(this.mLabelAkontoverrechnung, "mLabelAkontoverrechnung");
            this.mLabelAkontoverrechnung.Name = "mLabelAkontoverrechnung";
            // 
            // mLabelHonorare
            // 
            resources.ApplyResources(this.mLabelHonorare, "mLabelHonorare");
            this.mLabelHonorare.Name = "mLabelHonorare";
            // 
            // mLabelPauschalen
            // 
            resources.ApplyResources(this.mLabelPauschalen, "mLabelPauschalen");
            this.mLabelPauschalen.Name = "mLabelPauschalen";
            // 
            // mLabelMaterialleistungen
            // 
            resources.ApplyResources(this.mLabelMaterialleistungen, "mLabelMaterialleistungen");
            this.mLabelMaterialleistungen.Name = "mLabelMaterialleistungen";
            // 
            // mLabelSpesenleistungen
            // 
            resources.ApplyResources(this.mLabelSpesenleistungen, "mLabelSpesenleistungen");
            this.mLabelSpesenleistungen.Name = "mLabelSpesenleistungen";
            // 
            // mLabelZeitleistungen
            // 
            resources.ApplyResources(this.mLabelZeitleistungen, "mLabelZeitleistungen");
            this.mLabelZeitleistungen.Name = "mLabelZeitleistungen";
            // 
            // mTextBoxVerrechnetBezahltZeit
            // 
            this.mTextBoxVerrechnetBezahltZeit.CanShrink = true;
            this.mTextBoxVerrechnetBezahltZeit.CountNullValues = true;
            this.mTextBoxVerrechnetBezahltZeit.DataField = "NachkalkulationZeit.ErtragVerrechnetBezahlt";
            resources.ApplyResources(this.mTextBoxVerrechnetBezahltZeit, "mTextBoxVerrechnetBezahltZeit");
            this.mTextBoxVerrechnetBezahltZeit.Name = "mTextBoxVerrechnetBezahltZeit";
            // 
            // mTextBoxVerrechnetUnbezahltZeit
            // 
            this.mTextBoxVerrechnetUnbezahltZeit.CanShrink = true;
            this.mTextBoxVerrechnetUnbezahltZeit.DataField = "NachkalkulationZeit.ErtragVerrechnetNichtBezahlt";
            resources.ApplyResources(this.mTextBoxVerrechnetUnbezahltZeit, "mTextBoxVerrechnetUnbezahltZeit");
            this.mTextBoxVerrechnetUnbezahltZeit.Name = "mTextBoxVerrechnetUnbezahltZeit";
            // 
            // mTextBoxNichtVerrechnetZeit
            // 
            this.mTextBoxNichtVerrechnetZeit.CanShrink = true;
            this.mTextBoxNichtVerrechnetZeit.DataField = "NachkalkulationZeit.ErtragNichtVerrechnet";
            resources.ApplyResources(this.mTextBoxNichtVerrechnetZeit, "mTextBoxNichtVerrechnetZeit");
            this.mTextBoxNichtVerrechnetZeit.Name = "mTextBoxNichtVerrechnetZeit";
            // 
            // mTextBoxVerrechnetBezahltSpesen
            // 
            this.mTextBoxVerrechnetBezahltSpesen.CanShrink = true;
            this.mTextBoxVerrechnetBezahltSpesen.CountNullValues = true;
            this.mTextBoxVerrechnetBezahltSpesen.DataField = "NachkalkulationSpesen.ErtragVerrechnetBezahlt";
            resources.ApplyResources(this.mTextBoxVerrechnetBezahltSpesen, "mTextBoxVerrechnetBezahltSpesen");
            this.mTextBoxVerrechnetBezahltSpesen.Name = "mTextBoxVerrechnetBezahltSpesen";
            // 
            // mTextBoxVerrechnetUnbezahltSpesen
            // 
            this.mTextBoxVerrechnetUnbezahltSpesen.CanShrink = true;
            this.mTextBoxVerrechnetUnbezahltSpesen.DataField = "NachkalkulationSpesen.ErtragVerrechnetNichtBezahlt";
            resources.ApplyResources(this.mTextBoxVerrechnetUnbezahltSpesen, "mTextBoxVerrechnetUnbezahltSpesen");
            this.mTextBoxVerrechnetUnbezahltSpesen.Name = "mTextBoxVerrechnetUnbezahltSpesen";
            // 
            // mTextBoxNichtVerrechnetSpesen
            // 
            this.mTextBoxNichtVerrechnetSpesen.CanShrink = true;
            this.mTextBoxNichtVerrechnetSpesen.DataField = "NachkalkulationSpesen.ErtragNichtVerrechnet";
            resources.ApplyResources(this.mTextBoxNichtVerrechnetSpesen, "mTextBoxNichtVerrechnetSpesen");
            this.mTextBoxNichtVerrechnetSpesen.Name = "mTextBoxNichtVerrechnetSpesen";
            // 
            // mTextBoxVerrechnetBezahltMaterial
            // 
            this.mTextBoxVerrechnetBezahltMaterial.CanShrink = true;
            this.mTextBoxVerrechnetBezahltMaterial.CountNullValues = true;
            this.mTextBoxVerrechnetBezahltMaterial.DataField = "NachkalkulationMaterial.ErtragVerrechnetBezahlt";
            resources.ApplyResources(this.mTextBoxVerrechnetBezahltMaterial, "mTextBoxVerrechnetBezahltMaterial");
            this.mTextBoxVerrechnetBezahltMaterial.Name = "mTextBoxVerrechnetBezahltMaterial";
            // 
            // mTextBoxVerrechnetUnbezahltMaterial
            // 
            this.mTextBoxVerrechnetUnbezahltMaterial.CanShrink = true;
            this.mTextBoxVerrechnetUnbezahltMaterial.DataField = "NachkalkulationMaterial.ErtragVerrechnetNichtBezahlt";
            resources.ApplyResources(this.mTextBoxVerrechnetUnbezahltMaterial, "mTextBoxVerrechnetUnbezahltMaterial");
            this.mTextBoxVerrechnetUnbezahltMaterial.Name = "mTextBoxVerrechnetUnbezahltMaterial";
            // 
            // mTextBoxNichtVerrechnetMaterial
            // 
            this.mTextBoxNichtVerrechnetMaterial.CanShrink = true;
            this.mTextBoxNichtVerrechnetMaterial.DataField = "NachkalkulationMaterial.ErtragNichtVerrechnet";
            resources.ApplyResources(this.mTextBoxNichtVerrechnetMaterial, "mTextBoxNichtVerrechnetMaterial");
            this.mTextBoxNichtVerrechnetMaterial.Name = "mTextBoxNichtVerrechnetMaterial";
            // 
            // mTextBoxVerrechnetBezahltPauschalen
            // 
            this.mTextBoxVerrechnetBezahltPauschalen.CanShrink = true;
            this.mTextBoxVerrechnetBezahltPauschalen.CountNullValues = true;
            this.mTextBoxVerrechnetBezahltPauschalen.DataField = "NachkalkulationPauschalen.ErtragVerrechnetBezahlt";
            resources.ApplyResources(this.mTextBoxVerrechnetBezahltPauschalen, "mTextBoxVerrechnetBezahltPauschalen");
            this.mTextBoxVerrechnetBezahltPauschalen.Name = "mTextBoxVerrechnetBezahltPauschalen";
            // 
            // mTextBoxVerrechnetUnbezahltPauschalen
            // 
            this.mTextBoxVerrechnetUnbezahltPauschalen.CanShrink = true;
            this.mTextBoxVerrechnetUnbezahltPauschalen.DataField = "NachkalkulationPauschalen.ErtragVerrechnetNichtBezahlt";
            resources.ApplyResources(this.mTextBoxVerrechnetUnbezahltPauschalen, "mTextBoxVerrechnetUnbezahltPauschalen");
            this.mTextBoxVerrechnetUnbezahltPauschalen.Name = "mTextBoxVerrechnetUnbezahltPauschalen";
            // 
            // mTextBoxNichtVerrechnetPauschalen
            // 
            this.mTextBoxNichtVerrechnetPauschalen.CanShrink = true;
            this.mTextBoxNichtVerrechnetPauschalen.DataField = "NachkalkulationPauschalen.ErtragNichtVerrechnet";
            resources.ApplyResources(this.mTextBoxNichtVerrechnetPauschalen, "mTextBoxNichtVerrechnetPauschalen");
            this.mTextBoxNichtVerrechnetPauschalen.Name = "mTextBoxNichtVerrechnetPauschalen";
            // 
            // mTextBoxVerrechnetBezahltHonorare
            // 
            this.mTextBoxVerrechnetBezahltHonorare.CanShrink = true;
            this.mTextBoxVerrechnetBezahltHonorare.CountNullValues = true;
            this.mTextBoxVerrechnetBezahltHonorare.DataField = "NachkalkulationHonorare.ErtragVerrechnetBezahlt";
            resources.ApplyResources(this.mTextBoxVerrechnetBezahltHonorare, "mTextBoxVerrechnetBezahltHonorare");
            this.mTextBoxVerrechnetBezahltHonorare.Name = "mTextBoxVerrechnetBezahltHonorare";
            // 
            // mTextBoxVerrechnetUnbezahltHonorare
            // 
            this.mTextBoxVerrechnetUnbezahltHonorare.CanShrink = true;
            this.mTextBoxVerrechnetUnbezahltHonorare.DataField = "NachkalkulationHonorare.ErtragVerrechnetNichtBezahlt";
            resources.ApplyResources(this.mTextBoxVerrechnetUnbezahltHonorare, "mTextBoxVerrechnetUnbezahltHonorare");
            this.mTextBoxVerrechnetUnbezahltHonorare.Name = "mTextBoxVerrechnetUnbezahltHonorare";
            // 
            // mTextBoxNichtVerrechnetHonorare
            // 
            this.mTextBoxNichtVerrechnetHonorare.CanShrink = true;
            this.mTextBoxNichtVerrechnetHonorare.DataField = "NachkalkulationHonorare.ErtragNichtVerrechnet";
            resources.ApplyResources(this.mTextBoxNichtVerrechnetHonorare, "mTextBoxNichtVerrechnetHonorare");
            this.mTextBoxNichtVerrechnetHonorare.Name = "mTextBoxNichtVerrechnetHonorare";
            // 
            // mTextBoxVerrechnetBezahltAkontoverrechnung
            // 
            this.mTextBoxVerrechnetBezahltAkontoverrechnung.CanShrink = true;
            this.mTextBoxVerrechnetBezahltAkontoverrechnung.CountNullValues = true;
            this.mTextBoxVerrechnetBezahltAkontoverrechnung.DataField = "NachkalkulationAkontoverrechnung.ErtragVerrechnetBezahlt";
            resources.ApplyResources(this.mTextBoxVerrechnetBezahltAkontoverrechnung, "mTextBoxVerrechnetBezahltAkontoverrechnung");
            this.mTextBoxVerrechnetBezahltAkontoverrechnung.Name = "mTextBoxVerrechnetBezahltAkontoverrechnung";
            // 
            // mTextBoxVerrechnetUnbezahltAkontoverrechnung
            // 
            this.mTextBoxVerrechnetUnbezahltAkontoverrechnung.CanShrink = true;
            this.mTextBoxVerrechnetUnbezahltAkontoverrechnung.DataField = "NachkalkulationAkontoverrechnung.ErtragVerrechnetNichtBezahlt";
            resources.ApplyResources(this.mTextBoxVerrechnetUnbezahltAkontoverrechnung, "mTextBoxVerrechnetUnbezahltAkontoverrechnung");
            this.mTextBoxVerrechnetUnbezahltAkontoverrechnung.Name = "mTextBoxVerrechnetUnbezahltAkontoverrechnung";
            // 
            // mTextBoxNichtVerrechnetAkontoverrechnung
            // 
            this.mTextBoxNichtVerrechnetAkontoverrechnung.CanShrink = true;
            this.mTextBoxNichtVerrechnetAkontoverrechnung.DataField = "NachkalkulationAkontoverrechnung.ErtragNichtVerrechnet";
            resources.ApplyResources(this.mTextBoxNichtVerrechnetAkontoverrechnung, "mTextBoxNichtVerrechnetAkontoverrechnung");
            this.mTextBoxNichtVerrechnetAkontoverrechnung.Name = "mTextBoxNichtVerrechnetAkontoverrechnung";
            // 
            // mTextBoxVerrechnetBezahltAkontogutschrift
            // 
            this.mTextBoxVerrechnetBezahltAkontogutschrift.CanShrink = true;
            this.mTextBoxVerrechnetBezahltAkontogutschrift.CountNullValues = true;
            this.mTextBoxVerrechnetBezahltAkontogutschrift.DataField = "NachkalkulationAkontogutschrift.ErtragVerrechnetBezahlt";
            resources.ApplyResources(this.mTextBoxVerrechnetBezahltAkontogutschrift, "mTextBoxVerrechnetBezahltAkontogutschrift");
            this.mTextBoxVerrechnetBezahltAkontogutschrift.Name = "mTextBoxVerrechnetBezahltAkontogutschrift";
            // 
            // mTextBoxVerrechnetUnbezahltAkontogutschrift
            // 
            this.mTextBoxVerrechnetUnbezahltAkontogutschrift.CanShrink = true;
            this.mTextBoxVerrechnetUnbezahltAkontogutschrift.DataField = "NachkalkulationAkontogutschrift.ErtragVerrechnetNichtBezahlt";
            resources.ApplyResources(this.mTextBoxVerrechnetUnbezahltAkontogutschrift, "mTextBoxVerrechnetUnbezahltAkontogutschrift");
            this.mTextBoxVerrechnetUnbezahltAkontogutschrift.Name = "mTextBoxVerrechnetUnbezahltAkontogutschrift";
            // 
            // mTextBoxNichtVerrechnetGutschrift
            // 
            this.mTextBoxNichtVerrechnetGutschrift.CanShrink = true;
            this.mTextBoxNichtVerrechnetGutschrift.DataField = "NachkalkulationAkontogutschrift.ErtragNichtVerrechnet";
            resources.ApplyResources(this.mTextBoxNichtVerrechnetGutschrift, "mTextBoxNichtVerrechnetGutschrift");
            this.mTextBoxNichtVerrechnetGutschrift.Name = "mTextBoxNichtVerrechnetGutschrift";
            // 
            // mTextBoxVerrechnetBezahltTotal
            // 
            this.mTextBoxVerrechnetBezahltTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxVerrechnetBezahltTotal, "mTextBoxVerrechnetBezahltTotal");
            this.mTextBoxVerrechnetBezahltTotal.CountNullValues = true;
            this.mTextBoxVerrechnetBezahltTotal.DataField = "NachkalkulationTotal.ErtragVerrechnetBezahlt";
            this.mTextBoxVerrechnetBezahltTotal.Name = "mTextBoxVerrechnetBezahltTotal";
            // 
            // mTextBoxVerrechnetUnbezahltTotal
            // 
            this.mTextBoxVerrechnetUnbezahltTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxVerrechnetUnbezahltTotal, "mTextBoxVerrechnetUnbezahltTotal");
            this.mTextBoxVerrechnetUnbezahltTotal.DataField = "NachkalkulationTotal.ErtragVerrechnetNichtBezahlt";
            this.mTextBoxVerrechnetUnbezahltTotal.Name = "mTextBoxVerrechnetUnbezahltTotal";
            // 
            // mTextBoxNichtVerrechnetTotal
            // 
            this.mTextBoxNichtVerrechnetTotal.CanShrink = true;
            resources.ApplyResources(this.mTextBoxNichtVerrechnetTotal, "mTextBoxNichtVerrechnetTotal");
            this.mTextBoxNichtVerrechnetTotal.DataField = "NachkalkulationTotal.ErtragNichtVerrechnet";
            this.mTextBoxNichtVerrechnetTotal.Name = "mTextBoxNichtVerrechnetTotal";
            // 
            // line1
            // 
            resources.ApplyResources(this.line1, "line1");
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.X1 = 0F;
            this.line1.X2 = 6.686615F;
            this.line1.Y1 = 0.2F;
            this.line1.Y2 = 0.2F;
            // 
            // line2
            // 
            resources.ApplyResources(this.line2, "line2");
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.X1 = 0F;
            this.line2.X2 = 6.686615F;
            this.line2.Y1 = 0.4000001F;
            this.line2.Y2 = 0.4000001F;
            // 
            // line3
            // 
            resources.ApplyResources(this.line3, "line3");
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.X1 = 0F;
            this.line3.X2 = 6.686615F;
            this.line3.Y1 = 0.6F;
            this.line3.Y2 = 0.6F;
            // 
            // line4
            // 
            resources.ApplyResources(this.line4, "line4");
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.X1 = 0F;
            this.line4.X2 = 6.686615F;
            this.line4.Y1 = 0.8F;
            this.line4.Y2 = 0.8F;
            // 
            // line5
            // 
            resources.ApplyResources(this.line5, "line5");
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.X1 = 0F;
            this.line5.X2 = 6.686615F;
            this.line5.Y1 = 1F;
            this.line5.Y2 = 1F;
            // 
            // line6
            // 
            resources.ApplyResources(this.line6, "line6");
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.X1 = 0F;
            this.line6.X2 = 6.686615F;
            this.line6.Y1 = 1.2F;
            this.line6.Y2 = 1.2F;
            // 
            // line8
            // 
            resources.ApplyResources(this.line8, "line8");
            this.line8.LineWeight = 3F;
            this.line8.Name = "line8";
            this.line8.X1 = 0F;
            this.line8.X2 = 6.686615F;
            this.line8.Y1 = 1.4F;
            this.line8.Y2 = 1.4F;
            // 
            // line19
            // 
            resources.ApplyResources(this.line19, "line19");
            this.line19.LineWeight = 1F;
            this.line19.Name = "line19";
            this.line19.X1 = 0F;
            this.line19.X2 = 6.686615F;
            this.line19.Y1 = 0F;
            this.line19.Y2 = 0F;
            // 
            // mLabelErträgeDetails
            // 
            resources.ApplyResources(this.mLabelErträgeDetails, "mLabelErträgeDetails");
            this.mLabelErträgeDetails.Name = "mLabelErträgeDetails";
            // 
            // mLabelNichtVerrechnet
            // 
            resources.ApplyResources(this.mLabelNichtVerrechnet, "mLabelNichtVerrechnet");
            this.mLabelNichtVerrechnet.Name = "mLabelNichtVerrechnet";
            // 
            // mLabelVerrechnetUnbezahlt
            // 
            resources.ApplyResources(this.mLabelVerrechnetUnbezahlt, "mLabelVerrechnetUnbezahlt");
            this.mLabelVerrechnetUnbezahlt.Name = "mLabelVerrechnetUnbezahlt";
            // 
            // mLabelVerrechnetBezahlt
            // 
            resources.ApplyResources(this.mLabelVerrechnetBezahlt, "mLabelVerrechnetBezahlt");
            this.mLabelVerrechnetBezahlt.Name = "mLabelVerrechnetBezahlt";
            // 
            // crossSectionLine1
            // 
            this.crossSectionLine1.Bottom = 0F;
            resources.ApplyResources(this.crossSectionLine1, "crossSectionLine1");
            this.crossSectionLine1.LineWeight = 1F;
            this.crossSectionLine1.Name = "crossSectionLine1";
            // 
            // crossSectionLine2
            // 
            this.crossSectionLine2.Bottom = 0F;
            resources.ApplyResources(this.crossSectionLine2, "crossSectionLine2");
            this.crossSectionLine2.LineWeight = 1F;
            this.crossSectionLine2.Name = "crossSectionLine2";
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelTotal,
            this.mLabelAkontogutschrift,
            this.mLabelAkontoverrechnung,
            this.mLabelHonorare,
            this.mLabelPauschalen,
            this.mLabelMaterialleistungen,
            this.mLabelSpesenleistungen,
            this.mLabelZeitleistungen,
            this.mTextBoxVerrechnetBezahltZeit,
            this.mTextBoxVerrechnetUnbezahltZeit,
            this.mTextBoxNichtVerrechnetZeit,
            this.mTextBoxVerrechnetBezahltSpesen,
            this.mTextBoxVerrechnetUnbezahltSpesen,
            this.mTextBoxNichtVerrechnetSpesen,
            this.mTextBoxVerrechnetBezahltMaterial,
            this.mTextBoxVerrechnetUnbezahltMaterial,
            this.mTextBoxNichtVerrechnetMaterial,
            this.mTextBoxVerrechnetBezahltPauschalen,
            this.mTextBoxVerrechnetUnbezahltPauschalen,
            this.mTextBoxNichtVerrechnetPauschalen,
            this.mTextBoxVerrechnetBezahltHonorare,
            this.mTextBoxVerrechnetUnbezahltHonorare,
            this.mTextBoxNichtVerrechnetHonorare,
            this.mTextBoxVerrechnetBezahltAkontoverrechnung,
            this.mTextBoxVerrechnetUnbezahltAkontoverrechnung,
            this.mTextBoxNichtVerrechnetAkontoverrechnung,
            this.mTextBoxVerrechnetBezahltAkontogutschrift,
            this.mTextBoxVerrechnetUnbezahltAkontogutschrift,
            this.mTextBoxNichtVerrechnetGutschrift,
            this.mTextBoxVerrechnetBezahltTotal,
            this.mTextBoxVerrechnetUnbezahltTotal,
            this.mTextBoxNichtVerrechnetTotal,
            this.line1,
            this.line2,
            this.line3,
            this.line4,
            this.line5,
            this.line6,
            this.line8,
            this.line19});
            this.Detail.Height = 1.817361F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.CanShrink = true;
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelErträgeDetails,
            this.mLabelVerrechnetBezahlt,
            this.mLabelVerrechnetUnbezahlt,
            this.mLabelNichtVerrechnet,
            this.crossSectionLine1,
            this.crossSectionLine2});
            this.GruppenKopfSpaltenüberschriften.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.GruppenKopfSpaltenüberschriften.Height = 0.25F;
            this.GruppenKopfSpaltenüberschriften.KeepTogether = true;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.CanShrink = true;
            this.GruppenFussSpaltenüberschriften.Height = 0F;
            this.GruppenFussSpaltenüberschriften.KeepTogether = true;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            // 
            // B0015_08_ProjektNachkalkulationErträgeDetails
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 7.719291F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                        "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
                        "nt-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                        "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri" +
                        "\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
                        "nt-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
                        "nt-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; fo" +
                        "nt-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mLabelTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelAkontogutschrift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelAkontoverrechnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelHonorare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelPauschalen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelMaterialleistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpesenleistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitleistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnetBezahltZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnetUnbezahltZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNichtVerrechnetZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnetBezahltSpesen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnetUnbezahltSpesen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNichtVerrechnetSpesen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnetBezahltMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnetUnbezahltMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNichtVerrechnetMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnetBezahltPauschalen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnetUnbezahltPauschalen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNichtVerrechnetPauschalen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnetBezahltHonorare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnetUnbezahltHonorare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNichtVerrechnetHonorare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnetBezahltAkontoverrechnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnetUnbezahltAkontoverrechnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNichtVerrechnetAkontoverrechnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnetBezahltAkontogutschrift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnetUnbezahltAkontogutschrift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNichtVerrechnetGutschrift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnetBezahltTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxVerrechnetUnbezahltTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxNichtVerrechnetTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelErträgeDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelNichtVerrechnet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelVerrechnetUnbezahlt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelVerrechnetBezahlt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        #region IBericht Members

        void Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht.Run()
        {
            base.Run();
        }

        void Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }

        #endregion

        #endregion
    }
}
