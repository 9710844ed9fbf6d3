using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Infragistics.Win.Misc;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    partial class P5041_Jira_Link_Konfiguration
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
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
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
            appearance3.BackColor = System.Drawing.Color.White;
            this.ultraGroupBox2.Appearance = appearance3;
            this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Flat;
            this.ultraGroupBox2.Controls.Add(this.mPropertyGridKonfiguration);
            this.ultraGroupBox2.Controls.Add(this.mGroupBoxFuss);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(684, 169);
            this.ultraGroupBox2.TabIndex = 7;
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
            this.mPropertyGridKonfiguration.Size = new System.Drawing.Size(684, 133);
            this.mPropertyGridKonfiguration.TabIndex = 9;
            this.mPropertyGridKonfiguration.ToolbarVisible = false;
            this.mPropertyGridKonfiguration.ViewBackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // mGroupBoxFuss
            // 
            this.mGroupBoxFuss.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Flat;
            this.mGroupBoxFuss.Controls.Add(this.mButtonAbbrechen);
            this.mGroupBoxFuss.Controls.Add(this.mButtonOK);
            this.mGroupBoxFuss.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mGroupBoxFuss.Location = new System.Drawing.Point(0, 133);
            this.mGroupBoxFuss.Name = "mGroupBoxFuss";
            this.mGroupBoxFuss.Size = new System.Drawing.Size(684, 36);
            this.mGroupBoxFuss.TabIndex = 11;
            // 
            // mButtonAbbrechen
            // 
            this.mButtonAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mButtonAbbrechen.DialogResult = System.Windows.Forms.DialogResult.No;
            this.mButtonAbbrechen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.mButtonAbbrechen.Location = new System.Drawing.Point(589, 6);
            this.mButtonAbbrechen.Name = "mButtonAbbrechen";
            this.mButtonAbbrechen.Size = new System.Drawing.Size(75, 23);
            this.mButtonAbbrechen.TabIndex = 3;
            this.mButtonAbbrechen.Text = "Abbrechen";
            // 
            // mButtonOK
            // 
            this.mButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mButtonOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.mButtonOK.Location = new System.Drawing.Point(508, 6);
            this.mButtonOK.Name = "mButtonOK";
            this.mButtonOK.Size = new System.Drawing.Size(75, 23);
            this.mButtonOK.TabIndex = 2;
            this.mButtonOK.Text = "OK";
            // 
            // P5041_Jira_Link_Konfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 169);
            this.Controls.Add(this.ultraGroupBox2);
            this.Name = "P5041_Jira_Link_Konfiguration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "P5041_Jira_Link_Konfiguration";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.P5041_Jira_Link_Konfiguration_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).EndInit();
            this.mGroupBoxFuss.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private UltraGroupBox ultraGroupBox2;
        private System.Windows.Forms.PropertyGrid mPropertyGridKonfiguration;
        public UltraGroupBox mGroupBoxFuss;
        private UltraButton mButtonAbbrechen;
        private UltraButton mButtonOK;
    }
}
