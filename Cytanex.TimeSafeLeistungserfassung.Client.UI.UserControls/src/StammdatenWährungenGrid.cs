/*
 * Shows currency master records (TMasterCurrency) in the designer-built grid and binding source,
 * which the constructor hands to the BasisGrid base. Activation builds the context menu with New
 * and Delete actions plus export and print-preview report submenus. Deactivation detaches the data
 * source. The shared flag mEreignisseUnterdrücken blocks the row refresh after cell edits while
 * these steps run. Currency validation errors are turned into focus on the grid column of the
 * offending field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls 
{
    public partial class StammdatenWährungenGrid 
        : BasisGrid, 
            IListeViewMitInlineEdit 
    {
        #region CTor

        public StammdatenWährungenGrid() 
        {
            InitializeComponent();
            // Assigned after InitializeComponent, since mGrid and mBindingSource are null before
            // it.
            Grid = mGrid;
            BindingSource = mBindingSource;
        }
        #endregion

        public override void Aktivieren(IKontext pKontext, IView pBesitzer) {
            mEreignisseUnterdrücken = true; // Ereignisse unterdrücken, so dass auch die Vater-Aktivierung nicht ausgewertet wird
            base.Aktivieren(pKontext, pBesitzer);

            #region Kontextmenu

            // A new KontextMenu wraps the designer's strip on every activation, and the Neu and
            // Löschen actions are tied to the matching menu items.
            this.mKontextMenu = new KontextMenu(this, mContextMenuAnzeigenBearbeiten);
            this.mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Neu                     , mMenuItemNeu);
            this.mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Löschen                 , mMenuItemLöschen);
            // Plugin-Unterkontextmenu Exporte einfügen
            var p = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BerichtTyp.Konstanten.Export), typeof (TMasterCurrency), true);
            this.mKontextMenu.FügeSubKontextMenuHinzu(p);
            // eben so noch das Druckvorschauunterkontextmenu hinzufügen, allerdings ohne finalen Dialog in diesem Fall
            var p2 = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BerichtTyp.Konstanten.UnterListeDrucken), typeof(TMasterCurrency), false);
            this.mKontextMenu.FügeSubKontextMenuHinzu(p2);
            #endregion

            // Cleared only after base activation and menu setup, so cell updates raised during
            // them trigger no row refresh.
            mEreignisseUnterdrücken = false;
        }
        
        public override void DeAktivieren()
        {
            // DeAktivieren and EntferneDatenquelle set the flag but do not clear it; only
            // Aktivieren does.
            mEreignisseUnterdrücken = true;

            EntferneDatenquelle();
            base.DeAktivieren();
        }
        
        public override void EntferneDatenquelle()
        {
            mEreignisseUnterdrücken = true;
            base.EntferneDatenquelle();
            // Datenquelle intern entkoppeln
            mBindingSource.DataSource = typeof(TMasterCurrency);
            // After rebinding to the bare type, the grid releases the cell objects it held for the
            // old rows.
            this.mGrid.Rows.DeallocateCells(true);
        }

        public override void SetzeGültigeAktionen(IView pQuelle, List<ViewAktionAngefordertEventArgs.AktionWert> pGültigeAktionen)
        {
            // The whole control is enabled only when Editieren is among the allowed actions; other
            // actions such as Neu alone leave it disabled.
            var swAktiviert = pGültigeAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.Editieren);
            UIHilfsfunktionen.AktivierenDeaktivieren(this, swAktiviert, true);
        }

        public override string StandardSpaltenKey
        {
            // Taken from a property expression, so the key is "StrCurrency" and follows a rename
            // of the property.
            get { return MembersOf<TMasterCurrency>.GetName(x => x.StrCurrency); }
        }

        #region IFQListeMitInlineEdit Members
        #region Exceptions

        public override void SetzeAktiveZelle(Cytanex4.Common.Exceptions.ExceptionBasis pException)
        {
            // Only WährungException is handled; any other exception, or a detail not listed,
            // leaves the active cell unchanged.
            var ex = pException as WährungException;
            if (ex != null)
            {
                switch (ex.Detail)
                {
                    // A missing ID and a missing name both send focus to the currency column
                    // StrCurrency.
                    case WährungException.ExDetail.KeineIDWährung:
                    case WährungException.ExDetail.KeinWährungname:
                        SetzeAktiveZelle(MembersOf<TMasterCurrency>.GetName(x => x.StrCurrency));
                        break;
                    case WährungException.ExDetail.KeinKursbezug:
                        SetzeAktiveZelle(MembersOf<TMasterCurrency>.GetName(x => x.DtValidAt));
                        break;
                    case WährungException.ExDetail.KeinKursfaktor: 
                        SetzeAktiveZelle(MembersOf<TMasterCurrency>.GetName(x => x.DecFactor));
                        break;

                }
            }
        }

        #endregion
        #endregion


        void mGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Hidden rows, rows whose object is not a TMasterCurrency, and updates made while
            // events are suppressed get no refresh.
            if (e.Cell.Row.ListObject is TMasterCurrency && !e.Cell.Row.Hidden && !mEreignisseUnterdrücken)
            {
                // FireInitializeRow makes the grid raise InitializeRow again for the edited row,
                // so row-level formatting is applied again after each accepted cell change.
                e.Cell.Row.Refresh(Infragistics.Win.UltraWinGrid.RefreshRow.FireInitializeRow);
            }
        }

    }
}
