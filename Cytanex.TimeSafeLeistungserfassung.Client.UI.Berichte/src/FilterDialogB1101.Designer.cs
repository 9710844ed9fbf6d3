namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    partial class FilterDialogB1101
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

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDialogB1101));
            this.mUltraButtonEport = new Infragistics.Win.Misc.UltraButton();
            this.mUltraButtonAbbrechen = new Infragistics.Win.Misc.UltraButton();
            this.mFilterControlDatumBis = new FilterControlDatum();
            this.mFilterControlDatumvon = new FilterControlDatum();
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
            this.toolTip1.SetToolTip(this.mButtonVorschau, resources.GetString("mButtonVorschau.ToolTip"));
            // 
            // mButtonDrucken
            // 
            this.toolTip1.SetToolTip(this.mButtonDrucken, resources.GetString("mButtonDrucken.ToolTip"));
            // 
            // mLabelTitel
            // 
            resources.ApplyResources(this.mLabelTitel, "mLabelTitel");
            // 
            // mGroupBoxKriterien
            // 
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumBis);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumvon);
            this.mGroupBoxKriterien.Controls.Add(this.mUltraButtonEport);
            this.mGroupBoxKriterien.Controls.Add(this.mUltraButtonAbbrechen);
            resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
            // 
            // mUltraButtonEport
            // 
            resources.ApplyResources(this.mUltraButtonEport, "mUltraButtonEport");
            this.mUltraButtonEport.Name = "mUltraButtonEport";
            this.mUltraButtonEport.Click += new System.EventHandler(this.mUltraButtonEport_Click);
            // 
            // mUltraButtonAbbrechen
            // 
            resources.ApplyResources(this.mUltraButtonAbbrechen, "mUltraButtonAbbrechen");
            this.mUltraButtonAbbrechen.Name = "mUltraButtonAbbrechen";
            this.mUltraButtonAbbrechen.Click += new System.EventHandler(this.mUltraButtonAbbrechen_Click);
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
            // mFilterControlDatumvon
            // 
            this.mFilterControlDatumvon._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.DatumVon;
            resources.ApplyResources(this.mFilterControlDatumvon, "mFilterControlDatumvon");
            this.mFilterControlDatumvon._Optional = true;
            this.mFilterControlDatumvon._Schreibgeschützt = false;
            this.mFilterControlDatumvon.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlDatumvon.Name = "mFilterControlDatumvon";
            // 
            // FilterDialogB1101
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "FilterDialogB1101";
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).EndInit();
            this.mGroupBoxFuss.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).EndInit();
            this.mGroupBoxKopf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).EndInit();
            this.mGroupBoxKriterien.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraButton mUltraButtonEport;
        private Infragistics.Win.Misc.UltraButton mUltraButtonAbbrechen;
        private FilterControlDatum mFilterControlDatumBis;
        private FilterControlDatum mFilterControlDatumvon;
    }
}
