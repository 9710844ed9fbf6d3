// Stand-in for the Infragistics control library (Infragistics.Win): value lists - pairs of a data
// value and its display text, used by grid columns and combo editors.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Infragistics.Win
{
    /// <summary>Liste von Werten mit Anzeigetext (Spalten, Combos).</summary>
    public partial interface IValueList
    {
        /// <summary>Anzeigetext zu einem Datenwert (null, wenn der Wert nicht in der Liste steht).</summary>
        string GetText(object pDatenwert);
    }

    /// <summary>
    /// Werteliste mit Einträgen aus Datenwert und Anzeigetext.
    /// </summary>
    public partial class ValueList : Infragistics.Shared.SubObjectBase, IValueList
    {
        private readonly ValueListItemsCollection mItems = new ValueListItemsCollection();

        public ValueList() { }

        public ValueList(int pId) { }

        public string Key { get; set; }
        public ValueListItemsCollection ValueListItems { get { return mItems; } }
        public ValueListSortStyle SortStyle { get; set; }
        public ValueListDisplayStyle DisplayStyle { get; set; }
        /// <summary>
        /// Stays null until set, unlike the library, which creates an Appearance object on first
        /// read; the same holds for the item Appearance below.
        /// </summary>
        public Appearance Appearance { get; set; }

        public string GetText(object pDatenwert)
        {
            ValueListItem lEintrag = mItems.FirstOrDefault(i => GleicherWert(i.DataValue, pDatenwert));
            return lEintrag == null ? null : lEintrag.DisplayText;
        }

        /// <summary>Ob zwei Datenwerte gleich sind; Zahlen verschiedener Typen (byte, int ...) nach ihrem Wert.</summary>
        internal static bool GleicherWert(object pWert1, object pWert2)
        {
            return Equals(pWert1, pWert2) || (IstZahl(pWert1) && IstZahl(pWert2) && Convert.ToDouble(pWert1) == Convert.ToDouble(pWert2));
        }

        private static bool IstZahl(object pWert) { TypeCode lTyp = Convert.GetTypeCode(pWert); return lTyp >= TypeCode.SByte && lTyp <= TypeCode.Decimal; }

        /// <summary>Einträge in der Reihenfolge der Sortierung.</summary>
        internal IEnumerable<ValueListItem> SortierteEinträge
        {
            get
            {
                if (SortStyle == ValueListSortStyle.Ascending) return mItems.OrderBy(i => i.DisplayText, StringComparer.CurrentCulture);
                return mItems;
            }
        }
    }

    public enum ValueListDisplayStyle { Default, DisplayText, DataValue, Picture, DisplayTextAndPicture }

    /// <summary>Ein Eintrag einer Werteliste.</summary>
    public partial class ValueListItem : Infragistics.Shared.SubObjectBase
    {
        private string mDisplayText;

        public ValueListItem() { }

        public ValueListItem(object pDatenwert) { DataValue = pDatenwert; }

        public ValueListItem(object pDatenwert, string pText) { DataValue = pDatenwert; mDisplayText = pText; }

        public object DataValue { get; set; }

        public string DisplayText
        {
            get { return mDisplayText ?? (DataValue == null ? string.Empty : DataValue.ToString()); }
            set { mDisplayText = value; }
        }

        public Appearance Appearance { get; set; }
        public System.Windows.Forms.CheckState CheckState { get; set; }

        public override string ToString() { return DisplayText; }
    }

    /// <summary>Die Einträge einer Werteliste.</summary>
    public partial class ValueListItemsCollection : Collection<ValueListItem>
    {
        public ValueListItem Add(object pDatenwert)
        {
            ValueListItem lEintrag = new ValueListItem(pDatenwert);
            base.Add(lEintrag);
            return lEintrag;
        }

        public ValueListItem Add(object pDatenwert, string pText)
        {
            ValueListItem lEintrag = new ValueListItem(pDatenwert, pText);
            base.Add(lEintrag);
            return lEintrag;
        }

        public new void Add(ValueListItem pEintrag) { base.Add(pEintrag); }

        public void AddRange(ValueListItem[] pEinträge) { foreach (ValueListItem lEintrag in pEinträge) base.Add(lEintrag); }
    }

    /// <summary>Die Wertelisten eines Grid-Layouts.</summary>
    public partial class ValueListsCollection : Collection<ValueList>
    {
        public ValueList this[string pKey]
        {
            get { return this.FirstOrDefault(v => string.Equals(v.Key, pKey, StringComparison.OrdinalIgnoreCase)); }
        }

        public ValueList Add(string pKey)
        {
            ValueList lListe = new ValueList { Key = pKey };
            base.Add(lListe);
            return lListe;
        }

        public bool Exists(string pKey) { return this[pKey] != null; }

        public void Remove(string pKey)
        {
            ValueList lListe = this[pKey];
            if (lListe != null) base.Remove(lListe);
        }

        public void AddRange(ValueList[] pListen) { foreach (ValueList lListe in pListen) base.Add(lListe); }
    }
}
