namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
  using System.ComponentModel;
  using System.Windows.Forms;

  partial class FilterDialogB1016
  {
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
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
      ComponentResourceManager resources = new ComponentResourceManager(typeof(FilterDialogB1016));
      this.mFilterControlDatumVon = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
      this.mFilterControlDatumBis = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
      this.mFilterControlProjekttyp = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
      this.mFilterControlAktion = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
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
      // mLabelTitel
      // 
      resources.ApplyResources(this.mLabelTitel, "mLabelTitel");
      // 
      // mGroupBoxKriterien
      // 
      this.mGroupBoxKriterien.Controls.Add(this.mFilterControlAktion);
      this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumBis);
      this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumVon);
      this.mGroupBoxKriterien.Controls.Add(this.mFilterControlProjekttyp);
      resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
      // 
      // mFilterControlDatumVon
      // 
      this.mFilterControlDatumVon._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Datum_Von;
      resources.ApplyResources(this.mFilterControlDatumVon, "mFilterControlDatumVon");
      this.mFilterControlDatumVon._Optional = true;
      this.mFilterControlDatumVon._Schreibgeschützt = false;
      this.mFilterControlDatumVon.BackColor = System.Drawing.Color.Transparent;
      this.mFilterControlDatumVon.Name = "mFilterControlDatumVon";
      // 
      // mFilterControlDatumBis
      // 
      this.mFilterControlDatumBis._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Datum_Bis;
      resources.ApplyResources(this.mFilterControlDatumBis, "mFilterControlDatumBis");
      this.mFilterControlDatumBis._Optional = true;
      this.mFilterControlDatumBis._Schreibgeschützt = false;
      this.mFilterControlDatumBis.BackColor = System.Drawing.Color.Transparent;
      this.mFilterControlDatumBis.Name = "mFilterControlDatumBis";
      // 
      // mFilterControlProjekttyp
      // 
      this.mFilterControlProjekttyp._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
      this.mFilterControlProjekttyp._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Projekttyp;
      resources.ApplyResources(this.mFilterControlProjekttyp, "mFilterControlProjekttyp");
      this.mFilterControlProjekttyp._OptionAlle = true;
      this.mFilterControlProjekttyp._OptionAutomatischFüllen = true;
      this.mFilterControlProjekttyp._Schreibgeschützt = false;
      this.mFilterControlProjekttyp.BackColor = System.Drawing.Color.Transparent;
      this.mFilterControlProjekttyp.DisplayMember = "DisplayMember";
      this.mFilterControlProjekttyp.Name = "mFilterControlProjekttyp";
      this.mFilterControlProjekttyp.ValueMember = "Instanz";
      // 
      // mFilterControlAktion
      // 
      this.mFilterControlAktion._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
      this.mFilterControlAktion._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Tätigkeit;
      resources.ApplyResources(this.mFilterControlAktion, "mFilterControlAktion");
      this.mFilterControlAktion._OptionAlle = false;
      this.mFilterControlAktion._OptionAutomatischFüllen = true;
      this.mFilterControlAktion._Schreibgeschützt = false;
      this.mFilterControlAktion.BackColor = System.Drawing.Color.Transparent;
      this.mFilterControlAktion.DisplayMember = "DisplayMember";
      this.mFilterControlAktion.Name = "mFilterControlAktion";
      this.mFilterControlAktion.ValueMember = "Instanz";
      // 
      // FilterDialogB1016
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.Name = "FilterDialogB1016";
      ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).EndInit();
      this.mGroupBoxFuss.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).EndInit();
      this.mGroupBoxKopf.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).EndInit();
      this.mGroupBoxKriterien.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    private FilterControlDatum mFilterControlDatumBis;
    private FilterControlDatum mFilterControlDatumVon;
    private FilterControlComboBox mFilterControlProjekttyp;
    private FilterControlComboBox mFilterControlAktion;
  }
}
