/*
 * Shows a small dialog asking for a billing period as free text, which the caller presets and
 * reads back through Abrechnungsperiode. When shown with ShowDialog, the OK and Abbrechen buttons
 * close it with DialogResult.OK or Cancel.
 */
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public class B1077_SammelrechnungAbrechnungsperiode : Form
    {
        #region Variablen

        private System.ComponentModel.IContainer components;
        private UltraButton mButtonAbbrechen;
        private UltraButton mButtonOK;
        private UltraTextEditor mTextAbrechnungsperiode;
        private Label mLabelAbrechnungsperiode;

        #endregion

        #region Konstruktoren

        public B1077_SammelrechnungAbrechnungsperiode()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the parameterless constructor first so the label exists, then fills its "{0}"
        /// placeholder with the customer name.
        /// </summary>
        public B1077_SammelrechnungAbrechnungsperiode(string pKundenname) : this()
        {
            mLabelAbrechnungsperiode.Text = string.Format(mLabelAbrechnungsperiode.Text, pKundenname);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Reads and writes the editor text directly with no validation, so an empty or arbitrary
        /// string is returned as typed.
        /// </summary>
        public string Abrechnungsperiode
        {
            get { return mTextAbrechnungsperiode.Text; }
            set { mTextAbrechnungsperiode.Text = value; }
        }

        #endregion

        #region Überschriebene Methoden

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1077_SammelrechnungAbrechnungsperiode));
            this.mButtonAbbrechen = new Infragistics.Win.Misc.UltraButton();
            this.mButtonOK = new Infragistics.Win.Misc.UltraButton();
            this.mTextAbrechnungsperiode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mLabelAbrechnungsperiode = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.mTextAbrechnungsperiode)).BeginInit();
            this.SuspendLayout();
            // 
            // mButtonAbbrechen
            // 
            this.mButtonAbbrechen.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.mButtonAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mButtonAbbrechen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.mButtonAbbrechen.Location = new System.Drawing.Point(255, 111);
            this.mButtonAbbrechen.Name = "mButtonAbbrechen";
            this.mButtonAbbrechen.Size = new System.Drawing.Size(75, 23);
            this.mButtonAbbrechen.TabIndex = 5;
            this.mButtonAbbrechen.Text = "Abbrechen";
            // 
            // mButtonOK
            // 
            this.mButtonOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.mButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mButtonOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.mButtonOK.Location = new System.Drawing.Point(174, 111);
            this.mButtonOK.Name = "mButtonOK";
            this.mButtonOK.Size = new System.Drawing.Size(75, 23);
            this.mButtonOK.TabIndex = 4;
            this.mButtonOK.Text = "OK";
            // 
            // mTextAbrechnungsperiode
            // 
            this.mTextAbrechnungsperiode.Location = new System.Drawing.Point(16, 48);
            this.mTextAbrechnungsperiode.Name = "mTextAbrechnungsperiode";
            this.mTextAbrechnungsperiode.Size = new System.Drawing.Size(314, 21);
            this.mTextAbrechnungsperiode.TabIndex = 163;
            // 
            // mLabelAbrechnungsperiode
            // 
            this.mLabelAbrechnungsperiode.AutoSize = true;
            this.mLabelAbrechnungsperiode.BackColor = System.Drawing.Color.Transparent;
            this.mLabelAbrechnungsperiode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.mLabelAbrechnungsperiode.Location = new System.Drawing.Point(13, 33);
            this.mLabelAbrechnungsperiode.Name = "mLabelAbrechnungsperiode";
            this.mLabelAbrechnungsperiode.Size = new System.Drawing.Size(140, 13);
            this.mLabelAbrechnungsperiode.TabIndex = 164;
            this.mLabelAbrechnungsperiode.Text = "Abrechnungsperiode für {0}:";
            // 
            // B1077_SammelrechnungAbrechnungsperiode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(354, 146);
            this.Controls.Add(this.mTextAbrechnungsperiode);
            this.Controls.Add(this.mLabelAbrechnungsperiode);
            this.Controls.Add(this.mButtonAbbrechen);
            this.Controls.Add(this.mButtonOK);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "B1077_SammelrechnungAbrechnungsperiode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Vorschlag Abrechnungsperiode";
            ((System.ComponentModel.ISupportInitialize)(this.mTextAbrechnungsperiode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
