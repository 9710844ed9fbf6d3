/*
 * Models a salutation as a list entry labelled by its description and holding a collection of
 * letter salutations, seeded in the constructor with one entry linked back to this instance.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Hilfsklassen
{
    public class Anrede : IListenObjekt
    {
        #region Eigenschaften

        private AnredenBrief mAnredenBrief;

        #endregion

        #region Konstruktor

        public Anrede(string pBezeichnung)
        : this(pBezeichnung, null)
        {
        }

        public Anrede(string pBezeichnung, string pBriefanrede)
        {
            Bezeichnung = pBezeichnung;
            mAnredenBrief = new AnredenBrief();
            // Passes this instance along with the letter salutation; the one-argument constructor
            // supplies null here.
            mAnredenBrief.FügeHinzu(pBriefanrede, this);
        }

        #endregion

        #region Eigenschaften

        public string Bezeichnung { get; private set; }

        public AnredenBrief AnredenBrief
        {
            // Sorts on every read, so callers receive the collection ordered.
            get { mAnredenBrief.Sortiere(); return mAnredenBrief; }
            set { mAnredenBrief = value; }
        }

        #endregion

        #region IListenObjekt-Member

        public int ValueMember
        {
            // Returns a fixed value rather than a key; the setter discards assignments.
            get { return int.MinValue; }
            set { }
        }

        public string DisplayMember
        {
            get { return Bezeichnung; }
            // Writes through to Bezeichnung, bypassing its private setter.
            set { Bezeichnung = value; }
        }

        public IListenObjekt Instanz { get { return this; } }

        #endregion
    }
}
