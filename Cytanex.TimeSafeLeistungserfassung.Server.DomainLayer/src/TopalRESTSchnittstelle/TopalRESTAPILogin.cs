/*
 * Shows a modal Windows Forms dialog that asks for a user name and password and hands them back as
 * a tuple. The static entry method creates the form, waits for it to close and reads both text
 * boxes. A check box switches the password box between masked and plain display.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.TopalRESTSchnittstelle
{
    public class TopalRESTAPILogin : Form
    {
        private const char mPasswordChar = '*';

        public TopalRESTAPILogin()
        {
            this.InitializeComponent();
            // Must follow InitializeComponent, which creates mTextPasswort.
            this.mTextPasswort.PasswordChar = mPasswordChar;
        }

        /// <summary>
        /// Lässt den Dialog öffnen und fragt <see cref="mTextBenutzername"/> und <see cref="mTextPasswort"/> ab.
        /// </summary>
        static public (string username, string password) FrageAnmeldeinformationenAb()
        {
            TopalRESTAPILogin dialog = new TopalRESTAPILogin();
            // Only the OK button, whose DialogResult is set in InitializeComponent, yields values;
            // Cancel or closing the window returns (null, null), so callers must check for null.
            if (dialog.ShowDialog() == DialogResult.OK)
                return (dialog.mTextBenutzername.Text, dialog.mTextPasswort.Text);
            else
                return (null, null);
        }



        #region Ereignislogik
        private void mCheckZeichenAnzeigen_CheckedChanged(object sender, EventArgs e)
        {
            // '\0' turns masking off so the password shows in plain text.
            if (this.mCheckZeichenAnzeigen.Checked)
                this.mTextPasswort.PasswordChar = '\0';
            else
                this.mTextPasswort.PasswordChar = mPasswordChar;
        }
        #endregion

        #region Designercode
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Texts, sizes and positions come from the form's resources through ApplyResources, not
        /// from this code.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TopalRESTAPILogin));
            this.mCheckZeichenAnzeigen = new CheckBox();
            this.mButtonOK = new Button();
            this.mButtonAbbrechen = new Button();
            this.mTextPasswort = new TextBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.mTextBenutzername = new TextBox();
            this.mIcon = new PictureBox();
            this.label3 = new Label();
            ((ISupportInitialize)(this.mIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // mCheckZeichenAnzeigen
            // 
            resources.ApplyResources(this.mCheckZeichenAnzeigen, "mCheckZeichenAnzeigen");
            this.mCheckZeichenAnzeigen.Name = "mCheckZeichenAnzeigen";
            this.mCheckZeichenAnzeigen.UseVisualStyleBackColor = true;
            this.mCheckZeichenAnzeigen.CheckedChanged += new EventHandler(this.mCheckZeichenAnzeigen_CheckedChanged);
            // 
            // mButtonOK
            // 
            resources.ApplyResources(this.mButtonOK, "mButtonOK");
            this.mButtonOK.DialogResult = DialogResult.OK;
            this.mButtonOK.Name = "mButtonOK";
            this.mButtonOK.UseVisualStyleBackColor = true;
            // 
            // mButtonAbbrechen
            // 
            resources.ApplyResources(this.mButtonAbbrechen, "mButtonAbbrechen");
            this.mButtonAbbrechen.DialogResult = DialogResult.Cancel;
            this.mButtonAbbrechen.Name = "mButtonAbbrechen";
            this.mButtonAbbrechen.UseVisualStyleBackColor = true;
            // 
            // mTextPasswort
            // 
            resources.ApplyResources(this.mTextPasswort, "mTextPasswort");
            this.mTextPasswort.Name = "mTextPasswort";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // mTextBenutzername
            // 
            resources.ApplyResources(this.mTextBenutzername, "mTextBenutzername");
            this.mTextBenutzername.Name = "mTextBenutzername";
            // 
            // mIcon
            // 
            resources.ApplyResources(this.mIcon, "mIcon");
            this.mIcon.BackColor = Color.Transparent;
            this.mIcon.Name = "mIcon";
            this.mIcon.TabStop = false;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // TopalRESTAPILogin
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.mIcon);
            this.Controls.Add(this.mButtonAbbrechen);
            this.Controls.Add(this.mButtonOK);
            this.Controls.Add(this.mCheckZeichenAnzeigen);
            this.Controls.Add(this.mTextPasswort);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mTextBenutzername);
            this.Controls.Add(this.label1);
            this.Name = "TopalRESTAPILogin";
            ((ISupportInitialize)(this.mIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private IContainer components;
        private CheckBox mCheckZeichenAnzeigen;
        private Button mButtonOK;
        private Button mButtonAbbrechen;
        private TextBox mTextPasswort;
        private Label label2;
        private Label label1;
        private TextBox mTextBenutzername;
        private PictureBox mIcon;
        private Label label3;

        #endregion
    }
}
