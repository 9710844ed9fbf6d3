/*
 * Shows MandantEinstellung records in an inline-editable grid that reads its data through a
 * BindingSource, with drop-down lists for bank connection and FIBU interface. Aktivieren builds
 * the context menu and fills both lists from the business-logic classes, while
 * mEreignisseUnterdrücken is set so that mGrid_AfterCellUpdate ignores updates during setup.
 * DeAktivieren and EntferneDatenquelle set the same flag before unbinding, and only Aktivieren
 * clears it again. SetzeAktiveZelle turns validation exceptions into focus on the affected column.
 * Whether the control can be edited follows whether Editieren is among the valid actions.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex4.Common.Exceptions;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public partial class MandanteneinstellungenGrid : BasisGrid, IListeViewMitInlineEdit
    {
        public MandanteneinstellungenGrid()
        {
            InitializeComponent();

            // Hands the designer-created grid and binding source to the base class so its shared
            // logic works on them; this has to follow InitializeComponent, which creates both.
            Grid = mGrid;
            BindingSource = mBindingSource;
        }

        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            // The flag stays set until every step below has run, so that building the context menu
            // and filling the value lists cannot trigger row refreshes; the value-list loaders
            // read mKontext after base.Aktivieren has run.
            mEreignisseUnterdrücken = true;

            base.Aktivieren(pKontext, pBesitzer);

            mKontextMenu = new KontextMenu(this, mContextMenuAnzeigenBearbeiten);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Neu, mMenuItemNeu);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Löschen, mMenuItemLöschen);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ZeigeDruckvorschau, mMenuItemZeigeDruckvorschau);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Drucke, mMenuItemDrucken);

            KontextSubMenu kontextMenu1 = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BerichtTyp.Konstanten.EinstellungenReport), typeof(MandantEinstellung), true);
            mKontextMenu.FügeSubKontextMenuHinzu(kontextMenu1);

            KontextSubMenu kontextMenu2 = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BerichtTyp.Konstanten.BlankoUeberweisungExport), typeof(MandantEinstellung), false);
            mKontextMenu.FügeSubKontextMenuHinzu(kontextMenu2);

            BindeBankverbindungenValueList();
            BindeFIBUSchnittstellenValueList();

            mEreignisseUnterdrücken = false;
        }

        protected override string[] LiefereSpaltenVonDenenDieEinstellungenNichtGespeichertWerdenSollen()
        {
            // ESRDefinition is the only column named here, so its stored column settings are left
            // out while all other columns keep theirs.
            return new string[] { nameof(MandantEinstellung.ESRDefinition) };
        }

        /// <summary>
        /// Setzt den im GridView betroffenen Datensatz aktiv und lässt die betroffene Zelle blinken.
        /// </summary>
        /// <param name="pException"></param>
        public override void SetzeAktiveZelle(ExceptionBasis pException)
        {
            MandanteinstellungException lEx = pException as MandanteinstellungException;

            // An exception of any other type is only displayed, and no cell is focused.
            if (lEx == null)
            {
                ExceptionBehandlung.Anzeigen(pException);
                return;
            }

            // Both name errors focus Bezeichnung, and a missing bank connection or FIBU interface
            // focuses its drop-down column; any other detail changes nothing.
            switch (lEx.Detail)
            {
                case MandanteinstellungException.ExDetail.NameFehlt:
                case MandanteinstellungException.ExDetail.NameUngültig:
                    SetzeAktiveZelle(MembersOf<MandantEinstellung>.GetName(x => x.Bezeichnung));
                    break;
                case MandanteinstellungException.ExDetail.KeineBankverbindung:
                    SetzeAktiveZelle(MembersOf<MandantEinstellung>.GetName(x => x.Bankverbindung));
                    break;
                case MandanteinstellungException.ExDetail.KeineFIBUSchnittstelle:
                    SetzeAktiveZelle(MembersOf<MandantEinstellung>.GetName(x => x.FIBUSchnittstelle));
                    break;
                default:
                    break;
            }
        }

        private void mGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // Re-fires InitializeRow only for visible rows bound to a MandantEinstellung and only
            // while events are not suppressed, so row-level formatting picks up the edited value.
            if (e.Cell.Row.ListObject is MandantEinstellung && !e.Cell.Row.Hidden && !mEreignisseUnterdrücken)
            {
                e.Cell.Row.Refresh(Infragistics.Win.UltraWinGrid.RefreshRow.FireInitializeRow);
            }
        }

        private void BindeBankverbindungenValueList()
        {
            Infragistics.Win.ValueList lBankverbindungListe = new Infragistics.Win.ValueList();
            // Each item stores the Bankverbindung object as its value and its Bezeichnung as the
            // display text, in sorted order. Assigning the list to the column replaces any earlier
            // one, and an empty result leaves the drop-down empty.
            List<Bankverbindung> lBankverbindungen = BcBankverbindung.Sortiere(BcBankverbindung.Liefere(mKontext));

            foreach (Bankverbindung lBankverbindung in lBankverbindungen)
            {
                lBankverbindungListe.ValueListItems.Add(lBankverbindung, lBankverbindung.Bezeichnung);
            }
            
            mGrid.DisplayLayout.Bands[0].Columns[MembersOf<MandantEinstellung>.GetName(x => x.Bankverbindung)].ValueList = lBankverbindungListe;
        }

        private void BindeFIBUSchnittstellenValueList()
        {
            Infragistics.Win.ValueList lFIBUSchnittstellenListe = new Infragistics.Win.ValueList();
            // Works like the bank connection list, with FIBUSchnittstelle objects as values.
            List<FIBUSchnittstelle> lFIBUSchnittstellen = BcFIBUSchnittstelle.Sortiere(BcFIBUSchnittstelle.Liefere(mKontext));

            foreach (FIBUSchnittstelle lFIBUSchnittstelle in lFIBUSchnittstellen)
            {
                lFIBUSchnittstellenListe.ValueListItems.Add(lFIBUSchnittstelle, lFIBUSchnittstelle.Bezeichnung);
            }

            mGrid.DisplayLayout.Bands[0].Columns[MembersOf<MandantEinstellung>.GetName(x => x.FIBUSchnittstelle)].ValueList = lFIBUSchnittstellenListe;
        }

        public override void DeAktivieren()
        {
            // Suppresses events before unbinding so that clearing the data raises no row
            // refreshes; the flag is left set afterwards.
            mEreignisseUnterdrücken = true;

            EntferneDatenquelle();

            base.DeAktivieren();
        }

        public override void EntferneDatenquelle()
        {
            mEreignisseUnterdrücken = true;

            base.EntferneDatenquelle();

            // Rebinding to the type keeps the column schema without any rows, and DeallocateCells
            // then frees the cell objects left over from the removed data.
            mBindingSource.DataSource = typeof(MandantEinstellung);

            this.mGrid.Rows.DeallocateCells(true);
        }

        public override void SetzeGültigeAktionen(IView pQuelle, List<ViewAktionAngefordertEventArgs.AktionWert> pGültigeAktionen)
        {
            // The whole control is enabled only when Editieren is among the valid actions; all
            // other actions are ignored here.
            bool lAktionEditierenIstGültig = pGültigeAktionen.Contains(ViewAktionAngefordertEventArgs.AktionWert.Editieren);
            UIHilfsfunktionen.AktivierenDeaktivieren(this, lAktionEditierenIstGültig, true);
        }

        /// <summary>
        /// Spaltenkey, welche nach Aktualisierung den Fokus bekommen soll.
        /// </summary>
        public override string StandardSpaltenKey
        {
            get
            {
                return nameof(MandantEinstellung.Bezeichnung);
            }
        }
    }
}
#pragma warning restore 1591
