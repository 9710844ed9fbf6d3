/*
 * Shows ERechnungsdefinition records in the designer's Infragistics grid and wires its right-click
 * menu to view actions. The constructor hands the designer-built grid and binding source to
 * BasisGrid. Aktivieren then builds the KontextMenu, mapping each menu item to an action and
 * adding report submenus. Initialisiere decides per usage whether the menu is attached, and in the
 * Stammdaten case it uses the menu object that Aktivieren created. DeAktivieren and
 * EntferneDatenquelle detach the data and leave event suppression switched on.
 */
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using System.Collections.Generic;
using System.Windows.Forms;
using ViewAktionAngefordertEventArgs = Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces.ViewAktionAngefordertEventArgs;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    public partial class StammdatenERechnungsdefinitionenGrid : BasisGrid
    {
        public StammdatenERechnungsdefinitionenGrid()
            : base()
        {
            InitializeComponent();

            // These fields exist only after InitializeComponent, so assigning them earlier would
            // pass null to the base class.
            this.Grid = mGridSchnittstellen;
            this.BindingSource = mBindingSource;
        }

        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            // Suppresses events while the base activation and menu setup run; it is cleared again
            // at the end of this method.
            mEreignisseUnterdrücken = true;
            base.Aktivieren(pKontext, pBesitzer);

            mKontextMenu = new KontextMenu(this, mContextMenuAnzeigenBearbeiten);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Neu, mMenuItemNeu);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Eigenschaften, mMenuItemEigenschaften);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Löschen, mMenuItemLöschen);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.ZeigeDruckvorschau, mMenuItemZeigeDruckvorschau);
            mKontextMenu.FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert.Drucke, mMenuItemDrucken);

            KontextSubMenu lAnzeigenSubMenu = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BerichtTyp.Konstanten.Anzeigen), typeof(ERechnungsdefinition), true);
            mKontextMenu.FügeSubKontextMenuHinzu(lAnzeigenSubMenu);

            KontextSubMenu lDruckenSubMenu = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BerichtTyp.Konstanten.Drucken), typeof(ERechnungsdefinition), false);
            mKontextMenu.FügeSubKontextMenuHinzu(lDruckenSubMenu);

            mEreignisseUnterdrücken = false;
        }

        public override void SetzeDatenquelle<T>(List<T> pDaten)
        {
            base.SetzeDatenquelle<T>(pDaten);

            // Hidden again after every binding, so the column stays hidden whatever the base call
            // does to the layout.
            this.Grid.DisplayLayout.Bands[0].Columns["KommunikationskanalBezeichnung"].Hidden = true;
        }

        public override void DeAktivieren()
        {
            mEreignisseUnterdrücken = true;
            EntferneDatenquelle();
            base.DeAktivieren();
        }

        public override void EntferneDatenquelle()
        {
            mEreignisseUnterdrücken = true;
            base.EntferneDatenquelle();
            // Binding to the type rather than null leaves an empty list that keeps the
            // ERechnungsdefinition column schema.
            mBindingSource.DataSource = typeof(ERechnungsdefinition);
        }

        public override void Initialisiere(ListeViewVerwendung pListeViewVerwendung)
        {
            base.Initialisiere(pListeViewVerwendung);
            // Usage values not listed here leave the current menu unchanged.
            switch (pListeViewVerwendung)
            {
                case ListeViewVerwendung.Stammdaten:
                    this.mGridSchnittstellen.ContextMenuStrip = mContextMenuAnzeigenBearbeiten;
                    mKontextMenu.SetzeMenu(mContextMenuAnzeigenBearbeiten);
                    break;
                case ListeViewVerwendung.OutlookAuswahl:
                case ListeViewVerwendung.SubTabelleA:
                    // Without a menu strip, right-clicking the grid opens nothing.
                    this.mGridSchnittstellen.ContextMenuStrip = null;
                    break;
            }
        }
    }
}
