using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte {
    partial class FilterDialogB0019 {
        private System.ComponentModel.IContainer components = null;

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "components is designer generated")]
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDialogB0019));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.label5 = new System.Windows.Forms.Label();
            this.horizontaleLinie5 = new HorizontaleLinie();
            this.mFilterControlJaNeinMaterialZuTeilergebnisAddieren = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlJaNein();
            this.mFilterControlJaNeinHonorareZuTeilergebnisAddieren = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlJaNein();
            this.label2 = new System.Windows.Forms.Label();
            this.mFilterControlJaNeinSpesenZuTeilergebnisAddieren = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlJaNein();
            this.horizontaleLinie1 = new HorizontaleLinie();
            this.mFilterControlJaNeinPauschalenZuTeilergebnisAddieren = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlJaNein();
            this.mFilterControlJaNeinZeitZuTeilergebnisAddieren = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlJaNein();
            this.mJaNeinNettoErträge = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlJaNein();
            this.mFilterControlGruppierung = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlSortierung = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlLeistungenVerrechnungsstatus = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mComboJahr = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.mFilterControlOrganisationseinheit = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlMitarbeiter = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.mFilterControlKostenstelle = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.horizontaleLinie2 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
            this.mFilterControlMandant = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.mFilterControlKunde = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBoxKunde();
            this.mFilterControlMehrfachAuswahlProjektstatus = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBoxMehrfachAuswahl();
            this.mFilterControlKostenträger = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlProjekttyp = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlProjektleiter = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlProjekt = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlProjekt();
            this.mTabFilter = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).BeginInit();
            this.mGroupBoxFuss.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).BeginInit();
            this.mGroupBoxKopf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).BeginInit();
            this.mGroupBoxKriterien.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTabFilter)).BeginInit();
            this.mTabFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // mGroupBoxFuss
            // 
            resources.ApplyResources(this.mGroupBoxFuss, "mGroupBoxFuss");
            this.toolTip1.SetToolTip(this.mGroupBoxFuss, resources.GetString("mGroupBoxFuss.ToolTip"));
            // 
            // mGroupBoxKopf
            // 
            resources.ApplyResources(this.mGroupBoxKopf, "mGroupBoxKopf");
            this.toolTip1.SetToolTip(this.mGroupBoxKopf, resources.GetString("mGroupBoxKopf.ToolTip"));
            // 
            // mButtonSchliessen
            // 
            resources.ApplyResources(this.mButtonSchliessen, "mButtonSchliessen");
            this.toolTip1.SetToolTip(this.mButtonSchliessen, resources.GetString("mButtonSchliessen.ToolTip"));
            // 
            // mButtonVorschau
            // 
            resources.ApplyResources(this.mButtonVorschau, "mButtonVorschau");
            this.toolTip1.SetToolTip(this.mButtonVorschau, resources.GetString("mButtonVorschau.ToolTip"));
            // 
            // mButtonDrucken
            // 
            resources.ApplyResources(this.mButtonDrucken, "mButtonDrucken");
            this.toolTip1.SetToolTip(this.mButtonDrucken, resources.GetString("mButtonDrucken.ToolTip"));
            // 
            // mLabelUntertitel
            // 
            resources.ApplyResources(this.mLabelUntertitel, "mLabelUntertitel");
            this.toolTip1.SetToolTip(this.mLabelUntertitel, resources.GetString("mLabelUntertitel.ToolTip"));
            // 
            // mLabelTitel
            // 
            resources.ApplyResources(this.mLabelTitel, "mLabelTitel");
            this.toolTip1.SetToolTip(this.mLabelTitel, resources.GetString("mLabelTitel.ToolTip"));
            // 
            // mGroupBoxKriterien
            // 
            resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
            this.mGroupBoxKriterien.Controls.Add(this.mTabFilter);
            this.toolTip1.SetToolTip(this.mGroupBoxKriterien, resources.GetString("mGroupBoxKriterien.ToolTip"));
            // 
            // ultraTabPageControl1
            // 
            resources.ApplyResources(this.ultraTabPageControl1, "ultraTabPageControl1");
            this.ultraTabPageControl1.Controls.Add(this.label5);
            this.ultraTabPageControl1.Controls.Add(this.horizontaleLinie5);
            this.ultraTabPageControl1.Controls.Add(this.mFilterControlJaNeinMaterialZuTeilergebnisAddieren);
            this.ultraTabPageControl1.Controls.Add(this.mFilterControlJaNeinHonorareZuTeilergebnisAddieren);
            this.ultraTabPageControl1.Controls.Add(this.label2);
            this.ultraTabPageControl1.Controls.Add(this.mFilterControlJaNeinSpesenZuTeilergebnisAddieren);
            this.ultraTabPageControl1.Controls.Add(this.horizontaleLinie1);
            this.ultraTabPageControl1.Controls.Add(this.mFilterControlJaNeinPauschalenZuTeilergebnisAddieren);
            this.ultraTabPageControl1.Controls.Add(this.mFilterControlJaNeinZeitZuTeilergebnisAddieren);
            this.ultraTabPageControl1.Controls.Add(this.mJaNeinNettoErträge);
            this.ultraTabPageControl1.Controls.Add(this.mFilterControlGruppierung);
            this.ultraTabPageControl1.Controls.Add(this.mFilterControlSortierung);
            this.ultraTabPageControl1.Controls.Add(this.mFilterControlLeistungenVerrechnungsstatus);
            this.ultraTabPageControl1.Controls.Add(this.mComboJahr);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.toolTip1.SetToolTip(this.ultraTabPageControl1, resources.GetString("ultraTabPageControl1.ToolTip"));
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.DarkGray;
            this.label5.Name = "label5";
            this.toolTip1.SetToolTip(this.label5, resources.GetString("label5.ToolTip"));
            // 
            // horizontaleLinie5
            // 
            resources.ApplyResources(this.horizontaleLinie5, "horizontaleLinie5");
            this.horizontaleLinie5.BackColor = System.Drawing.Color.DarkGray;
            this.horizontaleLinie5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.horizontaleLinie5.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.horizontaleLinie5.Name = "horizontaleLinie5";
            this.toolTip1.SetToolTip(this.horizontaleLinie5, resources.GetString("horizontaleLinie5.ToolTip"));
            // 
            // mFilterControlJaNeinMaterialZuTeilergebnisAddieren
            // 
            this.mFilterControlJaNeinMaterialZuTeilergebnisAddieren._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.B0019_MaterialZuTeilergebisAddieren;
            resources.ApplyResources(this.mFilterControlJaNeinMaterialZuTeilergebnisAddieren, "mFilterControlJaNeinMaterialZuTeilergebnisAddieren");
            this.mFilterControlJaNeinMaterialZuTeilergebnisAddieren._Schreibgeschützt = false;
            this.mFilterControlJaNeinMaterialZuTeilergebnisAddieren.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlJaNeinMaterialZuTeilergebnisAddieren.Name = "mFilterControlJaNeinMaterialZuTeilergebnisAddieren";
            this.toolTip1.SetToolTip(this.mFilterControlJaNeinMaterialZuTeilergebnisAddieren, resources.GetString("mFilterControlJaNeinMaterialZuTeilergebnisAddieren.ToolTip"));
            // 
            // mFilterControlJaNeinHonorareZuTeilergebnisAddieren
            // 
            this.mFilterControlJaNeinHonorareZuTeilergebnisAddieren._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.B0019_HonorareZuTeilergebisAddieren;
            resources.ApplyResources(this.mFilterControlJaNeinHonorareZuTeilergebnisAddieren, "mFilterControlJaNeinHonorareZuTeilergebnisAddieren");
            this.mFilterControlJaNeinHonorareZuTeilergebnisAddieren._Schreibgeschützt = false;
            this.mFilterControlJaNeinHonorareZuTeilergebnisAddieren.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlJaNeinHonorareZuTeilergebnisAddieren.Name = "mFilterControlJaNeinHonorareZuTeilergebnisAddieren";
            this.toolTip1.SetToolTip(this.mFilterControlJaNeinHonorareZuTeilergebnisAddieren, resources.GetString("mFilterControlJaNeinHonorareZuTeilergebnisAddieren.ToolTip"));
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label2.Name = "label2";
            this.toolTip1.SetToolTip(this.label2, resources.GetString("label2.ToolTip"));
            // 
            // mFilterControlJaNeinSpesenZuTeilergebnisAddieren
            // 
            this.mFilterControlJaNeinSpesenZuTeilergebnisAddieren._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.B0019_SpesenZuTeilergebisAddieren;
            resources.ApplyResources(this.mFilterControlJaNeinSpesenZuTeilergebnisAddieren, "mFilterControlJaNeinSpesenZuTeilergebnisAddieren");
            this.mFilterControlJaNeinSpesenZuTeilergebnisAddieren._Schreibgeschützt = false;
            this.mFilterControlJaNeinSpesenZuTeilergebnisAddieren.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlJaNeinSpesenZuTeilergebnisAddieren.Name = "mFilterControlJaNeinSpesenZuTeilergebnisAddieren";
            this.toolTip1.SetToolTip(this.mFilterControlJaNeinSpesenZuTeilergebnisAddieren, resources.GetString("mFilterControlJaNeinSpesenZuTeilergebnisAddieren.ToolTip"));
            // 
            // horizontaleLinie1
            // 
            resources.ApplyResources(this.horizontaleLinie1, "horizontaleLinie1");
            this.horizontaleLinie1.BackColor = System.Drawing.Color.CornflowerBlue;
            this.horizontaleLinie1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.horizontaleLinie1.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.horizontaleLinie1.Name = "horizontaleLinie1";
            this.toolTip1.SetToolTip(this.horizontaleLinie1, resources.GetString("horizontaleLinie1.ToolTip"));
            // 
            // mFilterControlJaNeinPauschalenZuTeilergebnisAddieren
            // 
            this.mFilterControlJaNeinPauschalenZuTeilergebnisAddieren._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.B0019_PauschalenZuTeilergebisAddieren;
            resources.ApplyResources(this.mFilterControlJaNeinPauschalenZuTeilergebnisAddieren, "mFilterControlJaNeinPauschalenZuTeilergebnisAddieren");
            this.mFilterControlJaNeinPauschalenZuTeilergebnisAddieren._Schreibgeschützt = false;
            this.mFilterControlJaNeinPauschalenZuTeilergebnisAddieren.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlJaNeinPauschalenZuTeilergebnisAddieren.Name = "mFilterControlJaNeinPauschalenZuTeilergebnisAddieren";
            this.toolTip1.SetToolTip(this.mFilterControlJaNeinPauschalenZuTeilergebnisAddieren, resources.GetString("mFilterControlJaNeinPauschalenZuTeilergebnisAddieren.ToolTip"));
            // 
            // mFilterControlJaNeinZeitZuTeilergebnisAddieren
            // 
            this.mFilterControlJaNeinZeitZuTeilergebnisAddieren._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.B0019_ZeitZuTeilergebisAddieren;
            resources.ApplyResources(this.mFilterControlJaNeinZeitZuTeilergebnisAddieren, "mFilterControlJaNeinZeitZuTeilergebnisAddieren");
            this.mFilterControlJaNeinZeitZuTeilergebnisAddieren._Schreibgeschützt = false;
            this.mFilterControlJaNeinZeitZuTeilergebnisAddieren.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlJaNeinZeitZuTeilergebnisAddieren.Name = "mFilterControlJaNeinZeitZuTeilergebnisAddieren";
            this.toolTip1.SetToolTip(this.mFilterControlJaNeinZeitZuTeilergebnisAddieren, resources.GetString("mFilterControlJaNeinZeitZuTeilergebnisAddieren.ToolTip"));
            // 
            // mJaNeinNettoErträge
            // 
            this.mJaNeinNettoErträge._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.B0019_NettoErträge;
            resources.ApplyResources(this.mJaNeinNettoErträge, "mJaNeinNettoErträge");
            this.mJaNeinNettoErträge._Schreibgeschützt = false;
            this.mJaNeinNettoErträge.BackColor = System.Drawing.Color.Transparent;
            this.mJaNeinNettoErträge.Name = "mJaNeinNettoErträge";
            this.toolTip1.SetToolTip(this.mJaNeinNettoErträge, resources.GetString("mJaNeinNettoErträge.ToolTip"));
            // 
            // mFilterControlGruppierung
            // 
            this.mFilterControlGruppierung._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlGruppierung._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.B0019_Gruppierung;
            resources.ApplyResources(this.mFilterControlGruppierung, "mFilterControlGruppierung");
            this.mFilterControlGruppierung._OptionAlle = false;
            this.mFilterControlGruppierung._OptionAutomatischFüllen = true;
            this.mFilterControlGruppierung._Schreibgeschützt = false;
            this.mFilterControlGruppierung.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlGruppierung.DisplayMember = "DisplayMember";
            this.mFilterControlGruppierung.Name = "mFilterControlGruppierung";
            this.toolTip1.SetToolTip(this.mFilterControlGruppierung, resources.GetString("mFilterControlGruppierung.ToolTip"));
            this.mFilterControlGruppierung.ValueMember = "Instanz";
            this.mFilterControlGruppierung.WertHatGeändert += new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlBasis.GeändertEventHandler(this.mFilterControlGruppierung_WertHatGeändert);
            // 
            // mFilterControlSortierung
            // 
            this.mFilterControlSortierung._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlSortierung._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.B0019_Sortierung;
            resources.ApplyResources(this.mFilterControlSortierung, "mFilterControlSortierung");
            this.mFilterControlSortierung._OptionAlle = false;
            this.mFilterControlSortierung._OptionAutomatischFüllen = true;
            this.mFilterControlSortierung._Schreibgeschützt = false;
            this.mFilterControlSortierung.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlSortierung.DisplayMember = "DisplayMember";
            this.mFilterControlSortierung.Name = "mFilterControlSortierung";
            this.toolTip1.SetToolTip(this.mFilterControlSortierung, resources.GetString("mFilterControlSortierung.ToolTip"));
            this.mFilterControlSortierung.ValueMember = "Instanz";
            // 
            // mFilterControlLeistungenVerrechnungsstatus
            // 
            this.mFilterControlLeistungenVerrechnungsstatus._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlLeistungenVerrechnungsstatus._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.VerrechnungsstatusFilter;
            resources.ApplyResources(this.mFilterControlLeistungenVerrechnungsstatus, "mFilterControlLeistungenVerrechnungsstatus");
            this.mFilterControlLeistungenVerrechnungsstatus._OptionAlle = true;
            this.mFilterControlLeistungenVerrechnungsstatus._OptionAutomatischFüllen = true;
            this.mFilterControlLeistungenVerrechnungsstatus._Schreibgeschützt = false;
            this.mFilterControlLeistungenVerrechnungsstatus.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlLeistungenVerrechnungsstatus.DisplayMember = "DisplayMember";
            this.mFilterControlLeistungenVerrechnungsstatus.Name = "mFilterControlLeistungenVerrechnungsstatus";
            this.toolTip1.SetToolTip(this.mFilterControlLeistungenVerrechnungsstatus, resources.GetString("mFilterControlLeistungenVerrechnungsstatus.ToolTip"));
            this.mFilterControlLeistungenVerrechnungsstatus.ValueMember = "Instanz";
            // 
            // mComboJahr
            // 
            this.mComboJahr._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mComboJahr._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.B0019_Jahr;
            resources.ApplyResources(this.mComboJahr, "mComboJahr");
            this.mComboJahr._OptionAlle = false;
            this.mComboJahr._OptionAutomatischFüllen = true;
            this.mComboJahr._Schreibgeschützt = false;
            this.mComboJahr.BackColor = System.Drawing.Color.Transparent;
            this.mComboJahr.DisplayMember = "DisplayMember";
            this.mComboJahr.Name = "mComboJahr";
            this.toolTip1.SetToolTip(this.mComboJahr, resources.GetString("mComboJahr.ToolTip"));
            this.mComboJahr.ValueMember = "Instanz";
            // 
            // ultraTabPageControl2
            // 
            resources.ApplyResources(this.ultraTabPageControl2, "ultraTabPageControl2");
            this.ultraTabPageControl2.Controls.Add(this.ultraGroupBox2);
            this.ultraTabPageControl2.Controls.Add(this.mFilterControlMandant);
            this.ultraTabPageControl2.Controls.Add(this.ultraGroupBox1);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.toolTip1.SetToolTip(this.ultraTabPageControl2, resources.GetString("ultraTabPageControl2.ToolTip"));
            // 
            // ultraGroupBox2
            // 
            resources.ApplyResources(this.ultraGroupBox2, "ultraGroupBox2");
            appearance1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraGroupBox2.Appearance = appearance1;
            this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
            this.ultraGroupBox2.Controls.Add(this.mFilterControlOrganisationseinheit);
            this.ultraGroupBox2.Controls.Add(this.mFilterControlMitarbeiter);
            this.ultraGroupBox2.Controls.Add(this.label1);
            this.ultraGroupBox2.Controls.Add(this.mFilterControlKostenstelle);
            this.ultraGroupBox2.Controls.Add(this.horizontaleLinie2);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.toolTip1.SetToolTip(this.ultraGroupBox2, resources.GetString("ultraGroupBox2.ToolTip"));
            this.ultraGroupBox2.UseAppStyling = false;
            // 
            // mFilterControlOrganisationseinheit
            // 
            this.mFilterControlOrganisationseinheit._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlOrganisationseinheit._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.OrganisationseinheitFilter;
            resources.ApplyResources(this.mFilterControlOrganisationseinheit, "mFilterControlOrganisationseinheit");
            this.mFilterControlOrganisationseinheit._OptionAlle = true;
            this.mFilterControlOrganisationseinheit._OptionAutomatischFüllen = true;
            this.mFilterControlOrganisationseinheit._Schreibgeschützt = false;
            this.mFilterControlOrganisationseinheit.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlOrganisationseinheit.DisplayMember = "DisplayMember";
            this.mFilterControlOrganisationseinheit.Name = "mFilterControlOrganisationseinheit";
            this.toolTip1.SetToolTip(this.mFilterControlOrganisationseinheit, resources.GetString("mFilterControlOrganisationseinheit.ToolTip"));
            this.mFilterControlOrganisationseinheit.ValueMember = "Instanz";
            // 
            // mFilterControlMitarbeiter
            // 
            this.mFilterControlMitarbeiter._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlMitarbeiter._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Mitarbeiter;
            resources.ApplyResources(this.mFilterControlMitarbeiter, "mFilterControlMitarbeiter");
            this.mFilterControlMitarbeiter._OptionAlle = true;
            this.mFilterControlMitarbeiter._OptionAutomatischFüllen = true;
            this.mFilterControlMitarbeiter._Schreibgeschützt = false;
            this.mFilterControlMitarbeiter.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlMitarbeiter.DisplayMember = "DisplayMember";
            this.mFilterControlMitarbeiter.Name = "mFilterControlMitarbeiter";
            this.toolTip1.SetToolTip(this.mFilterControlMitarbeiter, resources.GetString("mFilterControlMitarbeiter.ToolTip"));
            this.mFilterControlMitarbeiter.ValueMember = "Instanz";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label1.Name = "label1";
            this.toolTip1.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // mFilterControlKostenstelle
            // 
            this.mFilterControlKostenstelle._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlKostenstelle._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Kostenstelle;
            resources.ApplyResources(this.mFilterControlKostenstelle, "mFilterControlKostenstelle");
            this.mFilterControlKostenstelle._OptionAlle = true;
            this.mFilterControlKostenstelle._OptionAutomatischFüllen = true;
            this.mFilterControlKostenstelle._Schreibgeschützt = false;
            this.mFilterControlKostenstelle.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlKostenstelle.DisplayMember = "DisplayMember";
            this.mFilterControlKostenstelle.Name = "mFilterControlKostenstelle";
            this.toolTip1.SetToolTip(this.mFilterControlKostenstelle, resources.GetString("mFilterControlKostenstelle.ToolTip"));
            this.mFilterControlKostenstelle.ValueMember = "Instanz";
            // 
            // horizontaleLinie2
            // 
            resources.ApplyResources(this.horizontaleLinie2, "horizontaleLinie2");
            this.horizontaleLinie2.BackColor = System.Drawing.Color.CornflowerBlue;
            this.horizontaleLinie2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.horizontaleLinie2.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.horizontaleLinie2.Name = "horizontaleLinie2";
            this.toolTip1.SetToolTip(this.horizontaleLinie2, resources.GetString("horizontaleLinie2.ToolTip"));
            // 
            // mFilterControlMandant
            // 
            this.mFilterControlMandant._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlMandant._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.B0019_Mandant;
            resources.ApplyResources(this.mFilterControlMandant, "mFilterControlMandant");
            this.mFilterControlMandant._OptionAlle = true;
            this.mFilterControlMandant._OptionAutomatischFüllen = true;
            this.mFilterControlMandant._Schreibgeschützt = false;
            this.mFilterControlMandant.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlMandant.DisplayMember = "DisplayMember";
            this.mFilterControlMandant.Name = "mFilterControlMandant";
            this.toolTip1.SetToolTip(this.mFilterControlMandant, resources.GetString("mFilterControlMandant.ToolTip"));
            this.mFilterControlMandant.ValueMember = "Instanz";
            // 
            // ultraGroupBox1
            // 
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.BackColor2 = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance2, "appearance2");
            this.ultraGroupBox1.Appearance = appearance2;
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BackColor2 = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance3, "appearance3");
            this.ultraGroupBox1.ContentAreaAppearance = appearance3;
            this.ultraGroupBox1.Controls.Add(this.mFilterControlKunde);
            this.ultraGroupBox1.Controls.Add(this.mFilterControlMehrfachAuswahlProjektstatus);
            this.ultraGroupBox1.Controls.Add(this.mFilterControlKostenträger);
            this.ultraGroupBox1.Controls.Add(this.mFilterControlProjekttyp);
            this.ultraGroupBox1.Controls.Add(this.mFilterControlProjektleiter);
            this.ultraGroupBox1.Controls.Add(this.mFilterControlProjekt);
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BackColor2 = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance4, "appearance4");
            this.ultraGroupBox1.HeaderAppearance = appearance4;
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.toolTip1.SetToolTip(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.ToolTip"));
            this.ultraGroupBox1.UseAppStyling = false;
            // 
            // mFilterControlKunde
            // 
            this.mFilterControlKunde._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlKunde._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Kunde;
            resources.ApplyResources(this.mFilterControlKunde, "mFilterControlKunde");
            this.mFilterControlKunde._OptionAlle = true;
            this.mFilterControlKunde._OptionAutomatischFüllen = true;
            this.mFilterControlKunde._Schreibgeschützt = false;
            this.mFilterControlKunde.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlKunde.DisplayMember = "KundenName";
            this.mFilterControlKunde.Name = "mFilterControlKunde";
            this.toolTip1.SetToolTip(this.mFilterControlKunde, resources.GetString("mFilterControlKunde.ToolTip"));
            this.mFilterControlKunde.ValueMember = "ListenObjektInstanz";
            // 
            // mFilterControlMehrfachAuswahlProjektstatus
            // 
            this.mFilterControlMehrfachAuswahlProjektstatus._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Projektstatus;
            resources.ApplyResources(this.mFilterControlMehrfachAuswahlProjektstatus, "mFilterControlMehrfachAuswahlProjektstatus");
            this.mFilterControlMehrfachAuswahlProjektstatus._OptionAutomatischFüllen = true;
            this.mFilterControlMehrfachAuswahlProjektstatus._Schreibgeschützt = false;
            this.mFilterControlMehrfachAuswahlProjektstatus.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlMehrfachAuswahlProjektstatus.DisplayMember = null;
            this.mFilterControlMehrfachAuswahlProjektstatus.Name = "mFilterControlMehrfachAuswahlProjektstatus";
            this.toolTip1.SetToolTip(this.mFilterControlMehrfachAuswahlProjektstatus, resources.GetString("mFilterControlMehrfachAuswahlProjektstatus.ToolTip"));
            this.mFilterControlMehrfachAuswahlProjektstatus.ValueMember = null;
            // 
            // mFilterControlKostenträger
            // 
            this.mFilterControlKostenträger._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlKostenträger._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Kostenträger;
            resources.ApplyResources(this.mFilterControlKostenträger, "mFilterControlKostenträger");
            this.mFilterControlKostenträger._OptionAlle = true;
            this.mFilterControlKostenträger._OptionAutomatischFüllen = true;
            this.mFilterControlKostenträger._Schreibgeschützt = false;
            this.mFilterControlKostenträger.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlKostenträger.DisplayMember = "DisplayMember";
            this.mFilterControlKostenträger.Name = "mFilterControlKostenträger";
            this.toolTip1.SetToolTip(this.mFilterControlKostenträger, resources.GetString("mFilterControlKostenträger.ToolTip"));
            this.mFilterControlKostenträger.ValueMember = "Instanz";
            // 
            // mFilterControlProjekttyp
            // 
            this.mFilterControlProjekttyp._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlProjekttyp._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Projekttyp;
            resources.ApplyResources(this.mFilterControlProjekttyp, "mFilterControlProjekttyp");
            this.mFilterControlProjekttyp._OptionAlle = true;
            this.mFilterControlProjekttyp._OptionAutomatischFüllen = true;
            this.mFilterControlProjekttyp._Schreibgeschützt = false;
            this.mFilterControlProjekttyp.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlProjekttyp.DisplayMember = "DisplayMember";
            this.mFilterControlProjekttyp.Name = "mFilterControlProjekttyp";
            this.toolTip1.SetToolTip(this.mFilterControlProjekttyp, resources.GetString("mFilterControlProjekttyp.ToolTip"));
            this.mFilterControlProjekttyp.ValueMember = "Instanz";
            // 
            // mFilterControlProjektleiter
            // 
            this.mFilterControlProjektleiter._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlProjektleiter._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Projektleiter;
            resources.ApplyResources(this.mFilterControlProjektleiter, "mFilterControlProjektleiter");
            this.mFilterControlProjektleiter._OptionAlle = true;
            this.mFilterControlProjektleiter._OptionAutomatischFüllen = true;
            this.mFilterControlProjektleiter._Schreibgeschützt = false;
            this.mFilterControlProjektleiter.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlProjektleiter.DisplayMember = "DisplayMember";
            this.mFilterControlProjektleiter.Name = "mFilterControlProjektleiter";
            this.toolTip1.SetToolTip(this.mFilterControlProjektleiter, resources.GetString("mFilterControlProjektleiter.ToolTip"));
            this.mFilterControlProjektleiter.ValueMember = "Instanz";
            // 
            // mFilterControlProjekt
            // 
            this.mFilterControlProjekt._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.ProjektFilter;
            this.mFilterControlProjekt._Kunde = null;
            resources.ApplyResources(this.mFilterControlProjekt, "mFilterControlProjekt");
            this.mFilterControlProjekt._NurAbsenzenProjekte = false;
            this.mFilterControlProjekt._NurProjekteMitZugriff = true;
            this.mFilterControlProjekt._Schreibgeschützt = false;
            this.mFilterControlProjekt._ZeigeKunde = false;
            this.mFilterControlProjekt.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlProjekt.Name = "mFilterControlProjekt";
            this.toolTip1.SetToolTip(this.mFilterControlProjekt, resources.GetString("mFilterControlProjekt.ToolTip"));
            // 
            // mTabFilter
            // 
            resources.ApplyResources(this.mTabFilter, "mTabFilter");
            this.mTabFilter.Controls.Add(this.ultraTabSharedControlsPage1);
            this.mTabFilter.Controls.Add(this.ultraTabPageControl1);
            this.mTabFilter.Controls.Add(this.ultraTabPageControl2);
            this.mTabFilter.Name = "mTabFilter";
            this.mTabFilter.SharedControlsPage = this.ultraTabSharedControlsPage1;
            ultraTab1.Key = "TabHauptfilter";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            resources.ApplyResources(ultraTab1, "ultraTab1");
            ultraTab1.ForceApplyResources = "";
            ultraTab2.Key = "TabErweiterterFilter";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            resources.ApplyResources(ultraTab2, "ultraTab2");
            ultraTab2.ForceApplyResources = "";
            this.mTabFilter.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.toolTip1.SetToolTip(this.mTabFilter, resources.GetString("mTabFilter.ToolTip"));
            // 
            // ultraTabSharedControlsPage1
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.toolTip1.SetToolTip(this.ultraTabSharedControlsPage1, resources.GetString("ultraTabSharedControlsPage1.ToolTip"));
            // 
            // FilterDialogB0019
            // 
            this._WerdenFilterEinstellungenGespeichert = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "FilterDialogB0019";
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).EndInit();
            this.mGroupBoxFuss.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).EndInit();
            this.mGroupBoxKopf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).EndInit();
            this.mGroupBoxKriterien.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mTabFilter)).EndInit();
            this.mTabFilter.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private FilterControlComboBox mComboJahr;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl mTabFilter;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private FilterControlComboBox mFilterControlProjekttyp;
        private FilterControlComboBox mFilterControlKostenträger;
        private FilterControlJaNein mFilterControlJaNeinMaterialZuTeilergebnisAddieren;
        private FilterControlJaNein mFilterControlJaNeinSpesenZuTeilergebnisAddieren;
        private FilterControlJaNein mJaNeinNettoErträge;
        private FilterControlComboBox mFilterControlGruppierung;
        private FilterControlComboBox mFilterControlSortierung;
        private FilterControlComboBox mFilterControlLeistungenVerrechnungsstatus;
        private FilterControlComboBox mFilterControlProjektleiter;
        private FilterControlComboBoxKunde mFilterControlKunde;
        private System.Windows.Forms.Label label2;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie horizontaleLinie1;
        private FilterControlJaNein mFilterControlJaNeinZeitZuTeilergebnisAddieren;
        private FilterControlJaNein mFilterControlJaNeinHonorareZuTeilergebnisAddieren;
        private FilterControlJaNein mFilterControlJaNeinPauschalenZuTeilergebnisAddieren;
        private System.Windows.Forms.Label label5;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie horizontaleLinie5;
        private FilterControlProjekt mFilterControlProjekt;
        private FilterControlComboBox mFilterControlKostenstelle;
        private FilterControlComboBox mFilterControlMitarbeiter;
        private FilterControlComboBox mFilterControlOrganisationseinheit;
        private System.Windows.Forms.Label label1;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie horizontaleLinie2;
        private FilterControlComboBoxMehrfachAuswahl mFilterControlMehrfachAuswahlProjektstatus;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private FilterControlComboBox mFilterControlMandant;
    }
}
