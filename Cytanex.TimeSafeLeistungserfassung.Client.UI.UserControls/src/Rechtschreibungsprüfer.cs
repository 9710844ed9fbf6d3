using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;

using Infragistics.Win.UltraWinSpellChecker;

using System.Collections.Generic;
using System.IO;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls
{
    /// <summary>
    /// Eine Rechtschreibprüfung je Sprache für die ganze Anwendung (die Textfelder teilen sie über
    /// <c>Rechtschreibungsprüfer.Instanz[Sprache]</c>). Vom Benutzer hinzugefügte Wörter stehen je Sprache in einer
    /// Datei bei seinen persönlichen Einstellungen.
    /// </summary>
    public sealed class Rechtschreibungsprüfer
    {
        static readonly Rechtschreibungsprüfer mInstanz = new Rechtschreibungsprüfer();
        readonly Dictionary<TLanguage.SprachenDB, UltraSpellChecker> mPrüfer = new Dictionary<TLanguage.SprachenDB, UltraSpellChecker>();

        Rechtschreibungsprüfer()
        {
        }

        public static Rechtschreibungsprüfer Instanz
        {
            get { return mInstanz; }
        }

        /// <summary>
        /// Die Rechtschreibprüfung der Sprache eines Sprach-Eintrags.
        /// </summary>
        public UltraSpellChecker this[TLanguage pSprache]
        {
            get { return this[pSprache.Sprache]; }
        }

        /// <summary>
        /// Die Rechtschreibprüfung der Sprache, beim ersten Zugriff erzeugt.
        /// </summary>
        public UltraSpellChecker this[TLanguage.SprachenDB pSprache]
        {
            get
            {
                UltraSpellChecker lPrüfer;
                if (!mPrüfer.TryGetValue(pSprache, out lPrüfer))
                {
                    lPrüfer = new UltraSpellChecker();
                    lPrüfer.UserDictionary = Path.Combine(Konstanten.DateipfadPersönlicheEinstellungen, "Benutzerwörterbuch_" + pSprache + ".dic");
                    mPrüfer[pSprache] = lPrüfer;
                }
                return lPrüfer;
            }
        }
    }
}
