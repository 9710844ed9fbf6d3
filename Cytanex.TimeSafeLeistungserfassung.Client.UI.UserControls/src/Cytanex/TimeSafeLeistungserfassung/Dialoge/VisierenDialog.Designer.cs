namespace Cytanex.TimeSafeLeistungserfassung.Dialoge
{
    partial class VisierenDialog
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBox;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxUnten;
        private Infragistics.Win.Misc.UltraButton mButtonOK;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxOben;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private System.Windows.Forms.PictureBox mPictureBoxLöschen;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.VisierungenGrid mGridVisierungen;
        private System.Windows.Forms.PictureBox mPictureBoxHinzufügen;
        private System.Windows.Forms.ToolTip toolTip1;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VisierenDialog));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.mUltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.mPictureBoxHinzufügen = new System.Windows.Forms.PictureBox();
            this.mPictureBoxLöschen = new System.Windows.Forms.PictureBox();
            this.mGridVisierungen = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.VisierungenGrid();
            this.mUltraGroupBoxUnten = new Infragistics.Win.Misc.UltraGroupBox();
            this.mButtonOK = new Infragistics.Win.Misc.UltraButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.mUltraGroupBoxOben = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).BeginInit();
            this.mUltraGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxHinzufügen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxLöschen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxUnten)).BeginInit();
            this.mUltraGroupBoxUnten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxOben)).BeginInit();
            this.mUltraGroupBoxOben.SuspendLayout();
            this.SuspendLayout();
            // 
            // mUltraGroupBox
            // 
            this.mUltraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.mUltraGroupBox.Controls.Add(this.mPictureBoxHinzufügen);
            this.mUltraGroupBox.Controls.Add(this.mPictureBoxLöschen);
            this.mUltraGroupBox.Controls.Add(this.mGridVisierungen);
            resources.ApplyResources(this.mUltraGroupBox, "mUltraGroupBox");
            this.mUltraGroupBox.Name = "mUltraGroupBox";
            // 
            // mPictureBoxHinzufügen
            // 
            resources.ApplyResources(this.mPictureBoxHinzufügen, "mPictureBoxHinzufügen");
            this.mPictureBoxHinzufügen.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxHinzufügen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mPictureBoxHinzufügen.Image = Cytanex.TimeSafeLeistungserfassung.Properties.Resources.neu_16;
            this.mPictureBoxHinzufügen.Name = "mPictureBoxHinzufügen";
            this.mPictureBoxHinzufügen.TabStop = false;
            this.toolTip1.SetToolTip(this.mPictureBoxHinzufügen, resources.GetString("mPictureBoxHinzufügen.ToolTip"));
            this.mPictureBoxHinzufügen.Click += new System.EventHandler(this.mPictureBoxHinzufügen_Click);
            // 
            // mPictureBoxLöschen
            // 
            resources.ApplyResources(this.mPictureBoxLöschen, "mPictureBoxLöschen");
            this.mPictureBoxLöschen.BackColor = System.Drawing.Color.Transparent;
            this.mPictureBoxLöschen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mPictureBoxLöschen.Image = Cytanex.TimeSafeLeistungserfassung.Properties.Resources.löschen_16;
            this.mPictureBoxLöschen.Name = "mPictureBoxLöschen";
            this.mPictureBoxLöschen.TabStop = false;
            this.toolTip1.SetToolTip(this.mPictureBoxLöschen, resources.GetString("mPictureBoxLöschen.ToolTip"));
            this.mPictureBoxLöschen.Click += new System.EventHandler(this.mPictureBoxLöschen_Click);
            // 
            // mGridVisierungen
            // 
            this.mGridVisierungen._ErlaubeÄndernDerSpaltenReihenfolge = true;
            this.mGridVisierungen.AktiveDetailView = null;
            resources.ApplyResources(this.mGridVisierungen, "mGridVisierungen");
            this.mGridVisierungen.Cursor = System.Windows.Forms.Cursors.Default;
            this.mGridVisierungen.DetailDialog = this;
            this.mGridVisierungen.FilterIstPersistent = true;
            this.mGridVisierungen.Kontext = null;
            this.mGridVisierungen.LayoutIstPersistent = true;
            this.mGridVisierungen.Mauszeiger = System.Windows.Forms.Cursors.Default;
            this.mGridVisierungen.Name = "mGridVisierungen";
            this.mGridVisierungen.OriginalObjekt = null;
            this.mGridVisierungen.ViewCursor = System.Windows.Forms.Cursors.Default;
            this.mGridVisierungen.ZeigeColumnChooser = false;
            this.mGridVisierungen.ZeigeFilter = false;
            // 
            // mUltraGroupBoxUnten
            // 
            this.mUltraGroupBoxUnten.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.mUltraGroupBoxUnten.Controls.Add(this.mButtonOK);
            resources.ApplyResources(this.mUltraGroupBoxUnten, "mUltraGroupBoxUnten");
            this.mUltraGroupBoxUnten.Name = "mUltraGroupBoxUnten";
            // 
            // mButtonOK
            // 
            resources.ApplyResources(this.mButtonOK, "mButtonOK");
            this.mButtonOK.Name = "mButtonOK";
            this.mButtonOK.Click += new System.EventHandler(this.mButtonSchliessen_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = Cytanex.TimeSafeLeistungserfassung.Properties.Resources.info_16;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // ultraLabel4
            // 
            resources.ApplyResources(this.ultraLabel4, "ultraLabel4");
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance1.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
            this.ultraLabel4.Appearance = appearance1;
            this.ultraLabel4.Name = "ultraLabel4";
            // 
            // mUltraGroupBoxOben
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            this.mUltraGroupBoxOben.Appearance = appearance2;
            this.mUltraGroupBoxOben.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderSolid;
            this.mUltraGroupBoxOben.Controls.Add(this.ultraLabel5);
            this.mUltraGroupBoxOben.Controls.Add(this.pictureBox1);
            this.mUltraGroupBoxOben.Controls.Add(this.ultraLabel4);
            resources.ApplyResources(this.mUltraGroupBoxOben, "mUltraGroupBoxOben");
            this.mUltraGroupBoxOben.Name = "mUltraGroupBoxOben";
            this.mUltraGroupBoxOben.UseAppStyling = false;
            // 
            // ultraLabel5
            // 
            resources.ApplyResources(this.ultraLabel5, "ultraLabel5");
            appearance3.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraLabel5.Appearance = appearance3;
            this.ultraLabel5.Name = "ultraLabel5";
            // 
            // VisierenDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mUltraGroupBox);
            this.Controls.Add(this.mUltraGroupBoxOben);
            this.Controls.Add(this.mUltraGroupBoxUnten);
            this.Name = "VisierenDialog";
            this.ShowIcon = false;
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).EndInit();
            this.mUltraGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxHinzufügen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxLöschen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxUnten)).EndInit();
            this.mUltraGroupBoxUnten.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxOben)).EndInit();
            this.mUltraGroupBoxOben.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
