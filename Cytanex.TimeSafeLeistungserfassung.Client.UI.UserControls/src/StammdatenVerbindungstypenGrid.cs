/*
 * Shows Verbindungstyp records in an editable grid built on BasisGrid. The constructor passes the
 * designer's grid and binding source to the base class. Aktivieren links the context-menu items
 * and report submenus to actions, and DeAktivieren detaches the data. A shared flag,
 * mEreignisseUnterdrücken, controls whether cell edits trigger row refreshes: it is set during
 * activation and detaching, and only cleared again at the end of Aktivieren.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    [ToolboxItem(false)]
    public partial class StammdatenVerbindungstypenGrid : BasisGrid, IListeViewMitInlineEdit, IFilterView
    {
        #region Konstruktoren

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public StammdatenVerbindungstypenGrid()
            : base()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because mGrid and mBindingSource are null until it
            // has run.
            Grid = mGrid;
            BindingSource = mBindingSource;
        } // public StammdatenVerbindungstypenGrid()

        #endregion // Konstruktoren

        #region Basismethoden

        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            // Blocks mGrid_AfterCellUpdate while base activation and menu building touch the grid;
            // cleared again at the end of this method.
            mEreignisseUnterdrücken = true;
            base.Aktivieren(pKontext, pBesitzer);

            mKontextMenu = new KontextMenu(this, mContextMenuAnzeigenBearbeiten);

            // Each designer menu item is registered with the action value it represents, so the
            // menu entries are tied to actions rather than to click handlers here.
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Neu, mMenuItemNeu);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Löschen, mMenuItemLöschen);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ZeigeDruckvorschau, mMenuItemZeigeDruckvorschau);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Drucke, mMenuItemDrucken);
            
            // Datenstruktur-Berichte
            KontextSubMenu vKontextMenüDatenstrukturberichte = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BerichtTyp.Konstanten.Datenstruktur), typeof(Verbindungstyp), true);
            mKontextMenu.FügeSubKontextMenuHinzu(vKontextMenüDatenstrukturberichte);

            // Export-Berichte, die in der Gesamtliste funktionieren
            KontextSubMenu vKontextMenüExportberichteGesamtliste = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BerichtTyp.Konstanten.ExportGesamtliste), typeof(Verbindungstyp), false);
            mKontextMenu.FügeSubKontextMenuHinzu(vKontextMenüExportberichteGesamtliste);

            mEreignisseUnterdrücken = false;
        }

        public override void DeAktivieren()
        {
            // The data is detached while the flag is set, so clearing rows fires no row refreshes.
            mEreignisseUnterdrücken = true;
            EntferneDatenquelle();
            base.DeAktivieren();
        }

        public override void EntferneDatenquelle()
        {
            mEreignisseUnterdrücken = true;

            base.EntferneDatenquelle();
            // Setting the type instead of null leaves an empty list of Verbindungstyp, so the grid
            // keeps its designed band and columns.
            mBindingSource.DataSource = typeof(Verbindungstyp);
            // The flag set above is not cleared here, so cell updates stay ignored until the next
            // Aktivieren.
            mGrid.Rows.DeallocateCells(true);
        }

        public override void SetzeGültigeAktionen(IView pQuelle, List<ViewAktionAngefordertEventArgs.AktionWert> pGültigeAktionen)
        {
            // The control is enabled only when Editieren is among the valid actions; other actions
            // do not affect it.
            bool vEditierbar = pGültigeAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.Editieren);
            UIHilfsfunktionen.AktivierenDeaktivieren(this, vEditierbar, true);
        }

        public override string StandardSpaltenKey
        {
            // Resolving the key from the property expression keeps it valid if Bezeichnung is
            // renamed.
            get { return MembersOf<Verbindungstyp>.GetName(x => x.Bezeichnung); }
        }

        public override void SetzeAktiveZelle(Cytanex4.Common.Exceptions.ExceptionBasis pException)
        {
            VerbindungstypException vEx = pException as VerbindungstypException;
            if (vEx != null)
            {
                switch (vEx.Detail)
                {
                    // default(ExDetail) matches only the enum's zero value; any other detail, or a
                    // non-Verbindungstyp exception, leaves the active cell unchanged.
                    case default(VerbindungstypException.ExDetail):
                        SetzeAktiveZelle(MembersOf<Verbindungstyp>.GetName(x => x.Bezeichnung));
                        break;
                }
            }
        }

        private void mGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Only visible Verbindungstyp rows are refreshed, and only while events are not
            // suppressed.
            if (e.Cell.Row.ListObject is Verbindungstyp && !e.Cell.Row.Hidden && !mEreignisseUnterdrücken )
            {
                // FireInitializeRow re-runs row initialization so that state derived from the
                // edited value is redrawn.
                e.Cell.Row.Refresh( RefreshRow.FireInitializeRow);
            }
        }
        #endregion

        #region Ereignisbehandlung

        private void mGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
        }
        #endregion Ereignisbehandlung
    }

} // namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
