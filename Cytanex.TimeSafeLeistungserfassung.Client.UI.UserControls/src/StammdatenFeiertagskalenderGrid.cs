/*
 * Shows holiday calendars (`Feiertagskalender`) in a grid bound to a binding source. The
 * constructor hands the designer-built grid and binding source to the base class. Activation
 * builds the context menu with standard actions and report plugin submenus. Deactivation unbinds
 * the data. Allowed actions switch editing on or off, and matching exceptions move focus to the
 * offending cell. A shared flag, `mEreignisseUnterdrücken`, stops the cell-update handler from
 * refreshing rows during setup and teardown.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public partial class StammdatenFeiertagskalenderGrid : BasisGrid, IListeViewMitInlineEdit
    {
        public StammdatenFeiertagskalenderGrid()
            : base()
        {
            InitializeComponent();

            // These assignments must follow InitializeComponent, because mGrid and mBindingSource
            // are only created there.
            Grid = mGrid;
            BindingSource = mBindingSource;
        }

        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            // Events stay suppressed while the base class binds data and the menu is built.
            // Otherwise AfterCellUpdate could refresh rows halfway through setup. The flag is
            // cleared again at the end of this method.
            mEreignisseUnterdrücken = true;

            base.Aktivieren(pKontext, pBesitzer);

            // Kontextmenü
            mKontextMenu = new KontextMenu(this, mContextMenuAnzeigenBearbeiten);

            // Standardaktionen
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Neu, mMenuItemNeu);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Löschen, mMenuItemLöschen);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ZeigeDruckvorschau, mMenuItemZeigeDruckvorschau);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Drucke, mMenuItemDrucken);

            // Berichtsplugins
            KontextSubMenu lSubMenuAusDruckReporting = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BerichtTyp.Konstanten.Ausdruckreporting), typeof(Feiertagskalender), true);
            mKontextMenu.FügeSubKontextMenuHinzu(lSubMenuAusDruckReporting);

            KontextSubMenu lSubMenuUtility = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BerichtTyp.Konstanten.Exportschnittstelle), typeof(Feiertagskalender), false);
            mKontextMenu.FügeSubKontextMenuHinzu(lSubMenuUtility);

            mEreignisseUnterdrücken = false;
        }

        public override void DeAktivieren()
        {
            // The flag is left true after deactivation and only Aktivieren clears it. Until then,
            // cell updates trigger no row refresh.
            mEreignisseUnterdrücken = true;
            EntferneDatenquelle();
            base.DeAktivieren();
        }

        public override void EntferneDatenquelle()
        {
            mEreignisseUnterdrücken = true;

            base.EntferneDatenquelle();

            // Binding to the type instead of an instance leaves an empty list that still exposes
            // the Feiertagskalender properties, so the band's columns keep a schema.
            mBindingSource.DataSource = typeof(Feiertagskalender);
            mGrid.Rows.DeallocateCells(true);
        }

        public override void SetzeGültigeAktionen(IView pQuelle, List<ViewAktionAngefordertEventArgs.AktionWert> pGültigeAktionen) 
        {
            // Edit
            var lAktionEditierenToDo = pGültigeAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.Editieren);
            // Editing is enabled only when Editieren is among the allowed actions.
            UIHilfsfunktionen.AktivierenDeaktivieren(this, lAktionEditierenToDo, true);

            // Extras nicht editierbar
            mGrid.DisplayLayout.Bands[0].Columns[MembersOf<Feiertagskalender>.GetName(x => x.Ersteller)].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            mGrid.DisplayLayout.Bands[0].Columns[MembersOf<Feiertagskalender>.GetName(x => x.ErstelltAm)].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            mGrid.DisplayLayout.Bands[0].Columns[MembersOf<Feiertagskalender>.GetName(x => x.LetzterÄnderer)].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            mGrid.DisplayLayout.Bands[0].Columns[MembersOf<Feiertagskalender>.GetName(x => x.LetzteÄnderungAm)].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
        }

        public override string StandardSpaltenKey
        {
            // Bezeichnung is the column treated as the default key.
            get { return MembersOf<Feiertagskalender>.GetName(x => x.Bezeichnung); }
        }         

        #region Exception-Handling
        public override void SetzeAktiveZelle(Cytanex4.Common.Exceptions.ExceptionBasis pException)
        {
            FeiertagskalenderException lException = pException as FeiertagskalenderException;
            // An exception that is not a FeiertagskalenderException is only displayed against the
            // parent form, and no cell gets focus.
            if (lException == null)
            {
                ExceptionBehandlung.Anzeigen(pException, ParentForm);
                return;
            }

            var lDetail = lException.Detail;
            switch (lDetail)
            {
                // Both details concern the missing designation, so both focus the Bezeichnung
                // cell. Any other detail leaves the active cell unchanged.
                case FeiertagskalenderException.ExDetail.EineEigenschaftIstNull:
                case FeiertagskalenderException.ExDetail.BezeichnungFehlt:
                    SetzeAktiveZelle(MembersOf<Feiertagskalender>.GetName(x => x.Bezeichnung));
                    break;
                default:
                    return;
            }
        }
        #endregion
        private void mGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // The row is refreshed only for a visible Feiertagskalender row with events not
            // suppressed. FireInitializeRow lets row initialisation run again after the edit.
            if ((e.Cell.Row.ListObject is Feiertagskalender) && (!e.Cell.Row.Hidden) && (!mEreignisseUnterdrücken))
            {
                e.Cell.Row.Refresh(Infragistics.Win.UltraWinGrid.RefreshRow.FireInitializeRow);
            }
        }
    }
}
