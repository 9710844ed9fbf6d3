namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    partial class FilterControlProjektstrukturElement
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterControlProjektstrukturElement));
            this.mLabelTitel = new Infragistics.Win.Misc.UltraLabel();
            this.mProjektstrukturElementControl = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TätigkeitsGruppenSelektion();
            this.SuspendLayout();
            // 
            // mLabelTitel
            // 
            resources.ApplyResources(this.mLabelTitel, "mLabelTitel");
            this.mLabelTitel.Name = "mLabelTitel";
            // 
            // mProjektstrukturElementControl
            // 
            this.mProjektstrukturElementControl._ReadOnly = false;
            this.mProjektstrukturElementControl.BackColor = System.Drawing.Color.Transparent;
            this.mProjektstrukturElementControl.Breite = 298;
            resources.ApplyResources(this.mProjektstrukturElementControl, "mProjektstrukturElementControl");
            this.mProjektstrukturElementControl.Name = "mProjektstrukturElementControl";
            this.mProjektstrukturElementControl._StrukturelementSelektiert += new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TätigkeitsGruppenSelektion.StrukturelementSelektiertEventHandler(this.mProjektstrukturElementControl_StrukturelementSelektiert);
            this.mProjektstrukturElementControl._SelektionGelöscht += new System.EventHandler(this.mProjektstrukturElementControl_SelektionGelöscht);
            // 
            // FilterControlProjektstrukturElement
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.mProjektstrukturElementControl);
            this.Controls.Add(this.mLabelTitel);
            this.Name = "FilterControlProjektstrukturElement";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public Infragistics.Win.Misc.UltraLabel mLabelTitel;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TätigkeitsGruppenSelektion mProjektstrukturElementControl;
    }
}
