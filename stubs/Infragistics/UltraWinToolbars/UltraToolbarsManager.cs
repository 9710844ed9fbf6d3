// Stand-in for the Infragistics control library (Infragistics.Win.UltraWinToolbars): the toolbars
// manager with its tools, toolbars and ribbon model. The dock areas show the toolbars (and the
// ribbon's groups) as Windows Forms ToolStrips; a click on a tool raises ToolClick.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public partial class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase pTool) { Tool = pTool; }
        public ToolBase Tool { get; private set; }
    }

    /// <summary>
    /// Verwaltet Werkzeuge, Symbolleisten und Menüband eines Containers.
    /// </summary>
    public partial class UltraToolbarsManager : Component, ISupportInitialize
    {
        private readonly RootToolsCollection mTools;
        private readonly UltraToolbarsCollection mToolbars;
        private readonly Ribbon mRibbon;
        private readonly List<UltraToolbarsDockArea> mDockAreas = new List<UltraToolbarsDockArea>();

        public UltraToolbarsManager()
        {
            mTools = new RootToolsCollection(this);
            mToolbars = new UltraToolbarsCollection(this);
            mRibbon = new Ribbon(this);
        }

        public UltraToolbarsManager(IContainer pContainer) : this() { if (pContainer != null) pContainer.Add(this); }

        public RootToolsCollection Tools { get { return mTools; } }
        public UltraToolbarsCollection Toolbars { get { return mToolbars; } }
        public Ribbon Ribbon { get { return mRibbon; } }
        public int DesignerFlags { get; set; }
        public Control DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        /// <summary>
        /// MenuAnimationStyle, ShowFullMenusDelay, Style and both image lists are only stored in
        /// this stub. The library uses them for menu animation, the full-menu delay, the visual
        /// style and tool images.
        /// </summary>
        public MenuAnimationStyle MenuAnimationStyle { get; set; }
        public int ShowFullMenusDelay { get; set; }
        public ToolbarStyle Style { get; set; }
        public ImageList ImageListSmall { get; set; }
        public ImageList ImageListLarge { get; set; }

        public event ToolClickEventHandler ToolClick;

        public void BeginInit() { }

        public void EndInit() { Aktualisieren(); }

        internal void DockAreaAnmelden(UltraToolbarsDockArea pBereich)
        {
            if (!mDockAreas.Contains(pBereich)) mDockAreas.Add(pBereich);
            pBereich.Aufbauen();
        }

        /// <summary>Zeigt Werkzeuge und Symbolleisten in den Andockbereichen neu an.</summary>
        internal void Aktualisieren()
        {
            foreach (UltraToolbarsDockArea lBereich in mDockAreas) lBereich.Aufbauen();
        }

        /// <summary>Gemeinsame Eigenschaften eines Werkzeugs (die des Werkzeugs mit diesem Schlüssel in Tools).</summary>
        internal SharedProps GemeinsameEigenschaften(ToolBase pWerkzeug)
        {
            ToolBase lWurzel = mTools.Suche(pWerkzeug.Key);
            return (lWurzel ?? pWerkzeug).SharedPropsInternal;
        }

        internal void OnToolClick(ToolBase pWerkzeug)
        {
            ToolBase lWurzel = mTools.Suche(pWerkzeug.Key) ?? pWerkzeug;
            if (ToolClick != null) ToolClick(this, new ToolClickEventArgs(lWurzel));
        }
    }

    /// <summary>
    /// Andockbereich (oben, unten, links, rechts), der die Symbolleisten anzeigt.
    /// </summary>
    public partial class UltraToolbarsDockArea : Panel
    {
        private readonly ToolStrip mLeiste = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Fill, AutoSize = false };
        private UltraToolbarsManager mManager;
        private DockedPosition mPosition;

        public UltraToolbarsDockArea()
        {
            Controls.Add(mLeiste);
            Height = 0;
        }

        public DockedPosition DockedPosition
        {
            get { return mPosition; }
            set
            {
                mPosition = value;
                Dock = value == DockedPosition.Top ? DockStyle.Top : value == DockedPosition.Bottom ? DockStyle.Bottom : value == DockedPosition.Left ? DockStyle.Left : DockStyle.Right;
                mLeiste.LayoutStyle = value == DockedPosition.Left || value == DockedPosition.Right ? ToolStripLayoutStyle.VerticalStackWithOverflow : ToolStripLayoutStyle.HorizontalStackWithOverflow;
            }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get { return mManager; }
            set { mManager = value; if (value != null) value.DockAreaAnmelden(this); }
        }

        public int InitialResizeAreaExtent { get; set; }

        /// <summary>Baut die Schaltflächen der Symbolleisten (und Menüband-Gruppen) dieses Bereichs auf.</summary>
        internal void Aufbauen()
        {
            mLeiste.Items.Clear();
            if (mManager == null) return;
            List<ToolBase> lWerkzeuge = new List<ToolBase>();
            foreach (UltraToolbar lLeiste in mManager.Toolbars.Where(t => t.Visible && t.DockedPosition == mPosition))
                lWerkzeuge.AddRange(lLeiste.NonInheritedTools);
            // The ribbon appears here only as extra items on the top strip. The groups of every
            // tab are strung together with no tab or group captions, and the application menu and
            // quick access toolbar never appear. The library's ribbon shows selectable tabs with
            // captioned groups.
            if (mPosition == DockedPosition.Top && mManager.Ribbon.Visible)
                foreach (RibbonTab lTab in mManager.Ribbon.NonInheritedRibbonTabs)
                    foreach (RibbonGroup lGruppe in lTab.Groups)
                        lWerkzeuge.AddRange(lGruppe.Tools);
            foreach (ToolBase lWerkzeug in lWerkzeuge)
            {
                if (lWerkzeug.InstanceProps.IsFirstInGroup && mLeiste.Items.Count > 0) mLeiste.Items.Add(new ToolStripSeparator());
                mLeiste.Items.Add(Eintrag(lWerkzeug));
            }
            bool lLeer = mLeiste.Items.Count == 0;
            bool lHorizontal = mPosition == DockedPosition.Top || mPosition == DockedPosition.Bottom;
            if (lHorizontal) Height = lLeer ? 0 : 27; else Width = lLeer ? 0 : 27;
        }

        private ToolStripItem Eintrag(ToolBase pWerkzeug)
        {
            SharedProps lProps = mManager.GemeinsameEigenschaften(pWerkzeug);
            string lText = lProps.Caption ?? pWerkzeug.Key;
            // Only an Image object set on the appearance gives a picture in this stub. The library
            // also accepts an index or key into the manager's image lists, and such a value shows
            // no picture here.
            Image lBild = lProps.AppearancesSmall.Appearance?.ImageAlsBild ?? lProps.AppearancesLarge.Appearance?.ImageAlsBild;
            ToolStripItem lEintrag;
            PopupMenuTool lMenu = pWerkzeug as PopupMenuTool;
            if (lMenu != null)
            {
                ToolStripDropDownButton lKnopf = new ToolStripDropDownButton(lText, lBild);
                foreach (ToolBase lUnter in lMenu.Tools) lKnopf.DropDownItems.Add(Eintrag(lUnter));
                lEintrag = lKnopf;
            }
            else if (pWerkzeug is LabelTool)
                lEintrag = new ToolStripLabel(lText, lBild);
            else
            {
                ToolStripButton lKnopf = new ToolStripButton(lText, lBild);
                lKnopf.Click += (s, e) => mManager.OnToolClick(pWerkzeug);
                lEintrag = lKnopf;
            }
            lEintrag.DisplayStyle = lProps.DisplayStyle == ToolDisplayStyle.TextOnlyAlways || lBild == null ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
            lEintrag.Enabled = lProps.Enabled;
            lEintrag.Visible = lProps.Visible;
            lEintrag.ToolTipText = lProps.ToolTipText;
            return lEintrag;
        }
    }

    /// <summary>Basis der Werkzeuge.</summary>
    public abstract partial class ToolBase : Infragistics.Shared.SubObjectBase
    {
        private readonly SharedProps mSharedProps;
        private readonly InstanceProps mInstanceProps = new InstanceProps();

        protected ToolBase(string pKey)
        {
            Key = pKey;
            mSharedProps = new SharedProps(this);
        }

        public string Key { get; private set; }

        internal UltraToolbarsManager Manager { get; set; }

        /// <summary>Gemeinsame Eigenschaften aller Instanzen dieses Werkzeugs.</summary>
        public SharedProps SharedProps
        {
            get { return Manager != null ? Manager.GemeinsameEigenschaften(this) : mSharedProps; }
        }

        public SharedProps SharedPropsInternal { get { return mSharedProps; } }
        public InstanceProps InstanceProps { get { return mInstanceProps; } }

        internal void Geändert() { if (Manager != null) Manager.Aktualisieren(); }
    }

    public partial class ButtonTool : ToolBase
    {
        public ButtonTool(string pKey) : base(pKey) { }
    }

    public partial class LabelTool : ToolBase
    {
        public LabelTool(string pKey) : base(pKey) { }
    }

    public partial class PopupMenuTool : ToolBase
    {
        private readonly ToolsCollection mTools = new ToolsCollection(null);

        public PopupMenuTool(string pKey) : base(pKey) { }

        public ToolsCollection Tools { get { return mTools; } }
    }

    /// <summary>Gemeinsame Eigenschaften eines Werkzeugs.</summary>
    public partial class SharedProps
    {
        private readonly ToolBase mWerkzeug;
        private bool mEnabled = true;
        private bool mVisible = true;
        private string mCaption;

        internal SharedProps(ToolBase pWerkzeug) { mWerkzeug = pWerkzeug; }

        public string Caption { get { return mCaption; } set { mCaption = value; mWerkzeug.Geändert(); } }
        public bool Enabled { get { return mEnabled; } set { mEnabled = value; mWerkzeug.Geändert(); } }
        public bool Visible { get { return mVisible; } set { mVisible = value; mWerkzeug.Geändert(); } }
        /// <summary>
        /// Caption, Enabled and Visible rebuild the strips when they change, but ToolTipText and
        /// DisplayStyle do not. A change to either shows only after the next rebuild in this stub,
        /// while the library updates the tool at once.
        /// </summary>
        public string ToolTipText { get; set; }
        public ToolDisplayStyle DisplayStyle { get; set; }
        /// <summary>
        /// Shortcut is only stored here, so a key press never triggers the tool in this stub. The
        /// library's manager raises ToolClick for the shortcut.
        /// </summary>
        public Shortcut Shortcut { get; set; }
        public AppearancesHolder AppearancesLarge { get; } = new AppearancesHolder();
        public AppearancesHolder AppearancesSmall { get; } = new AppearancesHolder();
    }

    /// <summary>Eigenschaften einer Instanz eines Werkzeugs.</summary>
    public partial class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
        /// <summary>
        /// PreferredSizeOnRibbon is ignored in this stub, and every tool gets the same strip item.
        /// The library's ribbon draws large tools bigger.
        /// </summary>
        public RibbonToolSize PreferredSizeOnRibbon { get; set; }
    }

    /// <summary>Werkzeuge (einer Symbolleiste, Gruppe oder eines Menüs).</summary>
    public partial class ToolsCollection : IEnumerable<ToolBase>, IEnumerable
    {
        private readonly UltraToolbarsManager mManager;
        protected readonly List<ToolBase> mListe = new List<ToolBase>();

        internal ToolsCollection(UltraToolbarsManager pManager) { mManager = pManager; }

        public int Count { get { return mListe.Count; } }
        public ToolBase this[int pIndex] { get { return mListe[pIndex]; } }

        public ToolBase this[string pKey]
        {
            get
            {
                ToolBase lWerkzeug = Suche(pKey);
                if (lWerkzeug == null) throw new ArgumentException("Werkzeug '" + pKey + "' existiert nicht.");
                return lWerkzeug;
            }
        }

        internal ToolBase Suche(string pKey) { return mListe.FirstOrDefault(w => w.Key == pKey); }

        public bool Exists(string pKey) { return Suche(pKey) != null; }

        public void Add(ToolBase pWerkzeug) { AddRange(new[] { pWerkzeug }); }

        public void AddRange(ToolBase[] pWerkzeuge)
        {
            foreach (ToolBase lWerkzeug in pWerkzeuge)
            {
                if (mManager != null) lWerkzeug.Manager = mManager;
                mListe.Add(lWerkzeug);
            }
            if (mManager != null) mManager.Aktualisieren();
        }

        public IEnumerator<ToolBase> GetEnumerator() { return mListe.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>Die Werkzeuge des Managers (Definitionen nach Schlüssel).</summary>
    public partial class RootToolsCollection : ToolsCollection
    {
        internal RootToolsCollection(UltraToolbarsManager pManager) : base(pManager) { }
    }

    /// <summary>Symbolleiste.</summary>
    public partial class UltraToolbar : Infragistics.Shared.SubObjectBase
    {
        public UltraToolbar(string pKey)
        {
            Key = pKey;
            NonInheritedTools = new ToolsCollection(null);
        }

        public string Key { get; private set; }
        public string Text { get; set; }
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public DockedPosition DockedPosition { get; set; } = DockedPosition.Top;
        public Size FloatingSize { get; set; }
        /// <summary>
        /// Changing Visible, DockedPosition or Text after the toolbar is added redraws nothing in
        /// this stub, and Text is never shown. The library updates the toolbar at once.
        /// </summary>
        public bool Visible { get; set; } = true;
        public ToolsCollection NonInheritedTools { get; private set; }
        public ToolbarSettings Settings { get; } = new ToolbarSettings();
    }

    /// <summary>Einstellungen einer Symbolleiste.</summary>
    public partial class ToolbarSettings
    {
        /// <summary>
        /// Every setting here is only stored, with no floating, customizing, hiding or grab handles
        /// in this stub. None of them has any effect.
        /// </summary>
        public DefaultableBoolean AllowCustomize { get; set; }
        public DefaultableBoolean AllowDockBottom { get; set; }
        public DefaultableBoolean AllowDockLeft { get; set; }
        public DefaultableBoolean AllowDockRight { get; set; }
        public DefaultableBoolean AllowHiding { get; set; }
        public UIElementBorderStyle BorderStyleDocked { get; set; }
        public DefaultableBoolean FillEntireRow { get; set; }
        public GrabHandleStyle GrabHandleStyle { get; set; }
    }

    /// <summary>Die Symbolleisten des Managers.</summary>
    public partial class UltraToolbarsCollection : IEnumerable<UltraToolbar>, IEnumerable
    {
        private readonly UltraToolbarsManager mManager;
        private readonly List<UltraToolbar> mListe = new List<UltraToolbar>();

        internal UltraToolbarsCollection(UltraToolbarsManager pManager) { mManager = pManager; }

        public int Count { get { return mListe.Count; } }
        public UltraToolbar this[int pIndex] { get { return mListe[pIndex]; } }
        public UltraToolbar this[string pKey] { get { return mListe.First(t => t.Key == pKey); } }

        public void AddRange(UltraToolbar[] pLeisten)
        {
            mListe.AddRange(pLeisten);
            mManager.Aktualisieren();
        }

        public IEnumerator<UltraToolbar> GetEnumerator() { return mListe.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>Menüband: Register mit Gruppen von Werkzeugen, Anwendungsmenü, Schnellzugriff.</summary>
    public partial class Ribbon
    {
        private readonly UltraToolbarsManager mManager;
        private bool mVisible;

        internal Ribbon(UltraToolbarsManager pManager)
        {
            mManager = pManager;
            NonInheritedRibbonTabs = new RibbonTabCollection(pManager);
            ApplicationMenu = new ApplicationMenu();
            ApplicationMenu2010 = new ApplicationMenu2010();
            QuickAccessToolbar = new QuickAccessToolbar();
        }

        public string Caption { get; set; }
        public string FileMenuButtonCaption { get; set; }
        public FileMenuStyle FileMenuStyle { get; set; }
        public RibbonTabCollection NonInheritedRibbonTabs { get; private set; }
        public ApplicationMenu ApplicationMenu { get; private set; }
        public ApplicationMenu2010 ApplicationMenu2010 { get; private set; }
        public QuickAccessToolbar QuickAccessToolbar { get; private set; }

        public bool Visible
        {
            get { return mVisible; }
            set { mVisible = value; mManager.Aktualisieren(); }
        }
    }

    public partial class ApplicationMenu
    {
        public ApplicationMenuArea ToolAreaLeft { get; } = new ApplicationMenuArea();
        public ApplicationMenuArea ToolAreaRight { get; } = new ApplicationMenuArea();
    }

    public partial class ApplicationMenuArea
    {
        public ToolsCollection NonInheritedTools { get; } = new ToolsCollection(null);
        public int MaxWidth { get; set; }
        public int MinWidth { get; set; }
    }

    public partial class ApplicationMenu2010
    {
        public ApplicationMenuArea NavigationMenu { get; } = new ApplicationMenuArea();
    }

    public partial class QuickAccessToolbar
    {
        public ToolsCollection NonInheritedTools { get; } = new ToolsCollection(null);
    }

    /// <summary>Register des Menübands.</summary>
    public partial class RibbonTab : Infragistics.Shared.SubObjectBase
    {
        public RibbonTab(string pKey)
        {
            Key = pKey;
            Groups = new RibbonGroupCollection();
        }

        public string Key { get; private set; }
        public string Caption { get; set; }
        public RibbonGroupCollection Groups { get; private set; }
    }

    /// <summary>Gruppe eines Registers.</summary>
    public partial class RibbonGroup : Infragistics.Shared.SubObjectBase
    {
        public RibbonGroup(string pKey)
        {
            Key = pKey;
            Tools = new ToolsCollection(null);
        }

        public string Key { get; private set; }
        public string Caption { get; set; }
        public ToolsCollection Tools { get; private set; }
    }

    public partial class RibbonGroupCollection : List<RibbonGroup>
    {
        public new void AddRange(IEnumerable<RibbonGroup> pGruppen) { base.AddRange(pGruppen); }
    }

    public partial class RibbonTabCollection : List<RibbonTab>
    {
        private readonly UltraToolbarsManager mManager;

        internal RibbonTabCollection(UltraToolbarsManager pManager) { mManager = pManager; }

        public new void AddRange(IEnumerable<RibbonTab> pRegister)
        {
            base.AddRange(pRegister);
            mManager.Aktualisieren();
        }
    }
}
