namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    partial class FilterDialogB1085
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDialogB1085));
            this.mFilterControlMandant = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlJahr = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlVerrechnungsstatus = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlAbzüglichMaterialaufwand = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlJaNein();
            this.filterControlJaNein2 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlJaNein();
            this.mFilterControlProjektleiter = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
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
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlProjektleiter);
            this.mGroupBoxKriterien.Controls.Add(this.filterControlJaNein2);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlAbzüglichMaterialaufwand);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlVerrechnungsstatus);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlJahr);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlMandant);
            resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
            // 
            // mFilterControlMandant
            // 
            this.mFilterControlMandant._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlMandant._FilterkriteriumArt = global::Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Mandant;
            resources.ApplyResources(this.mFilterControlMandant, "mFilterControlMandant");
            this.mFilterControlMandant._OptionAlle = true;
            this.mFilterControlMandant._OptionAutomatischFüllen = true;
            this.mFilterControlMandant._Schreibgeschützt = false;
            this.mFilterControlMandant.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlMandant.DisplayMember = "DisplayMember";
            this.mFilterControlMandant.Name = "mFilterControlMandant";
            this.mFilterControlMandant.ValueMember = "Instanz";
            // 
            // mFilterControlJahr
            // 
            this.mFilterControlJahr._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlJahr._FilterkriteriumArt = global::Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Jahr;
            resources.ApplyResources(this.mFilterControlJahr, "mFilterControlJahr");
            this.mFilterControlJahr._OptionAlle = false;
            this.mFilterControlJahr._OptionAutomatischFüllen = true;
            this.mFilterControlJahr._Schreibgeschützt = false;
            this.mFilterControlJahr.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlJahr.DisplayMember = "DisplayMember";
            this.mFilterControlJahr.Name = "mFilterControlJahr";
            this.mFilterControlJahr.ValueMember = "Instanz";
            // 
            // mFilterControlVerrechnungsstatus
            // 
            this.mFilterControlVerrechnungsstatus._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlVerrechnungsstatus._FilterkriteriumArt = global::Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Verrechnungsstatus;
            resources.ApplyResources(this.mFilterControlVerrechnungsstatus, "mFilterControlVerrechnungsstatus");
            this.mFilterControlVerrechnungsstatus._OptionAlle = true;
            this.mFilterControlVerrechnungsstatus._OptionAutomatischFüllen = true;
            this.mFilterControlVerrechnungsstatus._Schreibgeschützt = false;
            this.mFilterControlVerrechnungsstatus.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlVerrechnungsstatus.DisplayMember = "DisplayMember";
            this.mFilterControlVerrechnungsstatus.Name = "mFilterControlVerrechnungsstatus";
            this.mFilterControlVerrechnungsstatus.ValueMember = "Instanz";
            // 
            // mFilterControlAbzüglichMaterialaufwand
            // 
            this.mFilterControlAbzüglichMaterialaufwand._FilterkriteriumArt = global::Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.AbzueglicheMaterialaufwand;
            resources.ApplyResources(this.mFilterControlAbzüglichMaterialaufwand, "mFilterControlAbzüglichMaterialaufwand");
            this.mFilterControlAbzüglichMaterialaufwand._Schreibgeschützt = false;
            this.mFilterControlAbzüglichMaterialaufwand.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlAbzüglichMaterialaufwand.Name = "mFilterControlAbzüglichMaterialaufwand";
            // 
            // filterControlJaNein2
            // 
            this.filterControlJaNein2._FilterkriteriumArt = global::Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.AbzueglicheMaterialspesen;
            resources.ApplyResources(this.filterControlJaNein2, "filterControlJaNein2");
            this.filterControlJaNein2._Schreibgeschützt = false;
            this.filterControlJaNein2.BackColor = System.Drawing.Color.Transparent;
            this.filterControlJaNein2.Name = "filterControlJaNein2";
            // 
            // mFilterControlProjektleiter
            // 
            this.mFilterControlProjektleiter._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlProjektleiter._FilterkriteriumArt = global::Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Projektleiter;
            resources.ApplyResources(this.mFilterControlProjektleiter, "mFilterControlProjektleiter");
            this.mFilterControlProjektleiter._OptionAlle = true;
            this.mFilterControlProjektleiter._OptionAutomatischFüllen = true;
            this.mFilterControlProjektleiter._Schreibgeschützt = false;
            this.mFilterControlProjektleiter.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlProjektleiter.DisplayMember = "DisplayMember";
            this.mFilterControlProjektleiter.Name = "mFilterControlProjektleiter";
            this.mFilterControlProjektleiter.ValueMember = "Instanz";
            // 
            // FilterDialogB1085
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "FilterDialogB1085";
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).EndInit();
            this.mGroupBoxFuss.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).EndInit();
            this.mGroupBoxKopf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).EndInit();
            this.mGroupBoxKriterien.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private FilterControlComboBox mFilterControlMandant;
        private FilterControlComboBox mFilterControlVerrechnungsstatus;
        private FilterControlComboBox mFilterControlJahr;
        private FilterControlJaNein mFilterControlAbzüglichMaterialaufwand;
        private FilterControlJaNein filterControlJaNein2;
        private FilterControlComboBox mFilterControlProjektleiter;
    }
}
