namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    partial class FilterDialogB1087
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDialogB1087));
            this.mFilterControlMandant = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlLeistungsPerDatum = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
            this.mFilterControlRechnungsPerDatum = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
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
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlRechnungsPerDatum);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlLeistungsPerDatum);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlMandant);
            resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
            // 
            // mFilterControlMandant
            // 
            this.mFilterControlMandant._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlMandant._FilterkriteriumArt = global::Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.MandantEinstellung;
            resources.ApplyResources(this.mFilterControlMandant, "mFilterControlMandant");
            this.mFilterControlMandant._OptionAlle = true;
            this.mFilterControlMandant._OptionAutomatischFüllen = true;
            this.mFilterControlMandant._Schreibgeschützt = false;
            this.mFilterControlMandant.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlMandant.DisplayMember = "DisplayMember";
            this.mFilterControlMandant.Name = "mFilterControlMandant";
            this.mFilterControlMandant.ValueMember = "Instanz";
            // 
            // mFilterControlLeistungsPerDatum
            // 
            this.mFilterControlLeistungsPerDatum._FilterkriteriumArt = global::Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.LeistungsPerDatum;
            resources.ApplyResources(this.mFilterControlLeistungsPerDatum, "mFilterControlLeistungsPerDatum");
            this.mFilterControlLeistungsPerDatum._Optional = false;
            this.mFilterControlLeistungsPerDatum._Schreibgeschützt = false;
            this.mFilterControlLeistungsPerDatum.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlLeistungsPerDatum.Name = "mFilterControlLeistungsPerDatum";
            // 
            // mFilterControlRechnungsPerDatum
            // 
            this.mFilterControlRechnungsPerDatum._FilterkriteriumArt = global::Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.RechnungsPerDatum;
            resources.ApplyResources(this.mFilterControlRechnungsPerDatum, "mFilterControlRechnungsPerDatum");
            this.mFilterControlRechnungsPerDatum._Optional = false;
            this.mFilterControlRechnungsPerDatum._Schreibgeschützt = false;
            this.mFilterControlRechnungsPerDatum.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlRechnungsPerDatum.Name = "mFilterControlRechnungsPerDatum";
            // 
            // FilterDialogB1087
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "FilterDialogB1087";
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
        private FilterControlDatum mFilterControlRechnungsPerDatum;
        private FilterControlDatum mFilterControlLeistungsPerDatum;
    }
}
