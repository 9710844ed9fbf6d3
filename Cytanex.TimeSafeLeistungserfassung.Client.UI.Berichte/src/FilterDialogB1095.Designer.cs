using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte;
using Cytanex.TimeSafeLeistungserfassung.Common;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    partial class FilterDialogB1095
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private UltraTabControl mTabFilter;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl ultraTabPageControl1;
        private UltraTabPageControl ultraTabPageControl2;
        
        private FilterControlComboBoxKunde mFilterControlKunde;
        private FilterControlDatum mFilterControlDatumVon;
        private FilterControlDatum mFilterControlDatumBis;
        private FilterControlComboBox mFilterControlVerrechnungsstatus;
        private FilterControlComboBox mFilterControlMitarbeiter;
        private FilterControlComboBox mFilterControlKostenstelle;
        private FilterControlComboBox mFilterControlOrgEinheit;
        private FilterControlComboBox mFilterControlKostenträger;
        private FilterControlComboBox mFilterControlProjekttyp;
        private FilterControlComboBox mFilterControlProjektleiter;
        private FilterControlJaNein mFilterControlJaNeinGruppierungNachKunde;
        private FilterControlComboBoxMehrfachAuswahl mFilterControlMehrfachAuswahlProjektstatus;
        private FilterControlComboBox mFilterControlMandant;
        private FilterControlComboBox mLeadpartner;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDialogB1095));
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mFilterControlJaNeinGruppierungNachKunde = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlJaNein();
            this.mLeadpartner = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlProjektleiter = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlMehrfachAuswahlProjektstatus = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBoxMehrfachAuswahl();
            this.mFilterControlVerrechnungsstatus = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlDatumBis = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
            this.mFilterControlDatumVon = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
            this.mFilterControlKunde = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBoxKunde();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mFilterControlMandant = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlProjekttyp = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlKostenträger = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlKostenstelle = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlMitarbeiter = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlOrgEinheit = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.mTabFilter)).BeginInit();
            this.mTabFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // mGroupBoxFuss
            // 
            resources.ApplyResources(this.mGroupBoxFuss, "mGroupBoxFuss");
            // 
            // mGroupBoxKopf
            // 
            resources.ApplyResources(this.mGroupBoxKopf, "mGroupBoxKopf");
            // 
            // mButtonSchliessen
            // 
            resources.ApplyResources(this.mButtonSchliessen, "mButtonSchliessen");
            this.toolTip1.SetToolTip(this.mButtonSchliessen, resources.GetString("mButtonSchliessen.ToolTip"));
            this.toolTip1.SetToolTip(this.mButtonVorschau, resources.GetString("mButtonVorschau.ToolTip"));
            this.toolTip1.SetToolTip(this.mButtonDrucken, resources.GetString("mButtonDrucken.ToolTip"));
            // 
            // mLabelTitel
            // 
            resources.ApplyResources(this.mLabelTitel, "mLabelTitel");
            // 
            // mGroupBoxKriterien
            // 
            this.mGroupBoxKriterien.Controls.Add(this.mTabFilter);
            resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.mFilterControlJaNeinGruppierungNachKunde);
            this.ultraTabPageControl1.Controls.Add(this.mLeadpartner);
            this.ultraTabPageControl1.Controls.Add(this.mFilterControlProjektleiter);
            this.ultraTabPageControl1.Controls.Add(this.mFilterControlMehrfachAuswahlProjektstatus);
            this.ultraTabPageControl1.Controls.Add(this.mFilterControlVerrechnungsstatus);
            this.ultraTabPageControl1.Controls.Add(this.mFilterControlDatumBis);
            this.ultraTabPageControl1.Controls.Add(this.mFilterControlDatumVon);
            this.ultraTabPageControl1.Controls.Add(this.mFilterControlKunde);
            resources.ApplyResources(this.ultraTabPageControl1, "ultraTabPageControl1");
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            // 
            // mFilterControlJaNeinGruppierungNachKunde
            // 
            this.mFilterControlJaNeinGruppierungNachKunde._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.GruppierungNachKunde;
            resources.ApplyResources(this.mFilterControlJaNeinGruppierungNachKunde, "mFilterControlJaNeinGruppierungNachKunde");
            this.mFilterControlJaNeinGruppierungNachKunde._Schreibgeschützt = false;
            this.mFilterControlJaNeinGruppierungNachKunde.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlJaNeinGruppierungNachKunde.Name = "mFilterControlJaNeinGruppierungNachKunde";
            // 
            // mLeadpartner
            // 
            this.mLeadpartner._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mLeadpartner._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Leadpartner;
            resources.ApplyResources(this.mLeadpartner, "mLeadpartner");
            this.mLeadpartner._OptionAlle = true;
            this.mLeadpartner._OptionAutomatischFüllen = true;
            this.mLeadpartner._Schreibgeschützt = false;
            this.mLeadpartner.BackColor = System.Drawing.Color.Transparent;
            this.mLeadpartner.DisplayMember = "DisplayMember";
            this.mLeadpartner.Name = "mLeadpartner";
            this.mLeadpartner.ValueMember = "Instanz";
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
            this.mFilterControlProjektleiter.ValueMember = "Instanz";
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
            this.mFilterControlMehrfachAuswahlProjektstatus.ValueMember = null;
            // 
            // mFilterControlVerrechnungsstatus
            // 
            this.mFilterControlVerrechnungsstatus._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlVerrechnungsstatus._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Verrechnungsstatus;
            resources.ApplyResources(this.mFilterControlVerrechnungsstatus, "mFilterControlVerrechnungsstatus");
            this.mFilterControlVerrechnungsstatus._OptionAlle = true;
            this.mFilterControlVerrechnungsstatus._OptionAutomatischFüllen = true;
            this.mFilterControlVerrechnungsstatus._Schreibgeschützt = false;
            this.mFilterControlVerrechnungsstatus.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlVerrechnungsstatus.DisplayMember = "DisplayMember";
            this.mFilterControlVerrechnungsstatus.Name = "mFilterControlVerrechnungsstatus";
            this.mFilterControlVerrechnungsstatus.ValueMember = "Instanz";
            // 
            // mFilterControlDatumBis
            // 
            this.mFilterControlDatumBis._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.DatumBis;
            resources.ApplyResources(this.mFilterControlDatumBis, "mFilterControlDatumBis");
            this.mFilterControlDatumBis._Optional = true;
            this.mFilterControlDatumBis._Schreibgeschützt = false;
            this.mFilterControlDatumBis.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlDatumBis.Name = "mFilterControlDatumBis";
            // 
            // mFilterControlDatumVon
            // 
            this.mFilterControlDatumVon._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.DatumVon;
            resources.ApplyResources(this.mFilterControlDatumVon, "mFilterControlDatumVon");
            this.mFilterControlDatumVon._Optional = true;
            this.mFilterControlDatumVon._Schreibgeschützt = false;
            this.mFilterControlDatumVon.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlDatumVon.Name = "mFilterControlDatumVon";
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
            this.mFilterControlKunde.ValueMember = "ListenObjektInstanz";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.mFilterControlMandant);
            this.ultraTabPageControl2.Controls.Add(this.mFilterControlProjekttyp);
            this.ultraTabPageControl2.Controls.Add(this.mFilterControlKostenträger);
            this.ultraTabPageControl2.Controls.Add(this.mFilterControlKostenstelle);
            this.ultraTabPageControl2.Controls.Add(this.mFilterControlMitarbeiter);
            this.ultraTabPageControl2.Controls.Add(this.mFilterControlOrgEinheit);
            resources.ApplyResources(this.ultraTabPageControl2, "ultraTabPageControl2");
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            // 
            // mFilterControlMandant
            // 
            this.mFilterControlMandant._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlMandant._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Mandant;
            resources.ApplyResources(this.mFilterControlMandant, "mFilterControlMandant");
            this.mFilterControlMandant._OptionAlle = true;
            this.mFilterControlMandant._OptionAutomatischFüllen = true;
            this.mFilterControlMandant._Schreibgeschützt = false;
            this.mFilterControlMandant.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlMandant.DisplayMember = "DisplayMember";
            this.mFilterControlMandant.Name = "mFilterControlMandant";
            this.mFilterControlMandant.ValueMember = "Instanz";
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
            this.mFilterControlProjekttyp.ValueMember = "Instanz";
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
            this.mFilterControlKostenträger.ValueMember = "Instanz";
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
            this.mFilterControlKostenstelle.ValueMember = "Instanz";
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
            this.mFilterControlMitarbeiter.ValueMember = "Instanz";
            // 
            // mFilterControlOrgEinheit
            // 
            this.mFilterControlOrgEinheit._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlOrgEinheit._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.OrgEinheit;
            resources.ApplyResources(this.mFilterControlOrgEinheit, "mFilterControlOrgEinheit");
            this.mFilterControlOrgEinheit._OptionAlle = true;
            this.mFilterControlOrgEinheit._OptionAutomatischFüllen = true;
            this.mFilterControlOrgEinheit._Schreibgeschützt = false;
            this.mFilterControlOrgEinheit.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlOrgEinheit.DisplayMember = "DisplayMember";
            this.mFilterControlOrgEinheit.Name = "mFilterControlOrgEinheit";
            this.mFilterControlOrgEinheit.ValueMember = "Instanz";
            // 
            // mTabFilter
            // 
            this.mTabFilter.Controls.Add(this.ultraTabSharedControlsPage1);
            this.mTabFilter.Controls.Add(this.ultraTabPageControl1);
            this.mTabFilter.Controls.Add(this.ultraTabPageControl2);
            resources.ApplyResources(this.mTabFilter, "mTabFilter");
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
            // 
            // ultraTabSharedControlsPage1
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "FilterDialogB1095";
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).EndInit();
            this.mGroupBoxFuss.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).EndInit();
            this.mGroupBoxKopf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).EndInit();
            this.mGroupBoxKriterien.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mTabFilter)).EndInit();
            this.mTabFilter.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
