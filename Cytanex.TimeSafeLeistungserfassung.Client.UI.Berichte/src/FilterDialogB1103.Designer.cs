using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    partial class FilterDialogB1103
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDialogB1103));
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mFilterControlMitarbeiterStatus = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mComboAbteilung = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.filterControlComboBoxMehrfachAuswahl2 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBoxMehrfachAuswahl();
            this.mFilterControlKostenstelle = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.filterControlComboBoxMehrfachAuswahl1 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBoxMehrfachAuswahl();
            this.mFilterControlGruppierung = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.filterControlDatumsbereich1 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatumsbereich();
            this.mFilterControlDatumBis = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
            this.mFilterControlDatumVon = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mFilterControlProjekt = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlProjekt();
            this.filterControlComboBoxKunde1 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBoxKunde();
            this.mFilterControlProjekttyp = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlMehrfachAuswahlProjektstatus = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBoxMehrfachAuswahl();
            this.mFilterControlVerrechnungsstatus = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlJaNeinGruppierungNachKunde = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlJaNein();
            this.mFilterControlMandant = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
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
            this.ultraTabPageControl1.Controls.Add(this.mFilterControlMitarbeiterStatus);
            this.ultraTabPageControl1.Controls.Add(this.mComboAbteilung);
            this.ultraTabPageControl1.Controls.Add(this.filterControlComboBoxMehrfachAuswahl2);
            this.ultraTabPageControl1.Controls.Add(this.mFilterControlKostenstelle);
            this.ultraTabPageControl1.Controls.Add(this.filterControlComboBoxMehrfachAuswahl1);
            this.ultraTabPageControl1.Controls.Add(this.mFilterControlGruppierung);
            this.ultraTabPageControl1.Controls.Add(this.filterControlDatumsbereich1);
            this.ultraTabPageControl1.Controls.Add(this.mFilterControlDatumBis);
            this.ultraTabPageControl1.Controls.Add(this.mFilterControlDatumVon);
            resources.ApplyResources(this.ultraTabPageControl1, "ultraTabPageControl1");
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            // 
            // mFilterControlMitarbeiterStatus
            // 
            this.mFilterControlMitarbeiterStatus._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlMitarbeiterStatus._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.MitarbeiterStatus;
            resources.ApplyResources(this.mFilterControlMitarbeiterStatus, "mFilterControlMitarbeiterStatus");
            this.mFilterControlMitarbeiterStatus._OptionAlle = true;
            this.mFilterControlMitarbeiterStatus._OptionAutomatischFüllen = true;
            this.mFilterControlMitarbeiterStatus._Schreibgeschützt = false;
            this.mFilterControlMitarbeiterStatus.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlMitarbeiterStatus.DisplayMember = "DisplayMember";
            this.mFilterControlMitarbeiterStatus.Name = "mFilterControlMitarbeiterStatus";
            this.mFilterControlMitarbeiterStatus.ValueMember = "Instanz";
            // 
            // mComboAbteilung
            // 
            this.mComboAbteilung._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mComboAbteilung._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Abteilung;
            resources.ApplyResources(this.mComboAbteilung, "mComboAbteilung");
            this.mComboAbteilung._OptionAlle = true;
            this.mComboAbteilung._OptionAutomatischFüllen = true;
            this.mComboAbteilung._Schreibgeschützt = false;
            this.mComboAbteilung.BackColor = System.Drawing.Color.Transparent;
            this.mComboAbteilung.DisplayMember = "DisplayMember";
            this.mComboAbteilung.Name = "mComboAbteilung";
            this.mComboAbteilung.ValueMember = "Instanz";
            // 
            // filterControlComboBoxMehrfachAuswahl2
            // 
            this.filterControlComboBoxMehrfachAuswahl2._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Mitarbeiter;
            resources.ApplyResources(this.filterControlComboBoxMehrfachAuswahl2, "filterControlComboBoxMehrfachAuswahl2");
            this.filterControlComboBoxMehrfachAuswahl2._OptionAutomatischFüllen = true;
            this.filterControlComboBoxMehrfachAuswahl2._Schreibgeschützt = false;
            this.filterControlComboBoxMehrfachAuswahl2.BackColor = System.Drawing.Color.Transparent;
            this.filterControlComboBoxMehrfachAuswahl2.DisplayMember = null;
            this.filterControlComboBoxMehrfachAuswahl2.Name = "filterControlComboBoxMehrfachAuswahl2";
            this.filterControlComboBoxMehrfachAuswahl2.ValueMember = null;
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
            // filterControlComboBoxMehrfachAuswahl1
            // 
            this.filterControlComboBoxMehrfachAuswahl1._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Stammtätigkeiten;
            resources.ApplyResources(this.filterControlComboBoxMehrfachAuswahl1, "filterControlComboBoxMehrfachAuswahl1");
            this.filterControlComboBoxMehrfachAuswahl1._OptionAutomatischFüllen = true;
            this.filterControlComboBoxMehrfachAuswahl1._Schreibgeschützt = false;
            this.filterControlComboBoxMehrfachAuswahl1.BackColor = System.Drawing.Color.Transparent;
            this.filterControlComboBoxMehrfachAuswahl1.DisplayMember = null;
            this.filterControlComboBoxMehrfachAuswahl1.Name = "filterControlComboBoxMehrfachAuswahl1";
            this.filterControlComboBoxMehrfachAuswahl1.ValueMember = null;
            // 
            // mFilterControlGruppierung
            // 
            this.mFilterControlGruppierung._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlGruppierung._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.AlleRechnungenGruppierungen;
            resources.ApplyResources(this.mFilterControlGruppierung, "mFilterControlGruppierung");
            this.mFilterControlGruppierung._OptionAlle = false;
            this.mFilterControlGruppierung._OptionAutomatischFüllen = true;
            this.mFilterControlGruppierung._Schreibgeschützt = false;
            this.mFilterControlGruppierung.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlGruppierung.DisplayMember = "DisplayMember";
            this.mFilterControlGruppierung.Name = "mFilterControlGruppierung";
            this.mFilterControlGruppierung.ValueMember = "Instanz";
            // 
            // filterControlDatumsbereich1
            // 
            this.filterControlDatumsbereich1._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.DatumsbereichVomBis;
            this.filterControlDatumsbereich1._Schreibgeschützt = false;
            resources.ApplyResources(this.filterControlDatumsbereich1, "filterControlDatumsbereich1");
            this.filterControlDatumsbereich1._ZeitraumVorwählen = Cytanex.TimeSafeLeistungserfassung.Daten.ZeitraumZeitpunktAbhängig.BisGestern;
            this.filterControlDatumsbereich1.BackColor = System.Drawing.Color.Transparent;
            this.filterControlDatumsbereich1.Name = "filterControlDatumsbereich1";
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
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.mFilterControlProjekt);
            this.ultraTabPageControl2.Controls.Add(this.filterControlComboBoxKunde1);
            this.ultraTabPageControl2.Controls.Add(this.mFilterControlProjekttyp);
            this.ultraTabPageControl2.Controls.Add(this.mFilterControlMehrfachAuswahlProjektstatus);
            this.ultraTabPageControl2.Controls.Add(this.mFilterControlVerrechnungsstatus);
            this.ultraTabPageControl2.Controls.Add(this.mFilterControlJaNeinGruppierungNachKunde);
            this.ultraTabPageControl2.Controls.Add(this.mFilterControlMandant);
            resources.ApplyResources(this.ultraTabPageControl2, "ultraTabPageControl2");
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            // 
            // mFilterControlProjekt
            // 
            this.mFilterControlProjekt._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Projekt;
            this.mFilterControlProjekt._Kunde = null;
            resources.ApplyResources(this.mFilterControlProjekt, "mFilterControlProjekt");
            this.mFilterControlProjekt._NurAbsenzenProjekte = false;
            this.mFilterControlProjekt._NurProjekteMitZugriff = true;
            this.mFilterControlProjekt._Schreibgeschützt = false;
            this.mFilterControlProjekt._ZeigeKunde = false;
            this.mFilterControlProjekt.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlProjekt.Name = "mFilterControlProjekt";
            // 
            // filterControlComboBoxKunde1
            // 
            this.filterControlComboBoxKunde1._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.filterControlComboBoxKunde1._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Kunde;
            resources.ApplyResources(this.filterControlComboBoxKunde1, "filterControlComboBoxKunde1");
            this.filterControlComboBoxKunde1._OptionAlle = true;
            this.filterControlComboBoxKunde1._OptionAutomatischFüllen = true;
            this.filterControlComboBoxKunde1._Schreibgeschützt = false;
            this.filterControlComboBoxKunde1.BackColor = System.Drawing.Color.Transparent;
            this.filterControlComboBoxKunde1.DisplayMember = "KundenName";
            this.filterControlComboBoxKunde1.Name = "filterControlComboBoxKunde1";
            this.filterControlComboBoxKunde1.ValueMember = "ListenObjektInstanz";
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
            this.mFilterControlVerrechnungsstatus._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Verrechnungsart;
            resources.ApplyResources(this.mFilterControlVerrechnungsstatus, "mFilterControlVerrechnungsstatus");
            this.mFilterControlVerrechnungsstatus._OptionAlle = true;
            this.mFilterControlVerrechnungsstatus._OptionAutomatischFüllen = true;
            this.mFilterControlVerrechnungsstatus._Schreibgeschützt = false;
            this.mFilterControlVerrechnungsstatus.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlVerrechnungsstatus.DisplayMember = "DisplayMember";
            this.mFilterControlVerrechnungsstatus.Name = "mFilterControlVerrechnungsstatus";
            this.mFilterControlVerrechnungsstatus.ValueMember = "Instanz";
            // 
            // mFilterControlJaNeinGruppierungNachKunde
            // 
            this.mFilterControlJaNeinGruppierungNachKunde._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.GruppierungNachKundenDurchfuehren;
            resources.ApplyResources(this.mFilterControlJaNeinGruppierungNachKunde, "mFilterControlJaNeinGruppierungNachKunde");
            this.mFilterControlJaNeinGruppierungNachKunde._Schreibgeschützt = false;
            this.mFilterControlJaNeinGruppierungNachKunde.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlJaNeinGruppierungNachKunde.Name = "mFilterControlJaNeinGruppierungNachKunde";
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
            // FilterDialogB1103
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "FilterDialogB1103";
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

        #endregion

        private Infragistics.Win.UltraWinTabControl.UltraTabControl mTabFilter = null;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1 = null;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1 = null;
        private FilterControlComboBox mFilterControlGruppierung = null;
        private FilterControlDatumsbereich filterControlDatumsbereich1 = null;
        private FilterControlDatum mFilterControlDatumBis = null;
        private FilterControlDatum mFilterControlDatumVon = null;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2 = null;
        private FilterControlComboBox mFilterControlMandant = null;
        private FilterControlJaNein mFilterControlJaNeinGruppierungNachKunde = null;
        private FilterControlComboBoxMehrfachAuswahl filterControlComboBoxMehrfachAuswahl1 = null;
        private FilterControlComboBox mFilterControlMitarbeiterStatus = null;
        private FilterControlComboBox mComboAbteilung = null;
        private FilterControlComboBox mFilterControlKostenstelle = null;
        private FilterControlComboBox mFilterControlProjekttyp = null;
        private FilterControlComboBoxMehrfachAuswahl mFilterControlMehrfachAuswahlProjektstatus = null;
        private FilterControlComboBox mFilterControlVerrechnungsstatus = null;
        private FilterControlComboBoxMehrfachAuswahl filterControlComboBoxMehrfachAuswahl2 = null;
        private FilterControlComboBoxKunde filterControlComboBoxKunde1 = null;
        private FilterControlProjekt mFilterControlProjekt = null;
    }
}
