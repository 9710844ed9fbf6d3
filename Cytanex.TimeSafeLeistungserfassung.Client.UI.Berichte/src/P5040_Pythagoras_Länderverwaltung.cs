/*
 * Shows the PythagorasLandmapping rows of a PythagorasDB context in an editable grid inside a
 * modal dialog. ZeigeAn binds a list copy of the rows and opens the dialog, and the add and delete
 * buttons change both the context and the binding source so the two stay in step. On a close that
 * comes from neither Speichern nor Abbrechen, FormClosing commits the open cell and, if the
 * context has changes, offers to turn the close into OK. The dialog itself returns only the
 * DialogResult.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Meldungen = Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Meldungen;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	public class P5040_Pythagoras_Länderverwaltung : BasisDialog
	{
		/// <summary>
		/// Set only in ZeigeAn; adding, deleting and the close check all read it, so they need
		/// ZeigeAn to have run first.
		/// </summary>
		private PythagorasDB mKontext;

		private IContainer components;
		private Infragistics.Win.UltraWinGrid.UltraGrid mGridLandMapping;
		private BindingSource mBindingSourceLandMapping;
		private Infragistics.Win.Misc.UltraButton mButtonSpeichern;
		private Infragistics.Win.Misc.UltraButton mButtonAbbrechen;
		private Infragistics.Win.Misc.UltraButton mButtonLandHinzufügen;
		private Infragistics.Win.Misc.UltraButton mButtonLandLöschen;

		public P5040_Pythagoras_Länderverwaltung()
		{
			InitializeComponent();
		}

		public DialogResult ZeigeAn(PythagorasDB pKontext, IWin32Window pOwner)
		{
			mKontext = pKontext;

			// The grid shows a copy of the list, so adding and deleting must update both the
			// context and the binding source.
			mBindingSourceLandMapping.DataSource = pKontext.Landmappings.ToList();

			return this.ShowDialog(pOwner);
		}

		private void SchliesseBearbeitungImGridAb()
		{
			if (mGridLandMapping.ActiveRow == null)
				return;

			// Jumping to the next row, or back to the first from the last, makes the grid commit
			// the open cell. With 5 rows and index 4 active, row 0 becomes active.
			int vNeuerIndex = (mGridLandMapping.ActiveRow.ListIndex >= mGridLandMapping.Rows.Count - 1) ? 0 : mGridLandMapping.ActiveRow.ListIndex + 1;
			mGridLandMapping.ActiveRow = mGridLandMapping.Rows[vNeuerIndex];

			// Leaving edit mode and calling UpdateData write the cell value into the bound object,
			// and EndEdit then ends the binding source's pending edit.
			mGridLandMapping.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);
			mGridLandMapping.UpdateData();

			mBindingSourceLandMapping.EndEdit();
		}

		private void ErzeugeNeuesLand()
		{
			var vNeuesLand = new PythagorasLandmapping();
			// Each new row gets a fresh Guid here, before it reaches the context or the grid.
			vNeuesLand.ID = Guid.NewGuid();

			mKontext.Landmappings.Add(vNeuesLand);
			mBindingSourceLandMapping.Add(vNeuesLand);
			mBindingSourceLandMapping.ResetBindings(false);

			// BindingSource.Add appends, so the last grid row is taken as the new entry and made
			// active.
			mGridLandMapping.ActiveRow = mGridLandMapping.Rows[mGridLandMapping.Rows.Count - 1];
		}

		private void LöscheSelektiertesLand()
		{
			// With no active row, or one not bound to a PythagorasLandmapping, vLand is null and
			// only a hint is shown.
			var vLand = mGridLandMapping.ActiveRow?.ListObject as PythagorasLandmapping;

			if (vLand == null)
			{
				Meldungen.ZeigeInfoMeldung("Selektieren Sie eine Zeile in der Tabelle.");
				return;
			}

			if (Meldungen.ZeigeJaNeinMeldung(this, $"Soll dieses Land gelöscht werden?\n{vLand.NameDE} (DE), {vLand.NameEN} (EN), {vLand.NameFR} (FR)") == MsgBoxJaNeinAntwort.Nein)
				return;

			// Reached only after the user confirms; the row leaves the context and the grid's list
			// together.
			mKontext.Landmappings.Remove(vLand);
			mBindingSourceLandMapping.Remove(vLand);
			mBindingSourceLandMapping.ResetBindings(false);
		}

		private void P5040_Pythagoras_Länderverwaltung_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Speichern closes with OK and Abbrechen with No, so neither asks. Other ways of
			// closing reach the question below.
			if (DialogResult == DialogResult.OK)
				return;

			if (DialogResult == DialogResult.No)
				return;

			// Commit the open cell first so the last edit is counted in the change check.
			SchliesseBearbeitungImGridAb();

			// Without tracked changes the dialog closes with its current result and no question.
			if (!mKontext.ChangeTracker.HasChanges())
				return;

			if (Meldungen.ZeigeJaNeinMeldung(this, "Wollen Sie die Änderungen speichern!") == MsgBoxJaNeinAntwort.Ja)
			{
				// Answering yes turns the close into OK. Answering no keeps the current result,
				// and closing is never cancelled.
				this.DialogResult = DialogResult.OK;
				return;
			}
		}

		private void mButtonLandHinzufügen_Click(object sender, EventArgs e)
		{
			ErzeugeNeuesLand();
		}

		private void mButtonLandLöschen_Click(object sender, EventArgs e)
		{
			LöscheSelektiertesLand();
		}

		/// <summary>
		/// components owns the binding source created in InitializeComponent, so disposing it also
		/// releases that.
		/// </summary>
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
			Infragistics.Win.Appearance vGridAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand vBand = new Infragistics.Win.UltraWinGrid.UltraGridBand("PythagorasLandmapping", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn vSpalteID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn vSpalteISOCodeNumerisch = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ISOCodeNumerisch");
			Infragistics.Win.UltraWinGrid.UltraGridColumn vSpalteISOCodeAlpha2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ISOCodeAlpha2");
			Infragistics.Win.UltraWinGrid.UltraGridColumn vSpalteISOCodeAlpha3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ISOCodeAlpha3");
			Infragistics.Win.UltraWinGrid.UltraGridColumn vSpalteNameDE = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NameDE");
			Infragistics.Win.UltraWinGrid.UltraGridColumn vSpalteNameEN = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NameEN");
			Infragistics.Win.UltraWinGrid.UltraGridColumn vSpalteNameFR = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NameFR");
			Infragistics.Win.UltraWinGrid.UltraGridColumn vSpalteNameIT = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NameIT");
			Infragistics.Win.UltraWinGrid.UltraGridColumn vSpalteNameES = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NameES");
			Infragistics.Win.UltraWinGrid.UltraGridColumn vSpalteNameIndividuell1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NameIndividuell1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn vSpalteNameIndividuell2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NameIndividuell2");
			Infragistics.Win.UltraWinGrid.UltraGridColumn vSpalteNameIndividuell3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NameIndividuell3");
			Infragistics.Win.UltraWinGrid.UltraGridColumn vSpalteNameIndividuell4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NameIndividuell4");
			Infragistics.Win.UltraWinGrid.UltraGridColumn vSpalteNameIndividuell5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NameIndividuell5");
			Infragistics.Win.Appearance vAddRowAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance vCardAreaAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance vEditCellAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance vHeaderAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance vRowAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance vRowSelectorAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance vSelectedRowAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance vSpeichernAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance vAbbrechenAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance vLandHinzufügenAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance vLandLöschenAppearance = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P5040_Pythagoras_Länderverwaltung));
			this.mGridLandMapping = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.mBindingSourceLandMapping = new System.Windows.Forms.BindingSource(this.components);
			this.mButtonSpeichern = new Infragistics.Win.Misc.UltraButton();
			this.mButtonAbbrechen = new Infragistics.Win.Misc.UltraButton();
			this.mButtonLandHinzufügen = new Infragistics.Win.Misc.UltraButton();
			this.mButtonLandLöschen = new Infragistics.Win.Misc.UltraButton();
			((System.ComponentModel.ISupportInitialize)(this.mGridLandMapping)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mBindingSourceLandMapping)).BeginInit();
			this.SuspendLayout();
			// 
			// mGridLandMapping
			// 
			this.mGridLandMapping.AccessibleDescription = "";
			this.mGridLandMapping.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.mGridLandMapping.DataSource = this.mBindingSourceLandMapping;
			vGridAppearance.BackColor = System.Drawing.Color.WhiteSmoke;
			vGridAppearance.BackColor2 = System.Drawing.Color.WhiteSmoke;
			vGridAppearance.BorderColor = System.Drawing.Color.Gray;
			this.mGridLandMapping.DisplayLayout.Appearance = vGridAppearance;
			vSpalteID.Header.VisiblePosition = 0;
			vSpalteID.Hidden = true;
			vSpalteISOCodeNumerisch.Header.VisiblePosition = 1;
			vSpalteISOCodeAlpha2.Header.VisiblePosition = 2;
			vSpalteISOCodeAlpha3.Header.VisiblePosition = 3;
			vSpalteNameDE.Header.VisiblePosition = 4;
			vSpalteNameEN.Header.VisiblePosition = 5;
			vSpalteNameFR.Header.VisiblePosition = 6;
			vSpalteNameIT.Header.VisiblePosition = 7;
			vSpalteNameES.Header.VisiblePosition = 8;
			vSpalteNameIndividuell1.Header.VisiblePosition = 9;
			vSpalteNameIndividuell2.Header.VisiblePosition = 10;
			vSpalteNameIndividuell3.Header.VisiblePosition = 11;
			vSpalteNameIndividuell4.Header.VisiblePosition = 12;
			vSpalteNameIndividuell5.Header.VisiblePosition = 13;
			vBand.Columns.AddRange(new object[] {
			vSpalteID,
			vSpalteISOCodeNumerisch,
			vSpalteISOCodeAlpha2,
			vSpalteISOCodeAlpha3,
			vSpalteNameDE,
			vSpalteNameEN,
			vSpalteNameFR,
			vSpalteNameIT,
			vSpalteNameES,
			vSpalteNameIndividuell1,
			vSpalteNameIndividuell2,
			vSpalteNameIndividuell3,
			vSpalteNameIndividuell4,
			vSpalteNameIndividuell5});
			this.mGridLandMapping.DisplayLayout.BandsSerializer.Add(vBand);
			this.mGridLandMapping.DisplayLayout.InterBandSpacing = 10;
			this.mGridLandMapping.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
			this.mGridLandMapping.DisplayLayout.MaxBandDepth = 1;
			this.mGridLandMapping.DisplayLayout.MaxColScrollRegions = 1;
			this.mGridLandMapping.DisplayLayout.MaxRowScrollRegions = 1;
			this.mGridLandMapping.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
			this.mGridLandMapping.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
			vAddRowAppearance.BackColor = System.Drawing.Color.DarkGray;
			this.mGridLandMapping.DisplayLayout.Override.AddRowAppearance = vAddRowAppearance;
			this.mGridLandMapping.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.mGridLandMapping.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
			this.mGridLandMapping.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.mGridLandMapping.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			vCardAreaAppearance.BackColor = System.Drawing.Color.Transparent;
			this.mGridLandMapping.DisplayLayout.Override.CardAreaAppearance = vCardAreaAppearance;
			vEditCellAppearance.BackColor = System.Drawing.Color.WhiteSmoke;
			this.mGridLandMapping.DisplayLayout.Override.EditCellAppearance = vEditCellAppearance;
			this.mGridLandMapping.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
			vHeaderAppearance.BackColor = System.Drawing.Color.WhiteSmoke;
			vHeaderAppearance.BackColor2 = System.Drawing.Color.LightGray;
			vHeaderAppearance.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			vHeaderAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			vHeaderAppearance.ForeColor = System.Drawing.Color.Black;
			vHeaderAppearance.TextHAlignAsString = "Left";
			vHeaderAppearance.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			this.mGridLandMapping.DisplayLayout.Override.HeaderAppearance = vHeaderAppearance;
			this.mGridLandMapping.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
			vRowAppearance.BackColor = System.Drawing.Color.WhiteSmoke;
			this.mGridLandMapping.DisplayLayout.Override.RowAppearance = vRowAppearance;
			vRowSelectorAppearance.BackColor = System.Drawing.Color.WhiteSmoke;
			this.mGridLandMapping.DisplayLayout.Override.RowSelectorAppearance = vRowSelectorAppearance;
			this.mGridLandMapping.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
			this.mGridLandMapping.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
			this.mGridLandMapping.DisplayLayout.Override.RowSelectorWidth = 12;
			this.mGridLandMapping.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
			vSelectedRowAppearance.BackColor = System.Drawing.Color.LightGray;
			vSelectedRowAppearance.ForeColor = System.Drawing.Color.Black;
			this.mGridLandMapping.DisplayLayout.Override.SelectedRowAppearance = vSelectedRowAppearance;
			this.mGridLandMapping.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			this.mGridLandMapping.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
			this.mGridLandMapping.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
			this.mGridLandMapping.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
			this.mGridLandMapping.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
			this.mGridLandMapping.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
			this.mGridLandMapping.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
			this.mGridLandMapping.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.mGridLandMapping.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.mGridLandMapping.Font = new System.Drawing.Font("Arial", 8.25F);
			this.mGridLandMapping.Location = new System.Drawing.Point(0, 0);
			this.mGridLandMapping.Name = "mGridLandMapping";
			this.mGridLandMapping.Size = new System.Drawing.Size(760, 313);
			this.mGridLandMapping.TabIndex = 317;
			// 
			// mBindingSourceLandMapping
			// 
			this.mBindingSourceLandMapping.DataSource = typeof(PythagorasLandmapping);
			// 
			// mButtonSpeichern
			// 
			this.mButtonSpeichern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			vSpeichernAppearance.Image = Cytanex.TimeSafeLeistungserfassung.Properties.Resources.speichern_16;
			this.mButtonSpeichern.Appearance = vSpeichernAppearance;
			this.mButtonSpeichern.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.mButtonSpeichern.Location = new System.Drawing.Point(550, 320);
			this.mButtonSpeichern.Name = "mButtonSpeichern";
			this.mButtonSpeichern.Size = new System.Drawing.Size(97, 28);
			this.mButtonSpeichern.TabIndex = 335;
			this.mButtonSpeichern.Text = "Speichern";
			// 
			// mButtonAbbrechen
			// 
			this.mButtonAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			vAbbrechenAppearance.Image = Cytanex.TimeSafeLeistungserfassung.Properties.Resources.zurückstellen_32;
			this.mButtonAbbrechen.Appearance = vAbbrechenAppearance;
			this.mButtonAbbrechen.DialogResult = System.Windows.Forms.DialogResult.No;
			this.mButtonAbbrechen.Location = new System.Drawing.Point(653, 320);
			this.mButtonAbbrechen.Name = "mButtonAbbrechen";
			this.mButtonAbbrechen.Size = new System.Drawing.Size(97, 28);
			this.mButtonAbbrechen.TabIndex = 336;
			this.mButtonAbbrechen.Text = "Abbrechen";
			// 
			// mButtonLandHinzufügen
			// 
			this.mButtonLandHinzufügen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			vLandHinzufügenAppearance.Image = Cytanex.TimeSafeLeistungserfassung.Properties.Resources.neu_32;
			this.mButtonLandHinzufügen.Appearance = vLandHinzufügenAppearance;
			this.mButtonLandHinzufügen.Location = new System.Drawing.Point(12, 320);
			this.mButtonLandHinzufügen.Name = "mButtonLandHinzufügen";
			this.mButtonLandHinzufügen.Size = new System.Drawing.Size(116, 28);
			this.mButtonLandHinzufügen.TabIndex = 337;
			this.mButtonLandHinzufügen.Text = "Land hinzufügen";
			this.mButtonLandHinzufügen.Click += new System.EventHandler(this.mButtonLandHinzufügen_Click);
			// 
			// mButtonLandLöschen
			// 
			this.mButtonLandLöschen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			vLandLöschenAppearance.Image = Cytanex.TimeSafeLeistungserfassung.Properties.Resources.löschen_32;
			this.mButtonLandLöschen.Appearance = vLandLöschenAppearance;
			this.mButtonLandLöschen.Location = new System.Drawing.Point(134, 320);
			this.mButtonLandLöschen.Name = "mButtonLandLöschen";
			this.mButtonLandLöschen.Size = new System.Drawing.Size(116, 28);
			this.mButtonLandLöschen.TabIndex = 338;
			this.mButtonLandLöschen.Text = "Land löschen";
			this.mButtonLandLöschen.Click += new System.EventHandler(this.mButtonLandLöschen_Click);
			// 
			// P5040_Pythagoras_Länderverwaltung
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(759, 360);
			this.Controls.Add(this.mButtonLandLöschen);
			this.Controls.Add(this.mButtonLandHinzufügen);
			this.Controls.Add(this.mButtonAbbrechen);
			this.Controls.Add(this.mButtonSpeichern);
			this.Controls.Add(this.mGridLandMapping);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "P5040_Pythagoras_Länderverwaltung";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "P5040 Pythagoras Länderverwaltung";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.P5040_Pythagoras_Länderverwaltung_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.mGridLandMapping)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mBindingSourceLandMapping)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
