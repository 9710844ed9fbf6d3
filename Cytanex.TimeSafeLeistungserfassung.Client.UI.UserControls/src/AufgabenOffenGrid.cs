/*
 * Shows a list of open tasks in an Infragistics grid, wrapping each TTask in a VMAufgabeOffen row
 * object and unwrapping it again whenever callers ask for entries or the selection. Aktivieren
 * must run before use: it builds the detailed tooltip, sets column visibility and fills the
 * context menu with actions, a rebuilt-on-open "new activity" submenu and report submenus. Binding
 * goes through BasisGrid via the Grid and BindingSource handed over in the constructor, and
 * SetzeDatenquelle and AktualisiereEintrag re-apply grouping by due date when that option is on.
 * Grouping uses a nested evaluator that sorts rows into today, later and no-date groups, a
 * comparer that orders those groups, and a sort comparer for the FälligIn column.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Daten-Control für die Anzeige von offenen Aufgaben
    /// </summary>
    public class AufgabenOffenGrid : BasisGrid
    {
        #region Membervariablen
        /// <summary>
        /// Created in Aktivieren only when the detailed tooltip is enabled; stays null otherwise,
        /// which MouseEnterElement checks before writing text into it.
        /// </summary>
        private UltraToolTipInfo mToolTipInfo;
        
        #region ICO - Konfigurationsparameter
        /// <summary>
        /// Backing field for _ZeigePriorität. Aktivieren reads the property to decide whether the
        /// priority column is hidden.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(false)]
        private bool mZeigePriorität = false;

        /// <summary>
        /// Backing field for _ZeigeFälligIn; Aktivieren reads the property to hide or show the
        /// FälligIn column.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(false)]
        private bool mZeigeFälligIn = false;
        #endregion // ICO - Konfigurationsparameter
        #endregion //Membervariablen

        #region Designervariablen
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds VMAufgabeOffen wrappers, not bare TTask objects; every public entry method
        /// converts between the two.
        /// </summary>
        private System.Windows.Forms.BindingSource mBindingSourceAufgaben;
        /// <summary>
        /// Also exposed to BasisGrid through the Grid property set in the constructor, so both this
        /// class and the base act on the same grid instance.
        /// </summary>
        protected internal Infragistics.Win.UltraWinGrid.UltraGrid mGridAufgaben;
        private System.Windows.Forms.ContextMenuStrip mContextMenuStrip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemEigenschaften;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemAlsErledigtMarkieren;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemLöschen;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemNeuerZeiteintrag;
        private System.Windows.Forms.ToolTip mToolTipAufgabe;
        /// <summary>
        /// Enabled or disabled in Aktivieren depending on _ZeigeDetailliertenTooltip; when enabled,
        /// mToolTipInfo is registered on the grid and its text is replaced on each row hover.
        /// </summary>
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager mUltraToolTipManager;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemNeueAktivität;
        /// <summary>
        /// Child of mMenuItemNeueAktivität in the designer; its drop-down is cleared and refilled
        /// with activity types every time the submenu opens.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemAlsErledigtMarkierenUndNeu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemStarten;
        private System.Windows.Forms.ToolStripMenuItem mMenuItemFortsetzen;
        private System.Windows.Forms.ToolStripMenuItem mButtonEMailZuAktivität;
        #endregion


        /// <summary>
        /// Konstruktor
        /// </summary>
        public AufgabenOffenGrid()
            : base()
        {
            // Must run before the assignments below, because the grid and binding source are
            // created inside it.
            InitializeComponent();

            // Handing the grid and binding source to the base lets BasisGrid's shared operations
            // (binding, row lookup, selection) work on this control's own components.
            Grid = mGridAufgaben;
            BindingSource = mBindingSourceAufgaben;
        }


        #region IParameterbasiert-Schnittstelle

        /// <see cref="IParameterbasiert.Aktivieren"/>
        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            // Base activation runs first so the context (mKontext) is available to later steps
            // such as the activity-type lookup.
            base.Aktivieren(pKontext, pBesitzer);

            // Detailliertes Tooltip erstellen
            if (_ZeigeDetailliertenTooltip)
            {
                // A fresh tooltip info is created per activation; its text stays empty until the
                // mouse enters a task row.
                mToolTipInfo = new UltraToolTipInfo();
                mToolTipInfo.ToolTipImage = ToolTipImage.Default;
                mToolTipInfo.ToolTipTitle = Strings.AufgabeDetails;

                mUltraToolTipManager.Enabled = true;
                mUltraToolTipManager.SetUltraToolTip(mGridAufgaben, mToolTipInfo);
            }
            else
            {
                // With the manager disabled, the designer-assigned test tooltip on the grid is not
                // shown either.
                mUltraToolTipManager.Enabled = false;
            }


            // Columns are addressed by name here rather than through the property setters, so only
            // visibility is applied without writing the backing fields again.
            mGridAufgaben.DisplayLayout.Bands[0].Columns["_PrioritätBild"].Hidden = !_ZeigePriorität;
            mGridAufgaben.DisplayLayout.Bands[0].Columns["FälligIn"].Hidden = !_ZeigeFälligIn;

            // Re-applies the value stored by the _AutoFitStyle setter, so a style chosen before
            // activation takes effect on the grid now.
            mGridAufgaben.DisplayLayout.AutoFitStyle = mAutoFitStyle;


            //Aktiviert die Funktionalität des Kontextmenüs des Homes
            mKontextMenu = new KontextMenu(this, this.mContextMenuStrip);

            //Standardaktionen, welche im kontextmenü vorhanden sein dürfen
            this.mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.NeuerZeiteintrag, this.mMenuItemNeuerZeiteintrag);
            // Each FügeAktionEin call pairs a designer menu item with an action value; the Starten
            // and Fortsetzen items are additionally wired to click handlers that raise
            // FordertExterneAktionAn.
            this.mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Starten, this.mMenuItemStarten);
            this.mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Fortsetzen, this.mMenuItemFortsetzen);
            this.mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Eigenschaften, this.mMenuItemEigenschaften);
            this.mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Löschen, this.mMenuItemLöschen);
            this.mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.MarkiereAufgabeAlsErledigt, this.mMenuItemAlsErledigtMarkieren);
            this.mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.MarkiereAufgabeAlsErledigtUndNeu, this.mMenuItemAlsErledigtMarkierenUndNeu);
            this.mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.EMailZuObjekt, this.mButtonEMailZuAktivität);

            // The "new activity" submenu gets its items at open time from
            // mKontextSubMenuNeueAktivität_WirdGeöffnet rather than from the designer.
            KontextSubMenu lMenuItemNeueAktivität = new KontextSubMenu(ViewAktionAngefordertEventArgs.AktionWert.NeueAktivität, this.mMenuItemNeueAktivität);
            lMenuItemNeueAktivität.KontextMenuWirdGeöffnetNurEinmalBehandeln = false; //Jedes mal neu erzeugen, damit der Kontakt welcher dem letzten Anruf entspricht immer im Menu angezeigt wird
            lMenuItemNeueAktivität.WirdGeöffnet += mKontextSubMenuNeueAktivität_WirdGeöffnet;
            mKontextMenu.FügeSubKontextMenuHinzu(lMenuItemNeueAktivität);

            // Das Berichte-Untermenü (Kopfzeilenberichte)
            mKontextMenu.EntferneBerichtPluginKontextSubMenu();
            // Existing report plugin submenus are removed first, then two are created for TTask:
            // the list report with true and the data report with false as third argument.
            BerichtTyp lBerichtTyp_Listenbericht = new BerichtTyp(BerichtTyp.Konstanten.Listenbericht);
            KontextSubMenu lListenberichtKontextMenu = this.mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(lBerichtTyp_Listenbericht, typeof(TTask), true);
            this.mKontextMenu.FügeSubKontextMenuHinzu(lListenberichtKontextMenu);

            BerichtTyp lBerichtTyp_Datenbericht = new BerichtTyp(BerichtTyp.Konstanten.Datenbericht);
            KontextSubMenu lDatenberichtKontextMenu = this.mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(lBerichtTyp_Datenbericht, typeof(TTask), false);
            this.mKontextMenu.FügeSubKontextMenuHinzu(lDatenberichtKontextMenu);
        }


        /// <summary>
        /// Rebuilds the "new activity" drop-down from the active activity types each time it opens.
        /// The list is sorted by BcAktivitätstyp.Sortiere; each item carries its Aktivitaetstyp in
        /// Tag and the small image of its classification, and is registered with the submenu so a
        /// click can be mapped back to the type.
        /// </summary>
        private void mKontextSubMenuNeueAktivität_WirdGeöffnet(KontextSubMenu pQuelle, KontextSubMenu.KontextSubMenuWirdGeöffnetEventArgs pArgumente)
        {
            this.mKontextMenu.Cursor = Cursors.WaitCursor;

            // Only types with StammdatenStatus.Aktiv are offered; with none, the drop-down ends up
            // empty after the Clear below.
            List<Aktivitaetstyp> lAktivitaetstypen = BcAktivitätstyp.Sortiere(BcAktivitätstyp.Liefere(mKontext, StammdatenStatus.Aktiv));
            // Clearing first prevents items from a previous opening, and the designer placeholder,
            // from piling up.
            pQuelle.ToolStripMenuItemControl.DropDownItems.Clear();
            foreach (Aktivitaetstyp Aktivitaetstyp in lAktivitaetstypen)
            {
                ToolStripItem lMenuItem = pQuelle.ToolStripMenuItemControl.DropDownItems.Add(Aktivitaetstyp.Bezeichnung);
                lMenuItem.Tag = Aktivitaetstyp;
                lMenuItem.Image = Aktivitaetstyp.AktivitätstypKlassifizierung.BildKlein;
                pQuelle.FügeMenueintragHinzu(lMenuItem);
            }

            // Restores the cursor set before the lookup.
            this.mKontextMenu.Cursor = Cursors.Default;
        }

        
        /// <summary>
        /// Raised by the Starten and Fortsetzen menu handlers so the hosting view can carry out the
        /// action.
        /// </summary>
        public event ViewAktionAngefordertEventHandler FordertExterneAktionAn;
        /// <summary>
        /// Convenience overload that names this control as the source.
        /// </summary>
        protected void OnFordertExterneAktionAn(ViewAktionAngefordertEventArgs pArgumente)
        {
            this.OnFordertExterneAktionAn(this, pArgumente);
        }
        protected void OnFordertExterneAktionAn(IView pQuelle, ViewAktionAngefordertEventArgs pArgumente)
        {
            // The event is raised only when at least one handler is attached; otherwise the
            // request is dropped.
            if (this.FordertExterneAktionAn != null)
            {
                this.FordertExterneAktionAn(pQuelle, pArgumente);
            }
        }

        #endregion


        #region IDatenView-Interface
        /// <see cref="IDatenView.DeAktivieren"/>
        public override void DeAktivieren()
        {
            // Events are suppressed before the data source is removed so that clearing the rows
            // does not trigger selection or change handling.
            mEreignisseUnterdrücken = true;

            //Das Control-Datenobjekte löschen, wenn noch vorhanden.
            EntferneDatenquelle();

            base.DeAktivieren();
        }

        /// <see cref="IDatenView.EntferneDatenquelle"/>
        public override void EntferneDatenquelle()
        {
            // Set again here because EntferneDatenquelle can also be called on its own, without
            // DeAktivieren.
            mEreignisseUnterdrücken = true;

            base.EntferneDatenquelle();

            // Binding the source to the type gives an empty list that still exposes
            // VMAufgabeOffen's properties, so the designer columns keep their schema.
            this.mBindingSourceAufgaben.DataSource = typeof(VMAufgabeOffen);
            mGridAufgaben.Rows.DeallocateCells(true);
        }

        /// <see cref="IDatenView.SetzeDatenquelle"/>
        public override void SetzeDatenquelle<T>(List<T> pDaten)
        {
            // Builds the wrapper list that the grid binds to; a null input binds an empty list.
            List<VMAufgabeOffen> lDatenquelle = new List<VMAufgabeOffen>();

            if (pDaten != null)
            {
                // Each item is wrapped in a VMAufgabeOffen around the item cast to TTask.
                pDaten.ForEach(x => lDatenquelle.Add(new VMAufgabeOffen(x as TTask)));
            }

            // Grouping is applied after binding because it works on the band's columns and sorted
            // columns of the bound grid.
            base.SetzeDatenquelle(lDatenquelle);

            // Example: with grouping on, binding three tasks due yesterday, next week and never
            // gives the groups Heute (1), Später (1) and KeinDatum (1).
            if (this._GruppiereNachFälligkeit)
            {
                GruppiereNachFälligkeit();
            }
        }

        /// <see cref="IDatenView.FügeEintragHinzu"/>
        public override void FügeEintragHinzu(IDatenObjekt pObjekt)
        {
            // Accepts either a ready wrapper or a bare TTask, which is wrapped here before being
            // added.
            VMAufgabeOffen lNeuerEintrag = pObjekt as VMAufgabeOffen;
            if (lNeuerEintrag == null && pObjekt is TTask)
            {
                lNeuerEintrag = new VMAufgabeOffen(pObjekt as TTask);
            }
            base.FügeEintragHinzu(lNeuerEintrag);
        }

        /// <summary>
        /// Maps a wrapper or a bare TTask to its grid row; a TTask is matched to an existing
        /// wrapper by ID, since a new wrapper would not be the object the grid holds.
        /// </summary>
        protected override UltraGridRow LiefereZeileZuObjekt(IDatenObjekt pObjekt)
        {
            VMAufgabeOffen lEintrag = pObjekt as VMAufgabeOffen;

            if (lEintrag == null)
            {
                TTask lAufgabe = pObjekt as TTask;
                if (lAufgabe == null)
                {
                    // Objects that are neither a wrapper nor a TTask have no row.
                    return null;
                }
                // Find returns null when no bound wrapper has the task's ID.
                lEintrag = base.LiefereEinträge<VMAufgabeOffen>().Find(
                    x => x.LiefereAufgabe().ID == lAufgabe.ID);
            }

            // The base does the final row lookup using the wrapper instance.
            return base.LiefereZeileZuObjekt(lEintrag);
        }

        /// <summary>
        /// As in FügeEintragHinzu, either the wrapper or the bare TTask is removed with its row.
        /// </summary>
        public override void LöscheEintrag(IDatenObjekt pObjekt)
        {
            // Resolves the row first so the object removed is the wrapper actually bound to the
            // grid; when no row is found, null is passed on.
            base.LöscheEintrag(LiefereZeileZuObjekt(pObjekt)?.ListObject as IDatenObjekt);
        }

        /// <summary>
        /// Returns the selected task unwrapped; default(T) when nothing is selected, and null when
        /// T is not a type the TTask can be cast to.
        /// </summary>
        public override T LiefereSelektiertenEintrag<T>()
        {
            VMAufgabeOffen lVMAufgabeOffen = base.LiefereSelektiertenEintrag<VMAufgabeOffen>();
            if (lVMAufgabeOffen == null)
            {
                return default(T);
            }
            return lVMAufgabeOffen.LiefereAufgabe() as T;
        }


        /// <summary>
        /// Unwraps every selected wrapper into its TTask; null wrappers are skipped, so the result
        /// can be shorter than the selection.
        /// </summary>
        public override List<T> LiefereSelektierteEinträge<T>()
        {
            List<VMAufgabeOffen> lEinträge = base.LiefereSelektierteEinträge<VMAufgabeOffen>();
            List<T> lObjekte = new List<T>();

            foreach (var lVMAufgabeOffen in lEinträge)
            {
                if (lVMAufgabeOffen != null)
                {
                    lObjekte.Add(lVMAufgabeOffen.LiefereAufgabe() as T);
                }
            }

            return lObjekte;
        }

        /// <summary>
        /// Same unwrapping as LiefereSelektierteEinträge, applied to all bound entries.
        /// </summary>
        public override List<T> LiefereEinträge<T>()
        {
            List<VMAufgabeOffen> lEinträge = base.LiefereEinträge<VMAufgabeOffen>();
            List<T> lObjekte = new List<T>();

            foreach (var lVMAufgabeOffen in lEinträge)
            {
                if (lVMAufgabeOffen != null)
                {
                    lObjekte.Add(lVMAufgabeOffen.LiefereAufgabe() as T);
                }
            }

            return lObjekte;
        }

        /// <summary>
        /// Grouping is re-applied because an updated due date can move the row into a different
        /// group.
        /// </summary>
        public override void AktualisiereEintrag(IDatenObjekt pObjekt)
        {
            base.AktualisiereEintrag(pObjekt);

            if (this._GruppiereNachFälligkeit)
            {
                GruppiereNachFälligkeit();
            }
        }
        #endregion


        #region ICO-Konfiguration

        // Reihenfolge der Member: ReadOnly oder Browsable-properties, Designervariablen[DefaultValue], Member[öffentliche Properties, private auch]

        [Browsable(true)]
        [DefaultValue(true)]
        private bool mGruppiereNachFälligkeit = true;

        /// <summary>
        /// Backing field for _ZeigeDetailliertenTooltip, read in Aktivieren and on every row hover.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(true)]
        private bool mZeigeDetailliertenTooltip = true;

        /// <summary>
        /// Backing field for _ZeigeIconInEigenerSpalte; mGridAufgaben_InitializeRow reads the icon
        /// column's visibility to decide where the icon is drawn.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(false)]
        private bool mZeigeIconInEigeneSpalte = true;

        /// <summary>
        /// Turning the option off switches the band view back to Horizontal at once; turning it on
        /// takes effect at the next SetzeDatenquelle or AktualisiereEintrag.
        /// </summary>
        public bool _GruppiereNachFälligkeit
        {
            get { return mGruppiereNachFälligkeit; }
            set
            {
                mGruppiereNachFälligkeit = value;
                if (!mGruppiereNachFälligkeit)
                {
                    mGridAufgaben.DisplayLayout.ViewStyleBand = ViewStyleBand.Horizontal;
                }
            }
        }

        /// <summary>
        /// Changes only the stored flag; the tooltip manager is configured from it in Aktivieren.
        /// </summary>
        public bool _ZeigeDetailliertenTooltip
        {
            get { return mZeigeDetailliertenTooltip; }
            set { mZeigeDetailliertenTooltip = value; }
        }

        /// <summary>
        /// When the icon column is hidden, mGridAufgaben_InitializeRow shows the icon as the row's
        /// image instead.
        /// </summary>
        public bool _ZeigeIconInEigenerSpalte
        {
            get { return mZeigeIconInEigeneSpalte; }
            set
            {
                mZeigeIconInEigeneSpalte = value;
                // MembersOf resolves the column name from the property expression, so the key
                // follows the VMAufgabeOffen property name.
                mGridAufgaben.DisplayLayout.Bands[0].Columns[MembersOf<VMAufgabeOffen>.GetName(x => x._DatenObjektBild)].Hidden = !value;
            }
        }

        public bool _ZeigePriorität
        {
            get { return mZeigePriorität; }
            set
            {
                mZeigePriorität = value;
                mGridAufgaben.DisplayLayout.Bands[0].Columns[MembersOf<VMAufgabeOffen>.GetName(x => x._PrioritätBild)].Hidden = !value;
            }
        }

        /// <summary>
        /// Setting the value also hides or shows the FälligIn column immediately, before Aktivieren
        /// applies it again.
        /// </summary>
        public bool _ZeigeFälligIn
        {
            get
            {
                return mZeigeFälligIn;
            }
            set
            {
                mZeigeFälligIn = value;
                mGridAufgaben.DisplayLayout.Bands[0].Columns[MembersOf<VMAufgabeOffen>.GetName(x => x.FälligIn)].Hidden = !value;
            }
        }

        [Browsable(true)]
        [DefaultValue(true)]
        public bool _ZeigeSpaltenüberschriften
        {
            // Returns true while the grid has no bands, matching the declared default.
            get
            {
                if (mGridAufgaben.DisplayLayout.Bands.Count == 0)
                {
                    return true;
                }
                return mGridAufgaben.DisplayLayout.Bands[0].ColHeadersVisible;
            }
            // Applies to every band currently in the layout.
            set
            {
                foreach (var lBand in mGridAufgaben.DisplayLayout.Bands)
                {
                    lBand.ColHeadersVisible = value;
                }
            }
        }

        [Browsable(true)]
        [DefaultValue(AutoFitStyle.ExtendLastColumn)]
        private AutoFitStyle mAutoFitStyle = AutoFitStyle.ExtendLastColumn;
        /// <summary>
        /// The getter reads the live grid value, while the setter also keeps it in mAutoFitStyle
        /// for Aktivieren to re-apply.
        /// </summary>
        public AutoFitStyle _AutoFitStyle
        {
            get { return this.mGridAufgaben.DisplayLayout.AutoFitStyle; }
            set { this.mAutoFitStyle = value; mGridAufgaben.DisplayLayout.AutoFitStyle = value; }
        }

        /// <summary>
        /// Row selectors, cell borders and row borders are passed straight through to the grid's
        /// Override settings.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(DefaultableBoolean.False)]
        public DefaultableBoolean _RowSelectors
        {
            get { return this.mGridAufgaben.DisplayLayout.Override.RowSelectors; }
            set { this.mGridAufgaben.DisplayLayout.Override.RowSelectors = value; }
        }

        [Browsable(true)]
        [DefaultValue(UIElementBorderStyle.None)]
        public UIElementBorderStyle _BorderStyleCell
        {
            get { return this.mGridAufgaben.DisplayLayout.Override.BorderStyleCell; }
            set { this.mGridAufgaben.DisplayLayout.Override.BorderStyleCell = value; }
        }

        [Browsable(true)]
        [DefaultValue(UIElementBorderStyle.None)]
        public UIElementBorderStyle _BorderStyleRow
        {
            get { return this.mGridAufgaben.DisplayLayout.Override.BorderStyleRow; }
            set { this.mGridAufgaben.DisplayLayout.Override.BorderStyleRow = value; }
        }

        #endregion


        #region Events
        /// <summary>
        /// Styles each data row after BasisGrid's own row initialisation. Rows that are hidden or
        /// not backed by a wrapper are left unchanged.
        /// </summary>
        private void mGridAufgaben_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            base.InitializeRow(sender, e);

            VMAufgabeOffen lVMAufgabeOffen = e.Row.ListObject as VMAufgabeOffen;
            if (lVMAufgabeOffen == null || e.Row.Hidden == true) { return; }

            TTask lAufgabe = lVMAufgabeOffen.LiefereAufgabe();

            // If the icon column is hidden, the task's icon is shown as the row image so it stays
            // visible.
            if (this.mGridAufgaben.DisplayLayout.Bands[0].Columns["_DatenObjektBild"].Hidden == true)
            {
                e.Row.Appearance.Image = lAufgabe._DatenObjektBild;
            }

            // Overdue tasks are drawn red.
            if (lAufgabe.Überfällig)
            {
                e.Row.Appearance.ForeColor = Color.Red;
            }

            // Checked after the overdue case, so a completed task that is also overdue ends up
            // gray with strikeout, not red.
            if (lAufgabe.IstErledigt)
            {
                e.Row.Appearance.ForeColor = Color.Gray;
                e.Row.Appearance.FontData.Strikeout = DefaultableBoolean.True;
            }
        }
        #endregion


        #region ToolTip Handling
        /// <summary>
        /// Updates and shows the detailed tooltip when the mouse enters a task row. Leaves on every
        /// other case: tooltip off or not yet created, an element that is not a row, a group-by
        /// row, or a row without a wrapper.
        /// </summary>
        private void mGridAufgaben_MouseEnterElement(object sender, UIElementEventArgs e)
        {
            if (!_ZeigeDetailliertenTooltip || mToolTipInfo == null) { return; }

            // The exact type is compared, so only row elements, not cells or subclasses, trigger
            // the tooltip.
            if (e.Element.GetType() != typeof(RowUIElement)) { return; }

            UltraGridRow lZeile = (UltraGridRow)e.Element.GetContext(typeof(UltraGridRow));
            if (lZeile == null) { return; }

            if (lZeile.IsGroupByRow) { return; }

            VMAufgabeOffen lVMAufgabeOffen = lZeile.ListObject as VMAufgabeOffen;
            if (lVMAufgabeOffen == null) { return; }

            // Den Text bilden
            string lTooltipText = this.BildeToolTipText(lVMAufgabeOffen);

            mToolTipInfo.ToolTipText = lTooltipText;
            mUltraToolTipManager.ShowToolTip(mGridAufgaben);
        }

        /// <summary>
        /// Builds the tooltip as "label:  value" lines, each ending with a newline. The subject is
        /// always included; due date, start, reminder, project, organization and contact are added
        /// only when set. Example: a task with a subject and a due date only gives two lines.
        /// </summary>
        private string BildeToolTipText(VMAufgabeOffen pVMAufgabeOffen)
        {
            if (pVMAufgabeOffen == null) { return string.Empty; }

            TTask lAufgabe = pVMAufgabeOffen.LiefereAufgabe();

            string lToolTipText = string.Format("{0}:  {1}", Strings.AufgabeBetreff, lAufgabe.StrSubject) + Environment.NewLine;

            // Fälligkeitsdatum
            if (lAufgabe.DtDueDate.HasValue)
            {
                lToolTipText = lToolTipText + string.Format("{0}:  {1}", Strings.AufgabeFälligAm, lAufgabe.DtDueDate.Value.ToLongDateString()) + Environment.NewLine;
            }
            // Beginndatum
            if (lAufgabe.DtStart.HasValue)
            {
                lToolTipText = lToolTipText + string.Format("{0}:  {1}", Strings.AufgabeBeginntAm, lAufgabe.DtStart.Value.ToLongDateString()) + Environment.NewLine;
            }
            // Erinnerungsdatum
            if (lAufgabe.Erinnerungsdatum.HasValue)
            {
                // The reminder line carries both date and short time, unlike the date-only due and
                // start lines.
                lToolTipText = lToolTipText + string.Format("{0}:  {1} {2}", Strings.AufgabeErinnerung, lAufgabe.Erinnerungsdatum.Value.ToLongDateString(), lAufgabe.Erinnerungsdatum.Value.ToShortTimeString()) + Environment.NewLine;
            }
            // Verweise
            if (lAufgabe.TProject != null)
            {
                lToolTipText = lToolTipText + string.Format("{0}:  {1}", Strings.Projekt, lAufgabe.TProject.NameInklusiveKunde) + Environment.NewLine;
            }

            if (lAufgabe.TOrganization != null)
            {
                lToolTipText = lToolTipText + string.Format("{0}:  {1}", Strings.Organisation, lAufgabe.TOrganization.KundenName) + Environment.NewLine;
            }

            if (lAufgabe.TContact != null)
            {
                lToolTipText = lToolTipText + string.Format("{0}:  {1}", Strings.Kontakt, lAufgabe.TContact.NameInklusiveOrganisation) + Environment.NewLine;
            }

            return lToolTipText;
        }
        #endregion


        #region Implementierung der Gruppieren-Funktionalität

        /// <summary>
        /// Switches the band to OutlookGroupBy and groups by DtDueDate using the custom evaluator
        /// and group comparer. The due date column is hidden while grouped and the group-by box is
        /// hidden, so the user cannot change the grouping.
        /// </summary>
        private void GruppiereNachFälligkeit()
        {
            mGridAufgaben.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;

            UltraGridColumn lDueDateColumn = mGridAufgaben.DisplayLayout.Bands[0].Columns["DtDueDate"];
            lDueDateColumn.GroupByEvaluator = new FällgigkeitGroupByEvaluator();
            lDueDateColumn.HiddenWhenGroupBy = DefaultableBoolean.True;

            UltraGridColumn lColumnSubject = mGridAufgaben.DisplayLayout.Bands[0].Columns["StrSubject"];
            // Sort keys are added without descending order; the last Add with true as third
            // argument turns DtDueDate into the grouping column.
            mGridAufgaben.DisplayLayout.Bands[0].SortedColumns.Add(lColumnSubject, false, false);
            mGridAufgaben.DisplayLayout.Bands[0].SortedColumns.Add(lDueDateColumn, false, false);
            mGridAufgaben.DisplayLayout.Bands[0].SortedColumns.Add(lDueDateColumn, false, true); //Gruppierungsspalte
            mGridAufgaben.DisplayLayout.GroupByBox.Hidden = true;

            // Orders the groups by their Fälligkeit value instead of the default value comparison.
            FälligkeitsSortierung_GroupComparer lGroupComparer = new FälligkeitsSortierung_GroupComparer();
            lDueDateColumn.GroupByComparer = lGroupComparer;
        }

        /// <summary>
        /// Labels each group with its localised text and row count, then expands it. The cast
        /// relies on grouping through FällgigkeitGroupByEvaluator, whose values are Fälligkeit
        /// members.
        /// </summary>
        private void mGridAufgaben_InitializeGroupByRow(object sender, InitializeGroupByRowEventArgs e)
        {
            switch ((FällgigkeitGroupByEvaluator.Fälligkeit)e.Row.Value)
            {
                case FällgigkeitGroupByEvaluator.Fälligkeit.Heute:
                    e.Row.Description = string.Format(Strings.AufgabeFälligkeitHeute, e.Row.Rows.Count);
                    break;
                case FällgigkeitGroupByEvaluator.Fälligkeit.Später:
                    e.Row.Description = string.Format(Strings.AufgabeFälligkeitSpäter, e.Row.Rows.Count);
                    break;
                case FällgigkeitGroupByEvaluator.Fälligkeit.KeinDatum:
                    e.Row.Description = string.Format(Strings.AufgabeFälligkeitKeinDatum, e.Row.Rows.Count);
                    break;
            }
            // Groups start expanded so all tasks are visible without clicking.
            e.Row.Expanded = true;
        }

        /// <summary>
        /// Sort comparer for the FälligIn column, comparing the tasks behind the two cells. A due
        /// date counts as 17:00 on that day; without one, the reminder time is used. Tasks with
        /// neither compare equal to anything.
        /// </summary>
        private class FälligInComparer : IComparer
        {
            public int Compare(object x, object y)
            {
                UltraGridCell lCellX = (UltraGridCell)x;
                UltraGridCell lCellY = (UltraGridCell)y;

                var lVMAufgabeOffenX = lCellX.Row.ListObject as VMAufgabeOffen;
                var lVMAufgabeOffenY = lCellY.Row.ListObject as VMAufgabeOffen;

                TTask lTaskX = lVMAufgabeOffenX.LiefereAufgabe();
                TTask lTaskY = lVMAufgabeOffenY.LiefereAufgabe();

                if ((lTaskX.DtDueDate.HasValue == false && lTaskX.DtRemember.HasValue == false) || (lTaskY.DtDueDate.HasValue == false && lTaskY.DtRemember.HasValue == false))
                {
                    return 0;
                }

                //Immer vom selben System ausgehen: also um 17:00 fällig (Wichtig im Client-Server-Modus: Der Client darf nicht das aktuelle System-Datum verwenden)
                DateTime lDueDateX = lTaskX.DtDueDate.HasValue ? lTaskX.DtDueDate.Value.Date.AddHours(17) : lTaskX.DtRemember.Value;
                DateTime lDueDateY = lTaskY.DtDueDate.HasValue ? lTaskY.DtDueDate.Value.Date.AddHours(17) : lTaskY.DtRemember.Value;
                // Arguments are swapped, so the sort runs opposite to the date order: a task due
                // tomorrow (17:00) sorts before one due today (17:00) in ascending order.
                return lDueDateY.CompareTo(lDueDateX);
            }
        }

        /// <summary>
        /// Orders groups by the enum's numeric values, so Heute (1) comes before Später (2), which
        /// comes before KeinDatum (3).
        /// </summary>
        public class FälligkeitsSortierung_GroupComparer : IComparer
        {
            int IComparer.Compare(object x, object y)
            {
                UltraGridGroupByRow lXByRow = (UltraGridGroupByRow)x;
                UltraGridGroupByRow lYbyRow = (UltraGridGroupByRow)y;

                FällgigkeitGroupByEvaluator.Fälligkeit lXPrio = (FällgigkeitGroupByEvaluator.Fälligkeit)lXByRow.Value;
                FällgigkeitGroupByEvaluator.Fälligkeit lYPrio = (FällgigkeitGroupByEvaluator.Fälligkeit)lYbyRow.Value;
                return lXPrio.CompareTo(lYPrio);
            }
        }

        /// <summary>
        /// Maps due dates to three groups. Dates on or before DateTime.Today, which includes
        /// overdue tasks, go to Heute, later ones to Später, and missing dates to KeinDatum.
        /// </summary>
        public class FällgigkeitGroupByEvaluator : IGroupByEvaluator
        {
            public enum Fälligkeit { Heute = 1, Später = 2, KeinDatum = 3};

            #region IGroupByEvaluator interface

            /// <see cref="IGroupByEvaluator.GetGroupByValue"/>
            public object GetGroupByValue(UltraGridGroupByRow groupbyRow, UltraGridRow row)
            {
                // A null group value means the task has no due date.
                if (groupbyRow.Value == null)
                {
                    return Fälligkeit.KeinDatum;
                }

                var lFälligkeitsdatum = (DateTime)groupbyRow.Value;
                // Example: a date one day before today gives Heute, a date one day after gives
                // Später.
                return lFälligkeitsdatum <= DateTime.Today ? Fälligkeit.Heute : Fälligkeit.Später;
            }

            /// <see cref="IGroupByEvaluator.DoesGroupContainRow"/>
            public bool DoesGroupContainRow(UltraGridGroupByRow groupbyRow, UltraGridRow row)
            {
                // Reads the row's own due date cell to decide membership, using the same
                // boundaries as GetGroupByValue.
                DateTime? lFälligkeitsdatum = (DateTime?)row.Cells[groupbyRow.Column].Value;

                Fälligkeit lGruppenFälligkeit = (Fälligkeit)groupbyRow.Value;
                switch (lGruppenFälligkeit)
                {
                    case Fälligkeit.Heute:
                        return lFälligkeitsdatum.HasValue && lFälligkeitsdatum.Value <= DateTime.Today;
                    case Fälligkeit.Später:
                        return lFälligkeitsdatum.HasValue && lFälligkeitsdatum.Value > DateTime.Today;
                    case Fälligkeit.KeinDatum:
                        return lFälligkeitsdatum.HasValue == false;
                    default:
                        // Raised for a Fälligkeit value outside the three handled members.
                        throw new NotImplementedException("Fälligkeit " + lGruppenFälligkeit + " wurde nicht behandelt!");
                }
            }
            #endregion // IGroupByEvaluator interface
        }
        #endregion //Implementierung der Gruppieren-Funktionalität


        #region CodeEx
        /// <summary>
        /// The FälligIn sort comparer is attached only if that column is visible when the layout is
        /// initialised.
        /// </summary>
        private void GridAufgaben_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            if (mGridAufgaben.DisplayLayout.Bands[0].Columns["FälligIn"].Hidden == false)
            {
                //Spaltenspezifischer Comparer für die FällgigIn-Spalte
                e.Layout.Bands[0].Columns["FälligIn"].SortComparer = new FälligInComparer();
            }
        }

        /// <summary>
        /// Menu click handlers turn Starten and Fortsetzen into FordertExterneAktionAn requests;
        /// the other menu items get their actions through the KontextMenu set up in Aktivieren.
        /// </summary>
        private void MenuItemStarten_Click(object sender, EventArgs e)
        {
            this.OnFordertExterneAktionAn(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.Starten));
        }

        private void MenuItemFortsetzen_Click(object sender, EventArgs e)
        {
            this.OnFordertExterneAktionAn(new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.Fortsetzen));
        }

        #endregion


        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Disposing the components container also releases the binding source, tooltip, tooltip
        /// manager and context menu created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Defines the grid's one band with its VMAufgabeOffen columns, the context menu and the
        /// binding source. NewColumnLoadStyle.Hide keeps any bound property not listed here hidden,
        /// and the band's column keys must match the names Aktivieren and GruppiereNachFälligkeit
        /// look up.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("VMAufgabeOffen", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StrSubject");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DtDueDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_DatenObjektBild");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_PrioritätBild");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FälligIn", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Descending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProjektNameInklusiveKunde");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AdresseBezeichnung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErstelltAm");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ersteller");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_AlsGelöschtMarkiert");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_IstNeu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzteÄnderung");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LetzterÄnderer");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Das ist ein Test", Infragistics.Win.ToolTipImage.Default, "Aufgaben Details", Infragistics.Win.DefaultableBoolean.Default);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AufgabenOffenGrid));
            this.mGridAufgaben = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.mContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mMenuItemEigenschaften = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mMenuItemNeueAktivität = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mMenuItemNeuerZeiteintrag = new System.Windows.Forms.ToolStripMenuItem();
            this.mMenuItemStarten = new System.Windows.Forms.ToolStripMenuItem();
            this.mMenuItemFortsetzen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mMenuItemAlsErledigtMarkieren = new System.Windows.Forms.ToolStripMenuItem();
            this.mMenuItemAlsErledigtMarkierenUndNeu = new System.Windows.Forms.ToolStripMenuItem();
            this.mButtonEMailZuAktivität = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mMenuItemLöschen = new System.Windows.Forms.ToolStripMenuItem();
            this.mBindingSourceAufgaben = new System.Windows.Forms.BindingSource(this.components);
            this.mToolTipAufgabe = new System.Windows.Forms.ToolTip(this.components);
            this.mUltraToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mGridAufgaben)).BeginInit();
            this.mContextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceAufgaben)).BeginInit();
            this.SuspendLayout();
            // 
            // mGridAufgaben
            // 
            this.mGridAufgaben.ContextMenuStrip = this.mContextMenuStrip;
            this.mGridAufgaben.DataSource = this.mBindingSourceAufgaben;
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BackColor2 = System.Drawing.Color.Transparent;
            appearance1.BorderColor = System.Drawing.Color.Transparent;
            this.mGridAufgaben.DisplayLayout.Appearance = appearance1;
            this.mGridAufgaben.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn15.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn15.Header, "ultraGridColumn15.Header");
            ultraGridColumn15.Header.VisiblePosition = 2;
            ultraGridColumn15.ForceApplyResources = "Header";
            ultraGridColumn16.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn16.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn16, "ultraGridColumn16");
            resources.ApplyResources(ultraGridColumn16.Header, "ultraGridColumn16.Header");
            ultraGridColumn16.Header.VisiblePosition = 6;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn16.Width = 63;
            ultraGridColumn16.ForceApplyResources = "|Header";
            ultraGridColumn17.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn17.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn17, "ultraGridColumn17");
            resources.ApplyResources(ultraGridColumn17.Header, "ultraGridColumn17.Header");
            ultraGridColumn17.Header.VisiblePosition = 0;
            ultraGridColumn17.MaxWidth = 20;
            ultraGridColumn17.MinWidth = 20;
            ultraGridColumn17.Width = 20;
            ultraGridColumn17.ForceApplyResources = "|Header";
            ultraGridColumn18.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn18.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn18, "ultraGridColumn18");
            resources.ApplyResources(ultraGridColumn18.Header, "ultraGridColumn18.Header");
            ultraGridColumn18.Header.VisiblePosition = 1;
            ultraGridColumn18.MaxWidth = 20;
            ultraGridColumn18.MinWidth = 20;
            ultraGridColumn18.Width = 20;
            ultraGridColumn18.ForceApplyResources = "|Header";
            ultraGridColumn19.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn19.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn19.Header, "ultraGridColumn19.Header");
            ultraGridColumn19.Header.VisiblePosition = 5;
            ultraGridColumn19.ForceApplyResources = "Header";
            ultraGridColumn20.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn20.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn20.Header, "ultraGridColumn20.Header");
            ultraGridColumn20.Header.VisiblePosition = 3;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn20.ForceApplyResources = "Header";
            ultraGridColumn21.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn21.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn21.Header, "ultraGridColumn21.Header");
            ultraGridColumn21.Header.VisiblePosition = 4;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn21.ForceApplyResources = "Header";
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn1.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            resources.ApplyResources(ultraGridColumn1, "ultraGridColumn1");
            resources.ApplyResources(ultraGridColumn1.Header, "ultraGridColumn1.Header");
            ultraGridColumn1.Header.VisiblePosition = 9;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.ForceApplyResources = "Header|";
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn2.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridColumn2.Header.VisiblePosition = 8;
            ultraGridColumn2.Hidden = true;
            resources.ApplyResources(ultraGridColumn2.Header, "ultraGridColumn2.Header");
            ultraGridColumn2.ForceApplyResources = "Header";
            resources.ApplyResources(ultraGridColumn22.Header, "ultraGridColumn22.Header");
            ultraGridColumn22.Header.VisiblePosition = 7;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn22.ForceApplyResources = "Header";
            ultraGridColumn23.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn23.Header.VisiblePosition = 12;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn24.Header.VisiblePosition = 13;
            ultraGridColumn24.Hidden = true;
            resources.ApplyResources(ultraGridColumn25, "ultraGridColumn25");
            resources.ApplyResources(ultraGridColumn25.Header, "ultraGridColumn25.Header");
            ultraGridColumn25.Header.VisiblePosition = 11;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn25.ForceApplyResources = "Header|";
            resources.ApplyResources(ultraGridColumn26.Header, "ultraGridColumn26.Header");
            ultraGridColumn26.Header.VisiblePosition = 10;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn26.ForceApplyResources = "Header";
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26});
            ultraGridBand1.Expandable = false;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance2.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
            appearance2.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
            appearance2.Image = "ThumbnailLoadingHS.png";
            ultraGridBand1.Header.Appearance = appearance2;
            ultraGridBand1.Header.Caption = resources.GetString("resource.Caption");
            this.mGridAufgaben.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.mGridAufgaben.DisplayLayout.InterBandSpacing = 10;
            this.mGridAufgaben.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
            this.mGridAufgaben.DisplayLayout.MaxBandDepth = 1;
            this.mGridAufgaben.DisplayLayout.MaxColScrollRegions = 1;
            this.mGridAufgaben.DisplayLayout.MaxRowScrollRegions = 1;
            this.mGridAufgaben.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.mGridAufgaben.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance3.BackColor = System.Drawing.Color.DarkGray;
            this.mGridAufgaben.DisplayLayout.Override.AddRowAppearance = appearance3;
            this.mGridAufgaben.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.mGridAufgaben.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.mGridAufgaben.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.mGridAufgaben.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.mGridAufgaben.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.mGridAufgaben.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            this.mGridAufgaben.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.mGridAufgaben.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridAufgaben.DisplayLayout.Override.EditCellAppearance = appearance5;
            this.mGridAufgaben.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.RowAndCell;
            this.mGridAufgaben.DisplayLayout.Override.FilterEvaluationTrigger = Infragistics.Win.UltraWinGrid.FilterEvaluationTrigger.OnCellValueChange;
            this.mGridAufgaben.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.UseColumnEditor;
            this.mGridAufgaben.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            this.mGridAufgaben.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.WithOperand;
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(168, 167, 191);
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.mGridAufgaben.DisplayLayout.Override.FilterRowAppearance = appearance6;
            this.mGridAufgaben.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance7.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance7.BackColor2 = System.Drawing.Color.LightGray;
            appearance7.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(appearance7, "appearance7");
            appearance7.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.mGridAufgaben.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.mGridAufgaben.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridAufgaben.DisplayLayout.Override.RowAppearance = appearance8;
            appearance9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mGridAufgaben.DisplayLayout.Override.RowSelectorAppearance = appearance9;
            this.mGridAufgaben.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.mGridAufgaben.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.mGridAufgaben.DisplayLayout.Override.RowSelectorWidth = 12;
            this.mGridAufgaben.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance10.BackColor = System.Drawing.Color.LightGray;
            appearance10.ForeColor = System.Drawing.Color.Black;
            this.mGridAufgaben.DisplayLayout.Override.SelectedRowAppearance = appearance10;
            this.mGridAufgaben.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.mGridAufgaben.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
            this.mGridAufgaben.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.mGridAufgaben.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.mGridAufgaben.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
            this.mGridAufgaben.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.mGridAufgaben.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mGridAufgaben.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            resources.ApplyResources(this.mGridAufgaben, "mGridAufgaben");
            this.mGridAufgaben.Name = "mGridAufgaben";
            resources.ApplyResources(ultraToolTipInfo1, "ultraToolTipInfo1");
            this.mUltraToolTipManager.SetUltraToolTip(this.mGridAufgaben, ultraToolTipInfo1);
            this.mGridAufgaben.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.GridAufgaben_InitializeLayout);
            this.mGridAufgaben.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.mGridAufgaben_InitializeRow);
            this.mGridAufgaben.InitializeGroupByRow += new Infragistics.Win.UltraWinGrid.InitializeGroupByRowEventHandler(this.mGridAufgaben_InitializeGroupByRow);
            this.mGridAufgaben.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.mGridAufgaben_MouseEnterElement);
            // 
            // mContextMenuStrip
            // 
            this.mContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mMenuItemEigenschaften,
            this.toolStripSeparator1,
            this.mMenuItemNeueAktivität,
            this.toolStripSeparator4,
            this.mMenuItemNeuerZeiteintrag,
            this.mMenuItemStarten,
            this.mMenuItemFortsetzen,
            this.toolStripSeparator2,
            this.mMenuItemAlsErledigtMarkieren,
            this.mMenuItemAlsErledigtMarkierenUndNeu,
            this.mButtonEMailZuAktivität,
            this.toolStripSeparator3,
            this.mMenuItemLöschen});
            this.mContextMenuStrip.Name = "mContextMenuStrip";
            resources.ApplyResources(this.mContextMenuStrip, "mContextMenuStrip");
            // 
            // mMenuItemEigenschaften
            // 
            resources.ApplyResources(this.mMenuItemEigenschaften, "mMenuItemEigenschaften");
            this.mMenuItemEigenschaften.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.öffnen_16;
            this.mMenuItemEigenschaften.Name = "mMenuItemEigenschaften";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // mMenuItemNeueAktivität
            // 
            this.mMenuItemNeueAktivität.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2});
            this.mMenuItemNeueAktivität.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.aktivitätstyp_16;
            this.mMenuItemNeueAktivität.Name = "mMenuItemNeueAktivität";
            resources.ApplyResources(this.mMenuItemNeueAktivität, "mMenuItemNeueAktivität");
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // mMenuItemNeuerZeiteintrag
            // 
            this.mMenuItemNeuerZeiteintrag.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.zeiteintrag_16;
            this.mMenuItemNeuerZeiteintrag.Name = "mMenuItemNeuerZeiteintrag";
            resources.ApplyResources(this.mMenuItemNeuerZeiteintrag, "mMenuItemNeuerZeiteintrag");
            // 
            // mMenuItemStarten
            // 
            this.mMenuItemStarten.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.start_16;
            this.mMenuItemStarten.Name = "mMenuItemStarten";
            resources.ApplyResources(this.mMenuItemStarten, "mMenuItemStarten");
            this.mMenuItemStarten.Click += new System.EventHandler(this.MenuItemStarten_Click);
            // 
            // mMenuItemFortsetzen
            // 
            this.mMenuItemFortsetzen.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.fortsetzen_16;
            this.mMenuItemFortsetzen.Name = "mMenuItemFortsetzen";
            resources.ApplyResources(this.mMenuItemFortsetzen, "mMenuItemFortsetzen");
            this.mMenuItemFortsetzen.Click += new System.EventHandler(this.MenuItemFortsetzen_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // mMenuItemAlsErledigtMarkieren
            // 
            this.mMenuItemAlsErledigtMarkieren.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.aufgabe_als_erledigt_markieren_16;
            this.mMenuItemAlsErledigtMarkieren.Name = "mMenuItemAlsErledigtMarkieren";
            resources.ApplyResources(this.mMenuItemAlsErledigtMarkieren, "mMenuItemAlsErledigtMarkieren");
            // 
            // mMenuItemAlsErledigtMarkierenUndNeu
            // 
            this.mMenuItemAlsErledigtMarkierenUndNeu.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.aufgabe_als_erledigt_markieren_und_neu_16;
            this.mMenuItemAlsErledigtMarkierenUndNeu.Name = "mMenuItemAlsErledigtMarkierenUndNeu";
            resources.ApplyResources(this.mMenuItemAlsErledigtMarkierenUndNeu, "mMenuItemAlsErledigtMarkierenUndNeu");
            // 
            // mButtonEMailZuAktivität
            // 
            this.mButtonEMailZuAktivität.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.email_16;
            this.mButtonEMailZuAktivität.Name = "mButtonEMailZuAktivität";
            resources.ApplyResources(this.mButtonEMailZuAktivität, "mButtonEMailZuAktivität");
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // mMenuItemLöschen
            // 
            this.mMenuItemLöschen.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.löschen_16;
            this.mMenuItemLöschen.Name = "mMenuItemLöschen";
            resources.ApplyResources(this.mMenuItemLöschen, "mMenuItemLöschen");
            // 
            // mBindingSourceAufgaben
            // 
            this.mBindingSourceAufgaben.DataSource = typeof(VMAufgabeOffen);
            // 
            // mUltraToolTipManager
            // 
            this.mUltraToolTipManager.ContainingControl = this;
            // 
            // AufgabenOffenGrid
            // 
            this._ErlaubeÄndernDerSpaltenReihenfolge = false;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.mGridAufgaben);
            this.Name = "AufgabenOffenGrid";
            ((System.ComponentModel.ISupportInitialize)(this.mGridAufgaben)).EndInit();
            this.mContextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mBindingSourceAufgaben)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
