namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    partial class FilterDialogB0023
    {
        /// <summary>Required designer variable.</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDialogB0023));
            this.mFilterControlDatumVon = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
            this.mFilterControlGruppierenNachMonat = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlJaNein();
            this.mFilterControlMandant = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlProjekttyp = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlKostenträger = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlErtragskonto = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlTextlängeBegrenzen = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlJaNein();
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
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlTextlängeBegrenzen);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlErtragskonto);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlKostenträger);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlProjekttyp);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlMandant);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlGruppierenNachMonat);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumVon);
            resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
            // 
            // mFilterControlDatumVon
            // 
            this.mFilterControlDatumVon._FilterkriteriumArt = ((Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt)(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Von));
            resources.ApplyResources(this.mFilterControlDatumVon, "mFilterControlDatumVon");
            this.mFilterControlDatumVon._Optional = true;
            this.mFilterControlDatumVon._Schreibgeschützt = false;
            this.mFilterControlDatumVon.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlDatumVon.Name = "mFilterControlDatumVon";
            // 
            // mFilterControlGruppierenNachMonat
            // 
            this.mFilterControlGruppierenNachMonat._FilterkriteriumArt = ((Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt)(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.GruppierenNachMonat));
            resources.ApplyResources(this.mFilterControlGruppierenNachMonat, "mFilterControlGruppierenNachMonat");
            this.mFilterControlGruppierenNachMonat._Schreibgeschützt = false;
            this.mFilterControlGruppierenNachMonat.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlGruppierenNachMonat.Name = "mFilterControlGruppierenNachMonat";
            // 
            // mFilterControlMandant
            // 
            this.mFilterControlMandant._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlMandant._FilterkriteriumArt = ((Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt)(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Mandant));
            resources.ApplyResources(this.mFilterControlMandant, "mFilterControlMandant");
            this.mFilterControlMandant._OptionAlle = true;
            this.mFilterControlMandant._OptionAutomatischFüllen = true;
            this.mFilterControlMandant._Schreibgeschützt = false;
            this.mFilterControlMandant.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlMandant.DisplayMember = "DisplayMember";
            this.mFilterControlMandant.Name = "mFilterControlMandant";
            this.mFilterControlMandant.ValueMember = "Instanz";
            // 
            // mFilterControlProjekttyp
            // 
            this.mFilterControlProjekttyp._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlProjekttyp._FilterkriteriumArt = ((Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt)(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Projekttyp));
            resources.ApplyResources(this.mFilterControlProjekttyp, "mFilterControlProjekttyp");
            this.mFilterControlProjekttyp._OptionAlle = true;
            this.mFilterControlProjekttyp._OptionAutomatischFüllen = true;
            this.mFilterControlProjekttyp._Schreibgeschützt = false;
            this.mFilterControlProjekttyp.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlProjekttyp.DisplayMember = "DisplayMember";
            this.mFilterControlProjekttyp.Name = "mFilterControlProjekttyp";
            this.mFilterControlProjekttyp.ValueMember = "Instanz";
            // 
            // mFilterControlKostenträger
            // 
            this.mFilterControlKostenträger._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlKostenträger._FilterkriteriumArt = ((Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt)(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Kostenträger));
            resources.ApplyResources(this.mFilterControlKostenträger, "mFilterControlKostenträger");
            this.mFilterControlKostenträger._OptionAlle = true;
            this.mFilterControlKostenträger._OptionAutomatischFüllen = true;
            this.mFilterControlKostenträger._Schreibgeschützt = false;
            this.mFilterControlKostenträger.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlKostenträger.DisplayMember = "DisplayMember";
            this.mFilterControlKostenträger.Name = "mFilterControlKostenträger";
            this.mFilterControlKostenträger.ValueMember = "Instanz";
            // 
            // mFilterControlErtragskonto
            // 
            this.mFilterControlErtragskonto._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlErtragskonto._FilterkriteriumArt = ((Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt)(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Ertragskonto));
            resources.ApplyResources(this.mFilterControlErtragskonto, "mFilterControlErtragskonto");
            this.mFilterControlErtragskonto._OptionAlle = true;
            this.mFilterControlErtragskonto._OptionAutomatischFüllen = true;
            this.mFilterControlErtragskonto._Schreibgeschützt = false;
            this.mFilterControlErtragskonto.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlErtragskonto.DisplayMember = "DisplayMember";
            this.mFilterControlErtragskonto.Name = "mFilterControlErtragskonto";
            this.mFilterControlErtragskonto.ValueMember = "Instanz";
            // 
            // mFilterControlTextlängeBegrenzen
            // 
            this.mFilterControlTextlängeBegrenzen._FilterkriteriumArt = ((Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt)(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.BegrenzungAnzeigeText));
            resources.ApplyResources(this.mFilterControlTextlängeBegrenzen, "mFilterControlTextlängeBegrenzen");
            this.mFilterControlTextlängeBegrenzen._Schreibgeschützt = false;
            this.mFilterControlTextlängeBegrenzen.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlTextlängeBegrenzen.Name = "mFilterControlTextlängeBegrenzen";
            // 
            // _WerdenFilterEinstellungenGespeichert
            // 
            this._WerdenFilterEinstellungenGespeichert = true;
            // 
            // FilterDialogB0023
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "FilterDialogB0023";
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).EndInit();
            this.mGroupBoxFuss.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).EndInit();
            this.mGroupBoxKopf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).EndInit();
            this.mGroupBoxKriterien.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
