// Stand-in for the Infragistics control library (Infragistics.Win.UltraWinEditors): text, date,
// number, check and combo editors and the picture box, each on the nearest Windows Forms control.
// The editors hold their Value and raise ValueChanged, so data bindings on "Value" work.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>
    /// Textfeld.
    /// </summary>
    public partial class UltraTextEditor : TextBox
    {
        /// <summary>
        /// Only buttons of type EditorButton get a child Button, and it is docked at the right.
        /// Buttons of any other kind stay in the list but are never shown, unlike Infragistics,
        /// which draws every kind of editor button.
        /// </summary>
        private readonly EditorButtonsCollection mButtonsRight;
        private Appearance mAppearance;

        public UltraTextEditor() { mButtonsRight = new EditorButtonsCollection(this); }

        public Appearance Appearance
        {
            get { if (mAppearance == null) mAppearance = new Appearance(); return mAppearance; }
            set
            {
                mAppearance = value;
                if (value == null) return;
                value.AufControlAnwenden(this);
                if (value.TextHAlign == HAlign.Right) TextAlign = HorizontalAlignment.Right;
                else if (value.TextHAlign == HAlign.Center) TextAlign = HorizontalAlignment.Center;
            }
        }

        /// <summary>Schaltflächen am rechten Rand.</summary>
        public EditorButtonsCollection ButtonsRight { get { return mButtonsRight; } }

        /// <summary>Wert des Editors (der Text).</summary>
        public object Value
        {
            get { return Text; }
            set { Text = value == null || value == DBNull.Value ? string.Empty : value.ToString(); }
        }

        public bool AlwaysInEditMode { get; set; }
        /// <summary>
        /// Only stored: an empty editor shows no null text here, unlike Infragistics, which
        /// displays NullText while the value is empty.
        /// </summary>
        public string NullText { get; set; }
        public Appearance NullTextAppearance { get; set; }
        public bool Nullable { get; set; } = true;
        public bool ShowOverflowIndicator { get; set; }
        public bool UseAppStyling { get; set; }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }

        /// <summary>Rechtschreibprüfung des Textes.</summary>
        public Infragistics.Win.UltraWinSpellChecker.IUltraSpellChecker SpellChecker { get; set; }

        public ScrollBars Scrollbars
        {
            get { return ScrollBars; }
            set { ScrollBars = value; }
        }

        public event EventHandler ValueChanged;

        /// <summary>Nach dem Verlassen des Bearbeitungsmodus (wenn das Feld den Fokus abgibt).</summary>
        public event EventHandler AfterExitEditMode;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            OnValueChanged(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (AfterExitEditMode != null) AfterExitEditMode(this, e);
        }

        protected virtual void OnValueChanged(EventArgs e)
        {
            if (ValueChanged != null) ValueChanged(this, e);
        }
    }

    /// <summary>Basis der Editor-Schaltflächen.</summary>
    public abstract partial class EditorButtonBase : Infragistics.Shared.SubObjectBase
    {
        public string Key { get; set; }
        public Appearance Appearance { get; set; }
        public UIElementButtonStyle ButtonStyle { get; set; }
        public virtual bool Visible { get; set; } = true;
    }

    /// <summary>Schaltfläche in einem Editor; wird als Button am Rand gezeigt.</summary>
    public partial class EditorButton : EditorButtonBase
    {
        private Button mButton;

        public EditorButton() { }

        public EditorButton(string pKey) { Key = pKey; }

        public string Text { get; set; }

        public override bool Visible
        {
            get { return base.Visible; }
            set { base.Visible = value; if (mButton != null) mButton.Visible = value; }
        }

        public event EditorButtonEventHandler Click;

        internal Button Anzeige(Control pEditor)
        {
            if (mButton != null) return mButton;
            mButton = new Button
            {
                Dock = DockStyle.Right,
                Width = 20,
                Text = string.IsNullOrEmpty(Text) ? (Appearance != null && Appearance.ImageAlsBild != null ? string.Empty : "...") : Text,
                Image = Appearance == null ? null : Appearance.ImageAlsBild,
                Cursor = Cursors.Default,
                TabStop = false,
                FlatStyle = FlatStyle.Flat,
                Visible = Visible
            };
            mButton.FlatAppearance.BorderSize = 0;
            mButton.Click += (s, e) => { if (Click != null) Click(pEditor, new EditorButtonEventArgs(this, pEditor)); };
            return mButton;
        }
    }

    public delegate void EditorButtonEventHandler(object sender, EditorButtonEventArgs e);

    public partial class EditorButtonEventArgs : EventArgs
    {
        public EditorButtonEventArgs(EditorButtonBase pButton, object pContext) { Button = pButton; Context = pContext; }
        public EditorButtonBase Button { get; private set; }
        public object Context { get; private set; }
    }

    /// <summary>Die Schaltflächen eines Editors.</summary>
    public partial class EditorButtonsCollection : IEnumerable<EditorButtonBase>
    {
        private readonly Control mEditor;
        private readonly List<EditorButtonBase> mListe = new List<EditorButtonBase>();

        internal EditorButtonsCollection(Control pEditor) { mEditor = pEditor; }

        public int Count { get { return mListe.Count; } }
        public EditorButtonBase this[int pIndex] { get { return mListe[pIndex]; } }
        public EditorButtonBase this[string pKey] { get { return mListe.FirstOrDefault(b => b.Key == pKey); } }

        public int Add(EditorButtonBase pButton)
        {
            mListe.Add(pButton);
            EditorButton lButton = pButton as EditorButton;
            if (lButton != null) mEditor.Controls.Add(lButton.Anzeige(mEditor));
            return mListe.Count - 1;
        }

        /// <summary>
        /// Only empties the list: buttons that Add already put into the editor's Controls stay
        /// visible, unlike Infragistics, where clearing removes them from the editor.
        /// </summary>
        public void Clear() { mListe.Clear(); }

        public IEnumerator<EditorButtonBase> GetEnumerator() { return mListe.GetEnumerator(); }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>
    /// Datumsfeld; Value ist ein DateTime oder null (wenn Nullable).
    /// </summary>
    public partial class UltraDateTimeEditor : DateTimePicker
    {
        private static readonly DateTime mMinimum = new DateTime(1753, 1, 1);
        private bool mNullable = true;
        private bool mWertNull;
        private bool mSetzen;
        private string mFormatString;

        public UltraDateTimeEditor()
        {
            Format = DateTimePickerFormat.Short;
            ShowCheckBox = true;
            // Ein Datumsfeld beginnt mit dem heutigen Datum ohne Uhrzeit (DateTimePicker: jetzt mit Uhrzeit).
            base.Value = DateTime.Today;
        }

        /// <summary>Wert: DateTime oder null (mit Kontrollkästchen: null, solange es nicht angekreuzt ist).</summary>
        public new object Value
        {
            get { return (ShowCheckBox ? !Checked : mWertNull) ? null : (object)base.Value; }
            set
            {
                mSetzen = true;
                try
                {
                    if (value == null || value == DBNull.Value)
                    {
                        mWertNull = true;
                        if (ShowCheckBox) Checked = false;
                    }
                    else
                    {
                        DateTime lWert = Convert.ToDateTime(value, CultureInfo.CurrentCulture);
                        if (lWert < MinDate) lWert = MinDate;
                        if (lWert > MaxDate) lWert = MaxDate;
                        mWertNull = false;
                        base.Value = lWert;
                        if (ShowCheckBox) Checked = true;
                    }
                }
                finally { mSetzen = false; }
                OnValueChanged(EventArgs.Empty);
            }
        }

        /// <summary>Datum des Werts (ohne Wert: heute).</summary>
        public DateTime DateTime
        {
            get { return mWertNull ? DateTime.Today : base.Value; }
            set { Value = value; }
        }

        public bool Nullable
        {
            get { return mNullable; }
            set { mNullable = value; ShowCheckBox = value; }
        }

        public new DateTime MinDate
        {
            get { return base.MinDate; }
            set { base.MinDate = value < mMinimum ? mMinimum : value; }
        }

        public new DateTime MaxDate
        {
            get { return base.MaxDate; }
            set { base.MaxDate = value > DateTimePicker.MaximumDateTime ? DateTimePicker.MaximumDateTime : value; }
        }

        /// <summary>Anzeigeformat (.NET-Format, z. B. "dd.MM.yyyy").</summary>
        public string FormatString
        {
            get { return mFormatString; }
            set
            {
                mFormatString = value;
                if (string.IsNullOrEmpty(value)) { Format = DateTimePickerFormat.Short; return; }
                Format = DateTimePickerFormat.Custom;
                CustomFormat = value;
            }
        }

        /// <summary>
        /// Only stored: typing is not restricted to a mask here, unlike Infragistics; the display
        /// follows FormatString alone.
        /// </summary>
        public string MaskInput { get; set; }
        public bool AlwaysInEditMode { get; set; }
        /// <summary>
        /// Only stored: the picker stays editable, unlike Infragistics, where a read-only editor
        /// refuses changes.
        /// </summary>
        public bool ReadOnly { get; set; }
        public Appearance Appearance { get; set; }
        public ShowInkButton ShowInkButton { get; set; }
        public ButtonAlignment SpinButtonAlignment { get; set; }
        public SpinWrapBehavior SpinWrapBehavior { get; set; }
        public ButtonDisplayStyle DropDownButtonDisplayStyle { get; set; }

        public event EventHandler AfterCloseUp;

        /// <summary>
        /// Only gives the picker focus and selects nothing, unlike Infragistics, which selects the
        /// editor's text.
        /// </summary>
        public void SelectAll() { Focus(); }

        protected override void OnCloseUp(EventArgs eventargs)
        {
            base.OnCloseUp(eventargs);
            if (AfterCloseUp != null) AfterCloseUp(this, eventargs);
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            if (mSetzen) return;
            mWertNull = ShowCheckBox && !Checked;
            base.OnValueChanged(eventargs);
        }

        /// <summary>
        /// Ein leeres Datum geht als null (nicht DBNull) in die Datenquelle, wie beim Binding unter .NET für
        /// DateTime?-Eigenschaften; Monos Binding schriebe sonst DBNull hinein und scheiterte.
        /// </summary>
        protected override void OnBindingContextChanged(EventArgs e)
        {
            foreach (Binding lBinding in DataBindings) lBinding.DataSourceNullValue = null;
            base.OnBindingContextChanged(e);
        }
    }

    /// <summary>
    /// Kontrollkästchen.
    /// </summary>
    public partial class UltraCheckEditor : CheckBox
    {
        private EditCheckStyle mStyle;

        public Appearance Appearance { get; set; }
        public Appearance CheckedAppearance { get; set; }
        public Appearance HotTrackingAppearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public object DrawFilter { get; set; }
        public Color ImageTransparentColor { get; set; }
        public bool UseAppStyling { get; set; }
        public GlyphAlign GlyphAlign { get; set; }

        public Color BackColorInternal
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        /// <summary>Darstellung als Kästchen oder als Schaltfläche.</summary>
        public EditCheckStyle Style
        {
            get { return mStyle; }
            set { mStyle = value; base.Appearance = value == EditCheckStyle.Button ? System.Windows.Forms.Appearance.Button : System.Windows.Forms.Appearance.Normal; }
        }

        /// <summary>Wert: true, false oder null (unbestimmt).</summary>
        public object CheckedValue
        {
            get { return CheckState == CheckState.Indeterminate ? null : (object)Checked; }
            set
            {
                if (value == null || value == DBNull.Value) CheckState = CheckState.Indeterminate;
                else Checked = Convert.ToBoolean(value, CultureInfo.InvariantCulture);
            }
        }

        public event EventHandler CheckedValueChanged;

        protected override void OnCheckStateChanged(EventArgs e)
        {
            base.OnCheckStateChanged(e);
            if (CheckedValueChanged != null) CheckedValueChanged(this, e);
        }
    }

    public enum GlyphAlign { Default, Near, Center, Far }

    /// <summary>
    /// Zahlenfeld; Value ist die Zahl im Typ von NumericType oder null.
    /// </summary>
    public partial class UltraNumericEditor : TextBox
    {
        private object mWert;
        private bool mSetzen;
        private string mFormatString;

        public UltraNumericEditor()
        {
            TextAlign = HorizontalAlignment.Right;
            // Mono's Binding wandelt den Wert nicht in den Typ einer Nullable-Eigenschaft (double → decimal?), .NET schon.
            DataBindings.CollectionChanged += (s, e) => { Binding lBindung = e.Element as Binding; if (e.Action == CollectionChangeAction.Add && lBindung != null) lBindung.Parse += WertZumZieltyp; };
        }

        private static void WertZumZieltyp(object sender, ConvertEventArgs e)
        {
            Type lZiel = System.Nullable.GetUnderlyingType(e.DesiredType) ?? e.DesiredType;
            if (e.Value is IConvertible && !(e.Value is DBNull) && typeof(IConvertible).IsAssignableFrom(lZiel) && lZiel != typeof(string)) e.Value = Convert.ChangeType(e.Value, lZiel, CultureInfo.CurrentCulture);
        }

        public NumericType NumericType { get; set; } = NumericType.Integer;
        /// <summary>
        /// Only stored: no mask restricts typing. Text that does not parse as a number leaves Value
        /// unchanged, as OnTextChanged shows.
        /// </summary>
        public string MaskInput { get; set; }
        public object MinValue { get; set; }
        public object MaxValue { get; set; }
        public bool Nullable { get; set; }
        public char PromptChar { get; set; }
        public bool AlwaysInEditMode { get; set; }
        /// <summary>
        /// Only stored: no spin buttons are shown, whatever the style.
        /// </summary>
        public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }
        public TextRenderingMode TextRenderingMode { get; set; }
        public Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation TabNavigation { get; set; }
        public Appearance Appearance { get; set; }

        public string FormatString
        {
            get { return mFormatString; }
            set { mFormatString = value; TextAnzeigen(); }
        }

        /// <summary>Wert des Felds.</summary>
        public object Value
        {
            get { return mWert; }
            set
            {
                object lNeu = value == DBNull.Value || Equals(value, string.Empty) ? null : value;
                if (lNeu != null) lNeu = Umwandeln(Convert.ToDecimal(lNeu, CultureInfo.CurrentCulture));
                bool lGeändert = !Equals(lNeu, mWert);
                mWert = lNeu;
                TextAnzeigen();
                if (lGeändert) OnValueChanged(EventArgs.Empty);
            }
        }

        public event EventHandler ValueChanged;

        protected virtual void OnValueChanged(EventArgs e)
        {
            if (ValueChanged != null) ValueChanged(this, e);
        }

        /// <summary>Springt zwischen Abschnitten der Eingabe (hier: markiert den Text).</summary>
        public bool PerformAction(Infragistics.Win.UltraWinMaskedEdit.MaskedEditAction pAktion, bool pShift, bool pControl)
        {
            // The action and both flags are ignored. Every call selects all text and returns true,
            // unlike Infragistics, which carries out the given action.
            SelectAll();
            return true;
        }

        private object Umwandeln(decimal pWert)
        {
            if (MinValue != null && pWert < Convert.ToDecimal(MinValue, CultureInfo.InvariantCulture)) pWert = Convert.ToDecimal(MinValue, CultureInfo.InvariantCulture);
            if (MaxValue != null && pWert > Convert.ToDecimal(MaxValue, CultureInfo.InvariantCulture)) pWert = Convert.ToDecimal(MaxValue, CultureInfo.InvariantCulture);
            switch (NumericType)
            {
                case NumericType.Double: return (double)pWert;
                case NumericType.Decimal:
                case NumericType.Currency: return pWert;
                default: return (int)Math.Round(pWert);
            }
        }

        private void TextAnzeigen()
        {
            mSetzen = true;
            try
            {
                IFormattable lWert = mWert as IFormattable;
                Text = mWert == null ? string.Empty : (lWert != null && !string.IsNullOrEmpty(mFormatString) ? lWert.ToString(mFormatString, CultureInfo.CurrentCulture) : mWert.ToString());
            }
            finally { mSetzen = false; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (mSetzen) return;
            decimal lZahl;
            object lNeu = mWert;
            if (string.IsNullOrWhiteSpace(Text)) lNeu = Nullable ? null : Umwandeln(0m);
            else if (decimal.TryParse(Text, NumberStyles.Number | NumberStyles.AllowCurrencySymbol, CultureInfo.CurrentCulture, out lZahl)) lNeu = Umwandeln(lZahl);
            if (!Equals(lNeu, mWert))
            {
                mWert = lNeu;
                OnValueChanged(EventArgs.Empty);
            }
        }

        protected override void OnValidated(EventArgs e)
        {
            TextAnzeigen();
            base.OnValidated(e);
        }
    }

    /// <summary>
    /// Auswahlfeld mit Werteliste; Value ist der Datenwert des gewählten Eintrags.
    /// </summary>
    public partial class UltraComboEditor : ComboBox, IMessageFilter
    {
        private ValueList mValueList = new ValueList();
        private readonly CheckedListSettings mCheckedListSettings = new CheckedListSettings();
        private object mWertOhneEintrag;

        public UltraComboEditor() { }

        /// <summary>Einträge (die der Werteliste).</summary>
        public new ValueListItemsCollection Items { get { return mValueList.ValueListItems; } }

        public ValueList ValueList
        {
            get { return mValueList; }
            set { mValueList = value ?? new ValueList(); EinträgeAufbauen(); }
        }

        public CheckedListSettings CheckedListSettings { get { return mCheckedListSettings; } }
        public Appearance Appearance { get; set; }
        /// <summary>
        /// Only stored: the underlying ComboBox keeps its own style. A DropDownList setting
        /// therefore does not stop typing here, unlike Infragistics.
        /// </summary>
        public new Infragistics.Win.DropDownStyle DropDownStyle { get; set; }
        public string NullText { get; set; }
        public bool AlwaysInEditMode { get; set; }
        /// <summary>
        /// Only stored: the list can still be opened and a value chosen, unlike Infragistics, where
        /// a read-only editor refuses changes.
        /// </summary>
        public bool ReadOnly { get; set; }
        /// <summary>
        /// Only stored, and it hides the ComboBox property of the same name, so no completion
        /// happens, unlike Infragistics.
        /// </summary>
        public new Infragistics.Win.AutoCompleteMode AutoCompleteMode { get; set; }
        public AutoSuggestFilterMode AutoSuggestFilterMode { get; set; }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }

        /// <summary>Angehakte Einträge (Mehrfachauswahl).</summary>
        public List<ValueListItem> CheckedItems { get { return Items.Where(i => i.CheckState == CheckState.Checked).ToList(); } }

        /// <summary>Datenwert des gewählten Eintrags.</summary>
        public object Value
        {
            get
            {
                ValueListItem lEintrag = base.SelectedItem as ValueListItem;
                return lEintrag != null ? lEintrag.DataValue : mWertOhneEintrag;
            }
            set
            {
                EinträgeAufbauen();
                ValueListItem lEintrag = Items.FirstOrDefault(i => Equals(i.DataValue, value));
                mWertOhneEintrag = lEintrag == null ? value : null;
                base.SelectedItem = lEintrag;
                if (lEintrag == null) base.SelectedIndex = -1;
                OnValueChanged(EventArgs.Empty);
            }
        }

        public new ValueListItem SelectedItem
        {
            get { return base.SelectedItem as ValueListItem; }
            set { Value = value == null ? null : value.DataValue; }
        }

        public event EventHandler ValueChanged;

        protected virtual void OnValueChanged(EventArgs e)
        {
            if (ValueChanged != null) ValueChanged(this, e);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (base.SelectedIndex >= 0) { mWertOhneEintrag = null; OnValueChanged(e); }
        }

        protected override void OnDropDown(EventArgs e)
        {
            EinträgeAufbauen();
            Application.AddMessageFilter(this);
            base.OnDropDown(e);
        }

        /// <summary>
        /// Solange die Liste offen ist, schliesst sie ein Mausklick ausserhalb der Liste (auch eine im Code geöffnete, die
        /// die Maus nicht fängt); ein Klick auf das Feld selbst (den Pfeil) schliesst sie nur, statt sie neu zu öffnen.
        /// </summary>
        bool IMessageFilter.PreFilterMessage(ref Message m)
        {
            if (IsDisposed || !DroppedDown) { Application.RemoveMessageFilter(this); return false; }
            if (m.Msg != 0x201 && m.Msg != 0x204) return false; // WM_LBUTTONDOWN, WM_RBUTTONDOWN
            Control lZiel = Control.FromHandle(m.HWnd);
            if (lZiel != null && lZiel.FindForm() == null) return false; // in der Liste (ein Popup ohne Formular)
            DroppedDown = false;
            return lZiel == this || Contains(lZiel);
        }

        /// <summary>Übernimmt die Einträge der Werteliste in die Anzeige.</summary>
        private void EinträgeAufbauen()
        {
            List<ValueListItem> lEinträge = mValueList.SortierteEinträge.ToList();
            if (base.Items.Cast<object>().SequenceEqual(lEinträge)) return;
            object lGewählt = base.SelectedItem;
            base.Items.Clear();
            base.Items.AddRange(lEinträge.Cast<object>().ToArray());
            if (lGewählt != null && base.Items.Contains(lGewählt)) base.SelectedItem = lGewählt;
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            EinträgeAufbauen();
            if (IstMehrfachauswahl) DrawMode = DrawMode.OwnerDrawFixed;
        }

        /// <summary>Mehrfachauswahl (CheckedListSettings.CheckBoxStyle = CheckBox): jeder Eintrag zeigt sein Häkchen.</summary>
        private bool IstMehrfachauswahl { get { return mCheckedListSettings.CheckBoxStyle == CheckStyle.CheckBox; } }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            ValueListItem lEintrag = e.Index >= 0 && e.Index < base.Items.Count ? base.Items[e.Index] as ValueListItem : null;
            if (!IstMehrfachauswahl || lEintrag == null) { base.OnDrawItem(e); return; }
            e.DrawBackground();
            int lKante = e.Bounds.Height - 4;
            ControlPaint.DrawCheckBox(e.Graphics, e.Bounds.X + 2, e.Bounds.Y + 2, lKante, lKante, lEintrag.CheckState == CheckState.Checked ? ButtonState.Checked : ButtonState.Normal);
            TextRenderer.DrawText(e.Graphics, lEintrag.DisplayText, e.Font, new Point(e.Bounds.X + lKante + 6, e.Bounds.Y + 1), e.ForeColor);
        }

        /// <summary>In der Mehrfachauswahl hakt ein Klick auf einen Eintrag ihn an oder ab (ItemCheckArea.Item), statt ihn zu wählen.</summary>
        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            ValueListItem lEintrag = base.SelectedItem as ValueListItem;
            if (IstMehrfachauswahl && lEintrag != null)
            {
                lEintrag.CheckState = lEintrag.CheckState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
                base.SelectedIndex = -1;
            }
            base.OnSelectionChangeCommitted(e);
        }
    }

    /// <summary>Einstellungen der Mehrfachauswahl.</summary>
    public partial class CheckedListSettings
    {
        public EditorWithComboValueSource EditorValueSource { get; set; }
        public CheckStyle CheckBoxStyle { get; set; }
        public ItemCheckArea ItemCheckArea { get; set; }
        public string ListSeparator { get; set; } = ", ";
        public CheckState CheckStateMember { get; set; }
        /// <summary>Where the check box sits in a checked list item (013 ProjektFilter).</summary>
        public ContentAlignment CheckBoxAlignment { get; set; } = ContentAlignment.MiddleLeft;
    }

    /// <summary>
    /// Bildfeld.
    /// </summary>
    public partial class UltraPictureBox : PictureBox
    {
        private ScaleImage mScaleImage;

        public UltraPictureBox() { SizeMode = PictureBoxSizeMode.CenterImage; }

        /// <summary>Bild (ein Image; andere Werte zeigen kein Bild).</summary>
        public new object Image
        {
            get { return base.Image; }
            set { base.Image = value as Image; }
        }

        public Appearance Appearance { get; set; }
        public Color BorderShadowColor { get; set; }
        public bool DrawBorderShadow { get; set; }
        public int BorderShadowDepth { get; set; }
        public new UIElementBorderStyle BorderStyle { get; set; }
        public Color ImageTransparentColor { get; set; }

        public Color BackColorInternal
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public ScaleImage ScaleImage
        {
            get { return mScaleImage; }
            // Any value switches the box to Zoom, because the setting itself is never consulted,
            // unlike Infragistics, which scales the image according to the chosen value.
            set { mScaleImage = value; SizeMode = PictureBoxSizeMode.Zoom; }
        }
    }
}
