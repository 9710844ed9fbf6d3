namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    partial class FilterDialogB1033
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDialogB1033));
            this.mFilterControlDatumVon = new FilterControlDatum();
            this.mFilterControlDatumBis = new FilterControlDatum();
            this.mFilterControlJaNeinNurMitLeistungenImZeitraum = new FilterControlJaNein();
            this.mFilterControlJaNeinFürExcelExportOptimieren = new FilterControlJaNein();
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
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlJaNeinNurMitLeistungenImZeitraum);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlJaNeinFürExcelExportOptimieren);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumBis);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumVon);
            resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
            // 
            // mFilterControlDatumVon
            // 
            this.mFilterControlDatumVon._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.DatumVon;
            resources.ApplyResources(this.mFilterControlDatumVon, "mFilterControlDatumVon");
            this.mFilterControlDatumVon._Optional = false;
            this.mFilterControlDatumVon._Schreibgeschützt = false;
            this.mFilterControlDatumVon.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlDatumVon.Name = "mFilterControlDatumVon";
            // 
            // mFilterControlDatumBis
            // 
            this.mFilterControlDatumBis._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.DatumBis;
            resources.ApplyResources(this.mFilterControlDatumBis, "mFilterControlDatumBis");
            this.mFilterControlDatumBis._Optional = false;
            this.mFilterControlDatumBis._Schreibgeschützt = false;
            this.mFilterControlDatumBis.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlDatumBis.Name = "mFilterControlDatumBis";
            // 
            // mFilterControlJaNeinNurMitLeistungenImZeitraum
            // 
            this.mFilterControlJaNeinNurMitLeistungenImZeitraum._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.NurMitLeistungenImZeitraumVon;
            resources.ApplyResources(this.mFilterControlJaNeinNurMitLeistungenImZeitraum, "mFilterControlJaNeinNurMitLeistungenImZeitraum");
            this.mFilterControlJaNeinNurMitLeistungenImZeitraum._Schreibgeschützt = false;
            this.mFilterControlJaNeinNurMitLeistungenImZeitraum.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlJaNeinNurMitLeistungenImZeitraum.Name = "mFilterControlJaNeinNurMitLeistungenImZeitraum";
            // 
            // mFilterControlJaNeinFürExcelExportOptimieren
            // 
            this.mFilterControlJaNeinFürExcelExportOptimieren._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.FürExcelExportOptimieren;
            resources.ApplyResources(this.mFilterControlJaNeinFürExcelExportOptimieren, "mFilterControlJaNeinFürExcelExportOptimieren");
            this.mFilterControlJaNeinFürExcelExportOptimieren._Schreibgeschützt = false;
            this.mFilterControlJaNeinFürExcelExportOptimieren.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlJaNeinFürExcelExportOptimieren.Name = "mFilterControlJaNeinFürExcelExportOptimieren";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "FilterDialogB1033";
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).EndInit();
            this.mGroupBoxFuss.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).EndInit();
            this.mGroupBoxKopf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).EndInit();
            this.mGroupBoxKriterien.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        FilterControlDatum mFilterControlDatumBis;
        FilterControlDatum mFilterControlDatumVon;
        FilterControlJaNein mFilterControlJaNeinNurMitLeistungenImZeitraum;
        FilterControlJaNein mFilterControlJaNeinFürExcelExportOptimieren;
    }
}
