namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
	partial class StammdatenBerichtsdefinitionenGrid
	{
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Komponenten-Designer generierter Code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StammdatenBerichtsdefinitionenGrid));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("BerichtsDefinition", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_Im_Menue_Sichtbar");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_Modifiziert");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Beschreibung");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Beschreibung_de");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Beschreibung_de_Mandat");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExceptionBeiErzeugung");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Gruppe");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Gruppe_de");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Gruppe_de_Mandat");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GuidID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LayoutDatei");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VaterObjektLetzteÄnderung");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VaterObjektLetzterÄnderer");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Titel");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Titel_de");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Titel_de_Mandat");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TitelMitOptionalerBerichtNummer");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TypNeueBerichtsdefinition");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_IstNeu");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ÄnderungDurchAnderesObjektVerursacht");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ÄnderungDurchSystemVerursacht");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Beschreibung_deDB");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Beschreibung_de_MandatDB");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Beschreibung_en");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Beschreibung_fr");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Beschreibung_it");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DLLName");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Gruppe_deDB");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Gruppe_de_MandatDB");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Gruppe_en");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Gruppe_fr");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Gruppe_it");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Im_Menue_Sichtbar");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Klassenname");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Modifiziert");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Referenz");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Titel_deDB");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Titel_de_MandatDB");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Titel_en");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Titel_fr");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Titel_it");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("XMLKonfiguration");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nummer");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ersteller");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErstelltAm");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzterÄnderer");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderungAm");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tInvoiceRptFile");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LayzLoadFetchGroup");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumnIcon", 0);
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumnTyp", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumnFehler", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumnSichtbar", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumnModifiziert", 4);
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			this.mContextMenuAnzeigenBearbeiten = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mMenuItemEigenschaften = new System.Windows.Forms.ToolStripMenuItem();
			this.mToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.mMenuItemNeu = new System.Windows.Forms.ToolStripMenuItem();
			this.mMenuItemDuplizieren = new System.Windows.Forms.ToolStripMenuItem();
			this.mMenuItemDruckvorschau = new System.Windows.Forms.ToolStripMenuItem();
			this.mToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.mMenuItemBerichtDesigner = new System.Windows.Forms.ToolStripMenuItem();
			this.mMenuItemLayoutZurücksetzen = new System.Windows.Forms.ToolStripMenuItem();
			this.mToolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.mMenuItemExportiereLayout = new System.Windows.Forms.ToolStripMenuItem();
			this.mMenuItemImportiereLayout = new System.Windows.Forms.ToolStripMenuItem();
			this.mToolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.mMenuItemLöschen = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.mMenuItemZeigeDruckvorschau = new System.Windows.Forms.ToolStripMenuItem();
			this.mMenuItemDrucken = new System.Windows.Forms.ToolStripMenuItem();
			this.mBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.mContextMenuSelektion = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mMenuItemÜbernehmen = new System.Windows.Forms.ToolStripMenuItem();
			this.mGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.mContextMenuAnzeigenBearbeiten.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mBindingSource)).BeginInit();
			this.mContextMenuSelektion.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// mContextMenuAnzeigenBearbeiten
			// 
			this.mContextMenuAnzeigenBearbeiten.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mMenuItemEigenschaften,
            this.mToolStripSeparator1,
            this.mMenuItemNeu,
            this.mMenuItemDuplizieren,
            this.mMenuItemDruckvorschau,
            this.mToolStripSeparator2,
            this.mMenuItemBerichtDesigner,
            this.mMenuItemLayoutZurücksetzen,
            this.mToolStripSeparator3,
            this.mMenuItemExportiereLayout,
            this.mMenuItemImportiereLayout,
            this.mToolStripSeparator4,
            this.mMenuItemLöschen,
            this.toolStripSeparator1,
            this.mMenuItemZeigeDruckvorschau,
            this.mMenuItemDrucken});
			this.mContextMenuAnzeigenBearbeiten.Name = "mContextMenuStrip";
			resources.ApplyResources(this.mContextMenuAnzeigenBearbeiten, "mContextMenuAnzeigenBearbeiten");
			// 
			// mMenuItemEigenschaften
			// 
			resources.ApplyResources(this.mMenuItemEigenschaften, "mMenuItemEigenschaften");
			this.mMenuItemEigenschaften.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.öffnen_16;
			this.mMenuItemEigenschaften.Name = "mMenuItemEigenschaften";
			// 
			// mToolStripSeparator1
			// 
			this.mToolStripSeparator1.Name = "mToolStripSeparator1";
			resources.ApplyResources(this.mToolStripSeparator1, "mToolStripSeparator1");
			// 
			// mMenuItemNeu
			// 
			this.mMenuItemNeu.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.berichtsdefinition_16;
			this.mMenuItemNeu.Name = "mMenuItemNeu";
			resources.ApplyResources(this.mMenuItemNeu, "mMenuItemNeu");
			// 
			// mMenuItemDuplizieren
			// 
			this.mMenuItemDuplizieren.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.berichtsdefinition_duplizieren_16;
			this.mMenuItemDuplizieren.Name = "mMenuItemDuplizieren";
			resources.ApplyResources(this.mMenuItemDuplizieren, "mMenuItemDuplizieren");
			// 
			// mMenuItemDruckvorschau
			// 
			this.mMenuItemDruckvorschau.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.druckvorschau_16;
			this.mMenuItemDruckvorschau.Name = "mMenuItemDruckvorschau";
			resources.ApplyResources(this.mMenuItemDruckvorschau, "mMenuItemDruckvorschau");
			// 
			// mToolStripSeparator2
			// 
			this.mToolStripSeparator2.Name = "mToolStripSeparator2";
			resources.ApplyResources(this.mToolStripSeparator2, "mToolStripSeparator2");
			// 
			// mMenuItemBerichtDesigner
			// 
			this.mMenuItemBerichtDesigner.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.berichtsdesigner_16;
			this.mMenuItemBerichtDesigner.Name = "mMenuItemBerichtDesigner";
			resources.ApplyResources(this.mMenuItemBerichtDesigner, "mMenuItemBerichtDesigner");
			// 
			// mMenuItemLayoutZurücksetzen
			// 
			this.mMenuItemLayoutZurücksetzen.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.layoutzurücksetzen_16;
			this.mMenuItemLayoutZurücksetzen.Name = "mMenuItemLayoutZurücksetzen";
			resources.ApplyResources(this.mMenuItemLayoutZurücksetzen, "mMenuItemLayoutZurücksetzen");
			// 
			// mToolStripSeparator3
			// 
			this.mToolStripSeparator3.Name = "mToolStripSeparator3";
			resources.ApplyResources(this.mToolStripSeparator3, "mToolStripSeparator3");
			// 
			// mMenuItemExportiereLayout
			// 
			this.mMenuItemExportiereLayout.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.layoutexportieren_16;
			this.mMenuItemExportiereLayout.Name = "mMenuItemExportiereLayout";
			resources.ApplyResources(this.mMenuItemExportiereLayout, "mMenuItemExportiereLayout");
			// 
			// mMenuItemImportiereLayout
			// 
			this.mMenuItemImportiereLayout.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.layoutimportieren_16;
			this.mMenuItemImportiereLayout.Name = "mMenuItemImportiereLayout";
			resources.ApplyResources(this.mMenuItemImportiereLayout, "mMenuItemImportiereLayout");
			// 
			// mToolStripSeparator4
			// 
			this.mToolStripSeparator4.Name = "mToolStripSeparator4";
			resources.ApplyResources(this.mToolStripSeparator4, "mToolStripSeparator4");
			// 
			// mMenuItemLöschen
			// 
			this.mMenuItemLöschen.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.löschen_16;
			this.mMenuItemLöschen.Name = "mMenuItemLöschen";
			resources.ApplyResources(this.mMenuItemLöschen, "mMenuItemLöschen");
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
			// 
			// mMenuItemZeigeDruckvorschau
			// 
			this.mMenuItemZeigeDruckvorschau.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.druckvorschau_16;
			this.mMenuItemZeigeDruckvorschau.Name = "mMenuItemZeigeDruckvorschau";
			resources.ApplyResources(this.mMenuItemZeigeDruckvorschau, "mMenuItemZeigeDruckvorschau");
			// 
			// mMenuItemDrucken
			// 
			this.mMenuItemDrucken.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.drucken_16;
			this.mMenuItemDrucken.Name = "mMenuItemDrucken";
			resources.ApplyResources(this.mMenuItemDrucken, "mMenuItemDrucken");
			// 
			// mBindingSource
			// 
			this.mBindingSource.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.BerichtsDefinition);
			// 
			// mContextMenuSelektion
			// 
			this.mContextMenuSelektion.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mMenuItemÜbernehmen});
			this.mContextMenuSelektion.Name = "mContextMenuSelektion";
			resources.ApplyResources(this.mContextMenuSelektion, "mContextMenuSelektion");
			// 
			// mMenuItemÜbernehmen
			// 
			this.mMenuItemÜbernehmen.Name = "mMenuItemÜbernehmen";
			resources.ApplyResources(this.mMenuItemÜbernehmen, "mMenuItemÜbernehmen");
			// 
			// mGrid
			// 
			this.mGrid.ContextMenuStrip = this.mContextMenuAnzeigenBearbeiten;
			this.mGrid.DataSource = this.mBindingSource;
			appearance1.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance1.BackColor2 = System.Drawing.Color.WhiteSmoke;
			appearance1.BorderColor = System.Drawing.Color.Gray;
			this.mGrid.DisplayLayout.Appearance = appearance1;
			ultraGridColumn4.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn4.Header.VisiblePosition = 0;
			ultraGridColumn4.Hidden = true;
			ultraGridColumn5.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn5.Header.VisiblePosition = 2;
			ultraGridColumn5.Hidden = true;
			ultraGridColumn29.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn29.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn29.Header.VisiblePosition = 49;
			ultraGridColumn29.Hidden = true;
			resources.ApplyResources(ultraGridColumn29.Header, "ultraGridColumn29.Header");
			ultraGridColumn29.ForceApplyResources = "Header";
			ultraGridColumn6.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn6.Header.VisiblePosition = 23;
			ultraGridColumn6.Hidden = true;
			ultraGridColumn7.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn7.Header.VisiblePosition = 24;
			ultraGridColumn7.Hidden = true;
			ultraGridColumn8.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn8.Header.VisiblePosition = 50;
			ultraGridColumn8.Hidden = true;
			ultraGridColumn9.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn9.Header.VisiblePosition = 40;
			ultraGridColumn9.Hidden = true;
			ultraGridColumn30.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn30.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			resources.ApplyResources(ultraGridColumn30.Header, "ultraGridColumn30.Header");
			ultraGridColumn30.Header.VisiblePosition = 6;
			ultraGridColumn30.Width = 129;
			ultraGridColumn30.ForceApplyResources = "Header";
			ultraGridColumn10.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn10.Header.VisiblePosition = 30;
			ultraGridColumn10.Hidden = true;
			ultraGridColumn11.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn11.Header.VisiblePosition = 32;
			ultraGridColumn11.Hidden = true;
			ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn12.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn12.Header.VisiblePosition = 12;
			ultraGridColumn12.Hidden = true;
			ultraGridColumn13.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn13.Header.VisiblePosition = 51;
			ultraGridColumn13.Hidden = true;
			ultraGridColumn14.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn14.Header.VisiblePosition = 46;
			ultraGridColumn14.Hidden = true;
			ultraGridColumn32.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn32.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn32.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			resources.ApplyResources(ultraGridColumn32, "ultraGridColumn32");
			resources.ApplyResources(ultraGridColumn32.Header, "ultraGridColumn32.Header");
			ultraGridColumn32.Header.VisiblePosition = 47;
			ultraGridColumn32.Hidden = true;
			ultraGridColumn32.ForceApplyResources = "Header|";
			ultraGridColumn15.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn15.Header.VisiblePosition = 17;
			ultraGridColumn15.Hidden = true;
			ultraGridColumn16.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn16.Header.VisiblePosition = 19;
			ultraGridColumn16.Hidden = true;
			ultraGridColumn27.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn27.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			resources.ApplyResources(ultraGridColumn27.Header, "ultraGridColumn27.Header");
			ultraGridColumn27.Header.VisiblePosition = 4;
			ultraGridColumn27.Width = 112;
			ultraGridColumn27.ForceApplyResources = "Header";
			ultraGridColumn17.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn17.Header.VisiblePosition = 16;
			ultraGridColumn17.Hidden = true;
			ultraGridColumn18.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn18.Header.VisiblePosition = 18;
			ultraGridColumn18.Hidden = true;
			ultraGridColumn21.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn21.Header.VisiblePosition = 38;
			ultraGridColumn21.Hidden = true;
			ultraGridColumn22.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn22.Header.VisiblePosition = 34;
			ultraGridColumn22.Hidden = true;
			ultraGridColumn24.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn24.Header.VisiblePosition = 48;
			ultraGridColumn24.Hidden = true;
			ultraGridColumn25.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn25.Header.VisiblePosition = 44;
			ultraGridColumn25.Hidden = true;
			ultraGridColumn26.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn26.Header.VisiblePosition = 28;
			ultraGridColumn26.Hidden = true;
			ultraGridColumn28.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn28.Header.VisiblePosition = 31;
			ultraGridColumn28.Hidden = true;
			ultraGridColumn31.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn31.Header.VisiblePosition = 33;
			ultraGridColumn31.Hidden = true;
			ultraGridColumn33.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn33.Header.VisiblePosition = 35;
			ultraGridColumn33.Hidden = true;
			ultraGridColumn34.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn34.Header.VisiblePosition = 36;
			ultraGridColumn34.Hidden = true;
			ultraGridColumn35.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn35.Header.VisiblePosition = 26;
			ultraGridColumn35.Hidden = true;
			ultraGridColumn41.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn41.Header.VisiblePosition = 25;
			ultraGridColumn41.Hidden = true;
			ultraGridColumn42.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn42.Header.VisiblePosition = 27;
			ultraGridColumn42.Hidden = true;
			ultraGridColumn20.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn20.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			resources.ApplyResources(ultraGridColumn20.Header, "ultraGridColumn20.Header");
			ultraGridColumn20.Header.VisiblePosition = 13;
			ultraGridColumn20.Hidden = true;
			ultraGridColumn20.ForceApplyResources = "Header";
			ultraGridColumn43.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn43.Header.VisiblePosition = 42;
			ultraGridColumn43.Hidden = true;
			ultraGridColumn44.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn44.Header.VisiblePosition = 45;
			ultraGridColumn44.Hidden = true;
			ultraGridColumn45.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn45.Header.VisiblePosition = 39;
			ultraGridColumn45.Hidden = true;
			ultraGridColumn46.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn46.Header.VisiblePosition = 37;
			ultraGridColumn46.Hidden = true;
			ultraGridColumn47.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn47.Header.VisiblePosition = 41;
			ultraGridColumn47.Hidden = true;
			ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn2.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn2.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			resources.ApplyResources(ultraGridColumn2.Header, "ultraGridColumn2.Header");
			ultraGridColumn2.Header.VisiblePosition = 29;
			ultraGridColumn2.Hidden = true;
			ultraGridColumn2.ForceApplyResources = "Header";
			ultraGridColumn48.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn48.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn48.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn48.Header.VisiblePosition = 14;
			ultraGridColumn48.Hidden = true;
			ultraGridColumn48.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
			ultraGridColumn19.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn19.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn19.Header.VisiblePosition = 11;
			ultraGridColumn19.Hidden = true;
			resources.ApplyResources(ultraGridColumn19.Header, "ultraGridColumn19.Header");
			ultraGridColumn19.ForceApplyResources = "Header";
			ultraGridColumn49.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn49.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn49.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn49.Header.VisiblePosition = 15;
			ultraGridColumn49.Hidden = true;
			ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn3.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn3.Header.VisiblePosition = 10;
			ultraGridColumn3.Hidden = true;
			resources.ApplyResources(ultraGridColumn3.Header, "ultraGridColumn3.Header");
			ultraGridColumn3.ForceApplyResources = "Header";
			ultraGridColumn50.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn50.Header.VisiblePosition = 52;
			ultraGridColumn50.Hidden = true;
			ultraGridColumn51.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn51.Header.VisiblePosition = 53;
			ultraGridColumn51.Hidden = true;
			ultraGridColumn52.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn52.Header.VisiblePosition = 21;
			ultraGridColumn52.Hidden = true;
			ultraGridColumn53.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn53.Header.VisiblePosition = 20;
			ultraGridColumn53.Hidden = true;
			ultraGridColumn54.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn54.Header.VisiblePosition = 22;
			ultraGridColumn54.Hidden = true;
			ultraGridColumn23.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn23.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			resources.ApplyResources(ultraGridColumn23.Header, "ultraGridColumn23.Header");
			ultraGridColumn23.Header.VisiblePosition = 43;
			ultraGridColumn23.Hidden = true;
			ultraGridColumn23.ForceApplyResources = "Header";
			ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn1.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			resources.ApplyResources(ultraGridColumn1.Header, "ultraGridColumn1.Header");
			ultraGridColumn1.Header.VisiblePosition = 3;
			ultraGridColumn1.Width = 56;
			ultraGridColumn1.ForceApplyResources = "Header";
			ultraGridColumn56.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn56.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn56.Header.VisiblePosition = 55;
			ultraGridColumn56.Hidden = true;
			resources.ApplyResources(ultraGridColumn56.Header, "ultraGridColumn56.Header");
			ultraGridColumn56.ForceApplyResources = "Header";
			ultraGridColumn57.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn57.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			resources.ApplyResources(ultraGridColumn57, "ultraGridColumn57");
			resources.ApplyResources(ultraGridColumn57.Header, "ultraGridColumn57.Header");
			ultraGridColumn57.Header.VisiblePosition = 56;
			ultraGridColumn57.Hidden = true;
			ultraGridColumn57.ForceApplyResources = "Header|";
			ultraGridColumn58.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn58.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			resources.ApplyResources(ultraGridColumn58.Header, "ultraGridColumn58.Header");
			ultraGridColumn58.Header.VisiblePosition = 57;
			ultraGridColumn58.Hidden = true;
			ultraGridColumn58.ForceApplyResources = "Header";
			ultraGridColumn59.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn59.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			resources.ApplyResources(ultraGridColumn59, "ultraGridColumn59");
			resources.ApplyResources(ultraGridColumn59.Header, "ultraGridColumn59.Header");
			ultraGridColumn59.Header.VisiblePosition = 58;
			ultraGridColumn59.Hidden = true;
			ultraGridColumn59.ForceApplyResources = "Header|";
			ultraGridColumn60.Header.VisiblePosition = 59;
			ultraGridColumn60.Hidden = true;
			ultraGridColumn55.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn55.Header.VisiblePosition = 54;
			ultraGridColumn55.Hidden = true;
			ultraGridColumn36.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			appearance2.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.berichtsdefinition_16;
			appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
			ultraGridColumn36.CellAppearance = appearance2;
			ultraGridColumn36.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn36.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;
			resources.ApplyResources(ultraGridColumn36, "ultraGridColumn36");
			ultraGridColumn36.DataType = typeof(object);
			resources.ApplyResources(ultraGridColumn36.Header, "ultraGridColumn36.Header");
			ultraGridColumn36.Header.VisiblePosition = 1;
			ultraGridColumn36.LockedWidth = true;
			ultraGridColumn36.MaxWidth = 20;
			ultraGridColumn36.MinWidth = 20;
			ultraGridColumn36.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn36.Width = 20;
			ultraGridColumn36.ForceApplyResources = "Header|";
			ultraGridColumn37.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn37.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			resources.ApplyResources(ultraGridColumn37.Header, "ultraGridColumn37.Header");
			ultraGridColumn37.Header.VisiblePosition = 5;
			ultraGridColumn37.Width = 120;
			ultraGridColumn37.ForceApplyResources = "Header";
			ultraGridColumn38.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn38.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			resources.ApplyResources(ultraGridColumn38.Header, "ultraGridColumn38.Header");
			ultraGridColumn38.Header.VisiblePosition = 9;
			ultraGridColumn38.ForceApplyResources = "Header";
			ultraGridColumn39.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn39.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			resources.ApplyResources(ultraGridColumn39.Header, "ultraGridColumn39.Header");
			ultraGridColumn39.Header.VisiblePosition = 7;
			ultraGridColumn39.ForceApplyResources = "Header";
			ultraGridColumn40.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
			ultraGridColumn40.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			resources.ApplyResources(ultraGridColumn40.Header, "ultraGridColumn40.Header");
			ultraGridColumn40.Header.VisiblePosition = 8;
			ultraGridColumn40.ForceApplyResources = "Header";
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn29,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn30,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn32,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn27,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn28,
            ultraGridColumn31,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn20,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn2,
            ultraGridColumn48,
            ultraGridColumn19,
            ultraGridColumn49,
            ultraGridColumn3,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn23,
            ultraGridColumn1,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn55,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40});
			ultraGridBand1.Expandable = false;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.None;
			appearance3.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
			appearance3.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
			appearance3.Image = "ThumbnailLoadingHS.png";
			ultraGridBand1.Header.Appearance = appearance3;
			ultraGridBand1.Header.Caption = resources.GetString("resource.Caption");
			this.mGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.mGrid.DisplayLayout.InterBandSpacing = 10;
			this.mGrid.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
			this.mGrid.DisplayLayout.MaxBandDepth = 1;
			this.mGrid.DisplayLayout.MaxColScrollRegions = 1;
			this.mGrid.DisplayLayout.MaxRowScrollRegions = 1;
			this.mGrid.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
			this.mGrid.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
			appearance4.BackColor = System.Drawing.Color.DarkGray;
			this.mGrid.DisplayLayout.Override.AddRowAppearance = appearance4;
			this.mGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
			this.mGrid.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
			this.mGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.mGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			this.mGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			appearance5.BackColor = System.Drawing.Color.Transparent;
			this.mGrid.DisplayLayout.Override.CardAreaAppearance = appearance5;
			this.mGrid.DisplayLayout.Override.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
			appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
			this.mGrid.DisplayLayout.Override.EditCellAppearance = appearance6;
			this.mGrid.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.RowAndCell;
			this.mGrid.DisplayLayout.Override.FilterEvaluationTrigger = Infragistics.Win.UltraWinGrid.FilterEvaluationTrigger.OnCellValueChange;
			this.mGrid.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.UseColumnEditor;
			this.mGrid.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
			this.mGrid.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.WithOperand;
			appearance7.BackColor = System.Drawing.Color.White;
			appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
			appearance7.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.mGrid.DisplayLayout.Override.FilterRowAppearance = appearance7;
			this.mGrid.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
			appearance8.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance8.BackColor2 = System.Drawing.Color.LightGray;
			appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance8.ForeColor = System.Drawing.Color.Black;
			resources.ApplyResources(appearance8, "appearance8");
			appearance8.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			this.mGrid.DisplayLayout.Override.HeaderAppearance = appearance8;
			this.mGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
			appearance9.BackColor = System.Drawing.Color.WhiteSmoke;
			this.mGrid.DisplayLayout.Override.RowAppearance = appearance9;
			appearance10.BackColor = System.Drawing.Color.WhiteSmoke;
			this.mGrid.DisplayLayout.Override.RowSelectorAppearance = appearance10;
			this.mGrid.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
			this.mGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
			this.mGrid.DisplayLayout.Override.RowSelectorWidth = 12;
			this.mGrid.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
			appearance11.BackColor = System.Drawing.Color.LightGray;
			appearance11.ForeColor = System.Drawing.Color.Black;
			this.mGrid.DisplayLayout.Override.SelectedRowAppearance = appearance11;
			this.mGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			this.mGrid.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
			this.mGrid.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
			this.mGrid.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
			this.mGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
			this.mGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
			this.mGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
			this.mGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.mGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			resources.ApplyResources(this.mGrid, "mGrid");
			this.mGrid.Name = "mGrid";
			this.mGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.mGrid_InitializeRow);
			// 
			// StammdatenBerichtsdefinitionenGrid
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.mGrid);
			this.Name = "StammdatenBerichtsdefinitionenGrid";
			this.ZeigeColumnChooser = true;
			this.mContextMenuAnzeigenBearbeiten.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mBindingSource)).EndInit();
			this.mContextMenuSelektion.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mGrid)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.BindingSource mBindingSource;
		private System.Windows.Forms.ContextMenuStrip mContextMenuAnzeigenBearbeiten;
		private System.Windows.Forms.ToolStripMenuItem mMenuItemNeu;
		private System.Windows.Forms.ToolStripSeparator mToolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem mMenuItemEigenschaften;
		private System.Windows.Forms.ToolStripSeparator mToolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem mMenuItemLöschen;
		private System.Windows.Forms.ContextMenuStrip mContextMenuSelektion;
		private System.Windows.Forms.ToolStripMenuItem mMenuItemÜbernehmen;
		protected internal Infragistics.Win.UltraWinGrid.UltraGrid mGrid;
		private System.Windows.Forms.ToolStripMenuItem mMenuItemBerichtDesigner;
		private System.Windows.Forms.ToolStripSeparator mToolStripSeparator4;
		private System.Windows.Forms.ToolStripMenuItem mMenuItemExportiereLayout;
		private System.Windows.Forms.ToolStripMenuItem mMenuItemImportiereLayout;
		private System.Windows.Forms.ToolStripMenuItem mMenuItemLayoutZurücksetzen;
		private System.Windows.Forms.ToolStripSeparator mToolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem mMenuItemDruckvorschau;
		private System.Windows.Forms.ToolStripMenuItem mMenuItemDuplizieren;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem mMenuItemZeigeDruckvorschau;
		private System.Windows.Forms.ToolStripMenuItem mMenuItemDrucken;
	}
}
