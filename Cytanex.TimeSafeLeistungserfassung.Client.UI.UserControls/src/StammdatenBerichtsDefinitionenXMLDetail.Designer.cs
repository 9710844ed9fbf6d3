namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
	partial class StammdatenBerichtsdefinitionenXMLDetail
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

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StammdatenBerichtsdefinitionenXMLDetail));
			this.mBindingSourceBerichtDefinition = new System.Windows.Forms.BindingSource(this.components);
			this.mUltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
			this.mLabelBeschreibung_de = new Infragistics.Win.Misc.UltraLabel();
			this.mTextXML = new TextBoxMitTextzoom();
			this.mToolTipButton = new System.Windows.Forms.ToolTip(this.components);
			this.mErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.mBindingSourceBerichtDefinition)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).BeginInit();
			this.mUltraGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mTextXML)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mErrorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// mBindingSourceBerichtDefinition
			// 
			this.mBindingSourceBerichtDefinition.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.BerichtsDefinition);
			this.mBindingSourceBerichtDefinition.CurrentItemChanged += new System.EventHandler(this.mBindingSourceBerichtsDefinition_CurrentItemChanged);
			// 
			// mUltraGroupBox
			// 
			this.mUltraGroupBox.BorderStyle = (Infragistics.Win.Misc.GroupBoxBorderStyle)4;
			this.mUltraGroupBox.Controls.Add(this.mLabelBeschreibung_de);
			this.mUltraGroupBox.Controls.Add(this.mTextXML);
			resources.ApplyResources(this.mUltraGroupBox, "mUltraGroupBox");
			this.mUltraGroupBox.Name = "mUltraGroupBox";
			// 
			// mLabelBeschreibung_de
			// 
			appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			this.mLabelBeschreibung_de.Appearance = appearance1;
			resources.ApplyResources(this.mLabelBeschreibung_de, "mLabelBeschreibung_de");
			this.mLabelBeschreibung_de.Name = "mLabelBeschreibung_de";
			// 
			// mTextXML
			// 
			resources.ApplyResources(this.mTextXML, "mTextXML");
			this.mTextXML.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindingSourceBerichtDefinition, "XMLKonfiguration", true));
			this.mTextXML.Name = "mTextXML";
			// 
			// mErrorProvider
			// 
			this.mErrorProvider.ContainerControl = this;
			// 
			// StammdatenBerichtsdefinitionenXMLDetail
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.mUltraGroupBox);
			this.Name = "StammdatenBerichtsdefinitionenXMLDetail";
			((System.ComponentModel.ISupportInitialize)(this.mBindingSourceBerichtDefinition)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).EndInit();
			this.mUltraGroupBox.ResumeLayout(false);
			this.mUltraGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.mTextXML)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mErrorProvider)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBox;
		private System.Windows.Forms.ToolTip mToolTipButton;
		private System.Windows.Forms.ErrorProvider mErrorProvider;
		private System.Windows.Forms.BindingSource mBindingSourceBerichtDefinition;
		private Infragistics.Win.Misc.UltraLabel mLabelBeschreibung_de;
		private TextBoxMitTextzoom mTextXML;
	}
}
