// Stand-in for the Infragistics control library (Infragistics.Win.UltraWinGrid): the grid's layout
// model - layout, override, bands, columns and headers. The bands and columns are filled from the
// data source when it is bound (see UltraGridBase); settings made in the designer stay on them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// Layout eines Grids: Bänder, Vorgaben (Override) und Darstellung.
    /// </summary>
    public partial class UltraGridLayout : SubObjectBase
    {
        private readonly BandsCollection mBands;
        private readonly UltraGridOverride mOverride = new UltraGridOverride();
        private readonly ValueListsCollection mValueLists = new ValueListsCollection();
        private readonly GroupByBox mGroupByBox = new GroupByBox();

        public UltraGridLayout() { mBands = new BandsCollection(this); }

        internal UltraGridLayout(UltraGridBase pGrid) : this() { Grid = pGrid; }

        /// <summary>Das Grid, zu dem das Layout gehört.</summary>
        public UltraGridBase Grid { get; internal set; }

        public BandsCollection Bands { get { return mBands; } }

        /// <summary>Vom Designer befüllte Bänder; sie werden beim Binden mit den Daten zusammengeführt.</summary>
        public BandsCollection BandsSerializer { get { return mBands; } }

        public UltraGridOverride Override { get { return mOverride; } }
        public ValueListsCollection ValueLists { get { return mValueLists; } }
        public GroupByBox GroupByBox { get { return mGroupByBox; } }

        public Appearance Appearance { get; set; }
        public Appearance CaptionAppearance { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public AutoFitStyle AutoFitStyle { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public UIElementBorderStyle BorderStyleCaption { get; set; }
        public int InterBandSpacing { get; set; }
        public LoadStyle LoadStyle { get; set; }
        public int MaxBandDepth { get; set; } = 100;
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public NewBandLoadStyle NewBandLoadStyle { get; set; }
        public NewColumnLoadStyle NewColumnLoadStyle { get; set; }
        public Color RowConnectorColor { get; set; }
        public RowConnectorStyle RowConnectorStyle { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public ViewStyle ViewStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }

        /// <summary>Oberstes Element der Anzeige (Treffertest über Koordinaten).</summary>
        public UIElement UIElement { get { return new UIElement(this); } }

        /// <summary>Wertet die Filter aller Bänder neu aus.</summary>
        public void RefreshFilters()
        {
            if (Grid != null) Grid.FilterAnwenden();
        }

        /// <summary>Kopie eines Bandes (Spalten mit Überschrift, Sichtbarkeit, Position, Format) in einem neuen Layout.</summary>
        internal static UltraGridLayout KopieVon(UltraGridBand pBand)
        {
            UltraGridLayout lKopie = new UltraGridLayout();
            UltraGridBand lBand = new UltraGridBand(pBand.Key, -1);
            lKopie.Bands.Add(lBand);
            foreach (UltraGridColumn lSpalte in pBand.Columns)
            {
                UltraGridColumn lNeu = new UltraGridColumn(lSpalte.Key);
                lNeu.Header.Caption = lSpalte.Header.Caption;
                lNeu.Header.VisiblePosition = lSpalte.Header.VisiblePosition;
                lNeu.Hidden = lSpalte.Hidden;
                lNeu.Format = lSpalte.Format;
                lNeu.Width = lSpalte.Width;
                lNeu.Eigenschaft = lSpalte.Eigenschaft;
                lNeu.ValueList = lSpalte.ValueList;
                lNeu.IsChaptered = lSpalte.IsChaptered;
                lBand.Columns.Hinzufügen(lNeu);
            }
            return lKopie;
        }

        /// <summary>Meldet eine Änderung an Spalten oder Bändern an die Anzeige.</summary>
        internal void Geändert()
        {
            if (Grid != null) Grid.LayoutGeändert();
        }
    }

    /// <summary>
    /// Vorgaben für Bänder, Zeilen und Zellen.
    /// </summary>
    public partial class UltraGridOverride : SubObjectBase
    {
        public Appearance ActiveCardCaptionAppearance { get; set; }
        public Appearance ActiveCellAppearance { get; set; }
        public Appearance ActiveRowAppearance { get; set; }
        public Appearance AddRowAppearance { get; set; }
        public AllowAddNew AllowAddNew { get; set; }
        public AllowColMoving AllowColMoving { get; set; }
        public AllowColSizing AllowColSizing { get; set; }
        public AllowColSwapping AllowColSwapping { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public DefaultableBoolean AllowUpdate { get; set; }
        public UIElementBorderStyle BorderStyleCardArea { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public Appearance CardAreaAppearance { get; set; }
        public Appearance CardCaptionAppearance { get; set; }
        public Appearance CellAppearance { get; set; } = new Appearance();
        public CellClickAction CellClickAction { get; set; }
        public CellDisplayStyle CellDisplayStyle { get; set; }
        public int CellPadding { get; set; }
        public int DefaultRowHeight { get; set; }
        public Appearance EditCellAppearance { get; set; }
        public FilterClearButtonLocation FilterClearButtonLocation { get; set; }
        public FilterEvaluationTrigger FilterEvaluationTrigger { get; set; }
        public FilterOperandDropDownItems FilterOperandDropDownItems { get; set; }
        public FilterOperandStyle FilterOperandStyle { get; set; }
        public FilterOperatorDefaultValue FilterOperatorDefaultValue { get; set; }
        public FilterOperatorLocation FilterOperatorLocation { get; set; }
        public Appearance FilterRowAppearance { get; set; }
        public object FilterUIProvider { get; set; }
        public FilterUIType FilterUIType { get; set; }
        public Appearance GroupByRowAppearance { get; set; } = new Appearance();
        public Appearance HeaderAppearance { get; set; } = new Appearance();
        public HeaderClickAction HeaderClickAction { get; set; }
        public HeaderPlacement HeaderPlacement { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public int MinRowHeight { get; set; }
        public Appearance RowAppearance { get; set; } = new Appearance();
        public Appearance RowSelectorAppearance { get; set; }
        public RowSelectorHeaderStyle RowSelectorHeaderStyle { get; set; }
        public int RowSelectorWidth { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
        public RowSizing RowSizing { get; set; }
        public int RowSizingAutoMaxLines { get; set; }
        public SelectType SelectTypeCell { get; set; }
        public SelectType SelectTypeCol { get; set; }
        public SelectType SelectTypeRow { get; set; }
        public Appearance SelectedCardCaptionAppearance { get; set; }
        public Appearance SelectedRowAppearance { get; set; }
        public SummaryDisplayAreas SummaryDisplayArea { get; set; }
        public SupportDataErrorInfo SupportDataErrorInfo { get; set; }
        public Appearance TemplateAddRowAppearance { get; set; }
        public TipStyle TipStyleScroll { get; set; }
    }

    public enum HeaderPlacement { Default, RepeatOnBreak, FixedOnTop, OncePerRowIsland, OncePerGroupedRowIsland }

    /// <summary>Bereich zum Gruppieren über dem Grid.</summary>
    public partial class GroupByBox : SubObjectBase
    {
        public Appearance Appearance { get; set; }
        public Appearance BandLabelAppearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        /// <summary>
        /// The group-by box starts hidden in this stub; in UltraWinGrid it is shown unless Hidden
        /// is set.
        /// </summary>
        public bool Hidden { get; set; } = true;
        public Appearance PromptAppearance { get; set; }
        public GroupByBoxStyle Style { get; set; }
    }

    public enum GroupByBoxStyle { Full, Compact }

    /// <summary>In welche Richtung Zelle bzw. Beschriftung einer Spalte im Zeilenlayout vergrössert werden kann.</summary>
    public enum RowLayoutSizing { Default, None, Horizontal, Vertical, Both }

    /// <summary>
    /// Die Bänder eines Layouts (Band 0 = Liste der Datenquelle, weitere = Relationen).
    /// </summary>
    public partial class BandsCollection : IEnumerable<UltraGridBand>, IEnumerable
    {
        private readonly List<UltraGridBand> mBänder = new List<UltraGridBand>();

        internal BandsCollection(UltraGridLayout pLayout) { Layout = pLayout; }

        public UltraGridLayout Layout { get; private set; }
        public int Count { get { return mBänder.Count; } }
        /// <summary>Band 0 besteht immer, auch vor dem Binden einer Datenquelle (es wird dann leer angelegt).</summary>
        public UltraGridBand this[int pIndex]
        {
            get
            {
                // Band 0 is created empty on first read here, so indexing 0 before any band exists
                // yields a band keyed "Band 0" with no columns instead of failing.
                if (pIndex == 0 && mBänder.Count == 0) Add(new UltraGridBand("Band 0", -1));
                return mBänder[pIndex];
            }
        }

        public UltraGridBand this[string pKey]
        {
            get
            {
                UltraGridBand lBand = mBänder.FirstOrDefault(b => string.Equals(b.Key, pKey, StringComparison.OrdinalIgnoreCase));
                if (lBand == null) throw new ArgumentException("Band '" + pKey + "' existiert nicht.");
                return lBand;
            }
        }

        public bool Exists(string pKey) { return mBänder.Any(b => string.Equals(b.Key, pKey, StringComparison.OrdinalIgnoreCase)); }

        /// <summary>Fügt ein Band hinzu (Designer).</summary>
        public void Add(UltraGridBand pBand)
        {
            pBand.Layout = Layout;
            mBänder.Add(pBand);
        }

        internal void Clear() { mBänder.Clear(); }

        internal List<UltraGridBand> Liste { get { return mBänder; } }

        public IEnumerator<UltraGridBand> GetEnumerator() { return mBänder.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>
    /// Ein Band: die Spalten einer Liste der Datenquelle.
    /// </summary>
    public partial class UltraGridBand : SubObjectBase
    {
        private readonly ColumnsCollection mColumns;
        private readonly UltraGridOverride mOverride = new UltraGridOverride();
        private readonly BandHeader mHeader = new BandHeader();
        private readonly CardSettings mCardSettings = new CardSettings();
        private readonly ColumnFiltersCollection mColumnFilters;
        private readonly SortedColumnsCollection mSortedColumns;
        private readonly GroupsCollection mGroups = new GroupsCollection();
        private bool mHidden;

        public UltraGridBand(string pKey, int pParentIndex)
        {
            Key = pKey;
            ParentIndex = pParentIndex;
            mColumns = new ColumnsCollection(this);
            mColumnFilters = new ColumnFiltersCollection(this);
            mSortedColumns = new SortedColumnsCollection(this);
        }

        public string Key { get; internal set; }

        /// <summary>Index des übergeordneten Bandes (-1 für das oberste).</summary>
        internal int ParentIndex { get; set; }

        public UltraGridLayout Layout { get; internal set; }
        public int Index { get { return Layout == null ? -1 : Layout.Bands.Liste.IndexOf(this); } }

        public UltraGridBand ParentBand
        {
            get { return Layout == null || ParentIndex < 0 || ParentIndex >= Layout.Bands.Count ? null : Layout.Bands[ParentIndex]; }
        }

        public ColumnsCollection Columns { get { return mColumns; } }
        public UltraGridOverride Override { get { return mOverride; } }
        public BandHeader Header { get { return mHeader; } }
        public CardSettings CardSettings { get { return mCardSettings; } }
        public ColumnFiltersCollection ColumnFilters { get { return mColumnFilters; } }
        public SortedColumnsCollection SortedColumns { get { return mSortedColumns; } }
        public GroupsCollection Groups { get { return mGroups; } }
        public bool HasSortedColumns { get { return mSortedColumns.Count > 0; } }

        public bool CardView { get; set; }
        public bool ColHeadersVisible { get; set; } = true;
        public bool Expandable { get; set; } = true;
        public bool GroupHeadersVisible { get; set; }
        public bool HeaderVisible { get; set; }
        public int Indentation { get; set; }
        public int IndentationGroupByRow { get; set; }
        public int IndentationGroupByRowExpansionIndicator { get; set; }
        public LabelPosition RowLayoutLabelPosition { get; set; }
        public RowLayoutLabelStyle RowLayoutLabelStyle { get; set; }
        public RowLayoutStyle RowLayoutStyle { get; set; }

        public bool Hidden
        {
            get { return mHidden; }
            set { mHidden = value; Geändert(); }
        }

        /// <summary>Eigenschaft der Datenquelle, aus der die Zeilen dieses Bandes kommen (null bei Band 0).</summary>
        internal PropertyDescriptor ListenEigenschaft { get; set; }

        internal void Geändert()
        {
            if (Layout != null) Layout.Geändert();
        }
    }

    /// <summary>Kopf eines Bandes.</summary>
    public partial class BandHeader : SubObjectBase
    {
        public Appearance Appearance { get; set; }
        public string Caption { get; set; }
        public object Editor { get; set; }
        /// <summary>
        /// The header height is fixed at 20 in this stub, whatever the font or appearance; in
        /// UltraWinGrid it follows the header's contents.
        /// </summary>
        public int Height { get { return 20; } }
    }

    /// <summary>Einstellungen der Kartenansicht.</summary>
    public partial class CardSettings : SubObjectBase
    {
        public bool AllowLabelSizing { get; set; }
        public bool AllowSizing { get; set; }
        public bool AutoFit { get; set; }
        public int LabelWidth { get; set; }
        public bool ShowCaption { get; set; }
    }

    /// <summary>
    /// Die Spalten eines Bandes.
    /// </summary>
    public partial class ColumnsCollection : IEnumerable<UltraGridColumn>, IEnumerable
    {
        private readonly List<UltraGridColumn> mSpalten = new List<UltraGridColumn>();

        internal ColumnsCollection(UltraGridBand pBand) { Band = pBand; }

        public UltraGridBand Band { get; private set; }
        public int Count { get { return mSpalten.Count; } }

        public UltraGridColumn this[int pIndex] { get { return mSpalten[pIndex]; } }

        public UltraGridColumn this[string pKey]
        {
            get
            {
                UltraGridColumn lSpalte = Suche(pKey);
                if (lSpalte == null) throw new ArgumentException("Spalte '" + pKey + "' existiert nicht im Band '" + Band.Key + "'.");
                return lSpalte;
            }
        }

        public bool Exists(string pKey) { return Suche(pKey) != null; }

        internal UltraGridColumn Suche(string pKey)
        {
            return mSpalten.FirstOrDefault(s => string.Equals(s.Key, pKey, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Fügt die Spalten des Designers hinzu.</summary>
        public void AddRange(object[] pSpalten)
        {
            foreach (UltraGridColumn lSpalte in pSpalten.OfType<UltraGridColumn>()) Hinzufügen(lSpalte);
            Band.Geändert();
        }

        /// <summary>Fügt eine ungebundene Spalte hinzu.</summary>
        public UltraGridColumn Add(string pKey)
        {
            return Add(pKey, pKey);
        }

        /// <summary>Fügt eine ungebundene Spalte mit Überschrift hinzu.</summary>
        public UltraGridColumn Add(string pKey, string pCaption)
        {
            UltraGridColumn lSpalte = new UltraGridColumn(pKey);
            lSpalte.Header.Caption = pCaption;
            Hinzufügen(lSpalte);
            Band.Geändert();
            return lSpalte;
        }

        public void Remove(string pKey) { Remove(Suche(pKey)); }

        public void Remove(UltraGridColumn pSpalte)
        {
            if (pSpalte != null && mSpalten.Remove(pSpalte)) Band.Geändert();
        }

        public void Remove(int pIndex) { Remove(mSpalten[pIndex]); }

        internal void Hinzufügen(UltraGridColumn pSpalte)
        {
            pSpalte.Band = Band;
            if (pSpalte.Header.VisiblePositionGesetzt == false) pSpalte.Header.VisiblePosition = mSpalten.Count;
            mSpalten.Add(pSpalte);
            Band.SortedColumns.Abgleichen(pSpalte);
        }

        internal List<UltraGridColumn> Liste { get { return mSpalten; } }

        public IEnumerator<UltraGridColumn> GetEnumerator() { return mSpalten.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>
    /// Eine Spalte eines Bandes; gebunden an eine Eigenschaft der Datenquelle oder ungebunden.
    /// </summary>
    public partial class UltraGridColumn : SubObjectBase
    {
        private readonly ColumnHeader mHeader;
        private readonly RowLayoutColumnInfo mRowLayoutColumnInfo = new RowLayoutColumnInfo();
        private bool mHidden;
        private int mWidth = 100;
        private Activation mCellActivation = Activation.AllowEdit;
        private Type mDataType;

        public UltraGridColumn(string pKey)
        {
            Key = pKey;
            mHeader = new ColumnHeader(this);
        }

        /// <summary>
        /// The index argument is ignored in this stub.
        /// </summary>
        public UltraGridColumn(string pKey, int pIndex) : this(pKey) { }

        /// <summary>
        /// The index, value list and sort position arguments are ignored in this stub; only the
        /// sort indicator and hidden flag are kept, and the sort indicator is stored without
        /// joining SortedColumns because the column has no band yet (Hinzufügen later adds it).
        /// </summary>
        public UltraGridColumn(string pKey, int pIndex, object pValueList, int pSortPosition, SortIndicator pSortIndicator, bool pHidden) : this(pKey)
        {
            SortIndicator = pSortIndicator;
            mHidden = pHidden;
        }

        /// <summary>
        /// The index, value list and group key arguments are ignored in this stub; only the row
        /// layout origin is kept.
        /// </summary>
        public UltraGridColumn(string pKey, int pIndex, object pValueList, int pGroupKey, int pOriginX, int pOriginY) : this(pKey)
        {
            mRowLayoutColumnInfo.OriginX = pOriginX;
            mRowLayoutColumnInfo.OriginY = pOriginY;
        }

        public string Key { get; private set; }
        public UltraGridBand Band { get; internal set; }
        public int Index { get { return Band == null ? -1 : Band.Columns.Liste.IndexOf(this); } }
        public ColumnHeader Header { get { return mHeader; } }
        public RowLayoutColumnInfo RowLayoutColumnInfo { get { return mRowLayoutColumnInfo; } }

        /// <summary>Eigenschaft der Datenquelle, an die die Spalte gebunden ist.</summary>
        internal PropertyDescriptor Eigenschaft { get; set; }

        public bool IsBound { get { return Eigenschaft != null; } }

        /// <summary>Spalte einer Relation (untergeordnetes Band), keine Zellen.</summary>
        public bool IsChaptered { get; internal set; }

        /// <summary>Ob nach dieser Spalte gruppiert wird.</summary>
        public bool IsGroupByColumn { get; internal set; }

        /// <summary>Beim Binden aus der Datenquelle angelegt (nicht vom Designer oder Code).</summary>
        internal bool AutomatischAngelegt { get; set; }

        public bool Hidden
        {
            get { return mHidden; }
            set { mHidden = value; Geändert(); }
        }

        public int Width
        {
            get { return mWidth; }
            set { mWidth = value; Geändert(); }
        }

        public Activation CellActivation
        {
            get { return mCellActivation; }
            set { mCellActivation = value; Geändert(); }
        }

        public Type DataType
        {
            get { return mDataType ?? (Eigenschaft != null ? Eigenschaft.PropertyType : typeof(object)); }
            set { mDataType = value; }
        }

        public DefaultableBoolean AutoSizeEdit { get; set; }
        public ColumnAutoSizeMode AutoSizeMode { get; set; }
        public ButtonDisplayStyle ButtonDisplayStyle { get; set; }
        public Appearance CellAppearance { get; set; } = new Appearance();
        public Appearance CellButtonAppearance { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public CellDisplayStyle CellDisplayStyle { get; set; }
        public DefaultableBoolean CellMultiLine { get; set; }
        public string ColumnChooserCaption { get; set; }
        public ExcludeFromColumnChooser ExcludeFromColumnChooser { get; set; }
        public Appearance FilterCellAppearance { get; set; }
        public DefaultableBoolean FilterClearButtonVisible { get; set; }
        public FilterOperandStyle FilterOperandStyle { get; set; }
        public FilterOperatorDropDownItems FilterOperatorDropDownItems { get; set; }
        public FilterOperatorLocation FilterOperatorLocation { get; set; }
        public string Format { get; set; }
        public IComparer GroupByComparer { get; set; }
        public IGroupByEvaluator GroupByEvaluator { get; set; }
        public DefaultableBoolean HiddenWhenGroupBy { get; set; }
        public InvalidValueBehavior InvalidValueBehavior { get; set; }
        public bool LockedWidth { get; set; }
        public string MaskInput { get; set; }
        public int MaxLength { get; set; }
        public int MaxWidth { get; set; }
        public int MinWidth { get; set; }
        public string NullText { get; set; }
        public Nullable Nullable { get; set; }
        public char PromptChar { get; set; }
        public IComparer SortComparer { get; set; }
        /// <summary>Sortierrichtung; auf- oder absteigend nimmt die Spalte in die sortierten Spalten des Bandes auf.</summary>
        public SortIndicator SortIndicator
        {
            get { return mSortIndicator; }
            set
            {
                mSortIndicator = value;
                if (Band != null) Band.SortedColumns.Abgleichen(this);
            }
        }

        private SortIndicator mSortIndicator;
        public ColumnStyle Style { get; set; }
        public bool TabStop { get; set; } = true;
        public IValueList ValueList
        {
            get { return mValueList; }
            set { mValueList = value; Geändert(); }
        }

        private IValueList mValueList;

        /// <summary>Passt die Breite an den Inhalt an.</summary>
        public void PerformAutoResize(PerformAutoSizeType pArt)
        {
            // The auto-size type argument is ignored in this stub; the grid's own width adjustment
            // runs the same way for every value.
            if (Band != null && Band.Layout != null && Band.Layout.Grid != null) Band.Layout.Grid.SpaltenbreiteAnpassen(this);
        }

        internal void Geändert()
        {
            if (Band != null) Band.Geändert();
        }

        /// <summary>Überschrift, wie die Anzeige sie zeigt.</summary>
        internal string Überschrift { get { return mHeader.Caption; } }

        /// <summary>Wirkung eines Klicks auf eine Zelle (Spalte, sonst Band, sonst Layout).</summary>
        internal CellClickAction KlickAktion
        {
            get
            {
                if (CellClickAction != CellClickAction.Default) return CellClickAction;
                if (Band != null && Band.Override.CellClickAction != CellClickAction.Default) return Band.Override.CellClickAction;
                return Band != null && Band.Layout != null ? Band.Layout.Override.CellClickAction : CellClickAction.Default;
            }
        }

        /// <summary>Ob Zellen dieser Spalte geändert werden dürfen (Spalte, Band, Layout).</summary>
        internal bool Änderbar
        {
            get
            {
                if (mCellActivation != Activation.AllowEdit) return false;
                DefaultableBoolean lUpdate = Band == null ? DefaultableBoolean.Default : Band.Override.AllowUpdate;
                if (lUpdate == DefaultableBoolean.Default && Band != null && Band.Layout != null) lUpdate = Band.Layout.Override.AllowUpdate;
                if (lUpdate == DefaultableBoolean.False) return false;
                CellClickAction lKlick = KlickAktion;
                if (lKlick == CellClickAction.RowSelect || lKlick == CellClickAction.CellSelect) return false;
                return Eigenschaft == null || !Eigenschaft.IsReadOnly;
            }
        }
    }

    /// <summary>Kopf einer Spalte.</summary>
    public partial class ColumnHeader : HeaderBase
    {
        private string mCaption;
        private int mVisiblePosition;

        internal ColumnHeader(UltraGridColumn pSpalte) { Column = pSpalte; }

        public UltraGridColumn Column { get; private set; }

        /// <summary>Text des Kopfes; ohne Text (null oder leer) der Key der Spalte.</summary>
        public string Caption
        {
            get { return string.IsNullOrEmpty(mCaption) ? Column.Key : mCaption; }
            set { mCaption = value; Column.Geändert(); }
        }

        public int VisiblePosition
        {
            get { return mVisiblePosition; }
            set { mVisiblePosition = value; VisiblePositionGesetzt = true; Column.Geändert(); }
        }

        internal bool VisiblePositionGesetzt { get; private set; }

        public AllowHeaderEditing AllowEditing { get; set; }
        public HeaderCheckBoxAlignment CheckBoxAlignment { get; set; }
        public HeaderCheckBoxSynchronization CheckBoxSynchronization { get; set; }
        public HeaderCheckBoxVisibility CheckBoxVisibility { get; set; }
        public object Editor { get; set; }
        public bool Fixed { get; set; }
        public string ToolTipText { get; set; }
        /// <summary>
        /// The height is fixed at 20 in this stub; only the width follows the column.
        /// </summary>
        public Size SizeResolved { get { return new Size(Column.Width, 20); } }
    }

    /// <summary>Basis der Köpfe (Spalten, Gruppen).</summary>
    public abstract partial class HeaderBase : SubObjectBase
    {
        public Appearance Appearance { get; set; } = new Appearance();
    }

    /// <summary>Lage einer Spalte im Zeilenlayout.</summary>
    public partial class RowLayoutColumnInfo : SubObjectBase
    {
        public RowLayoutSizing AllowCellSizing { get; set; }
        public RowLayoutSizing AllowLabelSizing { get; set; }
        public int OriginX { get; set; }
        public int OriginY { get; set; }
        public Size PreferredCellSize { get; set; }
        public Size PreferredLabelSize { get; set; }
        public int SpanX { get; set; }
        public int SpanY { get; set; }
        public string ParentGroupKey { get; set; }
        public int ParentGroupIndex { get; set; }
    }

    /// <summary>Spaltengruppe im Zeilenlayout.</summary>
    public partial class UltraGridGroup : SubObjectBase
    {
        private readonly UltraGridGroupHeader mHeader = new UltraGridGroupHeader();
        private readonly RowLayoutGroupInfo mInfo = new RowLayoutGroupInfo();

        public UltraGridGroup() { }

        /// <summary>
        /// The index argument is ignored in this stub; only the key is kept.
        /// </summary>
        public UltraGridGroup(string pKey, int pIndex) { Key = pKey; }

        public string Key { get; set; }
        public UltraGridGroupHeader Header { get { return mHeader; } }
        public RowLayoutGroupInfo RowLayoutGroupInfo { get { return mInfo; } }
    }

    public partial class UltraGridGroupHeader : HeaderBase
    {
        public string Caption { get; set; }
    }

    public partial class RowLayoutGroupInfo : SubObjectBase
    {
        public int LabelSpan { get; set; }
    }

    public partial class GroupsCollection : List<UltraGridGroup>
    {
        public void AddRange(UltraGridGroup[] pGruppen) { base.AddRange(pGruppen); }
    }

    /// <summary>Die sortierten Spalten eines Bandes.</summary>
    public partial class SortedColumnsCollection : IEnumerable<UltraGridColumn>, IEnumerable
    {
        private readonly List<UltraGridColumn> mSpalten = new List<UltraGridColumn>();

        internal SortedColumnsCollection(UltraGridBand pBand) { Band = pBand; }

        public UltraGridBand Band { get; private set; }
        public int Count { get { return mSpalten.Count; } }
        public UltraGridColumn this[int pIndex] { get { return mSpalten[pIndex]; } }

        public void Add(UltraGridColumn pSpalte, bool pAbsteigend)
        {
            mSpalten.Remove(pSpalte);
            mSpalten.Add(pSpalte);
            pSpalte.SortIndicator = pAbsteigend ? SortIndicator.Descending : SortIndicator.Ascending;
            Band.Geändert();
        }

        /// <summary>Nimmt eine Spalte nach ihrem SortIndicator auf oder heraus.</summary>
        internal void Abgleichen(UltraGridColumn pSpalte)
        {
            bool lSortiert = pSpalte.SortIndicator == SortIndicator.Ascending || pSpalte.SortIndicator == SortIndicator.Descending;
            if (lSortiert && !mSpalten.Contains(pSpalte)) mSpalten.Add(pSpalte);
            else if (!lSortiert) mSpalten.Remove(pSpalte);
        }

        public void Add(string pKey, bool pAbsteigend) { Add(Band.Columns[pKey], pAbsteigend); }

        /// <summary>Sortiert nach der Spalte; eine Gruppierungsspalte wird zuerst sortiert (die Zeilen bleiben ungruppiert angezeigt).</summary>
        public void Add(UltraGridColumn pSpalte, bool pAbsteigend, bool pGruppieren)
        {
            Add(pSpalte, pAbsteigend);
            if (!pGruppieren) return;
            // Grouping in this stub only flags the column and moves it ahead of the ordinary
            // sorted columns, behind earlier group-by columns (with group columns A and B and
            // sorted column C, a new group column D ends up as A, B, D, C); rows are not gathered
            // under group-by rows as they are in UltraWinGrid.
            pSpalte.IsGroupByColumn = true;
            mSpalten.Remove(pSpalte);
            mSpalten.Insert(mSpalten.Count(s => s.IsGroupByColumn && s != pSpalte), pSpalte);
        }

        public void Clear()
        {
            foreach (UltraGridColumn lSpalte in mSpalten.ToList()) { lSpalte.SortIndicator = SortIndicator.None; lSpalte.IsGroupByColumn = false; }
            mSpalten.Clear();
        }

        /// <summary>Sortiert die Zeilen neu nach den sortierten Spalten.</summary>
        public void RefreshSort(bool pGruppierungNeu)
        {
            // The regroup argument is ignored in this stub; only a new sort is applied.
            UltraGridBase lGrid = Band.Layout == null ? null : Band.Layout.Grid;
            if (lGrid != null) lGrid.SortierungAnwenden();
        }

        internal List<UltraGridColumn> Liste { get { return mSpalten; } }

        public IEnumerator<UltraGridColumn> GetEnumerator() { return mSpalten.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>Bestimmt, welche Zeilen in dieselbe Gruppe fallen.</summary>
    public partial interface IGroupByEvaluator
    {
        object GetGroupByValue(UltraGridGroupByRow pGruppe, UltraGridRow pZeile);
        bool DoesGroupContainRow(UltraGridGroupByRow pGruppe, UltraGridRow pZeile);
    }
}
