/*
 * Shows authorisation groups (TAuthorisationGroup) in a single-band grid and hands its grid and
 * binding source to BasisGrid in the constructor. Aktivieren wraps the display/edit context menu
 * in a KontextMenu, links each menu item to a view action and adds two report submenus.
 * Initialisiere, called with the intended usage, then chooses which context menu the grid shows.
 * DeAktivieren and EntferneDatenquelle set mEreignisseUnterdrücken before the binding is torn
 * down.
 */
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;

using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;


namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    ///  Liste der BerechtigungsgruppenGrid.
    /// </summary>
    public partial class BerechtigungsgruppenGrid : BasisGrid
    {
        
        /// <summary>
        /// Konstruktor.
        /// </summary>
        public BerechtigungsgruppenGrid()
        {
            InitializeComponent();

            // The base class works through these two properties, so they must be set before any
            // call to Aktivieren or Initialisiere.
            Grid = mGridBerechtigungsgruppen;
            BindingSource = mBindingSourceBerechtigungsgruppen;
        }

        /// <summary>
        /// Aktiviert die Komponente.
        /// </summary>
        /// <param name="pKontext"></param>
        /// <param name="pBesitzer"></param>
        public override void Aktivieren(IKontext pKontext, IView pBesitzer)
        {
            base.Aktivieren(pKontext, pBesitzer);

            // Kontextmenü für Verwendung als Liste der Berechtigungsgruppen
            mKontextMenu = new KontextMenu(this, mContextMenuAnzeigenBearbeiten);
            mKontextMenu.FügeAktionEin(Interfaces.ViewAktionAngefordertEventArgs.AktionWert.Neu, mMenuItemNeu);
            mKontextMenu.FügeAktionEin(Interfaces.ViewAktionAngefordertEventArgs.AktionWert.Eigenschaften, mMenuItemEigenschaften);
            mKontextMenu.FügeAktionEin(Interfaces.ViewAktionAngefordertEventArgs.AktionWert.Löschen, mMenuItemLöschen);
            // mMenuItemÜbernehmen belongs to mContextMenuSelektion, not to the menu wrapped here;
            // it only becomes reachable after Initialisiere switches to the selection menu.
            mKontextMenu.FügeAktionEin(Interfaces.ViewAktionAngefordertEventArgs.AktionWert.ÜbernehmeSelektion, mMenuItemÜbernehmen);

            mKontextMenu.FügeAktionEin(Interfaces.ViewAktionAngefordertEventArgs.AktionWert.ZeigeDruckvorschau, mMenuItemZeigeDruckvorschau);
            mKontextMenu.FügeAktionEin(Interfaces.ViewAktionAngefordertEventArgs.AktionWert.Drucke, mMenuItemDrucken);

            // verschiedene Berichtplugins für Berechtigungsgruppen
            KontextSubMenu mMenuItemBerichtBerechtigungsgruppen = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BerichtTyp.Konstanten.BerechtigungsgruppenÜbersicht), typeof(Daten.TAuthorisationGroup), true);
            // The first report submenu is built with true and the second with false as the last
            // argument; each is added to the menu separately.
            mKontextMenu.FügeSubKontextMenuHinzu(mMenuItemBerichtBerechtigungsgruppen);

            KontextSubMenu mMenuItemBerichtBerechtigungsgruppenUndBerechtigungen = mKontextMenu.ErzeugeBerichtPluginKontextSubMenu(new BerichtTyp(BerichtTyp.Konstanten.BerechtigungsgruppenUndBerechtigungen), typeof(Daten.TAuthorisationGroup), false);
            mKontextMenu.FügeSubKontextMenuHinzu(mMenuItemBerichtBerechtigungsgruppenUndBerechtigungen);
        }

        /// <summary>
        /// Deaktiviert die Komponente
        /// </summary>
        public override void DeAktivieren()
        {
            // The flag is set before the data source is removed, so the list changes caused by the
            // unbinding are raised while it is already set.
            mEreignisseUnterdrücken = true;

            EntferneDatenquelle();
            base.DeAktivieren();
        }

        /// <summary>
        /// Entfernt den View von der Datenquelle.
        /// </summary>
        public override void EntferneDatenquelle()
        {
            mEreignisseUnterdrücken = true;

            base.EntferneDatenquelle();

            // Binding to the type instead of null gives an empty list of TAuthorisationGroup, so
            // the grid keeps the columns set up in the designer while it shows no rows.
            mBindingSourceBerechtigungsgruppen.DataSource = typeof(Daten.TAuthorisationGroup);
            // Passing true also releases the cells of child rows, so they do not keep objects from
            // the removed data source.
            mGridBerechtigungsgruppen.Rows.DeallocateCells(true);
        }

        /// <summary>
        /// Fuehrt eine listenabhaengige (Einmal-) Initialisierung durch.
        /// </summary>
        /// <param name="pListeViewVerwendung">kennzeichnet, wofuer die Liste verwendet werden soll.</param>
        public override void Initialisiere(Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces.ListeViewVerwendung pListeViewVerwendung)
        {
            base.Initialisiere(pListeViewVerwendung);

            // Both menu cases call SetzeMenu on the mKontextMenu created in Aktivieren, so
            // Aktivieren has to run first.
            switch (pListeViewVerwendung)
            {
                case Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces.ListeViewVerwendung.AnzeigenBearbeiten:
                    mGridBerechtigungsgruppen.ContextMenuStrip = this.mContextMenuAnzeigenBearbeiten;
                    this.mKontextMenu.SetzeMenu(mContextMenuAnzeigenBearbeiten);
                    break;
                
                
                
                case Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces.ListeViewVerwendung.EinzelSelektion:
                    mGridBerechtigungsgruppen.ContextMenuStrip = this.mContextMenuSelektion;
                    this.mKontextMenu.SetzeMenu(mContextMenuSelektion);
                    break;



                // The grid gets no context menu, but mKontextMenu keeps whichever menu it held
                // before.
                case Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces.ListeViewVerwendung.CheckboxSelektion:
                    mGridBerechtigungsgruppen.ContextMenuStrip = null;
                    break;

                default:  
                        break;
            }

        }


        /// <summary>
        /// Wired to the grid's InitializeRow event. Its body is empty, so every row uses the layout
        /// from the designer, including the fixed icon in ColBild.
        /// </summary>
        private void mGridBerechtigungsgruppe_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            
        }
    }

}
