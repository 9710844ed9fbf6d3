/*
 * Wraps one payment-status constant as a list item. ID and ValueMember expose its number, and
 * Bezeichnung and DisplayMember its label. LiefereAlleEinträge builds one item per constant for
 * selection lists.
 */
using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Zahlungsstatus, nach dem Rechnungen gefiltert werden (BcRechnung.ErfülltKriterium,
    /// Filterkriterium RechnungZahlungsStatus der Berichte).
    /// </summary>
    public class RechnungZahlungsStatus : IListenObjekt
    {
        public enum Konstanten
        {
            Alle = 0,
            Offen = 1,
            Fällig = 2,
            MitMahnung = 3,
            Bezahlt = 4
        }

        public RechnungZahlungsStatus(Konstanten pWert)
        {
            Wert = pWert;
        }

        public Konstanten Wert { get; private set; }

        public int ID
        {
            get { return (int)Wert; }
        }

        public string Bezeichnung
        {
            get
            {
                // A value outside the four named cases gets the label Alle; this includes numbers
                // set through ValueMember that match no constant.
                switch (Wert)
                {
                    case Konstanten.Offen: return "Offen";
                    case Konstanten.Fällig: return "Fällig";
                    case Konstanten.MitMahnung: return "Mit Mahnung";
                    case Konstanten.Bezahlt: return "Bezahlt";
                    default: return "Alle";
                }
            }
        }

        public override string ToString()
        {
            return Bezeichnung;
        }

        #region IListenObjekt (Auswahllisten, Filterkriterium: Zahl = ValueMember)

        public int ValueMember
        {
            get { return (int)Wert; }
            // The cast accepts any int without checking, so a list can store a number that is not
            // a defined constant.
            set { Wert = (Konstanten)value; }
        }

        public string DisplayMember
        {
            get { return Bezeichnung; }
            // The label is derived from Wert, so assignments here are ignored.
            set { }
        }

        public IListenObjekt Instanz
        {
            get { return this; }
        }

        #endregion

        /// <summary>
        /// Alle Zahlungsstatus in der Reihenfolge ihrer Werte (für Auswahllisten).
        /// </summary>
        public static List<RechnungZahlungsStatus> LiefereAlleEinträge()
        {
            // Enum.GetValues returns the constants sorted by value, so each call creates five new
            // items: Alle, Offen, Fällig, MitMahnung, Bezahlt.
            return ((Konstanten[])System.Enum.GetValues(typeof(Konstanten))).Select(x => new RechnungZahlungsStatus(x)).ToList();
        }
    }
}
