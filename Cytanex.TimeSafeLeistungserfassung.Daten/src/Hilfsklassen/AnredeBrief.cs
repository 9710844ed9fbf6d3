/*
 * Wraps one letter salutation text as a list entry, optionally tied to the Anrede it belongs to.
 * DisplayMember reads and writes that text, while ValueMember carries no value.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Hilfsklassen
{
    public class AnredeBrief : IListenObjekt
    {
        public AnredeBrief(string pBezeichnung)
            : this(null, pBezeichnung)
        {
        }
        public AnredeBrief(Anrede pAnrede, string pBezeichnung)
        {
            this.Anrede = pAnrede;
            this.Bezeichnung = pBezeichnung;
        }

        public string Bezeichnung { get; private set; }

        public Anrede Anrede { get; private set; }

        public int ValueMember
        {
            // This is always int.MinValue and assignments are dropped, so no entry has a value of
            // its own.
            get { return int.MinValue; }
            set { }
        }

        public string DisplayMember
        {
            get { return Bezeichnung; }
            // Writing here changes Bezeichnung, and with it how AnredenBrief.FügeHinzu matches
            // this entry as a duplicate.
            set { Bezeichnung = value; }
        }
        public IListenObjekt Instanz
        {
            get { return this; }
        }
    }
}
