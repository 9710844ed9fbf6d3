#pragma warning disable 1591

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public class FilterDialogB1042 : FilterDialogBasis
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FilterDialogB1042()
            : base()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDialogB1042));
            this.mFilterControlOrganisationseinheit = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlLeistungsart = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlComboBox();
            this.mFilterControlJaNeinFürExcelExportOptimieren = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.FilterControlJaNein();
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
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlJaNeinFürExcelExportOptimieren);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlLeistungsart);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlOrganisationseinheit);
            resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
            // 
            // mFilterControlOrganisationseinheit
            // 
            this.mFilterControlOrganisationseinheit._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlOrganisationseinheit._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.Organisationseinheit;
            resources.ApplyResources(this.mFilterControlOrganisationseinheit, "mFilterControlOrganisationseinheit");
            this.mFilterControlOrganisationseinheit._OptionAlle = false;
            this.mFilterControlOrganisationseinheit._OptionAutomatischFüllen = true;
            this.mFilterControlOrganisationseinheit._Schreibgeschützt = false;
            this.mFilterControlOrganisationseinheit.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlOrganisationseinheit.DisplayMember = "DisplayMember";
            this.mFilterControlOrganisationseinheit.Name = "mFilterControlOrganisationseinheit";
            this.mFilterControlOrganisationseinheit.ValueMember = "Instanz";
            // 
            // mFilterControlLeistungsart
            // 
            this.mFilterControlLeistungsart._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mFilterControlLeistungsart._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.LeistungsartMitGeloeschten;
            resources.ApplyResources(this.mFilterControlLeistungsart, "mFilterControlLeistungsart");
            this.mFilterControlLeistungsart._OptionAlle = true;
            this.mFilterControlLeistungsart._OptionAutomatischFüllen = true;
            this.mFilterControlLeistungsart._Schreibgeschützt = false;
            this.mFilterControlLeistungsart.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlLeistungsart.DisplayMember = "DisplayMember";
            this.mFilterControlLeistungsart.Name = "mFilterControlLeistungsart";
            this.mFilterControlLeistungsart.ValueMember = "Instanz";
            // 
            // mFilterControlJaNeinFürExcelExportOptimieren
            // 
            this.mFilterControlJaNeinFürExcelExportOptimieren._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.AnalysenKopfzeileWiederholen;
            resources.ApplyResources(this.mFilterControlJaNeinFürExcelExportOptimieren, "mFilterControlJaNeinFürExcelExportOptimieren");
            this.mFilterControlJaNeinFürExcelExportOptimieren._Schreibgeschützt = false;
            this.mFilterControlJaNeinFürExcelExportOptimieren.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlJaNeinFürExcelExportOptimieren.Name = "mFilterControlJaNeinFürExcelExportOptimieren";
            // 
            // FilterDialogB1042
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "FilterDialogB1042";
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).EndInit();
            this.mGroupBoxFuss.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).EndInit();
            this.mGroupBoxKopf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).EndInit();
            this.mGroupBoxKriterien.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private FilterControlComboBox mFilterControlOrganisationseinheit;
        private FilterControlComboBox mFilterControlLeistungsart;
        private FilterControlJaNein mFilterControlJaNeinFürExcelExportOptimieren;
    }
}
#pragma warning restore 1591
