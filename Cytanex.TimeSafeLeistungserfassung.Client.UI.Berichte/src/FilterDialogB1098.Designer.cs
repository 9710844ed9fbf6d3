namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    partial class FilterDialogB1098
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( FilterDialogB1098 ) );
            this.mFilterControlJaNeinNurAktiveHonoraraufträge = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlJaNein();
            this.mUltraButtonEport = new Infragistics.Win.Misc.UltraButton();
            this.mFilterControlProjekttyp = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlKostenträger = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mUltraButtonAbbrechen = new Infragistics.Win.Misc.UltraButton();
            this.mFilterControlMehrfachAuswahlProjektstatus = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBoxMehrfachAuswahl();
            ( (System.ComponentModel.ISupportInitialize)( this.mGroupBoxFuss ) ).BeginInit();
            this.mGroupBoxFuss.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.mGroupBoxKopf ) ).BeginInit();
            this.mGroupBoxKopf.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.mGroupBoxKriterien ) ).BeginInit();
            this.mGroupBoxKriterien.SuspendLayout();
            this.SuspendLayout();
            // 
            // mGroupBoxFuss
            // 
            resources.ApplyResources( this.mGroupBoxFuss, "mGroupBoxFuss" );
            // 
            // mGroupBoxKopf
            // 
            resources.ApplyResources( this.mGroupBoxKopf, "mGroupBoxKopf" );
            // 
            // mButtonSchliessen
            // 
            resources.ApplyResources( this.mButtonSchliessen, "mButtonSchliessen" );
            this.toolTip1.SetToolTip( this.mButtonSchliessen, resources.GetString( "mButtonSchliessen.ToolTip" ) );
            // 
            // mButtonVorschau
            // 
            this.toolTip1.SetToolTip( this.mButtonVorschau, resources.GetString( "mButtonVorschau.ToolTip" ) );
            // 
            // mButtonDrucken
            // 
            this.toolTip1.SetToolTip( this.mButtonDrucken, resources.GetString( "mButtonDrucken.ToolTip" ) );
            // 
            // mLabelTitel
            // 
            resources.ApplyResources( this.mLabelTitel, "mLabelTitel" );
            // 
            // mGroupBoxKriterien
            // 
            this.mGroupBoxKriterien.Controls.Add( this.mFilterControlJaNeinNurAktiveHonoraraufträge );
            this.mGroupBoxKriterien.Controls.Add( this.mUltraButtonEport );
            this.mGroupBoxKriterien.Controls.Add( this.mFilterControlProjekttyp );
            this.mGroupBoxKriterien.Controls.Add( this.mFilterControlKostenträger );
            this.mGroupBoxKriterien.Controls.Add( this.mUltraButtonAbbrechen );
            this.mGroupBoxKriterien.Controls.Add( this.mFilterControlMehrfachAuswahlProjektstatus );
            resources.ApplyResources( this.mGroupBoxKriterien, "mGroupBoxKriterien" );
            // 
            // mFilterControlJaNeinNurAktiveHonoraraufträge
            // 
            this.mFilterControlJaNeinNurAktiveHonoraraufträge._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.NurAktiveHonoraraufträge;
            resources.ApplyResources( this.mFilterControlJaNeinNurAktiveHonoraraufträge, "mFilterControlJaNeinNurAktiveHonoraraufträge" );
            this.mFilterControlJaNeinNurAktiveHonoraraufträge._Schreibgeschützt = false;
            this.mFilterControlJaNeinNurAktiveHonoraraufträge.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlJaNeinNurAktiveHonoraraufträge.Name = "mFilterControlJaNeinNurAktiveHonoraraufträge";
            // 
            // mUltraButtonEport
            // 
            resources.ApplyResources( this.mUltraButtonEport, "mUltraButtonEport" );
            this.mUltraButtonEport.Name = "mUltraButtonEport";
            this.mUltraButtonEport.Click += new System.EventHandler( this.mUltraButtonEport_Click );
            // 
            // mFilterControlProjekttyp
            // 
            this.mFilterControlProjekttyp._Datenquelle = typeof( Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt );
            this.mFilterControlProjekttyp._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Projekttyp;
            resources.ApplyResources( this.mFilterControlProjekttyp, "mFilterControlProjekttyp" );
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
            this.mFilterControlKostenträger._Datenquelle = typeof( Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt );
            this.mFilterControlKostenträger._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Kostenträger;
            resources.ApplyResources( this.mFilterControlKostenträger, "mFilterControlKostenträger" );
            this.mFilterControlKostenträger._OptionAlle = true;
            this.mFilterControlKostenträger._OptionAutomatischFüllen = true;
            this.mFilterControlKostenträger._Schreibgeschützt = false;
            this.mFilterControlKostenträger.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlKostenträger.DisplayMember = "DisplayMember";
            this.mFilterControlKostenträger.Name = "mFilterControlKostenträger";
            this.mFilterControlKostenträger.ValueMember = "Instanz";
            // 
            // mUltraButtonAbbrechen
            // 
            resources.ApplyResources( this.mUltraButtonAbbrechen, "mUltraButtonAbbrechen" );
            this.mUltraButtonAbbrechen.Name = "mUltraButtonAbbrechen";
            this.mUltraButtonAbbrechen.Click += new System.EventHandler( this.mUltraButtonAbbrechen_Click );
            // 
            // mFilterControlMehrfachAuswahlProjektstatus
            // 
            this.mFilterControlMehrfachAuswahlProjektstatus._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Projektstatus;
            resources.ApplyResources( this.mFilterControlMehrfachAuswahlProjektstatus, "mFilterControlMehrfachAuswahlProjektstatus" );
            this.mFilterControlMehrfachAuswahlProjektstatus._OptionAutomatischFüllen = true;
            this.mFilterControlMehrfachAuswahlProjektstatus._Schreibgeschützt = false;
            this.mFilterControlMehrfachAuswahlProjektstatus.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlMehrfachAuswahlProjektstatus.DisplayMember = null;
            this.mFilterControlMehrfachAuswahlProjektstatus.Name = "mFilterControlMehrfachAuswahlProjektstatus";
            this.mFilterControlMehrfachAuswahlProjektstatus.ValueMember = null;
            // 
            // FilterDialogB1098
            // 
            resources.ApplyResources( this, "$this" );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "FilterDialogB1098";
            ( (System.ComponentModel.ISupportInitialize)( this.mGroupBoxFuss ) ).EndInit();
            this.mGroupBoxFuss.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)( this.mGroupBoxKopf ) ).EndInit();
            this.mGroupBoxKopf.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)( this.mGroupBoxKriterien ) ).EndInit();
            this.mGroupBoxKriterien.ResumeLayout( false );
            this.ResumeLayout( false );
        }

        private Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlJaNein mFilterControlJaNeinNurAktiveHonoraraufträge;
        private Infragistics.Win.Misc.UltraButton mUltraButtonEport;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox mFilterControlProjekttyp;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox mFilterControlKostenträger;
        private Infragistics.Win.Misc.UltraButton mUltraButtonAbbrechen;
        private Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBoxMehrfachAuswahl mFilterControlMehrfachAuswahlProjektstatus;
    }
}
