using System.Collections.Generic;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	partial class FilterControlComboBoxMehrfachAuswahl
	{
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private Infragistics.Win.Misc.UltraLabel mLabelTitel;
		private Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.DropDownMehrfachAuswahl mDropDownMehrfachAuswahl;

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

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterControlComboBoxMehrfachAuswahl));
			this.mLabelTitel = new Infragistics.Win.Misc.UltraLabel();
			this.mDropDownMehrfachAuswahl = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.DropDownMehrfachAuswahl();
			((System.ComponentModel.ISupportInitialize)(this.mDropDownMehrfachAuswahl)).BeginInit();
			this.SuspendLayout();
			// 
			// mLabelTitel
			// 
			resources.ApplyResources(this.mLabelTitel, "mLabelTitel");
			this.mLabelTitel.Name = "mLabelTitel";
			// 
			// mDropDownMehrfachAuswahl
			// 
			this.mDropDownMehrfachAuswahl._AutomatischAusklappen = true;
			this.mDropDownMehrfachAuswahl._DarfAuchLeerSein = true;
			this.mDropDownMehrfachAuswahl._MarkierteEinträge = ((List<object>)(resources.GetObject("mDownMehrfachAuswahl._MarkierteEinträge")));
			this.mDropDownMehrfachAuswahl._Trennzeichen = "";
			this.mDropDownMehrfachAuswahl.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this.mDropDownMehrfachAuswahl.CheckedListSettings.CheckBoxAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.mDropDownMehrfachAuswahl.CheckedListSettings.CheckBoxStyle = Infragistics.Win.CheckStyle.CheckBox;
			this.mDropDownMehrfachAuswahl.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
			this.mDropDownMehrfachAuswahl.CheckedListSettings.ItemCheckArea = Infragistics.Win.ItemCheckArea.Item;
			resources.ApplyResources(this.mDropDownMehrfachAuswahl, "mDownMehrfachAuswahl");
			this.mDropDownMehrfachAuswahl.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.mDropDownMehrfachAuswahl.Name = "mDownMehrfachAuswahl";
			this.mDropDownMehrfachAuswahl._AfterCloseUpMarkierungGeändert += new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.DropDownMehrfachAuswahl.AfterCloseUpMarkierungGeändertEventHandler(this.DownMehrfachAuswahl_AfterCloseUpMarkierungGeändert);
			// 
			// FilterControlComboBoxMehrfachAuswahl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.mDropDownMehrfachAuswahl);
			this.Controls.Add(this.mLabelTitel);
			this.Name = "FilterControlComboBoxMehrfachAuswahl";
			((System.ComponentModel.ISupportInitialize)(this.mDropDownMehrfachAuswahl)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
