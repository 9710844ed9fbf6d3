using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Auswahlliste mit Checkboxen: <see cref="_MarkierteEinträge"/> sind die Werte der angekreuzten Einträge der
    /// ValueList. Hat sich die Markierung beim Schliessen der Liste geändert, meldet sie
    /// <see cref="_AfterCloseUpMarkierungGeändert"/>.
    /// </summary>
    public class DropDownMehrfachAuswahl : UltraComboEditor
    {
        public delegate void AfterCloseUpMarkierungGeändertEventHandler(object pSender, EventArgs pArgs);

        List<object> mMarkierungBeimÖffnen = new List<object>();
        bool mBenutzerHatAlleEinträgeUnmarkiert;

        public DropDownMehrfachAuswahl()
        {
            DropDownClosed += DropDownMehrfachAuswahl_AfterCloseUp;
            DropDown += (s, e) => mMarkierungBeimÖffnen = _MarkierteEinträge;
        }

        public event AfterCloseUpMarkierungGeändertEventHandler _AfterCloseUpMarkierungGeändert;

        /// <summary>
        /// Trennt im Textfeld die Texte der markierten Einträge (leer: das ListSeparator der CheckedListSettings).
        /// </summary>
        [DefaultValue(", ")]
        public string _Trennzeichen { get; set; } = ", ";

        /// <summary>
        /// Darf die Auswahl leer bleiben (sonst gilt keine Markierung als "alle").
        /// </summary>
        [DefaultValue(false)]
        public bool _DarfAuchLeerSein { get; set; }

        /// <summary>
        /// Klappt die Liste auf, sobald das Feld den Fokus erhält.
        /// </summary>
        [DefaultValue(false)]
        public bool _AutomatischAusklappen { get; set; }

        /// <summary>
        /// Die Werte der markierten Einträge; beim Setzen werden genau die Einträge mit diesen Werten markiert
        /// (Datenobjekte werden über ihre ID erkannt).
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<object> _MarkierteEinträge
        {
            get { return Items.Where(x => x.CheckState == CheckState.Checked).Select(x => x.DataValue).ToList(); }
            set
            {
                List<object> lWerte = value ?? new List<object>();
                mBenutzerHatAlleEinträgeUnmarkiert = false;
                foreach (ValueListItem lEintrag in Items)
                {
                    lEintrag.CheckState = lWerte.Any(x => IstGleich(x, lEintrag.DataValue)) ? CheckState.Checked : CheckState.Unchecked;
                }
                AktualisiereText();
            }
        }

        /// <summary>
        /// <c>True</c>, wenn die Liste Einträge hat und der Benutzer beim letzten Schliessen alle Markierungen
        /// entfernt hat (eine nie gesetzte oder vom Code geleerte Markierung zählt nicht).
        /// </summary>
        [Browsable(false)]
        public bool BenutzerHatAlleEinträgeUnmarkiert
        {
            get { return mBenutzerHatAlleEinträgeUnmarkiert && Items.Count > 0 && Items.All(x => x.CheckState != CheckState.Checked); }
        }

        /// <summary>
        /// Liest die Einträge neu aus der ValueList; die Markierung bleibt, wo die Werte noch vorhanden sind.
        /// </summary>
        public void DataBind()
        {
            List<object> lMarkiert = _MarkierteEinträge;
            bool lAlleUnmarkiert = mBenutzerHatAlleEinträgeUnmarkiert;
            _MarkierteEinträge = lMarkiert;
            mBenutzerHatAlleEinträgeUnmarkiert = lAlleUnmarkiert;
        }



        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (_AutomatischAusklappen && !ReadOnly)
            {
                DroppedDown = true;
            }
        }

        void DropDownMehrfachAuswahl_AfterCloseUp(object sender, EventArgs e)
        {
            AktualisiereText();
            List<object> lMarkiert = _MarkierteEinträge;
            bool lGeändert = lMarkiert.Count != mMarkierungBeimÖffnen.Count || lMarkiert.Any(x => !mMarkierungBeimÖffnen.Any(y => IstGleich(x, y)));
            mBenutzerHatAlleEinträgeUnmarkiert = lMarkiert.Count == 0 && (lGeändert || mBenutzerHatAlleEinträgeUnmarkiert);
            if (lGeändert)
            {
                _AfterCloseUpMarkierungGeändert?.Invoke(this, EventArgs.Empty);
            }
        }

        void AktualisiereText()
        {
            Text = string.Join(string.IsNullOrEmpty(_Trennzeichen) ? CheckedListSettings.ListSeparator : _Trennzeichen, Items.Where(x => x.CheckState == CheckState.Checked).Select(x => x.DisplayText));
        }

        static bool IstGleich(object pX, object pY)
        {
            if (Equals(pX, pY))
            {
                return true;
            }
            IDatenObjekt lX = pX as IDatenObjekt;
            IDatenObjekt lY = pY as IDatenObjekt;
            return lX != null && lY != null && lX.GetType() == lY.GetType() && lX.ID == lY.ID;
        }
    }
}
