namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    partial class FilterDialogB1079
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private FilterControlDatum mFilterControlDatumBis;
        private FilterControlDatum mFilterControlDatumVon;
        private FilterControlComboBox mFilterControlMitarbeiter;
        private FilterControlJaNein mFilterControlTätigkeiten;
        private FilterControlTextBox mFilterControlInternerStundensatz;
        private FilterControlComboBox mFilterControlMitarbeiterStatus;

        /// <summary>
        ///  Bericht drucken
        /// </summary>
        public override void Drucke(FilterDialogBasis.Ausgaben pAusgabe)
        {

            Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien lFilterkriterien = FilterControlsLogik.LiefereFilterkriterien();
            if (Bericht.PrüfeFilterkriterien(lFilterkriterien) == false)
            {
                return;
            }

            Bericht.Initialisiere();
            Bericht.SetzeDatenquelle(lFilterkriterien);
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDialogB1079));
            this.mFilterControlMitarbeiter = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlDatumVon = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
            this.mFilterControlDatumBis = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatum();
            this.mFilterControlInternerStundensatz = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlTextBox();
            this.mFilterControlTätigkeiten = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlJaNein();
            this.mFilterControlMitarbeiterStatus = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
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
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlMitarbeiterStatus);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlTätigkeiten);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlInternerStundensatz);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumBis);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumVon);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlMitarbeiter);
            resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
            // 
            // mFilterControlMitarbeiter
            // 
            this.mFilterControlMitarbeiter._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlMitarbeiter._FilterkriteriumArt = ((Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt)(11));
            resources.ApplyResources(this.mFilterControlMitarbeiter, "mFilterControlMitarbeiter");
            this.mFilterControlMitarbeiter._OptionAlle = false;
            this.mFilterControlMitarbeiter._OptionAutomatischFüllen = true;
            this.mFilterControlMitarbeiter._Schreibgeschützt = false;
            this.mFilterControlMitarbeiter.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlMitarbeiter.DisplayMember = "DisplayMember";
            this.mFilterControlMitarbeiter.Name = "mFilterControlMitarbeiter";
            this.mFilterControlMitarbeiter.ValueMember = "Instanz";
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
            // mFilterControlInternerStundensatz
            // 
            this.mFilterControlInternerStundensatz._FilterkriteriumArt = ((Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt)(114));
            resources.ApplyResources(this.mFilterControlInternerStundensatz, "mFilterControlInternerStundensatz");
            this.mFilterControlInternerStundensatz._Schreibgeschützt = false;
            this.mFilterControlInternerStundensatz.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlInternerStundensatz.Name = "mFilterControlInternerStundensatz";
            // 
            // mFilterControlTätigkeiten
            // 
            this.mFilterControlTätigkeiten._FilterkriteriumArt = ((Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt)(110));
            resources.ApplyResources(this.mFilterControlTätigkeiten, "mFilterControlTätigkeiten");
            this.mFilterControlTätigkeiten._Schreibgeschützt = false;
            this.mFilterControlTätigkeiten.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlTätigkeiten.Name = "mFilterControlTätigkeiten";
            // 
            // mFilterControlMitarbeiterStatus
            // 
            this.mFilterControlMitarbeiterStatus._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlMitarbeiterStatus._FilterkriteriumArt = ((Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt)(12));
            resources.ApplyResources(this.mFilterControlMitarbeiterStatus, "mFilterControlMitarbeiterStatus");
            this.mFilterControlMitarbeiterStatus._OptionAlle = true;
            this.mFilterControlMitarbeiterStatus._OptionAutomatischFüllen = true;
            this.mFilterControlMitarbeiterStatus._Schreibgeschützt = false;
            this.mFilterControlMitarbeiterStatus.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlMitarbeiterStatus.DisplayMember = "DisplayMember";
            this.mFilterControlMitarbeiterStatus.Name = "mFilterControlMitarbeiterStatus";
            this.mFilterControlMitarbeiterStatus.ValueMember = "Instanz";
            // 
            // FilterDialogB1079
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "FilterDialogB1079";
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
