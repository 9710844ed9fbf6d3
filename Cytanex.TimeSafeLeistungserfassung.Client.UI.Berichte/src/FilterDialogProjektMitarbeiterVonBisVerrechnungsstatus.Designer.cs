namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    partial class FilterDialogProjektMitarbeiterVonBisVerrechnungsstatus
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( FilterDialogProjektMitarbeiterVonBisVerrechnungsstatus ) );
            this.mFilterControlLeistungenVerrechnungsstatus = new FilterControlComboBox();
            this.mFilterControlDatumVon = new FilterControlDatum();
            this.mFilterControlDatumBis = new FilterControlDatum();
            this.mFilterControlProjekt = new FilterControlProjekt();
            this.mFilterControlMitarbeiter = new FilterControlComboBox();
            this.filterControlDatumsbereich1 = new FilterControlDatumsbereich();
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
            this.toolTip1.SetToolTip( this.mGroupBoxFuss, resources.GetString( "mGroupBoxFuss.ToolTip" ) );
            // 
            // mGroupBoxKopf
            // 
            resources.ApplyResources( this.mGroupBoxKopf, "mGroupBoxKopf" );
            this.toolTip1.SetToolTip( this.mGroupBoxKopf, resources.GetString( "mGroupBoxKopf.ToolTip" ) );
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
            // mLabelUntertitel
            // 
            resources.ApplyResources( this.mLabelUntertitel, "mLabelUntertitel" );
            this.toolTip1.SetToolTip( this.mLabelUntertitel, resources.GetString( "mLabelUntertitel.ToolTip" ) );
            // 
            // mLabelTitel
            // 
            resources.ApplyResources( this.mLabelTitel, "mLabelTitel" );
            this.toolTip1.SetToolTip( this.mLabelTitel, resources.GetString( "mLabelTitel.ToolTip" ) );
            // 
            // mGroupBoxKriterien
            // 
            resources.ApplyResources( this.mGroupBoxKriterien, "mGroupBoxKriterien" );
            this.mGroupBoxKriterien.Controls.Add( this.filterControlDatumsbereich1 );
            this.mGroupBoxKriterien.Controls.Add( this.mFilterControlMitarbeiter );
            this.mGroupBoxKriterien.Controls.Add( this.mFilterControlProjekt );
            this.mGroupBoxKriterien.Controls.Add( this.mFilterControlDatumBis );
            this.mGroupBoxKriterien.Controls.Add( this.mFilterControlDatumVon );
            this.mGroupBoxKriterien.Controls.Add( this.mFilterControlLeistungenVerrechnungsstatus );
            this.toolTip1.SetToolTip( this.mGroupBoxKriterien, resources.GetString( "mGroupBoxKriterien.ToolTip" ) );
            // 
            // mFilterControlLeistungenVerrechnungsstatus
            // 
            this.mFilterControlLeistungenVerrechnungsstatus._Datenquelle = typeof( Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt );
            this.mFilterControlLeistungenVerrechnungsstatus._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.LeistungenVerrechnungsstatus;
            resources.ApplyResources( this.mFilterControlLeistungenVerrechnungsstatus, "mFilterControlLeistungenVerrechnungsstatus" );
            this.mFilterControlLeistungenVerrechnungsstatus._OptionAlle = true;
            this.mFilterControlLeistungenVerrechnungsstatus._OptionAutomatischFüllen = true;
            this.mFilterControlLeistungenVerrechnungsstatus._Schreibgeschützt = false;
            this.mFilterControlLeistungenVerrechnungsstatus.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlLeistungenVerrechnungsstatus.DisplayMember = "DisplayMember";
            this.mFilterControlLeistungenVerrechnungsstatus.Name = "mFilterControlLeistungenVerrechnungsstatus";
            this.toolTip1.SetToolTip( this.mFilterControlLeistungenVerrechnungsstatus, resources.GetString( "mFilterControlLeistungenVerrechnungsstatus.ToolTip" ) );
            this.mFilterControlLeistungenVerrechnungsstatus.ValueMember = "Instanz";
            // 
            // mFilterControlDatumVon
            // 
            this.mFilterControlDatumVon._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.DatumAb;
            resources.ApplyResources( this.mFilterControlDatumVon, "mFilterControlDatumVon" );
            this.mFilterControlDatumVon._Optional = true;
            this.mFilterControlDatumVon._Schreibgeschützt = false;
            this.mFilterControlDatumVon.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlDatumVon.Name = "mFilterControlDatumVon";
            this.toolTip1.SetToolTip( this.mFilterControlDatumVon, resources.GetString( "mFilterControlDatumVon.ToolTip" ) );
            // 
            // mFilterControlDatumBis
            // 
            this.mFilterControlDatumBis._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.DatumBis;
            resources.ApplyResources( this.mFilterControlDatumBis, "mFilterControlDatumBis" );
            this.mFilterControlDatumBis._Optional = true;
            this.mFilterControlDatumBis._Schreibgeschützt = false;
            this.mFilterControlDatumBis.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlDatumBis.Name = "mFilterControlDatumBis";
            this.toolTip1.SetToolTip( this.mFilterControlDatumBis, resources.GetString( "mFilterControlDatumBis.ToolTip" ) );
            // 
            // mFilterControlProjekt
            // 
            this.mFilterControlProjekt._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Projekt;
            this.mFilterControlProjekt._Kunde = null;
            resources.ApplyResources( this.mFilterControlProjekt, "mFilterControlProjekt" );
            this.mFilterControlProjekt._NurAbsenzenProjekte = false;
            this.mFilterControlProjekt._NurProjekteMitZugriff = true;
            this.mFilterControlProjekt._Schreibgeschützt = false;
            this.mFilterControlProjekt._ZeigeKunde = true;
            this.mFilterControlProjekt.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlProjekt.Name = "mFilterControlProjekt";
            this.toolTip1.SetToolTip( this.mFilterControlProjekt, resources.GetString( "mFilterControlProjekt.ToolTip" ) );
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
            this.toolTip1.SetToolTip( this.mFilterControlMitarbeiter, resources.GetString( "mFilterControlMitarbeiter.ToolTip" ) );
            this.mFilterControlMitarbeiter.ValueMember = "Instanz";
            // 
            // filterControlDatumsbereich1
            // 
            this.filterControlDatumsbereich1._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Zeiteinheit;
            this.filterControlDatumsbereich1._Schreibgeschützt = false;
            resources.ApplyResources( this.filterControlDatumsbereich1, "filterControlDatumsbereich1" );
            this.filterControlDatumsbereich1._ZeitraumVorwählen = Cytanex.TimeSafeLeistungserfassung.Daten.ZeitraumZeitpunktAbhängig.AktuellerMonat;
            this.filterControlDatumsbereich1.BackColor = System.Drawing.Color.Transparent;
            this.filterControlDatumsbereich1.Name = "filterControlDatumsbereich1";
            this.toolTip1.SetToolTip( this.filterControlDatumsbereich1, resources.GetString( "filterControlDatumsbereich1.ToolTip" ) );
            // 
            // $this
            // 
            this._WerdenFilterEinstellungenGespeichert = true;
            resources.ApplyResources( this, "$this" );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "FilterDialogProjektMitarbeiterVonBisVerrechnungsstatus";
            this.toolTip1.SetToolTip( this, resources.GetString( "$this.ToolTip" ) );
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
        private FilterControlComboBox mFilterControlLeistungenVerrechnungsstatus;
        private FilterControlDatum mFilterControlDatumBis;
        private FilterControlDatum mFilterControlDatumVon;
        private FilterControlProjekt mFilterControlProjekt;
        private FilterControlComboBox mFilterControlMitarbeiter;
        private FilterControlDatumsbereich filterControlDatumsbereich1;
    }
}
