namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    partial class FilterDialogB1083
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

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDialogB1083));
            this.mFilterControlDatumVon = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
            this.mFilterControlDatumBis = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
            this.mFilterControlComboBoxProjekttyp = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.filterControlComboBoxKunde1 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBoxKunde();
            this.mFilterControlBesonderheiten = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlAuftraggeber = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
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
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlAuftraggeber);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlBesonderheiten);
            this.mGroupBoxKriterien.Controls.Add(this.filterControlComboBoxKunde1);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlComboBoxProjekttyp);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumBis);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumVon);
            resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
            // 
            // mFilterControlDatumVon
            // 
            this.mFilterControlDatumVon._FilterkriteriumArt = global::Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.DatumVon;
            resources.ApplyResources(this.mFilterControlDatumVon, "mFilterControlDatumVon");
            this.mFilterControlDatumVon._Optional = true;
            this.mFilterControlDatumVon._Schreibgeschützt = false;
            this.mFilterControlDatumVon.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlDatumVon.Name = "mFilterControlDatumVon";
            // 
            // mFilterControlDatumBis
            // 
            this.mFilterControlDatumBis._FilterkriteriumArt = global::Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.DatumBis;
            resources.ApplyResources(this.mFilterControlDatumBis, "mFilterControlDatumBis");
            this.mFilterControlDatumBis._Optional = true;
            this.mFilterControlDatumBis._Schreibgeschützt = false;
            this.mFilterControlDatumBis.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlDatumBis.Name = "mFilterControlDatumBis";
            // 
            // mFilterControlComboBoxProjekttyp
            // 
            this.mFilterControlComboBoxProjekttyp._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlComboBoxProjekttyp._FilterkriteriumArt = global::Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Projekttyp;
            resources.ApplyResources(this.mFilterControlComboBoxProjekttyp, "mFilterControlComboBoxProjekttyp");
            this.mFilterControlComboBoxProjekttyp._OptionAlle = true;
            this.mFilterControlComboBoxProjekttyp._OptionAutomatischFüllen = true;
            this.mFilterControlComboBoxProjekttyp._Schreibgeschützt = false;
            this.mFilterControlComboBoxProjekttyp.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlComboBoxProjekttyp.DisplayMember = "DisplayMember";
            this.mFilterControlComboBoxProjekttyp.Name = "mFilterControlComboBoxProjekttyp";
            this.mFilterControlComboBoxProjekttyp.ValueMember = "Instanz";
            // 
            // filterControlComboBoxKunde1
            // 
            this.filterControlComboBoxKunde1._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.filterControlComboBoxKunde1._FilterkriteriumArt = global::Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Kunde;
            resources.ApplyResources(this.filterControlComboBoxKunde1, "filterControlComboBoxKunde1");
            this.filterControlComboBoxKunde1._OptionAlle = true;
            this.filterControlComboBoxKunde1._OptionAutomatischFüllen = true;
            this.filterControlComboBoxKunde1._Schreibgeschützt = false;
            this.filterControlComboBoxKunde1.BackColor = System.Drawing.Color.Transparent;
            this.filterControlComboBoxKunde1.DisplayMember = "KundenName";
            this.filterControlComboBoxKunde1.Name = "filterControlComboBoxKunde1";
            this.filterControlComboBoxKunde1.ValueMember = "ListenObjektInstanz";
            // 
            // mFilterControlBesonderheiten
            // 
            this.mFilterControlBesonderheiten._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlBesonderheiten._FilterkriteriumArt = global::Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Besonderheiten;
            resources.ApplyResources(this.mFilterControlBesonderheiten, "mFilterControlBesonderheiten");
            this.mFilterControlBesonderheiten._OptionAlle = true;
            this.mFilterControlBesonderheiten._OptionAutomatischFüllen = true;
            this.mFilterControlBesonderheiten._Schreibgeschützt = false;
            this.mFilterControlBesonderheiten.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlBesonderheiten.DisplayMember = "DisplayMember";
            this.mFilterControlBesonderheiten.Name = "mFilterControlBesonderheiten";
            this.mFilterControlBesonderheiten.ValueMember = "Instanz";
            // 
            // mFilterControlAuftraggeber
            // 
            this.mFilterControlAuftraggeber._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlAuftraggeber._FilterkriteriumArt = global::Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Auftraggeber;
            resources.ApplyResources(this.mFilterControlAuftraggeber, "mFilterControlAuftraggeber");
            this.mFilterControlAuftraggeber._OptionAlle = true;
            this.mFilterControlAuftraggeber._OptionAutomatischFüllen = true;
            this.mFilterControlAuftraggeber._Schreibgeschützt = false;
            this.mFilterControlAuftraggeber.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlAuftraggeber.DisplayMember = "DisplayMember";
            this.mFilterControlAuftraggeber.Name = "mFilterControlAuftraggeber";
            this.mFilterControlAuftraggeber.ValueMember = "Instanz";
            // 
            // FilterDialogB1083
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "FilterDialogB1083";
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
        private FilterControlComboBox mFilterControlComboBoxProjekttyp;
        private FilterControlComboBox mFilterControlAuftraggeber;
        private FilterControlComboBox mFilterControlBesonderheiten;
        private FilterControlComboBoxKunde filterControlComboBoxKunde1;
    }
}
