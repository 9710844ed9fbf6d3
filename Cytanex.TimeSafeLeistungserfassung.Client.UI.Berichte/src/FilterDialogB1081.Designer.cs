namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    partial class FilterDialogB1081
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private FilterControlComboBoxKunde mFilterControlKunde;
        private FilterControlProjekt mFilterControlProjekt;
        private FilterControlComboBox mComboJahr;
        private FilterControlComboBox mFilterControlProjektleiter;
        private FilterControlTextBox mFilterControlMindestbetragGesamthonorar;
        private FilterControlComboBoxMehrfachAuswahl mFilterControlMehrfachAuswahlProjektstatus;
        private FilterControlDatum mFilterControlDatumBis;
        private FilterControlDatum mFilterControlDatumVon;
		private FilterControlComboBox mLeadpartner;
        private FilterControlJaNein mFilterControlJaNeinGruppierungNachKunde;
        private FilterControlComboBox filterControlComboBox1;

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

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDialogB1081));
            this.mFilterControlProjekt = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlProjekt();
            this.mFilterControlMindestbetragGesamthonorar = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlTextBox();
            this.mFilterControlMehrfachAuswahlProjektstatus = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBoxMehrfachAuswahl();
            this.mFilterControlDatumVon = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
            this.mFilterControlDatumBis = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
            this.mFilterControlJaNeinGruppierungNachKunde = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlJaNein();
            this.filterControlComboBox1 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mLeadpartner = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlProjektleiter = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mComboJahr = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlKunde = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBoxKunde();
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
            this.mGroupBoxKriterien.Controls.Add(this.filterControlComboBox1);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlJaNeinGruppierungNachKunde);
            this.mGroupBoxKriterien.Controls.Add(this.mLeadpartner);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumBis);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumVon);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlMehrfachAuswahlProjektstatus);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlMindestbetragGesamthonorar);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlProjektleiter);
            this.mGroupBoxKriterien.Controls.Add(this.mComboJahr);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlKunde);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlProjekt);
            resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
            // 
            // mFilterControlProjekt
            // 
            this.mFilterControlProjekt._FilterkriteriumArt = ((Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt)(16));
            this.mFilterControlProjekt._Kunde = null;
            resources.ApplyResources(this.mFilterControlProjekt, "mFilterControlProjekt");
            this.mFilterControlProjekt._NurAbsenzenProjekte = false;
            this.mFilterControlProjekt._NurProjekteMitZugriff = true;
            this.mFilterControlProjekt._Schreibgeschützt = false;
            this.mFilterControlProjekt._ZeigeKunde = false;
            this.mFilterControlProjekt.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlProjekt.Name = "mFilterControlProjekt";
            // 
            // mFilterControlMindestbetragGesamthonorar
            // 
            this.mFilterControlMindestbetragGesamthonorar._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.ProjektfilterMindestbetragGesamthonorarInCHF;
            resources.ApplyResources(this.mFilterControlMindestbetragGesamthonorar, "mFilterControlMindestbetragGesamthonorar");
            this.mFilterControlMindestbetragGesamthonorar._Schreibgeschützt = false;
            this.mFilterControlMindestbetragGesamthonorar.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlMindestbetragGesamthonorar.Name = "mFilterControlMindestbetragGesamthonorar";
            // 
            // mFilterControlMehrfachAuswahlProjektstatus
            // 
            this.mFilterControlMehrfachAuswahlProjektstatus._FilterkriteriumArt = ((Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt)(20));
            resources.ApplyResources(this.mFilterControlMehrfachAuswahlProjektstatus, "mFilterControlMehrfachAuswahlProjektstatus");
            this.mFilterControlMehrfachAuswahlProjektstatus._OptionAutomatischFüllen = true;
            this.mFilterControlMehrfachAuswahlProjektstatus._Schreibgeschützt = false;
            this.mFilterControlMehrfachAuswahlProjektstatus.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlMehrfachAuswahlProjektstatus.DisplayMember = null;
            this.mFilterControlMehrfachAuswahlProjektstatus.Name = "mFilterControlMehrfachAuswahlProjektstatus";
            this.mFilterControlMehrfachAuswahlProjektstatus.ValueMember = null;
            // 
            // mFilterControlDatumVon
            // 
            this.mFilterControlDatumVon._FilterkriteriumArt = ((Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt)(3));
            resources.ApplyResources(this.mFilterControlDatumVon, "mFilterControlDatumVon");
            this.mFilterControlDatumVon._Optional = true;
            this.mFilterControlDatumVon._Schreibgeschützt = false;
            this.mFilterControlDatumVon.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlDatumVon.Name = "mFilterControlDatumVon";
            // 
            // mFilterControlDatumBis
            // 
            this.mFilterControlDatumBis._FilterkriteriumArt = ((Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt)(4));
            resources.ApplyResources(this.mFilterControlDatumBis, "mFilterControlDatumBis");
            this.mFilterControlDatumBis._Optional = true;
            this.mFilterControlDatumBis._Schreibgeschützt = false;
            this.mFilterControlDatumBis.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlDatumBis.Name = "mFilterControlDatumBis";
            // 
            // mFilterControlJaNeinGruppierungNachKunde
            // 
            this.mFilterControlJaNeinGruppierungNachKunde._FilterkriteriumArt = ((Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt)(110));
            resources.ApplyResources(this.mFilterControlJaNeinGruppierungNachKunde, "mFilterControlJaNeinGruppierungNachKunde");
            this.mFilterControlJaNeinGruppierungNachKunde._Schreibgeschützt = false;
            this.mFilterControlJaNeinGruppierungNachKunde.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlJaNeinGruppierungNachKunde.Name = "mFilterControlJaNeinGruppierungNachKunde";
            // 
            // filterControlComboBox1
            // 
            this.filterControlComboBox1._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.filterControlComboBox1._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.ProjektFreieFelderStandort;
            this.filterControlComboBox1._LabelText = "Standort:";
            resources.ApplyResources(this.filterControlComboBox1, "filterControlComboBox1");
            this.filterControlComboBox1._OptionAlle = true;
            this.filterControlComboBox1._OptionAutomatischFüllen = true;
            this.filterControlComboBox1._Schreibgeschützt = false;
            this.filterControlComboBox1.BackColor = System.Drawing.Color.Transparent;
            this.filterControlComboBox1.DisplayMember = "DisplayMember";
            this.filterControlComboBox1.Name = "filterControlComboBox1";
            this.filterControlComboBox1.ValueMember = "Instanz";
            // 
            // mLeadpartner
            // 
            this.mLeadpartner._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mLeadpartner._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.ProjektFreieFelderTeam;
            this.mLeadpartner._LabelText = "Team:";
            resources.ApplyResources(this.mLeadpartner, "mLeadpartner");
            this.mLeadpartner._OptionAlle = true;
            this.mLeadpartner._OptionAutomatischFüllen = true;
            this.mLeadpartner._Schreibgeschützt = false;
            this.mLeadpartner.BackColor = System.Drawing.Color.Transparent;
            this.mLeadpartner.DisplayMember = "DisplayMember";
            this.mLeadpartner.Name = "mLeadpartner";
            this.mLeadpartner.ValueMember = "Instanz";
            // 
            // mFilterControlProjektleiter
            // 
            this.mFilterControlProjektleiter._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlProjektleiter._FilterkriteriumArt = ((Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt)(18));
            resources.ApplyResources(this.mFilterControlProjektleiter, "mFilterControlProjektleiter");
            this.mFilterControlProjektleiter._OptionAlle = true;
            this.mFilterControlProjektleiter._OptionAutomatischFüllen = true;
            this.mFilterControlProjektleiter._Schreibgeschützt = false;
            this.mFilterControlProjektleiter.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlProjektleiter.DisplayMember = "DisplayMember";
            this.mFilterControlProjektleiter.Name = "mFilterControlProjektleiter";
            this.mFilterControlProjektleiter.ValueMember = "Instanz";
            // 
            // mComboJahr
            // 
            this.mComboJahr._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mComboJahr._FilterkriteriumArt = ((Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt)(27));
            resources.ApplyResources(this.mComboJahr, "mComboJahr");
            this.mComboJahr._OptionAlle = true;
            this.mComboJahr._OptionAutomatischFüllen = true;
            this.mComboJahr._Schreibgeschützt = false;
            this.mComboJahr.BackColor = System.Drawing.Color.Transparent;
            this.mComboJahr.DisplayMember = "DisplayMember";
            this.mComboJahr.Name = "mComboJahr";
            this.mComboJahr.ValueMember = "Instanz";
            // 
            // mFilterControlKunde
            // 
            this.mFilterControlKunde._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlKunde._FilterkriteriumArt = ((Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt)(10));
            resources.ApplyResources(this.mFilterControlKunde, "mFilterControlKunde");
            this.mFilterControlKunde._OptionAlle = true;
            this.mFilterControlKunde._OptionAutomatischFüllen = true;
            this.mFilterControlKunde._Schreibgeschützt = false;
            this.mFilterControlKunde.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlKunde.DisplayMember = "KundenName";
            this.mFilterControlKunde.Name = "mFilterControlKunde";
            this.mFilterControlKunde.ValueMember = "ListenObjektInstanz";
            // 
            // FilterDialogB1081
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "FilterDialogB1081";
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).EndInit();
            this.mGroupBoxFuss.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).EndInit();
            this.mGroupBoxKopf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).EndInit();
            this.mGroupBoxKriterien.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
