namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
  partial class B1096_Aktivitäten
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

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1096_Aktivitäten));
      this.mOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
      this.filterControlComboBoxMehrfachAuswahl3 = new FilterControlComboBoxMehrfachAuswahl();
      this.mFilterControlTerminBis = new FilterControlDatum();
      this.mFilterControlTerminVon = new FilterControlDatum();
      this.mFilterControlAktivitätstyp = new FilterControlComboBox();
      this.mFilterControlAufgabenstatus = new FilterControlComboBoxMehrfachAuswahl();
      this.mFilterControlProjektleiter = new FilterControlComboBoxMehrfachAuswahl();
      ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).BeginInit();
      this.mGroupBoxFuss.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).BeginInit();
      this.mGroupBoxKopf.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).BeginInit();
      this.mGroupBoxKriterien.SuspendLayout();
      this.SuspendLayout();
      // 
      // mGroupBoxFuss
      // 
      resources.ApplyResources(this.mGroupBoxFuss, "mGroupBoxFuss");
      // 
      // mGroupBoxKopf
      // 
      resources.ApplyResources(this.mGroupBoxKopf, "mGroupBoxKopf");
      // 
      // mButtonSchliessen
      // 
      resources.ApplyResources(this.mButtonSchliessen, "mButtonSchliessen");
      this.toolTip1.SetToolTip(this.mButtonSchliessen, resources.GetString("mButtonSchliessen.ToolTip"));
      // 
      // mButtonVorschau
      // 
      resources.ApplyResources(this.mButtonVorschau, "mButtonVorschau");
      this.toolTip1.SetToolTip(this.mButtonVorschau, resources.GetString("mButtonVorschau.ToolTip"));
      // 
      // mButtonDrucken
      // 
      resources.ApplyResources(this.mButtonDrucken, "mButtonDrucken");
      this.toolTip1.SetToolTip(this.mButtonDrucken, resources.GetString("mButtonDrucken.ToolTip"));
      // 
      // mLabelUntertitel
      // 
      resources.ApplyResources(this.mLabelUntertitel, "mLabelUntertitel");
      // 
      // mLabelTitel
      // 
      resources.ApplyResources(this.mLabelTitel, "mLabelTitel");
      // 
      // mGroupBoxKriterien
      // 
      this.mGroupBoxKriterien.Controls.Add(this.mFilterControlProjektleiter);
      this.mGroupBoxKriterien.Controls.Add(this.mFilterControlAufgabenstatus);
      this.mGroupBoxKriterien.Controls.Add(this.mFilterControlAktivitätstyp);
      this.mGroupBoxKriterien.Controls.Add(this.filterControlComboBoxMehrfachAuswahl3);
      this.mGroupBoxKriterien.Controls.Add(this.mFilterControlTerminBis);
      this.mGroupBoxKriterien.Controls.Add(this.mFilterControlTerminVon);
      resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
      // 
      // mOpenFileDialog
      // 
      resources.ApplyResources(this.mOpenFileDialog, "mOpenFileDialog");
      // 
      // filterControlComboBoxMehrfachAuswahl3
      // 
      this.filterControlComboBoxMehrfachAuswahl3._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.ObjStatusVonBis;
      resources.ApplyResources(this.filterControlComboBoxMehrfachAuswahl3, "filterControlComboBoxMehrfachAuswahl3");
      this.filterControlComboBoxMehrfachAuswahl3._OptionAutomatischFüllen = true;
      this.filterControlComboBoxMehrfachAuswahl3._Schreibgeschützt = false;
      this.filterControlComboBoxMehrfachAuswahl3.BackColor = System.Drawing.Color.Transparent;
      this.filterControlComboBoxMehrfachAuswahl3.DisplayMember = null;
      this.filterControlComboBoxMehrfachAuswahl3.Name = "filterControlComboBoxMehrfachAuswahl3";
      this.filterControlComboBoxMehrfachAuswahl3.ValueMember = null;
      // 
      // mFilterControlTerminBis
      // 
      this.mFilterControlTerminBis._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Termine_Bis;
      resources.ApplyResources(this.mFilterControlTerminBis, "mFilterControlTerminBis");
      this.mFilterControlTerminBis._Optional = true;
      this.mFilterControlTerminBis._Schreibgeschützt = false;
      this.mFilterControlTerminBis.BackColor = System.Drawing.Color.Transparent;
      this.mFilterControlTerminBis.Name = "mFilterControlTerminBis";
      // 
      // mFilterControlTerminVon
      // 
      this.mFilterControlTerminVon._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Termine_Von;
      resources.ApplyResources(this.mFilterControlTerminVon, "mFilterControlTerminVon");
      this.mFilterControlTerminVon._Optional = true;
      this.mFilterControlTerminVon._Schreibgeschützt = false;
      this.mFilterControlTerminVon.BackColor = System.Drawing.Color.Transparent;
      this.mFilterControlTerminVon.Name = "mFilterControlTerminVon";
      // 
      // mFilterControlAktivitätstyp
      // 
      this.mFilterControlAktivitätstyp._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
      this.mFilterControlAktivitätstyp._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Aktivitätstypen;
      resources.ApplyResources(this.mFilterControlAktivitätstyp, "mFilterControlAktivitätstyp");
      this.mFilterControlAktivitätstyp._OptionAlle = true;
      this.mFilterControlAktivitätstyp._OptionAutomatischFüllen = true;
      this.mFilterControlAktivitätstyp._Schreibgeschützt = false;
      this.mFilterControlAktivitätstyp.BackColor = System.Drawing.Color.Transparent;
      this.mFilterControlAktivitätstyp.DisplayMember = "DisplayMember";
      this.mFilterControlAktivitätstyp.Name = "mFilterControlAktivitätstyp";
      this.mFilterControlAktivitätstyp.ValueMember = "ValueMember";
      // 
      // mFilterControlAufgabenstatus
      // 
      this.mFilterControlAufgabenstatus._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Aufgabenstatus;
      resources.ApplyResources(this.mFilterControlAufgabenstatus, "mFilterControlAufgabenstatus");
      this.mFilterControlAufgabenstatus._OptionAutomatischFüllen = true;
      this.mFilterControlAufgabenstatus._Schreibgeschützt = false;
      this.mFilterControlAufgabenstatus.BackColor = System.Drawing.Color.Transparent;
      this.mFilterControlAufgabenstatus.DisplayMember = null;
      this.mFilterControlAufgabenstatus.Name = "mFilterControlAufgabenstatus";
      this.mFilterControlAufgabenstatus.ValueMember = null;
      // 
      // mFilterControlProjektleiter
      // 
      this.mFilterControlProjektleiter._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Projektleiter;
      resources.ApplyResources(this.mFilterControlProjektleiter, "mFilterControlProjektleiter");
      this.mFilterControlProjektleiter._OptionAutomatischFüllen = true;
      this.mFilterControlProjektleiter._Schreibgeschützt = false;
      this.mFilterControlProjektleiter.BackColor = System.Drawing.Color.Transparent;
      this.mFilterControlProjektleiter.DisplayMember = null;
      this.mFilterControlProjektleiter.Name = "mFilterControlProjektleiter";
      this.mFilterControlProjektleiter.ValueMember = null;
      // 
      // B1096_Aktivitäten
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "B1096_Aktivitäten";
      ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).EndInit();
      this.mGroupBoxFuss.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).EndInit();
      this.mGroupBoxKopf.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).EndInit();
      this.mGroupBoxKriterien.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.OpenFileDialog mOpenFileDialog;
    private FilterControlComboBoxMehrfachAuswahl filterControlComboBoxMehrfachAuswahl3;
    private FilterControlDatum mFilterControlTerminBis;
    private FilterControlDatum mFilterControlTerminVon;
    private FilterControlComboBox mFilterControlAktivitätstyp;
    private FilterControlComboBoxMehrfachAuswahl mFilterControlAufgabenstatus;
    private FilterControlComboBoxMehrfachAuswahl mFilterControlProjektleiter;
  }
}
