/*
 * Builds report filter controls on FilterControlBasis: a drop-down list, a customer variant of it,
 * a yes/no check box and a text field. Each constructor lays out a label and an editor by hand.
 * The control then maps _Filterkriterium, _Schreibgeschützt and _ToolTipText onto that editor, and
 * turns the editor's change event into OnWertHatGeändert for listeners of the base class. The
 * drop-down's entries come from outside through _Datenquelle. An entry whose ValueMember is
 * Konstanten.AlleID counts as "all" and yields no criterion.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
    {
    /// <summary>
    /// Ein Filter mit einer Auswahlliste (ComboBox) für den Berichtsbaukasten. Die Einträge setzt die
    /// Filterlogik über _Datenquelle; das gewählte Objekt ist das Filterkriterium.
    /// </summary>
    [ToolboxItem(true)]
    public class FilterControlComboBox : FilterControlBasis
        {
        /// <summary>
        /// Name des inneren Auswahl-Controls (so finden es Berichte über Controls[...]).
        /// </summary>
        public const string cComboBoxName = "mComboBox";

        public Infragistics.Win.Misc.UltraLabel mLabelTitel;
        public ComboBoxListenObjekt mComboBox;
        /// <summary>
        /// Defaults to true, so assigning _Datenquelle leaves an empty selection alone unless this
        /// is switched off first.
        /// </summary>
        private bool mOptionAlle = true;
        /// <summary>
        /// Only stored and returned here; nothing in this class acts on it.
        /// </summary>
        private bool mOptionAutomatischFüllen = true;
        /// <summary>
        /// Keeps exactly what was last assigned, even a Type, while the combo box itself receives
        /// null for a Type.
        /// </summary>
        private object mDatenquelle;

        public FilterControlComboBox()
            {
            mLabelTitel = new Infragistics.Win.Misc.UltraLabel();
            mComboBox = new ComboBoxListenObjekt();
            // Positions and sizes are set while layout is suspended, so the children are placed
            // once when ResumeLayout runs.
            SuspendLayout();
            mLabelTitel.Name = "mLabelTitel";
            mLabelTitel.Location = new Point(0, 4);
            mLabelTitel.Size = new Size(110, 20);
            mComboBox.Name = cComboBoxName;
            mComboBox.Location = new Point(115, 0);
            mComboBox.Size = new Size(220, 22);
            // The combo box stretches with the control's width while the label keeps its 110 px;
            // 115 + 220 leaves 5 px of the 340 px width.
            mComboBox.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            // Every ValueChanged the combo box reports is passed on as OnWertHatGeändert.
            mComboBox.ValueChanged += mComboBox_ValueChanged;
            BackColor = Color.Transparent;
            Controls.Add(mComboBox);
            Controls.Add(mLabelTitel);
            Name = "FilterControlComboBox";
            Size = new Size(340, 24);
            ResumeLayout(false);
            }

        [Localizable(true)]
        public string _LabelText
            {
            get { return mLabelTitel.Text; }
            set { mLabelTitel.Text = value; }
            }

        public override bool _Schreibgeschützt
            {
            get { return mComboBox.ReadOnly; }
            set { mComboBox.ReadOnly = value; }
            }

        /// <summary>
        /// Ob die Liste einen Eintrag "Alle" erhält (die Filterlogik fügt ihn ein).
        /// </summary>
        public bool _OptionAlle
            {
            get { return mOptionAlle; }
            set { mOptionAlle = value; }
            }

        /// <summary>
        /// Ob die Filterlogik die Einträge selbst lädt.
        /// </summary>
        public bool _OptionAutomatischFüllen
            {
            get { return mOptionAutomatischFüllen; }
            set { mOptionAutomatischFüllen = value; }
            }

        /// <summary>
        /// Die Objekte der Auswahlliste.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object _Datenquelle
            {
            get { return mDatenquelle; }
            set
                {
                // The designer sets the element type (typeof(...)) before the list is known; only a
                // list is bound. Without an "all" entry one concrete entry is always chosen: the first.
                mDatenquelle = value;
                mComboBox._Daten = value is Type ? null : value;
                // mOptionAlle is read at the moment of assignment, so _OptionAlle must be set
                // before a real list arrives. Example: with _OptionAlle false, no selection and
                // three rows, row 0's list object becomes the selection.
                if (!mOptionAlle && mComboBox._SelektierteInstanz == null && mComboBox.Rows.Count > 0)
                    mComboBox._SelektierteInstanz = mComboBox.Rows[0].ListObject;
                }
            }

        public string DisplayMember
            {
            get { return mComboBox.DisplayMember; }
            set { mComboBox.DisplayMember = value; }
            }

        public string ValueMember
            {
            get { return mComboBox.ValueMember; }
            set { mComboBox.ValueMember = value; }
            }

        /// <summary>
        /// Das gewählte Objekt der Liste (null: keines).
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object _SelektierteInstanz
            {
            get { return mComboBox._SelektierteInstanz; }
            set { mComboBox._SelektierteInstanz = value; }
            }

        /// <summary>
        /// Das Auswahl-Control.
        /// </summary>
        public ComboBoxListenObjekt DropDownControl
            {
            get { return mComboBox; }
            }

        /// <summary>
        /// Das Auswahl-Control (so nennen es die Berichte).
        /// </summary>
        public ComboBoxListenObjekt ComboBox
            {
            get { return mComboBox; }
            }

        /// <summary>
        /// Das gewählte Objekt als Filterkriterium; ohne Auswahl oder mit dem Eintrag "Alle"
        /// (Konstanten.AlleID) null. Beim Setzen wird der Eintrag gewählt, der dem Listenobjekt des
        /// Kriteriums oder seiner Zahl entspricht.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override Filterkriterium _Filterkriterium
            {
            get
                {
                object lAuswahl = mComboBox._SelektierteInstanz;
                // The ?. lets items that are not IListenObjekt skip the "all" test instead of
                // failing it.
                if (lAuswahl == null || (lAuswahl as IListenObjekt)?.ValueMember == Konstanten.AlleID)
                    return null;
                // IDatenObjekt is tested first, so an item implementing both interfaces becomes a
                // data-object criterion. A boxed int becomes a number criterion, and anything else
                // falls back to its string form.
                if (lAuswahl is IDatenObjekt)
                    return new Filterkriterium((IDatenObjekt)lAuswahl);
                if (lAuswahl is IListenObjekt)
                    return new Filterkriterium((IListenObjekt)lAuswahl);
                if (lAuswahl is int)
                    return new Filterkriterium((int)lAuswahl);
                return new Filterkriterium(Convert.ToString(lAuswahl));
                }
            set
                {
                // A null criterion clears the selection, which the getter then reports as null
                // again.
                if (value == null)
                    {
                    mComboBox._SelektierteInstanz = null;
                    return;
                    }
                if (value.ListenObjekt != null)
                    {
                    mComboBox._SelektierteInstanz = value.ListenObjekt;
                    // If the selection reads back as null after assigning the list object, the
                    // code falls through to matching by number.
                    if (mComboBox._SelektierteInstanz != null)
                        return;
                    }
                int lZahl = value.Zahl;
                // Linear scan; the first row whose list object is an IListenObjekt with
                // ValueMember equal to Zahl wins. Example: Zahl 7 against rows with 3 and 7
                // selects the second row.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow lZeile in mComboBox.Rows)
                    {
                    if (lZeile.ListObject is IListenObjekt lEintrag && lEintrag.ValueMember == lZahl)
                        {
                        mComboBox._SelektierteInstanz = lEintrag;
                        return;
                        }
                    }
                // Without a match the old selection is cleared, so a stale entry never stays
                // chosen.
                mComboBox._SelektierteInstanz = null;
                }
            }

        /// <summary>
        /// Bindet die Liste neu an die Datenquelle; die Auswahl bleibt, wenn es den Eintrag noch gibt.
        /// </summary>
        public void Aktualisiere()
            {
            // The selection is captured before the list is rebound so it can be put back
            // afterwards.
            object lAuswahl = mComboBox._SelektierteInstanz;
            // Assigning _Daten to itself is what triggers the rebind.
            mComboBox._Daten = mComboBox._Daten;
            mComboBox._SelektierteInstanz = lAuswahl;
            }

        public override string _ToolTipText
            {
            // The tooltip from the base class's LiefereToolTip is attached to the inner combo box,
            // so it appears over the editor.
            get { return LiefereToolTip().GetToolTip(mComboBox); }
            set { LiefereToolTip().SetToolTip(mComboBox, value); }
            }

        private void mComboBox_ValueChanged(object sender, EventArgs e)
            {
            OnWertHatGeändert(WertHatGeändertEventArgs.Empty);
            }
        }

    /// <summary>
    /// Auswahl eines Kunden; eine ComboBox, deren Filterkriterium der gewählte Kunde ist.
    /// </summary>
    [ToolboxItem(true)]
    public class FilterControlComboBoxKunde : FilterControlComboBox
        {
        public FilterControlComboBoxKunde()
            {
            Name = "FilterControlComboBoxKunde";
            // Only the name and the criterion kind differ; list handling is inherited unchanged.
            _FilterkriteriumArt = FilterkriteriumArt.Kunde;
            }
        }

    /// <summary>
    /// Ein Ja/Nein-Filter (Kontrollkästchen).
    /// </summary>
    [ToolboxItem(true)]
    public class FilterControlJaNein : FilterControlBasis
        {
        public Infragistics.Win.UltraWinEditors.UltraCheckEditor mCheckBox;

        public FilterControlJaNein()
            {
            mCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            SuspendLayout();
            mCheckBox.Name = "mCheckBox";
            mCheckBox.Location = new Point(0, 0);
            // The check box spans the full width with no separate label; its own text serves as
            // _LabelText.
            mCheckBox.Size = new Size(335, 22);
            mCheckBox.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            mCheckBox.CheckedChanged += mCheckBox_CheckedChanged;
            BackColor = Color.Transparent;
            Controls.Add(mCheckBox);
            Name = "FilterControlJaNein";
            Size = new Size(340, 24);
            ResumeLayout(false);
            }

        [Localizable(true)]
        public string _LabelText
            {
            get { return mCheckBox.Text; }
            set { mCheckBox.Text = value; }
            }

        public override bool _Schreibgeschützt
            {
            // Read-only is expressed through Enabled, so the getter inverts it.
            get { return !mCheckBox.Enabled; }
            set { mCheckBox.Enabled = !value; }
            }

        /// <summary>
        /// Ja oder Nein als Filterkriterium; null setzt auf Nein.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override Filterkriterium _Filterkriterium
            {
            // Unlike the other controls this never returns null: an unchecked box still yields a
            // criterion with false.
            get { return new Filterkriterium(mCheckBox.Checked); }
            // A null criterion unchecks the box.
            set { mCheckBox.Checked = value != null && value.JaNein; }
            }

        public override string _ToolTipText
            {
            get { return LiefereToolTip().GetToolTip(mCheckBox); }
            set { LiefereToolTip().SetToolTip(mCheckBox, value); }
            }

        private void mCheckBox_CheckedChanged(object sender, EventArgs e)
            {
            OnWertHatGeändert(WertHatGeändertEventArgs.Empty);
            }
        }

    /// <summary>
    /// Ein Textfilter.
    /// </summary>
    [ToolboxItem(true)]
    public class FilterControlTextBox : FilterControlBasis
        {
        public Infragistics.Win.Misc.UltraLabel mLabelTitel;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor mTextBox;

        public FilterControlTextBox()
            {
            mLabelTitel = new Infragistics.Win.Misc.UltraLabel();
            mTextBox = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            SuspendLayout();
            mLabelTitel.Name = "mLabelTitel";
            mLabelTitel.Location = new Point(0, 4);
            mLabelTitel.Size = new Size(110, 20);
            mTextBox.Name = "mTextBox";
            mTextBox.Location = new Point(115, 0);
            mTextBox.Size = new Size(220, 22);
            mTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            mTextBox.TextChanged += mTextBox_TextChanged;
            BackColor = Color.Transparent;
            Controls.Add(mTextBox);
            Controls.Add(mLabelTitel);
            Name = "FilterControlTextBox";
            Size = new Size(340, 24);
            ResumeLayout(false);
            }

        [Localizable(true)]
        public string _LabelText
            {
            get { return mLabelTitel.Text; }
            set { mLabelTitel.Text = value; }
            }

        public override bool _Schreibgeschützt
            {
            get { return mTextBox.ReadOnly; }
            set { mTextBox.ReadOnly = value; }
            }

        /// <summary>
        /// Der eingegebene Text; ein leeres Feld ergibt kein Kriterium.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override Filterkriterium _Filterkriterium
            {
            // Only an empty text yields null; a text of spaces still becomes a criterion.
            get { return string.IsNullOrEmpty(mTextBox.Text) ? null : new Filterkriterium(mTextBox.Text); }
            // Writing null empties the field, which reads back as null.
            set { mTextBox.Text = value == null ? string.Empty : value.Text; }
            }

        public override string _ToolTipText
            {
            get { return LiefereToolTip().GetToolTip(mTextBox); }
            set { LiefereToolTip().SetToolTip(mTextBox, value); }
            }

        private void mTextBox_TextChanged(object sender, EventArgs e)
            {
            // Raised for each change of the text, so listeners hear about every typed character.
            OnWertHatGeändert(WertHatGeändertEventArgs.Empty);
            }
        }
    }
