// Stand-in for the Infragistics control library (Infragistics.Win.UltraWinGrid): column filters.
// A row is filtered out when a column's conditions do not hold for its cell value.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>Die Spaltenfilter eines Bandes.</summary>
    public partial class ColumnFiltersCollection : IEnumerable<ColumnFilter>, IEnumerable
    {
        private readonly UltraGridBand mBand;
        private readonly Dictionary<string, ColumnFilter> mFilter = new Dictionary<string, ColumnFilter>(StringComparer.OrdinalIgnoreCase);

        internal ColumnFiltersCollection(UltraGridBand pBand) { mBand = pBand; }

        public ColumnFilter this[string pKey]
        {
            get
            {
                ColumnFilter lFilter;
                if (!mFilter.TryGetValue(pKey, out lFilter))
                {
                    lFilter = new ColumnFilter(mBand, pKey);
                    mFilter[pKey] = lFilter;
                }
                return lFilter;
            }
        }

        public ColumnFilter this[UltraGridColumn pSpalte] { get { return this[pSpalte.Key]; } }

        public int Count { get { return mFilter.Count; } }

        /// <summary>
        /// This stub only stores the operator: Erfüllt below always requires every column filter to
        /// hold. In Infragistics, this operator chooses whether the column filters are combined
        /// with And or Or.
        /// </summary>
        public LogicalOperator LogicalOperator { get; set; }

        public void ClearAllFilters()
        {
            foreach (ColumnFilter lFilter in mFilter.Values) lFilter.FilterConditions.Liste.Clear();
            mBand.Layout?.Grid?.FilterAnwenden();
        }

        /// <summary>Ob eine Zeile alle Filter erfüllt.</summary>
        internal bool Erfüllt(UltraGridRow pZeile)
        {
            foreach (ColumnFilter lFilter in mFilter.Values)
                if (!lFilter.Erfüllt(pZeile)) return false;
            return true;
        }

        public IEnumerator<ColumnFilter> GetEnumerator() { return mFilter.Values.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public enum LogicalOperator { And, Or }

    /// <summary>Filter einer Spalte.</summary>
    public partial class ColumnFilter
    {
        private readonly UltraGridBand mBand;

        internal ColumnFilter(UltraGridBand pBand, string pKey)
        {
            mBand = pBand;
            Key = pKey;
            FilterConditions = new FilterConditionsCollection(this);
        }

        internal string Key { get; private set; }
        public UltraGridColumn Column { get { return mBand.Columns.Suche(Key); } }
        public FilterConditionsCollection FilterConditions { get; private set; }
        public FilterLogicalOperator LogicalOperator { get; set; }

        public void ClearFilterConditions() { FilterConditions.Clear(); }

        internal void Geändert() { mBand.Layout?.Grid?.FilterAnwenden(); }

        internal bool Erfüllt(UltraGridRow pZeile)
        {
            UltraGridColumn lSpalte = Column;
            if (lSpalte == null || FilterConditions.Count == 0) return true;
            object lWert = pZeile.Cells[lSpalte].Value;
            string lText = UltraGridBase.AlsText(lSpalte, lWert);
            if (LogicalOperator == FilterLogicalOperator.Or) return FilterConditions.Liste.Any(b => b.Erfüllt(lWert, lText));
            return FilterConditions.Liste.All(b => b.Erfüllt(lWert, lText));
        }
    }

    public enum FilterLogicalOperator { And, Or }

    /// <summary>Die Bedingungen eines Spaltenfilters.</summary>
    public partial class FilterConditionsCollection : IEnumerable<FilterCondition>, IEnumerable
    {
        private readonly ColumnFilter mFilter;
        private readonly List<FilterCondition> mBedingungen = new List<FilterCondition>();

        internal FilterConditionsCollection(ColumnFilter pFilter) { mFilter = pFilter; }

        internal List<FilterCondition> Liste { get { return mBedingungen; } }

        public int Count { get { return mBedingungen.Count; } }
        public FilterCondition this[int pIndex] { get { return mBedingungen[pIndex]; } }

        public int Add(FilterCondition pBedingung)
        {
            mBedingungen.Add(pBedingung);
            mFilter.Geändert();
            return mBedingungen.Count - 1;
        }

        public FilterCondition Add(FilterComparisionOperator pOperator, object pWert)
        {
            FilterCondition lBedingung = new FilterCondition(pOperator, pWert);
            Add(lBedingung);
            return lBedingung;
        }

        public void Clear()
        {
            mBedingungen.Clear();
            mFilter.Geändert();
        }

        public IEnumerator<FilterCondition> GetEnumerator() { return mBedingungen.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>Eine Filterbedingung: Vergleichsoperator und Wert.</summary>
    public partial class FilterCondition
    {
        public FilterCondition(FilterComparisionOperator pOperator, object pWert)
        {
            ComparisionOperator = pOperator;
            CompareValue = pWert;
        }

        /// <summary>
        /// This stub ignores the column argument, while in Infragistics a condition made this way
        /// belongs to that column.
        /// </summary>
        public FilterCondition(UltraGridColumn pSpalte, FilterComparisionOperator pOperator, object pWert) : this(pOperator, pWert) { }

        public FilterComparisionOperator ComparisionOperator { get; private set; }
        public object CompareValue { get; private set; }

        internal bool Erfüllt(object pWert, string pText)
        {
            string lVergleich = CompareValue == null ? string.Empty : CompareValue.ToString();
            string lText = pText ?? string.Empty;
            switch (ComparisionOperator)
            {
                case FilterComparisionOperator.Contains:
                    return lText.IndexOf(lVergleich, StringComparison.CurrentCultureIgnoreCase) >= 0;
                case FilterComparisionOperator.DoesNotContain:
                    return lText.IndexOf(lVergleich, StringComparison.CurrentCultureIgnoreCase) < 0;
                case FilterComparisionOperator.StartsWith:
                    return lText.StartsWith(lVergleich, StringComparison.CurrentCultureIgnoreCase);
                case FilterComparisionOperator.NotEquals:
                    return !Gleich(pWert, lText);
                default:
                    return Gleich(pWert, lText);
            }
        }

        private bool Gleich(object pWert, string pText)
        {
            if (CompareValue == null || CompareValue == DBNull.Value) return pWert == null || pWert == DBNull.Value;
            if (Equals(pWert, CompareValue)) return true;
            return string.Equals(pText, CompareValue.ToString(), StringComparison.CurrentCultureIgnoreCase);
        }
    }
}
