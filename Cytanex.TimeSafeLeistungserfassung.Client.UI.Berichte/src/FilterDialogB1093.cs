/*
 * Builds a two-control date filter. No handler reacts to value changes, so all behaviour comes
 * from the criterion kinds and flags set once in InitializeComponent.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    using Common;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Filter dialog with two mandatory criteria: a reference date and an evaluation time given as
    /// day plus time of day.
    /// </summary>
    public class FilterDialogB1093 : FilterDialogBasis
    {
        private IContainer components;
        private FilterControlDatum mFilterControlAuswertungszeitpunkt;
        /// <summary>
        /// Carries the Zeitpunkt criterion kind, while the evaluation time uses TagUhrzeit.
        /// </summary>
        private FilterControlDatum mFilterControlDatumVon;

        public FilterDialogB1093()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets the base dialog
        /// release its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls are added to the criteria box before its resources are applied, all while
        /// layout is suspended, so their positions take effect together at ResumeLayout.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FilterDialogB1093));
            this.mFilterControlDatumVon = new FilterControlDatum();
            this.mFilterControlAuswertungszeitpunkt = new FilterControlDatum();
            this.mGroupBoxFuss.BeginInit();
            this.mGroupBoxFuss.SuspendLayout();
            this.mGroupBoxKopf.BeginInit();
            this.mGroupBoxKopf.SuspendLayout();
            this.mGroupBoxKriterien.BeginInit();
            this.mGroupBoxKriterien.SuspendLayout();
            base.SuspendLayout();
            manager.ApplyResources(this.mGroupBoxFuss, "mGroupBoxFuss");
            manager.ApplyResources(this.mGroupBoxKopf, "mGroupBoxKopf");
            manager.ApplyResources(this.mButtonSchliessen, "mButtonSchliessen");
            this.toolTip1.SetToolTip(this.mButtonSchliessen, manager.GetString("mButtonSchliessen.ToolTip"));
            manager.ApplyResources(this.mButtonVorschau, "mButtonVorschau");
            this.toolTip1.SetToolTip(this.mButtonVorschau, manager.GetString("mButtonVorschau.ToolTip"));
            manager.ApplyResources(this.mButtonDrucken, "mButtonDrucken");
            this.toolTip1.SetToolTip(this.mButtonDrucken, manager.GetString("mButtonDrucken.ToolTip"));
            manager.ApplyResources(this.mLabelUntertitel, "mLabelUntertitel");
            manager.ApplyResources(this.mLabelTitel, "mLabelTitel");
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlAuswertungszeitpunkt);
            this.mGroupBoxKriterien.Controls.Add(this.mFilterControlDatumVon);
            manager.ApplyResources(this.mGroupBoxKriterien, "mGroupBoxKriterien");
            this.mFilterControlDatumVon._FilterkriteriumArt = FilterkriteriumArt.Zeitpunkt;
            manager.ApplyResources(this.mFilterControlDatumVon, "mFilterControlDatumVon");
            this.mFilterControlDatumVon._Optional = false;
            this.mFilterControlDatumVon._Schreibgeschützt = false;
            this.mFilterControlDatumVon.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlDatumVon.Name = "mFilterControlDatumVon";
            this.mFilterControlAuswertungszeitpunkt._FilterkriteriumArt = FilterkriteriumArt.TagUhrzeit;
            manager.ApplyResources(this.mFilterControlAuswertungszeitpunkt, "mFilterControlAuswertungszeitpunkt");
            this.mFilterControlAuswertungszeitpunkt._Optional = false;
            this.mFilterControlAuswertungszeitpunkt._Schreibgeschützt = false;
            this.mFilterControlAuswertungszeitpunkt.BackColor = System.Drawing.Color.Transparent;
            this.mFilterControlAuswertungszeitpunkt.Name = "mFilterControlAuswertungszeitpunkt";
            manager.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.Name = "FilterDialogB1093";
            this.mGroupBoxFuss.EndInit();
            this.mGroupBoxFuss.ResumeLayout(false);
            this.mGroupBoxKopf.EndInit();
            this.mGroupBoxKopf.ResumeLayout(false);
            this.mGroupBoxKriterien.EndInit();
            this.mGroupBoxKriterien.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
