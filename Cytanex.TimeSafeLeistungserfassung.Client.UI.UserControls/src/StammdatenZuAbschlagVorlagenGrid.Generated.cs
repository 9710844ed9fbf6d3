/*------------------------------------------------------------------------------
       Diese Datei ist der Ziel-Pfad einer Code-Generierung.

Wenn Sie diese Datei ändern, vergewissern Sie sich, dass ihre
Ziel-Datei von der Code-Generierung nicht überschrieben wird.
------------------------------------------------------------------------------*/

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    using Cytanex.TimeSafeLeistungserfassung.Common;
    using Cytanex.TimeSafeLeistungserfassung.Daten;
    using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;
    using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
    using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
    using System;
    using System.Collections.Generic;
    
    /// <summary>
    /// Shows ZuAbschlagVorlage records as read-only rows in an UltraGrid that reads them through
    /// mBindingSource, whose data source starts as the ZuAbschlagVorlage type so the designer's 40
    /// columns exist before any rows are bound. The constructor hands grid and binding source to
    /// BasisGrid. Aktivieren then wraps the context menu so four menu items and two report submenus
    /// raise view actions. DeAktivieren and EntferneDatenquelle release the data and bind back to
    /// the type. The flag mEreignisseUnterdrücken, set and cleared by these methods, gates the
    /// AfterCellUpdate handler, which re-runs InitializeRow for a changed visible row.
    /// </summary>
    public class StammdatenZuAbschlagVorlagenGrid : Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.BasisGrid
    {
		#region Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
		#region IDE Designer Felder
		/// <summary>
		/// Owns the context menu strip and the binding source, which are both created with this
		/// container, and is disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.BindingSource mBindingSource;
		/// <summary>
		/// Holds Neu, Löschen, Druckvorschau and Drucken with two separators, and is assigned to
		/// mGrid.ContextMenuStrip in InitializeComponent.
		/// </summary>
		private System.Windows.Forms.ContextMenuStrip mContextMenuAnzeigenBearbeiten;
		private System.Windows.Forms.ToolStripMenuItem mMenuItemNeu;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem mMenuItemLöschen;
        /// <summary>
        /// Declared protected internal rather than private, so derived classes and the rest of the
        /// assembly can reach the grid directly.
        /// </summary>
        protected internal Infragistics.Win.UltraWinGrid.UltraGrid mGrid;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem mMenuItemZeigeDruckvorschau;
		private System.Windows.Forms.ToolStripMenuItem mMenuItemDrucken;
		#endregion IDE Designer Felder

		/// <summary>
        /// Initialisiert eine neue Instanz der Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.StammdatenZuAbschlagVorlagenGrid Klasse.
        /// </summary>
        public StammdatenZuAbschlagVorlagenGrid()
		{
			// Creates mGrid and mBindingSource, so it has to run before the two assignments below.
			InitializeComponent();
			
			// The base class works through Grid and BindingSource, so both must be set right after
			// InitializeComponent, before any Aktivieren call.
			Grid = mGrid;
			BindingSource = mBindingSource;
		}

		/// <summary>
		/// The value -1 is passed to the base class unchanged for its row auto-sizing line limit.
		/// </summary>
		public override int _RowSizingAutoMaxLines
		{
			get 
			{
				return -1;
			}
		}

        /// <summary>
        /// Aktiviert den UserControl. Setzt alle nötigen Referenzien und wird in diesem Objekt alle Resourcen eingebunden.
        /// </summary>
        /// <param name="pKontext">Gibt den aktuellen Kontext an</param>
        /// <param name="pBesitzer">Gibt den Besitzer an</param>
        public override void Aktivieren(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IKontext pKontext, Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces.IView pBesitzer)
		{
			// The flag stays set while the base class binds data and the menu is built, and is
			// cleared only at the end, so an exception in between leaves cell events suppressed.
			mEreignisseUnterdrücken = true;
			// The base call runs while the flag is already true.
			base.Aktivieren(pKontext, pBesitzer);
			
			// The menu wrapper must exist after base.Aktivieren, since it is bound to this control
			// and its context menu strip.
			mKontextMenu = new KontextMenu(this, mContextMenuAnzeigenBearbeiten);
			// Each call links an action value to a menu item instance that InitializeComponent
			// placed in mContextMenuAnzeigenBearbeiten.
			mKontextMenu.FügeAktionEin(Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces.ViewAktionAngefordertEventArgs.AktionWert.Neu, mMenuItemNeu);
			mKontextMenu.FügeAktionEin(Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces.ViewAktionAngefordertEventArgs.AktionWert.Löschen, mMenuItemLöschen);
			mKontextMenu.FügeAktionEin(Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces.ViewAktionAngefordertEventArgs.AktionWert.ZeigeDruckvorschau, mMenuItemZeigeDruckvorschau);
			mKontextMenu.FügeAktionEin(Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces.ViewAktionAngefordertEventArgs.AktionWert.Drucke, mMenuItemDrucken);

			// The static report submenu is created with true and the dynamic one with false; both
			// are filtered to ZuAbschlagVorlage and appear in this order after the fixed menu
			// items.
			KontextSubMenu berichtKontextSubMenu = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new Cytanex.TimeSafeLeistungserfassung.Daten.BerichtTyp(Cytanex.TimeSafeLeistungserfassung.Daten.BerichtTyp.Konstanten.Statisch), typeof(Cytanex.TimeSafeLeistungserfassung.Daten.ZuAbschlagVorlage), true);
			// The submenu is built first and added in a separate call; adding it is what makes it
			// part of the menu.
			mKontextMenu.FügeSubKontextMenuHinzu(berichtKontextSubMenu);
			KontextSubMenu sinaVorlageKontextSubMenu = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new Cytanex.TimeSafeLeistungserfassung.Daten.BerichtTyp(Cytanex.TimeSafeLeistungserfassung.Daten.BerichtTyp.Konstanten.Dynamisch), typeof(Cytanex.TimeSafeLeistungserfassung.Daten.ZuAbschlagVorlage), false);
			mKontextMenu.FügeSubKontextMenuHinzu(sinaVorlageKontextSubMenu);

			// Cell events are enabled again only after both submenus have been added.
			mEreignisseUnterdrücken = false;
		}

        /// <summary>
        /// Deaktiviert das das UserControl, gibt alle Resourcen wieder frei und setze alle Referenzien auf null.
        /// </summary>
        public override void DeAktivieren()
        {
			// The flag is never reset here, so cell events stay off until the next Aktivieren.
			mEreignisseUnterdrücken = true;
			// Calls the override below, so the grid is rebound to the type before
			// base.DeAktivieren runs.
			EntferneDatenquelle();
            
            base.DeAktivieren();
        }

        /// <summary>
        /// liberier die Datenquelle
        /// </summary>
        public override void EntferneDatenquelle()
        {
			// The flag is set before the base clears the source so the unbinding raises no row
			// refresh.
			mEreignisseUnterdrücken = true;
            // The base clears the source first, and the type is bound only after that.
            base.EntferneDatenquelle();

            // Rebinding to the type instead of null keeps the schema of ZuAbschlagVorlage, so the
            // designer-defined columns and their layout survive while no rows are shown.
            mBindingSource.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.ZuAbschlagVorlage);
        }

        /// <summary>
        /// Alle nötigen Ereignissen werden hier abgehandelt. (AfterCellUpdate Ereigniss)
        /// </summary>
        private void mGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			// Property writes made while activating, deactivating or swapping the data source
			// raise AfterCellUpdate too; the flag keeps those from re-running InitializeRow on
			// half-bound rows.
			if (mEreignisseUnterdrücken) return;
            // Rows whose list object is null or of another type are ignored, because the is test
            // is false for both.
            if (!(e.Cell.Row.ListObject is Cytanex.TimeSafeLeistungserfassung.Daten.ZuAbschlagVorlage)) return;

			// Hidden rows are skipped, which leaves their InitializeRow logic stale until the row
			// is shown and refreshed again.
			if (e.Cell.Row.Hidden) return;

			// Die folgende Zeile bitte nur nutzen, falls AllowRowFiltering(DataGrid) auf false gestellt wurde.
			// Ansonten führt die Zeile dazu, dass die Sortierungen und die Filterzeile verschwinden. 
            e.Cell.Row.Refresh(Infragistics.Win.UltraWinGrid.RefreshRow.FireInitializeRow);
		}

		/// <summary>
		/// vom IDE verwendete Methode -&gt; Verwenden Sie nicht den Code-Editor!
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Managed parts are released only when disposing is true, not on the finalizer path.
			if(disposing)
			{
				if(components != null)
				{
					// Disposing the container also disposes the context menu strip and the binding
					// source registered with it.
					components.Dispose();
				}
			}
			// Always reached, whether or not disposing is true.
			base.Dispose(disposing);
		}

		/// <summary>
		/// vom IDE verwendete Methode -&gt; Verwenden Sie nicht den Code-Editor!
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StammdatenZuAbschlagVorlagenGrid));
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ZuAbschlagVorlage", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GuidID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VaterObjektLetzteÄnderung");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VaterObjektLetzterÄnderer");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_IstNeu");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ÄnderungDurchAnderesObjektVerursacht");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_ÄnderungDurchSystemVerursacht");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EntitätenFlags");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeistungsartenAlsTextGetrenntDurchZeilenumbrüche");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeistungsartenAlsTextGetrenntDurchKomma");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ManuellGenerieren");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AutomatischGenerierenAlsText");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8d = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AktivAlsText");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErtragskontoAlsText");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MWSTSchlüsselAlsText");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZuAbschlagVorlageID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MWSTSchlüsselID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErtragskontoID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bezeichnung");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Aktiv");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AutomatischGenerieren");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Prozentsatz");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LeistungsartenFlags");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TextExtern_de");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TextExtern_en");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TextExtern_fr");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TextIntern");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18a = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ersteller");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19a = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErstelltAm");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20a = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzterÄnderer");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderungAm");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14a = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ertragskonto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MWSTSchlüssel");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1b = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Projekte");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ColIcon", 0);
			Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			this.mContextMenuAnzeigenBearbeiten = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mMenuItemNeu = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.mMenuItemLöschen = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.mMenuItemZeigeDruckvorschau = new System.Windows.Forms.ToolStripMenuItem();
			this.mMenuItemDrucken = new System.Windows.Forms.ToolStripMenuItem();
			this.mGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.mBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.mContextMenuAnzeigenBearbeiten.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// mContextMenuAnzeigenBearbeiten
			// 
			this.mContextMenuAnzeigenBearbeiten.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mMenuItemNeu,
            this.toolStripSeparator1,
            this.mMenuItemLöschen,
            this.toolStripSeparator2,
            this.mMenuItemZeigeDruckvorschau,
            this.mMenuItemDrucken});
			this.mContextMenuAnzeigenBearbeiten.Name = "mContextMenuStrip";
			resources.ApplyResources(this.mContextMenuAnzeigenBearbeiten, "mContextMenuAnzeigenBearbeiten");
			// 
			// mMenuItemNeu
			// 
			this.mMenuItemNeu.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.zu_abschlag_neu_16;
			this.mMenuItemNeu.Name = "mMenuItemNeu";
			resources.ApplyResources(this.mMenuItemNeu, "mMenuItemNeu");
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
			// 
			// mMenuItemLöschen
			// 
			this.mMenuItemLöschen.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.löschen_16;
			this.mMenuItemLöschen.Name = "mMenuItemLöschen";
			resources.ApplyResources(this.mMenuItemLöschen, "mMenuItemLöschen");
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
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
			// mGrid
			// 
			resources.ApplyResources(this.mGrid, "mGrid");
			this.mGrid.ContextMenuStrip = this.mContextMenuAnzeigenBearbeiten;
			this.mGrid.DataSource = this.mBindingSource;
			appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance3.BackColor2 = System.Drawing.Color.WhiteSmoke;
			appearance3.BorderColor = System.Drawing.Color.Gray;
			this.mGrid.DisplayLayout.Appearance = appearance3;
			ultraGridColumn53.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn53.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn53.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn53.Header.VisiblePosition = 32;
			ultraGridColumn53.Hidden = true;
			ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn1.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn1.Header.VisiblePosition = 1;
			ultraGridColumn1.Hidden = true;
			resources.ApplyResources(ultraGridColumn1.Header, "ultraGridColumn1.Header");
			ultraGridColumn1.ForceApplyResources = "Header";
			ultraGridColumn54.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn54.Header.VisiblePosition = 35;
			ultraGridColumn54.Hidden = true;
			ultraGridColumn55.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn55.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn55.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn55.Header.VisiblePosition = 33;
			ultraGridColumn55.Hidden = true;
			ultraGridColumn56.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn56.Header.VisiblePosition = 38;
			ultraGridColumn56.Hidden = true;
			ultraGridColumn57.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn57.Header.VisiblePosition = 28;
			ultraGridColumn57.Hidden = true;
			ultraGridColumn58.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn58.Header.VisiblePosition = 24;
			ultraGridColumn58.Hidden = true;
			ultraGridColumn59.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn59.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn59.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn59.Header.VisiblePosition = 34;
			ultraGridColumn59.Hidden = true;
			ultraGridColumn8.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn8.Header.VisiblePosition = 36;
			ultraGridColumn8.Hidden = true;
			ultraGridColumn9.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn9.Header.VisiblePosition = 37;
			ultraGridColumn9.Hidden = true;
			ultraGridColumn10.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn10.Header.VisiblePosition = 29;
			ultraGridColumn10.Hidden = true;
			ultraGridColumn11.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn11.Header.VisiblePosition = 25;
			ultraGridColumn11.Hidden = true;
			ultraGridColumn12.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn12.Header.VisiblePosition = 30;
			ultraGridColumn12.Hidden = true;
			ultraGridColumn32.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn32.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn32.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn32.Header.VisiblePosition = 4;
			ultraGridColumn32.Width = 125;
			resources.ApplyResources(ultraGridColumn32.Header, "ultraGridColumn32.Header");
			ultraGridColumn32.ForceApplyResources = "Header";
			ultraGridColumn14.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn14.Header.VisiblePosition = 14;
			ultraGridColumn14.Hidden = true;
			ultraGridColumn13.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn13.Header.VisiblePosition = 26;
			ultraGridColumn13.Hidden = true;
			ultraGridColumn37.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn37.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn37.Header.VisiblePosition = 5;
			resources.ApplyResources(ultraGridColumn37.Header, "ultraGridColumn37.Header");
			ultraGridColumn37.ForceApplyResources = "Header";
			ultraGridColumn8d.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn8d.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn8d.Header.VisiblePosition = 12;
			resources.ApplyResources(ultraGridColumn8d.Header, "ultraGridColumn8.Header");
			ultraGridColumn8d.ForceApplyResources = "Header";
			ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn15.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn15.Header.VisiblePosition = 6;
			resources.ApplyResources(ultraGridColumn15.Header, "ultraGridColumn15.Header");
			ultraGridColumn15.ForceApplyResources = "Header";
			ultraGridColumn17.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn17.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn17.Header.VisiblePosition = 7;
			resources.ApplyResources(ultraGridColumn17.Header, "ultraGridColumn17.Header");
			ultraGridColumn17.ForceApplyResources = "Header";
			ultraGridColumn20.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn20.Header.VisiblePosition = 20;
			ultraGridColumn20.Hidden = true;
			ultraGridColumn22.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn22.Header.VisiblePosition = 22;
			ultraGridColumn22.Hidden = true;
			ultraGridColumn23.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn23.Header.VisiblePosition = 23;
			ultraGridColumn23.Hidden = true;
			ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn3.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.Width = 148;
			resources.ApplyResources(ultraGridColumn3.Header, "ultraGridColumn3.Header");
			ultraGridColumn3.ForceApplyResources = "Header";
			ultraGridColumn18.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn18.Header.VisiblePosition = 18;
			ultraGridColumn18.Hidden = true;
			ultraGridColumn31.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn31.Header.VisiblePosition = 31;
			ultraGridColumn31.Hidden = true;
			ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			resources.ApplyResources(appearance43, "appearance2");
			ultraGridColumn4.CellAppearance = appearance43;
			ultraGridColumn4.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			resources.ApplyResources(ultraGridColumn4, "ultraGridColumn4");
			resources.ApplyResources(appearance4, "appearance3");
			ultraGridColumn4.Header.Appearance = appearance4;
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridColumn4.Width = 73;
			resources.ApplyResources(ultraGridColumn4.Header, "ultraGridColumn4.Header");
			ultraGridColumn4.ForceApplyResources = "|Header";
			ultraGridColumn19.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn19.Header.VisiblePosition = 19;
			ultraGridColumn19.Hidden = true;
			ultraGridColumn38.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn38.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn38.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn38.Header.VisiblePosition = 8;
			resources.ApplyResources(ultraGridColumn38.Header, "ultraGridColumn38.Header");
			ultraGridColumn38.ForceApplyResources = "Header";
			ultraGridColumn39.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn39.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn39.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn39.Header.VisiblePosition = 9;
			ultraGridColumn39.Hidden = true;
			resources.ApplyResources(ultraGridColumn39.Header, "ultraGridColumn39.Header");
			ultraGridColumn39.ForceApplyResources = "Header";
			ultraGridColumn40.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn40.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn40.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn40.Header.VisiblePosition = 10;
			ultraGridColumn40.Hidden = true;
			resources.ApplyResources(ultraGridColumn40.Header, "ultraGridColumn40.Header");
			ultraGridColumn40.ForceApplyResources = "Header";
			ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn6.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn6.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn6.Header.VisiblePosition = 11;
			ultraGridColumn6.Hidden = true;
			resources.ApplyResources(ultraGridColumn6.Header, "ultraGridColumn6.Header");
			ultraGridColumn6.ForceApplyResources = "Header";
			ultraGridColumn18a.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn18a.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn18a.Header.VisiblePosition = 13;
			ultraGridColumn18a.Width = 75;
			resources.ApplyResources(ultraGridColumn18a.Header, "ultraGridColumn18.Header");
			ultraGridColumn18a.ForceApplyResources = "Header";
			ultraGridColumn19a.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn19a.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn19a.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
			resources.ApplyResources(ultraGridColumn19a, "ultraGridColumn19");
			resources.ApplyResources(ultraGridColumn19a.Header, "ultraGridColumn19.Header");
			ultraGridColumn19a.Header.VisiblePosition = 15;
			ultraGridColumn19a.Width = 78;
			ultraGridColumn19a.ForceApplyResources = "|Header";
			ultraGridColumn20a.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn20a.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn20a.Header.VisiblePosition = 16;
			resources.ApplyResources(ultraGridColumn20a.Header, "ultraGridColumn20.Header");
			ultraGridColumn20a.ForceApplyResources = "Header";
			ultraGridColumn21.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn21.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn21.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
			resources.ApplyResources(ultraGridColumn21, "ultraGridColumn21");
			resources.ApplyResources(ultraGridColumn21.Header, "ultraGridColumn21.Header");
			ultraGridColumn21.Header.VisiblePosition = 17;
			ultraGridColumn21.ForceApplyResources = "|Header";
			ultraGridColumn14a.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn14a.Header.VisiblePosition = 21;
			ultraGridColumn14a.Hidden = true;
			resources.ApplyResources(ultraGridColumn14a.Header, "ultraGridColumn14.Header");
			ultraGridColumn14a.ForceApplyResources = "Header";
			ultraGridColumn16.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn16.Header.VisiblePosition = 27;
			ultraGridColumn16.Hidden = true;
			resources.ApplyResources(ultraGridColumn16.Header, "ultraGridColumn16.Header");
			ultraGridColumn16.ForceApplyResources = "Header";
			ultraGridColumn1b.Header.VisiblePosition = 39;
			ultraGridColumn1b.Hidden = true;
			ultraGridColumn29.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance44.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.zu_abschlag_16;
			appearance44.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance44.ImageVAlign = Infragistics.Win.VAlign.Middle;
			ultraGridColumn29.CellAppearance = appearance44;
			ultraGridColumn29.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn29.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;
			resources.ApplyResources(ultraGridColumn29, "ultraGridColumn29");
			ultraGridColumn29.DataType = typeof(object);
			resources.ApplyResources(ultraGridColumn29.Header, "ultraGridColumn29.Header");
			ultraGridColumn29.Header.VisiblePosition = 0;
			ultraGridColumn29.LockedWidth = true;
			ultraGridColumn29.MaxWidth = 20;
			ultraGridColumn29.MinWidth = 20;
			ultraGridColumn29.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn29.Width = 20;
			ultraGridColumn29.ForceApplyResources = "|Header";
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn53,
            ultraGridColumn1,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn32,
            ultraGridColumn14,
            ultraGridColumn13,
            ultraGridColumn37,
            ultraGridColumn8d,
            ultraGridColumn15,
            ultraGridColumn17,
            ultraGridColumn20,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn3,
            ultraGridColumn18,
            ultraGridColumn31,
            ultraGridColumn4,
            ultraGridColumn19,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn6,
            ultraGridColumn18a,
            ultraGridColumn19a,
            ultraGridColumn20a,
            ultraGridColumn21,
            ultraGridColumn14a,
            ultraGridColumn16,
            ultraGridColumn1b,
            ultraGridColumn29});
			ultraGridBand1.Expandable = false;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.None;
			appearance1.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
			appearance1.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
			appearance1.Image = "ThumbnailLoadingHS.png";
			ultraGridBand1.Header.Appearance = appearance1;
			ultraGridBand1.Header.Caption = resources.GetString("resource.Caption");
			this.mGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.mGrid.DisplayLayout.InterBandSpacing = 10;
			this.mGrid.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
			this.mGrid.DisplayLayout.MaxBandDepth = 1;
			this.mGrid.DisplayLayout.MaxColScrollRegions = 1;
			this.mGrid.DisplayLayout.MaxRowScrollRegions = 1;
			this.mGrid.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
			this.mGrid.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
			appearance9.BackColor = System.Drawing.Color.DarkGray;
			this.mGrid.DisplayLayout.Override.AddRowAppearance = appearance9;
			this.mGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
			this.mGrid.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
			this.mGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.mGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			this.mGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			appearance5.BackColor = System.Drawing.Color.Transparent;
			this.mGrid.DisplayLayout.Override.CardAreaAppearance = appearance5;
			this.mGrid.DisplayLayout.Override.DefaultRowHeight = 5;
			appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
			this.mGrid.DisplayLayout.Override.EditCellAppearance = appearance6;
			this.mGrid.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.RowAndCell;
			this.mGrid.DisplayLayout.Override.FilterEvaluationTrigger = Infragistics.Win.UltraWinGrid.FilterEvaluationTrigger.OnCellValueChange;
			this.mGrid.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.Superset;
			this.mGrid.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
			this.mGrid.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.WithOperand;
			appearance46.BackColor = System.Drawing.Color.White;
			appearance46.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
			appearance46.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance46.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.mGrid.DisplayLayout.Override.FilterRowAppearance = appearance46;
			this.mGrid.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
			appearance7.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance7.BackColor2 = System.Drawing.Color.LightGray;
			appearance7.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance7.ForeColor = System.Drawing.Color.Black;
			resources.ApplyResources(appearance7, "appearance10");
			appearance7.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			this.mGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
			this.mGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
			appearance45.BackColor = System.Drawing.Color.WhiteSmoke;
			this.mGrid.DisplayLayout.Override.RowAppearance = appearance45;
			appearance47.BackColor = System.Drawing.Color.WhiteSmoke;
			this.mGrid.DisplayLayout.Override.RowSelectorAppearance = appearance47;
			this.mGrid.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
			this.mGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
			this.mGrid.DisplayLayout.Override.RowSelectorWidth = 12;
			this.mGrid.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
			appearance8.BackColor = System.Drawing.Color.LightGray;
			appearance8.ForeColor = System.Drawing.Color.Black;
			this.mGrid.DisplayLayout.Override.SelectedRowAppearance = appearance8;
			this.mGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			this.mGrid.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
			this.mGrid.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
			this.mGrid.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
			this.mGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
			this.mGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
			this.mGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
			this.mGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.mGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.mGrid.Name = "mGrid";
			this.mGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.mGrid_AfterCellUpdate);
			// 
			// mBindingSource
			// 
			this.mBindingSource.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.ZuAbschlagVorlage);
			// 
			// StammdatenZuAbschlagVorlagenGrid
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.mGrid);
			this.Name = "StammdatenZuAbschlagVorlagenGrid";
			this.ZeigeColumnChooser = true;
			this.mContextMenuAnzeigenBearbeiten.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mBindingSource)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
	}
}
#pragma warning restore 1591
