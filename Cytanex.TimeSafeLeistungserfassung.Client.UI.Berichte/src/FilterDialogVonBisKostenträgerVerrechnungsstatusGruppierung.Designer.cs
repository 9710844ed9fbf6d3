namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    partial class FilterDialogVonBisKostenträgerVerrechnungsstatusGruppierung
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">true, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDialogVonBisKostenträgerVerrechnungsstatusGruppierung));
            this.mFilterControlLeistungenVerrechnungsstatus = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlDatumVon = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
            this.mFilterControlDatumBis = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
            this.mFilterControlGruppierung = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mComboBoxKostenträger = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mJaNeinNettoErträge = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlJaNein();
            this.mFilterControlSortierung = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlMandant = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.filterControlDatumsbereich1 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatumsbereich();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).BeginInit();
            this.mGroupBoxFuss.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).BeginInit();
            this.mGroupBoxKopf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).BeginInit();
            this.mGroupBoxKriterien.SuspendLayout();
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
            this.mGroupBoxKriterien.Controls.Add(this.filterControlDatumsbereich1);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlMandant);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlSortierung);
            this.mGroupBoxKriterien.Controls.Add(this.mJaNeinNettoErträge);
            this.mGroupBoxKriterien.Controls.Add(this.mComboBoxKostenträger);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlGruppierung);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumBis);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumVon);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlLeistungenVerrechnungsstatus);
            this.toolTip1.SetToolTip(this.mGroupBoxKriterien, resources.GetString("mGroupBoxKriterien.ToolTip"));
            // 
            // mFilterControlLeistungenVerrechnungsstatus
            // 
            this.mFilterControlLeistungenVerrechnungsstatus._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlLeistungenVerrechnungsstatus._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.LeistungenVerrechnungsstatus;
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
            // mFilterControlDatumVon
            // 
            this.mFilterControlDatumVon._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.DatumVon;
            resources.ApplyResources(this.mFilterControlDatumVon, "mFilterControlDatumVon");
            this.mFilterControlDatumVon._Optional = true;
            this.mFilterControlDatumVon._Schreibgeschützt = false;
            this.mFilterControlDatumVon.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlDatumVon.Name = "mFilterControlDatumVon";
            this.toolTip1.SetToolTip(this.mFilterControlDatumVon, resources.GetString("mFilterControlDatumVon.ToolTip"));
            // 
            // mFilterControlDatumBis
            // 
            this.mFilterControlDatumBis._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.DatumBis;
            resources.ApplyResources(this.mFilterControlDatumBis, "mFilterControlDatumBis");
            this.mFilterControlDatumBis._Optional = true;
            this.mFilterControlDatumBis._Schreibgeschützt = false;
            this.mFilterControlDatumBis.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlDatumBis.Name = "mFilterControlDatumBis";
            this.toolTip1.SetToolTip(this.mFilterControlDatumBis, resources.GetString("mFilterControlDatumBis.ToolTip"));
            // 
            // mFilterControlGruppierung
            // 
            this.mFilterControlGruppierung._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlGruppierung._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.LeistungenGruppierung;
            resources.ApplyResources(this.mFilterControlGruppierung, "mFilterControlGruppierung");
            this.mFilterControlGruppierung._OptionAlle = false;
            this.mFilterControlGruppierung._OptionAutomatischFüllen = true;
            this.mFilterControlGruppierung._Schreibgeschützt = false;
            this.mFilterControlGruppierung.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlGruppierung.DisplayMember = "DisplayMember";
            this.mFilterControlGruppierung.Name = "mFilterControlGruppierung";
            this.toolTip1.SetToolTip(this.mFilterControlGruppierung, resources.GetString("mFilterControlGruppierung.ToolTip"));
            this.mFilterControlGruppierung.ValueMember = "Instanz";
            // 
            // mComboBoxKostenträger
            // 
            this.mComboBoxKostenträger._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mComboBoxKostenträger._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Kostenträger;
            resources.ApplyResources(this.mComboBoxKostenträger, "mComboBoxKostenträger");
            this.mComboBoxKostenträger._OptionAlle = true;
            this.mComboBoxKostenträger._OptionAutomatischFüllen = true;
            this.mComboBoxKostenträger._Schreibgeschützt = false;
            this.mComboBoxKostenträger.BackColor = System.Drawing.Color.Transparent;
            this.mComboBoxKostenträger.DisplayMember = "DisplayMember";
            this.mComboBoxKostenträger.Name = "mComboBoxKostenträger";
            this.toolTip1.SetToolTip(this.mComboBoxKostenträger, resources.GetString("mComboBoxKostenträger.ToolTip"));
            this.mComboBoxKostenträger.ValueMember = "Instanz";
            // 
            // mJaNeinNettoErträge
            // 
            this.mJaNeinNettoErträge._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.NettoErträge;
            resources.ApplyResources(this.mJaNeinNettoErträge, "mJaNeinNettoErträge");
            this.mJaNeinNettoErträge._Schreibgeschützt = false;
            this.mJaNeinNettoErträge.BackColor = System.Drawing.Color.Transparent;
            this.mJaNeinNettoErträge.Name = "mJaNeinNettoErträge";
            this.toolTip1.SetToolTip(this.mJaNeinNettoErträge, resources.GetString("mJaNeinNettoErträge.ToolTip"));
            // 
            // mFilterControlSortierung
            // 
            this.mFilterControlSortierung._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlSortierung._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.LeistungenSortierung;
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
            this.toolTip1.SetToolTip(this.mFilterControlMandant, resources.GetString("mFilterControlMandant.ToolTip"));
            this.mFilterControlMandant.ValueMember = "Instanz";
            // 
            // filterControlDatumsbereich1
            // 
            this.filterControlDatumsbereich1._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Datumsbereich;
            this.filterControlDatumsbereich1._Schreibgeschützt = false;
            resources.ApplyResources(this.filterControlDatumsbereich1, "filterControlDatumsbereich1");
            this.filterControlDatumsbereich1._ZeitraumVorwählen = Cytanex.TimeSafeLeistungserfassung.Daten.ZeitraumZeitpunktAbhängig.VorMonat;
            this.filterControlDatumsbereich1.BackColor = System.Drawing.Color.Transparent;
            this.filterControlDatumsbereich1.Name = "filterControlDatumsbereich1";
            this.toolTip1.SetToolTip(this.filterControlDatumsbereich1, resources.GetString("filterControlDatumsbereich1.ToolTip"));
            // 
            // _WerdenFilterEinstellungenGespeichert
            // 
            this._WerdenFilterEinstellungenGespeichert = true;
            // 
            // FilterDialogVonBisKostenträgerVerrechnungsstatusGruppierung
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "FilterDialogVonBisKostenträgerVerrechnungsstatusGruppierung";
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).EndInit();
            this.mGroupBoxFuss.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).EndInit();
            this.mGroupBoxKopf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).EndInit();
            this.mGroupBoxKriterien.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private FilterControlComboBox mFilterControlLeistungenVerrechnungsstatus;
        private FilterControlDatum mFilterControlDatumBis;
        private FilterControlDatum mFilterControlDatumVon;
        private FilterControlComboBox mFilterControlGruppierung;
        private FilterControlComboBox mComboBoxKostenträger;
        private FilterControlJaNein mJaNeinNettoErträge;
        private FilterControlComboBox mFilterControlSortierung;
        private FilterControlComboBox mFilterControlMandant;
        private FilterControlDatumsbereich filterControlDatumsbereich1;
    }
}
