/*
 * Shows search result records of type search_chDatensatz in a read-only grid built on BasisGrid.
 * The constructor hands the designer's grid and binding source to the base class, Aktivieren then
 * builds the context menu and marks Phone and Website as link columns, and Initialisiere attaches
 * that menu for single selection, so Aktivieren has to run first. Clicks on the two link cells and
 * choices in the context menu are passed on as view actions.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public partial class SearchCHGrid : BasisGrid
    {
        public SearchCHGrid()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because mGrid and mBindingSource are still null
            // before it.
            Grid = mGrid;
            BindingSource = mBindingSource;
        }

        #region Öffentliche Methoden

        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);

            // Every call builds a new KontextMenu over the same menu strip.
            mKontextMenu = new KontextMenu(this, mContextMenuSelektion);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ÜbernehmeSelektion, mMenuItemÜbernehmen);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ZeigeSearchCH_Details, mMenuItemSearchCH_Details);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.VCardDownload, mMenuItemVCard);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.RufeTelNrAn, mMenuItemTelefonAnruf);
            // Both plugin submenus are built the same way and differ only in the report type and
            // the boolean argument.
            var berichte = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BerichtTyp.Konstanten.TelefonbuchApplikation), true);
            mKontextMenu.FügeSubKontextMenuHinzu(berichte);
            var berichteDataExtension = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BerichtTyp.Konstanten.TelefonbuchDataExtension), false);
            mKontextMenu.FügeSubKontextMenuHinzu(berichteDataExtension);

            // The keys come from property expressions, so renaming a property keeps them in step
            // with the grid's column keys.
            mSpaltenKeysMitLinks.Add(MembersOf<search_chDatensatz>.GetName(x => x.Phone));
            mSpaltenKeysMitLinks.Add(MembersOf<search_chDatensatz>.GetName(x => x.Website));
        }

        public override void Initialisiere(ListeViewVerwendung pListeViewVerwendung)
        {
            base.Initialisiere(pListeViewVerwendung);

            // Only EinzelSelektion attaches the menu; any other value leaves ContextMenuStrip
            // unchanged.
            switch (pListeViewVerwendung)
            {
                case ListeViewVerwendung.AnzeigenBearbeiten:
                    mGrid.ContextMenuStrip = null;
                    break;
                case ListeViewVerwendung.EinzelSelektion:
                    mGrid.ContextMenuStrip = mContextMenuSelektion;

                    // Uses mKontextMenu from Aktivieren, which would still be null if
                    // Initialisiere ran first.
                    mKontextMenu.SetzeMenu(mContextMenuSelektion);
                    break;
                case ListeViewVerwendung.CheckboxSelektion:
                    mGrid.ContextMenuStrip = null;
                    break;
            }
        }

        public override string[] LiefereNamenAuszublendendeSpaltenExport()
        {
            return new[] { MembersOf<Daten.Interfaces.ISuchresultat>.GetName(x => x.Bild) };
        }
        #endregion

        #region Ereignisbehandlungsroutinen

        private void mGrid_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Clicks in the filter row are ignored, so typing a filter starts no action.
            if (e.Cell.Row.IsFilterRow) return;
            if (e.Cell.Column.Key == MembersOf<search_chDatensatz>.GetName(x => x.Website))
            {
                // The clicked row is activated first, so the action's handler reads this row as
                // the selection.
                e.Cell.Row.Activate();
                OnAktionAngefordert(this, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.ZeigeWebseite));
            }
            else if (e.Cell.Column.Key == MembersOf<search_chDatensatz>.GetName(x => x.Phone))
            {
                e.Cell.Row.Activate();
                OnAktionAngefordert(this, new ViewAktionAngefordertEventArgs(ViewAktionAngefordertEventArgs.AktionWert.RufeTelNrAn));
            }
        }

        private void mContextMenuSelektion_Opening(object sender, CancelEventArgs e)
        {
            // With no row selected, entitaet is null and the phone number passed on is null too.
            var entitaet = LiefereSelektiertenEintrag<search_chDatensatz>();
            UIHilfsfunktionen.SetzeMenuItemTextMitTelNr(mMenuItemTelefonAnruf, ViewAktionAngefordertEventArgs.AktionWert.RufeTelNrAn, entitaet?.Phone);
        }
        #endregion
    }
}
