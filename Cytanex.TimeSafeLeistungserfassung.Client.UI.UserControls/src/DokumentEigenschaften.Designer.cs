using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using System.Resources;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
  public class DokumentEigenschaften : BasisGrid
  {
    private IContainer components;

    public DokumentEigenschaften()
    {
      InitializeComponent();
    }

    public override void SetzeDatenquelle<T>(List<T> pDaten)
    {
      mBindingSource.DataSource = pDaten[0];
      mBindingSource.ResetBindings(false);
      mGridDokument.Rows[0].Activation = Activation.NoEdit;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand18 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Dokument", -1);
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DokumentEigenschaften));
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Art");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ArtAlsText");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HatKinder");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IstKomprimiert");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Komprimierung");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IstKomprimiertAlsText");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KnotenArt");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KnotenText");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KomprimierungAlsText");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VaterObjektLetzteÄnderung");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VaterObjektLetzterÄnderer");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VaterProjekt");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZuObjekt");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_IstNeu");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ÄnderungDurchAnderesObjektVerursacht");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ÄnderungDurchSystemVerursacht");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GuidID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn gridColumnDokumentID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DokumentID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Aktivitaetsschrittid");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DateiName");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ArtDB");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KomprimierungDB");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AnzahlBytes");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ersteller");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErstelltAm");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzterÄnderer");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderungAm");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LInvoiceID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AnhangERechnungID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Aktivitaetsschritt");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rechnung");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ERechnungAnhang");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LayzLoadFetchGroup");
      Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
      this.mBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.mGridDokument = new Infragistics.Win.UltraWinGrid.UltraGrid();
      this.mltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
      ((System.ComponentModel.ISupportInitialize)(this.mBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mGridDokument)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mltraGroupBox)).BeginInit();
      this.mltraGroupBox.SuspendLayout();
      this.SuspendLayout();
      // 
      // mBindingSource
      // 
      this.mBindingSource.DataSource = typeof(Daten.Dokument);
      // 
      // mGridDokument
      // 
      this.mGridDokument.DataSource = this.mBindingSource;
      appearance16.BackColor = System.Drawing.Color.Transparent;
      appearance16.BackColor2 = System.Drawing.Color.Transparent;
      appearance16.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
      this.mGridDokument.DisplayLayout.Appearance = appearance16;
      ultraGridBand18.CardSettings.AllowLabelSizing = false;
      ultraGridBand18.CardSettings.AllowSizing = false;
      ultraGridBand18.CardSettings.AutoFit = true;
      ultraGridBand18.CardSettings.LabelWidth = 150;
      ultraGridBand18.CardSettings.ShowCaption = false;
      ultraGridBand18.CardView = true;
      ultraGridColumn66.Header.VisiblePosition = 12;
      ultraGridColumn66.Hidden = true;
      resources.ApplyResources(ultraGridColumn67.Header, "ultraGridColumn74.Header");
      ultraGridColumn67.Header.VisiblePosition = 6;
      ultraGridColumn67.ForceApplyResources = "Header";
      ultraGridColumn68.Header.VisiblePosition = 20;
      ultraGridColumn68.Hidden = true;
      ultraGridColumn69.Header.VisiblePosition = 3;
      ultraGridColumn69.Hidden = true;
      ultraGridColumn70.Header.VisiblePosition = 23;
      ultraGridColumn70.Hidden = true;
      ultraGridColumn71.Header.VisiblePosition = 21;
      ultraGridColumn71.Hidden = true;
      ultraGridColumn72.Header.VisiblePosition = 15;
      ultraGridColumn72.Hidden = true;
      ultraGridColumn73.Header.VisiblePosition = 14;
      ultraGridColumn73.Hidden = true;
      resources.ApplyResources(ultraGridColumn74.Header, "ultraGridColumn78.Header");
      ultraGridColumn74.Header.VisiblePosition = 16;
      ultraGridColumn74.ForceApplyResources = "Header";
      ultraGridColumn76.Header.VisiblePosition = 10;
      ultraGridColumn76.Hidden = true;
      ultraGridColumn77.Header.VisiblePosition = 13;
      ultraGridColumn77.Hidden = true;
      resources.ApplyResources(ultraGridColumn78.Header, "ultraGridColumn76.Header");
      ultraGridColumn78.Header.VisiblePosition = 8;
      ultraGridColumn78.Hidden = true;
      ultraGridColumn78.ForceApplyResources = "Header";
      ultraGridColumn79.Header.VisiblePosition = 26;
      ultraGridColumn79.Hidden = true;
      ultraGridColumn79.HiddenWhenGroupBy = Infragistics.Win.DefaultableBoolean.False;
      ultraGridColumn80.Header.VisiblePosition = 17;
      ultraGridColumn80.Hidden = true;
      ultraGridColumn81.Header.VisiblePosition = 18;
      ultraGridColumn81.Hidden = true;
      ultraGridColumn82.Header.VisiblePosition = 19;
      ultraGridColumn82.Hidden = true;
      ultraGridColumn83.Header.VisiblePosition = 22;
      ultraGridColumn83.Hidden = true;
      ultraGridColumn84.Header.VisiblePosition = 24;
      ultraGridColumn84.Hidden = true;
      ultraGridColumn85.Header.VisiblePosition = 25;
      ultraGridColumn85.Hidden = true;
      ultraGridColumn86.Header.VisiblePosition = 27;
      ultraGridColumn86.Hidden = true;
      ultraGridColumn87.Header.VisiblePosition = 28;
      ultraGridColumn87.Hidden = true;
      ultraGridColumn88.Header.VisiblePosition = 29;
      ultraGridColumn88.Hidden = true;
      ultraGridColumn89.Header.VisiblePosition = 30;
      ultraGridColumn89.Hidden = true;
      resources.ApplyResources(gridColumnDokumentID.Header, "ultraGridColumn69.Header");
      gridColumnDokumentID.Header.VisiblePosition = 0;
      gridColumnDokumentID.ForceApplyResources = "Header";
      ultraGridColumn75.Header.VisiblePosition = 31;
      ultraGridColumn75.Hidden = true;
      ultraGridColumn91.Header.VisiblePosition = 11;
      ultraGridColumn91.Hidden = true;
      ultraGridColumn92.Header.VisiblePosition = 32;
      ultraGridColumn92.Hidden = true;
      ultraGridColumn93.Header.VisiblePosition = 33;
      ultraGridColumn93.Hidden = true;
      resources.ApplyResources(ultraGridColumn94, "ultraGridColumn72");
      resources.ApplyResources(ultraGridColumn94.Header, "ultraGridColumn72.Header");
      ultraGridColumn94.Header.VisiblePosition = 7;
      ultraGridColumn94.ForceApplyResources = "|Header";
      ultraGridColumn95.Header.VisiblePosition = 1;
      resources.ApplyResources(ultraGridColumn96, "ultraGridColumn79");
      resources.ApplyResources(ultraGridColumn96.Header, "ultraGridColumn79.Header");
      ultraGridColumn96.Header.VisiblePosition = 2;
      ultraGridColumn96.ForceApplyResources = "|Header";
      resources.ApplyResources(ultraGridColumn97.Header, "ultraGridColumn40.Header");
      ultraGridColumn97.Header.VisiblePosition = 4;
      ultraGridColumn97.ForceApplyResources = "Header";
      resources.ApplyResources(ultraGridColumn98, "ultraGridColumn41");
      resources.ApplyResources(ultraGridColumn98.Header, "ultraGridColumn41.Header");
      ultraGridColumn98.Header.VisiblePosition = 5;
      ultraGridColumn98.ForceApplyResources = "|Header";
      ultraGridColumn99.Header.VisiblePosition = 34;
      ultraGridColumn99.Hidden = true;
      ultraGridColumn100.Header.VisiblePosition = 35;
      ultraGridColumn100.Hidden = true;
      ultraGridColumn101.Header.VisiblePosition = 9;
      ultraGridColumn101.Hidden = true;
      ultraGridColumn102.Header.VisiblePosition = 36;
      ultraGridColumn102.Hidden = true;
      ultraGridColumn103.Header.VisiblePosition = 37;
      ultraGridColumn103.Hidden = true;
      ultraGridColumn104.Header.VisiblePosition = 38;
      ultraGridColumn104.Hidden = true;
      ultraGridBand18.Columns.AddRange(new object[] {
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84,
            ultraGridColumn85,
            ultraGridColumn86,
            ultraGridColumn87,
            ultraGridColumn88,
            ultraGridColumn89,
            gridColumnDokumentID,
            ultraGridColumn75,
            ultraGridColumn91,
            ultraGridColumn92,
            ultraGridColumn93,
            ultraGridColumn94,
            ultraGridColumn95,
            ultraGridColumn96,
            ultraGridColumn97,
            ultraGridColumn98,
            ultraGridColumn99,
            ultraGridColumn100,
            ultraGridColumn101,
            ultraGridColumn102,
            ultraGridColumn103,
            ultraGridColumn104});
      ultraGridBand18.GroupHeadersVisible = false;
      ultraGridBand18.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
      ultraGridBand18.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
      this.mGridDokument.DisplayLayout.BandsSerializer.Add(ultraGridBand18);
      this.mGridDokument.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
      appearance40.ForeColor = System.Drawing.Color.Black;
      this.mGridDokument.DisplayLayout.CaptionAppearance = appearance40;
      appearance18.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance18.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance18.BorderColor = System.Drawing.SystemColors.Window;
      this.mGridDokument.DisplayLayout.GroupByBox.Appearance = appearance18;
      appearance22.ForeColor = System.Drawing.SystemColors.GrayText;
      this.mGridDokument.DisplayLayout.GroupByBox.BandLabelAppearance = appearance22;
      this.mGridDokument.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.mGridDokument.DisplayLayout.GroupByBox.Hidden = true;
      appearance46.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance46.BackColor2 = System.Drawing.SystemColors.Control;
      appearance46.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance46.ForeColor = System.Drawing.SystemColors.GrayText;
      this.mGridDokument.DisplayLayout.GroupByBox.PromptAppearance = appearance46;
      this.mGridDokument.DisplayLayout.MaxBandDepth = 1;
      this.mGridDokument.DisplayLayout.MaxColScrollRegions = 1;
      this.mGridDokument.DisplayLayout.MaxRowScrollRegions = 1;
      this.mGridDokument.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
      appearance41.ForeColor = System.Drawing.Color.Black;
      this.mGridDokument.DisplayLayout.Override.ActiveCardCaptionAppearance = appearance41;
      appearance21.BackColor = System.Drawing.Color.Transparent;
      appearance21.ForeColor = System.Drawing.Color.Black;
      this.mGridDokument.DisplayLayout.Override.ActiveCellAppearance = appearance21;
      appearance43.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.mGridDokument.DisplayLayout.Override.ActiveRowAppearance = appearance43;
      this.mGridDokument.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
      this.mGridDokument.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
      this.mGridDokument.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
      this.mGridDokument.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
      this.mGridDokument.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
      this.mGridDokument.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
      this.mGridDokument.DisplayLayout.Override.BorderStyleCardArea = Infragistics.Win.UIElementBorderStyle.None;
      this.mGridDokument.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.mGridDokument.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
      appearance30.BackColor = System.Drawing.Color.Transparent;
      appearance30.BackColor2 = System.Drawing.Color.Transparent;
      this.mGridDokument.DisplayLayout.Override.CardAreaAppearance = appearance30;
      appearance42.ForeColor = System.Drawing.Color.Black;
      this.mGridDokument.DisplayLayout.Override.CardCaptionAppearance = appearance42;
      appearance26.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
      appearance26.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.mGridDokument.DisplayLayout.Override.CellAppearance = appearance26;
      this.mGridDokument.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
      this.mGridDokument.DisplayLayout.Override.CellPadding = 0;
      appearance44.BackColor = System.Drawing.SystemColors.Control;
      appearance44.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance44.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance44.BorderColor = System.Drawing.SystemColors.Window;
      this.mGridDokument.DisplayLayout.Override.GroupByRowAppearance = appearance44;
      resources.ApplyResources(appearance32, "appearance13");
      this.mGridDokument.DisplayLayout.Override.HeaderAppearance = appearance32;
      this.mGridDokument.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.mGridDokument.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance45.BackColor = System.Drawing.SystemColors.Window;
      this.mGridDokument.DisplayLayout.Override.RowAppearance = appearance45;
      this.mGridDokument.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      this.mGridDokument.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
      appearance34.ForeColor = System.Drawing.Color.Black;
      this.mGridDokument.DisplayLayout.Override.SelectedCardCaptionAppearance = appearance34;
      this.mGridDokument.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
      this.mGridDokument.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
      this.mGridDokument.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
      appearance47.BackColor = System.Drawing.SystemColors.ControlLight;
      this.mGridDokument.DisplayLayout.Override.TemplateAddRowAppearance = appearance47;
      this.mGridDokument.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
      this.mGridDokument.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.mGridDokument.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
      resources.ApplyResources(this.mGridDokument, "mGridDokument");
      this.mGridDokument.Name = "mGridDokument";
      // 
      // mltraGroupBox
      // 
      this.mltraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded3;
      this.mltraGroupBox.Controls.Add(this.mGridDokument);
      resources.ApplyResources(this.mltraGroupBox, "mltraGroupBox");
      this.mltraGroupBox.Name = "mltraGroupBox";
      // 
      // $this
      // 
      this._ErlaubeÄndernDerSpaltenReihenfolge = false;
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.Controls.Add(this.mltraGroupBox);
      this.Cursor = System.Windows.Forms.Cursors.Default;
      this.Name = "DokumentEigenschaften";
      ((System.ComponentModel.ISupportInitialize)(this.mBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mGridDokument)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mltraGroupBox)).EndInit();
      this.mltraGroupBox.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    private System.Windows.Forms.BindingSource mBindingSource;
    private Infragistics.Win.UltraWinGrid.UltraGrid mGridDokument;
    private Infragistics.Win.Misc.UltraGroupBox mltraGroupBox;
  }
}
