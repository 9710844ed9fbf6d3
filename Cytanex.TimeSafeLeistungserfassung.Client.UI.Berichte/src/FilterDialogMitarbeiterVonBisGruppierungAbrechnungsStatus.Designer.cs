namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    partial class FilterDialogMitarbeiterVonBisGruppierungAbrechnungsStatus
    {
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                this.components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Designer Windows Form generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( FilterDialogMitarbeiterVonBisGruppierungAbrechnungsStatus ) );
            this.mFilterControlMitarbeiterStatus = new FilterControlComboBox();
            this.mFilterControlMitarbeiter = new FilterControlComboBox();
            this.mFilterControlDatumVon = new FilterControlDatum();
            this.mFilterControlDatumBis = new FilterControlDatum();
            this.mComboGruppierung = new FilterControlComboBox();
            this.mComboAbteilung = new FilterControlComboBox();
            this.mComboAbrechnungsstatus = new FilterControlComboBox();
            ( (System.ComponentModel.ISupportInitialize) ( this.mGroupBoxFuss ) ).BeginInit();
            this.mGroupBoxFuss.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize) ( this.mGroupBoxKopf ) ).BeginInit();
            this.mGroupBoxKopf.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize) ( this.mGroupBoxKriterien ) ).BeginInit();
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
            resources.ApplyResources( this.mButtonVorschau, "mButtonVorschau" );
            this.toolTip1.SetToolTip( this.mButtonVorschau, resources.GetString( "mButtonVorschau.ToolTip" ) );
            // 
            // mButtonDrucken
            // 
            resources.ApplyResources( this.mButtonDrucken, "mButtonDrucken" );
            this.toolTip1.SetToolTip( this.mButtonDrucken, resources.GetString( "mButtonDrucken.ToolTip" ) );
            // 
            // mLabelTitel
            // 
            resources.ApplyResources( this.mLabelTitel, "mLabelTitel" );
            // 
            // mGroupBoxKriterien
            // 
            this.mGroupBoxKriterien.Controls.Add( this.mComboAbrechnungsstatus );
            this.mGroupBoxKriterien.Controls.Add( this.mComboAbteilung );
            this.mGroupBoxKriterien.Controls.Add( this.mComboGruppierung );
            this.mGroupBoxKriterien.Controls.Add( this.mFilterControlDatumBis );
            this.mGroupBoxKriterien.Controls.Add( this.mFilterControlDatumVon );
            this.mGroupBoxKriterien.Controls.Add( this.mFilterControlMitarbeiter );
            this.mGroupBoxKriterien.Controls.Add( this.mFilterControlMitarbeiterStatus );
            resources.ApplyResources( this.mGroupBoxKriterien, "mGroupBoxKriterien" );
            // 
            // mFilterControlMitarbeiterStatus
            // 
            this.mFilterControlMitarbeiterStatus._Datenquelle = typeof( Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt );
            this.mFilterControlMitarbeiterStatus._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.MitarbeiterStatus;
            resources.ApplyResources( this.mFilterControlMitarbeiterStatus, "mFilterControlMitarbeiterStatus" );
            this.mFilterControlMitarbeiterStatus._OptionAlle = true;
            this.mFilterControlMitarbeiterStatus._OptionAutomatischFüllen = true;
            this.mFilterControlMitarbeiterStatus._Schreibgeschützt = false;
            this.mFilterControlMitarbeiterStatus.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlMitarbeiterStatus.DisplayMember = "DisplayMember";
            this.mFilterControlMitarbeiterStatus.Name = "mFilterControlMitarbeiterStatus";
            this.mFilterControlMitarbeiterStatus.ValueMember = "Instanz";
            // 
            // mFilterControlMitarbeiter
            // 
            this.mFilterControlMitarbeiter._Datenquelle = typeof( Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt );
            this.mFilterControlMitarbeiter._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Mitarbeiter;
            resources.ApplyResources( this.mFilterControlMitarbeiter, "mFilterControlMitarbeiter" );
            this.mFilterControlMitarbeiter._OptionAlle = true;
            this.mFilterControlMitarbeiter._OptionAutomatischFüllen = true;
            this.mFilterControlMitarbeiter._Schreibgeschützt = false;
            this.mFilterControlMitarbeiter.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlMitarbeiter.DisplayMember = "DisplayMember";
            this.mFilterControlMitarbeiter.Name = "mFilterControlMitarbeiter";
            this.mFilterControlMitarbeiter.ValueMember = "Instanz";
            // 
            // mFilterControlDatumVon
            // 
            this.mFilterControlDatumVon._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.DatumAb;
            resources.ApplyResources( this.mFilterControlDatumVon, "mFilterControlDatumVon" );
            this.mFilterControlDatumVon._Optional = true;
            this.mFilterControlDatumVon._Schreibgeschützt = false;
            this.mFilterControlDatumVon.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlDatumVon.Name = "mFilterControlDatumVon";
            // 
            // mFilterControlDatumBis
            // 
            this.mFilterControlDatumBis._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.DatumBis;
            resources.ApplyResources( this.mFilterControlDatumBis, "mFilterControlDatumBis" );
            this.mFilterControlDatumBis._Optional = true;
            this.mFilterControlDatumBis._Schreibgeschützt = false;
            this.mFilterControlDatumBis.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlDatumBis.Name = "mFilterControlDatumBis";
            // 
            // mComboGruppierung
            // 
            this.mComboGruppierung._Datenquelle = typeof( Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt );
            this.mComboGruppierung._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Gruppe;
            resources.ApplyResources( this.mComboGruppierung, "mComboGruppierung" );
            this.mComboGruppierung._OptionAlle = false;
            this.mComboGruppierung._OptionAutomatischFüllen = true;
            this.mComboGruppierung._Schreibgeschützt = false;
            this.mComboGruppierung.BackColor = System.Drawing.Color.Transparent;
            this.mComboGruppierung.DisplayMember = "DisplayMember";
            this.mComboGruppierung.Name = "mComboGruppierung";
            this.mComboGruppierung.ValueMember = "Instanz";
            // 
            // mComboAbteilung
            // 
            this.mComboAbteilung._Datenquelle = typeof( Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt );
            this.mComboAbteilung._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Abteilung;
            resources.ApplyResources( this.mComboAbteilung, "mComboAbteilung" );
            this.mComboAbteilung._OptionAlle = true;
            this.mComboAbteilung._OptionAutomatischFüllen = true;
            this.mComboAbteilung._Schreibgeschützt = false;
            this.mComboAbteilung.BackColor = System.Drawing.Color.Transparent;
            this.mComboAbteilung.DisplayMember = "DisplayMember";
            this.mComboAbteilung.Name = "mComboAbteilung";
            this.mComboAbteilung.ValueMember = "Instanz";
            // 
            // mComboAbrechnungsstatus
            // 
            this.mComboAbrechnungsstatus._Datenquelle = typeof( Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt );
            this.mComboAbrechnungsstatus._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Abrechnungsstatus;
            resources.ApplyResources( this.mComboAbrechnungsstatus, "mComboAbrechnungsstatus" );
            this.mComboAbrechnungsstatus._OptionAlle = true;
            this.mComboAbrechnungsstatus._OptionAutomatischFüllen = true;
            this.mComboAbrechnungsstatus._Schreibgeschützt = false;
            this.mComboAbrechnungsstatus.BackColor = System.Drawing.Color.Transparent;
            this.mComboAbrechnungsstatus.DisplayMember = "DisplayMember";
            this.mComboAbrechnungsstatus.Name = "mComboAbrechnungsstatus";
            this.mComboAbrechnungsstatus.ValueMember = "Instanz";
            // 
            // $this
            // 
            this._WerdenFilterEinstellungenGespeichert = true;
            resources.ApplyResources( this, "$this" );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "FilterDialogMitarbeiterVonBisGruppierungAbrechnungsStatus";
            ( (System.ComponentModel.ISupportInitialize) ( this.mGroupBoxFuss ) ).EndInit();
            this.mGroupBoxFuss.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize) ( this.mGroupBoxKopf ) ).EndInit();
            this.mGroupBoxKopf.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize) ( this.mGroupBoxKriterien ) ).EndInit();
            this.mGroupBoxKriterien.ResumeLayout( false );
            this.ResumeLayout( false );

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private FilterControlComboBox mFilterControlMitarbeiterStatus;
        private FilterControlComboBox mFilterControlMitarbeiter;
        private FilterControlDatum mFilterControlDatumBis;
        private FilterControlDatum mFilterControlDatumVon;
        private FilterControlComboBox mComboGruppierung;
        private FilterControlComboBox mComboAbteilung;
        private FilterControlComboBox mComboAbrechnungsstatus;
    }
}
