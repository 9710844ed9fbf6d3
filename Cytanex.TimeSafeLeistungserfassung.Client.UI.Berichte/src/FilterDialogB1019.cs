/*
 * Builds the filter dialog for report B1019 by adding five criterion controls to the inherited
 * criteria group box: an optional from/to date range, a project combo and two yes/no toggles. Each
 * control is tagged with a FilterkriteriumArt value that identifies which criterion it supplies.
 * Its text, size and position come from the form's resource file through ApplyResources. The
 * inherited group boxes stay in BeginInit and SuspendLayout until every child is set up, so layout
 * runs once at the end.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Cytanex.TimeSafeLeistungserfassung.Common;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Report B1019
    /// </summary>
    public class FilterDialogB1019 : Berichte.FilterDialogBasis
    {
        /// <summary>
        /// Stays null because InitializeComponent never assigns it, so Dispose has to check before
        /// releasing it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Both date bounds are created optional and editable, so either end of the range may be
        /// left open.
        /// </summary>
        private Berichte.FilterControlDatum mFilterControlDatumBis;
        private Berichte.FilterControlDatum mFilterControlDatumVon;
        /// <summary>
        /// Set up with no preset customer and limited to projects the user can access.
        /// </summary>
        private Berichte.FilterControlProjekt mFilterControlProjekt;
        private Berichte.FilterControlJaNein mFilterControlJaNeinFürExcelExportOptimieren;
        /// <summary>
        /// This yes/no toggle is tagged ProjektEbeneAnzeigen. Like the other toggle, it is editable
        /// and takes its caption from the resources.
        /// </summary>
        private Berichte.FilterControlJaNein mFilterProjektebeneAnzeigen;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public FilterDialogB1019()
        {
            // Must run first, because every filter field is created here and is null until then.
            InitializeComponent();
        }

        /// <summary>
        /// Release the resources.
        /// </summary>
        /// <param name="disposing">Indication whether managed resources are to be released.</param>
        protected override void Dispose(bool disposing)
        {
            // Only release the container on an explicit Dispose, not from the finalizer path.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Always call the base, which disposes the inherited group boxes and buttons.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Neue Methode: Initialisieren der Designer Werte.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDialogB1019));
            this.mFilterControlDatumVon = new Berichte.FilterControlDatum();
            this.mFilterControlDatumBis = new Berichte.FilterControlDatum();
            this.mFilterControlProjekt = new Berichte.FilterControlProjekt();
            this.mFilterControlJaNeinFürExcelExportOptimieren = new Berichte.FilterControlJaNein();
            this.mFilterProjektebeneAnzeigen = new Berichte.FilterControlJaNein();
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
            this.mGroupBoxKriterien.Controls.Add(this.mFilterProjektebeneAnzeigen);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlJaNeinFürExcelExportOptimieren);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlProjekt);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumBis);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumVon);
            resources.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
            // 
            // mFilterControlDatumVon
            // 
            this.mFilterControlDatumVon._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.DatumVon;
            resources.ApplyResources(this.mFilterControlDatumVon, "mFilterControlDatumVon");
            this.mFilterControlDatumVon._Optional = true;
            this.mFilterControlDatumVon._Schreibgeschützt = false;
            this.mFilterControlDatumVon.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlDatumVon.Name = "mFilterControlDatumVon";
            // 
            // mFilterControlDatumBis
            // 
            this.mFilterControlDatumBis._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.DatumBis;
            resources.ApplyResources(this.mFilterControlDatumBis, "mFilterControlDatumBis");
            this.mFilterControlDatumBis._Optional = true;
            this.mFilterControlDatumBis._Schreibgeschützt = false;
            this.mFilterControlDatumBis.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlDatumBis.Name = "mFilterControlDatumBis";
            // 
            // mFilterControlProjekt
            // 
            this.mFilterControlProjekt._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.ProjektCombo;
            this.mFilterControlProjekt._Kunde = null;
            resources.ApplyResources(this.mFilterControlProjekt, "mFilterControlProjekt");
            this.mFilterControlProjekt._NurAbsenzenProjekte = false;
            this.mFilterControlProjekt._NurProjekteMitZugriff = true;
            this.mFilterControlProjekt._Schreibgeschützt = false;
            this.mFilterControlProjekt._ZeigeKunde = true;
            this.mFilterControlProjekt.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlProjekt.Name = "mFilterControlProjekt";
            // 
            // mFilterControlJaNeinFürExcelExportOptimieren
            // 
            this.mFilterControlJaNeinFürExcelExportOptimieren._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.B1020ExcelOptimierung;
            resources.ApplyResources(this.mFilterControlJaNeinFürExcelExportOptimieren, "mFilterControlJaNeinFürExcelExportOptimieren");
            this.mFilterControlJaNeinFürExcelExportOptimieren._Schreibgeschützt = false;
            this.mFilterControlJaNeinFürExcelExportOptimieren.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlJaNeinFürExcelExportOptimieren.Name = "mFilterControlJaNeinFürExcelExportOptimieren";
            // 
            // mFilterProjektebeneAnzeigen
            // 
            this.mFilterProjektebeneAnzeigen._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.ProjektEbeneAnzeigen;
            resources.ApplyResources(this.mFilterProjektebeneAnzeigen, "mFilterProjektebeneAnzeigen");
            this.mFilterProjektebeneAnzeigen._Schreibgeschützt = false;
            this.mFilterProjektebeneAnzeigen.BackColor = System.Drawing.Color.Transparent;
            this.mFilterProjektebeneAnzeigen.Name = "mFilterProjektebeneAnzeigen";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "FilterDialogB1019";
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).EndInit();
            this.mGroupBoxFuss.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).EndInit();
            this.mGroupBoxKopf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).EndInit();
            this.mGroupBoxKriterien.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
