/*
 * Represents a postal code as a list entry whose displayed text is the code itself, with its own
 * collection of places. Each constructor creates a fresh place collection and registers the given
 * place in it.
 */
using System;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Hilfsklassen {
    public class Postleitzahl : IListenObjekt {

        Orte mOrte;

        public Postleitzahl(String pPostleitzahl)
            : this(pPostleitzahl, null) {
        }


        public Postleitzahl(String pPostleitzahl, String pOrt) {
            Bezeichnung = pPostleitzahl;
            this.mOrte = new Orte();
            // The place is added along with this instance. The one-argument constructor passes
            // null as the place.
            this.mOrte.FügeHinzu(pOrt, this);
        }

        public String Bezeichnung { get; private set; }

        public Orte Orte {
            get {
                // The collection is sorted on every read, so callers always get it in order,
                // including a collection assigned through the setter.
                mOrte.Sortiere();
                return mOrte;
            }
            set {
                this.mOrte = value;
            }
        }

        public int ValueMember {
            get {
                // Always returns int.MinValue, and the setter ignores any value written.
                return int.MinValue;
            }
            set {
                ;
            }
        }

        public string DisplayMember {
            get {
                return this.Bezeichnung;
            }
            set {
                this.Bezeichnung = value;
            }
        }

        public IListenObjekt Instanz {
            get { return this; }
        }
    }
}
