namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	partial class FilterControlDatum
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
			if(disposing && (components != null))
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterControlDatum));
			this.mLabelTitel = new Infragistics.Win.Misc.UltraLabel();
			this.mDateTimeEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			((System.ComponentModel.ISupportInitialize)(this.mDateTimeEditor)).BeginInit();
			this.SuspendLayout();
			// 
			// mLabelTitel
			// 
			resources.ApplyResources(this.mLabelTitel, "mLabelTitel");
			this.mLabelTitel.Name = "mLabelTitel";
			// 
			// mDateTimeEditor
			// 
			resources.ApplyResources(this.mDateTimeEditor, "mDateTime");
			this.mDateTimeEditor.FormatString = "ddd, dd.MM.yyyy";
			this.mDateTimeEditor.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
			this.mDateTimeEditor.MinDate = new System.DateTime(1950, 1, 1, 0, 0, 0, 0);
			this.mDateTimeEditor.Name = "mDateTime";
			this.mDateTimeEditor.ValueChanged += new System.EventHandler(this.mDateTime_ValueChanged);
			// 
			// _FilterkriteriumArt
			// 
			this._FilterkriteriumArt = Common.FilterkriteriumArt.BerichtBezugTag;
			// 
			// FilterControlDatum
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.mDateTimeEditor);
			this.Controls.Add(this.mLabelTitel);
			this.Name = "FilterControlDatum";
			((System.ComponentModel.ISupportInitialize)(this.mDateTimeEditor)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
			}

		#endregion
		public Infragistics.Win.Misc.UltraLabel mLabelTitel;
		public Infragistics.Win.UltraWinEditors.UltraDateTimeEditor mDateTimeEditor;
		}
	}
