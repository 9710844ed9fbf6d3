using System;
using System.Collections.Generic;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Hilfsklassen
{
    /// <summary>
    /// Ein Ort zu einer Postleitzahl.
    /// </summary>
    public class Ort : IListenObjekt
    {
        public Ort(String pBezeichnung, Postleitzahl pPostleitzahl)
        {
            Bezeichnung = pBezeichnung;
            Postleitzahl = pPostleitzahl;
        }

        public String Bezeichnung { get; private set; }

        /// <summary>
        /// Die Postleitzahl, zu welcher der Ort gehört.
        /// </summary>
        public Postleitzahl Postleitzahl { get; private set; }

        /// <summary>
        /// Always int.MinValue; assigned values are discarded, as with Postleitzahl.
        /// </summary>
        public int ValueMember
        {
            get { return int.MinValue; }
            set { ; }
        }

        public string DisplayMember
        {
            get { return this.Bezeichnung; }
            set { this.Bezeichnung = value; }
        }

        public IListenObjekt Instanz
        {
            get { return this; }
        }

        public override string ToString()
        {
            return Bezeichnung;
        }
    }

    /// <summary>
    /// Die Orte einer Postleitzahl.
    /// </summary>
    public class Orte : List<Ort>
    {
        /// <summary>
        /// Fügt einen Ort hinzu; ein leerer oder schon vorhandener Ort wird nicht hinzugefügt.
        /// </summary>
        public void FügeHinzu(String pOrt, Postleitzahl pPostleitzahl = null)
        {
            if (String.IsNullOrWhiteSpace(pOrt))
                return;
            if (this.Exists(x => String.Equals(x.Bezeichnung, pOrt, StringComparison.CurrentCultureIgnoreCase)))
                return;
            this.Add(new Ort(pOrt, pPostleitzahl));
        }

        /// <summary>
        /// Sortiert die Orte alphabetisch.
        /// </summary>
        public void Sortiere()
        {
            this.Sort((x, y) => String.Compare(x.Bezeichnung, y.Bezeichnung, StringComparison.CurrentCulture));
        }
    }
}
