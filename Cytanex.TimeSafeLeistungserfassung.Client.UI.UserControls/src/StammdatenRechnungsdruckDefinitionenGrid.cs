/*
 * Shows invoice print definitions (TInvoiceRptDefinition) in a grid and wires its context menus to
 * view actions. The constructor hands the designer's grid and binding source to BasisGrid;
 * Aktivieren then builds the KontextMenu, mapping each action to its menu item and adding two
 * report plugin submenus while events are suppressed. Initialisiere picks which strip the grid
 * shows for the given usage and points that KontextMenu at it. DeAktivieren and
 * EntferneDatenquelle unbind the data.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Infragistics.Win.UltraWinGrid;


namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public partial class StammdatenRechnungsdruckDefinitionenGrid : BasisGrid
    {
        #region KONSTRUKTOREN 

        public StammdatenRechnungsdruckDefinitionenGrid()
            : base()
        {
            InitializeComponent();

            // Later base-class calls work on the control through these two properties, so they are
            // set right after InitializeComponent creates the controls.
            Grid        = mGrid;
            BindingSource = mBindingSource;
        }

        #endregion

        #region METHODEN 

        public override void Aktivieren(IKontext pKontext, Client.UI.UserControls.Interfaces.IView pBesitzer)
        {
            // The flag stays true through menu construction and is cleared only at the end, so
            // handlers skip events raised while setting up.
            mEreignisseUnterdrücken = true;
            base.Aktivieren(pKontext, pBesitzer);

            mKontextMenu = new KontextMenu(this, mContextMenuAnzeigenBearbeiten);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Neu                          , mMenuItemNeu);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Eigenschaften              , mMenuItemEigenschaften);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Löschen                    , mMenuItemLöschen);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ErsetzeRechnungsdruckDefinition, mMenuItemErsetzen);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.DupliziereRechnungsdruckDefinition, mMenuItemDuplizieren);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ÜbernehmeSelektion        , mMenuItemÜbernehmen);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ZeigeDruckvorschau         , mMenuItemZeigeDruckvorschau);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Drucke                    , mMenuItemDrucken);

            // Both submenus are built for TInvoiceRptDefinition, one for invoice reports and one
            // for header graphics; they differ only in report type and the final flag.
            KontextSubMenu mRPTDefinitionenKontextMenu = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BerichtTyp.Konstanten.Rechnung)    , typeof(TInvoiceRptDefinition), true);
            mKontextMenu.FügeSubKontextMenuHinzu(mRPTDefinitionenKontextMenu);

            KontextSubMenu mRPTObenKontextMenu = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BerichtTyp.Konstanten.KopfGrafik), typeof(TInvoiceRptDefinition), false);
            mKontextMenu.FügeSubKontextMenuHinzu(mRPTObenKontextMenu);

            mEreignisseUnterdrücken = false;
        }

        public override void DeAktivieren()
        {
            // The flag is not reset here; it stays true until the next Aktivieren finishes.
            mEreignisseUnterdrücken = true;
            EntferneDatenquelle();
            base.DeAktivieren();
        }

        public override void EntferneDatenquelle()
        {
            mEreignisseUnterdrücken = true;
            base.EntferneDatenquelle();
            // A Type as DataSource leaves an empty list with the TInvoiceRptDefinition properties,
            // so the designer's column layout still matches when no data is bound.
            mBindingSource.DataSource = typeof(TInvoiceRptDefinition);
        }

        public override void Initialisiere(ListeViewVerwendung pListeViewVerwendung)
        {
            base.Initialisiere(pListeViewVerwendung);
            switch (pListeViewVerwendung)
            {
                case ListeViewVerwendung.AnzeigenBearbeiten:
                    mGrid.ContextMenuStrip = mContextMenuAnzeigenBearbeiten;
                    mKontextMenu.SetzeMenu(mContextMenuAnzeigenBearbeiten);
                    break;
                case ListeViewVerwendung.EinzelSelektion:
                    mGrid.ContextMenuStrip = mContextMenuSelektion;
                    mKontextMenu.SetzeMenu(mContextMenuSelektion);
                    break;
                // No context menu here, and SetzeMenu is not called, so the KontextMenu keeps
                // whichever strip it was last given.
                case ListeViewVerwendung.CheckboxSelektion:
                    mGrid.ContextMenuStrip = null;
                    break;
            }
        }

        #endregion
    }
}
