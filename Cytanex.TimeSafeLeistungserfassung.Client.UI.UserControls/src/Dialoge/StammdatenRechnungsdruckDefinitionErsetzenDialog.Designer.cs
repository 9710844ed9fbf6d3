using System.Diagnostics.CodeAnalysis;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Dialoge
{
    [ExcludeFromCodeCoverage]
	partial class StammdatenRechnungsdruckDefinitionErsetzenDialog
	{
		// =========================================================================================

		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		// =========================================================================================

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StammdatenRechnungsdruckDefinitionErsetzenDialog));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.mUltraGroupBoxBackground = new Infragistics.Win.Misc.UltraGroupBox();
            this.mCheckBoxInRechnungenErsetzen = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.mCheckBoxInProjektenErsetzen = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.mLabelBeschreibung = new Infragistics.Win.Misc.UltraLabel();
            this.mComboRechnungsdruckDefinition = new Client.UI.UserControls.ComboBoxListenObjekt();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.mUltraButtonOK = new Infragistics.Win.Misc.UltraButton();
            this.mUltraButtonAbbrechen = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxBackground)).BeginInit();
            this.mUltraGroupBoxBackground.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckBoxInRechnungenErsetzen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckBoxInProjektenErsetzen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboRechnungsdruckDefinition)).BeginInit();
            this.SuspendLayout();
            // 
            // mUltraGroupBoxBackground
            // 
            this.mUltraGroupBoxBackground.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedLightSolid;
            this.mUltraGroupBoxBackground.Controls.Add(this.mCheckBoxInRechnungenErsetzen);
            this.mUltraGroupBoxBackground.Controls.Add(this.mCheckBoxInProjektenErsetzen);
            this.mUltraGroupBoxBackground.Controls.Add(this.mLabelBeschreibung);
            this.mUltraGroupBoxBackground.Controls.Add(this.mComboRechnungsdruckDefinition);
            this.mUltraGroupBoxBackground.Controls.Add(this.ultraLabel1);
            this.mUltraGroupBoxBackground.Controls.Add(this.mUltraButtonOK);
            this.mUltraGroupBoxBackground.Controls.Add(this.mUltraButtonAbbrechen);
            resources.ApplyResources(this.mUltraGroupBoxBackground, "mUltraGroupBoxBackground");
            this.mUltraGroupBoxBackground.Name = "mUltraGroupBoxBackground";
            // 
            // mCheckBoxInRechnungenErsetzen
            // 
            this.mCheckBoxInRechnungenErsetzen.BackColor = System.Drawing.Color.Transparent;
            this.mCheckBoxInRechnungenErsetzen.BackColorInternal = System.Drawing.Color.Transparent;
            this.mCheckBoxInRechnungenErsetzen.Checked = true;
            this.mCheckBoxInRechnungenErsetzen.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.mCheckBoxInRechnungenErsetzen, "mCheckBoxInRechnungenErsetzen");
            this.mCheckBoxInRechnungenErsetzen.Name = "mCheckBoxInRechnungenErsetzen";
            // 
            // mCheckBoxInProjektenErsetzen
            // 
            this.mCheckBoxInProjektenErsetzen.BackColor = System.Drawing.Color.Transparent;
            this.mCheckBoxInProjektenErsetzen.BackColorInternal = System.Drawing.Color.Transparent;
            this.mCheckBoxInProjektenErsetzen.Checked = true;
            this.mCheckBoxInProjektenErsetzen.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.mCheckBoxInProjektenErsetzen, "mCheckBoxInProjektenErsetzen");
            this.mCheckBoxInProjektenErsetzen.Name = "mCheckBoxInProjektenErsetzen";
            // 
            // mLabelBeschreibung
            // 
            resources.ApplyResources(this.mLabelBeschreibung, "mLabelBeschreibung");
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.mLabelBeschreibung.Appearance = appearance2;
            this.mLabelBeschreibung.Name = "mLabelBeschreibung";
            // 
            // mComboRechnungsdruckDefinition
            // 
            this.mComboRechnungsdruckDefinition._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            this.mComboRechnungsdruckDefinition._ErlaubeNullWert = true;
            resources.ApplyResources(this.mComboRechnungsdruckDefinition, "mComboRechnungsdruckDefinition");
            this.mComboRechnungsdruckDefinition.AllowNull = Infragistics.Win.DefaultableBoolean.True;
            this.mComboRechnungsdruckDefinition.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboRechnungsdruckDefinition.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboRechnungsdruckDefinition.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.Editor = null;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Editor = null;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.MinWidth = 329;
            ultraGridColumn3.Header.Editor = null;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.mComboRechnungsdruckDefinition.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mComboRechnungsdruckDefinition.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboRechnungsdruckDefinition.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboRechnungsdruckDefinition.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboRechnungsdruckDefinition.DisplayMember = "DisplayMember";
            this.mComboRechnungsdruckDefinition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboRechnungsdruckDefinition.DroppedDown = false;
            this.mComboRechnungsdruckDefinition.FormattingEnabled = false;
            this.mComboRechnungsdruckDefinition.LimitToList = true;
            this.mComboRechnungsdruckDefinition.Name = "mComboRechnungsdruckDefinition";
            this.mComboRechnungsdruckDefinition.NullText = "<keine Rechnungsdruck-Definition selektiert>";
            this.mComboRechnungsdruckDefinition.SelectedIndex = -1;
            this.mComboRechnungsdruckDefinition.SelectedItem = null;
            this.mComboRechnungsdruckDefinition.SelectedValue = null;
            this.mComboRechnungsdruckDefinition.ValueMember = "Instanz";
            // 
            // ultraLabel1
            // 
            appearance5.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraLabel1.Appearance = appearance5;
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // mUltraButtonOK
            // 
            resources.ApplyResources(this.mUltraButtonOK, "mUltraButtonOK");
            this.mUltraButtonOK.Name = "mUltraButtonOK";
            this.mUltraButtonOK.Click += new System.EventHandler(this.mUltraButtonOK_Click);
            // 
            // mUltraButtonAbbrechen
            // 
            resources.ApplyResources(this.mUltraButtonAbbrechen, "mUltraButtonAbbrechen");
            this.mUltraButtonAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mUltraButtonAbbrechen.Name = "mUltraButtonAbbrechen";
            this.mUltraButtonAbbrechen.Click += new System.EventHandler(this.mUltraButtonAbbrechen_Click);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mUltraGroupBoxBackground);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StammdatenRechnungsdruckDefinitionErsetzenDialog";
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxBackground)).EndInit();
            this.mUltraGroupBoxBackground.ResumeLayout(false);
            this.mUltraGroupBoxBackground.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckBoxInRechnungenErsetzen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckBoxInProjektenErsetzen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mComboRechnungsdruckDefinition)).EndInit();
            this.ResumeLayout(false);

		}

        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxBackground;
        private Infragistics.Win.Misc.UltraButton mUltraButtonAbbrechen;
        private Infragistics.Win.Misc.UltraButton mUltraButtonOK;
        private ComboBoxListenObjekt mComboRechnungsdruckDefinition;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel mLabelBeschreibung;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor mCheckBoxInRechnungenErsetzen;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor mCheckBoxInProjektenErsetzen;

		// =========================================================================================
	}
}
