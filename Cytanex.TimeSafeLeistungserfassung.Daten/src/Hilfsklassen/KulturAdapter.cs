using System;
using System.Globalization;
using System.Text;
using Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Hilfsklassen
{
    public class KulturAdapter
    {
        private TLanguage.SprachenDB mSprache;
        private CultureInfo mKulturInformation;

        public KulturAdapter(TLanguage.SprachenDB pSprache)
        {
            // Adaptiere runs here and again whenever Sprache is assigned, so
            // KulturInformation always matches the current language.
            this.mSprache = pSprache;
            this.Adaptiere();
        }

        public TLanguage.SprachenDB Sprache
        {
            get { return this.mSprache; }
            set { this.mSprache = value; this.Adaptiere(); }
        }

        // Liefert den korrekten c#-Ressourcenstring zum Ressourcenschlüssel für die gewünschte Kultur 
        // Ressourcen werden über pSchlüssel, welches dem Ressourcenname oder einer -konstanten entspricht, angesprochen
        public string LiefereString(string pSchlüssel)
        {
            // A key missing from the resources comes back as "?key?" instead of null, so a gap
            // shows on screen rather than throwing.
            var lErgebnis = Properties.Strings.ResourceManager.GetString(pSchlüssel, this.KulturInformation);
            if (lErgebnis == null)
            {
                lErgebnis = "?" + pSchlüssel + "?";
            }

            return lErgebnis;
        }

        public static Boolean IstDeutsch(TLanguage.SprachenDB pSprache)
        {
            // Both German variants count as one language for month names, since both cultures use
            // the same German month names.
            return ((pSprache == TLanguage.SprachenDB.DeutschProjekt) || (pSprache == TLanguage.SprachenDB.DeutschMandat));
        }

        /// <summary>
        /// Übersetzt einen Text mit Monatsnamen (z.B. "Mai 2018") in die eingestellte Sprache.
        /// Prüft dabei alle Monate in allen Sprachen.
        /// </summary>
        public static string ÜbersetzeMonatsnamen(string pText, TLanguage.SprachenDB pZielSprache)
        {
            if (string.IsNullOrWhiteSpace(pText))
                return pText;

            var lZielAdapter = new KulturAdapter(pZielSprache);
            var lZielMonate = lZielAdapter.KulturInformation.DateTimeFormat.MonthNames;

            string lErgebnis = pText;

            // Every other language is tried as a source, so the text's own language need not be
            // known beforehand.
            foreach (TLanguage.SprachenDB lSprache in Enum.GetValues(typeof(TLanguage.SprachenDB)))
            {
                if (lSprache == pZielSprache) continue;
                // Between two German variants nothing is replaced, because the month names are the
                // same.
                if (IstDeutsch(lSprache) && IstDeutsch(pZielSprache)) continue;
                var lQuelleAdapter = new KulturAdapter(lSprache);
                var lQuelleMonate = lQuelleAdapter.KulturInformation.DateTimeFormat.MonthNames;

                // Only the first 12 entries are used; MonthNames holds 13, the last one empty.
                for (int i = 0; i < 12; i++)
                {
                    // The trailing space makes only whole names followed by a blank match, e.g.
                    // "Mai 2018" to "May 2018"; a month name at the very end of the text is left
                    // as it is.
                    lErgebnis = lErgebnis.Replace(lQuelleMonate[i] + " ", lZielMonate[i] + " ");
                }
            }

            return lErgebnis;
        }

        public CultureInfo KulturInformation
        {
            get { return this.mKulturInformation; }
        }

        // Adaptiert Kulturinformationen an die in der Sprache hinterlegte 
        private void Adaptiere()
        {
            // Kultur entsprechend einstellen
            switch (mSprache)
            {
                case TLanguage.SprachenDB.DeutschProjekt:
                    mKulturInformation = new CultureInfo("de");
                    break;
                case TLanguage.SprachenDB.Francais:
                    mKulturInformation = new CultureInfo("fr");
                    break;
                case TLanguage.SprachenDB.English:
                    mKulturInformation = new CultureInfo("en");
                    break;
                case TLanguage.SprachenDB.DeutschMandat:
                    // DeutschMandat takes the Liechtenstein culture, so numbers and dates are
                    // formatted differently from DeutschProjekt's neutral "de".
                    mKulturInformation = new CultureInfo("de-LI");
                    break;
                case TLanguage.SprachenDB.Italiano:
                    mKulturInformation = new CultureInfo("it");
                    break;
                default:
                    // Systemeinstellung (kann so nicht eintreten). 
                    mKulturInformation = new CultureInfo("de");
                    break;
            }
        }// Adaptiere
    }
}
