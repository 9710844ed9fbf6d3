using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using System.Collections;
using System.ComponentModel;
using System.Drawing;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Auswahlliste über einer Liste von Objekten (<see cref="_Daten"/>): liefert und setzt das gewählte Objekt selbst
    /// (<see cref="_SelektierteInstanz"/>) oder dessen ID. In Filtern zeigt sie mit AktiviereFilter (<see cref="FilterControlErweiterungen"/>) an,
    /// dass ihre Auswahl die Liste einschränkt.
    /// </summary>
    public class ComboBoxListenObjekt : ComboBoxDynamischeDropDownBreite
    {
        object mDaten;

        /// <summary>
        /// Die Objekte der Auswahlliste.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object _Daten
        {
            get { return mDaten; }
            set
            {
                mDaten = value;
                DataSource = value;
            }
        }

        /// <summary>
        /// Das gewählte Objekt (null: keines). Beim Setzen wird der Eintrag gewählt, der dem Objekt gleich ist oder
        /// dieselbe ID hat.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object _SelektierteInstanz
        {
            get
            {
                UltraGridRow lZeile = SelectedRow ?? ActiveRow;
                return lZeile == null ? null : lZeile.ListObject;
            }
            set
            {
                UltraGridRow lGefunden = null;
                if (value != null)
                {
                    IDatenObjekt lObjekt = value as IDatenObjekt;
                    foreach (UltraGridRow lZeile in Rows)
                    {
                        if (Equals(lZeile.ListObject, value)
                            || lObjekt != null && lZeile.ListObject is IDatenObjekt lEintrag && lEintrag.GetType() == lObjekt.GetType() && lEintrag.ID == lObjekt.ID)
                        {
                            lGefunden = lZeile;
                            break;
                        }
                    }
                }
                ActiveRow = lGefunden;
                if (lGefunden == null)
                {
                    Value = null;
                }
            }
        }

        /// <summary>
        /// Die ID des gewählten Objekts (null: keines).
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int? _SelektierteID
        {
            get
            {
                IDatenObjekt lObjekt = _SelektierteInstanz as IDatenObjekt;
                // A lookup value (Nachschlagewert, e.g. InternerAbrechnungsStatus) is no IDatenObjekt; its ValueMember is its ID.
                return lObjekt != null ? lObjekt.ID : (_SelektierteInstanz as IListenObjekt)?.ValueMember;
            }
            set
            {
                UltraGridRow lGefunden = null;
                if (value != null)
                {
                    foreach (UltraGridRow lZeile in Rows)
                    {
                        if (lZeile.ListObject is IDatenObjekt lEintrag && lEintrag.ID == value.Value)
                        {
                            lGefunden = lZeile;
                            break;
                        }
                    }
                }
                ActiveRow = lGefunden;
                if (lGefunden == null)
                {
                    Value = null;
                }
            }
        }

        [DefaultValue(false)]
        public bool AlwaysInEditMode { get; set; }


    }

    /// <summary>
    /// Zahlenfeld mit einstellbarer Anzahl Nachkommastellen; <see cref="Zahl"/> ist der Wert (DBNull ohne Eingabe).
    /// </summary>
    public class ZahlFeld : Infragistics.Win.UltraWinEditors.UltraNumericEditor
    {
        int mAnzahlStellen;

        public ZahlFeld()
        {
            AnzahlStellen = 0;
        }

        /// <summary>
        /// Die Anzahl Nachkommastellen; 0 ergibt ein Ganzzahlfeld.
        /// </summary>
        [DefaultValue(0)]
        public int AnzahlStellen
        {
            get { return mAnzahlStellen; }
            set
            {
                mAnzahlStellen = value;
                NumericType = value > 0 ? Infragistics.Win.UltraWinEditors.NumericType.Decimal : Infragistics.Win.UltraWinEditors.NumericType.Integer;
                MaskInput = value > 0 ? "-nnnnnnnnn." + new string('n', value) : "-nnnnnnnnn";
            }
        }

        /// <summary>
        /// Der Wert des Feldes; ohne Eingabe DBNull.
        /// </summary>
        [Bindable(true), DefaultValue(null)]
        public object Zahl
        {
            get { return Value ?? System.DBNull.Value; }
            set { Value = value == System.DBNull.Value ? null : value; }
        }

        [Browsable(false)]
        public decimal? ZahlDezimal
        {
            get { return Value == null || Value == System.DBNull.Value ? (decimal?)null : System.Convert.ToDecimal(Value); }
        }

        [Browsable(false)]
        public int? ZahlInteger
        {
            get { return Value == null || Value == System.DBNull.Value ? (int?)null : System.Convert.ToInt32(Value); }
        }
    }
}
