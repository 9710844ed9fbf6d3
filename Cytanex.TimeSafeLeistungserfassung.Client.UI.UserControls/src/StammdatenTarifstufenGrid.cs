/*
 * Shows Tarifstufe records in an Infragistics grid bound through a BindingSource, where
 * Stundensatz is the only visible editable column and rows cannot be added or deleted. The
 * constructor hands grid and binding source to BasisGrid, and each exit from cell edit mode is
 * passed on as a request to change the hourly rate.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Shared;
using Infragistics.Win.UltraWinEditors;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge;
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
	public class StammdatenTarifstufenGrid : BasisGrid, IListeViewMitInlineEdit
	{
		public StammdatenTarifstufenGrid()
		{
			InitializeComponent();

			// Assigned after InitializeComponent, because mGrid and mBindingSource are created
			// there and are still null before it runs.
			this.Grid = mGrid;
			this.BindingSource = mBindingSource;
		}

		public void SchliesseÄnderungDerTarifstufenAb()
		{
			// If a cell is being edited, this also fires AfterExitEditMode, so the rate-change
			// request is raised from here too.
			this.mGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);
		}

		protected void mGrid_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
		{
			InitializeRow(sender, e);
		}

		private void mGrid_AfterExitEditMode(object sender, EventArgs e)
		{
			// Raised without comparing old and new values, so receivers get it even when the rate
			// is unchanged.
			this.OnAktionAngefordert(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.ÄndereStundensatzDerTarifstufe));
		}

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
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Tarifstufe", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Funktionsstufe");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FunktionsstufenBezeichnung");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Stundensatz");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Tätigkeit");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
			Infragistics.Win.UltraWinGrid.UltraGridColumn _AlsGelöschtMarkiert = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
			Infragistics.Win.UltraWinGrid.UltraGridColumn _IstNeu = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_IstNeu");
			Infragistics.Win.UltraWinGrid.UltraGridColumn LetzteÄnderung = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
			Infragistics.Win.UltraWinGrid.UltraGridColumn LetzterÄnderer = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzterÄnderer");
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StammdatenTarifstufenGrid));
			this.mGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.mContextMenuAnzeigenBearbeiten = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.mBindingSource = new System.Windows.Forms.BindingSource(this.components);
			((System.ComponentModel.ISupportInitialize)(this.mGrid)).BeginInit();
			this.mContextMenuAnzeigenBearbeiten.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// mGrid
			// 
			this.mGrid.ContextMenuStrip = this.mContextMenuAnzeigenBearbeiten;
			this.mGrid.DataSource = this.mBindingSource;
			appearance1.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance1.BackColor2 = System.Drawing.Color.WhiteSmoke;
			appearance1.BorderColor = System.Drawing.Color.Gray;
			this.mGrid.DisplayLayout.Appearance = appearance1;
			ultraGridColumn1.Header.VisiblePosition = 4;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			ultraGridColumn2.Header.VisiblePosition = 0;
			ultraGridColumn2.Hidden = true;
			ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			ultraGridColumn13.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
			resources.ApplyResources(ultraGridColumn13.Header, "ultraGridColumn13.Header");
			ultraGridColumn13.Header.VisiblePosition = 1;
			ultraGridColumn13.Width = 201;
			ultraGridColumn13.ForceApplyResources = "Header";
			resources.ApplyResources(appearance2, "appearance2");
			ultraGridColumn14.CellAppearance = appearance2;
			resources.ApplyResources(ultraGridColumn14, "ultraGridColumn14");
			ultraGridColumn14.Header.VisiblePosition = 2;
			ultraGridColumn14.PromptChar = ' ';
			ultraGridColumn14.Width = 95;
			resources.ApplyResources(ultraGridColumn14.Header, "ultraGridColumn14.Header");
			ultraGridColumn14.ForceApplyResources = "|Header";
			ultraGridColumn16.Header.VisiblePosition = 5;
			ultraGridColumn16.Hidden = true;
			ultraGridColumn23.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn23.Header.VisiblePosition = 3;
			ultraGridColumn23.Hidden = true;
			ultraGridColumn24.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn24.Header.VisiblePosition = 6;
			ultraGridColumn24.Hidden = true;
			ultraGridColumn25.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn25.Header.VisiblePosition = 7;
			ultraGridColumn25.Hidden = true;
			_AlsGelöschtMarkiert.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			_AlsGelöschtMarkiert.Header.VisiblePosition = 8;
			_AlsGelöschtMarkiert.Hidden = true;
			_IstNeu.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			_IstNeu.Header.VisiblePosition = 9;
			_IstNeu.Hidden = true;
			LetzteÄnderung.Header.VisiblePosition = 10;
			LetzteÄnderung.Hidden = true;
			LetzterÄnderer.Header.VisiblePosition = 11;
			LetzterÄnderer.Hidden = true;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn16,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            _AlsGelöschtMarkiert,
            _IstNeu,
            LetzteÄnderung,
            LetzterÄnderer});
			ultraGridBand1.Expandable = false;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.None;
			appearance3.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
			appearance3.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
			appearance3.Image = "ThumbnailLoadingHS.png";
			ultraGridBand1.Header.Appearance = appearance3;
			ultraGridBand1.Header.Caption = resources.GetString("resource.Caption");
			this.mGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.mGrid.DisplayLayout.InterBandSpacing = 10;
			this.mGrid.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
			this.mGrid.DisplayLayout.MaxBandDepth = 1;
			this.mGrid.DisplayLayout.MaxColScrollRegions = 1;
			this.mGrid.DisplayLayout.MaxRowScrollRegions = 1;
			this.mGrid.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
			this.mGrid.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
			appearance4.BackColor = System.Drawing.Color.DarkGray;
			this.mGrid.DisplayLayout.Override.AddRowAppearance = appearance4;
			this.mGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.mGrid.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
			this.mGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.mGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			this.mGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			appearance5.BackColor = System.Drawing.Color.Transparent;
			this.mGrid.DisplayLayout.Override.CardAreaAppearance = appearance5;
			appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
			this.mGrid.DisplayLayout.Override.EditCellAppearance = appearance6;
			this.mGrid.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.RowAndCell;
			this.mGrid.DisplayLayout.Override.FilterEvaluationTrigger = Infragistics.Win.UltraWinGrid.FilterEvaluationTrigger.OnRowFilterChange;
			this.mGrid.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.Edit;
			this.mGrid.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
			this.mGrid.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.WithOperand;
			appearance7.BackColor = System.Drawing.Color.White;
			appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
			appearance7.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.mGrid.DisplayLayout.Override.FilterRowAppearance = appearance7;
			this.mGrid.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
			appearance8.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance8.BackColor2 = System.Drawing.Color.LightGray;
			appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance8.ForeColor = System.Drawing.Color.Black;
			resources.ApplyResources(appearance8, "appearance8");
			appearance8.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			this.mGrid.DisplayLayout.Override.HeaderAppearance = appearance8;
			this.mGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
			appearance9.BackColor = System.Drawing.Color.WhiteSmoke;
			this.mGrid.DisplayLayout.Override.RowAppearance = appearance9;
			appearance10.BackColor = System.Drawing.Color.WhiteSmoke;
			this.mGrid.DisplayLayout.Override.RowSelectorAppearance = appearance10;
			this.mGrid.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ExtendFirstRow;
			this.mGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
			this.mGrid.DisplayLayout.Override.RowSelectorWidth = 12;
			this.mGrid.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
			appearance11.BackColor = System.Drawing.Color.LightGray;
			appearance11.ForeColor = System.Drawing.Color.Black;
			this.mGrid.DisplayLayout.Override.SelectedRowAppearance = appearance11;
			this.mGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			this.mGrid.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
			this.mGrid.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
			this.mGrid.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Show;
			this.mGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
			this.mGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
			this.mGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.mGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.mGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			resources.ApplyResources(this.mGrid, "mGrid");
			this.mGrid.Name = "mGrid";
			this.mGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.mGrid_InitializeRow);
			this.mGrid.AfterExitEditMode += new System.EventHandler(this.mGrid_AfterExitEditMode);
			// 
			// mContextMenuAnzeigenBearbeiten
			// 
			this.mContextMenuAnzeigenBearbeiten.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1});
			this.mContextMenuAnzeigenBearbeiten.Name = "mContextMenuStrip";
			resources.ApplyResources(this.mContextMenuAnzeigenBearbeiten, "mContextMenuAnzeigenBearbeiten");
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
			// 
			// mBindingSource
			// 
			this.mBindingSource.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Tarifstufe);
			// 
			// StammdatenTarifstufenGrid
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.mGrid);
			this.Name = "StammdatenTarifstufenGrid";
			((System.ComponentModel.ISupportInitialize)(this.mGrid)).EndInit();
			this.mContextMenuAnzeigenBearbeiten.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mBindingSource)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		protected internal UltraGrid mGrid;
		private System.ComponentModel.IContainer components;
		private BindingSource mBindingSource;
		private ContextMenuStrip mContextMenuAnzeigenBearbeiten;
		private ToolStripSeparator toolStripSeparator1;
	}
}
