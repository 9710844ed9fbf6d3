/*
 * Shows report definitions in an UltraGrid bound to a BindingSource, and hands both to the
 * BasisGrid base in the constructor. Aktivieren ties context-menu items to view actions, adds two
 * report-plugin submenus, and then changes icons, item visibility and columns according to
 * PluginsAnzeigen, so that property must be set before Aktivieren. Initialisiere uses the
 * mKontextMenu that Aktivieren creates to pick which menu applies. Each row initialization fills
 * the unbound Sichtbar, Modifiziert, Typ and Fehler cells from the bound BerichtsDefinition,
 * creating a report object per row to find its type or error.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Global = Cytanex.TimeSafeLeistungserfassung;
using Cytanex.TimeSafeLeistungserfassung;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
	/// <summary>
	/// Zeigt Berichtsdefinitionen in einem Grid dar.
	/// </summary>
	public partial class StammdatenBerichtsdefinitionenGrid : BasisGrid
	{
		//const keys for unbound grid columns
		private const string mSpaltenKeyIcon = "UnboundColumnIcon";
		/// <summary>
		/// These keys must match the unbound column keys declared in InitializeComponent, because
		/// every Columns[...] and Cells[...] lookup here goes through them; renaming one side alone
		/// breaks those lookups.
		/// </summary>
		private const string mSpaltenKeySichtbar = "UnboundColumnSichtbar";
		private const string mSpaltenKeyModifiziert = "UnboundColumnModifiziert";
		private const string mSpaltenKeyTyp = "UnboundColumnTyp";
		private const string mSpaltenKeyFehler = "UnboundColumnFehler";

		#region Felder

		/// <summary>
		/// Read only in Aktivieren, so a change after activation takes effect at the next
		/// Aktivieren call.
		/// </summary>
		private bool mPluginsAnzeigen;
	
		#endregion
		#region Konstruktoren

		/// <summary>
		/// Initialisiert ein neues Objekt der <see cref="StammdatenBerichtsdefinitionenGrid"/>-Klasse.
		/// </summary>
		public StammdatenBerichtsdefinitionenGrid()
		{
			// InitializeComponent has to run first, because mGrid and mBindingSource do not exist
			// until it has run and the base class needs both.
			InitializeComponent();
		    Grid = mGrid;
		    BindingSource = mBindingSource;
		}

		#endregion

		#region Eigenschaften

		/// <summary>
		/// Bereitet die Liste auf die Anzeige von Plugins vor
		/// </summary>
		public bool PluginsAnzeigen
		{
			get { return mPluginsAnzeigen; }
			set { mPluginsAnzeigen = value; }
		}
	
		#endregion
		#region Methoden

        /// <summary>
        /// Aktiviert die View und richtet das Kontextmenü ein.
        /// </summary>
        /// <param name="pKontext">Aktueller Kontext</param>
        /// <param name="pBesitzer">View</param>
        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            // Suppresses events while the base activation and menu setup change the grid; the flag
            // is cleared again at the end of the method.
            mEreignisseUnterdrücken = true;
            base.Aktivieren(pKontext, pBesitzer);

            mKontextMenu = new KontextMenu(this, mContextMenuAnzeigenBearbeiten);

            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Neu, mMenuItemNeu);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Eigenschaften,
                mMenuItemEigenschaften);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ZeigeBerichtDesigner,
                mMenuItemBerichtDesigner);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Löschen, mMenuItemLöschen);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ÜbernehmeSelektion,
                mMenuItemÜbernehmen);

            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ExportiereBerichtsLayout,
                mMenuItemExportiereLayout);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ImportiereBerichtsLayout,
                mMenuItemImportiereLayout);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.SetzeBerichtsLayoutZurück,
                mMenuItemLayoutZurücksetzen);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ZeigeBerichtvorschauZuBerichtsdefinition,
                mMenuItemDruckvorschau);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.DupliziereBerichtsdefinition,
                mMenuItemDuplizieren);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ZeigeDruckvorschau,
                mMenuItemZeigeDruckvorschau);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Drucke, mMenuItemDrucken);
            // The two submenus differ in report type and in the boolean argument; both are built
            // for the BerichtsDefinition type.
            KontextSubMenu subMenu = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BerichtTyp.Konstanten.BerichtsDefinition),
                typeof(BerichtsDefinition), true);
            mKontextMenu.FügeSubKontextMenuHinzu(subMenu);
            KontextSubMenu subMenu2 = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BerichtTyp.Konstanten.BcgBase_BerichtsDefinition),
                typeof(BerichtsDefinition), false);
            mKontextMenu.FügeSubKontextMenuHinzu(subMenu2);
            
            // In plugin mode both item images switch to the plugin icon, and the layout, designer
            // and preview items and their separators are hidden. The Typ and Modifiziert columns
            // are hidden as well.
            if (mPluginsAnzeigen)
            {
                mMenuItemNeu.Image = mMenuItemDuplizieren.Image = Global.Properties.Resources.plugins_16;
                mMenuItemExportiereLayout.Visible = mMenuItemImportiereLayout.Visible = mMenuItemBerichtDesigner.Visible = mMenuItemLayoutZurücksetzen.Visible = mMenuItemDruckvorschau.Visible = mToolStripSeparator2.Visible =  mToolStripSeparator3.Visible = mToolStripSeparator4.Visible = false;

                mGrid.DisplayLayout.Bands[0].Columns[mSpaltenKeyTyp].Hidden = true;
                mGrid.DisplayLayout.Bands[0].Columns[mSpaltenKeyModifiziert].Hidden = true;
                mGrid.DisplayLayout.Bands[0].Columns[mSpaltenKeyIcon].CellAppearance.Image =  Global.Properties.Resources.plugins_16;

            }
            else
            {
                // The icon column keeps its CellAppearance between activations, so the normal icon
                // is set explicitly here; otherwise a plugin icon from an earlier activation would
                // remain.
                mGrid.DisplayLayout.Bands[0].Columns[mSpaltenKeyIcon].CellAppearance.Image =  Global.Properties.Resources.berichtsdefinition_16;
            }

            mEreignisseUnterdrücken = false;

        }


		/// <summary>
		/// Deaktiviert die View.
		/// </summary>
		public override void DeAktivieren()
		{
            // Events stay suppressed while the data source is removed, so detaching the rows
            // raises no view events.
            mEreignisseUnterdrücken = true;
            EntferneDatenquelle();
			base.DeAktivieren();
		}

		/// <summary>
		/// Entfernt die Datenquelle
		/// </summary>
		public override void EntferneDatenquelle()
		{
            mEreignisseUnterdrücken = true;
            base.EntferneDatenquelle();
            
			// Setting the DataSource back to the type, and not to null, keeps the bound schema, so
			// the designer columns stay defined while no rows are shown.
			mBindingSource.DataSource = typeof (BerichtsDefinition);
			mGrid.Rows.DeallocateCells(true);
		}
		
        /// <summary>
        /// Initialisiert die View für das angegebene Anzeige-Format
        /// </summary>
        /// <param name="pListeViewVerwendung">Welche Verwendung hat die Liste</param>
        public override void Initialisiere(ListeViewVerwendung pListeViewVerwendung)
        {
            base.Initialisiere(pListeViewVerwendung);
            // Only three usages are handled; any other value keeps whatever menu was set before.
            // CheckboxSelektion removes the grid menu without calling SetzeMenu.
            switch (pListeViewVerwendung)
            {
                    // Liste zeigt Daten an und bietet dafür auch entsprechende Aktionen:
                case ListeViewVerwendung.AnzeigenBearbeiten:
                    mGrid.ContextMenuStrip = mContextMenuAnzeigenBearbeiten;
                    mKontextMenu.SetzeMenu(mContextMenuAnzeigenBearbeiten);
                    break;

                    // Liste bietet nur Selektion eines einzigen Eintrages
                case ListeViewVerwendung.EinzelSelektion:
                    mGrid.ContextMenuStrip = mContextMenuSelektion;
                    mKontextMenu.SetzeMenu(mContextMenuSelektion);
                    break;

                    // Liste bietet Selektion von mehreren Elementen (Checkboxen)
                case ListeViewVerwendung.CheckboxSelektion:
                    mGrid.ContextMenuStrip = null;
                    break;
            }
        }

        /// <summary>
        /// Runs for each row the grid initializes, after the base InitializeRow has handled it.
        /// Rows that are hidden, or whose list object is not a BerichtsDefinition, keep their
        /// unbound cells unset.
        /// </summary>
        private void mGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            InitializeRow(sender, e);
            var lObjekt = e.Row.ListObject as BerichtsDefinition;

            if ((lObjekt != null) && !e.Row.Hidden)
            {
                // Only the value 1 shows Ja; any other value, such as 0 or 2, shows Nein.
                // Modifiziert below follows the same rule.
                if (lObjekt.Im_Menue_Sichtbar == 1)
                {
                    e.Row.Cells[mSpaltenKeySichtbar].Value = Global.Properties.Strings.Ja;
                }
                else
                {
                    e.Row.Cells[mSpaltenKeySichtbar].Value = Global.Properties.Strings.Nein;
                }

                if (lObjekt.Modifiziert == 1)
                 {
                     e.Row.Cells[mSpaltenKeyModifiziert].Value = Global.Properties.Strings.Ja;
                 }
                 else
                 {
                     e.Row.Cells[mSpaltenKeyModifiziert].Value = Global.Properties.Strings.Nein;
                 }

                // A report object is created each time the row initializes, so its type name
                // reflects the current definition data.
                IBericht lBericht = BcBerichte.Erzeuge(mKontext, lObjekt);

                UltraGridCell fehlercell = e.Row.Cells[mSpaltenKeyFehler];
                UltraGridCell typCell = e.Row.Cells[mSpaltenKeyTyp];
                
                // Both cells are cleared first so that a row initialized again after an earlier
                // failure does not keep a stale error text. Typ is always overwritten below, but
                // Fehler is set only on failure.
                string lNichts = string.Empty;
                typCell.Value = lNichts;
                fehlercell.Value = lNichts;

                // A null report shows "?" as the type. The error cell shows the message of the
                // exception recorded on the definition, or "?" when none was recorded.
                if (lBericht == null)
                {
                    e.Row.Cells[mSpaltenKeyTyp].Value = "?";
                    if (lObjekt.ExceptionBeiErzeugung == null)
                    {
                        e.Row.Cells[mSpaltenKeyFehler].Value = "?";
                    }
                    else
                    {
                        e.Row.Cells[mSpaltenKeyFehler].Value =
                            lObjekt.ExceptionBeiErzeugung.Message;
                    }
                }
                else
                {
                    // On success the error cell stays empty, from the clearing above, and the type
                    // shows the report type's Bezeichnung.
                    e.Row.Cells[mSpaltenKeyTyp].Value = lBericht.Typ.Bezeichnung;
                }
            }

        }
	
		#endregion
		#region Controlleigenschaften

		#endregion
	}
}
