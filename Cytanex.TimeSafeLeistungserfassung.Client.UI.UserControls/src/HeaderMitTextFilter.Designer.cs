namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
	partial class HeaderMitTextFilter
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HeaderMitTextFilter));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			this.mUltraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
			this.mSucheTextBox = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.SucheTextBox();
			this.mButtonFilterZurücksetzen = new System.Windows.Forms.PictureBox();
			this.mUltraCheckEditorExpandCollaps = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.mUltraLabelTitel = new Infragistics.Win.Misc.UltraLabel();
			this.mUltraPictureBoxSymbolLinks = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.mPanelAbstandOben = new System.Windows.Forms.Panel();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).BeginInit();
			this.mUltraGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mButtonFilterZurücksetzen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mUltraCheckEditorExpandCollaps)).BeginInit();
			this.SuspendLayout();
			// 
			// mUltraGroupBox
			// 
			this.mUltraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
			this.mUltraGroupBox.Controls.Add(this.mSucheTextBox);
			this.mUltraGroupBox.Controls.Add(this.mButtonFilterZurücksetzen);
			this.mUltraGroupBox.Controls.Add(this.mUltraCheckEditorExpandCollaps);
			this.mUltraGroupBox.Controls.Add(this.mUltraLabelTitel);
			this.mUltraGroupBox.Controls.Add(this.mUltraPictureBoxSymbolLinks);
			this.mUltraGroupBox.Controls.Add(this.mPanelAbstandOben);
			resources.ApplyResources(this.mUltraGroupBox, "mUltraGroupBox");
			this.mUltraGroupBox.Name = "mUltraGroupBox";
			// 
			// mSucheTextBox
			// 
			this.mSucheTextBox._Einfärben = true;
			this.mSucheTextBox.AktiveDetailView = null;
			this.mSucheTextBox.BackColor = System.Drawing.Color.Transparent;
			this.mSucheTextBox.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.mSucheTextBox, "mSucheTextBox");
			this.mSucheTextBox.Kontext = null;
			this.mSucheTextBox.Mauszeiger = System.Windows.Forms.Cursors.Default;
			this.mSucheTextBox.Name = "mSucheTextBox";
			this.mSucheTextBox.OriginalObjekt = null;
			this.mSucheTextBox._AbstandObenEinfügen = true;
			this.mSucheTextBox.SucheIn = Cytanex.TimeSafeLeistungserfassung.Common.Konstanten.Suchbereich.Alles;
			this.mSucheTextBox.Suchtext = "";
			this.mSucheTextBox._VerzögerungInMS = 1000;
			this.mSucheTextBox.VAlignTextbox = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
			this.mSucheTextBox.WurdeSkaliert = false;
			// 
			// mButtonFilterZurücksetzen
			// 
			this.mButtonFilterZurücksetzen.BackColor = System.Drawing.Color.Transparent;
			this.mButtonFilterZurücksetzen.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.mButtonFilterZurücksetzen, "mButtonFilterZurücksetzen");
			this.mButtonFilterZurücksetzen.Image =  global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.filter_zurücksetzen_16;
			this.mButtonFilterZurücksetzen.Name = "mButtonFilterZurücksetzen";
			this.mButtonFilterZurücksetzen.TabStop = false;
			this.toolTip1.SetToolTip(this.mButtonFilterZurücksetzen, resources.GetString("mButtonFilterZurücksetzen.ToolTip"));
			this.mButtonFilterZurücksetzen.Click += new System.EventHandler(this.mButtonFilterZurücksetzen_Click);
			// 
			// mUltraCheckEditorExpandCollaps
			// 
			appearance1.BackColor = System.Drawing.Color.Transparent;
			appearance1.BackColor2 = System.Drawing.Color.Transparent;
			appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			appearance1.BackColorDisabled = System.Drawing.Color.Transparent;
			appearance1.BackColorDisabled2 = System.Drawing.Color.Transparent;
			appearance1.BorderAlpha = Infragistics.Win.Alpha.Transparent;
			appearance1.BorderColor = System.Drawing.Color.Transparent;
			appearance1.BorderColor2 = System.Drawing.Color.Transparent;
			appearance1.ForeColor = System.Drawing.Color.Transparent;
			appearance1.ForeColorDisabled = System.Drawing.Color.Transparent;
			appearance1.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
			appearance1.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.AufZu_Auf;
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			this.mUltraCheckEditorExpandCollaps.Appearance = appearance1;
			this.mUltraCheckEditorExpandCollaps.BackColor = System.Drawing.Color.Transparent;
			this.mUltraCheckEditorExpandCollaps.BackColorInternal = System.Drawing.Color.Transparent;
			appearance2.BackColor = System.Drawing.Color.Transparent;
			appearance2.BackColor2 = System.Drawing.Color.Transparent;
			appearance2.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			appearance2.BackColorDisabled = System.Drawing.Color.Transparent;
			appearance2.BackColorDisabled2 = System.Drawing.Color.Transparent;
			appearance2.BorderAlpha = Infragistics.Win.Alpha.Transparent;
			appearance2.BorderColor = System.Drawing.Color.Transparent;
			appearance2.BorderColor2 = System.Drawing.Color.Transparent;
			appearance2.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.AufZu_Zu;
			appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
			this.mUltraCheckEditorExpandCollaps.CheckedAppearance = appearance2;
			this.mUltraCheckEditorExpandCollaps.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.mUltraCheckEditorExpandCollaps, "mUltraCheckEditorExpandCollaps");
			appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.mUltraCheckEditorExpandCollaps.HotTrackingAppearance = appearance3;
			this.mUltraCheckEditorExpandCollaps.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.mUltraCheckEditorExpandCollaps.Name = "mUltraCheckEditorExpandCollaps";
			this.mUltraCheckEditorExpandCollaps.Style = Infragistics.Win.EditCheckStyle.Button;
			this.toolTip1.SetToolTip(this.mUltraCheckEditorExpandCollaps, resources.GetString("mUltraCheckEditorExpandCollaps.ToolTip"));
			this.mUltraCheckEditorExpandCollaps.CheckedChanged += new System.EventHandler(this.mUltraCheckEditorExpandCollaps_CheckedChanged);
			// 
			// mUltraLabelTitel
			// 
			appearance4.BackColor = System.Drawing.Color.Transparent;
			appearance4.ForeColor = System.Drawing.Color.MidnightBlue;
			resources.ApplyResources(appearance4, "appearance4");
			this.mUltraLabelTitel.Appearance = appearance4;
			resources.ApplyResources(this.mUltraLabelTitel, "mUltraLabelTitel");
			this.mUltraLabelTitel.Name = "mUltraLabelTitel";
			// 
			// mUltraPictureBoxSymbolLinks
			// 
			appearance5.BackColor = System.Drawing.Color.Transparent;
			appearance5.BorderColor = System.Drawing.Color.Transparent;
			this.mUltraPictureBoxSymbolLinks.Appearance = appearance5;
			this.mUltraPictureBoxSymbolLinks.BackColor = System.Drawing.Color.Transparent;
			this.mUltraPictureBoxSymbolLinks.BackColorInternal = System.Drawing.Color.Transparent;
			this.mUltraPictureBoxSymbolLinks.BorderShadowColor = System.Drawing.Color.Empty;
			this.mUltraPictureBoxSymbolLinks.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			resources.ApplyResources(this.mUltraPictureBoxSymbolLinks, "mUltraPictureBoxSymbolLinks");
			this.mUltraPictureBoxSymbolLinks.Image = ((object)(resources.GetObject("mUltraPictureBoxSymbolLinks.Image")));
			this.mUltraPictureBoxSymbolLinks.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.mUltraPictureBoxSymbolLinks.Name = "mUltraPictureBoxSymbolLinks";
			// 
			// mPanelAbstandOben
			// 
			this.mPanelAbstandOben.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.mPanelAbstandOben, "mPanelAbstandOben");
			this.mPanelAbstandOben.Name = "mPanelAbstandOben";
			// 
			// HeaderMitTextFilter
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.mUltraGroupBox);
			this.Name = "HeaderMitTextFilter";
			((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBox)).EndInit();
			this.mUltraGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mButtonFilterZurücksetzen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mUltraCheckEditorExpandCollaps)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBox;
		private Infragistics.Win.Misc.UltraLabel mUltraLabelTitel;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox mUltraPictureBoxSymbolLinks;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor mUltraCheckEditorExpandCollaps;
		private System.Windows.Forms.Panel mPanelAbstandOben;
		private SucheTextBox mSucheTextBox;
		private System.Windows.Forms.PictureBox mButtonFilterZurücksetzen;
		private System.Windows.Forms.ToolTip toolTip1;
	}
}
