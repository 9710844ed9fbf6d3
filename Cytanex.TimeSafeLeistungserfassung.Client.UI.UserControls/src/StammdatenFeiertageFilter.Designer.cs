namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
	partial class StammdatenFeiertageFilter
	{
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Komponenten-Designer generierter Code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StammdatenFeiertageFilter));
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("IListenObjekt", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
			this.mLabelJahr = new System.Windows.Forms.Label();
			this.mComboBoxJahr = new ComboBoxDynamischeDropDownBreite();
			this.mUltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
			this.mComboFeiertagskalender = new ComboBoxListenObjekt();
			this.label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.mComboBoxJahr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).BeginInit();
			this.mUltraGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mComboFeiertagskalender)).BeginInit();
			this.SuspendLayout();
			// 
			// mLabelJahr
			// 
			this.mLabelJahr.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.mLabelJahr, "mLabelJahr");
			this.mLabelJahr.Name = "mLabelJahr";
			// 
			// mComboBoxJahr
			// 
			this.mComboBoxJahr._ErlaubeFreienWert = true;
			this.mComboBoxJahr._ErlaubeNullWert = true;
			resources.ApplyResources(this.mComboBoxJahr, "mComboBoxJahr");
			this.mComboBoxJahr.AllowNull = Infragistics.Win.DefaultableBoolean.True;
			this.mComboBoxJahr.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.mComboBoxJahr.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.mComboBoxJahr.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
			ultraGridBand1.ColHeadersVisible = false;
			this.mComboBoxJahr.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.mComboBoxJahr.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
			this.mComboBoxJahr.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.mComboBoxJahr.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.mComboBoxJahr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.mComboBoxJahr.DroppedDown = false;
			this.mComboBoxJahr.FormattingEnabled = false;
			this.mComboBoxJahr.Name = "mComboBoxJahr";
			this.mComboBoxJahr.NullText = "<kein Jahr definiert>";
			this.mComboBoxJahr.SelectedIndex = -1;
			this.mComboBoxJahr.SelectedItem = null;
			this.mComboBoxJahr.SelectedValue = null;
			this.mComboBoxJahr.SelectedIndexChanged += new System.EventHandler(this.mComboBox_SelectedIndexChanged);
			// 
			// mUltraGroupBox
			// 
			this.mUltraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
			this.mUltraGroupBox.Controls.Add(this.mComboFeiertagskalender);
			this.mUltraGroupBox.Controls.Add(this.label1);
			this.mUltraGroupBox.Controls.Add(this.mComboBoxJahr);
			this.mUltraGroupBox.Controls.Add(this.mLabelJahr);
			resources.ApplyResources(this.mUltraGroupBox, "mUltraGroupBox");
			this.mUltraGroupBox.Name = "mUltraGroupBox";
			// 
			// mComboFeiertagskalender
			// 
			this.mComboFeiertagskalender._Daten = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
			resources.ApplyResources(this.mComboFeiertagskalender, "mComboFeiertagskalender");
			this.mComboFeiertagskalender.AllowNull = Infragistics.Win.DefaultableBoolean.False;
			this.mComboFeiertagskalender.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.mComboFeiertagskalender.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.mComboFeiertagskalender.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
			ultraGridBand2.ColHeadersVisible = false;
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.MinWidth = 185;
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.Hidden = true;
			ultraGridBand2.Columns.AddRange(new object[] {
				ultraGridColumn1,
				ultraGridColumn2,
				ultraGridColumn3});
			this.mComboFeiertagskalender.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.mComboFeiertagskalender.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
			this.mComboFeiertagskalender.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.mComboFeiertagskalender.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.mComboFeiertagskalender.DisplayMember = "DisplayMember";
			this.mComboFeiertagskalender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.mComboFeiertagskalender.DroppedDown = false;
			this.mComboFeiertagskalender.FormattingEnabled = false;
			this.mComboFeiertagskalender.LimitToList = true;
			this.mComboFeiertagskalender.Name = "mComboFeiertagskalender";
			this.mComboFeiertagskalender.SelectedIndex = -1;
			this.mComboFeiertagskalender.SelectedItem = null;
			this.mComboFeiertagskalender.SelectedValue = null;
			this.mComboFeiertagskalender.ValueMember = "Instanz";
			this.mComboFeiertagskalender.SelectedIndexChanged += new System.EventHandler(this.mComboBox_SelectedIndexChanged);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// StammdatenFeiertageFilter
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.mUltraGroupBox);
			this.Name = "StammdatenFeiertageFilter";
			((System.ComponentModel.ISupportInitialize)(this.mComboBoxJahr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).EndInit();
			this.mUltraGroupBox.ResumeLayout(false);
			this.mUltraGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.mComboFeiertagskalender)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Label mLabelJahr;
		private ComboBoxDynamischeDropDownBreite mComboBoxJahr;
		private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBox;
		private System.Windows.Forms.Label label1;
		private ComboBoxListenObjekt mComboFeiertagskalender;
	}
}
