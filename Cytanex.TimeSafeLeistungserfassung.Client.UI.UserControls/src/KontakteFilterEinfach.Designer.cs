namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    partial class KontakteFilterEinfach
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Das Suchfeld für Kontakte.
        /// </summary>
        private SucheTextBox mTextBoxSuche;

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
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KontakteFilterEinfach));
            this.mTextBoxSuche = new SucheTextBox();
            this.SuspendLayout();
            // 
            // mTextBoxSuche
            // 
            this.mTextBoxSuche._Einfärben = true;
            this.mTextBoxSuche.AktiveDetailView = null;
            this.mTextBoxSuche.BackColor = System.Drawing.Color.Transparent;
            this.mTextBoxSuche.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.mTextBoxSuche, "mTextBoxSuche");
            this.mTextBoxSuche.Kontext = null;
            this.mTextBoxSuche.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mTextBoxSuche.Name = "mTextBoxSuche";
            this.mTextBoxSuche.OriginalObjekt = null;
            this.mTextBoxSuche._AbstandObenEinfügen = true;
            this.mTextBoxSuche.SucheIn = Common.Konstanten.Suchbereich.Kontakte;
            this.mTextBoxSuche.Suchtext = "";
            this.mTextBoxSuche._VerzögerungInMS = 1000;
            this.mTextBoxSuche.VAlignTextbox = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            // 
            // KontakteFilterEinfach
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.mTextBoxSuche);
            this.Name = "KontakteFilterEinfach";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
