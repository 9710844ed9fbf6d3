namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge
{
    partial class MitarbeiterProjektmitgliedschaftÜbernehmenDialog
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MitarbeiterProjektmitgliedschaftÜbernehmenDialog));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.mUltraLabelTitel = new Infragistics.Win.Misc.UltraLabel();
            this.mUltraButtonMitarbeiter = new Infragistics.Win.Misc.UltraButton();
            this.mUltraTextEditorMitarbeiter = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mUltraCheckEditorMitgliedschaftenBeibehalten = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.mUltraButtonAbbrechen = new Infragistics.Win.Misc.UltraButton();
            this.mUltraButtonOK = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.mUltraGroupBoxHintergrund = new Infragistics.Win.Misc.UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTextEditorMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraCheckEditorMitgliedschaftenBeibehalten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxHintergrund)).BeginInit();
            this.mUltraGroupBoxHintergrund.SuspendLayout();
            this.SuspendLayout();
            // 
            // mUltraLabelTitel
            // 
            resources.ApplyResources(this.mUltraLabelTitel, "mUltraLabelTitel");
            this.mUltraLabelTitel.Name = "mUltraLabelTitel";
            // 
            // mUltraButtonMitarbeiter
            // 
            appearance3.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.mitarbeiter_16;
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.mUltraButtonMitarbeiter.Appearance = appearance3;
            this.mUltraButtonMitarbeiter.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.mUltraButtonMitarbeiter, "mUltraButtonMitarbeiter");
            this.mUltraButtonMitarbeiter.Name = "mUltraButtonMitarbeiter";
            this.mUltraButtonMitarbeiter.ShowFocusRect = false;
            this.mUltraButtonMitarbeiter.ShowOutline = false;
            this.toolTip1.SetToolTip(this.mUltraButtonMitarbeiter, resources.GetString("mUltraButtonMitarbeiter.ToolTip"));
            this.mUltraButtonMitarbeiter.Click += new System.EventHandler(this.mUltraButtonMitarbeiter_Click);
            // 
            // mUltraTextEditorMitarbeiter
            // 
            resources.ApplyResources(this.mUltraTextEditorMitarbeiter, "mUltraTextEditorMitarbeiter");
            this.mUltraTextEditorMitarbeiter.Name = "mUltraTextEditorMitarbeiter";
            this.mUltraTextEditorMitarbeiter.ReadOnly = true;
            this.mUltraTextEditorMitarbeiter.TabStop = false;
            // 
            // mUltraCheckEditorMitgliedschaftenBeibehalten
            // 
            this.mUltraCheckEditorMitgliedschaftenBeibehalten.Checked = true;
            this.mUltraCheckEditorMitgliedschaftenBeibehalten.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.mUltraCheckEditorMitgliedschaftenBeibehalten, "mUltraCheckEditorMitgliedschaftenBeibehalten");
            this.mUltraCheckEditorMitgliedschaftenBeibehalten.Name = "mUltraCheckEditorMitgliedschaftenBeibehalten";
            // 
            // mUltraButtonAbbrechen
            // 
            resources.ApplyResources(this.mUltraButtonAbbrechen, "mUltraButtonAbbrechen");
            this.mUltraButtonAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mUltraButtonAbbrechen.Name = "mUltraButtonAbbrechen";
            // 
            // mUltraButtonOK
            // 
            resources.ApplyResources(this.mUltraButtonOK, "mUltraButtonOK");
            this.mUltraButtonOK.Name = "mUltraButtonOK";
            this.mUltraButtonOK.Click += new System.EventHandler(this.mUltraButtonOK_Click);
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.ultraLabel2.Name = "ultraLabel2";
            // 
            // mUltraGroupBoxHintergrund
            // 
            this.mUltraGroupBoxHintergrund.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
            this.mUltraGroupBoxHintergrund.Controls.Add(this.mUltraButtonAbbrechen);
            this.mUltraGroupBoxHintergrund.Controls.Add(this.mUltraButtonOK);
            this.mUltraGroupBoxHintergrund.Controls.Add(this.mUltraCheckEditorMitgliedschaftenBeibehalten);
            this.mUltraGroupBoxHintergrund.Controls.Add(this.mUltraButtonMitarbeiter);
            this.mUltraGroupBoxHintergrund.Controls.Add(this.mUltraTextEditorMitarbeiter);
            this.mUltraGroupBoxHintergrund.Controls.Add(this.ultraLabel2);
            this.mUltraGroupBoxHintergrund.Controls.Add(this.mUltraLabelTitel);
            resources.ApplyResources(this.mUltraGroupBoxHintergrund, "mUltraGroupBoxHintergrund");
            this.mUltraGroupBoxHintergrund.Name = "mUltraGroupBoxHintergrund";
            // 
            // MitarbeiterProjektmitgliedschaftÜbernehmenDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mUltraGroupBoxHintergrund);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MitarbeiterProjektmitgliedschaftÜbernehmenDialog";
            ((System.ComponentModel.ISupportInitialize)(this.mUltraTextEditorMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraCheckEditorMitgliedschaftenBeibehalten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxHintergrund)).EndInit();
            this.mUltraGroupBoxHintergrund.ResumeLayout(false);
            this.mUltraGroupBoxHintergrund.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
