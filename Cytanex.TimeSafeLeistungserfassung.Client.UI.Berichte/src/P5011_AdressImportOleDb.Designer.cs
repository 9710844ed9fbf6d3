using System;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	partial class P5011_AdressImportOleDb
	{
		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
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
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P5011_AdressImportOleDb));
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab19 = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab20 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			this.mUltraTabPageControlDatenselektion = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.mUltraGroupBoxContainer = new Infragistics.Win.Misc.UltraGroupBox();
			this.mCheckEditorAdresse = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.mButtonDbVerbindung = new Infragistics.Win.Misc.UltraButton();
			this.mUltraTilePanelSQL = new Infragistics.Win.Misc.UltraTilePanel();
			this.mUltraTileOrganisationen = new Infragistics.Win.Misc.UltraTile();
			this.mUltraGroupBoxOrganisationen = new Infragistics.Win.Misc.UltraGroupBox();
			this.mUltraTextEditorSQLOrganisationen = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.mUltraTileKontakte = new Infragistics.Win.Misc.UltraTile();
			this.mUltraGroupBoxKontakte = new Infragistics.Win.Misc.UltraGroupBox();
			this.mUltraTextEditorSQLKontakte = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.mTextBoxDatenbankverbindung = new Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.TextFeld();
			this.mUltraFormattedLinkLabel = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.label1 = new System.Windows.Forms.Label();
			this.mUltraTabPageControlVorschauImport = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.mAdressImportVorschau = new Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte.AdressImportVorschau();
			this.mUltraTabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.mUltraTabPageControlDatenselektion.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxContainer)).BeginInit();
			this.mUltraGroupBoxContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mCheckEditorAdresse)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mUltraTilePanelSQL)).BeginInit();
			this.mUltraTilePanelSQL.SuspendLayout();
			this.mUltraTileOrganisationen.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxOrganisationen)).BeginInit();
			this.mUltraGroupBoxOrganisationen.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mUltraTextEditorSQLOrganisationen)).BeginInit();
			this.mUltraTileKontakte.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxKontakte)).BeginInit();
			this.mUltraGroupBoxKontakte.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mUltraTextEditorSQLKontakte)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatenbankverbindung)).BeginInit();
			this.mUltraTabPageControlVorschauImport.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mUltraTabControl)).BeginInit();
			this.mUltraTabControl.SuspendLayout();
			this.SuspendLayout();
			// 
			// mUltraTabPageControlDatenselektion
			// 
			this.mUltraTabPageControlDatenselektion.Controls.Add(this.mUltraGroupBoxContainer);
			this.mUltraTabPageControlDatenselektion.Location = new System.Drawing.Point(1, 33);
			this.mUltraTabPageControlDatenselektion.Name = "mUltraTabPageControlDatenselektion";
			this.mUltraTabPageControlDatenselektion.Size = new System.Drawing.Size(941, 593);
			// 
			// mUltraGroupBoxContainer
			// 
			this.mUltraGroupBoxContainer.Controls.Add(this.mCheckEditorAdresse);
			this.mUltraGroupBoxContainer.Controls.Add(this.mButtonDbVerbindung);
			this.mUltraGroupBoxContainer.Controls.Add(this.mUltraTilePanelSQL);
			this.mUltraGroupBoxContainer.Controls.Add(this.ultraLabel8);
			this.mUltraGroupBoxContainer.Controls.Add(this.mTextBoxDatenbankverbindung);
			this.mUltraGroupBoxContainer.Controls.Add(this.mUltraFormattedLinkLabel);
			this.mUltraGroupBoxContainer.Controls.Add(this.label1);
			this.mUltraGroupBoxContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mUltraGroupBoxContainer.Location = new System.Drawing.Point(0, 0);
			this.mUltraGroupBoxContainer.Name = "mUltraGroupBoxContainer";
			this.mUltraGroupBoxContainer.Size = new System.Drawing.Size(941, 593);
			this.mUltraGroupBoxContainer.TabIndex = 7;
			// 
			// mCheckEditorAdresse
			// 
			this.mCheckEditorAdresse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.mCheckEditorAdresse.Checked = true;
			this.mCheckEditorAdresse.CheckState = System.Windows.Forms.CheckState.Checked;
			this.mCheckEditorAdresse.Location = new System.Drawing.Point(21, 572);
			this.mCheckEditorAdresse.Name = "mCheckEditorAdresse";
			this.mCheckEditorAdresse.Size = new System.Drawing.Size(394, 15);
			this.mCheckEditorAdresse.TabIndex = 324;
			this.mCheckEditorAdresse.Text = "Mehrzeilige Adressinformation in Adresse1 und Adresse2 importieren";
			this.toolTip1.SetToolTip(this.mCheckEditorAdresse, "Definiert ob Adressen mit einem Zeilenumbruch in die Felder Adresse1\r\nund Adresse" +
        "2 importiert werden. Ist diese Option nicht aktiviert, werden \r\ndie Daten 1:1 g" +
        "emäss Feldzuweisung importiert.");
			// 
			// mButtonDbVerbindung
			// 
			this.mButtonDbVerbindung.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.mButtonDbVerbindung.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.mButtonDbVerbindung.Location = new System.Drawing.Point(893, 230);
			this.mButtonDbVerbindung.Name = "mButtonDbVerbindung";
			this.mButtonDbVerbindung.Size = new System.Drawing.Size(25, 21);
			this.mButtonDbVerbindung.TabIndex = 312;
			this.mButtonDbVerbindung.Text = "...";
			this.toolTip1.SetToolTip(this.mButtonDbVerbindung, "Assistent für die Datenbankverbindung zu einer\r\nMicrosoft Access Datenbank oder " +
        "einem Microsoft SQL-Server");
			this.mButtonDbVerbindung.Click += new System.EventHandler(this.mButtonDbVerbindung_Click);
			// 
			// mUltraTilePanelSQL
			// 
			this.mUltraTilePanelSQL.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.mUltraTilePanelSQL.Location = new System.Drawing.Point(11, 258);
			this.mUltraTilePanelSQL.MaximumColumns = 1;
			this.mUltraTilePanelSQL.Name = "mUltraTilePanelSQL";
			this.mUltraTilePanelSQL.NormalModeDimensions = new System.Drawing.Size(1, 2);
			this.mUltraTilePanelSQL.Size = new System.Drawing.Size(921, 308);
			this.mUltraTilePanelSQL.TabIndex = 311;
			this.mUltraTilePanelSQL.Tiles.Add(this.mUltraTileOrganisationen);
			this.mUltraTilePanelSQL.Tiles.Add(this.mUltraTileKontakte);
			appearance28.TextVAlignAsString = "Middle";
			this.mUltraTilePanelSQL.TileSettings.HeaderAppearance = appearance28;
			// 
			// mUltraTileOrganisationen
			// 
			this.mUltraTileOrganisationen.Caption = "SQL-Statement Organisationen";
			this.mUltraTileOrganisationen.Control = this.mUltraGroupBoxOrganisationen;
			this.mUltraTileOrganisationen.Controls.Add(this.mUltraGroupBoxOrganisationen);
			this.mUltraTileOrganisationen.Name = "mUltraTileOrganisationen";
			this.mUltraTileOrganisationen.PositionInNormalMode = new System.Drawing.Point(0, 0);
			appearance12.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.organisation_16;
			this.mUltraTileOrganisationen.Settings.HeaderAppearance = appearance12;
			this.mUltraTileOrganisationen.TabIndex = 0;
			// 
			// mUltraGroupBoxOrganisationen
			// 
			this.mUltraGroupBoxOrganisationen.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
			this.mUltraGroupBoxOrganisationen.Controls.Add(this.mUltraTextEditorSQLOrganisationen);
			this.mUltraGroupBoxOrganisationen.Location = new System.Drawing.Point(0, 18);
			this.mUltraGroupBoxOrganisationen.Name = "mUltraGroupBoxOrganisationen";
			this.mUltraGroupBoxOrganisationen.Size = new System.Drawing.Size(901, 121);
			this.mUltraGroupBoxOrganisationen.TabIndex = 309;
			// 
			// mUltraTextEditorSQLOrganisationen
			// 
			this.mUltraTextEditorSQLOrganisationen.AcceptsReturn = true;
			this.mUltraTextEditorSQLOrganisationen.AcceptsTab = true;
			this.mUltraTextEditorSQLOrganisationen.AutoSize = false;
			this.mUltraTextEditorSQLOrganisationen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mUltraTextEditorSQLOrganisationen.Location = new System.Drawing.Point(0, 0);
			this.mUltraTextEditorSQLOrganisationen.Multiline = true;
			this.mUltraTextEditorSQLOrganisationen.Name = "mUltraTextEditorSQLOrganisationen";
			this.mUltraTextEditorSQLOrganisationen.Scrollbars = System.Windows.Forms.ScrollBars.Both;
			this.mUltraTextEditorSQLOrganisationen.ShowOverflowIndicator = true;
			this.mUltraTextEditorSQLOrganisationen.Size = new System.Drawing.Size(901, 121);
			this.mUltraTextEditorSQLOrganisationen.TabIndex = 264;
			// 
			// mUltraTileKontakte
			// 
			this.mUltraTileKontakte.Caption = "SQL Statement Kontakte";
			this.mUltraTileKontakte.Control = this.mUltraGroupBoxKontakte;
			this.mUltraTileKontakte.Controls.Add(this.mUltraGroupBoxKontakte);
			this.mUltraTileKontakte.Name = "mUltraTileKontakte";
			this.mUltraTileKontakte.PositionInNormalMode = new System.Drawing.Point(0, 1);
			appearance21.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.kontakt_16;
			this.mUltraTileKontakte.Settings.HeaderAppearance = appearance21;
			this.mUltraTileKontakte.TabIndex = 1;
			// 
			// mUltraGroupBoxKontakte
			// 
			this.mUltraGroupBoxKontakte.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
			this.mUltraGroupBoxKontakte.Controls.Add(this.mUltraTextEditorSQLKontakte);
			this.mUltraGroupBoxKontakte.Location = new System.Drawing.Point(0, 18);
			this.mUltraGroupBoxKontakte.Name = "mUltraGroupBoxKontakte";
			this.mUltraGroupBoxKontakte.Size = new System.Drawing.Size(901, 121);
			this.mUltraGroupBoxKontakte.TabIndex = 310;
			// 
			// mUltraTextEditorSQLKontakte
			// 
			this.mUltraTextEditorSQLKontakte.AcceptsReturn = true;
			this.mUltraTextEditorSQLKontakte.AcceptsTab = true;
			this.mUltraTextEditorSQLKontakte.AutoSize = false;
			this.mUltraTextEditorSQLKontakte.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mUltraTextEditorSQLKontakte.Location = new System.Drawing.Point(0, 0);
			this.mUltraTextEditorSQLKontakte.Multiline = true;
			this.mUltraTextEditorSQLKontakte.Name = "mUltraTextEditorSQLKontakte";
			this.mUltraTextEditorSQLKontakte.Scrollbars = System.Windows.Forms.ScrollBars.Both;
			this.mUltraTextEditorSQLKontakte.ShowOverflowIndicator = true;
			this.mUltraTextEditorSQLKontakte.Size = new System.Drawing.Size(901, 121);
			this.mUltraTextEditorSQLKontakte.TabIndex = 264;
			// 
			// ultraLabel8
			// 
			this.ultraLabel8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			appearance27.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			this.ultraLabel8.Appearance = appearance27;
			this.ultraLabel8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel8.Location = new System.Drawing.Point(21, 216);
			this.ultraLabel8.Name = "ultraLabel8";
			this.ultraLabel8.Size = new System.Drawing.Size(866, 14);
			this.ultraLabel8.TabIndex = 308;
			this.ultraLabel8.Text = "Datenbankverbindung (OLE DB ConnectionString)";
			// 
			// mTextBoxDatenbankverbindung
			// 
			this.mTextBoxDatenbankverbindung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			appearance17.Cursor = System.Windows.Forms.Cursors.Default;
			appearance17.TextHAlignAsString = "Left";
			this.mTextBoxDatenbankverbindung.Appearance = appearance17;
			this.mTextBoxDatenbankverbindung.Cursor = System.Windows.Forms.Cursors.Default;
			this.mTextBoxDatenbankverbindung.Location = new System.Drawing.Point(21, 231);
			this.mTextBoxDatenbankverbindung.Name = "mTextBoxDatenbankverbindung";
			this.mTextBoxDatenbankverbindung.Size = new System.Drawing.Size(866, 21);
			this.mTextBoxDatenbankverbindung.TabIndex = 307;
			this.mTextBoxDatenbankverbindung.TabStop = false;
			this.mTextBoxDatenbankverbindung.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// mUltraFormattedLinkLabel
			// 
			this.mUltraFormattedLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			appearance25.BackColor = System.Drawing.Color.White;
			appearance25.BackColor2 = System.Drawing.Color.White;
			this.mUltraFormattedLinkLabel.Appearance = appearance25;
			this.mUltraFormattedLinkLabel.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.mUltraFormattedLinkLabel.Location = new System.Drawing.Point(21, 15);
			this.mUltraFormattedLinkLabel.Name = "mUltraFormattedLinkLabel";
			this.mUltraFormattedLinkLabel.Size = new System.Drawing.Size(897, 195);
			this.mUltraFormattedLinkLabel.TabIndex = 8;
			this.mUltraFormattedLinkLabel.TabStop = true;
			this.mUltraFormattedLinkLabel.Value = resources.GetString("mUltraFormattedLinkLabel.Value");
			this.mUltraFormattedLinkLabel.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.mFormattedLinkLabel_LinkClicked);
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.label1.Location = new System.Drawing.Point(45, 51);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(873, 16);
			this.label1.TabIndex = 7;
			this.label1.Text = "Schritt 2";
			// 
			// mUltraTabPageControlVorschauImport
			// 
			this.mUltraTabPageControlVorschauImport.Controls.Add(this.mAdressImportVorschau);
			this.mUltraTabPageControlVorschauImport.Enabled = false;
			this.mUltraTabPageControlVorschauImport.Location = new System.Drawing.Point(-10000, -10000);
			this.mUltraTabPageControlVorschauImport.Name = "mUltraTabPageControlVorschauImport";
			this.mUltraTabPageControlVorschauImport.Size = new System.Drawing.Size(941, 593);
			// 
			// mAdressImportVorschau
			// 
			this.mAdressImportVorschau.AktiveDetailView = null;
			this.mAdressImportVorschau.BestehendeErsetzen = true;
			this.mAdressImportVorschau.Cursor = System.Windows.Forms.Cursors.Default;
			this.mAdressImportVorschau.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mAdressImportVorschau.Kontext = null;
			this.mAdressImportVorschau.Location = new System.Drawing.Point(0, 0);
			this.mAdressImportVorschau.Margin = new System.Windows.Forms.Padding(0);
			this.mAdressImportVorschau.Mauszeiger = System.Windows.Forms.Cursors.Default;
			this.mAdressImportVorschau.Name = "mAdressImportVorschau";
			this.mAdressImportVorschau.NurDefinierteWerteÜbernehmen = true;
			this.mAdressImportVorschau.NurUndefinierteWerteÜberschrieben = true;
			this.mAdressImportVorschau.OriginalObjekt = null;
			this.mAdressImportVorschau.Size = new System.Drawing.Size(941, 593);
			this.mAdressImportVorschau.TabIndex = 0;
			// 
			// mUltraTabControl
			// 
			this.mUltraTabControl.Controls.Add(this.ultraTabSharedControlsPage1);
			this.mUltraTabControl.Controls.Add(this.mUltraTabPageControlDatenselektion);
			this.mUltraTabControl.Controls.Add(this.mUltraTabPageControlVorschauImport);
			this.mUltraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mUltraTabControl.Location = new System.Drawing.Point(0, 0);
			this.mUltraTabControl.Name = "mUltraTabControl";
			this.mUltraTabControl.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.mUltraTabControl.Size = new System.Drawing.Size(945, 629);
			this.mUltraTabControl.TabIndex = 1;
			appearance26.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.öffnen_16;
			ultraTab19.Appearance = appearance26;
			ultraTab19.TabPage = this.mUltraTabPageControlDatenselektion;
			ultraTab19.Text = "1. Daten selektieren";
			appearance1.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_16;
			ultraTab20.Appearance = appearance1;
			ultraTab20.TabPage = this.mUltraTabPageControlVorschauImport;
			ultraTab20.Text = "2. Vorschau und Import";
			this.mUltraTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab19,
            ultraTab20});
			this.mUltraTabControl.TabSize = new System.Drawing.Size(0, 30);
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(941, 593);
			// 
			// P5011_AdressImportOleDb
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(945, 629);
			this.Controls.Add(this.mUltraTabControl);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "P5011_AdressImportOleDb";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Adressimport aus einer Datenbank mit einem OLE DB-Provider";
			this.Load += new System.EventHandler(this.P5011_AdressImportOleDb_Load);
			this.mUltraTabPageControlDatenselektion.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxContainer)).EndInit();
			this.mUltraGroupBoxContainer.ResumeLayout(false);
			this.mUltraGroupBoxContainer.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.mCheckEditorAdresse)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mUltraTilePanelSQL)).EndInit();
			this.mUltraTilePanelSQL.ResumeLayout(false);
			this.mUltraTileOrganisationen.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxOrganisationen)).EndInit();
			this.mUltraGroupBoxOrganisationen.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mUltraTextEditorSQLOrganisationen)).EndInit();
			this.mUltraTileKontakte.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxKontakte)).EndInit();
			this.mUltraGroupBoxKontakte.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mUltraTextEditorSQLKontakte)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTextBoxDatenbankverbindung)).EndInit();
			this.mUltraTabPageControlVorschauImport.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mUltraTabControl)).EndInit();
			this.mUltraTabControl.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

        private Infragistics.Win.UltraWinTabControl.UltraTabControl mUltraTabControl;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl mUltraTabPageControlDatenselektion;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl mUltraTabPageControlVorschauImport;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxContainer;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel mUltraFormattedLinkLabel;
        private System.Windows.Forms.Label label1;
        private TextFeld mTextBoxDatenbankverbindung;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private AdressImportVorschau mAdressImportVorschau;
        private System.Windows.Forms.ToolTip toolTip1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mUltraTextEditorSQLOrganisationen;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxOrganisationen;
        private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxKontakte;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mUltraTextEditorSQLKontakte;
        private Infragistics.Win.Misc.UltraTilePanel mUltraTilePanelSQL;
        private Infragistics.Win.Misc.UltraTile mUltraTileOrganisationen;
        private Infragistics.Win.Misc.UltraTile mUltraTileKontakte;
        private Infragistics.Win.Misc.UltraButton mButtonDbVerbindung;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor mCheckEditorAdresse;
    }
}
