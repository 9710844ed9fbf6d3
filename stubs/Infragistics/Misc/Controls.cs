// Stand-in for the Infragistics control library (Infragistics.Win.Misc): group box, button, label,
// panel, tiles and the popup container, each on the nearest Windows Forms control.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    /// <summary>Innenabstand eines Rahmens; die Werte werden auf Padding übertragen.</summary>
    public partial class ContentPadding
    {
        private readonly Control mControl;

        internal ContentPadding(Control pControl) { mControl = pControl; }

        public int Left { get { return mControl.Padding.Left; } set { Padding p = mControl.Padding; p.Left = value; mControl.Padding = p; } }
        public int Top { get { return mControl.Padding.Top; } set { Padding p = mControl.Padding; p.Top = value; mControl.Padding = p; } }
        public int Right { get { return mControl.Padding.Right; } set { Padding p = mControl.Padding; p.Right = value; mControl.Padding = p; } }
        public int Bottom { get { return mControl.Padding.Bottom; } set { Padding p = mControl.Padding; p.Bottom = value; mControl.Padding = p; } }
    }

    /// <summary>
    /// Rahmen mit Überschrift.
    /// </summary>
    public partial class UltraGroupBox : GroupBox, ISupportInitialize
    {
        private readonly ContentPadding mContentPadding;
        private Appearance mAppearance;
        private GroupBoxBorderStyle mBorderStyle;

        public UltraGroupBox() { mContentPadding = new ContentPadding(this); }

        public Appearance Appearance
        {
            get { if (mAppearance == null) mAppearance = new Appearance(); return mAppearance; }
            set { mAppearance = value; if (value != null) value.AufControlAnwenden(this); }
        }

        public GroupBoxBorderStyle BorderStyle
        {
            get { return mBorderStyle; }
            set { mBorderStyle = value; Invalidate(); }
        }

        /// <summary>
        /// ContentAreaAppearance, HeaderAppearance, HeaderBorderStyle, HeaderPosition and ViewStyle
        /// are only stored in this stub and change nothing on screen, unlike the Infragistics group
        /// box, which draws them.
        /// </summary>
        public Appearance ContentAreaAppearance { get; set; }
        public ContentPadding ContentPadding { get { return mContentPadding; } }
        public Appearance HeaderAppearance { get; set; }
        public UIElementBorderStyle HeaderBorderStyle { get; set; }
        public GroupBoxHeaderPosition HeaderPosition { get; set; }
        public bool UseAppStyling { get; set; }
        public GroupBoxViewStyle ViewStyle { get; set; }

        public void BeginInit() { }

        public void EndInit() { }

        /// <summary>Ein mit ResumeLayout(false) ausstehendes Layout wird beim Erstellen nachgeholt, wie unter .NET.</summary>
        protected override void OnCreateControl() { base.OnCreateControl(); PerformLayout(); }

        /// <summary>Ohne Rahmen (BorderStyle None) wird nur der Inhalt gezeichnet.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (mBorderStyle == GroupBoxBorderStyle.None)
            {
                if (!string.IsNullOrEmpty(Text))
                    TextRenderer.DrawText(e.Graphics, Text, Font, new Point(2, 0), ForeColor);
                return;
            }
            base.OnPaint(e);
        }
    }

    public enum GroupBoxHeaderPosition { Default, TopInsideBorder, TopOnBorder, LeftInsideBorder, LeftOnBorder }

    public enum GroupBoxViewStyle { Default, Office2003, Office2007, VisualStudio2005, XP }

    /// <summary>
    /// Schaltfläche.
    /// </summary>
    public partial class UltraButton : Button
    {
        private Appearance mAppearance;

        public Appearance Appearance
        {
            get { if (mAppearance == null) mAppearance = new Appearance(); return mAppearance; }
            set
            {
                mAppearance = value;
                if (value == null) return;
                value.AufControlAnwenden(this);
                if (value.ImageAlsBild != null)
                {
                    Image = value.ImageAlsBild;
                    ImageAlign = ContentAlignment.MiddleCenter;
                    TextImageRelation = string.IsNullOrEmpty(Text) ? TextImageRelation.Overlay : TextImageRelation.ImageBeforeText;
                }
            }
        }

        /// <summary>
        /// These properties are only stored. Hot-tracking, pressed appearance, button style, image
        /// size, focus rectangle, outline, theming and text wrapping are not applied here as
        /// Infragistics applies them.
        /// </summary>
        public Appearance HotTrackAppearance { get; set; }
        public Appearance PressedAppearance { get; set; }

        /// <summary>Abstand um Bild und Text (waagrecht, senkrecht).</summary>
        public new Size Padding
        {
            get { return new Size(base.Padding.Left, base.Padding.Top); }
            set { base.Padding = new Padding(value.Width, value.Height, value.Width, value.Height); }
        }
        public UIElementButtonStyle ButtonStyle { get; set; }
        public Size ImageSize { get; set; }
        public bool ShowFocusRect { get; set; }
        public bool ShowOutline { get; set; }
        public bool UseAppStyling { get; set; }
        public bool UseOsThemes { get; set; }
        public bool WrapText { get; set; }
    }

    /// <summary>
    /// Beschriftung.
    /// </summary>
    public partial class UltraLabel : Label
    {
        private Appearance mAppearance;

        public Appearance Appearance
        {
            get { if (mAppearance == null) mAppearance = new Appearance(); return mAppearance; }
            set
            {
                mAppearance = value;
                if (value == null) return;
                value.AufControlAnwenden(this);
                if (value.ImageAlsBild != null) Image = value.ImageAlsBild;
                TextAlign = Ausrichtung(value.TextHAlign, value.TextVAlign);
            }
        }

        /// <summary>Abstand um den Text (waagrecht, senkrecht).</summary>
        public new Size Padding
        {
            get { return new Size(base.Padding.Left, base.Padding.Top); }
            set { base.Padding = new Padding(value.Width, value.Height, value.Width, value.Height); }
        }

        /// <summary>
        /// The border styles, ImageSize and WrapText are only stored and do not change how this
        /// label draws, unlike the Infragistics label.
        /// </summary>
        public UIElementBorderStyle BorderStyleInner { get; set; }
        public UIElementBorderStyle BorderStyleOuter { get; set; }
        public Size ImageSize { get; set; }
        public bool UseAppStyling { get; set; }
        public bool WrapText { get; set; } = true;

        internal static ContentAlignment Ausrichtung(HAlign pH, VAlign pV)
        {
            int lZeile = pV == VAlign.Middle ? 1 : pV == VAlign.Bottom ? 2 : 0;
            int lSpalte = pH == HAlign.Center ? 1 : pH == HAlign.Right ? 2 : 0;
            ContentAlignment[] lWerte =
            {
                ContentAlignment.TopLeft, ContentAlignment.TopCenter, ContentAlignment.TopRight,
                ContentAlignment.MiddleLeft, ContentAlignment.MiddleCenter, ContentAlignment.MiddleRight,
                ContentAlignment.BottomLeft, ContentAlignment.BottomCenter, ContentAlignment.BottomRight
            };
            return lWerte[lZeile * 3 + lSpalte];
        }
    }

    /// <summary>
    /// Panel mit Client-Bereich, in dem die Controls liegen.
    /// </summary>
    public partial class UltraPanel : Panel
    {
        private readonly UltraPanelClientArea mClientArea = new UltraPanelClientArea();
        private readonly ScrollProperties mVertikal;

        public UltraPanel()
        {
            mClientArea.Dock = DockStyle.Fill;
            Controls.Add(mClientArea);
            mVertikal = new ScrollProperties(this);
        }

        public UltraPanelClientArea ClientArea { get { return mClientArea; } }

        public new bool AutoScroll
        {
            get { return mClientArea.AutoScroll; }
            set { mClientArea.AutoScroll = value; }
        }

        /// <summary>
        /// Appearance and BorderStyle are only stored in this stub, whereas the Infragistics panel
        /// draws them.
        /// </summary>
        public Appearance Appearance { get; set; }
        public ScrollProperties VerticalScrollProperties { get { return mVertikal; } }
        public new UIElementBorderStyle BorderStyle { get; set; }

        /// <summary>Bildlaufposition des Client-Bereichs.</summary>
        public partial class ScrollProperties
        {
            private readonly UltraPanel mPanel;

            internal ScrollProperties(UltraPanel pPanel) { mPanel = pPanel; }

            public int Value
            {
                get { return mPanel.mClientArea.VerticalScroll.Value; }
                set { mPanel.mClientArea.AutoScrollPosition = new Point(-mPanel.mClientArea.AutoScrollPosition.X, value); }
            }
        }
    }

    /// <summary>Client-Bereich eines UltraPanel.</summary>
    public partial class UltraPanelClientArea : Panel
    {
    }

    /// <summary>
    /// Kachel in einem UltraTilePanel.
    /// </summary>
    public partial class UltraTile : GroupBox
    {
        private readonly TileSettings mSettings = new TileSettings();

        public UltraTile() { }

        public UltraTile(string pCaption) { Caption = pCaption; }

        public string Caption { get { return Text; } set { Text = value; } }

        /// <summary>Inhalt der Kachel.</summary>
        public Control Control
        {
            get { return Controls.Count > 0 ? Controls[0] : null; }
            set
            {
                if (value == null) return;
                value.Dock = DockStyle.Fill;
                if (!Controls.Contains(value)) Controls.Add(value);
            }
        }

        public Point PositionInNormalMode { get; set; }
        public TileSettings Settings { get { return mSettings; } }
        public TileState State { get; private set; } = TileState.Normal;

        /// <summary>
        /// pAnimieren is ignored, and only Minimized changes anything here, by hiding the tile.
        /// Large, Small and Maximized leave the tile's size to the grid layout, whereas
        /// Infragistics gives such tiles their own sizes.
        /// </summary>
        public void SetState(TileState pZustand, bool pAnimieren)
        {
            State = pZustand;
            Visible = pZustand != TileState.Minimized;
            if (Parent != null) Parent.PerformLayout();
        }
    }

    public enum TileState { Normal, Large, Small, Minimized, Maximized }

    /// <summary>Einstellungen der Kacheln.</summary>
    public partial class TileSettings
    {
        /// <summary>
        /// Every setting is only stored: this stub draws no close or state button, header or
        /// shadow, unlike Infragistics.
        /// </summary>
        public Appearance Appearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public Appearance HeaderAppearance { get; set; }
        public TileHeaderPosition HeaderPosition { get; set; }
        public DefaultableBoolean ShowCloseButton { get; set; }
        public DefaultableBoolean ShowStateChangeButton { get; set; }
        public DefaultableBoolean ShowTileShadow { get; set; }
    }

    /// <summary>
    /// Panel, das seine Kacheln in einem Raster anordnet.
    /// </summary>
    public partial class UltraTilePanel : Panel
    {
        private readonly TileSettings mTileSettings = new TileSettings();
        private readonly TilesCollection mTiles;

        public UltraTilePanel() { mTiles = new TilesCollection(this); }

        public TileSettings TileSettings { get { return mTileSettings; } }
        public TilesCollection Tiles { get { return mTiles; } }
        public Appearance Appearance { get; set; }
        public new UIElementBorderStyle BorderStyle { get; set; }
        public int MaximumColumns { get; set; }
        public int MaximumRows { get; set; }
        public int MaximumVisibleLargeTiles { get; set; }
        public int MinimumColumns { get; set; }
        public int MinimumRows { get; set; }
        public Size NormalModeDimensions { get; set; }

        /// <summary>Ordnet die sichtbaren Kacheln nach ihrer Position in einem Raster an.</summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            // Every visible tile gets an equal cell of a grid whose column count comes from
            // NormalModeDimensions.Width or MaximumColumns. MaximumRows, MinimumColumns,
            // MinimumRows, MaximumVisibleLargeTiles and NormalModeDimensions.Height are ignored
            // here, unlike in the Infragistics layout.
            base.OnLayout(levent);
            List<UltraTile> lKacheln = mTiles.Where(k => k.Visible).OrderBy(k => k.PositionInNormalMode.Y).ThenBy(k => k.PositionInNormalMode.X).ToList();
            if (lKacheln.Count == 0) return;
            int lSpalten = NormalModeDimensions.Width > 0 ? NormalModeDimensions.Width : (MaximumColumns > 0 ? MaximumColumns : 1);
            lSpalten = Math.Max(1, Math.Min(lSpalten, lKacheln.Count));
            int lZeilen = (lKacheln.Count + lSpalten - 1) / lSpalten;
            Rectangle lFläche = DisplayRectangle;
            int lBreite = lFläche.Width / lSpalten, lHöhe = lFläche.Height / lZeilen;
            for (int i = 0; i < lKacheln.Count; i++)
                lKacheln[i].Bounds = new Rectangle(lFläche.X + (i % lSpalten) * lBreite, lFläche.Y + (i / lSpalten) * lHöhe, lBreite, lHöhe);
        }

        /// <summary>Die Kacheln des Panels.</summary>
        public partial class TilesCollection : IEnumerable<UltraTile>
        {
            private readonly UltraTilePanel mPanel;
            private readonly List<UltraTile> mListe = new List<UltraTile>();

            internal TilesCollection(UltraTilePanel pPanel) { mPanel = pPanel; }

            public int Count { get { return mListe.Count; } }
            public UltraTile this[int pIndex] { get { return mListe[pIndex]; } }

            public void Add(UltraTile pKachel)
            {
                mListe.Add(pKachel);
                mPanel.Controls.Add(pKachel);
            }

            public IEnumerator<UltraTile> GetEnumerator() { return mListe.GetEnumerator(); }
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
        }
    }

    /// <summary>
    /// Zeigt ein Control als Popup unter einem anderen an.
    /// </summary>
    public partial class UltraPopupControlContainer : Component
    {
        private ToolStripDropDown mPopup;

        public UltraPopupControlContainer() { }

        public UltraPopupControlContainer(IContainer pContainer) { if (pContainer != null) pContainer.Add(this); }

        public Control PopupControl { get; set; }
        public Size PreferredDropDownSize { get; set; }
        public bool IsDisplayed { get { return mPopup != null && mPopup.Visible; } }

        public void Show() { Show(Cursor.Position); }

        public void Show(Control pBezug)
        {
            Point lPunkt = pBezug == null ? Cursor.Position : pBezug.PointToScreen(new Point(0, pBezug.Height));
            Show(lPunkt);
        }

        public void Show(Point pBildschirmPunkt)
        {
            if (PopupControl == null) return;
            Close();
            if (PreferredDropDownSize.Width > 0 && PreferredDropDownSize.Height > 0) PopupControl.Size = PreferredDropDownSize;
            ToolStripControlHost lHost = new ToolStripControlHost(PopupControl) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = PopupControl.Size };
            mPopup = new ToolStripDropDown { Padding = Padding.Empty };
            mPopup.Items.Add(lHost);
            mPopup.Show(pBildschirmPunkt);
        }

        public void Close()
        {
            if (mPopup == null) return;
            mPopup.Close();
            if (mPopup.Items.Count > 0)
            {
                ToolStripControlHost lHost = (ToolStripControlHost)mPopup.Items[0];
                mPopup.Items.Clear();
                lHost.Control.Parent = null;
            }
            mPopup.Dispose();
            mPopup = null;
        }
    }
}
