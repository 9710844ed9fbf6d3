// Stand-in for the Infragistics control library (Infragistics.Win.UltraWinGrid): UltraGrid (the
// visible grid), UltraDropDown (a grid used as a column's drop-down list, not shown itself) and
// UltraCombo (a combo box whose list comes from a grid layout over its data source).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// Das Grid: zeigt die Zeilen und Spalten seiner Datenquelle.
    /// </summary>
    public partial class UltraGrid : UltraGridBase
    {
        public UltraGrid() { }
    }

    /// <summary>
    /// Grid als Dropdown-Liste einer Spalte: liefert zu einem Wert (ValueMember) den Text (DisplayMember).
    /// </summary>
    public partial class UltraDropDown : UltraGridBase
    {
        public UltraDropDown() { Visible = false; }
    }

    /// <summary>
    /// Kombinationsfeld, dessen Liste aus den Zeilen eines Grid-Layouts über der Datenquelle besteht.
    /// </summary>
    public partial class UltraCombo : ComboBox, ISupportInitialize
    {
        /// <summary>
        /// The combo is a WinForms ComboBox whose items are filled from this hidden UltraDropDown,
        /// one text per visible row, so its drop-down shows a plain list instead of the
        /// multi-column grid that Infragistics drops down.
        /// </summary>
        private readonly UltraDropDown mGrid = new UltraDropDown();
        private readonly ComboTextbox mTextbox;
        private bool mListeAufbau;
        private object mLetzterWert;
        private string mValueMember;
        private string mDisplayMember;
        private UltraComboStyle mStil = UltraComboStyle.DropDown;

        public UltraCombo()
        {
            mTextbox = new ComboTextbox(this);
            mGrid.InitializeLayout += (s, e) => OnInitializeLayout(e);
            mGrid.InitializeRow += (s, e) => { if (InitializeRow != null) InitializeRow(this, e); };
            mGrid.AnzeigeAktualisiert += (s, e) => ListeAufbauen();
            base.DropDownStyle = ComboBoxStyle.DropDown;
        }

        #region Eigenschaften

        public UltraGridLayout DisplayLayout { get { return mGrid.DisplayLayout; } }

        public new object DataSource
        {
            get { return mGrid.DataSource; }
            set { mGrid.DataSource = value; }
        }

        public new string DataMember
        {
            get { return mGrid.DataMember; }
            set { mGrid.DataMember = value; }
        }

        public new string DisplayMember
        {
            get { return mDisplayMember; }
            set { mDisplayMember = value; mGrid.DisplayMember = value; ListeAufbauen(); }
        }

        public new string ValueMember
        {
            get { return mValueMember; }
            set { mValueMember = value; mGrid.ValueMember = value; }
        }

        /// <summary>Zeilen der Liste.</summary>
        public RowsCollection Rows { get { return mGrid.Rows; } }

        /// <summary>Gewählte Zeile (null, wenn keine).</summary>
        public UltraGridRow SelectedRow
        {
            get
            {
                Eintrag lEintrag = base.SelectedItem as Eintrag;
                return lEintrag == null ? null : lEintrag.Zeile;
            }
        }

        /// <summary>Aktive (gewählte) Zeile.</summary>
        public UltraGridRow ActiveRow
        {
            get { return SelectedRow; }
            set { WähleZeile(value); }
        }

        /// <summary>Wert der gewählten Zeile in der Spalte ValueMember (ohne ValueMember: das Listenobjekt).</summary>
        public object Value
        {
            get
            {
                UltraGridRow lZeile = SelectedRow;
                if (lZeile == null) return LimitToList || base.DropDownStyle == ComboBoxStyle.DropDownList || string.IsNullOrEmpty(Text) ? null : Text;
                return WertDerZeile(lZeile);
            }
            set
            {
                if (value == null || value == DBNull.Value) { WähleZeile(null); return; }
                UltraGridRow lZeile = mGrid.Rows.Liste.FirstOrDefault(z => Equals(WertDerZeile(z), value));
                if (lZeile != null) WähleZeile(lZeile);
                else if (base.DropDownStyle != ComboBoxStyle.DropDownList) { WähleZeile(null); Text = value.ToString(); }
                else WähleZeile(null);
            }
        }

        /// <summary>
        /// In this stub these settings are only stored and nothing here reads them, whereas
        /// Infragistics applies them to null handling, auto-completion, casing, appearance and
        /// display.
        /// </summary>
        public DefaultableBoolean AllowNull { get; set; }
        public bool LimitToList { get; set; }
        public new Infragistics.Win.AutoCompleteMode AutoCompleteMode { get; set; }
        public AutoSuggestFilterMode AutoSuggestFilterMode { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public CharacterCasing CharacterCasing { get; set; }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public EditAreaDisplayStyle EditAreaDisplayStyle { get; set; }
        public string NullText { get; set; }
        public bool ReadOnly { get; set; }
        public bool IsDroppedDown { get { return base.DroppedDown; } }
        public ComboTextbox Textbox { get { return mTextbox; } }
        public RowScrollRegion ActiveRowScrollRegion { get { return new RowScrollRegion(mGrid); } }

        public new UltraComboStyle DropDownStyle
        {
            get { return mStil; }
            set
            {
                mStil = value;
                base.DropDownStyle = value == UltraComboStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            }
        }

        #endregion

        #region Ereignisse

        public event InitializeLayoutEventHandler InitializeLayout;
        public event InitializeRowEventHandler InitializeRow;
        public event EventHandler ValueChanged;
        public event RowSelectedEventHandler RowSelected;
        public event CancelEventHandler BeforeDropDown;
        public event EventHandler AfterCloseUp;

        protected virtual void OnInitializeLayout(InitializeLayoutEventArgs e)
        {
            if (InitializeLayout != null) InitializeLayout(this, e);
        }

        protected virtual void OnValueChanged(EventArgs e)
        {
            if (ValueChanged != null) ValueChanged(this, e);
        }

        protected virtual void OnRowSelected(RowSelectedEventArgs e)
        {
            if (RowSelected != null) RowSelected(this, e);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (mListeAufbau) return;
            WertGeändert();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!mListeAufbau && base.SelectedIndex < 0 && base.DropDownStyle != ComboBoxStyle.DropDownList) WertGeändert();
        }

        /// <summary>Die offene Liste: wie beim echten Steuerelement ist immer nur eine Liste offen.</summary>
        private static UltraCombo sOffeneListe;

        protected override void OnDropDown(EventArgs e)
        {
            if (sOffeneListe != null && sOffeneListe != this && !sOffeneListe.IsDisposed && sOffeneListe.IsDroppedDown) sOffeneListe.DroppedDown = false;
            sOffeneListe = this;
            CancelEventArgs lArgs = new CancelEventArgs();
            if (BeforeDropDown != null) BeforeDropDown(this, lArgs);
            base.OnDropDown(e);
            if (lArgs.Cancel || ReadOnly) BeginInvoke((MethodInvoker)(() => base.DroppedDown = false));
        }

        /// <summary>Schreibgeschützt nimmt das Feld keine Änderung an, weder über Tasten noch über das Mausrad.</summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (ReadOnly) { e.Handled = e.SuppressKeyPress = true; return; }
            base.OnKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (ReadOnly) { e.Handled = true; return; }
            base.OnKeyPress(e);
        }

        /// <summary>
        /// Monos Textfeld vergisst bei jedem Zeichen (WM_CHAR) die gewählte Zeile, auch bei Eingabe und Escape, die den
        /// Text nicht ändern; bleibt der Text, bleibt die Zeile gewählt.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            int lIndex = base.SelectedIndex;
            string lText = Text;
            base.WndProc(ref m);
            if (m.Msg == 0x0102 && lIndex >= 0 && lIndex < Items.Count && base.SelectedIndex < 0 && Text == lText) base.SelectedIndex = lIndex;
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (!ReadOnly) base.OnMouseWheel(e);
        }

        protected override void OnDropDownClosed(EventArgs e)
        {
            base.OnDropDownClosed(e);
            if (AfterCloseUp != null) AfterCloseUp(this, e);
        }

        private void WertGeändert()
        {
            object lWert = Value;
            if (Equals(lWert, mLetzterWert)) return;
            mLetzterWert = lWert;
            OnRowSelected(new RowSelectedEventArgs(SelectedRow));
            OnValueChanged(EventArgs.Empty);
        }

        #endregion

        #region Methoden

        public void ToggleDropdown() { base.DroppedDown = !base.DroppedDown; }

        /// <summary>
        /// Only Dropdown and NextRow do anything here, and every other action returns false with no
        /// effect, whereas Infragistics carries out the other UltraComboAction values as well.
        /// </summary>
        public bool PerformAction(UltraComboAction pAktion)
        {
            switch (pAktion)
            {
                case UltraComboAction.Dropdown:
                    base.DroppedDown = true;
                    return true;
                case UltraComboAction.NextRow:
                    if (base.SelectedIndex + 1 < Items.Count) { base.SelectedIndex = base.SelectedIndex + 1; return true; }
                    return false;
                default:
                    return false;
            }
        }

        public new void BeginInit() { mGrid.BeginInit(); }

        public new void EndInit() { OnEndInit(); }

        void ISupportInitialize.BeginInit() { BeginInit(); }

        void ISupportInitialize.EndInit() { EndInit(); }

        protected virtual void OnEndInit()
        {
            mGrid.EndInit();
            ListeAufbauen();
        }

        /// <summary>
        /// Ohne gewählte Zeile geht null (nicht DBNull) in die Datenquelle, wie beim Binding unter .NET für
        /// Objekt-Eigenschaften; Monos Binding schriebe sonst DBNull hinein und scheiterte.
        /// </summary>
        protected override void OnBindingContextChanged(EventArgs e)
        {
            mGrid.BindingContext = BindingContext;
            foreach (Binding lBinding in DataBindings) lBinding.DataSourceNullValue = null;
            base.OnBindingContextChanged(e);
        }

        private object WertDerZeile(UltraGridRow pZeile)
        {
            if (!string.IsNullOrEmpty(mValueMember) && pZeile.Band.Columns.Exists(mValueMember)) return pZeile.Cells[mValueMember].Value;
            return pZeile.ListObject;
        }

        private string TextDerZeile(UltraGridRow pZeile)
        {
            if (!string.IsNullOrEmpty(mDisplayMember) && pZeile.Band.Columns.Exists(mDisplayMember)) return pZeile.Cells[mDisplayMember].Text;
            if (!string.IsNullOrEmpty(mValueMember) && pZeile.Band.Columns.Exists(mValueMember)) return pZeile.Cells[mValueMember].Text;
            return pZeile.ListObject == null ? string.Empty : pZeile.ListObject.ToString();
        }

        private void WähleZeile(UltraGridRow pZeile)
        {
            int lIndex = -1;
            for (int i = 0; i < Items.Count; i++)
                if (((Eintrag)Items[i]).Zeile == pZeile) { lIndex = i; break; }
            base.SelectedIndex = lIndex;
            if (lIndex < 0 && base.DropDownStyle != ComboBoxStyle.DropDownList) Text = string.Empty;
            WertGeändert();
        }

        /// <summary>Füllt die Einträge aus den nicht ausgeblendeten Zeilen; die Auswahl bleibt erhalten.</summary>
        private void ListeAufbauen()
        {
            if (mListeAufbau) return;
            mListeAufbau = true;
            try
            {
                UltraGridRow lGewählt = SelectedRow;
                string lText = Text;
                BeginUpdate();
                Items.Clear();
                foreach (UltraGridRow lZeile in mGrid.Rows.Liste.Where(z => !z.HiddenResolved))
                    Items.Add(new Eintrag(lZeile, TextDerZeile(lZeile)));
                EndUpdate();
                int lIndex = -1;
                for (int i = 0; i < Items.Count; i++)
                    if (((Eintrag)Items[i]).Zeile == lGewählt) { lIndex = i; break; }
                base.SelectedIndex = lIndex;
                if (lIndex < 0 && base.DropDownStyle != ComboBoxStyle.DropDownList) Text = lText;
            }
            finally { mListeAufbau = false; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) mGrid.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>Eintrag der Liste: Zeile mit ihrem Text.</summary>
        private sealed class Eintrag
        {
            public Eintrag(UltraGridRow pZeile, string pText) { Zeile = pZeile; Text = pText; }
            public UltraGridRow Zeile { get; private set; }
            public string Text { get; private set; }
            public override string ToString() { return Text; }
        }
    }

    /// <summary>Textfeld eines Kombinationsfelds (Auswahl im Text).</summary>
    public partial class ComboTextbox
    {
        private readonly ComboBox mCombo;

        internal ComboTextbox(ComboBox pCombo) { mCombo = pCombo; }

        public int SelectionStart { get { return mCombo.SelectionStart; } set { mCombo.SelectionStart = value; } }
        public int SelectionLength { get { return mCombo.SelectionLength; } set { mCombo.SelectionLength = value; } }
        public string SelectedText { get { return mCombo.SelectedText; } set { mCombo.SelectedText = value; } }
        public void SelectAll() { mCombo.SelectAll(); }
    }
}
