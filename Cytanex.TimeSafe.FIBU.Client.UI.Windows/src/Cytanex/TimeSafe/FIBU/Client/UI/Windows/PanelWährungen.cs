/*
 * Shows the currency master data in a grid and lets the user edit and save it. Activation reads
 * the master data into the panel's own data set and binds its currency table to the grid through a
 * binding source. Edits stay in that data set until saving writes them back and reloads the global
 * master data. Deactivation asks whether to save and otherwise discards the edits.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.ComponentModel;

using Cytanex.TimeSafe.FIBU.Server.DomainLayer.Facades;
using Cytanex.TimeSafe.FIBU.Common;
using Cytanex.TimeSafe.FIBU.Common.DataSets;

using Cytanex.EAP.Client;
using Cytanex.EAP.Common.Logging;
using Infragistics.Win.UltraWinGrid;

namespace Cytanex.TimeSafe.FIBU.Client.UI.Windows
{
	/// <summary>
	/// Verwaltung von Währungen und Wechselkursen.
	/// </summary>
	public class PanelWährungen : PanelBasis
	{
		#region private Felder
		private IContainer components;
		private static readonly ILogger mLogger = LogFactory.Neu(MethodBase.GetCurrentMethod().DeclaringType);
		#endregion

		#region Konstruktor
		/// <summary>
		/// Ruft eine neue Instanz von PanelWährungen auf
		/// </summary>
		public PanelWährungen()
		{
			InitializeComponent();
		}
		#endregion

        #region public Methods
		/// <summary>
		/// Aktiviert die Ansicht
		/// </summary>
		public override void Aktivieren(IOptionen pOptionen)
		{
			try
			{
				base.Aktivieren(pOptionen);

				// Controls stay paused while the data is read and bound; the finally block resumes
				// them even if reading fails.
				ControlsPausieren();

				// Reads into the panel's own data set, the same instance the binding source uses
				// through its tMasterCurrencies data member.
				FacStammdaten.Lesen(mDsStammdaten);

				// Binds the currency table again after reading, so the grid shows the rows just
				// read.
				FormHilfsFunktionen.SetzeDatenBindung(mBindungWährungen, mDsStammdaten.tMasterCurrencies);
			}
			finally
			{
				ControlsReaktivieren();
			}
		}
        public override void DeAktivieren()
        {
            try
            {
                // Moving focus off the grid ends any open cell edit, so the edited value reaches
                // the data set before HasChanges is checked; without it the last edit would be
                // neither saved nor discarded.
                mToolStrip.Focus();

                // Rows cannot be added or deleted in the grid, and all cells except the debtor
                // account number are read-only.
                if (mDsStammdaten.HasChanges())
                {
                    DialogResult lAntwort = MessageBox.Show("Sollen die Änderungen gespeichert werden?", "Meldung TimeSafe FIBU-Export", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (lAntwort == DialogResult.Yes)
                    {
                        // If saving throws, the exception leaves this method after the finally
                        // block has run.
                        ÄnderungenSpeichern();
                    }
                    else
                    {
                        // Discards all unsaved edits so that the next activation starts from
                        // freshly read data.
                        mDsStammdaten.RejectChanges();
                    }
                }
            }
            finally
            {
                // Runs even if saving throws, so the base deactivation always happens.
                base.DeAktivieren();
            }
        }

		private void mButtonSpeichern_Click(object sender, EventArgs e)
		{
			// Ends the open cell edit first so the value being typed is committed and included in
			// the save.
			mToolStrip.Focus();

			ÄnderungenSpeichern();
		}

		/// <summary>
		/// Called both by the save button and by the Yes answer when the panel is deactivated.
		/// </summary>
		private void ÄnderungenSpeichern()
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				FacStammdaten.Speichern(mDsStammdaten);
				// The export checks and books with the master data read at start: read them again.
				FacStammdaten.Lesen(GlobaleDaten.Stammdaten);

				// Passing ParentForm as owner keeps the message box in front of the window that
				// holds this panel.
				MessageBox.Show(this.ParentForm, "Die Änderungen wurden gespeichert!", "Meldung TimeSafe FIBU-Export", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			catch (Exception)
			{
				// Rethrows unchanged; the success message is shown only when saving did not throw.
				throw;
			}
			finally
			{
				// Restores the cursor on success and on failure alike.
				this.Cursor = Cursors.Default;
			}
		}
		#endregion

		#region Vom Windows Form Designer generiert.
		/// <summary>
		/// Gibt alle verwendeten Ressourcen frei.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				// The binding source was created in this container, so it is disposed here as
				// well.
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Komponentendesigner generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			UltraGridBand ultraGridBand1 = new UltraGridBand("tMasterCurrencies", -1);
			UltraGridColumn ultraGridColumn11 = new UltraGridColumn("lMasterCurrencyID");
			UltraGridColumn ultraGridColumn6 = new UltraGridColumn("strCurrency", -1, null, 0, SortIndicator.Ascending, false);
			UltraGridColumn ultraGridColumn7 = new UltraGridColumn("decFactor");
			UltraGridColumn ultraGridColumn10 = new UltraGridColumn("dtValidAt");
			UltraGridColumn ultraGridColumn12 = new UltraGridColumn("strDebtorAccountNo");
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			this.mGridWährungen = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.mBindungWährungen = new System.Windows.Forms.BindingSource(this.components);
			this.mDsStammdaten = new Cytanex.TimeSafe.FIBU.Common.DataSets.DsStammdaten();
			this.mToolStrip = new System.Windows.Forms.ToolStrip();
			this.mButtonSpeichern = new System.Windows.Forms.ToolStripButton();
			((System.ComponentModel.ISupportInitialize)(this.Details)).BeginInit();
			this.Details.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mGridWährungen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mBindungWährungen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mDsStammdaten)).BeginInit();
			this.mToolStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// Details
			// 
			this.Details.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSoft;
			this.Details.Controls.Add(this.mGridWährungen);
			this.Details.Controls.Add(this.mToolStrip);
			this.Details.Text = "";
			// 
			// mGridWährungen
			// 
			this.mGridWährungen.DataSource = this.mBindungWährungen;
			appearance1.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance1.BackColor2 = System.Drawing.Color.WhiteSmoke;
			this.mGridWährungen.DisplayLayout.Appearance = appearance1;
			this.mGridWährungen.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			ultraGridColumn11.Header.VisiblePosition = 0;
			ultraGridColumn11.Hidden = true;
			ultraGridColumn11.Width = 196;
			ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn6.Header.Caption = "Währung";
			ultraGridColumn6.Header.VisiblePosition = 1;
			ultraGridColumn6.Width = 234;
			ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn7.Header.Caption = "Wechselkurs";
			ultraGridColumn7.Header.VisiblePosition = 2;
			ultraGridColumn7.Width = 183;
			ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn10.Header.Caption = "Kurs gültig am";
			ultraGridColumn10.Header.VisiblePosition = 3;
			ultraGridColumn10.Width = 196;
			ultraGridColumn12.Header.Caption = "Debitor Kontonummer";
			ultraGridColumn12.Header.VisiblePosition = 4;
			ultraGridColumn12.Width = 267;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn11,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn10,
            ultraGridColumn12});
			ultraGridBand1.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
			this.mGridWährungen.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.mGridWährungen.DisplayLayout.InterBandSpacing = 10;
			this.mGridWährungen.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
			this.mGridWährungen.DisplayLayout.MaxColScrollRegions = 1;
			this.mGridWährungen.DisplayLayout.MaxRowScrollRegions = 1;
			this.mGridWährungen.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
			this.mGridWährungen.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
			this.mGridWährungen.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.mGridWährungen.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
			this.mGridWährungen.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.mGridWährungen.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			this.mGridWährungen.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			appearance7.BackColor = System.Drawing.Color.Transparent;
			this.mGridWährungen.DisplayLayout.Override.CardAreaAppearance = appearance7;
			this.mGridWährungen.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.RowAndCell;
			this.mGridWährungen.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.FilterUIProvider;
			this.mGridWährungen.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
			this.mGridWährungen.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.WithOperand;
			appearance11.BackColor = System.Drawing.Color.White;
			appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
			appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			this.mGridWährungen.DisplayLayout.Override.FilterRowAppearance = appearance11;
			this.mGridWährungen.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
			appearance12.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance12.BackColor2 = System.Drawing.Color.LightGray;
			appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance12.ForeColor = System.Drawing.Color.Black;
			appearance12.TextHAlignAsString = "Left";
			appearance12.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			this.mGridWährungen.DisplayLayout.Override.HeaderAppearance = appearance12;
			this.mGridWährungen.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
			appearance14.BackColor = System.Drawing.Color.White;
			appearance14.BackColor2 = System.Drawing.Color.White;
			appearance14.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
			this.mGridWährungen.DisplayLayout.Override.RowAppearance = appearance14;
			appearance16.BackColor = System.Drawing.Color.White;
			appearance16.BackColor2 = System.Drawing.Color.White;
			this.mGridWährungen.DisplayLayout.Override.RowSelectorAppearance = appearance16;
			this.mGridWährungen.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
			this.mGridWährungen.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
			this.mGridWährungen.DisplayLayout.Override.RowSelectorWidth = 12;
			this.mGridWährungen.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
			appearance15.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance15.BackColor2 = System.Drawing.Color.WhiteSmoke;
			appearance15.ForeColor = System.Drawing.Color.Black;
			this.mGridWährungen.DisplayLayout.Override.SelectedRowAppearance = appearance15;
			this.mGridWährungen.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
			this.mGridWährungen.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			this.mGridWährungen.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
			this.mGridWährungen.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
			this.mGridWährungen.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
			this.mGridWährungen.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
			this.mGridWährungen.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
			this.mGridWährungen.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
			this.mGridWährungen.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.mGridWährungen.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.mGridWährungen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mGridWährungen.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mGridWährungen.Location = new System.Drawing.Point(1, 43);
			this.mGridWährungen.Name = "mGridWährungen";
			this.mGridWährungen.Size = new System.Drawing.Size(894, 690);
			this.mGridWährungen.TabIndex = 2;
			// 
			// mBindungWährungen
			// 
			this.mBindungWährungen.AllowNew = false;
			this.mBindungWährungen.DataMember = "tMasterCurrencies";
			this.mBindungWährungen.DataSource = this.mDsStammdaten;
			// 
			// mDsStammdaten
			// 
			this.mDsStammdaten.DataSetName = "DsStammdaten";
			this.mDsStammdaten.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// mToolStrip
			// 
			this.mToolStrip.AllowMerge = false;
			this.mToolStrip.BackColor = System.Drawing.Color.Gray;
			this.mToolStrip.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mToolStrip.GripMargin = new System.Windows.Forms.Padding(0);
			this.mToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.mToolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
			this.mToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mButtonSpeichern});
			this.mToolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.mToolStrip.Location = new System.Drawing.Point(1, 0);
			this.mToolStrip.Name = "mToolStrip";
			this.mToolStrip.Size = new System.Drawing.Size(894, 43);
			this.mToolStrip.TabIndex = 3;
			this.mToolStrip.TabStop = true;
			this.mToolStrip.Text = "Änderungen speichern";
			// 
			// mButtonSpeichern
			// 
			this.mButtonSpeichern.AutoSize = false;
			this.mButtonSpeichern.ForeColor = System.Drawing.Color.White;
			this.mButtonSpeichern.Image = global::Cytanex.TimeSafe.FIBU.Client.UI.Windows.Properties.Resources.money_bag_save_24;
			this.mButtonSpeichern.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.mButtonSpeichern.Name = "mButtonSpeichern";
			this.mButtonSpeichern.Size = new System.Drawing.Size(84, 40);
			this.mButtonSpeichern.Text = "Speichern";
			this.mButtonSpeichern.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.mButtonSpeichern.Click += new System.EventHandler(this.mButtonSpeichern_Click);
			// 
			// PanelWährungen
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "PanelWährungen";
			((System.ComponentModel.ISupportInitialize)(this.Details)).EndInit();
			this.Details.ResumeLayout(false);
			this.Details.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.mGridWährungen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mBindungWährungen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mDsStammdaten)).EndInit();
			this.mToolStrip.ResumeLayout(false);
			this.mToolStrip.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Shows the currency table in one band with the ID column hidden; only the debtor account
		/// number column accepts input.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraGrid mGridWährungen;
		private System.Windows.Forms.BindingSource mBindungWährungen;
		private System.Windows.Forms.ToolStrip mToolStrip;
		private System.Windows.Forms.ToolStripButton mButtonSpeichern;
		/// <summary>
		/// Kept apart from GlobaleDaten.Stammdaten, whose data changes only when the master data is
		/// read again after a save.
		/// </summary>
		private DsStammdaten mDsStammdaten;
		#endregion
	}
}
