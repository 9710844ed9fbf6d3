namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge
{
    partial class PasswortÄndernDialog
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PasswortÄndernDialog));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.mBindingSourceAngemeldeterBenutzer = new System.Windows.Forms.BindingSource(this.components);
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.mLabelLogin = new Infragistics.Win.Misc.UltraLabel();
            this.mTextLogin = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mLabelNeuesPasswortWiederholen = new Infragistics.Win.Misc.UltraLabel();
            this.mTextboxNeuesPasswortWiederholen = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mLabelNeuesPasswort = new Infragistics.Win.Misc.UltraLabel();
            this.mTextboxNeuesPasswort = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mLabelAltesPasswort = new Infragistics.Win.Misc.UltraLabel();
            this.mTextboxAltesPasswort = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mButtonAbbrechen = new Infragistics.Win.Misc.UltraButton();
            this.mButtonOK = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceAngemeldeterBenutzer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextLogin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextboxNeuesPasswortWiederholen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextboxNeuesPasswort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextboxAltesPasswort)).BeginInit();
            this.SuspendLayout();
            // 
            // mBindingSourceAngemeldeterBenutzer
            // 
            this.mBindingSourceAngemeldeterBenutzer.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TEmployee);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = (Infragistics.Win.Misc.GroupBoxBorderStyle)4;
            this.ultraGroupBox1.Controls.Add(this.mLabelLogin);
            this.ultraGroupBox1.Controls.Add(this.mTextLogin);
            this.ultraGroupBox1.Controls.Add(this.mLabelNeuesPasswortWiederholen);
            this.ultraGroupBox1.Controls.Add(this.mTextboxNeuesPasswortWiederholen);
            this.ultraGroupBox1.Controls.Add(this.mLabelNeuesPasswort);
            this.ultraGroupBox1.Controls.Add(this.mTextboxNeuesPasswort);
            this.ultraGroupBox1.Controls.Add(this.mLabelAltesPasswort);
            this.ultraGroupBox1.Controls.Add(this.mTextboxAltesPasswort);
            this.ultraGroupBox1.Controls.Add(this.mButtonAbbrechen);
            this.ultraGroupBox1.Controls.Add(this.mButtonOK);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            // 
            // mLabelLogin
            // 
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.mLabelLogin.Appearance = appearance1;
            resources.ApplyResources(this.mLabelLogin, "mLabelLogin");
            this.mLabelLogin.Name = "mLabelLogin";
            // 
            // mTextLogin
            // 
            this.mTextLogin.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.mBindingSourceAngemeldeterBenutzer, "StrLogin", true));
            resources.ApplyResources(this.mTextLogin, "mTextLogin");
            this.mTextLogin.Name = "mTextLogin";
            this.mTextLogin.ReadOnly = true;
            this.mTextLogin.TabStop = false;
            // 
            // mLabelNeuesPasswortWiederholen
            // 
            appearance2.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.mLabelNeuesPasswortWiederholen.Appearance = appearance2;
            resources.ApplyResources(this.mLabelNeuesPasswortWiederholen, "mLabelNeuesPasswortWiederholen");
            this.mLabelNeuesPasswortWiederholen.Name = "mLabelNeuesPasswortWiederholen";
            // 
            // mTextboxNeuesPasswortWiederholen
            // 
            resources.ApplyResources(this.mTextboxNeuesPasswortWiederholen, "mTextboxNeuesPasswortWiederholen");
            this.mTextboxNeuesPasswortWiederholen.Name = "mTextboxNeuesPasswortWiederholen";
            this.mTextboxNeuesPasswortWiederholen.PasswordChar = '*';
            // 
            // mLabelNeuesPasswort
            // 
            appearance3.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.mLabelNeuesPasswort.Appearance = appearance3;
            resources.ApplyResources(this.mLabelNeuesPasswort, "mLabelNeuesPasswort");
            this.mLabelNeuesPasswort.Name = "mLabelNeuesPasswort";
            // 
            // mTextboxNeuesPasswort
            // 
            resources.ApplyResources(this.mTextboxNeuesPasswort, "mTextboxNeuesPasswort");
            this.mTextboxNeuesPasswort.Name = "mTextboxNeuesPasswort";
            this.mTextboxNeuesPasswort.PasswordChar = '*';
            // 
            // mLabelAltesPasswort
            // 
            appearance4.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.mLabelAltesPasswort.Appearance = appearance4;
            resources.ApplyResources(this.mLabelAltesPasswort, "mLabelAltesPasswort");
            this.mLabelAltesPasswort.Name = "mLabelAltesPasswort";
            // 
            // mTextboxAltesPasswort
            // 
            resources.ApplyResources(this.mTextboxAltesPasswort, "mTextboxAltesPasswort");
            this.mTextboxAltesPasswort.Name = "mTextboxAltesPasswort";
            this.mTextboxAltesPasswort.PasswordChar = '*';
            // 
            // mButtonAbbrechen
            // 
            resources.ApplyResources(this.mButtonAbbrechen, "mButtonAbbrechen");
            this.mButtonAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mButtonAbbrechen.Name = "mButtonAbbrechen";
            this.mButtonAbbrechen.Click += new System.EventHandler(this.mButtonAbbrechen_Click);
            // 
            // mButtonOK
            // 
            resources.ApplyResources(this.mButtonOK, "mButtonOK");
            this.mButtonOK.Name = "mButtonOK";
            this.mButtonOK.Click += new System.EventHandler(this.mButtonOK_Click);
            // 
            // PasswortÄndernDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.mButtonAbbrechen;
            this.Controls.Add(this.ultraGroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PasswortÄndernDialog";
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceAngemeldeterBenutzer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTextLogin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextboxNeuesPasswortWiederholen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextboxNeuesPasswort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextboxAltesPasswort)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.BindingSource mBindingSourceAngemeldeterBenutzer;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraButton mButtonOK;
        private Infragistics.Win.Misc.UltraButton mButtonAbbrechen;
        private Infragistics.Win.Misc.UltraLabel mLabelLogin;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextLogin;
        private Infragistics.Win.Misc.UltraLabel mLabelNeuesPasswortWiederholen;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextboxNeuesPasswortWiederholen;
        private Infragistics.Win.Misc.UltraLabel mLabelNeuesPasswort;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextboxNeuesPasswort;
        private Infragistics.Win.Misc.UltraLabel mLabelAltesPasswort;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextboxAltesPasswort;
    }
}
