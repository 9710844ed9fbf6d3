/*
 * Shows Entität objects in a grid with an unbound checkbox column and keeps the integer
 * EntitätenFlags in step with the checked rows. During row initialisation each checkbox is set
 * from EntitätenFlags through BcEntität. After a checkbox edit, or when all rows are set at once,
 * the flags are rebuilt from every checked row. The inherited field mEreignisseUnterdrücken is
 * shared by all handlers, and while it is true row initialisation leaves the checkboxes alone.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
	public class EntitätenGrid : BasisGrid
	{
		/// <summary>
		/// Key of the unbound bool column defined in InitializeComponent; every checkbox read and
		/// write goes through this key.
		/// </summary>
		private const string mSpaltenKeySelektiert = "UnboundColumnSelektiert";

		#region Variablen
		private IContainer components;

		protected internal UltraGrid mGridEntitäten;
		private BindingSource mBindingSource;

		#endregion

		public EntitätenGrid()
		{
			InitializeComponent();

			// Passes the designer-created grid and binding source to the base class through its
			// Grid and BindingSource properties.
			Grid = mGridEntitäten;
			BindingSource = mBindingSource;
		}

		/// <summary>
		/// Read by InitializeRow to decide each checkbox, and overwritten whenever the selection
		/// changes; assigning it does not refresh rows already shown.
		/// </summary>
		public int EntitätenFlags { get; set; }

		public void Aktivieren(IKontext pKontext, Interfaces.IView pBesitzer,
			List<Entität> pMöglicheEntitäten)
		{
			// Rows created while the list is bound are not checked against EntitätenFlags.
			mEreignisseUnterdrücken = true;
			base.Aktivieren(pKontext, pBesitzer);
			mBindingSource.DataSource = pMöglicheEntitäten;
			mEreignisseUnterdrücken = false;
		}

		public override void DeAktivieren()
		{
			// Suppression is still on when this returns, until Aktivieren or a selection change
			// turns it off again.
			mEreignisseUnterdrücken = true;
			EntferneDatenquelle();
			base.DeAktivieren();
		}

		public override void EntferneDatenquelle()
		{
			mEreignisseUnterdrücken = true;
			base.EntferneDatenquelle();
			// Binding to the type instead of null keeps the column schema, so the designer layout
			// stays valid.
			mBindingSource.DataSource = typeof(Entität);
			// Clears the cached unbound checkbox values so a later data source does not show stale
			// checks.
			mGridEntitäten.Rows.DeallocateCells(clearCachedValues: true);
		}

		private void mGridEntitäten_InitializeRow(object sender,
			InitializeRowEventArgs e)
		{
			InitializeRow(sender, e);

			// While suppressed, rows keep their current checkbox value and EntitätenFlags is not
			// consulted.
			if (mEreignisseUnterdrücken)
			{
				return;
			}

			// Rows with no bound object have no Entität to check, so their checkbox stays unset.
			if (e.Row == null || e.Row.ListObject == null)
			{
				return;
			}

			var entität = (Entität)e.Row.ListObject;
			bool istSelektiert = BcEntität.IstEntitätEnthalten(
				EntitätenFlags, entität);
			e.Row.Cells[mSpaltenKeySelektiert].Value = istSelektiert;
		}

		/// <summary>
		/// Suppression is on while the cell is flipped, so InitializeRow does not overwrite the new
		/// value from the not yet updated EntitätenFlags.
		/// </summary>
		private void mGridEntitäten_CellChange(object sender,
			CellEventArgs e)
		{
			mEreignisseUnterdrücken = true;

			if (ValidiereVorgang(e))
			{
				// The stored value is inverted here by hand, and the flags are rebuilt from all
				// rows right after.
				e.Cell.Value = !(bool)e.Cell.Value;
				EntitätenFlags = GeneriereEntitätsFlags();
			}

			mEreignisseUnterdrücken = false;
		}

		private bool ValidiereVorgang(CellEventArgs pE)
		{
			// Only edits in the checkbox column count, so edits in other columns leave
			// EntitätenFlags unchanged.
			if (pE.Cell.Column.Key != mSpaltenKeySelektiert)
			{
				return false;
			}

			// Without an active bound row, the cell value is not flipped.
			if (mGridEntitäten.ActiveRow?.ListObject == null)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Every row's selection cell must hold a bool, or the cast throws. With no rows checked,
		/// the flags come from an empty list.
		/// </summary>
		private int GeneriereEntitätsFlags()
		{
			var entitäten = new List<Entität>();

			foreach (UltraGridRow row in mGridEntitäten.Rows)
			{
				if ((bool)row.Cells[mSpaltenKeySelektiert].Value)
				{
					// A checked row is assumed to carry an Entität as its list object, or this
					// cast throws.
					entitäten.Add((Entität)row.ListObject);
				}
			}

			return BcEntität.GeneriereFlags(entitäten);
		}

		/// <summary>
		/// Rebuilds the flags once after all rows are set, with per-row reinitialisation
		/// suppressed.
		/// </summary>
		internal void SelektiereAlleEinträge(bool pSelektieren)
		{
			mEreignisseUnterdrücken = true;

			foreach (UltraGridRow row in mGridEntitäten.Rows)
			{
				// Each write would otherwise trigger InitializeRow, which would reset the cell
				// from the old EntitätenFlags.
				row.Cells[mSpaltenKeySelektiert].Value = pSelektieren;
			}

			EntitätenFlags = GeneriereEntitätsFlags();

			mEreignisseUnterdrücken = false;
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Entität", -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntitätenGrid));
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bezeichnung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_IstNeu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzterÄnderer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn(mSpaltenKeySelektiert, 0);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.mGridEntitäten = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.mBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mGridEntitäten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // mGridEntitäten
            // 
            this.mGridEntitäten.DataSource = this.mBindingSource;
            appearance1.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance1.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance1.BorderColor = System.Drawing.Color.Gray;
            this.mGridEntitäten.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 3;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn3.Width = 272;
            resources.ApplyResources(ultraGridColumn3.Header, "ultraGridColumn10.Header");
            ultraGridColumn3.ForceApplyResources = "Header";
            ultraGridColumn4.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn7.Header.VisiblePosition = 7;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn8.Header.VisiblePosition = 8;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 9;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 10;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.DataType = typeof(bool);
            resources.ApplyResources(appearance2, "appearance2");
            ultraGridColumn11.Header.Appearance = appearance2;
            resources.ApplyResources(ultraGridColumn11.Header, "ultraGridColumn16.Header");
            ultraGridColumn11.Header.VisiblePosition = 2;
            ultraGridColumn11.Width = 73;
            ultraGridColumn11.ForceApplyResources = "Header";
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11});
            this.mGridEntitäten.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mGridEntitäten.DisplayLayout.InterBandSpacing = 10;
            this.mGridEntitäten.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
            this.mGridEntitäten.DisplayLayout.MaxBandDepth = 1;
            this.mGridEntitäten.DisplayLayout.MaxColScrollRegions = 1;
            this.mGridEntitäten.DisplayLayout.MaxRowScrollRegions = 1;
            this.mGridEntitäten.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.mGridEntitäten.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance3.BackColor = System.Drawing.Color.DarkGray;
            this.mGridEntitäten.DisplayLayout.Override.AddRowAppearance = appearance3;
            this.mGridEntitäten.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.mGridEntitäten.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.mGridEntitäten.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mGridEntitäten.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.mGridEntitäten.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.mGridEntitäten.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridEntitäten.DisplayLayout.Override.EditCellAppearance = appearance5;
            this.mGridEntitäten.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.RowAndCell;
            this.mGridEntitäten.DisplayLayout.Override.FilterEvaluationTrigger = Infragistics.Win.UltraWinGrid.FilterEvaluationTrigger.OnCellValueChange;
            this.mGridEntitäten.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.Combo;
            this.mGridEntitäten.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            this.mGridEntitäten.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.WithOperand;
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.mGridEntitäten.DisplayLayout.Override.FilterRowAppearance = appearance6;
            this.mGridEntitäten.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance7.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance7.BackColor2 = System.Drawing.Color.LightGray;
            appearance7.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(appearance7, "appearance7");
            appearance7.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.mGridEntitäten.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.mGridEntitäten.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            appearance8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridEntitäten.DisplayLayout.Override.RowAppearance = appearance8;
            appearance9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridEntitäten.DisplayLayout.Override.RowSelectorAppearance = appearance9;
            this.mGridEntitäten.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.mGridEntitäten.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.mGridEntitäten.DisplayLayout.Override.RowSelectorWidth = 12;
            this.mGridEntitäten.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance10.BackColor = System.Drawing.Color.LightGray;
            appearance10.ForeColor = System.Drawing.Color.Black;
            this.mGridEntitäten.DisplayLayout.Override.SelectedRowAppearance = appearance10;
            this.mGridEntitäten.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.mGridEntitäten.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.mGridEntitäten.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.mGridEntitäten.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.mGridEntitäten.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
            this.mGridEntitäten.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
            this.mGridEntitäten.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.mGridEntitäten.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mGridEntitäten.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            resources.ApplyResources(this.mGridEntitäten, "mGridEntitäten");
            this.mGridEntitäten.Name = "mGridEntitäten";
            this.mGridEntitäten.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.mGridEntitäten_InitializeRow);
            this.mGridEntitäten.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.mGridEntitäten_CellChange);
            // 
            // mBindingSource
            // 
            this.mBindingSource.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Entität);
            // 
            // EntitätenGrid
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mGridEntitäten);
            this.Name = "EntitätenGrid";
            ((System.ComponentModel.ISupportInitialize)(this.mGridEntitäten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
