namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	partial class B1082_Honorarvergleich
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code

		private void InitializeComponent()
		{
			this.mFilterControlComboBoxJahrVon = new FilterControlComboBox();
			this.mFilterControlComboBoxJahrBis = new FilterControlComboBox();
			this.mButtonDateiSelektieren = new Infragistics.Win.Misc.UltraButton();
			this.mTextBoxVorlage = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.mOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
			((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).BeginInit();
			this.mGroupBoxFuss.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).BeginInit();
			this.mGroupBoxKopf.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).BeginInit();
			this.mGroupBoxKriterien.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxVorlage)).BeginInit();
			this.SuspendLayout();
			// 
			// mGroupBoxFuss
			// 
			this.mGroupBoxFuss.Location = new System.Drawing.Point(0, 285);
			this.mGroupBoxFuss.Size = new System.Drawing.Size(544, 58);
			// 
			// mGroupBoxKopf
			// 
			this.mGroupBoxKopf.Size = new System.Drawing.Size(544, 76);
			// 
			// mButtonSchliessen
			// 
			this.mButtonSchliessen.Location = new System.Drawing.Point(670, 22);
			this.mButtonSchliessen.TabIndex = 4;
			this.toolTip1.SetToolTip(this.mButtonSchliessen, "Dialog schliessen");
			// 
			// mButtonVorschau
			// 
			this.mButtonVorschau.Location = new System.Drawing.Point(22, 9);
			this.mButtonVorschau.TabIndex = 0;
			this.toolTip1.SetToolTip(this.mButtonVorschau, "Druckvorschau anzeigen");
			// 
			// mButtonDrucken
			// 
			this.mButtonDrucken.Location = new System.Drawing.Point(75, 9);
			this.toolTip1.SetToolTip(this.mButtonDrucken, "Bericht drucken");
			this.mButtonDrucken.Visible = false;
			// 
			// mLabelUntertitel
			// 
			this.mLabelUntertitel.Size = new System.Drawing.Size(273, 28);
			// 
			// mLabelTitel
			// 
			this.mLabelTitel.Size = new System.Drawing.Size(294, 23);
			this.mLabelTitel.Text = "Honorarvergleich";
			// 
			// mGroupBoxKriterien
			// 
			this.mGroupBoxKriterien.Controls.Add(this.mButtonDateiSelektieren);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlComboBoxJahrBis);
			this.mGroupBoxKriterien.Controls.Add(this.mTextBoxVorlage);
			this.mGroupBoxKriterien.Controls.Add(this.ultraLabel2);
			this.mGroupBoxKriterien.Controls.Add(this.mFilterControlComboBoxJahrVon);
			this.mGroupBoxKriterien.Size = new System.Drawing.Size(544, 209);
			// 
			// mFilterControlComboBoxJahrVon
			// 
			this.mFilterControlComboBoxJahrVon._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
			this.mFilterControlComboBoxJahrVon._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.DtVon;
			this.mFilterControlComboBoxJahrVon._LabelText = "Von:";
			this.mFilterControlComboBoxJahrVon._OptionAlle = true;
			this.mFilterControlComboBoxJahrVon._OptionAutomatischFüllen = true;
			this.mFilterControlComboBoxJahrVon._Schreibgeschützt = false;
			this.mFilterControlComboBoxJahrVon._ToolTipText = "";
			this.mFilterControlComboBoxJahrVon.BackColor = System.Drawing.Color.Transparent;
			this.mFilterControlComboBoxJahrVon.DisplayMember = "DisplayMember";
			this.mFilterControlComboBoxJahrVon.Location = new System.Drawing.Point(33, 29);
			this.mFilterControlComboBoxJahrVon.Name = "mFilterControlComboBoxJahrVon";
			this.mFilterControlComboBoxJahrVon.Size = new System.Drawing.Size(104, 36);
			this.mFilterControlComboBoxJahrVon.TabIndex = 0;
			this.mFilterControlComboBoxJahrVon.ValueMember = "Instanz";
			// 
			// mFilterControlComboBoxJahrBis
			// 
			this.mFilterControlComboBoxJahrBis._Datenquelle = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IListenObjekt);
			this.mFilterControlComboBoxJahrBis._FilterkriteriumArt = Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.DtBis;
			this.mFilterControlComboBoxJahrBis._LabelText = "Bis:";
			this.mFilterControlComboBoxJahrBis._OptionAlle = true;
			this.mFilterControlComboBoxJahrBis._OptionAutomatischFüllen = true;
			this.mFilterControlComboBoxJahrBis._Schreibgeschützt = false;
			this.mFilterControlComboBoxJahrBis._ToolTipText = "";
			this.mFilterControlComboBoxJahrBis.BackColor = System.Drawing.Color.Transparent;
			this.mFilterControlComboBoxJahrBis.DisplayMember = "DisplayMember";
			this.mFilterControlComboBoxJahrBis.Location = new System.Drawing.Point(175, 29);
			this.mFilterControlComboBoxJahrBis.Name = "mFilterControlComboBoxJahrBis";
			this.mFilterControlComboBoxJahrBis.Size = new System.Drawing.Size(104, 36);
			this.mFilterControlComboBoxJahrBis.TabIndex = 1;
			this.mFilterControlComboBoxJahrBis.ValueMember = "Instanz";
			// 
			// mButtonDateiSelektieren
			// 
			this.mButtonDateiSelektieren.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.mButtonDateiSelektieren.Location = new System.Drawing.Point(481, 125);
			this.mButtonDateiSelektieren.Name = "mButtonDateiSelektieren";
			this.mButtonDateiSelektieren.Size = new System.Drawing.Size(23, 21);
			this.mButtonDateiSelektieren.TabIndex = 3;
			this.mButtonDateiSelektieren.Text = "…";
			this.mButtonDateiSelektieren.Click += new System.EventHandler(this.mButtonDateiSelektieren_Click);
			// 
			// mTextBoxVorlage
			// 
			this.mTextBoxVorlage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.mTextBoxVorlage.Enabled = false;
			this.mTextBoxVorlage.Location = new System.Drawing.Point(33, 125);
			this.mTextBoxVorlage.Name = "mTextBoxVorlage";
			this.mTextBoxVorlage.Size = new System.Drawing.Size(442, 21);
			this.mTextBoxVorlage.TabIndex = 2;
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(34, 110);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(387, 14);
			this.ultraLabel2.TabIndex = 321;
			this.ultraLabel2.Text = "Vorlage:";
			// 
			// mOpenFileDialog
			// 
			this.mOpenFileDialog.Filter = "Excel-Files (*.xlsx)|*.xlsx|Excel-Files (*.xls)|*.xls|Excel-Files (*.xlxt)|*.xlxt|Excel-Files (*.xlsm)|*.xlsm|Excel-Files (*.xltm)|*.xltm";
			// 
			// B1082_Honorarvergleich
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(544, 343);
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(560, 382);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(560, 382);
			this.Name = "B1082_Honorarvergleich";
			this.Text = "1082 Honorarvergleich";
			((System.ComponentModel.ISupportInitialize)(this.mGroupBoxFuss)).EndInit();
			this.mGroupBoxFuss.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKopf)).EndInit();
			this.mGroupBoxKopf.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKriterien)).EndInit();
			this.mGroupBoxKriterien.ResumeLayout(false);
			this.mGroupBoxKriterien.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxVorlage)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private FilterControlComboBox mFilterControlComboBoxJahrBis;
		private FilterControlComboBox mFilterControlComboBoxJahrVon;
		private Infragistics.Win.Misc.UltraButton mButtonDateiSelektieren;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextBoxVorlage;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private System.Windows.Forms.OpenFileDialog mOpenFileDialog;
	}
}
