using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	/// <summary>
	/// Kunden Bericht
	/// </summary>
	partial class P5026_Lizenz_Manager
	{
		private System.ComponentModel.IContainer components = null;
		protected internal Infragistics.Win.UltraWinGrid.UltraGrid mGrid;
		private System.Windows.Forms.BindingSource mBindeVM;
		private System.Windows.Forms.BindingSource mBindeKonfiguration;
		private Infragistics.Win.Misc.UltraGroupBox mUltraGroupBoxOben;
		private Infragistics.Win.Misc.UltraLabel mUltraLabelTitelPlugin;
		private System.Windows.Forms.PictureBox mPictureBoxLogo;
		private Infragistics.Win.Misc.UltraGroupBox mGroupBoxPlugin;
		private System.Windows.Forms.Label mLabelGruppenname;
		private Infragistics.Win.Misc.UltraGroupBox mGroupBoxKonfiugrationswerte;
		private System.Windows.Forms.Label mLabelGruppenNameTitel;
		private System.Windows.Forms.Label mLabelAttributSchlüsselLizenzschlüssel;
		private System.Windows.Forms.Label mLabelAttributSchlüsselLizenzschlüsselTitel;
		private System.Windows.Forms.Label mLabelAttributSchlüsselPublicKey;
		private System.Windows.Forms.Label mLabelAttributSchlüsselPublicKeyTitel;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextEditorLizenzschlüssel;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraButton mButtonGenerieren;
		private Infragistics.Win.Misc.UltraGroupBox mGroupBoxSchlüsselGenerieren;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextBoxPassphrase;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextBoxPrivateKey;
		private Infragistics.Win.Misc.UltraLabel mLabelPublicKey;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextBoxPublicKey;
		private Infragistics.Win.Misc.UltraLabel mLabelPrivateKey;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraButton mButtonErzeugeSchlüsselpaar;
		private System.Windows.Forms.PictureBox pictureBox2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor mTextEditorPublicKeyProjekt;
		private Infragistics.Win.Misc.UltraLabel mLabelKundenName;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel mLabelProjektName;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Infragistics.Win.Misc.UltraButton mButtonKeysErzeugen;
		private Infragistics.Win.Misc.UltraButton mButtonLizenzValidieren;
		private Infragistics.Win.Misc.UltraGroupBox mGroupBoxProjekt;
		private Infragistics.Win.Misc.UltraButton mButtonExportieren;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label mLabelProgrammPfadDLL;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("VMLizenz", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModulKürzel");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModulBezeichnung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Anzahl", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ablaufdatum");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P5026_Lizenz_Manager));
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mGroupBoxPlugin = new Infragistics.Win.Misc.UltraGroupBox();
            this.mGroupBoxProjekt = new Infragistics.Win.Misc.UltraGroupBox();
            this.mButtonExportieren = new Infragistics.Win.Misc.UltraButton();
            this.mLabelKundenName = new Infragistics.Win.Misc.UltraLabel();
            this.mButtonGenerieren = new Infragistics.Win.Misc.UltraButton();
            this.mButtonKeysErzeugen = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.mButtonLizenzValidieren = new Infragistics.Win.Misc.UltraButton();
            this.mLabelProjektName = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.mGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.mBindeVM = new System.Windows.Forms.BindingSource(this.components);
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.mTextEditorLizenzschlüssel = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mTextEditorPublicKeyProjekt = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.mGroupBoxSchlüsselGenerieren = new Infragistics.Win.Misc.UltraGroupBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.mButtonErzeugeSchlüsselpaar = new Infragistics.Win.Misc.UltraButton();
            this.mLabelPublicKey = new Infragistics.Win.Misc.UltraLabel();
            this.mTextBoxPublicKey = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mLabelPrivateKey = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.mTextBoxPassphrase = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mTextBoxPrivateKey = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mGroupBoxKonfiugrationswerte = new Infragistics.Win.Misc.UltraGroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.mLabelProgrammPfadDLL = new System.Windows.Forms.Label();
            this.mBindeKonfiguration = new System.Windows.Forms.BindingSource(this.components);
            this.mLabelAttributSchlüsselLizenzschlüssel = new System.Windows.Forms.Label();
            this.mLabelAttributSchlüsselLizenzschlüsselTitel = new System.Windows.Forms.Label();
            this.mLabelGruppenNameTitel = new System.Windows.Forms.Label();
            this.mLabelGruppenname = new System.Windows.Forms.Label();
            this.mLabelAttributSchlüsselPublicKeyTitel = new System.Windows.Forms.Label();
            this.mLabelAttributSchlüsselPublicKey = new System.Windows.Forms.Label();
            this.mUltraGroupBoxOben = new Infragistics.Win.Misc.UltraGroupBox();
            this.mUltraLabelTitelPlugin = new Infragistics.Win.Misc.UltraLabel();
            this.mPictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxPlugin)).BeginInit();
            this.mGroupBoxPlugin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxProjekt)).BeginInit();
            this.mGroupBoxProjekt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindeVM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextEditorLizenzschlüssel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextEditorPublicKeyProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxSchlüsselGenerieren)).BeginInit();
            this.mGroupBoxSchlüsselGenerieren.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPublicKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPassphrase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPrivateKey)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKonfiugrationswerte)).BeginInit();
            this.mGroupBoxKonfiugrationswerte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mBindeKonfiguration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxOben)).BeginInit();
            this.mUltraGroupBoxOben.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.mGroupBoxPlugin);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(895, 456);
            // 
            // mGroupBoxPlugin
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.mGroupBoxPlugin.Appearance = appearance1;
            this.mGroupBoxPlugin.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.mGroupBoxPlugin.Controls.Add(this.mGroupBoxProjekt);
            this.mGroupBoxPlugin.Controls.Add(this.mGroupBoxSchlüsselGenerieren);
            this.mGroupBoxPlugin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mGroupBoxPlugin.Location = new System.Drawing.Point(0, 0);
            this.mGroupBoxPlugin.Name = "mGroupBoxPlugin";
            this.mGroupBoxPlugin.Size = new System.Drawing.Size(895, 456);
            this.mGroupBoxPlugin.TabIndex = 7;
            // 
            // mGroupBoxProjekt
            // 
            this.mGroupBoxProjekt.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.mGroupBoxProjekt.Controls.Add(this.mButtonExportieren);
            this.mGroupBoxProjekt.Controls.Add(this.mLabelKundenName);
            this.mGroupBoxProjekt.Controls.Add(this.mButtonGenerieren);
            this.mGroupBoxProjekt.Controls.Add(this.mButtonKeysErzeugen);
            this.mGroupBoxProjekt.Controls.Add(this.ultraLabel6);
            this.mGroupBoxProjekt.Controls.Add(this.mButtonLizenzValidieren);
            this.mGroupBoxProjekt.Controls.Add(this.mLabelProjektName);
            this.mGroupBoxProjekt.Controls.Add(this.ultraLabel8);
            this.mGroupBoxProjekt.Controls.Add(this.mGrid);
            this.mGroupBoxProjekt.Controls.Add(this.ultraLabel1);
            this.mGroupBoxProjekt.Controls.Add(this.mTextEditorLizenzschlüssel);
            this.mGroupBoxProjekt.Controls.Add(this.mTextEditorPublicKeyProjekt);
            this.mGroupBoxProjekt.Controls.Add(this.ultraLabel2);
            this.mGroupBoxProjekt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mGroupBoxProjekt.Location = new System.Drawing.Point(0, 0);
            this.mGroupBoxProjekt.Name = "mGroupBoxProjekt";
            this.mGroupBoxProjekt.Size = new System.Drawing.Size(895, 302);
            this.mGroupBoxProjekt.TabIndex = 362;
            // 
            // mButtonExportieren
            // 
            this.mButtonExportieren.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.speichern_16;
            this.mButtonExportieren.Appearance = appearance4;
            this.mButtonExportieren.Location = new System.Drawing.Point(606, 241);
            this.mButtonExportieren.Name = "mButtonExportieren";
            this.mButtonExportieren.Size = new System.Drawing.Size(126, 38);
            this.mButtonExportieren.TabIndex = 361;
            this.mButtonExportieren.Text = "Lizenzschlüssel exportieren";
            this.mButtonExportieren.Click += new System.EventHandler(this.mButtonExportieren_Click);
            // 
            // mLabelKundenName
            // 
            this.mLabelKundenName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance5.FontData.BoldAsString = "True";
            this.mLabelKundenName.Appearance = appearance5;
            this.mLabelKundenName.Location = new System.Drawing.Point(99, 29);
            this.mLabelKundenName.Name = "mLabelKundenName";
            this.mLabelKundenName.Size = new System.Drawing.Size(775, 17);
            this.mLabelKundenName.TabIndex = 359;
            this.mLabelKundenName.Text = "KundenName:";
            // 
            // mButtonGenerieren
            // 
            this.mButtonGenerieren.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance6.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.neu_16;
            this.mButtonGenerieren.Appearance = appearance6;
            this.mButtonGenerieren.Location = new System.Drawing.Point(31, 241);
            this.mButtonGenerieren.Name = "mButtonGenerieren";
            this.mButtonGenerieren.Size = new System.Drawing.Size(126, 38);
            this.mButtonGenerieren.TabIndex = 346;
            this.mButtonGenerieren.Text = "Lizenz generieren";
            this.mButtonGenerieren.Click += new System.EventHandler(this.mButtonGenerieren_Click);
            // 
            // mButtonKeysErzeugen
            // 
            this.mButtonKeysErzeugen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance7.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.lock_ok_16;
            this.mButtonKeysErzeugen.Appearance = appearance7;
            this.mButtonKeysErzeugen.Location = new System.Drawing.Point(299, 241);
            this.mButtonKeysErzeugen.Name = "mButtonKeysErzeugen";
            this.mButtonKeysErzeugen.Size = new System.Drawing.Size(163, 38);
            this.mButtonKeysErzeugen.TabIndex = 361;
            this.mButtonKeysErzeugen.Text = "Private Key und Public Key erstellen";
            this.mButtonKeysErzeugen.Click += new System.EventHandler(this.mButtonKeysErzeugen_Click);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(31, 8);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(62, 17);
            this.ultraLabel6.TabIndex = 356;
            this.ultraLabel6.Text = "Projekt:";
            // 
            // mButtonLizenzValidieren
            // 
            this.mButtonLizenzValidieren.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance8.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.ok_16;
            this.mButtonLizenzValidieren.Appearance = appearance8;
            this.mButtonLizenzValidieren.Location = new System.Drawing.Point(748, 241);
            this.mButtonLizenzValidieren.Name = "mButtonLizenzValidieren";
            this.mButtonLizenzValidieren.Size = new System.Drawing.Size(126, 38);
            this.mButtonLizenzValidieren.TabIndex = 360;
            this.mButtonLizenzValidieren.Text = "Lizenz validieren";
            this.mButtonLizenzValidieren.Click += new System.EventHandler(this.mButtonLizenzValidieren_Click);
            // 
            // mLabelProjektName
            // 
            this.mLabelProjektName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance9.FontData.BoldAsString = "True";
            this.mLabelProjektName.Appearance = appearance9;
            this.mLabelProjektName.Location = new System.Drawing.Point(99, 8);
            this.mLabelProjektName.Name = "mLabelProjektName";
            this.mLabelProjektName.Size = new System.Drawing.Size(775, 21);
            this.mLabelProjektName.TabIndex = 357;
            this.mLabelProjektName.Text = "ProjektName:";
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(31, 29);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(62, 17);
            this.ultraLabel8.TabIndex = 358;
            this.ultraLabel8.Text = "Kunde:";
            // 
            // mGrid
            // 
            this.mGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.mGrid.DataSource = this.mBindeVM;
            appearance10.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance10.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance10.BorderColor = System.Drawing.Color.Gray;
            this.mGrid.DisplayLayout.Appearance = appearance10;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn1.Header.Editor = null;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn2.Header.Caption = "Modul";
            ultraGridColumn2.Header.Editor = null;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 203;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance11.TextHAlignAsString = "Right";
            ultraGridColumn3.CellAppearance = appearance11;
            ultraGridColumn3.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance12.TextHAlignAsString = "Right";
            ultraGridColumn3.Header.Appearance = appearance12;
            ultraGridColumn3.Header.Editor = null;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 90;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance13.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance13;
            ultraGridColumn4.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance14.TextHAlignAsString = "Right";
            ultraGridColumn4.Header.Appearance = appearance14;
            ultraGridColumn4.Header.Editor = null;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 112;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4});
            ultraGridBand1.Expandable = false;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance15.FontData.BoldAsString = "True";
            appearance15.Image = "ThumbnailLoadingHS.png";
            ultraGridBand1.Header.Appearance = appearance15;
            ultraGridBand1.Header.Caption = "Alle ALNOVIA-Module mit den Lizenz-Daten dieses Projekts";
            ultraGridBand1.Header.Editor = null;
            ultraGridBand1.HeaderVisible = true;
            ultraGridBand1.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance16.TextHAlignAsString = "Left";
            ultraGridBand1.Override.HeaderAppearance = appearance16;
            ultraGridBand1.Override.RowSizingAutoMaxLines = 3;
            this.mGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mGrid.DisplayLayout.InterBandSpacing = 10;
            this.mGrid.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
            this.mGrid.DisplayLayout.MaxBandDepth = 1;
            this.mGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.mGrid.DisplayLayout.MaxRowScrollRegions = 1;
            this.mGrid.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.mGrid.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance17.BackColor = System.Drawing.Color.DarkGray;
            this.mGrid.DisplayLayout.Override.AddRowAppearance = appearance17;
            this.mGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.mGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.mGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.TextHAlignAsString = "Right";
            this.mGrid.DisplayLayout.Override.CardAreaAppearance = appearance18;
            this.mGrid.DisplayLayout.Override.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            appearance19.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance19.TextHAlignAsString = "Right";
            this.mGrid.DisplayLayout.Override.EditCellAppearance = appearance19;
            this.mGrid.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.OperatorRow;
            this.mGrid.DisplayLayout.Override.FilterEvaluationTrigger = Infragistics.Win.UltraWinGrid.FilterEvaluationTrigger.OnCellValueChange;
            this.mGrid.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.MatchColumnStyle;
            this.mGrid.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            this.mGrid.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.WithOperand;
            appearance20.BackColor = System.Drawing.Color.White;
            appearance20.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance20.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance20.TextHAlignAsString = "Right";
            this.mGrid.DisplayLayout.Override.FilterRowAppearance = appearance20;
            this.mGrid.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance21.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance21.BackColor2 = System.Drawing.Color.LightGray;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance21.ForeColor = System.Drawing.Color.Black;
            appearance21.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.mGrid.DisplayLayout.Override.HeaderAppearance = appearance21;
            this.mGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            appearance22.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance22.TextHAlignAsString = "Left";
            this.mGrid.DisplayLayout.Override.RowAppearance = appearance22;
            appearance23.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGrid.DisplayLayout.Override.RowSelectorAppearance = appearance23;
            this.mGrid.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.mGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.mGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.mGrid.DisplayLayout.Override.RowSizingAutoMaxLines = 3;
            appearance24.BackColor = System.Drawing.Color.LightGray;
            appearance24.ForeColor = System.Drawing.Color.Black;
            this.mGrid.DisplayLayout.Override.SelectedRowAppearance = appearance24;
            this.mGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.mGrid.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.TopFixed;
            this.mGrid.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.mGrid.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Show;
            this.mGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
            this.mGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
            this.mGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.mGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mGrid.Font = new System.Drawing.Font("Arial", 8.25F);
            this.mGrid.Location = new System.Drawing.Point(31, 71);
            this.mGrid.Name = "mGrid";
            this.mGrid.Size = new System.Drawing.Size(431, 159);
            this.mGrid.TabIndex = 5;
            this.mGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.mGrid_InitializeLayout);
            this.mGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.mGrid_InitializeRow);
            // 
            // mBindeVM
            // 
            this.mBindeVM.DataSource = typeof(VMLizenz);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance25.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance25;
            this.ultraLabel1.Location = new System.Drawing.Point(488, 187);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(394, 21);
            this.ultraLabel1.TabIndex = 354;
            this.ultraLabel1.Text = "Public Key zum Lizenzschlüssel des Projekts:";
            // 
            // mTextEditorLizenzschlüssel
            // 
            this.mTextEditorLizenzschlüssel.AlwaysInEditMode = true;
            this.mTextEditorLizenzschlüssel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mTextEditorLizenzschlüssel.Location = new System.Drawing.Point(488, 71);
            this.mTextEditorLizenzschlüssel.Multiline = true;
            this.mTextEditorLizenzschlüssel.Name = "mTextEditorLizenzschlüssel";
            this.mTextEditorLizenzschlüssel.ReadOnly = true;
            this.mTextEditorLizenzschlüssel.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            this.mTextEditorLizenzschlüssel.Size = new System.Drawing.Size(386, 109);
            this.mTextEditorLizenzschlüssel.TabIndex = 343;
            // 
            // mTextEditorPublicKeyProjekt
            // 
            this.mTextEditorPublicKeyProjekt.AlwaysInEditMode = true;
            this.mTextEditorPublicKeyProjekt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mTextEditorPublicKeyProjekt.Location = new System.Drawing.Point(488, 209);
            this.mTextEditorPublicKeyProjekt.Name = "mTextEditorPublicKeyProjekt";
            this.mTextEditorPublicKeyProjekt.ReadOnly = true;
            this.mTextEditorPublicKeyProjekt.Size = new System.Drawing.Size(386, 21);
            this.mTextEditorPublicKeyProjekt.TabIndex = 353;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance26.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance26;
            this.ultraLabel2.Location = new System.Drawing.Point(488, 49);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(386, 21);
            this.ultraLabel2.TabIndex = 344;
            this.ultraLabel2.Text = "Lizenzschlüssel des Projekts:";
            // 
            // mGroupBoxSchlüsselGenerieren
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            this.mGroupBoxSchlüsselGenerieren.Appearance = appearance2;
            this.mGroupBoxSchlüsselGenerieren.ContentPadding.Right = 10;
            this.mGroupBoxSchlüsselGenerieren.ContentPadding.Top = 12;
            this.mGroupBoxSchlüsselGenerieren.Controls.Add(this.pictureBox2);
            this.mGroupBoxSchlüsselGenerieren.Controls.Add(this.ultraLabel3);
            this.mGroupBoxSchlüsselGenerieren.Controls.Add(this.mButtonErzeugeSchlüsselpaar);
            this.mGroupBoxSchlüsselGenerieren.Controls.Add(this.mLabelPublicKey);
            this.mGroupBoxSchlüsselGenerieren.Controls.Add(this.mTextBoxPublicKey);
            this.mGroupBoxSchlüsselGenerieren.Controls.Add(this.mLabelPrivateKey);
            this.mGroupBoxSchlüsselGenerieren.Controls.Add(this.ultraLabel4);
            this.mGroupBoxSchlüsselGenerieren.Controls.Add(this.mTextBoxPassphrase);
            this.mGroupBoxSchlüsselGenerieren.Controls.Add(this.mTextBoxPrivateKey);
            this.mGroupBoxSchlüsselGenerieren.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mGroupBoxSchlüsselGenerieren.Location = new System.Drawing.Point(0, 302);
            this.mGroupBoxSchlüsselGenerieren.Name = "mGroupBoxSchlüsselGenerieren";
            this.mGroupBoxSchlüsselGenerieren.Size = new System.Drawing.Size(895, 154);
            this.mGroupBoxSchlüsselGenerieren.TabIndex = 347;
            this.mGroupBoxSchlüsselGenerieren.Text = "Private und Public Key";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.info_16;
            this.pictureBox2.Location = new System.Drawing.Point(31, 31);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(16, 16);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 355;
            this.pictureBox2.TabStop = false;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(53, 31);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(823, 16);
            this.ultraLabel3.TabIndex = 354;
            this.ultraLabel3.Text = "Generieren Sie ein Schlüsselpaar und speichern Sie es in der Datenbank ab oder tr" +
                "agen Sie die Keys manuell ein, um die Lizenz zu generieren.";
            // 
            // mButtonErzeugeSchlüsselpaar
            // 
            appearance3.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.beenden_16;
            this.mButtonErzeugeSchlüsselpaar.Appearance = appearance3;
            this.mButtonErzeugeSchlüsselpaar.Location = new System.Drawing.Point(299, 75);
            this.mButtonErzeugeSchlüsselpaar.Name = "mButtonErzeugeSchlüsselpaar";
            this.mButtonErzeugeSchlüsselpaar.Size = new System.Drawing.Size(163, 38);
            this.mButtonErzeugeSchlüsselpaar.TabIndex = 353;
            this.mButtonErzeugeSchlüsselpaar.Text = "Schlüsselpaar generieren";
            this.mButtonErzeugeSchlüsselpaar.Click += new System.EventHandler(this.mButtonErzeugeSchlüsselpaar_Click);
            // 
            // mLabelPublicKey
            // 
            this.mLabelPublicKey.Location = new System.Drawing.Point(488, 108);
            this.mLabelPublicKey.Name = "mLabelPublicKey";
            this.mLabelPublicKey.Size = new System.Drawing.Size(266, 14);
            this.mLabelPublicKey.TabIndex = 352;
            this.mLabelPublicKey.Text = "Public Key:";
            // 
            // mTextBoxPublicKey
            // 
            this.mTextBoxPublicKey.AlwaysInEditMode = true;
            this.mTextBoxPublicKey.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mTextBoxPublicKey.Location = new System.Drawing.Point(488, 123);
            this.mTextBoxPublicKey.Name = "mTextBoxPublicKey";
            this.mTextBoxPublicKey.Size = new System.Drawing.Size(386, 21);
            this.mTextBoxPublicKey.TabIndex = 351;
            // 
            // mLabelPrivateKey
            // 
            this.mLabelPrivateKey.Location = new System.Drawing.Point(31, 108);
            this.mLabelPrivateKey.Name = "mLabelPrivateKey";
            this.mLabelPrivateKey.Size = new System.Drawing.Size(266, 14);
            this.mLabelPrivateKey.TabIndex = 350;
            this.mLabelPrivateKey.Text = "Private Key:";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(31, 60);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(370, 14);
            this.ultraLabel4.TabIndex = 349;
            this.ultraLabel4.Text = "Passphrase:";
            // 
            // mTextBoxPassphrase
            // 
            this.mTextBoxPassphrase.AlwaysInEditMode = true;
            this.mTextBoxPassphrase.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mTextBoxPassphrase.Location = new System.Drawing.Point(31, 75);
            this.mTextBoxPassphrase.Name = "mTextBoxPassphrase";
            this.mTextBoxPassphrase.PasswordChar = '*';
            this.mTextBoxPassphrase.Size = new System.Drawing.Size(249, 21);
            this.mTextBoxPassphrase.TabIndex = 348;
            // 
            // mTextBoxPrivateKey
            // 
            this.mTextBoxPrivateKey.AlwaysInEditMode = true;
            this.mTextBoxPrivateKey.Location = new System.Drawing.Point(31, 123);
            this.mTextBoxPrivateKey.Name = "mTextBoxPrivateKey";
            this.mTextBoxPrivateKey.Size = new System.Drawing.Size(431, 21);
            this.mTextBoxPrivateKey.TabIndex = 346;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.mGroupBoxKonfiugrationswerte);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(895, 456);
            // 
            // mGroupBoxKonfiugrationswerte
            // 
            appearance28.BackColor = System.Drawing.Color.Transparent;
            appearance28.ForeColor = System.Drawing.SystemColors.ControlDark;
            appearance28.ForeColorDisabled = System.Drawing.SystemColors.ControlDark;
            this.mGroupBoxKonfiugrationswerte.Appearance = appearance28;
            this.mGroupBoxKonfiugrationswerte.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.mGroupBoxKonfiugrationswerte.ContentPadding.Right = 10;
            this.mGroupBoxKonfiugrationswerte.ContentPadding.Top = 12;
            this.mGroupBoxKonfiugrationswerte.Controls.Add(this.label1);
            this.mGroupBoxKonfiugrationswerte.Controls.Add(this.mLabelProgrammPfadDLL);
            this.mGroupBoxKonfiugrationswerte.Controls.Add(this.mLabelAttributSchlüsselLizenzschlüssel);
            this.mGroupBoxKonfiugrationswerte.Controls.Add(this.mLabelAttributSchlüsselLizenzschlüsselTitel);
            this.mGroupBoxKonfiugrationswerte.Controls.Add(this.mLabelGruppenNameTitel);
            this.mGroupBoxKonfiugrationswerte.Controls.Add(this.mLabelGruppenname);
            this.mGroupBoxKonfiugrationswerte.Controls.Add(this.mLabelAttributSchlüsselPublicKeyTitel);
            this.mGroupBoxKonfiugrationswerte.Controls.Add(this.mLabelAttributSchlüsselPublicKey);
            this.mGroupBoxKonfiugrationswerte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mGroupBoxKonfiugrationswerte.Location = new System.Drawing.Point(0, 0);
            this.mGroupBoxKonfiugrationswerte.Name = "mGroupBoxKonfiugrationswerte";
            this.mGroupBoxKonfiugrationswerte.Size = new System.Drawing.Size(895, 456);
            this.mGroupBoxKonfiugrationswerte.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(13, 87);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(227, 16);
            this.label1.TabIndex = 343;
            this.label1.Text = "Programmpfad der Portable.Licensing-DLL:";
            // 
            // mLabelProgrammPfadDLL
            // 
            this.mLabelProgrammPfadDLL.AutoSize = true;
            this.mLabelProgrammPfadDLL.BackColor = System.Drawing.Color.Transparent;
            this.mLabelProgrammPfadDLL.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindeKonfiguration, "ProgrammpfadPortableLicensing", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, "*** UNDEFINIERT ***"));
            this.mLabelProgrammPfadDLL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mLabelProgrammPfadDLL.ForeColor = System.Drawing.Color.Black;
            this.mLabelProgrammPfadDLL.Location = new System.Drawing.Point(246, 88);
            this.mLabelProgrammPfadDLL.Name = "mLabelProgrammPfadDLL";
            this.mLabelProgrammPfadDLL.Size = new System.Drawing.Size(358, 13);
            this.mLabelProgrammPfadDLL.TabIndex = 342;
            this.mLabelProgrammPfadDLL.Text = "C:\\Programme (x86)\\Portable.Licensing\\Protable.Licensing.dll";
            // 
            // mBindeKonfiguration
            // 
            this.mBindeKonfiguration.DataSource = typeof(Konfiguration);
            // 
            // mLabelAttributSchlüsselLizenzschlüssel
            // 
            this.mLabelAttributSchlüsselLizenzschlüssel.BackColor = System.Drawing.Color.Transparent;
            this.mLabelAttributSchlüsselLizenzschlüssel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindeKonfiguration, "AttributIDLizenzschlüssel", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, "*** UNDEFINIERT ***"));
            this.mLabelAttributSchlüsselLizenzschlüssel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mLabelAttributSchlüsselLizenzschlüssel.ForeColor = System.Drawing.Color.Black;
            this.mLabelAttributSchlüsselLizenzschlüssel.Location = new System.Drawing.Point(246, 44);
            this.mLabelAttributSchlüsselLizenzschlüssel.Name = "mLabelAttributSchlüsselLizenzschlüssel";
            this.mLabelAttributSchlüsselLizenzschlüssel.Size = new System.Drawing.Size(264, 16);
            this.mLabelAttributSchlüsselLizenzschlüssel.TabIndex = 334;
            this.mLabelAttributSchlüsselLizenzschlüssel.Text = "00000000-0000-0000-0000-000000000000";
            // 
            // mLabelAttributSchlüsselLizenzschlüsselTitel
            // 
            this.mLabelAttributSchlüsselLizenzschlüsselTitel.BackColor = System.Drawing.Color.Transparent;
            this.mLabelAttributSchlüsselLizenzschlüsselTitel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mLabelAttributSchlüsselLizenzschlüsselTitel.ForeColor = System.Drawing.Color.Black;
            this.mLabelAttributSchlüsselLizenzschlüsselTitel.Location = new System.Drawing.Point(13, 44);
            this.mLabelAttributSchlüsselLizenzschlüsselTitel.Name = "mLabelAttributSchlüsselLizenzschlüsselTitel";
            this.mLabelAttributSchlüsselLizenzschlüsselTitel.Size = new System.Drawing.Size(227, 16);
            this.mLabelAttributSchlüsselLizenzschlüsselTitel.TabIndex = 339;
            this.mLabelAttributSchlüsselLizenzschlüsselTitel.Text = "Attribut-Schlüssel \'Lizenzschlüssel\':";
            // 
            // mLabelGruppenNameTitel
            // 
            this.mLabelGruppenNameTitel.BackColor = System.Drawing.Color.Transparent;
            this.mLabelGruppenNameTitel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mLabelGruppenNameTitel.ForeColor = System.Drawing.Color.Black;
            this.mLabelGruppenNameTitel.Location = new System.Drawing.Point(13, 22);
            this.mLabelGruppenNameTitel.Name = "mLabelGruppenNameTitel";
            this.mLabelGruppenNameTitel.Size = new System.Drawing.Size(227, 16);
            this.mLabelGruppenNameTitel.TabIndex = 338;
            this.mLabelGruppenNameTitel.Text = "Name der Gruppe der freien Felder:";
            // 
            // mLabelGruppenname
            // 
            this.mLabelGruppenname.BackColor = System.Drawing.Color.Transparent;
            this.mLabelGruppenname.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindeKonfiguration, "GruppennameFreiDefinierbareFelder", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, "*** UNDEFINIERT ***"));
            this.mLabelGruppenname.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mLabelGruppenname.ForeColor = System.Drawing.Color.Black;
            this.mLabelGruppenname.Location = new System.Drawing.Point(246, 23);
            this.mLabelGruppenname.Name = "mLabelGruppenname";
            this.mLabelGruppenname.Size = new System.Drawing.Size(264, 16);
            this.mLabelGruppenname.TabIndex = 333;
            this.mLabelGruppenname.Text = "Lizenzverwaltung";
            // 
            // mLabelAttributSchlüsselPublicKeyTitel
            // 
            this.mLabelAttributSchlüsselPublicKeyTitel.BackColor = System.Drawing.Color.Transparent;
            this.mLabelAttributSchlüsselPublicKeyTitel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mLabelAttributSchlüsselPublicKeyTitel.ForeColor = System.Drawing.Color.Black;
            this.mLabelAttributSchlüsselPublicKeyTitel.Location = new System.Drawing.Point(13, 65);
            this.mLabelAttributSchlüsselPublicKeyTitel.Name = "mLabelAttributSchlüsselPublicKeyTitel";
            this.mLabelAttributSchlüsselPublicKeyTitel.Size = new System.Drawing.Size(227, 16);
            this.mLabelAttributSchlüsselPublicKeyTitel.TabIndex = 341;
            this.mLabelAttributSchlüsselPublicKeyTitel.Text = "Attribut-Schlüssel \'Public Key\':";
            // 
            // mLabelAttributSchlüsselPublicKey
            // 
            this.mLabelAttributSchlüsselPublicKey.BackColor = System.Drawing.Color.Transparent;
            this.mLabelAttributSchlüsselPublicKey.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mBindeKonfiguration, "AttributIDPublicKey", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, "*** UNDEFINIERT ***"));
            this.mLabelAttributSchlüsselPublicKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mLabelAttributSchlüsselPublicKey.ForeColor = System.Drawing.Color.Black;
            this.mLabelAttributSchlüsselPublicKey.Location = new System.Drawing.Point(246, 66);
            this.mLabelAttributSchlüsselPublicKey.Name = "mLabelAttributSchlüsselPublicKey";
            this.mLabelAttributSchlüsselPublicKey.Size = new System.Drawing.Size(264, 16);
            this.mLabelAttributSchlüsselPublicKey.TabIndex = 340;
            this.mLabelAttributSchlüsselPublicKey.Text = "00000000-0000-0000-0000-000000000000";
            // 
            // mUltraGroupBoxOben
            // 
            this.mUltraGroupBoxOben.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.mUltraGroupBoxOben.ContentPadding.Bottom = 20;
            this.mUltraGroupBoxOben.ContentPadding.Left = 20;
            this.mUltraGroupBoxOben.ContentPadding.Top = 20;
            this.mUltraGroupBoxOben.Controls.Add(this.mUltraLabelTitelPlugin);
            this.mUltraGroupBoxOben.Controls.Add(this.mPictureBoxLogo);
            this.mUltraGroupBoxOben.Dock = System.Windows.Forms.DockStyle.Top;
            this.mUltraGroupBoxOben.Location = new System.Drawing.Point(0, 0);
            this.mUltraGroupBoxOben.Name = "mUltraGroupBoxOben";
            this.mUltraGroupBoxOben.Size = new System.Drawing.Size(899, 108);
            this.mUltraGroupBoxOben.TabIndex = 7;
            // 
            // mUltraLabelTitelPlugin
            // 
            appearance27.TextHAlignAsString = "Left";
            appearance27.TextVAlignAsString = "Middle";
            this.mUltraLabelTitelPlugin.Appearance = appearance27;
            this.mUltraLabelTitelPlugin.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mUltraLabelTitelPlugin.Location = new System.Drawing.Point(271, 20);
            this.mUltraLabelTitelPlugin.Name = "mUltraLabelTitelPlugin";
            this.mUltraLabelTitelPlugin.Size = new System.Drawing.Size(606, 68);
            this.mUltraLabelTitelPlugin.TabIndex = 1;
            this.mUltraLabelTitelPlugin.Text = "Lizenz-Manager";
            // 
            // mPictureBoxLogo
            // 
            this.mPictureBoxLogo.Dock = System.Windows.Forms.DockStyle.Left;
            this.mPictureBoxLogo.Image = ((System.Drawing.Image)(resources.GetObject("mPictureBoxLogo.Image")));
            this.mPictureBoxLogo.Location = new System.Drawing.Point(20, 20);
            this.mPictureBoxLogo.Name = "mPictureBoxLogo";
            this.mPictureBoxLogo.Size = new System.Drawing.Size(231, 68);
            this.mPictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.mPictureBoxLogo.TabIndex = 0;
            this.mPictureBoxLogo.TabStop = false;
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 108);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(899, 482);
            this.ultraTabControl1.TabIndex = 8;
            ultraTab3.TabPage = this.ultraTabPageControl1;
            ultraTab3.Text = "Projektdaten und Lizenzgenerierung";
            ultraTab4.TabPage = this.ultraTabPageControl2;
            ultraTab4.Text = "Plugin Konfiguration";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab3,
            ultraTab4});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(895, 456);
            // 
            // P5026_Lizenz_Manager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(899, 590);
            this.Controls.Add(this.ultraTabControl1);
            this.Controls.Add(this.mUltraGroupBoxOben);
            this.Name = "P5026_Lizenz_Manager";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ALNOVIA Lizenz Manager";
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxPlugin)).EndInit();
            this.mGroupBoxPlugin.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxProjekt)).EndInit();
            this.mGroupBoxProjekt.ResumeLayout(false);
            this.mGroupBoxProjekt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mBindeVM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextEditorLizenzschlüssel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextEditorPublicKeyProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxSchlüsselGenerieren)).EndInit();
            this.mGroupBoxSchlüsselGenerieren.ResumeLayout(false);
            this.mGroupBoxSchlüsselGenerieren.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPublicKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPassphrase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxPrivateKey)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mGroupBoxKonfiugrationswerte)).EndInit();
            this.mGroupBoxKonfiugrationswerte.ResumeLayout(false);
            this.mGroupBoxKonfiugrationswerte.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mBindeKonfiguration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUltraGroupBoxOben)).EndInit();
            this.mUltraGroupBoxOben.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public class Konfiguration
        {
            public Konfiguration() { }

            public static Konfiguration Lesen(string pXMLKonfiguration)
            {
                if (string.IsNullOrWhiteSpace(pXMLKonfiguration))
                { return new Konfiguration(); }

                return pXMLKonfiguration.DeSerialisiere<Konfiguration>();
            }

            private string mGruppennameFreiDefinierbareFelder;
            [DisplayName("Gruppenname")]
            [Description("Name der Gruppe der frei definierbaren Felder für die Lizenz")]
            public string GruppennameFreiDefinierbareFelder
            {
                get { return mGruppennameFreiDefinierbareFelder; }
                set { mGruppennameFreiDefinierbareFelder = value; }
            }

            private string mProgrammpfadProtableLicensing = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Portable.Licensing.dll");
            [DisplayName("Protable.Licensing-Schnittstelle 'Portable.Licensing' im Portable.Licensing-Programmpfad")]
            [Description("Definieren Sie hier den Pfad zur Portable.Licensing-Schnittstellendatei 'Portable.Licensing.dll' im Portable.Licensing-Programmpfad.")]
            public string ProgrammpfadPortableLicensing
            {
                get { return mProgrammpfadProtableLicensing; }
                set { mProgrammpfadProtableLicensing = value; }
            }

            private Guid? mAttributIDPublicKey;
            [DisplayName("ID Public Key")]
            [Description("ID des freien Feldes in welchem der Public Key gespeichert wird")]
            public Guid? AttributIDPublicKey
            {
                get { return mAttributIDPublicKey; }
                set { mAttributIDPublicKey = value; }
            }

            private Guid? mAttributIDLizenzschlüssel;
            [DisplayName("ID Lizenzschlüssel")]
            [Description("ID des freien Feldes in welchem der Lizenzschlüssel gespeichert wird")]
            public Guid? AttributIDLizenzschlüssel
            {
                get { return mAttributIDLizenzschlüssel; }
                set { mAttributIDLizenzschlüssel = value; }
            }

            private string mPassphrase;
            public string Passphrase
            {
                get { return mPassphrase; }
                set { mPassphrase = value; }
            }

            private string mPrivateKey;
            public string PrivateKey
            {
                get { return mPrivateKey; }
                set { mPrivateKey = value; }
            }

            private string mPublicKey;
            public string PublicKey
            {
                get { return mPublicKey; }
                set { mPublicKey = value; }
            }

            public bool Prüfe(IKontext pKontext, bool pZeigeMeldungenAn)
            {
                if (string.IsNullOrWhiteSpace(mGruppennameFreiDefinierbareFelder) || 
                    !mAttributIDPublicKey.HasValue ||
                    !mAttributIDLizenzschlüssel.HasValue)
                {
                    if (pZeigeMeldungenAn)
                    { Meldungen.ZeigeInfoMeldung("Die XML-Konfiguration des Plugins ist unvollständig!"); }
                    return false;
                }

                if (BcAttribut.Liefere(pKontext, (Guid)mAttributIDLizenzschlüssel) == null)
                {
                    if (pZeigeMeldungenAn)
                    { Meldungen.ZeigeInfoMeldung("Die in der Konfiguration definierte ID für den Lizenzschlüssel ist nicht in der Datenbank vorhanden!"); }
                    return false;
                }

                if (BcAttribut.Liefere(pKontext, (Guid)mAttributIDPublicKey) == null)
                {
                    if (pZeigeMeldungenAn)
                    { Meldungen.ZeigeInfoMeldung("Die in der Konfiguration definierte ID für den Public Key ist nicht in der Datenbank vorhanden!"); }
                    return false;
                }

                if (string.IsNullOrEmpty(mProgrammpfadProtableLicensing) || !mProgrammpfadProtableLicensing.EndsWith("Portable.Licensing.dll"))
                { 
                    if (pZeigeMeldungenAn)
                    { Meldungen.ZeigeInfoMeldung("Der Programmpfad der Portable.Licensing-Schnittstelle 'Portable.Licensing.dll' muss definiert sein!"); }
                    return false;
                }

                if (!File.Exists(mProgrammpfadProtableLicensing))
                {
                    if (pZeigeMeldungenAn)
                    { Meldungen.ZeigeInfoMeldung("Die angegebene Portable.Licensing-DLL konnte nicht gefunden werden!"); }
                    return false;
                }

                return true;
            }
        }

        public class KonfigurationFreiesFeld
        {

            public enum FeldTyp
            {
                Undefiniert = 0,
                Anzahl = 1,
                Ablaufdatum = 2
            }

            private const string mUNDEFINIERT = "UNDEFINIERT";
            private string mModulKuerzel = mUNDEFINIERT;
            private string mModulBezeichnung = mUNDEFINIERT;
            private FeldTyp mTyp;

            public KonfigurationFreiesFeld() { }

            public static KonfigurationFreiesFeld Lesen(string pXMLKonfiguration)
            {
                if (string.IsNullOrWhiteSpace(pXMLKonfiguration))
                { return new KonfigurationFreiesFeld(); }

                return pXMLKonfiguration.DeSerialisiere<KonfigurationFreiesFeld>();
            }

            [DisplayName("Modul Kürzel")]
            [Description("Kürzel des Moduls")]
            public string ModulKuerzel
            {
                get { return mModulKuerzel; }
                set { mModulKuerzel = value; }
            }

            [DisplayName("Modul Bezeichnung")]
            [Description("Bezeichnung des Moduls")]
            public string ModulBezeichnung
            {
                get { return mModulBezeichnung; }
                set { mModulBezeichnung = value; }
            }

            [DisplayName("Feldtyp")]
            [Description("Art des Feldes")]
            public FeldTyp Typ
            {
                get { return mTyp; }
                set { mTyp = value; }
            }

            public bool Prüfe(Attribut pFreiesFeld, bool pZeigeMeldungenAn)
            {
                if (ModulKuerzel == mUNDEFINIERT)
                {
                    if (pZeigeMeldungenAn)
                    { Meldungen.ZeigeInfoMeldung("In der Konfiguration des freien Feldes '" + pFreiesFeld.Bezeichnung + "' ist kein Kürzel für das Modul definiert!"); }
                    return false;
                }
                
                if (mModulBezeichnung == mUNDEFINIERT)
                {
                    if (pZeigeMeldungenAn)
                    { Meldungen.ZeigeInfoMeldung("In der Konfiguration des freien Feldes '" + pFreiesFeld.Bezeichnung + "' ist keine Bezeichnung für das Modul definiert!"); }
                    return false;
                }
                
                if (Typ == FeldTyp.Undefiniert)
                {
                    if (pZeigeMeldungenAn)
                    { Meldungen.ZeigeInfoMeldung("In der Konfiguration des freien Feldes '" + pFreiesFeld.Bezeichnung + "' ist der Typ des Feldes nicht definiert!"); }
                    return false;
                }

                return true;
            }
        }

        private class VMAttribut
        {
            private VMAttribut(Attribut pAttribut)
            {
            }

            public string Modul { get; private set; }

            private enum LizenzFeld
            {
                Undefiniert = 0,
                Anzahl = 1,
                Ablaufdatum = 2
            }
        }

        public class VMLizenz
        {
            public VMLizenz(string pModulKürzel, string pModulBezeichnung)
            {
                this.ModulKürzel = pModulKürzel;
                this.ModulBezeichnung = pModulBezeichnung;
            }

            public string ModulKürzel { get; private set; }

            public string ModulBezeichnung { get; private set; }

            public int? Anzahl { get; set; }

            public DateTime? Ablaufdatum { get; set; }
        }
    }
}
