namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
  partial class StammdatenKostenträgerGridMitHeader
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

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

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StammdatenKostenträgerGridMitHeader));
      this.mHeaderMitTextFilter = new HeaderMitTextFilter();
      this.mGrid = new StammdatenKostenträgerGrid();
      this.SuspendLayout();
      // 
      // mHeaderMitTextFilter
      // 
      this.mHeaderMitTextFilter._Bild = Cytanex.TimeSafeLeistungserfassung.Properties.Resources.kostenträger_32;
      this.mHeaderMitTextFilter._ErweiterterFilter = false;
      this.mHeaderMitTextFilter._Filter = false;
      this.mHeaderMitTextFilter._FilterDockStyle = System.Windows.Forms.DockStyle.Right;
      resources.ApplyResources(this.mHeaderMitTextFilter, "mHeaderMitTextFilter");
      this.mHeaderMitTextFilter._FilterSize = new System.Drawing.Size(259, 29);
      this.mHeaderMitTextFilter._FilterZurücksetzen = false;
      this.mHeaderMitTextFilter._Schriftart = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.mHeaderMitTextFilter.AktiveDetailView = null;
      this.mHeaderMitTextFilter.BackColor = System.Drawing.Color.Transparent;
      this.mHeaderMitTextFilter.Cursor = System.Windows.Forms.Cursors.Default;
      this.mHeaderMitTextFilter.Kontext = null;
      this.mHeaderMitTextFilter.Mauszeiger = System.Windows.Forms.Cursors.Default;
      this.mHeaderMitTextFilter.Name = "mHeaderMitTextFilter";
      this.mHeaderMitTextFilter.OriginalObjekt = null;
      // 
      // mGrid
      // 
      this.mGrid._ErlaubeÄndernDerSpaltenReihenfolge = true;
      this.mGrid.AktiveDetailView = null;
      this.mGrid.Cursor = System.Windows.Forms.Cursors.Default;
      this.mGrid.DetailDialog = null;
      resources.ApplyResources(this.mGrid, "mGrid");
      this.mGrid.FilterIstPersistent = true;
      this.mGrid.Kontext = null;
      this.mGrid.LayoutIstPersistent = true;
      this.mGrid.Mauszeiger = System.Windows.Forms.Cursors.Default;
      this.mGrid.Name = "mGrid";
      this.mGrid.OriginalObjekt = null;
      this.mGrid.ViewCursor = System.Windows.Forms.Cursors.Default;
      this.mGrid.ZeigeColumnChooser = false;
      this.mGrid.ZeigeFilter = false;
      // 
      // StammdatenKostenträgerGridMitHeader
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.Controls.Add(this.mGrid);
      this.Controls.Add(this.mHeaderMitTextFilter);
      this.Name = "StammdatenKostenträgerGridMitHeader";
      this.ResumeLayout(false);
    }

    #endregion

    private HeaderMitTextFilter mHeaderMitTextFilter;
    private StammdatenKostenträgerGrid mGrid;
  }
}
