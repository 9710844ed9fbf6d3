using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

using Infragistics.Win.UltraWinToolbars;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Basis der Menus einer View: ordnet Menueinträgen Aktionen zu. Ein gewählter Eintrag fordert seine Aktion bei
    /// der View an; <see cref="SetzeGültigeAktionen"/> gibt nur die Einträge der gültigen Aktionen frei.
    /// </summary>
    /// <remarks>
    /// A menu is also an <see cref="IObservable"/>: a view that registers it (FügeObservableHinzu(MenuZuView), as
    /// CockpitContainer and ProjektExplorer do) receives the menu's requests through FordertAktionAn and passes its
    /// valid actions on through SetzeGültigeAktionen. Without such an observer the request goes to the menu's own view.
    /// </remarks>
    public abstract class BasisMenu : IObservable
    {
        protected readonly IView mView;

        protected BasisMenu(IView pView)
        {
            mView = pView;
        }

        /// <summary>
        /// Gibt die Einträge frei, deren Aktion gültig ist, und sperrt die übrigen.
        /// </summary>
        public abstract void SetzeGültigeAktionen(List<ViewAktionAngefordertEventArgs.AktionWert> pGültigeAktionen);

        #region IObservable

        public event ViewAktionAngefordertEventHandler FordertAktionAn;

        void IObservable.SetzeGültigeAktionen(IView pQuelle, List<ViewAktionAngefordertEventArgs.AktionWert> pAktionen)
        {
            SetzeGültigeAktionen(pAktionen);
        }

        /// <summary>
        /// A menu carries out no actions itself.
        /// </summary>
        void IObservable.FühreAktionAus(IView pQuelle, ViewAktionAngefordertEventArgs.AktionWert pAktion)
        {
        }

        #endregion

        /// <summary>
        /// Fordert die Aktion bei der View des Menus an (wie eine Aktion aus der View selbst).
        /// </summary>
        protected void FordereAktionAn(ViewAktionAngefordertEventArgs.AktionWert pAktion, IDatenObjekt pObjekt = null)
        {
            ViewAktionAngefordertEventArgs lArgumente = new ViewAktionAngefordertEventArgs(mView, pAktion, pObjekt);
            if (FordertAktionAn != null)
            {
                FordertAktionAn(mView, lArgumente);
                return;
            }
            if (mView is BasisControl lControl)
            {
                lControl.OnAktionAngefordert(mView, lArgumente);
            }
            else if (mView is BasisDialog lDialog)
            {
                lDialog.OnAktionAngefordert(mView, lArgumente);
            }
        }
    }

    /// <summary>
    /// Das Kontextmenu einer Liste (ein ContextMenuStrip) mit seinen Aktionen, Untermenus und Berichten.
    /// </summary>
    public class KontextMenu : BasisMenu
    {
        ContextMenuStrip mMenu;
        readonly Dictionary<ToolStripItem, ViewAktionAngefordertEventArgs.AktionWert> mAktionen = new Dictionary<ToolStripItem, ViewAktionAngefordertEventArgs.AktionWert>();
        readonly List<KontextSubMenu> mSubMenus = new List<KontextSubMenu>();
        readonly List<KontextSubMenu> mBerichtSubMenus = new List<KontextSubMenu>();
        /// <summary>
        /// Der Kontext der Berichte in den Untermenus, bis diese entfernt werden (wie der des Menus Berichte und Plug-ins).
        /// </summary>
        IKontext mKontextBerichte;

        public KontextMenu(IView pView, ContextMenuStrip pMenu)
            : base(pView)
        {
            SetzeMenu(pMenu);
        }

        /// <summary>
        /// Der Mauszeiger über dem Menu (während ein Untermenu aufgebaut wird).
        /// </summary>
        public Cursor Cursor
        {
            get { return mMenu == null ? Cursors.Default : mMenu.Cursor; }
            set
            {
                if (mMenu != null)
                {
                    mMenu.Cursor = value;
                }
            }
        }

        /// <summary>
        /// Wechselt das angezeigte Menu (z. B. bei Listen zur Auswahl).
        /// </summary>
        public void SetzeMenu(ContextMenuStrip pMenu)
        {
            mMenu = pMenu;
            if (mView != null && mView.Control != null)
            {
                mView.Control.ContextMenuStrip = pMenu;
            }
        }

        public void FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert pAktion, ToolStripItem pMenuItem)
        {
            if (pMenuItem == null)
            {
                return;
            }
            if (!mAktionen.ContainsKey(pMenuItem))
            {
                pMenuItem.Click += MenuItem_Click;
            }
            mAktionen[pMenuItem] = pAktion;
        }

        public void FügeSubKontextMenuHinzu(KontextSubMenu pSubMenu)
        {
            if (pSubMenu == null || mSubMenus.Contains(pSubMenu))
            {
                return;
            }
            mSubMenus.Add(pSubMenu);
            pSubMenu.Aktionsanforderung = FordereAktionAn;
            if (mMenu != null && !mMenu.Items.Contains(pSubMenu.ToolStripMenuItemControl) && pSubMenu.ToolStripMenuItemControl.Owner == null)
            {
                mMenu.Items.Add(pSubMenu.ToolStripMenuItemControl);
            }
        }

        /// <summary>
        /// Erzeugt ein Untermenu mit den Berichten des Typs, die für den Objekttyp aufrufbar sind. Mit pZuordnungZeile
        /// erhält der Bericht alle Einträge der Liste (Listenbericht), sonst die selektierten.
        /// </summary>
        /// <param name="pUnterschiedlicheDateiendungenSindErlaubt">Kept for the callers (FIBURechnungenGrid); every
        /// report of the type is offered whatever its file ending.</param>
        public KontextSubMenu ErzeugeBerichtPluginKontextSubMenu(BerichtTyp pBerichtTyp, Type pObjektTyp, bool pZuordnungZeile = false, bool pUnterschiedlicheDateiendungenSindErlaubt = false)
        {
            ToolStripMenuItem lItem = new ToolStripMenuItem(pBerichtTyp.Bezeichnung);
            KontextSubMenu lSubMenu = new KontextSubMenu(ViewAktionAngefordertEventArgs.AktionWert.Drucke, lItem);
            lSubMenu.KontextMenuWirdGeöffnetNurEinmalBehandeln = true;
            lSubMenu.WirdGeöffnet += (pQuelle, pArgumente) => BefülleBerichte(pQuelle, pBerichtTyp, pObjektTyp, pZuordnungZeile);
            // A placeholder lets the item show its arrow before the reports are read.
            lItem.DropDownItems.Add("…");
            mBerichtSubMenus.Add(lSubMenu);
            return lSubMenu;
        }

        /// <summary>
        /// Untermenu mit allen Berichten des Typs, ohne Einschränkung auf einen Objekttyp (SearchCHGrid).
        /// </summary>
        public KontextSubMenu ErzeugeBerichtPluginKontextSubMenu(BerichtTyp pBerichtTyp, bool pZuordnungZeile)
        {
            return ErzeugeBerichtPluginKontextSubMenu(pBerichtTyp, null, pZuordnungZeile);
        }

        /// <summary>
        /// Entfernt die Berichts-Untermenus aus dem Menu (damit sie neu erzeugt werden können).
        /// </summary>
        public void EntferneBerichtPluginKontextSubMenu()
        {
            foreach (KontextSubMenu lSubMenu in mBerichtSubMenus)
            {
                mSubMenus.Remove(lSubMenu);
                if (mMenu != null)
                {
                    mMenu.Items.Remove(lSubMenu.ToolStripMenuItemControl);
                }
            }
            mBerichtSubMenus.Clear();
            mKontextBerichte?.Dispose();
            mKontextBerichte = null;
        }

        void BefülleBerichte(KontextSubMenu pSubMenu, BerichtTyp pBerichtTyp, Type pObjektTyp, bool pIstListenbericht)
        {
            ToolStripMenuItem lItem = pSubMenu.ToolStripMenuItemControl;
            lItem.DropDownItems.Clear();
            Cursor = Cursors.WaitCursor;
            try
            {
                if (mKontextBerichte == null)
                {
                    mKontextBerichte = KontextFactory.Neu(WinUI.KontextDaten);
                }
                foreach (IBericht lBericht in BcBerichte.Liefere(mKontextBerichte, pBerichtTyp).Where(x => pObjektTyp == null || x.IstAufrufbarFürObjekt(pObjektTyp)))
                {
                    IBericht lAufzurufen = lBericht;
                    ToolStripItem lBerichtItem = lItem.DropDownItems.Add(lBericht.Decorator.Berichtsdefinition.TitelMitOptionalerBerichtNummer, lBericht.SymbolKlein);
                    lBerichtItem.Click += (s, e) => ZeigeBericht(lAufzurufen, pIstListenbericht);
                }
            }
            finally
            {
                Cursor = Cursors.Default;
            }
            lItem.Enabled = lItem.DropDownItems.Count > 0;
        }

        /// <summary>
        /// Zeigt den Bericht wie das Menu Berichte und Plug-ins: mit seinem Filterdialog und der Vorschau, die Einträge als
        /// Datenquelle und als Filterkriterien.
        /// </summary>
        void ZeigeBericht(IBericht pBericht, bool pIstListenbericht)
        {
            List<IDatenObjekt> lDaten = pIstListenbericht ? mView.LiefereEinträge<IDatenObjekt>() : mView.LiefereSelektierteEinträge<IDatenObjekt>();
            pBericht.SetzeDatenquelle(lDaten);
            using (BerichtViewerDialog lVorschau = BerichtViewerDialog.Neu())
            {
                pBericht.ZeigeAnMitFilter(lVorschau, LiefereFilterkriterien(lDaten));
                lVorschau.DeAktivieren();
            }
        }

        /// <summary>
        /// Die Einträge unter den Filterkriterien, welche die Berichte und Plug-ins lesen (wie das Menu Berichte die
        /// Selektion übergibt): die Objekte, ihre Projekte (Projekt, bei einem Projekt zugleich dieses) und ein einzelner Kunde.
        /// </summary>
        static Filterkriterien LiefereFilterkriterien(List<IDatenObjekt> pDaten)
        {
            Filterkriterien lFilterkriterien = Filterkriterien.LeereListe;
            if (pDaten.Count > 0)
            {
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.SelektierteObjekte, pDaten);
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.DatenObjkte, pDaten);
            }
            List<IDatenObjekt> lProjekte = pDaten.OfType<TProject>().ToList<IDatenObjekt>();
            if (lProjekte.Count > 0)
            {
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.Projekt, lProjekte);
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.Projekt_Projekt_Projekt, new Filterkriterium(lProjekte[0]));
            }
            if (pDaten.Count == 1 && pDaten[0] is IKunde lKunde)
            {
                lFilterkriterien.FügeHinzu(FilterkriteriumArt.Kunden, lKunde);
            }
            return lFilterkriterien;
        }

        public override void SetzeGültigeAktionen(List<ViewAktionAngefordertEventArgs.AktionWert> pGültigeAktionen)
        {
            foreach (var lEintrag in mAktionen)
            {
                lEintrag.Key.Enabled = pGültigeAktionen.Contains(lEintrag.Value);
            }
            foreach (KontextSubMenu lSubMenu in mSubMenus.Except(mBerichtSubMenus))
            {
                lSubMenu.ToolStripMenuItemControl.Enabled = pGültigeAktionen.Contains(lSubMenu.Aktion);
            }
        }

        void MenuItem_Click(object sender, EventArgs e)
        {
            ToolStripItem lItem = sender as ToolStripItem;
            if (lItem != null && mAktionen.ContainsKey(lItem))
            {
                FordereAktionAn(mAktionen[lItem]);
            }
        }
    }

    /// <summary>
    /// Ein Untermenu des Kontextmenus, dessen Einträge erst beim Öffnen aufgebaut werden (<see cref="WirdGeöffnet"/>).
    /// </summary>
    public class KontextSubMenu
    {
        public delegate void KontextSubMenuWirdGeöffnetEventHandler(KontextSubMenu pQuelle, KontextSubMenuWirdGeöffnetEventArgs pArgumente);

        public class KontextSubMenuWirdGeöffnetEventArgs : EventArgs
        {
        }

        bool mWurdeGeöffnet;

        public KontextSubMenu(ViewAktionAngefordertEventArgs.AktionWert pAktion, ToolStripMenuItem pMenuItem)
        {
            Aktion = pAktion;
            ToolStripMenuItemControl = pMenuItem;
            pMenuItem.DropDownOpening += MenuItem_DropDownOpening;
        }

        public event KontextSubMenuWirdGeöffnetEventHandler WirdGeöffnet;

        /// <summary>
        /// Die Aktion, von deren Gültigkeit das Untermenu abhängt.
        /// </summary>
        public ViewAktionAngefordertEventArgs.AktionWert Aktion { get; private set; }

        public ToolStripMenuItem ToolStripMenuItemControl { get; private set; }

        /// <summary>
        /// <c>True</c>: <see cref="WirdGeöffnet"/> wird nur beim ersten Öffnen ausgelöst, danach bleiben die Einträge.
        /// </summary>
        public bool KontextMenuWirdGeöffnetNurEinmalBehandeln { get; set; } = true;

        /// <summary>
        /// Vom Kontextmenu gesetzt: fordert eine Aktion bei dessen View an.
        /// </summary>
        internal Action<ViewAktionAngefordertEventArgs.AktionWert, IDatenObjekt> Aktionsanforderung { get; set; }

        /// <summary>
        /// Ein beim Öffnen erzeugter Eintrag fordert beim Klicken die Aktion des Untermenus an; sein Tag ist das
        /// Objekt der Aktion (z. B. der Aktivitätstyp einer neuen Aktivität).
        /// </summary>
        public void FügeMenueintragHinzu(ToolStripItem pMenueintrag)
        {
            pMenueintrag.Click += (s, e) => Aktionsanforderung?.Invoke(Aktion, pMenueintrag.Tag as IDatenObjekt);
        }

        void MenuItem_DropDownOpening(object sender, EventArgs e)
        {
            if (KontextMenuWirdGeöffnetNurEinmalBehandeln && mWurdeGeöffnet)
            {
                return;
            }
            mWurdeGeöffnet = true;
            WirdGeöffnet?.Invoke(this, new KontextSubMenuWirdGeöffnetEventArgs());
        }
    }

    /// <summary>
    /// Das Menu (Ribbon/Toolbar) eines Dialogs: ordnet den Tools des UltraToolbarsManagers Aktionen zu.
    /// </summary>
    public class DialogMenu : BasisMenu
    {
        readonly UltraToolbarsManager mToolbarsManager;
        readonly Dictionary<string, ViewAktionAngefordertEventArgs.AktionWert> mAktionen = new Dictionary<string, ViewAktionAngefordertEventArgs.AktionWert>();

        public DialogMenu(IView pView, UltraToolbarsManager pToolbarsManager)
            : base(pView)
        {
            mToolbarsManager = pToolbarsManager;
            mToolbarsManager.ToolClick += ToolbarsManager_ToolClick;
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get { return mToolbarsManager; }
        }

        public void FügeAktionEin(ViewAktionAngefordertEventArgs.AktionWert pAktion, ToolBase pTool)
        {
            if (pTool != null)
            {
                mAktionen[pTool.Key] = pAktion;
            }
        }

        public override void SetzeGültigeAktionen(List<ViewAktionAngefordertEventArgs.AktionWert> pGültigeAktionen)
        {
            foreach (var lEintrag in mAktionen)
            {
                if (mToolbarsManager.Tools.Exists(lEintrag.Key))
                {
                    mToolbarsManager.Tools[lEintrag.Key].SharedProps.Enabled = pGültigeAktionen.Contains(lEintrag.Value);
                }
            }
        }

        void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            ViewAktionAngefordertEventArgs.AktionWert lAktion;
            if (e.Tool != null && mAktionen.TryGetValue(e.Tool.Key, out lAktion))
            {
                FordereAktionAn(lAktion);
            }
        }
    }

    /// <summary>
    /// Ribbon-Tabs eines Detail-Dialogs mit den Berichten, die für dessen Objekt aufrufbar sind.
    /// </summary>
    public class DialogMenuBerichtePlugins : IDisposable
    {
        readonly UltraToolbarsManager mToolbarsManager;
        readonly DialogMenu mDialogMenu;
        readonly IDatenObjekt mObjekt;
        readonly List<RibbonTab> mTabs = new List<RibbonTab>();
        readonly Dictionary<string, IBericht> mBerichte = new Dictionary<string, IBericht>();

        public DialogMenuBerichtePlugins(UltraToolbarsManager pToolbarsManager, DialogMenu pDialogMenu, IDatenObjekt pObjekt)
        {
            mToolbarsManager = pToolbarsManager;
            mDialogMenu = pDialogMenu;
            mObjekt = pObjekt;
            mToolbarsManager.ToolClick += ToolbarsManager_ToolClick;
        }

        public RibbonTab ErzeugeRibbonTab(string pBezeichnung)
        {
            RibbonTab lTab = new RibbonTab("BerichtePlugins" + mTabs.Count);
            lTab.Caption = pBezeichnung;
            mToolbarsManager.Ribbon.NonInheritedRibbonTabs.Add(lTab);
            mTabs.Add(lTab);
            return lTab;
        }

        /// <summary>
        /// Fügt dem Tab je Bericht des Typs, der für das Objekt aufrufbar ist, einen Knopf hinzu (höchstens pMaxAnzahl
        /// je Gruppe).
        /// </summary>
        public void FügeToolsHinzu(BerichtTyp pBerichtTyp, RibbonTab pTab, int pMaxAnzahl)
        {
            RibbonGroup lGruppe = null;
            int lAnzahl = 0;
            using (IKontext lKontext = KontextFactory.Neu(WinUI.KontextDaten))
            {
                foreach (IBericht lBericht in BcBerichte.Liefere(lKontext, pBerichtTyp).Where(x => x.IstAufrufbarFürObjekt(mObjekt.GetType())))
                {
                    if (lGruppe == null || lAnzahl % pMaxAnzahl == 0)
                    {
                        lGruppe = new RibbonGroup(pTab.Key + "_" + pTab.Groups.Count);
                        pTab.Groups.Add(lGruppe);
                    }
                    string lKey = pTab.Key + "_Bericht" + mBerichte.Count;
                    ButtonTool lTool = new ButtonTool(lKey);
                    lTool.SharedProps.Caption = lBericht.ToString();
                    mToolbarsManager.Tools.Add(lTool);
                    lGruppe.Tools.Add(lTool);
                    mBerichte[lKey] = lBericht;
                    lAnzahl++;
                }
            }
        }

        void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            IBericht lBericht;
            if (e.Tool != null && mBerichte.TryGetValue(e.Tool.Key, out lBericht))
            {
                lBericht.SetzeDatenquelle(new List<IDatenObjekt> { mObjekt });
                lBericht.ZeigeAnMitFilter(null);
            }
        }

        public void Dispose()
        {
            mToolbarsManager.ToolClick -= ToolbarsManager_ToolClick;
            foreach (RibbonTab lTab in mTabs)
            {
                mToolbarsManager.Ribbon.NonInheritedRibbonTabs.Remove(lTab);
            }
            mTabs.Clear();
            mBerichte.Clear();
        }
    }
}
