using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    partial class StammdatenZuAbschlagVorlageGridMitHeader
    {
        private global::System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(StammdatenZuAbschlagVorlageGridMitHeader));
            this.mHeaderMitTextFilter = new global::Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.HeaderMitTextFilter();
            this.mGrid = new global::Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.StammdatenZuAbschlagVorlagenGrid();
            this.SuspendLayout();
            // 
            // mHeaderMitTextFilter
            // 
            this.mHeaderMitTextFilter._Bild = Resources.zu_abschlag_32;
            this.mHeaderMitTextFilter._ErweiterterFilter = false;
            this.mHeaderMitTextFilter._Filter = false;
            this.mHeaderMitTextFilter._FilterDockStyle = global::System.Windows.Forms.DockStyle.Fill;
            resources.ApplyResources(this.mHeaderMitTextFilter, "mHeaderMitTextFilter");
            this.mHeaderMitTextFilter._FilterSize = new global::System.Drawing.Size(259, 29);
            this.mHeaderMitTextFilter._FilterZurücksetzen = false;
            this.mHeaderMitTextFilter._Schriftart = new global::System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mHeaderMitTextFilter.AktiveDetailView = null;
            this.mHeaderMitTextFilter.BackColor = global::System.Drawing.Color.Transparent;
            this.mHeaderMitTextFilter.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.mHeaderMitTextFilter.Kontext = null;
            this.mHeaderMitTextFilter.Mauszeiger = global::System.Windows.Forms.Cursors.Default;
            this.mHeaderMitTextFilter.Name = "mHeaderMitTextFilter";
            this.mHeaderMitTextFilter.OriginalObjekt = null;
            this.mHeaderMitTextFilter.WurdeSkaliert = false;
            // 
            // mGrid
            // 
            this.mGrid._ErlaubeÄndernDerSpaltenReihenfolge = true;
            resources.ApplyResources(this.mGrid, "mGrid");
            this.mGrid.AktiveDetailView = null;
            this.mGrid.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.mGrid.DetailDialog = null;
            this.mGrid.FilterIstPersistent = true;
            this.mGrid.Kontext = null;
            this.mGrid.LayoutIstPersistent = true;
            this.mGrid.Mauszeiger = global::System.Windows.Forms.Cursors.Default;
            this.mGrid.Name = "mGrid";
            this.mGrid.OriginalObjekt = null;
            this.mGrid.ViewCursor = global::System.Windows.Forms.Cursors.Default;
            this.mGrid.WurdeSkaliert = false;
            this.mGrid.ZeigeColumnChooser = true;
            this.mGrid.ZeigeFilter = false;
            // 
            // StammdatenZuAbschlagVorlageGridMitHeader
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mGrid);
            this.Controls.Add(this.mHeaderMitTextFilter);
            this.Name = "StammdatenZuAbschlagVorlageGridMitHeader";
            this.ResumeLayout(false);
        }

        private HeaderMitTextFilter mHeaderMitTextFilter;
        private StammdatenZuAbschlagVorlagenGrid mGrid;
    }
}
