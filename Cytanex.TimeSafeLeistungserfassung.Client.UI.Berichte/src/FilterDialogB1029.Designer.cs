namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    partial class FilterDialogB1029
                    {
                                                                                                System.ComponentModel.IContainer components = null;

        #region Vom Windows Form-Designer generierter Code

        /// <summary> 
        /// Bereinigen der verwendeten Ressourcen.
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

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. Der Inhalt der Methode darf nicht 
        /// mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDialogB1029));
            this.mFilterControlMitarbeiter = new FilterControlComboBox();
            this.mFilterControlOrganisationseinheit = new FilterControlComboBox();
            this.mFilterControlZuständigerMitarbeiter = new FilterControlComboBox();
            this.mFilterControlJaNeinAufgabenMitNiedrigerPrioritätAnzeigen = new FilterControlJaNein();
            this.mFilterControlAufgabenStatus = new FilterControlComboBox();
            this.mFilterControlJaNeinNotizenAnzeigen = new FilterControlJaNein();
            this.mFilterControlJaNeinProjekteOhneAufgabenAnzeigen = new FilterControlJaNein();
            this.mFilterNurNotizen1Anzeigen = new FilterControlJaNein();
            this.mFilterControlMehrfachAuswahlProjektstatus = new FilterControlComboBoxMehrfachAuswahl();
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
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlMehrfachAuswahlProjektstatus);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterNurNotizen1Anzeigen);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlJaNeinAufgabenMitNiedrigerPrioritätAnzeigen);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlAufgabenStatus);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlZuständigerMitarbeiter);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlJaNeinProjekteOhneAufgabenAnzeigen);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlJaNeinNotizenAnzeigen);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlMitarbeiter);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlOrganisationseinheit);
            resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
            // 
            // mFilterControlMitarbeiter
            // 
            this.mFilterControlMitarbeiter._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlMitarbeiter._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Mitarbeiter;
            resources.ApplyResources(this.mFilterControlMitarbeiter, "mFilterControlMitarbeiter");
            this.mFilterControlMitarbeiter._OptionAlle = true;
            this.mFilterControlMitarbeiter._OptionAutomatischFüllen = true;
            this.mFilterControlMitarbeiter._Schreibgeschützt = false;
            this.mFilterControlMitarbeiter.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlMitarbeiter.DisplayMember = "DisplayMember";
            this.mFilterControlMitarbeiter.Name = "mFilterControlMitarbeiter";
            this.mFilterControlMitarbeiter.ValueMember = "Instanz";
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
            // mFilterControlZuständigerMitarbeiter
            // 
            this.mFilterControlZuständigerMitarbeiter._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlZuständigerMitarbeiter._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.ZuständigerMitarbeiter;
            resources.ApplyResources(this.mFilterControlZuständigerMitarbeiter, "mFilterControlZuständigerMitarbeiter");
            this.mFilterControlZuständigerMitarbeiter._OptionAlle = true;
            this.mFilterControlZuständigerMitarbeiter._OptionAutomatischFüllen = true;
            this.mFilterControlZuständigerMitarbeiter._Schreibgeschützt = false;
            this.mFilterControlZuständigerMitarbeiter.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlZuständigerMitarbeiter.DisplayMember = "DisplayMember";
            this.mFilterControlZuständigerMitarbeiter.Name = "mFilterControlZuständigerMitarbeiter";
            this.mFilterControlZuständigerMitarbeiter.ValueMember = "Instanz";
            // 
            // mFilterControlJaNeinAufgabenMitNiedrigerPrioritätAnzeigen
            // 
            this.mFilterControlJaNeinAufgabenMitNiedrigerPrioritätAnzeigen._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.AufgabenMitNiedrigerPrioritätAnzeigen;
            resources.ApplyResources(this.mFilterControlJaNeinAufgabenMitNiedrigerPrioritätAnzeigen, "mFilterControlJaNeinAufgabenMitNiedrigerPrioritätAnzeigen");
            this.mFilterControlJaNeinAufgabenMitNiedrigerPrioritätAnzeigen._Schreibgeschützt = false;
            this.mFilterControlJaNeinAufgabenMitNiedrigerPrioritätAnzeigen.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlJaNeinAufgabenMitNiedrigerPrioritätAnzeigen.Name = "mFilterControlJaNeinAufgabenMitNiedrigerPrioritätAnzeigen";
            // 
            // mFilterControlAufgabenStatus
            // 
            this.mFilterControlAufgabenStatus._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlAufgabenStatus._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.AufgabenStatus;
            resources.ApplyResources(this.mFilterControlAufgabenStatus, "mFilterControlAufgabenStatus");
            this.mFilterControlAufgabenStatus._OptionAlle = true;
            this.mFilterControlAufgabenStatus._OptionAutomatischFüllen = false;
            this.mFilterControlAufgabenStatus._Schreibgeschützt = false;
            this.mFilterControlAufgabenStatus.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlAufgabenStatus.DisplayMember = "DisplayMember";
            this.mFilterControlAufgabenStatus.Name = "mFilterControlAufgabenStatus";
            this.mFilterControlAufgabenStatus.ValueMember = "Instanz";
            // 
            // mFilterControlJaNeinNotizenAnzeigen
            // 
            this.mFilterControlJaNeinNotizenAnzeigen._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.ProjektNotizenAnzeigen;
            resources.ApplyResources(this.mFilterControlJaNeinNotizenAnzeigen, "mFilterControlJaNeinNotizenAnzeigen");
            this.mFilterControlJaNeinNotizenAnzeigen._Schreibgeschützt = false;
            this.mFilterControlJaNeinNotizenAnzeigen.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlJaNeinNotizenAnzeigen.Name = "mFilterControlJaNeinNotizenAnzeigen";
            // 
            // mFilterControlJaNeinProjekteOhneAufgabenAnzeigen
            // 
            this.mFilterControlJaNeinProjekteOhneAufgabenAnzeigen._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.AktiveProjekteAnzeigen;
            resources.ApplyResources(this.mFilterControlJaNeinProjekteOhneAufgabenAnzeigen, "mFilterControlJaNeinProjekteOhneAufgabenAnzeigen");
            this.mFilterControlJaNeinProjekteOhneAufgabenAnzeigen._Schreibgeschützt = false;
            this.mFilterControlJaNeinProjekteOhneAufgabenAnzeigen.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlJaNeinProjekteOhneAufgabenAnzeigen.Name = "mFilterControlJaNeinProjekteOhneAufgabenAnzeigen";
            // 
            // mFilterNurNotizen1Anzeigen
            // 
            this.mFilterNurNotizen1Anzeigen._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.NurNotizen;
            resources.ApplyResources(this.mFilterNurNotizen1Anzeigen, "mFilterNurNotizen1Anzeigen");
            this.mFilterNurNotizen1Anzeigen._Schreibgeschützt = false;
            this.mFilterNurNotizen1Anzeigen.BackColor = System.Drawing.Color.Transparent;
            this.mFilterNurNotizen1Anzeigen.Name = "mFilterNurNotizen1Anzeigen";
            // 
            // mFilterControlMehrfachAuswahlProjektstatus
            // 
            this.mFilterControlMehrfachAuswahlProjektstatus._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.MehrfachAuswahlProjektstatus;
            resources.ApplyResources(this.mFilterControlMehrfachAuswahlProjektstatus, "mFilterControlMehrfachAuswahlProjektstatus");
            this.mFilterControlMehrfachAuswahlProjektstatus._OptionAutomatischFüllen = true;
            this.mFilterControlMehrfachAuswahlProjektstatus._Schreibgeschützt = false;
            this.mFilterControlMehrfachAuswahlProjektstatus.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlMehrfachAuswahlProjektstatus.DisplayMember = null;
            this.mFilterControlMehrfachAuswahlProjektstatus.Name = "mFilterControlMehrfachAuswahlProjektstatus";
            this.mFilterControlMehrfachAuswahlProjektstatus.ValueMember = null;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "FilterDialogB1029";
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).EndInit();
            this.mGroupBoxFuss.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).EndInit();
            this.mGroupBoxKopf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).EndInit();
            this.mGroupBoxKriterien.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        FilterControlComboBox mFilterControlMitarbeiter;
        FilterControlComboBox mFilterControlOrganisationseinheit;
        FilterControlComboBox mFilterControlZuständigerMitarbeiter;
        FilterControlJaNein mFilterControlJaNeinAufgabenMitNiedrigerPrioritätAnzeigen;
        FilterControlComboBox mFilterControlAufgabenStatus;
        FilterControlJaNein mFilterControlJaNeinNotizenAnzeigen;
        FilterControlJaNein mFilterControlJaNeinProjekteOhneAufgabenAnzeigen;
        FilterControlJaNein mFilterNurNotizen1Anzeigen;
        FilterControlComboBoxMehrfachAuswahl mFilterControlMehrfachAuswahlProjektstatus;
    }
}
