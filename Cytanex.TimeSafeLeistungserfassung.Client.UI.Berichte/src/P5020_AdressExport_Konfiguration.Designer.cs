namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    partial class P5020_AdressExport_Konfiguration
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

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P5020_AdressExport_Konfiguration));
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.mPropertyGridKonfiguration = new System.Windows.Forms.PropertyGrid();
            this.mGroupBoxFuss = new Infragistics.Win.Misc.UltraGroupBox();
            this.mButtonAbbrechen = new Infragistics.Win.Misc.UltraButton();
            this.mButtonOK = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).BeginInit();
            this.mGroupBoxFuss.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox2
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.ultraGroupBox2.Appearance = appearance1;
            this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.ultraGroupBox2.Controls.Add(this.mPropertyGridKonfiguration);
            this.ultraGroupBox2.Controls.Add(this.mGroupBoxFuss);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(474, 285);
            this.ultraGroupBox2.TabIndex = 5;
            this.ultraGroupBox2.UseAppStyling = false;
            // 
            // mPropertyGridKonfiguration
            // 
            this.mPropertyGridKonfiguration.CategoryForeColor = System.Drawing.Color.WhiteSmoke;
            this.mPropertyGridKonfiguration.CommandsBackColor = System.Drawing.Color.WhiteSmoke;
            this.mPropertyGridKonfiguration.CommandsForeColor = System.Drawing.Color.WhiteSmoke;
            this.mPropertyGridKonfiguration.CommandsVisibleIfAvailable = false;
            this.mPropertyGridKonfiguration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mPropertyGridKonfiguration.Font = new System.Drawing.Font("Arial", 8.25F);
            this.mPropertyGridKonfiguration.HelpBackColor = System.Drawing.Color.WhiteSmoke;
            this.mPropertyGridKonfiguration.Location = new System.Drawing.Point(0, 0);
            this.mPropertyGridKonfiguration.Name = "mPropertyGridKonfiguration";
            this.mPropertyGridKonfiguration.PropertySort = System.Windows.Forms.PropertySort.Alphabetical;
            this.mPropertyGridKonfiguration.Size = new System.Drawing.Size(474, 249);
            this.mPropertyGridKonfiguration.TabIndex = 9;
            this.mPropertyGridKonfiguration.ToolbarVisible = false;
            this.mPropertyGridKonfiguration.ViewBackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // mGroupBoxFuss
            // 
            this.mGroupBoxFuss.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.mGroupBoxFuss.Controls.Add(this.mButtonAbbrechen);
            this.mGroupBoxFuss.Controls.Add(this.mButtonOK);
            this.mGroupBoxFuss.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mGroupBoxFuss.Location = new System.Drawing.Point(0, 249);
            this.mGroupBoxFuss.Name = "mGroupBoxFuss";
            this.mGroupBoxFuss.Size = new System.Drawing.Size(474, 36);
            this.mGroupBoxFuss.TabIndex = 11;
            // 
            // mButtonAbbrechen
            // 
            this.mButtonAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mButtonAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mButtonAbbrechen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.mButtonAbbrechen.Location = new System.Drawing.Point(379, 6);
            this.mButtonAbbrechen.Name = "mButtonAbbrechen";
            this.mButtonAbbrechen.Size = new System.Drawing.Size(75, 23);
            this.mButtonAbbrechen.TabIndex = 3;
            this.mButtonAbbrechen.Text = "Abbrechen";
            this.mButtonAbbrechen.Click += new System.EventHandler(this.mButtonAbbrechen_Click);
            // 
            // mButtonOK
            // 
            this.mButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mButtonOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.mButtonOK.Location = new System.Drawing.Point(298, 6);
            this.mButtonOK.Name = "mButtonOK";
            this.mButtonOK.Size = new System.Drawing.Size(75, 23);
            this.mButtonOK.TabIndex = 2;
            this.mButtonOK.Text = "OK";
            this.mButtonOK.Click += new System.EventHandler(this.mButtonOK_Click);
            // 
            // P5020_AdressExport_Konfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(474, 285);
            this.Controls.Add(this.ultraGroupBox2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "P5020_AdressExport_Konfiguration";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Konfiguration Adressexport";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.P5020_AdressExport_Konfiguration_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).EndInit();
            this.mGroupBoxFuss.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private System.Windows.Forms.PropertyGrid mPropertyGridKonfiguration;
        public Infragistics.Win.Misc.UltraGroupBox mGroupBoxFuss;
        private Infragistics.Win.Misc.UltraButton mButtonAbbrechen;
        private Infragistics.Win.Misc.UltraButton mButtonOK;
    }
}
