namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    partial class LeistungserfassungAlleLeistungenFilterMitarbeiter
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ComboBoxListenObjekt mComboBoxMitarbeiter;
        private System.Windows.Forms.Label mLabelMitarbeiter;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBox;
        /// <summary> 
        /// Die verwendeten Ressourcen bereinigen.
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
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LeistungserfassungAlleLeistungenFilterMitarbeiter));
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            this.mComboBoxMitarbeiter = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.ComboBoxListenObjekt();
            this.mLabelMitarbeiter = new System.Windows.Forms.Label();
            this.mUltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).BeginInit();
            this.mUltraGroupBox.SuspendLayout();
            this.SuspendLayout();
            //
            // mComboBoxMitarbeiter
            //
            this.mComboBoxMitarbeiter._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
            resources.ApplyResources(this.mComboBoxMitarbeiter, "mComboBoxMitarbeiter");
            this.mComboBoxMitarbeiter.AllowNull = Infragistics.Win.DefaultableBoolean.False;
            this.mComboBoxMitarbeiter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mComboBoxMitarbeiter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mComboBoxMitarbeiter.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.MinWidth = 233;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.mComboBoxMitarbeiter.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mComboBoxMitarbeiter.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mComboBoxMitarbeiter.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mComboBoxMitarbeiter.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mComboBoxMitarbeiter.DisplayMember = "DisplayMember";
            this.mComboBoxMitarbeiter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComboBoxMitarbeiter.DroppedDown = false;
            this.mComboBoxMitarbeiter.FormattingEnabled = false;
            this.mComboBoxMitarbeiter.LimitToList = true;
            this.mComboBoxMitarbeiter.Name = "mComboBoxMitarbeiter";
            this.mComboBoxMitarbeiter.SelectedIndex = -1;
            this.mComboBoxMitarbeiter.SelectedItem = null;
            this.mComboBoxMitarbeiter.SelectedValue = null;
            this.mComboBoxMitarbeiter.ValueMember = "Instanz";
            this.mComboBoxMitarbeiter.SelectedIndexChanged += new System.EventHandler(this.mComboBoxMitarbeiter_SelectedIndexChanged);
            //
            // mLabelMitarbeiter
            //
            resources.ApplyResources(this.mLabelMitarbeiter, "mLabelMitarbeiter");
            this.mLabelMitarbeiter.BackColor = System.Drawing.Color.Transparent;
            this.mLabelMitarbeiter.Name = "mLabelMitarbeiter";
            //
            // mUltraGroupBox
            //
            this.mUltraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.mUltraGroupBox.Controls.Add(this.mComboBoxMitarbeiter);
            this.mUltraGroupBox.Controls.Add(this.mLabelMitarbeiter);
            resources.ApplyResources(this.mUltraGroupBox, "mUltraGroupBox");
            this.mUltraGroupBox.Name = "mUltraGroupBox";
            //
            // LeistungserfassungAlleLeistungenFilterMitarbeiter
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mUltraGroupBox);
            this.Name = "LeistungserfassungAlleLeistungenFilterMitarbeiter";
            ((System.ComponentModel.ISupportInitialize)(this.mComboBoxMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).EndInit();
            this.mUltraGroupBox.ResumeLayout(false);
            this.mUltraGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
