using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    [Localizable(true)]
    public class ComboBoxDynamischeDropDownBreite : UltraCombo
    {
        #region Attribute
        private bool m_DropDownWidthAnpassen = true;
        #endregion
        public ComboBoxDynamischeDropDownBreite() : base()
        {
            InitializeComponent();
            // Going through the property also sets LimitToList to true, so a new box starts as a
            // fixed list without an empty entry.
            _ErlaubeNullWert = false;
            // Only the top band is shown; the layout code below reads Bands[0] alone.
            this.DisplayLayout.MaxBandDepth = 1;
        }
        #region Eigenschaften, welche an im Designer sichtbare Eigenschaften gekoppelt sind

        [Browsable(true), DefaultValue(true)]
        public bool _DropDownWidthAnpassen
        {
            get
            {
                return m_DropDownWidthAnpassen;
            }
            set
            {
                m_DropDownWidthAnpassen = value;
            }
        }

        /// <summary>
        /// die NullText-Eigenschaft soll im Designer als normale Eigenschaft im Explorer sichtbar sein
        /// </summary>
        [Browsable(true), DefaultValue(""), Localizable(true)]
        public string _TextNullEintrag
        {
            get
            {
                return base.NullText;
            }
            set
            {
                base.NullText = value;
            }
        }

        /// <summary>
        /// die geerbte NullText-Eigenschaft soll im Designer unsichtbar sein
        /// </summary>
        [Browsable(false)]
        new public string NullText
        {
            get
            {
                return base.NullText;
            }
            set
            {
                // nichts tun
            }
        }

        /// <summary>
        /// die AllowNull-Eigenschaft soll im Designer als normale Eigenschaft im Explorer sichtbar sein
        /// </summary>
        [Browsable(true), DefaultValue(false)]
        public bool _ErlaubeNullWert
        {
            get
            {
                if (AllowNull == DefaultableBoolean.True)
                {
                    return true;
                }
                return false;
            }
            set
            {
                // An empty value and a fixed list exclude each other here, so allowing null always
                // opens the list to free text. Turning null off always closes the list again, even
                // if _ErlaubeFreienWert was set before. Set _ErlaubeFreienWert after this property
                // when both matter.
                if (value == true)
                {
                    AllowNull = DefaultableBoolean.True;

                    //LimitToList macht nur sinn wenn AllowNull false ist
                    LimitToList = false;
                    return;
                }
                AllowNull = DefaultableBoolean.False;
                LimitToList = true;
            }
        }

        [Browsable(true), DefaultValue(false)]
        public bool _ErlaubeFreienWert
        {
            get
            {
                // Free entry is simply the inverse of LimitToList; there is no separate field.
                return LimitToList == false;
            }
            set
            {
                LimitToList = !value;
            }
        }

        #endregion

        public void Aufklappen()
        {
            if (IsDroppedDown == false)
            {
                // die Position im Bildschirm berechnen. X ist um die Breite des ComboBoxen verschoben, weil die Breite des Bildschirms ist nicht definiert
                var pos = PointToScreen(Location);
                pos.X = pos.X + Size.Width;
                pos.Y = pos.Y;
                Cursor.Position = pos;
                ToggleDropdown();
                // After opening, the caret goes to the end of the current text with nothing
                // selected, so typing appends instead of replacing the text.
                Textbox.SelectionLength = 0;
                Textbox.SelectionStart = Text.Length;
            }
        }

        #region overridden Methods

        protected override void OnEndInit()
        {
            base.OnEndInit();

            // This is set after base.OnEndInit, so it overrides whatever the designer or resources
            // put in during initialisation. Every instance suggests and appends matches that
            // contain the typed text anywhere.
            base.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            base.AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Delete or Backspace clear the selection and show the null text only when empty
            // values are allowed. The key is then still passed to the base class.
            if (_ErlaubeNullWert == true)
            {
                if ((Textbox == null) == true)
                {
                    if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
                    {
                        DroppedDown = false;
                        SelectedItem = null;
                        Text = NullText;
                    }
                }
            }
            base.OnKeyDown(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            // Focusing an enabled box selects all its text so that typing replaces it.
            if (Enabled == true)
            {
                if (Textbox != null)
                {
                    Textbox.SelectAll();
                }
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (Textbox != null)
            {
                // Leaving clears the selection so that no highlighted text stays behind on an
                // unfocused box.
                Textbox.SelectionLength = 0;
            }
        }

        protected override void OnInitializeLayout(InitializeLayoutEventArgs e)
        {
            base.OnInitializeLayout(e);
            // bestimmen den anzuzeigende DisplayMember
            string aDisplayMember = DisplayMember;
            // Without a DisplayMember the column with the key "Value" is kept. If no column has
            // the chosen key, every column is hidden.
            if (string.IsNullOrEmpty(aDisplayMember))
            {
                aDisplayMember = "Value";
            }

            // Die Column mit dem DisplayMember-Key muss sichtbar sein alle andere Spalten sollen nicht sichtbar sein
            // alle nicht relevanten Spalten verstecken
            foreach (var aColumn in DisplayLayout.Bands[0].Columns)
            {
                // Exactly one column stays visible, namely the display column, and header rows are
                // switched off below. The list therefore looks like a plain combo box.
                aColumn.Hidden = (aColumn.Key != aDisplayMember);
            }

            // die Breite der verbleibende Spalte mit der Breite des Elements selber anpassen
            // damit wird die dropDown-Liste mindestens so breit wie das Elements selber haben
            // dynamisch
            if (m_DropDownWidthAnpassen)
            {
                foreach (var aColumn in DisplayLayout.Bands[0].Columns)
                {
                    if (aColumn.Hidden == false)
                    {
                        // MinWidth equal to the box width keeps the list at least as wide as the
                        // box. The auto resize can then only widen it to fit the visible rows. For
                        // example, a 120-pixel box whose longest visible entry needs 200 pixels
                        // gets a 200-pixel column; with a 60-pixel entry it stays at 120.
                        aColumn.MinWidth = Width;
                        aColumn.PerformAutoResize(PerformAutoSizeType.VisibleRows);
                    }
                }
            }
            DisplayLayout.Bands[0].ColHeadersVisible = false;
        }

        protected override void OnResize(EventArgs eventArgs)
        {
            base.OnResize(eventArgs);

            // die Breite der verbleibende Spalte mit der Breite des Elements selber anpassen / begrenzen
            // damit wird die dropDown-Liste mindestens so breit wie das Elements selber haben
            if (m_DropDownWidthAnpassen)
            {
                foreach (var aColumn in DisplayLayout.Bands[0].Columns)
                {
                    if (aColumn.Hidden == false)
                    {
                        // The same sizing is repeated on every resize, because the minimum was
                        // taken from the width the box had when the layout was initialised.
                        aColumn.MinWidth = Width;
                        aColumn.PerformAutoResize(PerformAutoSizeType.VisibleRows);
                    }
                }
            }
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            // der SelectedIndex hat sich geändert. Event auslösen
            OnSelectedIndexChanged(EventArgs.Empty);
        }

        protected virtual string LiefereComboBoxEintragText(object pEintrag)
        {
            return pEintrag == null ? String.Empty : pEintrag.ToString();
        }
        #endregion
        #region IComboBox-Implementierung

        #region Events

        public event EventHandler SelectedIndexChanged;
        protected virtual void OnSelectedIndexChanged(EventArgs pArgumente)
        {
            SelectedIndexChanged?.Invoke(this, pArgumente);
        }

        #endregion

        #region Eigenschaften

        /// <summary>
        /// der geerbte Selected-Index soll unsichtbar sein und als normale Eigenschaft implementiert
        /// </summary>
        [Browsable(false)]
        new public int SelectedIndex
        {
            get
            {
                if (ActiveRow == null)
                {
                    // -1 means no active row, as with the standard combo box.
                    return -1;
                }

                return ActiveRow.Index;
            }
            set
            {
                // A negative index, or any index on an empty list, clears the selection and shows
                // the null text. A non-negative index must be lower than Rows.Count.
                if (value >= 0)
                {
                    if (Rows.Count > 0)
                    {
                        ActiveRow = Rows[value];
                    }
                    else
                    {
                        ActiveRow = null;
                        Text = NullText;
                    }
                }
                else
                {
                    ActiveRow = null;
                    Text = NullText;
                }
            }
        }

        /// <summary>
        /// das geerbte SelectedItem soll sichtbar sein und als normale Eigenschaft implementiert
        /// </summary>
        [Browsable(true)]
        new public object SelectedItem
        {
            get
            {
                if (ActiveRow == null)
                {
                    return null;
                }
                return SelectedRow.ListObject;
            }
            set
            {
                if (value == null)
                {
                    ActiveRow = null;
                    Text = NullText;
                }
                else
                {
                    // Rows are compared by their list object using Equals. The first match wins,
                    // so with duplicate objects the earlier row is selected.
                    foreach (UltraGridRow aRow in Rows)
                    {
                        if (aRow.ListObject != null && aRow.ListObject.Equals(value) == true)
                        {
                            ActiveRow = aRow;
                            return;
                        }
                    }
                    // A value not found in the list clears the selection rather than keeping the
                    // previous row.
                    ActiveRow = null;
                    Text = NullText;
                }
            }
        }

        /// <summary>
        /// der geerbte SelectedValue-Index soll sichtbar sein und als normale Eigenschaft implementiert
        /// </summary>
        public new object SelectedValue
        {
            get
            {
                // Value and item are the same here: both return the bound list object, not the
                // ValueMember column.
                return SelectedItem;
            }
            set
            {
                SelectedItem = value;
            }
        }

        [Browsable(false)]
        public bool DroppedDown
        {
            get
            {
                return IsDroppedDown;
            }
            set
            {
                // ToggleDropdown flips the state, so it is called only when the requested state
                // differs; otherwise setting true on an open list would close it.
                if (value != IsDroppedDown)
                {
                    ToggleDropdown();
                }
            }
        }

        /// <summary>
        /// bildet die geerbte DropDownStyle-Eigenschaft auf die entsprechende der UltraCombo ab
        /// </summary>
        new public ComboBoxStyle DropDownStyle
        {
            get
            {
                switch (base.DropDownStyle)
                {
                    case UltraComboStyle.DropDown:
                        return ComboBoxStyle.DropDown;
                    case UltraComboStyle.DropDownList:
                        return ComboBoxStyle.DropDownList;
                    default:
                        // Any other UltraCombo style is reported as DropDownList.
                        return ComboBoxStyle.DropDownList;
                }
            }
            set
            {
                switch (value)
                {
                    case ComboBoxStyle.DropDown:
                        base.DropDownStyle = UltraComboStyle.DropDown;
                        break;
                    case ComboBoxStyle.DropDownList:
                        base.DropDownStyle = UltraComboStyle.DropDownList;
                        break;
                    // Simple has no UltraCombo counterpart, so it throws instead of being silently
                    // mapped.
                    case ComboBoxStyle.Simple:
                        throw new NotSupportedException("nicht unterstützt: " + value);
                    default:
                        throw new NotSupportedException("nicht unterstützt: " + value);
                }
            }
        }
        /// <summary>
        /// die FormattingEnabled-Eigenschaft ist in der gekapselten ComboBox nicht vorhanden und soll nur im Designer mitgeführt werden
        /// </summary>
        [Browsable(false)]
        public bool FormattingEnabled
        {
            get
            {
                // The value is fixed, and whatever the designer assigns is dropped; the property
                // exists only so designer code that sets it still compiles.
                return false;
            }
            set
            {
                // ohne Bedeutung
            }
        }
        /// <summary>
        /// die AutoCompleteMode-Eigenschaft ist in der gekapselten ComboBox als AutoSuggestMode und soll nur im Designer mitgeführt werden
        /// </summary>
        [Browsable(false)]
        public System.Windows.Forms.AutoCompleteMode AutoCompleteMode
        {
            get
            {
                // This is reported as fixed. The real suggestion behaviour comes from the
                // Infragistics AutoCompleteMode set in OnEndInit.
                return System.Windows.Forms.AutoCompleteMode.Append;
            }
            set
            {
                // ohne Bedeutung
            }
        }

        /// <summary>
        /// die AutoCompleteSource-Eigenschaft ist in der gekapselten ComboBox fest auf ListItems und soll nur im Designer mitgeführt werden
        /// </summary>
        [Browsable(false)]
        public AutoCompleteSource AutoCompleteSource
        {
            get
            {
                return AutoCompleteSource.ListItems;
            }
            set
            {
                // ohne Bedeutung
            }
        }

        #endregion
        #endregion

        #region Vom Designer generiert

        #region Dispose
        /// <summary>
        /// Bereinigung aller verwendeten Ressourcen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Dispose

        #region Vom Designer generierter Code

        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComboBoxDynamischeDropDownBreite));
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // ComboBoxDynamischeDropDownBreite
            this.AllowNull = Infragistics.Win.DefaultableBoolean.False;
            this.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.LimitToList = true;
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Vom Designer generierter Code

        #endregion
    }
}
