namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge.Stammdaten
{
  partial class StammdatenZusätzlichesAttributMassenmutationDialog
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private StammdatenZusätzlichesAttributMassenmutation mGridZuweisung;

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

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StammdatenZusätzlichesAttributMassenmutationDialog));
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      this.mGridZuweisung = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.StammdatenZusätzlichesAttributMassenmutation();
      this.mGroupBoxKriterien = new Infragistics.Win.Misc.UltraGroupBox();
      this.mGroupBoxKopf = new Infragistics.Win.Misc.UltraGroupBox();
      this.mLabelUntertitel = new Infragistics.Win.Misc.UltraLabel();
      this.mLabelTitel = new Infragistics.Win.Misc.UltraLabel();
      this.mGroupBoxFuss = new Infragistics.Win.Misc.UltraGroupBox();
      this.mUltraButtonOK = new Infragistics.Win.Misc.UltraButton();
      this.mButtonAbbrechen = new Infragistics.Win.Misc.UltraButton();
      ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).BeginInit();
      this.mGroupBoxKriterien.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).BeginInit();
      this.mGroupBoxKopf.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).BeginInit();
      this.mGroupBoxFuss.SuspendLayout();
      this.SuspendLayout();
      // 
      // mGridZuweisung
      // 
      this.mGridZuweisung.AktiveDetailView = null;
      this.mGridZuweisung.Cursor = System.Windows.Forms.Cursors.Default;
      resources.ApplyResources(this.mGridZuweisung, "mGridZuweisung");
      this.mGridZuweisung.Kontext = null;
      this.mGridZuweisung.Mauszeiger = System.Windows.Forms.Cursors.Default;
      this.mGridZuweisung.Name = "mGridZuweisung";
      this.mGridZuweisung.OriginalObjekt = null;
      // 
      // mGroupBoxKriterien
      // 
      this.mGroupBoxKriterien.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Etched;
      this.mGroupBoxKriterien.Controls.Add(this.mGridZuweisung);
      resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
      this.mGroupBoxKriterien.Name = "mGroupBoxKriterien";
      // 
      // mGroupBoxKopf
      // 
      appearance2.BackColor = System.Drawing.Color.White;
      appearance2.BackColor2 = System.Drawing.Color.White;
      this.mGroupBoxKopf.Appearance = appearance2;
      this.mGroupBoxKopf.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
      this.mGroupBoxKopf.Controls.Add(this.mLabelUntertitel);
      this.mGroupBoxKopf.Controls.Add(this.mLabelTitel);
      resources.ApplyResources(this.mGroupBoxKopf, "mGroupBoxKopf");
      this.mGroupBoxKopf.Name = "mGroupBoxKopf";
      this.mGroupBoxKopf.UseAppStyling = false;
      // 
      // mLabelUntertitel
      // 
      resources.ApplyResources(this.mLabelUntertitel, "mLabelUntertitel");
      this.mLabelUntertitel.Name = "mLabelUntertitel";
      // 
      // mLabelTitel
      // 
      resources.ApplyResources(this.mLabelTitel, "mLabelTitel");
      this.mLabelTitel.Name = "mLabelTitel";
      // 
      // mGroupBoxFuss
      // 
      this.mGroupBoxFuss.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Etched;
      this.mGroupBoxFuss.Controls.Add(this.mUltraButtonOK);
      this.mGroupBoxFuss.Controls.Add(this.mButtonAbbrechen);
      resources.ApplyResources(this.mGroupBoxFuss, "mGroupBoxFuss");
      this.mGroupBoxFuss.Name = "mGroupBoxFuss";
      // 
      // mUltraButtonOK
      // 
      resources.ApplyResources(this.mUltraButtonOK, "mUltraButtonOK");
      this.mUltraButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.mUltraButtonOK.Name = "mUltraButtonOK";
      this.mUltraButtonOK.Click += new System.EventHandler(this.mUltraButtonOK_Click);
      // 
      // mButtonAbbrechen
      // 
      resources.ApplyResources(this.mButtonAbbrechen, "mButtonAbbrechen");
      this.mButtonAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.mButtonAbbrechen.Name = "mButtonAbbrechen";
      this.mButtonAbbrechen.Click += new System.EventHandler(this.mButtonAbbrechen_Click);
      // 
      // StammdatenZusätzlichesAttributMassenmutationDialog
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.Controls.Add(this.mGroupBoxKriterien);
      this.Controls.Add(this.mGroupBoxKopf);
      this.Controls.Add(this.mGroupBoxFuss);
      this.Name = "StammdatenZusätzlichesAttributMassenmutationDialog";
      ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).EndInit();
      this.mGroupBoxKriterien.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).EndInit();
      this.mGroupBoxKopf.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).EndInit();
      this.mGroupBoxFuss.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion
    public Infragistics.Win.Misc.UltraGroupBox mGroupBoxKriterien;
    public Infragistics.Win.Misc.UltraGroupBox mGroupBoxKopf;
    public Infragistics.Win.Misc.UltraLabel mLabelUntertitel;
    public Infragistics.Win.Misc.UltraLabel mLabelTitel;
    public Infragistics.Win.Misc.UltraGroupBox mGroupBoxFuss;
    public Infragistics.Win.Misc.UltraButton mUltraButtonOK;
    public Infragistics.Win.Misc.UltraButton mButtonAbbrechen;
  }
}
