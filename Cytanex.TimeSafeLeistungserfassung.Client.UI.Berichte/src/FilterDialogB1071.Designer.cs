using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    partial class FilterDialogB1071
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private FilterControlDatum mFilterControlDatumVon;
        private FilterControlComboBox mFilterControlMandant;
        private FilterControlDatum mFilterControlDatumBis;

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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDialogB1071));
            this.mFilterControlDatumVon = new FilterControlDatum();
            this.mFilterControlMandant = new FilterControlComboBox();
            this.mFilterControlDatumBis = new FilterControlDatum();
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
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumBis);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlMandant);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumVon);
            resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
            // 
            // mFilterControlDatumVon
            // 
            this.mFilterControlDatumVon._FilterkriteriumArt = FilterkriteriumArt.DatumÄndernVon;
            resources.ApplyResources(this.mFilterControlDatumVon, "mFilterControlDatumVon");
            this.mFilterControlDatumVon._Optional = true;
            this.mFilterControlDatumVon._Schreibgeschützt = false;
            this.mFilterControlDatumVon.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlDatumVon.Name = "mFilterControlDatumVon";
            // 
            // mFilterControlMandant
            // 
            this.mFilterControlMandant._Datenquelle = typeof(IListenObjekt);
            this.mFilterControlMandant._FilterkriteriumArt = FilterkriteriumArt.kMandanten;
            resources.ApplyResources(this.mFilterControlMandant, "mFilterControlMandant");
            this.mFilterControlMandant._OptionAlle = true;
            this.mFilterControlMandant._OptionAutomatischFüllen = true;
            this.mFilterControlMandant._Schreibgeschützt = false;
            this.mFilterControlMandant.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlMandant.DisplayMember = "DisplayMember";
            this.mFilterControlMandant.Name = "mFilterControlMandant";
            this.mFilterControlMandant.ValueMember = "Instanz";
            // 
            // mFilterControlDatumBis
            // 
            this.mFilterControlDatumBis._FilterkriteriumArt = FilterkriteriumArt.DatumÄndernBis;
            resources.ApplyResources(this.mFilterControlDatumBis, "mFilterControlDatumBis");
            this.mFilterControlDatumBis._Optional = true;
            this.mFilterControlDatumBis._Schreibgeschützt = false;
            this.mFilterControlDatumBis.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlDatumBis.Name = "mFilterControlDatumBis";
            // 
            // FilterDialogB1071
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "FilterDialogB1071";
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).EndInit();
            this.mGroupBoxFuss.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).EndInit();
            this.mGroupBoxKopf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).EndInit();
            this.mGroupBoxKriterien.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
