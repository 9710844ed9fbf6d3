using System.Globalization;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;

namespace Cytanex.TimeSafeLeistungserfassung.Common
{
    /// <summary>
    /// Stellt Funktionalität zur Verfügung um in den ausgewählten Sprachen auf vorübersetzte Texte zuzugreifen.
    /// Ermöglicht auch die Sprachen der Aufrufer (Threads) zu setzen.
    /// </summary>
    public class KulturAdapter
    {
        private Hilfsklassen.KulturAdapter mKulturAdapter;

        public KulturAdapter(TLanguage.SprachenDB pSprache)
        {
            mKulturAdapter = new Hilfsklassen.KulturAdapter(pSprache);
        }

        public TLanguage.SprachenDB Sprache
        {
            get
            {
                return mKulturAdapter.Sprache;
            }
            set
            {
                mKulturAdapter.Sprache = value;
            }
        }

        public CultureInfo KulturInformation
        {
            get
            {
                return mKulturAdapter.KulturInformation;
            }
        }

        public string LiefereString(string pSchlüssel)
        {
            return mKulturAdapter.LiefereString(pSchlüssel);
        }
    }
}
