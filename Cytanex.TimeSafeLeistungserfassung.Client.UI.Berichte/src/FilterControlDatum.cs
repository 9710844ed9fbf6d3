/*
 * Date filter control made of a label and an Infragistics date editor, limited by its designer
 * code to 1950–2050. It maps read-only, optional and tooltip onto the editor, converts between the
 * editor's date and a Filterkriterium, and raises WertHatGeändert on each ValueChanged of the
 * editor.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;  // Filterkriterium
using Infragistics.Win.UltraWinEditors;
using System;
using System.ComponentModel;  // ToolboxItem, Localizable


namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
    {
    [ToolboxItem(true)]
    public partial class FilterControlDatum : FilterControlBasis
        {
        public FilterControlDatum()
            {
            InitializeComponent(); 
            }

        [Localizable(true)]
        public string _LabelText  
            {
            get { return mLabelTitel.Text; }
            set { mLabelTitel.Text = value; }
            }

        public override bool _Schreibgeschützt
            {
            get { return mDateTimeEditor.ReadOnly; }
            set { mDateTimeEditor.ReadOnly = value; }
            }

        public bool _Optional
            {
            // When the editor is nullable, the user may leave it empty and the criterion becomes
            // null.
            get { return mDateTimeEditor.Nullable; }
            set { mDateTimeEditor.Nullable = value; }
            }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override Common.Filterkriterium _Filterkriterium
            {
            get 
                {
                // An empty editor yields no criterion rather than a default date.
                if (mDateTimeEditor.Value == null)
                    return null;
                return new Filterkriterium(mDateTimeEditor.DateTime);
                }
            set 
                {
                if (value == null)
                    {
                    // A non-optional control ignores null and keeps its current date.
                    if (_Optional)
                        mDateTimeEditor.Value = null;
                    return;
                    }
                mDateTimeEditor.DateTime = value.Datum;
                }
            }

        private void mDateTime_ValueChanged(object sender, EventArgs e)
            {
            // Listeners get no value in the arguments; they read _Filterkriterium themselves.
            OnWertHatGeändert(WertHatGeändertEventArgs.Empty);
            }

        /// <summary>
        /// Setzen oder Abfragen des ToolTipText
        /// </summary>
        public override string _ToolTipText
            {
            // The tooltip is bound to the editor, so it shows while hovering over the field.
            get
                { return LiefereToolTip().GetToolTip(mDateTimeEditor); }
            set
                { LiefereToolTip().SetToolTip(mDateTimeEditor, value); }
            }
        }
    }
