namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;

    public class FilterDialogKundeProjektVonBisNachkalkulation : FilterDialogBasis
    {
        private System.ComponentModel.IContainer components = null;
        private FilterControlProjekt mFilterControlProjekt;
        private FilterControlDatum mDatumVon;
        private FilterControlDatum mDatumBis;
        private FilterControlJaNein mFilterControlJaNeinNachkalkulationHonorareZuZeitZählen;
        private FilterControlJaNein mFilterControlJaNeinNachkalkulationPauschalenZuZeitZählen;
        private HorizontaleLinie horizontaleLinie4;
        private System.Windows.Forms.Label label1;
        private FilterControlDatumsbereich filterControlDatumsbereich1;

        public FilterDialogKundeProjektVonBisNachkalkulation()
        {
            InitializeComponent();
        }

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDialogKundeProjektVonBisNachkalkulation));
            this.mFilterControlProjekt = new FilterControlProjekt();
            this.mDatumVon = new FilterControlDatum();
            this.mDatumBis = new FilterControlDatum();
            this.mFilterControlJaNeinNachkalkulationPauschalenZuZeitZählen = new FilterControlJaNein();
            this.mFilterControlJaNeinNachkalkulationHonorareZuZeitZählen = new FilterControlJaNein();
            this.horizontaleLinie4 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HorizontaleLinie();
            this.label1 = new System.Windows.Forms.Label();
            this.filterControlDatumsbereich1 = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlDatumsbereich();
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
            this.toolTip1.SetToolTip(this.mGroupBoxFuss, resources.GetString("mGroupBoxFuss.ToolTip"));
            // 
            // mGroupBoxKopf
            // 
            resources.ApplyResources(this.mGroupBoxKopf, "mGroupBoxKopf");
            this.toolTip1.SetToolTip(this.mGroupBoxKopf, resources.GetString("mGroupBoxKopf.ToolTip"));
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
            this.toolTip1.SetToolTip(this.mLabelUntertitel, resources.GetString("mLabelUntertitel.ToolTip"));
            // 
            // mLabelTitel
            // 
            resources.ApplyResources(this.mLabelTitel, "mLabelTitel");
            this.toolTip1.SetToolTip(this.mLabelTitel, resources.GetString("mLabelTitel.ToolTip"));
            // 
            // mGroupBoxKriterien
            // 
            resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
            this.mGroupBoxKriterien.Controls.Add(this.filterControlDatumsbereich1);
            this.mGroupBoxKriterien.Controls.Add(this.label1);
            this.mGroupBoxKriterien.Controls.Add(this.horizontaleLinie4);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlJaNeinNachkalkulationHonorareZuZeitZählen);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlJaNeinNachkalkulationPauschalenZuZeitZählen);
            this.mGroupBoxKriterien.Controls.Add(this.mDatumBis);
            this.mGroupBoxKriterien.Controls.Add(this.mDatumVon);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlProjekt);
            this.toolTip1.SetToolTip(this.mGroupBoxKriterien, resources.GetString("mGroupBoxKriterien.ToolTip"));
            // 
            // mFilterControlProjekt
            // 
            this.mFilterControlProjekt._FilterkriteriumArt = ((Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt)(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.ProjektId));
            this.mFilterControlProjekt._Kunde = null;
            resources.ApplyResources(this.mFilterControlProjekt, "mFilterControlProjekt");
            this.mFilterControlProjekt._NurAbsenzenProjekte = false;
            this.mFilterControlProjekt._NurProjekteMitZugriff = true;
            this.mFilterControlProjekt._Schreibgeschützt = false;
            this.mFilterControlProjekt._ZeigeKunde = true;
            this.mFilterControlProjekt.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlProjekt.Name = "mFilterControlProjekt";
            this.toolTip1.SetToolTip(this.mFilterControlProjekt, resources.GetString("mFilterControlProjekt.ToolTip"));
            // 
            // mDatumVon
            // 
            this.mDatumVon._FilterkriteriumArt = ((Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt)(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Von));
            resources.ApplyResources(this.mDatumVon, "mDatumVon");
            this.mDatumVon._Optional = true;
            this.mDatumVon._Schreibgeschützt = false;
            this.mDatumVon.BackColor = System.Drawing.Color.Transparent;
            this.mDatumVon.Name = "mDatumVon";
            this.toolTip1.SetToolTip(this.mDatumVon, resources.GetString("mDatumVon.ToolTip"));
            // 
            // mDatumBis
            // 
            this.mDatumBis._FilterkriteriumArt = ((Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt)(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Bis));
            resources.ApplyResources(this.mDatumBis, "mDatumBis");
            this.mDatumBis._Optional = true;
            this.mDatumBis._Schreibgeschützt = false;
            this.mDatumBis.BackColor = System.Drawing.Color.Transparent;
            this.mDatumBis.Name = "mDatumBis";
            this.toolTip1.SetToolTip(this.mDatumBis, resources.GetString("mDatumBis.ToolTip"));
            // 
            // mFilterControlJaNeinNachkalkulationPauschalenZuZeitZählen
            // 
            this.mFilterControlJaNeinNachkalkulationPauschalenZuZeitZählen._FilterkriteriumArt = ((Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt)(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.NachkalkulationErlösZuZeitZählenPauschalen));
            resources.ApplyResources(this.mFilterControlJaNeinNachkalkulationPauschalenZuZeitZählen, "mFilterControlJaNeinNachkalkulationPauschalenZuZeitZählen");
            this.mFilterControlJaNeinNachkalkulationPauschalenZuZeitZählen._Schreibgeschützt = false;
            this.mFilterControlJaNeinNachkalkulationPauschalenZuZeitZählen.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlJaNeinNachkalkulationPauschalenZuZeitZählen.Name = "mFilterControlJaNeinNachkalkulationPauschalenZuZeitZählen";
            this.toolTip1.SetToolTip(this.mFilterControlJaNeinNachkalkulationPauschalenZuZeitZählen, resources.GetString("mFilterControlJaNeinNachkalkulationPauschalenZuZeitZählen.ToolTip"));
            // 
            // mFilterControlJaNeinNachkalkulationHonorareZuZeitZählen
            // 
            this.mFilterControlJaNeinNachkalkulationHonorareZuZeitZählen._FilterkriteriumArt = ((Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt)(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.NachkalkulationErlösZuZeitZählenHonorare));
            resources.ApplyResources(this.mFilterControlJaNeinNachkalkulationHonorareZuZeitZählen, "mFilterControlJaNeinNachkalkulationHonorareZuZeitZählen");
            this.mFilterControlJaNeinNachkalkulationHonorareZuZeitZählen._Schreibgeschützt = false;
            this.mFilterControlJaNeinNachkalkulationHonorareZuZeitZählen.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlJaNeinNachkalkulationHonorareZuZeitZählen.Name = "mFilterControlJaNeinNachkalkulationHonorareZuZeitZählen";
            this.toolTip1.SetToolTip(this.mFilterControlJaNeinNachkalkulationHonorareZuZeitZählen, resources.GetString("mFilterControlJaNeinNachkalkulationHonorareZuZeitZählen.ToolTip"));
            // 
            // horizontaleLinie4
            // 
            resources.ApplyResources(this.horizontaleLinie4, "horizontaleLinie4");
            this.horizontaleLinie4.BackColor = System.Drawing.Color.CornflowerBlue;
            this.horizontaleLinie4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.horizontaleLinie4.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.horizontaleLinie4.Name = "horizontaleLinie4";
            this.toolTip1.SetToolTip(this.horizontaleLinie4, resources.GetString("horizontaleLinie4.ToolTip"));
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label1.Name = "label1";
            this.toolTip1.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // filterControlDatumsbereich1
            // 
            this.filterControlDatumsbereich1._FilterkriteriumArt = ((Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt)(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Datumsbereich));
            this.filterControlDatumsbereich1._Schreibgeschützt = false;
            resources.ApplyResources(this.filterControlDatumsbereich1, "filterControlDatumsbereich1");
            this.filterControlDatumsbereich1._ZeitraumVorwählen = Cytanex.TimeSafeLeistungserfassung.Daten.ZeitraumZeitpunktAbhängig.AktuellerMonat;
            this.filterControlDatumsbereich1.BackColor = System.Drawing.Color.Transparent;
            this.filterControlDatumsbereich1.Name = "filterControlDatumsbereich1";
            this.toolTip1.SetToolTip(this.filterControlDatumsbereich1, resources.GetString("filterControlDatumsbereich1.ToolTip"));
            // 
            // _WerdenFilterEinstellungenGespeichert
            // 
            this._WerdenFilterEinstellungenGespeichert = true;
            // 
            // FilterDialogKundeProjektVonBisNachkalkulation
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "FilterDialogKundeProjektVonBisNachkalkulation";
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).EndInit();
            this.mGroupBoxFuss.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).EndInit();
            this.mGroupBoxKopf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).EndInit();
            this.mGroupBoxKriterien.ResumeLayout(false);
            this.mGroupBoxKriterien.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
