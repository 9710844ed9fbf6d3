using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public class FilterDialogB0018 : FilterDialogBasis
    {
        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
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
        private FilterControlDatumsbereich filterControlDatumsbereich1;

        public FilterDialogB0018()
        {
            this.InitializeComponent();
            this.mTabFilter.DrawFilter = new NoFocusRect();
        }
        public override List<FilterControlBasis> FilterControls
        {
            get
            {
                List<FilterControlBasis> lListe = new List<FilterControlBasis>();

                foreach (UltraTab lTab in this.mTabFilter.Tabs)
                {
                    foreach (System.Windows.Forms.Control lControl in lTab.TabPage.Controls)
                    {
                        if (lControl is FilterControlBasis)
                        {
                            lListe.Add((FilterControlBasis)lControl);
                        }
                    }
                }

                return lListe;
            }
        }
        private void ultraTabPageControl1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDialogB0018));
            UltraTab ultraTab1 = new UltraTab();
            UltraTab ultraTab2 = new UltraTab();
            this.ultraTabPageControl1 = new UltraTabPageControl();
            this.mFilterControlMehrfachAuswahlProjektstatus = new FilterControlComboBoxMehrfachAuswahl();
            this.mFilterControlProjektleiter = new FilterControlComboBox();
            this.mFilterControlJaNeinGruppierungNachKunde = new FilterControlJaNein();
            this.mFilterControlVerrechnungsstatus = new FilterControlComboBox();
            this.mFilterControlDatumBis = new FilterControlDatum();
            this.mFilterControlDatumVon = new FilterControlDatum();
            this.mFilterControlKunde = new FilterControlComboBoxKunde();
            this.ultraTabPageControl2 = new UltraTabPageControl();
            this.mFilterControlMandant = new FilterControlComboBox();
            this.mFilterControlProjekttyp = new FilterControlComboBox();
            this.mFilterControlOrgEinheit = new FilterControlComboBox();
            this.mFilterControlKostenträger = new FilterControlComboBox();
            this.mFilterControlKostenstelle = new FilterControlComboBox();
            this.mFilterControlMitarbeiter = new FilterControlComboBox();
            this.mTabFilter = new UltraTabControl();
            this.ultraTabSharedControlsPage1 = new UltraTabSharedControlsPage();
            this.filterControlDatumsbereich1 = new FilterControlDatumsbereich();
            this.mGroupBoxFuss.BeginInit();
            this.mGroupBoxFuss.SuspendLayout();
            this.mGroupBoxKopf.BeginInit();
            this.mGroupBoxKopf.SuspendLayout();
            this.mGroupBoxKriterien.BeginInit();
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
            this.toolTip1.SetToolTip(((System.Windows.Forms.Control)(this.mButtonSchliessen)), resources.GetString("mButtonSchliessen.ToolTip"));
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
            this.ultraTabPageControl1.Controls.Add(this.filterControlDatumsbereich1);
            this.ultraTabPageControl1.Controls.Add(this.mFilterControlMehrfachAuswahlProjektstatus);
            this.ultraTabPageControl1.Controls.Add(this.mFilterControlProjektleiter);
            this.ultraTabPageControl1.Controls.Add(this.mFilterControlJaNeinGruppierungNachKunde);
            this.ultraTabPageControl1.Controls.Add(this.mFilterControlVerrechnungsstatus);
            this.ultraTabPageControl1.Controls.Add(this.mFilterControlDatumBis);
            this.ultraTabPageControl1.Controls.Add(this.mFilterControlDatumVon);
            this.ultraTabPageControl1.Controls.Add(this.mFilterControlKunde);
            resources.ApplyResources(this.ultraTabPageControl1, "ultraTabPageControl1");
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Paint += new System.Windows.Forms.PaintEventHandler(this.ultraTabPageControl1_Paint);
            // 
            // mFilterControlMehrfachAuswahlProjektstatus
            // 
            this.mFilterControlMehrfachAuswahlProjektstatus._FilterkriteriumArt = FilterkriteriumArt.AND_IN_MEHRFACHAUSWAHL_A;
            resources.ApplyResources(this.mFilterControlMehrfachAuswahlProjektstatus, "mFilterControlMehrfachAuswahlProjektstatus");
            this.mFilterControlMehrfachAuswahlProjektstatus._OptionAutomatischFüllen = true;
            this.mFilterControlMehrfachAuswahlProjektstatus._Schreibgeschützt = false;
            this.mFilterControlMehrfachAuswahlProjektstatus.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlMehrfachAuswahlProjektstatus.DisplayMember = null;
            this.mFilterControlMehrfachAuswahlProjektstatus.Name = "mFilterControlMehrfachAuswahlProjektstatus";
            this.mFilterControlMehrfachAuswahlProjektstatus.ValueMember = null;
            // 
            // mFilterControlProjektleiter
            // 
            this.mFilterControlProjektleiter._Datenquelle = typeof(IListenObjekt);
            this.mFilterControlProjektleiter._FilterkriteriumArt = FilterkriteriumArt.Projektleiter;
            resources.ApplyResources(this.mFilterControlProjektleiter, "mFilterControlProjektleiter");
            this.mFilterControlProjektleiter._OptionAlle = true;
            this.mFilterControlProjektleiter._OptionAutomatischFüllen = true;
            this.mFilterControlProjektleiter._Schreibgeschützt = false;
            this.mFilterControlProjektleiter.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlProjektleiter.DisplayMember = "DisplayMember";
            this.mFilterControlProjektleiter.Name = "mFilterControlProjektleiter";
            this.mFilterControlProjektleiter.ValueMember = "Instanz";
            // 
            // mFilterControlJaNeinGruppierungNachKunde
            // 
            this.mFilterControlJaNeinGruppierungNachKunde._FilterkriteriumArt = FilterkriteriumArt.Allgemein_03_10;
            resources.ApplyResources(this.mFilterControlJaNeinGruppierungNachKunde, "mFilterControlJaNeinGruppierungNachKunde");
            this.mFilterControlJaNeinGruppierungNachKunde._Schreibgeschützt = false;
            this.mFilterControlJaNeinGruppierungNachKunde.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlJaNeinGruppierungNachKunde.Name = "mFilterControlJaNeinGruppierungNachKunde";
            // 
            // mFilterControlVerrechnungsstatus
            // 
            this.mFilterControlVerrechnungsstatus._Datenquelle = typeof(IListenObjekt);
            this.mFilterControlVerrechnungsstatus._FilterkriteriumArt = FilterkriteriumArt.Verrechnungsstatus;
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
            this.mFilterControlDatumBis._FilterkriteriumArt = FilterkriteriumArt.Datum_Bis;
            resources.ApplyResources(this.mFilterControlDatumBis, "mFilterControlDatumBis");
            this.mFilterControlDatumBis._Optional = true;
            this.mFilterControlDatumBis._Schreibgeschützt = false;
            this.mFilterControlDatumBis.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlDatumBis.Name = "mFilterControlDatumBis";
            // 
            // mFilterControlDatumVon
            // 
            this.mFilterControlDatumVon._FilterkriteriumArt = FilterkriteriumArt.Datum_Von;
            resources.ApplyResources(this.mFilterControlDatumVon, "mFilterControlDatumVon");
            this.mFilterControlDatumVon._Optional = true;
            this.mFilterControlDatumVon._Schreibgeschützt = false;
            this.mFilterControlDatumVon.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlDatumVon.Name = "mFilterControlDatumVon";
            // 
            // mFilterControlKunde
            // 
            this.mFilterControlKunde._Datenquelle = typeof(IListenObjekt);
            this.mFilterControlKunde._FilterkriteriumArt = FilterkriteriumArt.Kunden;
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
            this.ultraTabPageControl2.Controls.Add(this.mFilterControlOrgEinheit);
            this.ultraTabPageControl2.Controls.Add(this.mFilterControlKostenträger);
            this.ultraTabPageControl2.Controls.Add(this.mFilterControlKostenstelle);
            this.ultraTabPageControl2.Controls.Add(this.mFilterControlMitarbeiter);
            resources.ApplyResources(this.ultraTabPageControl2, "ultraTabPageControl2");
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            // 
            // mFilterControlMandant
            // 
            this.mFilterControlMandant._Datenquelle = typeof(IListenObjekt);
            this.mFilterControlMandant._FilterkriteriumArt = FilterkriteriumArt.Mandant;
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
            this.mFilterControlProjekttyp._Datenquelle = typeof(IListenObjekt);
            this.mFilterControlProjekttyp._FilterkriteriumArt = FilterkriteriumArt.Projekttyp;
            resources.ApplyResources(this.mFilterControlProjekttyp, "mFilterControlProjekttyp");
            this.mFilterControlProjekttyp._OptionAlle = true;
            this.mFilterControlProjekttyp._OptionAutomatischFüllen = true;
            this.mFilterControlProjekttyp._Schreibgeschützt = false;
            this.mFilterControlProjekttyp.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlProjekttyp.DisplayMember = "DisplayMember";
            this.mFilterControlProjekttyp.Name = "mFilterControlProjekttyp";
            this.mFilterControlProjekttyp.ValueMember = "Instanz";
            // 
            // mFilterControlOrgEinheit
            // 
            this.mFilterControlOrgEinheit._Datenquelle = typeof(IListenObjekt);
            this.mFilterControlOrgEinheit._FilterkriteriumArt = FilterkriteriumArt.OrgEinheiten;
            resources.ApplyResources(this.mFilterControlOrgEinheit, "mFilterControlOrgEinheit");
            this.mFilterControlOrgEinheit._OptionAlle = true;
            this.mFilterControlOrgEinheit._OptionAutomatischFüllen = true;
            this.mFilterControlOrgEinheit._Schreibgeschützt = false;
            this.mFilterControlOrgEinheit.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlOrgEinheit.DisplayMember = "DisplayMember";
            this.mFilterControlOrgEinheit.Name = "mFilterControlOrgEinheit";
            this.mFilterControlOrgEinheit.ValueMember = "Instanz";
            // 
            // mFilterControlKostenträger
            // 
            this.mFilterControlKostenträger._Datenquelle = typeof(IListenObjekt);
            this.mFilterControlKostenträger._FilterkriteriumArt = FilterkriteriumArt.Kostenträger;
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
            this.mFilterControlKostenstelle._Datenquelle = typeof(IListenObjekt);
            this.mFilterControlKostenstelle._FilterkriteriumArt = FilterkriteriumArt.Kostenstelle;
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
            this.mFilterControlMitarbeiter._Datenquelle = typeof(IListenObjekt);
            this.mFilterControlMitarbeiter._FilterkriteriumArt = FilterkriteriumArt.Mitarbeiter;
            resources.ApplyResources(this.mFilterControlMitarbeiter, "mFilterControlMitarbeiter");
            this.mFilterControlMitarbeiter._OptionAlle = true;
            this.mFilterControlMitarbeiter._OptionAutomatischFüllen = true;
            this.mFilterControlMitarbeiter._Schreibgeschützt = false;
            this.mFilterControlMitarbeiter.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlMitarbeiter.DisplayMember = "DisplayMember";
            this.mFilterControlMitarbeiter.Name = "mFilterControlMitarbeiter";
            this.mFilterControlMitarbeiter.ValueMember = "Instanz";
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
            this.mTabFilter.Tabs.AddRange(new UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            // 
            // filterControlDatumsbereich1
            // 
            this.filterControlDatumsbereich1._FilterkriteriumArt = FilterkriteriumArt.Datum_Von_Bis;
            this.filterControlDatumsbereich1._Schreibgeschützt = false;
            resources.ApplyResources(this.filterControlDatumsbereich1, "filterControlDatumsbereich1");
            this.filterControlDatumsbereich1._ZeitraumVorwählen = ZeitraumZeitpunktAbhängig.LetzterFakturalauf;
            this.filterControlDatumsbereich1.BackColor = System.Drawing.Color.Transparent;
            this.filterControlDatumsbereich1.Name = "filterControlDatumsbereich1";
            // 
            // _WerdenFilterEinstellungenGespeichert
            // 
            this._WerdenFilterEinstellungenGespeichert = true;
            // 
            // FilterDialogB0018
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "FilterDialogB0018";
            this.mGroupBoxFuss.EndInit();
            this.mGroupBoxFuss.ResumeLayout(false);
            this.mGroupBoxKopf.EndInit();
            this.mGroupBoxKopf.ResumeLayout(false);
            this.mGroupBoxKriterien.EndInit();
            this.mGroupBoxKriterien.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mTabFilter)).EndInit();
            this.mTabFilter.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
