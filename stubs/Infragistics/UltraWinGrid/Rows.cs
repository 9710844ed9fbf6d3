// Stand-in for the Infragistics control library (Infragistics.Win.UltraWinGrid): rows, cells and
// row collections. A row wraps one object of the bound list; bound cells read and write its
// property, unbound cells keep their value on the row.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// Eine Zeile des Grids.
    /// </summary>
    public partial class UltraGridRow : SubObjectBase
    {
        private readonly CellsCollection mCells;
        private ChildBandsCollection mChildBands;
        private bool mHidden;
        private bool mSelected;

        internal UltraGridRow(UltraGridBand pBand, RowsCollection pRows, object pListObject, int pListIndex)
        {
            Band = pBand;
            ParentCollection = pRows;
            ListObject = pListObject;
            ListIndex = pListIndex;
            mCells = new CellsCollection(this);
        }

        public UltraGridBand Band { get; private set; }
        public object ListObject { get; internal set; }
        public int ListIndex { get; internal set; }
        public RowsCollection ParentCollection { get; internal set; }
        public UltraGridRow ParentRow { get { return ParentCollection == null ? null : ParentCollection.ParentRow; } }
        public CellsCollection Cells { get { return mCells; } }

        public int Index { get { return ParentCollection == null ? -1 : ParentCollection.Liste.IndexOf(this); } }

        public int VisibleIndex
        {
            get { return ParentCollection == null ? -1 : ParentCollection.Liste.Where(z => !z.HiddenResolved).ToList().IndexOf(this); }
        }

        public Activation Activation { get; set; } = Activation.AllowEdit;
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance CellAppearance { get; set; } = new Appearance();
        public bool Expanded { get; set; }
        public bool IsExpanded { get { return Expanded; } }
        public int Height { get; set; } = 20;
        public string ToolTipText { get; set; }
        public virtual bool IsGroupByRow { get { return false; } }
        /// <summary>
        /// In this stub IsFilterRow and IsAddRow are always false, whereas in Infragistics they are
        /// true for the filter row and the add-row template that the grid can show.
        /// </summary>
        public bool IsFilterRow { get { return false; } }
        public bool IsAddRow { get { return false; } }
        public bool IsDataRow { get { return !IsGroupByRow; } }

        public bool IsDeleted
        {
            get
            {
                System.Data.DataRowView lView = ListObject as System.Data.DataRowView;
                return lView != null && (lView.Row.RowState == System.Data.DataRowState.Deleted || lView.Row.RowState == System.Data.DataRowState.Detached);
            }
        }

        /// <summary>Durch einen Spaltenfilter ausgeblendet.</summary>
        public bool IsFilteredOut { get; internal set; }

        public bool Hidden
        {
            get { return mHidden; }
            set { mHidden = value; Anzeige()?.ZeilenAnzeigeAktualisieren(); }
        }

        internal bool HiddenResolved { get { return mHidden || IsFilteredOut; } }

        public bool Selected
        {
            get { return mSelected; }
            set { mSelected = value; Anzeige()?.ZeileAuswählen(this, value); }
        }

        internal void SelectedOhneAnzeige(bool pWert) { mSelected = pWert; }

        /// <summary>Die untergeordneten Bänder mit ihren Zeilen (Relationen der Datenquelle).</summary>
        public ChildBandsCollection ChildBands
        {
            get
            {
                if (mChildBands == null) mChildBands = new ChildBandsCollection(this);
                return mChildBands;
            }
        }

        public bool HasChild() { return ChildBands.HasChildRows; }

        /// <summary>Passt die Zeilenhöhe an den Inhalt an.</summary>
        public void PerformAutoSize()
        {
            UltraGridBase lGrid = Anzeige();
            if (lGrid != null) lGrid.ZeilenhöheAnpassen(this);
        }

        /// <summary>Macht die Zeile zur aktiven Zeile.</summary>
        public bool Activate()
        {
            UltraGridBase lGrid = Anzeige();
            if (lGrid == null) return false;
            lGrid.ActiveRow = this;
            return true;
        }

        /// <summary>Liest die Werte neu bzw. löst InitializeRow erneut aus.</summary>
        public void Refresh(RefreshRow pArt)
        {
            UltraGridBase lGrid = Anzeige();
            if (pArt == RefreshRow.FireInitializeRow && lGrid != null) lGrid.OnInitializeRowIntern(this, true);
            if (lGrid != null) lGrid.ZeileNeuZeichnen(this);
        }

        public void Refresh() { Refresh(RefreshRow.RefreshDisplay); }

        /// <summary>Ordnet die Zeile nach der aktuellen Sortierung neu ein.</summary>
        public void RefreshSortPosition()
        {
            if (ParentCollection != null) ParentCollection.Sortieren();
            Anzeige()?.ZeilenAnzeigeAktualisieren();
        }

        /// <summary>Schreibt offene Änderungen in die Datenquelle.</summary>
        public bool Update()
        {
            IEditableObject lObjekt = ListObject as IEditableObject;
            if (lObjekt != null) lObjekt.EndEdit();
            return true;
        }

        /// <summary>
        /// This stub removes the list object straight from the source list and raises no delete
        /// event itself, whereas Infragistics raises BeforeRowsDeleted first and lets a handler
        /// cancel the deletion.
        /// </summary>
        public void Delete()
        {
            IList lListe = ParentCollection?.Quelle;
            if (lListe != null && ListObject != null) lListe.Remove(ListObject);
        }

        internal UltraGridBase Anzeige()
        {
            return Band == null || Band.Layout == null ? null : Band.Layout.Grid;
        }

        internal object UngebundenerWert(UltraGridColumn pSpalte)
        {
            object lWert;
            return mUngebunden != null && mUngebunden.TryGetValue(pSpalte.Key, out lWert) ? lWert : null;
        }

        internal void SetzeUngebundenenWert(UltraGridColumn pSpalte, object pWert)
        {
            if (mUngebunden == null) mUngebunden = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            mUngebunden[pSpalte.Key] = pWert;
        }

        private Dictionary<string, object> mUngebunden;
    }

    /// <summary>
    /// Gruppierungszeile (Outlook-Gruppierung); fasst Zeilen mit gleichem Wert zusammen.
    /// </summary>
    public partial class UltraGridGroupByRow : UltraGridRow
    {
        internal UltraGridGroupByRow(UltraGridBand pBand, RowsCollection pRows, UltraGridColumn pSpalte, object pWert)
            : base(pBand, pRows, null, -1)
        {
            Column = pSpalte;
            Value = pWert;
            Rows = new RowsCollection(pBand, this);
        }

        public override bool IsGroupByRow { get { return true; } }
        public UltraGridColumn Column { get; private set; }
        public object Value { get; private set; }
        public string Description { get; set; }
        public int RowSpacingBefore { get; set; }
        public RowsCollection Rows { get; private set; }
    }

    /// <summary>
    /// Eine Zelle: Wert einer Spalte in einer Zeile.
    /// </summary>
    public partial class UltraGridCell : SubObjectBase
    {
        private Activation mActivation = Activation.AllowEdit;
        private Appearance mAppearance;
        private bool mHidden;

        internal UltraGridCell(UltraGridRow pZeile, UltraGridColumn pSpalte)
        {
            Row = pZeile;
            Column = pSpalte;
        }

        public UltraGridRow Row { get; private set; }
        public UltraGridColumn Column { get; private set; }
        public UltraGridBand Band { get { return Column.Band; } }

        /// <summary>Wert der Zelle: die Eigenschaft des Listenobjekts oder der ungebundene Wert.</summary>
        public object Value
        {
            get
            {
                if (Column.Eigenschaft != null && Row.ListObject != null)
                {
                    // A list of mixed types (e.g. organisations and contacts as customers) reads each
                    // object through the property of its own type.
                    if (Column.Eigenschaft.ComponentType.IsInstanceOfType(Row.ListObject))
                        return Column.Eigenschaft.GetValue(Row.ListObject);
                    PropertyDescriptor lEigene = TypeDescriptor.GetProperties(Row.ListObject)[Column.Eigenschaft.Name];
                    return lEigene != null ? lEigene.GetValue(Row.ListObject) : null;
                }
                return Row.UngebundenerWert(Column);
            }
            set
            {
                if (Column.Eigenschaft != null && Row.ListObject != null)
                    Column.Eigenschaft.SetValue(Row.ListObject, Umwandeln(value, Column.Eigenschaft.PropertyType));
                else
                    Row.SetzeUngebundenenWert(Column, value);
                UltraGridBase lGrid = Row.Anzeige();
                if (lGrid != null) lGrid.ZeileNeuZeichnen(Row);
            }
        }

        /// <summary>Der Wert als angezeigter Text (Format der Spalte, Werteliste).</summary>
        public string Text
        {
            get { return UltraGridBase.AlsText(Column, Value); }
        }

        public Activation Activation
        {
            get { return mActivation; }
            set { mActivation = value; Row.Anzeige()?.ZeileNeuZeichnen(Row); }
        }

        public Appearance Appearance
        {
            get { if (mAppearance == null) mAppearance = new Appearance(); return mAppearance; }
            set { mAppearance = value; Row.Anzeige()?.ZeileNeuZeichnen(Row); }
        }

        internal bool HatAppearance { get { return mAppearance != null; } }

        public Appearance ActiveAppearance { get; } = new Appearance();
        public Appearance SelectedAppearance { get; } = new Appearance();
        public Appearance ButtonAppearance { get; set; }
        public string ToolTipText { get; set; }

        public bool Hidden
        {
            get { return mHidden; }
            set { mHidden = value; Row.Anzeige()?.ZeileNeuZeichnen(Row); }
        }

        public bool IsActiveCell
        {
            get { UltraGridBase lGrid = Row.Anzeige(); return lGrid != null && lGrid.ActiveCell == this; }
        }

        public void Activate()
        {
            UltraGridBase lGrid = Row.Anzeige();
            if (lGrid != null) lGrid.ZelleAktivieren(this);
        }

        private static object Umwandeln(object pWert, Type pTyp)
        {
            // Ein leerer Text in einer Zelle mit Werttyp (Datum, Zahl) ist wie bei Infragistics (Nullable Automatic) kein Wert.
            if (pWert == null || pWert == DBNull.Value || pWert as string == string.Empty && pTyp.IsValueType)
                return (pTyp.IsValueType && System.Nullable.GetUnderlyingType(pTyp) == null) ? (object)DBNull.Value : null;
            Type lZiel = System.Nullable.GetUnderlyingType(pTyp) ?? pTyp;
            if (lZiel.IsInstanceOfType(pWert) || lZiel == typeof(object)) return pWert;
            try { return Convert.ChangeType(pWert, lZiel); }
            catch (InvalidCastException) { return pWert; }
            catch (FormatException) { return pWert; }
        }
    }

    /// <summary>Die Zellen einer Zeile (nach Spalte, Schlüssel oder Index).</summary>
    public partial class CellsCollection : IEnumerable<UltraGridCell>, IEnumerable
    {
        private readonly UltraGridRow mZeile;
        private readonly Dictionary<UltraGridColumn, UltraGridCell> mZellen = new Dictionary<UltraGridColumn, UltraGridCell>();

        internal CellsCollection(UltraGridRow pZeile) { mZeile = pZeile; }

        public int Count { get { return mZeile.Band.Columns.Count; } }

        public UltraGridCell this[string pKey] { get { return this[mZeile.Band.Columns[pKey]]; } }

        public UltraGridCell this[int pIndex] { get { return this[mZeile.Band.Columns[pIndex]]; } }

        public UltraGridCell this[UltraGridColumn pSpalte]
        {
            get
            {
                UltraGridCell lZelle;
                if (!mZellen.TryGetValue(pSpalte, out lZelle))
                {
                    lZelle = new UltraGridCell(mZeile, pSpalte);
                    mZellen[pSpalte] = lZelle;
                }
                return lZelle;
            }
        }

        public bool Exists(string pKey) { return mZeile.Band.Columns.Exists(pKey); }

        internal bool HatZelle(UltraGridColumn pSpalte, out UltraGridCell pZelle) { return mZellen.TryGetValue(pSpalte, out pZelle); }

        internal void Freigeben() { mZellen.Clear(); }

        public IEnumerator<UltraGridCell> GetEnumerator()
        {
            return mZeile.Band.Columns.Select(s => this[s]).ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>
    /// Zeilen eines Bandes (der obersten Ebene oder unter einer Zeile).
    /// </summary>
    public partial class RowsCollection : IEnumerable<UltraGridRow>, IEnumerable
    {
        private readonly List<UltraGridRow> mZeilen = new List<UltraGridRow>();

        internal RowsCollection(UltraGridBand pBand, UltraGridRow pParentRow)
        {
            Band = pBand;
            ParentRow = pParentRow;
        }

        public UltraGridBand Band { get; internal set; }
        public UltraGridRow ParentRow { get; private set; }
        public int Count { get { return mZeilen.Count; } }
        public UltraGridRow this[int pIndex] { get { return mZeilen[pIndex]; } }

        /// <summary>Alle Zeilen als Array.</summary>
        public object[] All { get { return mZeilen.Cast<object>().ToArray(); } }

        /// <summary>Liste der Datenquelle, aus der die Zeilen stammen.</summary>
        internal IList Quelle { get; private set; }

        internal List<UltraGridRow> Liste { get { return mZeilen; } }

        /// <summary>Filter der Spalten dieses Bandes.</summary>
        public ColumnFiltersCollection ColumnFilters { get { return Band.ColumnFilters; } }

        public int FilteredInRowCount { get { return mZeilen.Count(z => !z.IsFilteredOut); } }

        public int VisibleRowCount { get { return mZeilen.Count(z => !z.HiddenResolved); } }

        public UltraGridRow FirstVisibleCardRow { get { return mZeilen.FirstOrDefault(z => !z.HiddenResolved); } }

        public UltraGridRow[] GetAllNonGroupByRows()
        {
            List<UltraGridRow> lListe = new List<UltraGridRow>();
            foreach (UltraGridRow lZeile in mZeilen)
            {
                UltraGridGroupByRow lGruppe = lZeile as UltraGridGroupByRow;
                if (lGruppe != null) lListe.AddRange(lGruppe.Rows.GetAllNonGroupByRows());
                else lListe.Add(lZeile);
            }
            return lListe.ToArray();
        }

        public UltraGridRow[] GetFilteredInNonGroupByRows()
        {
            return GetAllNonGroupByRows().Where(z => !z.IsFilteredOut).ToArray();
        }

        public UltraGridRow GetRowAtVisibleIndex(int pIndex)
        {
            return mZeilen.Where(z => !z.HiddenResolved).ElementAtOrDefault(pIndex);
        }

        public UltraGridRow GetRowWithListIndex(int pListIndex)
        {
            return mZeilen.FirstOrDefault(z => z.ListIndex == pListIndex);
        }

        public UltraGridRow GetRowWithListIndex(int pListIndex, bool pAuchUntergeordnete)
        {
            return GetRowWithListIndex(pListIndex);
        }

        /// <summary>Löst InitializeRow erneut aus bzw. liest die Daten neu.</summary>
        public void Refresh(RefreshRow pArt)
        {
            UltraGridBase lGrid = Band?.Layout?.Grid;
            if (lGrid == null) return;
            if (pArt == RefreshRow.ReloadData && ParentRow == null) { lGrid.DatenNeuLaden(); return; }
            if (pArt == RefreshRow.FireInitializeRow)
                foreach (UltraGridRow lZeile in mZeilen.ToList()) lGrid.OnInitializeRowIntern(lZeile, true);
            lGrid.ZeilenAnzeigeAktualisieren();
        }

        public void Refresh(RefreshRow pArt, bool pAuchUntergeordnete) { Refresh(pArt); }

        /// <summary>Gibt die Zellobjekte frei (Werte bleiben in der Datenquelle).</summary>
        public void DeallocateCells()
        {
            foreach (UltraGridRow lZeile in mZeilen) lZeile.Cells.Freigeben();
        }

        public void DeallocateCells(bool clearCachedValues) { DeallocateCells(); }

        /// <summary>Baut die Zeilen aus der Liste auf; vorhandene Zeilen bleiben für dieselben Objekte erhalten.</summary>
        internal List<UltraGridRow> Aufbauen(IList pListe)
        {
            Quelle = pListe;
            Dictionary<object, UltraGridRow> lAlt = new Dictionary<object, UltraGridRow>();
            foreach (UltraGridRow lZeile in mZeilen)
                if (lZeile.ListObject != null && !lAlt.ContainsKey(lZeile.ListObject)) lAlt[lZeile.ListObject] = lZeile;
            List<UltraGridRow> lNeu = new List<UltraGridRow>();
            mZeilen.Clear();
            if (pListe == null) return lNeu;
            for (int i = 0; i < pListe.Count; i++)
            {
                object lObjekt = pListe[i];
                UltraGridRow lZeile;
                if (lObjekt != null && lAlt.TryGetValue(lObjekt, out lZeile))
                {
                    lZeile.ListIndex = i;
                    lAlt.Remove(lObjekt);
                }
                else
                {
                    lZeile = new UltraGridRow(Band, this, lObjekt, i);
                    lNeu.Add(lZeile);
                }
                mZeilen.Add(lZeile);
            }
            Sortieren();
            return lNeu;
        }

        /// <summary>Sortiert nach den sortierten Spalten des Bandes.</summary>
        internal void Sortieren()
        {
            if (Band == null || Band.SortedColumns.Count == 0) return;
            List<UltraGridColumn> lSpalten = Band.SortedColumns.Liste;
            List<UltraGridRow> lSortiert = new List<UltraGridRow>(mZeilen);
            Dictionary<UltraGridRow, int> lPosition = new Dictionary<UltraGridRow, int>();
            for (int i = 0; i < lSortiert.Count; i++) lPosition[lSortiert[i]] = i;
            lSortiert.Sort((a, b) =>
            {
                foreach (UltraGridColumn lSpalte in lSpalten)
                {
                    // Wie Infragistics erhält ein SortComparer die Zellen (UltraGridCell), sonst wird nach den Werten verglichen.
                    int lErgebnis = lSpalte.SortComparer != null ? lSpalte.SortComparer.Compare(a.Cells[lSpalte], b.Cells[lSpalte])
                        : Vergleiche(a.Cells[lSpalte].Value, b.Cells[lSpalte].Value);
                    if (lSpalte.SortIndicator == SortIndicator.Descending) lErgebnis = -lErgebnis;
                    if (lErgebnis != 0) return lErgebnis;
                }
                return lPosition[a].CompareTo(lPosition[b]);
            });
            mZeilen.Clear();
            mZeilen.AddRange(lSortiert);
        }

        private static int Vergleiche(object pA, object pB)
        {
            bool lALeer = pA == null || pA == DBNull.Value, lBLeer = pB == null || pB == DBNull.Value;
            if (lALeer || lBLeer) return lALeer == lBLeer ? 0 : (lALeer ? -1 : 1);
            IComparable lA = pA as IComparable;
            if (lA != null && pA.GetType() == pB.GetType()) return lA.CompareTo(pB);
            return string.Compare(pA.ToString(), pB.ToString(), StringComparison.CurrentCulture);
        }

        public IEnumerator<UltraGridRow> GetEnumerator() { return mZeilen.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>Die untergeordneten Bänder einer Zeile.</summary>
    public partial class ChildBandsCollection : IEnumerable<UltraGridChildBand>, IEnumerable
    {
        private readonly UltraGridRow mZeile;
        private List<UltraGridChildBand> mBänder;

        internal ChildBandsCollection(UltraGridRow pZeile) { mZeile = pZeile; }

        private List<UltraGridChildBand> Bänder
        {
            get
            {
                if (mBänder == null)
                {
                    mBänder = new List<UltraGridChildBand>();
                    UltraGridLayout lLayout = mZeile.Band.Layout;
                    if (lLayout != null)
                        foreach (UltraGridBand lBand in lLayout.Bands)
                            if (lBand.ParentBand == mZeile.Band && lBand.ListenEigenschaft != null)
                                mBänder.Add(new UltraGridChildBand(mZeile, lBand));
                }
                return mBänder;
            }
        }

        public int Count { get { return Bänder.Count; } }
        public UltraGridChildBand this[int pIndex] { get { return Bänder[pIndex]; } }

        public UltraGridChildBand this[string pKey]
        {
            get { return Bänder.First(b => string.Equals(b.Band.Key, pKey, StringComparison.OrdinalIgnoreCase)); }
        }

        public UltraGridChildBand this[UltraGridBand pBand] { get { return Bänder.First(b => b.Band == pBand); } }

        public bool HasChildRows { get { return Bänder.Any(b => b.Rows.Count > 0); } }

        public IEnumerator<UltraGridChildBand> GetEnumerator() { return Bänder.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>Ein untergeordnetes Band einer Zeile mit dessen Zeilen.</summary>
    public partial class UltraGridChildBand : SubObjectBase
    {
        private RowsCollection mRows;
        private readonly UltraGridRow mZeile;

        internal UltraGridChildBand(UltraGridRow pZeile, UltraGridBand pBand)
        {
            mZeile = pZeile;
            Band = pBand;
        }

        public UltraGridBand Band { get; private set; }
        public UltraGridRow ParentRow { get { return mZeile; } }

        public RowsCollection Rows
        {
            get
            {
                if (mRows == null)
                {
                    mRows = new RowsCollection(Band, mZeile);
                    IList lListe = mZeile.ListObject == null ? null : UltraGridBase.AlsListe(Band.ListenEigenschaft.GetValue(mZeile.ListObject));
                    mRows.Aufbauen(lListe);
                }
                return mRows;
            }
        }
    }
}
