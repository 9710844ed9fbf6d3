using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
  partial class OutlookKategorienGrid
  {
    /// <summary> 
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Verwendete Ressourcen bereinigen.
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

    #region Vom Komponenten-Designer generierter Code
    /// <summary> 
    /// Erforderliche Methode für die Designerunterstützung. 
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("OutlookKategorie", -1);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bezeichnung");
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutlookKategorienGrid));
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Farbe");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Typ");
      Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
      this.mGridKategorien = new Infragistics.Win.UltraWinGrid.UltraGrid();
      this.mBindingSourceKategorien = new System.Windows.Forms.BindingSource(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.mGridKategorien)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceKategorien)).BeginInit();
      this.SuspendLayout();
      // 
      // mGridKategorien
      // 
      this.mGridKategorien.DataSource = this.mBindingSourceKategorien;
      this.mGridKategorien.DisplayLayout.Appearance = appearance84;
      this.mGridKategorien.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
      appearance84.BackColor = System.Drawing.Color.Transparent;
      appearance84.BackColor2 = System.Drawing.Color.Transparent;
      ultraGridBand1.ColHeadersVisible = false;
      ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
      ultraGridColumn10.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
      ultraGridColumn10.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;
      resources.ApplyResources(ultraGridColumn10.Header, "ultraGridColumn10.Header");
      ultraGridColumn10.Header.VisiblePosition = 1;
      ultraGridColumn10.ForceApplyResources = "Header";
      ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
      ultraGridColumn11.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
      resources.ApplyResources(ultraGridColumn11.Header, "ultraGridColumn11.Header");
      ultraGridColumn11.Header.VisiblePosition = 0;
      ultraGridColumn11.LockedWidth = true;
      ultraGridColumn11.MaxWidth = 24;
      ultraGridColumn11.MinWidth = 24;
      ultraGridColumn11.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Image;
      ultraGridColumn11.Width = 24;
      ultraGridColumn11.ForceApplyResources = "Header";
      ultraGridColumn12.Header.VisiblePosition = 2;
      ultraGridColumn12.Hidden = true;
      ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12});
      ultraGridBand1.Expandable = false;
      appearance85.BackGradientStyle = Infragistics.Win.GradientStyle.None;
      appearance85.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
      appearance85.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
      ultraGridBand1.Header.Appearance = appearance85;
      ultraGridBand1.Header.Caption = resources.GetString("resource.Caption");
      ultraGridBand1.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
      ultraGridBand1.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
      appearance86.BorderAlpha = Infragistics.Win.Alpha.Transparent;
      appearance86.BorderColor = System.Drawing.Color.Transparent;
      appearance86.BorderColor2 = System.Drawing.Color.Transparent;
      ultraGridBand1.Override.CellAppearance = appearance86;
      appearance87.BackColor = System.Drawing.Color.Transparent;
      appearance87.BorderColor = System.Drawing.Color.White;
      ultraGridBand1.Override.RowAppearance = appearance87;
      this.mGridKategorien.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
      this.mGridKategorien.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
      this.mGridKategorien.DisplayLayout.InterBandSpacing = 10;
      this.mGridKategorien.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
      this.mGridKategorien.DisplayLayout.MaxBandDepth = 1;
      this.mGridKategorien.DisplayLayout.MaxColScrollRegions = 1;
      this.mGridKategorien.DisplayLayout.MaxRowScrollRegions = 1;
      this.mGridKategorien.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
      this.mGridKategorien.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
      appearance88.BackColor = System.Drawing.Color.DarkGray;
      this.mGridKategorien.DisplayLayout.Override.AddRowAppearance = appearance88;
      this.mGridKategorien.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
      this.mGridKategorien.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
      this.mGridKategorien.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
      this.mGridKategorien.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
      this.mGridKategorien.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
      this.mGridKategorien.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
      this.mGridKategorien.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
      appearance89.BackColor = System.Drawing.Color.Transparent;
      this.mGridKategorien.DisplayLayout.Override.CardAreaAppearance = appearance89;
      appearance90.BackColor = System.Drawing.Color.WhiteSmoke;
      this.mGridKategorien.DisplayLayout.Override.EditCellAppearance = appearance90;
      this.mGridKategorien.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.WithOperatorDropDown;
      this.mGridKategorien.DisplayLayout.Override.FilterEvaluationTrigger = Infragistics.Win.UltraWinGrid.FilterEvaluationTrigger.OnCellValueChange;
      this.mGridKategorien.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.ComboBoxList;
      this.mGridKategorien.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
      this.mGridKategorien.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.WithOperand;
      appearance91.BackColor = System.Drawing.Color.White;
      appearance91.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
      appearance91.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance91.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      this.mGridKategorien.DisplayLayout.Override.FilterRowAppearance = appearance91;
      this.mGridKategorien.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
      appearance92.BackColor = System.Drawing.Color.WhiteSmoke;
      appearance92.BackColor2 = System.Drawing.Color.LightGray;
      appearance92.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance92.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance92.ForeColor = System.Drawing.Color.Black;
      resources.ApplyResources(appearance92, "appearance9");
      appearance92.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
      this.mGridKategorien.DisplayLayout.Override.HeaderAppearance = appearance92;
      this.mGridKategorien.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
      appearance93.BackColor = System.Drawing.Color.WhiteSmoke;
      this.mGridKategorien.DisplayLayout.Override.RowAppearance = appearance93;
      appearance94.BackColor = System.Drawing.Color.WhiteSmoke;
      this.mGridKategorien.DisplayLayout.Override.RowSelectorAppearance = appearance94;
      this.mGridKategorien.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
      this.mGridKategorien.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      this.mGridKategorien.DisplayLayout.Override.RowSelectorWidth = 12;
      this.mGridKategorien.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
      appearance95.BackColor = System.Drawing.Color.LightGray;
      appearance95.ForeColor = System.Drawing.Color.Black;
      this.mGridKategorien.DisplayLayout.Override.SelectedRowAppearance = appearance95;
      this.mGridKategorien.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
      this.mGridKategorien.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.Single;
      this.mGridKategorien.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
      this.mGridKategorien.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.GroupByRowsFooter;
      this.mGridKategorien.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
      this.mGridKategorien.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
      this.mGridKategorien.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
      this.mGridKategorien.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
      this.mGridKategorien.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
      this.mGridKategorien.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.mGridKategorien.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
      resources.ApplyResources(this.mGridKategorien, "mGridKategorien");
      this.mGridKategorien.Name = "mGridKategorien";
      this.mGridKategorien.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.mGridKategorien_InitializeRow);
      this.mGridKategorien.Click += new System.EventHandler(this.mGridKategorien_Click);
      // 
      // mBindingSourceKategorien
      // 
      this.mBindingSourceKategorien.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.OutlookKategorie);
      // 
      // OutlookKategorienGrid
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.Color.Transparent;
      this.Controls.Add(this.mGridKategorien);
      this.Cursor = System.Windows.Forms.Cursors.Default;
      this.Name = "OutlookKategorienGrid";
      this.Load += new System.EventHandler(this.OutlookKategorienGrid_Load);
      ((System.ComponentModel.ISupportInitialize)(this.mGridKategorien)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceKategorien)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion
    protected internal UltraGrid mGridKategorien;
    private BindingSource mBindingSourceKategorien;
  }
}
