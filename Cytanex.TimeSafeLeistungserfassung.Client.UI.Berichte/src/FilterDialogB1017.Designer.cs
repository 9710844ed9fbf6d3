namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
  using System.ComponentModel;
  using System.Windows.Forms;

  partial class FilterDialogB1017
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
      ComponentResourceManager resources = new ComponentResourceManager(typeof(FilterDialogB1017));
      this.mFilterControlDatumVon = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
      this.mFilterControlDatumBis = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
      this.mFilterControlMitarbeiter = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
      this.filterControlComboBox1 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
      this.mFilterControlOrganisationseinheit = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
      this.filterControlProjekt1 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlProjekt();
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
      this.mGroupBoxKriterien.Controls.Add(this.filterControlProjekt1);
      this.mGroupBoxKriterien.Controls.Add(this.filterControlComboBox1);
      this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumBis);
      this.mGroupBoxKriterien.Controls.Add(this.mFilterControlOrganisationseinheit);
      this.mGroupBoxKriterien.Controls.Add(this.mFilterControlMitarbeiter);
      this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumVon);
      resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
      // 
      // mFilterControlDatumVon
      // 
      this.mFilterControlDatumVon._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Datum_Von;
      resources.ApplyResources(this.mFilterControlDatumVon, "mFilterControlDatumVon");
      this.mFilterControlDatumVon._Optional = false;
      this.mFilterControlDatumVon._Schreibgeschützt = false;
      this.mFilterControlDatumVon.BackColor = System.Drawing.Color.Transparent;
      this.mFilterControlDatumVon.Name = "mFilterControlDatumVon";
      // 
      // mFilterControlDatumBis
      // 
      this.mFilterControlDatumBis._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Datum_Bis;
      resources.ApplyResources(this.mFilterControlDatumBis, "mFilterControlDatumBis");
      this.mFilterControlDatumBis._Optional = false;
      this.mFilterControlDatumBis._Schreibgeschützt = false;
      this.mFilterControlDatumBis.BackColor = System.Drawing.Color.Transparent;
      this.mFilterControlDatumBis.Name = "mFilterControlDatumBis";
      // 
      // mFilterControlMitarbeiter
      // 
      this.mFilterControlMitarbeiter._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
      this.mFilterControlMitarbeiter._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Mitarbeiter;
      resources.ApplyResources(this.mFilterControlMitarbeiter, "mFilterControlMitarbeiter");
      this.mFilterControlMitarbeiter._OptionAlle = false;
      this.mFilterControlMitarbeiter._OptionAutomatischFüllen = true;
      this.mFilterControlMitarbeiter._Schreibgeschützt = false;
      this.mFilterControlMitarbeiter.BackColor = System.Drawing.Color.Transparent;
      this.mFilterControlMitarbeiter.DisplayMember = "DisplayMember";
      this.mFilterControlMitarbeiter.Name = "mFilterControlMitarbeiter";
      this.mFilterControlMitarbeiter.ValueMember = "Instanz";
      // 
      // filterControlComboBox1
      // 
      this.filterControlComboBox1._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
      this.filterControlComboBox1._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.SollZeit;
      resources.ApplyResources(this.filterControlComboBox1, "filterControlComboBox1");
      this.filterControlComboBox1._OptionAlle = true;
      this.filterControlComboBox1._OptionAutomatischFüllen = true;
      this.filterControlComboBox1._Schreibgeschützt = true;
      this.filterControlComboBox1.BackColor = System.Drawing.Color.Transparent;
      this.filterControlComboBox1.DisplayMember = "DisplayMember";
      this.filterControlComboBox1.Name = "filterControlComboBox1";
      this.filterControlComboBox1.ValueMember = "Instanz";
      // 
      // mFilterControlOrganisationseinheit
      // 
      this.mFilterControlOrganisationseinheit._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
      this.mFilterControlOrganisationseinheit._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Organisationseinheit;
      resources.ApplyResources(this.mFilterControlOrganisationseinheit, "mFilterControlOrganisationseinheit");
      this.mFilterControlOrganisationseinheit._OptionAlle = true;
      this.mFilterControlOrganisationseinheit._OptionAutomatischFüllen = true;
      this.mFilterControlOrganisationseinheit._Schreibgeschützt = false;
      this.mFilterControlOrganisationseinheit.BackColor = System.Drawing.Color.Transparent;
      this.mFilterControlOrganisationseinheit.DisplayMember = "DisplayMember";
      this.mFilterControlOrganisationseinheit.Name = "mFilterControlOrganisationseinheit";
      this.mFilterControlOrganisationseinheit.ValueMember = "Instanz";
      // 
      // filterControlProjekt1
      // 
      this.filterControlProjekt1._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Projekt;
      this.filterControlProjekt1._Kunde = null;
      resources.ApplyResources(this.filterControlProjekt1, "filterControlProjekt1");
      this.filterControlProjekt1._NurAbsenzenProjekte = true;
      this.filterControlProjekt1._NurProjekteMitZugriff = true;
      this.filterControlProjekt1._Schreibgeschützt = false;
      this.filterControlProjekt1._ZeigeKunde = true;
      this.filterControlProjekt1.BackColor = System.Drawing.Color.Transparent;
      this.filterControlProjekt1.Name = "filterControlProjekt1";
      // 
      // FilterDialogB1017
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.Name = "FilterDialogB1017";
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
    private FilterControlComboBox mFilterControlMitarbeiter;
    private FilterControlComboBox mFilterControlOrganisationseinheit;
    private FilterControlComboBox filterControlComboBox1;
    private FilterControlProjekt filterControlProjekt1;

  }
}
