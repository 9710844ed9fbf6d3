/*
 * Shows account master records (TMasterAccount) in an Infragistics UltraGrid bound through a
 * BindingSource, with inline editing of account number, designation and account type. The host
 * calls Aktivieren to build the context menu and the account-type dropdown, and DeAktivieren to
 * drop the data so the grid keeps only the TMasterAccount schema. The flag mEreignisseUnterdrücken
 * is set by all three lifecycle methods and read by the cell-update handler, so rows are not
 * reloaded while setup or removal is running. SetzeAktiveZelle moves the focus to the column named
 * by a KontoException detail.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using System.Collections.Generic;
using Infragistics.Win.UltraWinGrid;
using Cytanex4.Common.Exceptions;
using Infragistics.Win;

using System;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// <para>
    /// Zeigt in einer Grid Control die Daten der Tabelle Kontenstamm.
    /// </para>
    /// </summary>
    public class StammdatenKontenGrid : BasisGrid, IListeViewMitInlineEdit
    {
        /// <summary>
        /// Owns the context menu and the binding source, both created with this container in
        /// InitializeComponent, so Dispose releases them through it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Data source of mGrid. It holds the type typeof(TMasterAccount) rather than a list
        /// whenever no data is bound.
        /// </summary>
        System.Windows.Forms.BindingSource mBindingSource;
		/// <summary>
		/// The constructor also hands this grid to the base class as Grid.
		/// </summary>
		protected internal Infragistics.Win.UltraWinGrid.UltraGrid mGrid;
		/// <summary>
		/// Attached to mGrid as its ContextMenuStrip. Its items only trigger view actions after
		/// Aktivieren has mapped them through KontextMenu.
		/// </summary>
		private ContextMenuStrip mContextMenuAnzeigenBearbeiten;
        private ToolStripMenuItem mMenuItemNeu;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mMenuItemLöschen;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem mMenuItemZeigeDruckvorschau;
        private ToolStripMenuItem mMenuItemDrucken;

        #region Konstruktoren und Destruktoren / Initialisierung

        /// <summary>
        /// Öffentlicher Konstruktor im EntwurfsModus.
        /// </summary>
        public StammdatenKontenGrid()
            : base() 
        {
            InitializeComponent();

            // The base class works through Grid and BindingSource, so these must be assigned after
            // InitializeComponent has created them.
            this.Grid = this.mGrid;
            this.BindingSource = this.mBindingSource;
        }

        #endregion
        #region Initialisierung
        /// <summary>
        /// Kontotyp.LiefereAlleEinträge is called on every activation, but its result only fills
        /// the value list the first time, because BindeValueListsAnGrid reuses an existing list.
        /// </summary>
        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            // Suppress grid events while activation rebuilds menus and value lists, so
            // AfterCellUpdate does not reload rows mid-setup. The flag is cleared only at the end
            // of this method.
            this.mEreignisseUnterdrücken = true;

            // Elternaufruf
            base.Aktivieren(pKontext, pBesitzer);

            // LiefereAlleEinträge Kontotyp List
            List<Kontotyp> lKonten = Kontotyp.LiefereAlleEinträge();

            // The context menu is rebuilt on every activation; the four fixed actions are mapped
            // to their menu items here.
            mKontextMenu = new KontextMenu(this,mContextMenuAnzeigenBearbeiten);
            // Each call links one view action value to the designer-created menu item that
            // requests it.
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Neu, mMenuItemNeu);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Löschen, mMenuItemLöschen);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ZeigeDruckvorschau, mMenuItemZeigeDruckvorschau);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Drucke, mMenuItemDrucken);
            // Two report plugin submenus are added for TMasterAccount, one per report type, each
            // with a different flag.
            KontextSubMenu lPluginMenu = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BerichtTyp.Konstanten.Konstante2), typeof(TMasterAccount), true);
            // The plugin submenus go into the same KontextMenu as the fixed actions, after them.
            mKontextMenu.FügeSubKontextMenuHinzu(lPluginMenu);
            KontextSubMenu lPluginMenuPDFAenderung = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BerichtTyp.Konstanten.PDFAenderung), typeof(TMasterAccount), false);
            mKontextMenu.FügeSubKontextMenuHinzu(lPluginMenuPDFAenderung);

            // Kontotypen als ValueList an die Spalte TinType binden
            this.BindeValueListsAnGrid("KontotypAuswahl",
                lKonten,
                MembersOf<TMasterAccount>.GetName(X => X.TinType),
                ValueListSortStyle.Ascending);

            // Ereignisse wieder freigeben
            this.mEreignisseUnterdrücken = false;

        }

        /// <summary>
        /// The flag is set before EntferneDatenquelle, so it is already true while the base class
        /// deactivates and stays true afterwards.
        /// </summary>
        public override void DeAktivieren()
		{
			// Suppress events first so removing the data source does not trigger row reloads.
			this.mEreignisseUnterdrücken = true;


			// Dispatches to the override below, which clears the rows and resets the binding
			// source.
			this.EntferneDatenquelle();
			// Elternaufruf

			base.DeAktivieren();
		}

		/// <summary>
		/// Runs the base removal first and only then replaces the binding source content.
		/// </summary>
		public override void EntferneDatenquelle()
		{
			// Stays set after the data source is removed. Only a later Aktivieren clears it again.
			this.mEreignisseUnterdrücken = true;
			// Elternaufruf
			base.EntferneDatenquelle();

			// Setting the type instead of a list empties the data but keeps the TMasterAccount
			// schema, so the designer column layout stays bound.
			this.mBindingSource.DataSource = typeof(TMasterAccount);
			// Releases the cell objects of the discarded rows so no stale cells stay attached to
			// the grid.
			this.mGrid.Rows.DeallocateCells(true);
		}

		/// <summary>
		/// Only the action list decides the state; pQuelle is not read. For example, a list with
		/// Neu and Löschen but no Editieren disables the control.
		/// </summary>
		public override void SetzeGültigeAktionen(IView pQuelle, List<ViewAktionAngefordertEventArgs.AktionWert> pGültigeAktionen)
		{
			// The whole control is enabled only when editing is among the allowed actions;
			// otherwise it is disabled.
			bool lÄnderungsbereit = pGültigeAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.Editieren);

			UIHilfsfunktionen.AktivierenDeaktivieren(this, lÄnderungsbereit, true);
		}
		#endregion
		public override string StandardSpaltenKey
		{
			get
			{
				// The account number column is the default column for this grid.
				return MembersOf<TMasterAccount>.GetName(X => X.StrAccountNo);
			}
		}

		/// <summary>
		/// The type pattern below never matches null, so a null argument or any exception that is
		/// not a KontoException reaches no case.
		/// </summary>
		public override void SetzeAktiveZelle(ExceptionBasis pException)
		{
			// Only a KontoException moves the focus. Other exceptions, and details not listed
			// here, leave the active cell unchanged.
			switch (pException as KontoException)
			{
				case KontoException ex1:
					// For example, detail DieKontonummerIstNichtAngegeben selects the StrAccountNo
					// cell, and KontotypLeer selects the TinType dropdown cell.
					switch (ex1.Detail)
					{
							case KontoException.ExDetail.DieBezeichnungIstNichtAngegeben:
								// Calls the overload that takes a column key, built from the
								// property name so it matches the designer column key.
								SetzeAktiveZelle(MembersOf<TMasterAccount>.GetName(X => X.StrDesignation));
								break;
							
							case KontoException.ExDetail.KontonummerEnthältUngültigeZeichen:
							case KontoException.ExDetail.DieKontonummerIstNichtAngegeben:
								SetzeAktiveZelle(MembersOf<TMasterAccount>.GetName(X => X.StrAccountNo));
								break;
							
							case KontoException.ExDetail.KontotypUngültig:
							case KontoException.ExDetail.KontotypLeer:
								SetzeAktiveZelle(MembersOf<TMasterAccount>.GetName(X => X.TinType));
								break;
							
					}
					break;
			}
		}

		#region Navigation und Event Handling für die Ultra Grid Komponenten

		/// <summary>
		/// Lädt nach einer Zellenänderung die Daten der Zeile neu.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void mGrid_AfterCellUpdate(object sender, CellEventArgs e)
		{
			// Reload only for visible rows bound to an account, and never while events are
			// suppressed during activation or removal.
			if ((e.Cell.Row.ListObject is TMasterAccount) &&
				(!e.Cell.Row.Hidden) &&
				(!this.mEreignisseUnterdrücken)
				)
			{
				// Re-reads every cell of this row from its bound TMasterAccount, so values the
				// object derives from the edited cell are shown.
				e.Cell.Row.Refresh(RefreshRow.ReloadData);
			}
        }
        
        /// <summary>
        /// Handles clicks on cell buttons. The designer gives button display to the UnboundColumn1
        /// and LMasterAccountID columns, both hidden by default.
        /// </summary>
        private void mGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            var lDts = LiefereSelektiertenEintrag<TMasterAccount>();
            // The text joins ID and designation, e.g. ID 7 and designation Kasse give "ID: 7,
            // Kasse".
            MessageBox.Show("ID: " + lDts.ID
                            + ", " + lDts.StrDesignation);
            
        }
        #endregion Navigation und Event Handling für die Ultra Grid Komponenten

        #region Datenanbindung der Ultra Grid Komponenten als Disconnected Datenmodell

        /// <summary>
        /// Aktivieren calls this with the key KontotypAuswahl, the Kontotyp list, the TinType
        /// column name and ascending sorting.
        /// </summary>
        private void BindeValueListsAnGrid(string pValueListBezeichnung, List<Kontotyp> pAbzufüllendeWerte, string pGridSpaltenKey, ValueListSortStyle pSortierungsArt)
        {
            // The value list is built only on the first call. Later calls reuse it unchanged, so
            // Kontotyp entries added afterwards do not appear until the control is recreated.
            if (!this.mGrid.DisplayLayout.ValueLists.Exists(pValueListBezeichnung))
            {
                // Adding registers the list under the name, so Exists returns true on every later
                // call.
                ValueList lValueList = this.mGrid.DisplayLayout.ValueLists.Add(pValueListBezeichnung);
                String lValueListValue;
                foreach (Kontotyp lDt in pAbzufüllendeWerte)
                {
                    lValueListValue = lDt.Bezeichnung;
                    // The Kontotyp ID is the stored value and Bezeichnung is the displayed text,
                    // so the TinType cell holds the ID.
                    lValueList.ValueListItems.Add(lDt.ID, lValueListValue);
                }

                // The items are ordered by this sort style rather than by their order in
                // pAbzufüllendeWerte.
                lValueList.SortStyle = pSortierungsArt;
            }
            // Runs on every call. The column key must exist in band 0, otherwise the indexer
            // throws.
            this.mGrid.DisplayLayout.Bands[0].Columns[pGridSpaltenKey].ValueList = this.mGrid.DisplayLayout.ValueLists[pValueListBezeichnung];
        }

        #endregion 
        #region Component Designer generated code

        /// <summary> 
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose; components is null if
            // InitializeComponent never ran.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call also disposes the child controls, including mGrid, which
            // InitializeComponent added to Controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TMasterAccount", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Instanz");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzterÄnderer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueMember");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_IstNeu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_KontoNrBezeichnung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LMasterAccountID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrAccountNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrDesignation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TinType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Aktiv");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tAccPayments");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tActivities");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tExpenseServices");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tFeeTasks");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tLumpSums");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tPayments");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMasterActivities");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMasterExpenses");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMasterExpenses1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMasterMaterials");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMasterTaxKeys");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tMaterialServices");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tProjects");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tTimeServices");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bankverbindungen");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumn1", 0);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ColIcon", 1);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StammdatenKontenGrid));
            this.mGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.mContextMenuAnzeigenBearbeiten = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mMenuItemNeu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mMenuItemLöschen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mMenuItemZeigeDruckvorschau = new System.Windows.Forms.ToolStripMenuItem();
            this.mMenuItemDrucken = new System.Windows.Forms.ToolStripMenuItem();
            this.mBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mGrid)).BeginInit();
            this.mContextMenuAnzeigenBearbeiten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // mGrid
            // 
            this.mGrid.ContextMenuStrip = this.mContextMenuAnzeigenBearbeiten;
            this.mGrid.DataSource = this.mBindingSource;
            appearance1.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance1.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance1.BorderColor = System.Drawing.Color.Gray;
            this.mGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn6.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn6.Header.VisiblePosition = 12;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn7.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn7.Header, "ultraGridColumn7.Header");
            ultraGridColumn7.Header.VisiblePosition = 2;
            ultraGridColumn7.ForceApplyResources = "Header";
            ultraGridColumn8.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn8.Header.VisiblePosition = 13;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 14;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn14.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn14.Header.VisiblePosition = 11;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn15.Header.VisiblePosition = 15;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn16.Header.VisiblePosition = 10;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn17.Header.VisiblePosition = 9;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn3.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn3.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn3.Hidden = true;
            resources.ApplyResources(ultraGridColumn4.Header, "ultraGridColumn2.Header");
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.MaxLength = 13;
            ultraGridColumn4.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
            ultraGridColumn4.Width = 80;
            ultraGridColumn4.ForceApplyResources = "Header";
            resources.ApplyResources(ultraGridColumn5.Header, "ultraGridColumn3.Header");
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.MaxLength = 100;
            ultraGridColumn5.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
            ultraGridColumn5.Width = 250;
            ultraGridColumn5.ForceApplyResources = "Header";
            resources.ApplyResources(ultraGridColumn20.Header, "ultraGridColumn5.Header");
            ultraGridColumn20.Header.VisiblePosition = 5;
            ultraGridColumn20.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn20.Width = 120;
            ultraGridColumn20.ForceApplyResources = "Header";
            resources.ApplyResources(appearance2, "appearance2");
            ultraGridColumn30.FilterCellAppearance = appearance2;
            resources.ApplyResources(appearance3, "appearance3");
            ultraGridColumn30.Header.Appearance = appearance3;
            ultraGridColumn30.Header.VisiblePosition = 6;
            resources.ApplyResources(ultraGridColumn30.Header, "ultraGridColumn30.Header");
            ultraGridColumn30.ForceApplyResources = "Header";
            ultraGridColumn31.Header.VisiblePosition = 16;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn32.Header.VisiblePosition = 17;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn33.Header.VisiblePosition = 18;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn34.Header.VisiblePosition = 19;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn35.Header.VisiblePosition = 20;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn36.Header.VisiblePosition = 21;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn37.Header.VisiblePosition = 22;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn38.Header.VisiblePosition = 23;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn39.Header.VisiblePosition = 24;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn40.Header.VisiblePosition = 25;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn41.Header.VisiblePosition = 26;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn42.Header.VisiblePosition = 27;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn43.Header.VisiblePosition = 28;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn44.Header.VisiblePosition = 29;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn45.Header.VisiblePosition = 30;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn13.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            appearance4.Image = resources.GetObject("appearance4.Image");
            appearance4.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance4.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            ultraGridColumn13.CellButtonAppearance = appearance4;
            resources.ApplyResources(ultraGridColumn13.Header, "ultraGridColumn13.Header");
            ultraGridColumn13.Header.VisiblePosition = 7;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn13.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn13.Width = 43;
            ultraGridColumn13.ForceApplyResources = "Header";
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance5.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.kontoplan_16;
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn1.CellAppearance = appearance5;
            ultraGridColumn1.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn1.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;
            ultraGridColumn1.DataType = typeof(object);
            resources.ApplyResources(ultraGridColumn1.Header, "ultraGridColumn14.Header");
            ultraGridColumn1.Header.VisiblePosition = 1;
            ultraGridColumn1.LockedWidth = true;
            ultraGridColumn1.MaxWidth = 20;
            ultraGridColumn1.MinWidth = 20;
            ultraGridColumn1.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn1.Width = 20;
            ultraGridColumn1.ForceApplyResources = "Header";
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn12,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn20,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn13,
            ultraGridColumn1});
            ultraGridBand1.Expandable = false;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance6.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
            appearance6.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
            appearance6.Image = "ThumbnailLoadingHS.png";
            ultraGridBand1.Header.Appearance = appearance6;
            ultraGridBand1.Header.Caption = resources.GetString("resource.Caption");
            this.mGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mGrid.DisplayLayout.InterBandSpacing = 10;
            this.mGrid.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
            this.mGrid.DisplayLayout.MaxBandDepth = 1;
            this.mGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.mGrid.DisplayLayout.MaxRowScrollRegions = 1;
            this.mGrid.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.mGrid.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance7.BackColor = System.Drawing.Color.DarkGray;
            this.mGrid.DisplayLayout.Override.AddRowAppearance = appearance7;
            this.mGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.mGrid.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.mGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.mGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.mGrid.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGrid.DisplayLayout.Override.EditCellAppearance = appearance9;
            this.mGrid.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.RowAndCell;
            this.mGrid.DisplayLayout.Override.FilterEvaluationTrigger = Infragistics.Win.UltraWinGrid.FilterEvaluationTrigger.OnCellValueChange;
            this.mGrid.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.Combo;
            this.mGrid.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            this.mGrid.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.WithOperand;
            appearance10.BackColor = System.Drawing.Color.White;
            appearance10.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.mGrid.DisplayLayout.Override.FilterRowAppearance = appearance10;
            this.mGrid.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance11.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance11.BackColor2 = System.Drawing.Color.LightGray;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(appearance11, "appearance11");
            appearance11.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.mGrid.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.mGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            appearance12.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGrid.DisplayLayout.Override.RowAppearance = appearance12;
            appearance13.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGrid.DisplayLayout.Override.RowSelectorAppearance = appearance13;
            this.mGrid.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.mGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.mGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.mGrid.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance16.BackColor = System.Drawing.Color.LightGray;
            appearance16.ForeColor = System.Drawing.Color.Black;
            this.mGrid.DisplayLayout.Override.SelectedRowAppearance = appearance16;
            this.mGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.mGrid.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.GroupByRowsFooter;
            this.mGrid.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.mGrid.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.mGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.White;
            this.mGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
            this.mGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.mGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            resources.ApplyResources(this.mGrid, "mGrid");
            this.mGrid.Name = "mGrid";
            this.mGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.mGrid_AfterCellUpdate);
            this.mGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.mGrid_ClickCellButton);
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
            this.mMenuItemNeu.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.kontoplan_16;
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
            // mBindingSource
            // 
            this.mBindingSource.DataSource = typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TMasterAccount);
            // 
            // StammdatenKontenGrid
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mGrid);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "StammdatenKontenGrid";
            ((System.ComponentModel.ISupportInitialize)(this.mGrid)).EndInit();
            this.mContextMenuAnzeigenBearbeiten.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
