// Stand-in for the Infragistics control library (Infragistics.Win.UltraWinSpellChecker): a spell
// checker over word lists. The main dictionary is a text file with one word per line (property
// Dictionary); the user dictionary is a text file the checker appends added words to. Without a
// main dictionary no word counts as misspelled.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSpellChecker
{
    /// <summary>Rechtschreibprüfung, die ein Editor verwendet.</summary>
    public partial interface IUltraSpellChecker { }

    /// <summary>Ein Rechtschreibfehler in einem Text.</summary>
    public partial class Error
    {
        internal Error(string pWort, int pStart, List<string> pVorschläge)
        {
            CheckedWord = pWort;
            StartIndex = pStart;
            EndIndex = pStart + pWort.Length - 1;
            Suggestions = pVorschläge;
        }

        public string CheckedWord { get; private set; }
        public int StartIndex { get; private set; }
        public int EndIndex { get; private set; }
        public List<string> Suggestions { get; private set; }
    }

    /// <summary>
    /// Rechtschreibprüfung über Wortlisten.
    /// </summary>
    public partial class UltraSpellChecker : Component, IUltraSpellChecker
    {
        private readonly HashSet<string> mIgnoriert = new HashSet<string>(StringComparer.CurrentCultureIgnoreCase);
        private readonly HashSet<Tuple<Control, int>> mEinzelnIgnoriert = new HashSet<Tuple<Control, int>>();
        private HashSet<string> mWörter;
        private HashSet<string> mBenutzerWörter;
        private string mDictionary;
        private string mUserDictionary;

        public UltraSpellChecker() { }

        public UltraSpellChecker(IContainer pContainer) : this() { if (pContainer != null) pContainer.Add(this); }

        /// <summary>Pfad des Hauptwörterbuchs (ein Wort pro Zeile).</summary>
        public string Dictionary
        {
            get { return mDictionary; }
            set { mDictionary = value; mWörter = null; }
        }

        /// <summary>Pfad des Benutzerwörterbuchs.</summary>
        public string UserDictionary
        {
            get { return mUserDictionary; }
            set { mUserDictionary = value; mBenutzerWörter = null; }
        }

        private HashSet<string> Wörter
        {
            get
            {
                if (mWörter == null) mWörter = Lies(mDictionary);
                return mWörter;
            }
        }

        private HashSet<string> BenutzerWörter
        {
            get
            {
                if (mBenutzerWörter == null) mBenutzerWörter = Lies(mUserDictionary);
                return mBenutzerWörter;
            }
        }

        private static HashSet<string> Lies(string pDatei)
        {
            HashSet<string> lWörter = new HashSet<string>(StringComparer.CurrentCultureIgnoreCase);
            if (!string.IsNullOrWhiteSpace(pDatei) && File.Exists(pDatei))
                foreach (string lZeile in File.ReadAllLines(pDatei, Encoding.UTF8))
                    if (!string.IsNullOrWhiteSpace(lZeile)) lWörter.Add(lZeile.Trim());
            return lWörter;
        }

        private bool IstFalsch(string pWort)
        {
            if (Wörter.Count == 0 || pWort.Length < 2 || pWort.Any(char.IsDigit)) return false;
            return !Wörter.Contains(pWort) && !BenutzerWörter.Contains(pWort) && !mIgnoriert.Contains(pWort);
        }

        /// <summary>Fehler an einem Punkt (Client-Koordinaten) eines Textfelds, sonst null.</summary>
        public Error GetErrorAtPoint(Control pControl, Point pPunkt)
        {
            TextBoxBase lTextfeld = pControl as TextBoxBase;
            if (lTextfeld == null || string.IsNullOrEmpty(lTextfeld.Text)) return null;
            int lIndex = lTextfeld.GetCharIndexFromPosition(pPunkt);
            string lText = lTextfeld.Text;
            if (lIndex < 0 || lIndex >= lText.Length || !char.IsLetter(lText[lIndex])) return null;
            int lStart = lIndex, lEnde = lIndex;
            while (lStart > 0 && char.IsLetter(lText[lStart - 1])) lStart--;
            while (lEnde + 1 < lText.Length && char.IsLetter(lText[lEnde + 1])) lEnde++;
            string lWort = lText.Substring(lStart, lEnde - lStart + 1);
            if (!IstFalsch(lWort) || mEinzelnIgnoriert.Contains(Tuple.Create(pControl, lStart))) return null;
            return new Error(lWort, lStart, Vorschläge(lWort));
        }

        /// <summary>Bis zu fünf Wörter des Wörterbuchs mit dem kleinsten Abstand.</summary>
        private List<string> Vorschläge(string pWort)
        {
            return Wörter.Where(w => Math.Abs(w.Length - pWort.Length) <= 2)
                         .Select(w => new { w, d = Abstand(pWort.ToLowerInvariant(), w.ToLowerInvariant()) })
                         .Where(x => x.d <= 2).OrderBy(x => x.d).ThenBy(x => x.w).Take(5).Select(x => x.w).ToList();
        }

        private static int Abstand(string pA, string pB)
        {
            int[,] lD = new int[pA.Length + 1, pB.Length + 1];
            for (int i = 0; i <= pA.Length; i++) lD[i, 0] = i;
            for (int j = 0; j <= pB.Length; j++) lD[0, j] = j;
            for (int i = 1; i <= pA.Length; i++)
                for (int j = 1; j <= pB.Length; j++)
                    lD[i, j] = Math.Min(Math.Min(lD[i - 1, j] + 1, lD[i, j - 1] + 1), lD[i - 1, j - 1] + (pA[i - 1] == pB[j - 1] ? 0 : 1));
            return lD[pA.Length, pB.Length];
        }

        public void IgnoreError(Control pControl, Error pFehler) { mEinzelnIgnoriert.Add(Tuple.Create(pControl, pFehler.StartIndex)); }

        public void IgnoreAll(string pWort) { mIgnoriert.Add(pWort); }

        /// <summary>Nimmt das Wort ins Benutzerwörterbuch auf (und hängt es an dessen Datei an).</summary>
        public void AddWordToUserDictionary(string pWort)
        {
            BenutzerWörter.Add(pWort);
            if (!string.IsNullOrWhiteSpace(mUserDictionary)) File.AppendAllText(mUserDictionary, pWort + Environment.NewLine, Encoding.UTF8);
        }

        /// <summary>Zeigt die falschen Wörter des Textfelds mit Vorschlägen an.</summary>
        public void ShowSpellCheckDialog(Control pControl)
        {
            // This shows the misspelled words and their suggestions in a message box and changes
            // no text, unlike the Infragistics spell check dialog, which lets the user replace,
            // ignore or add each word.
            string lText = pControl == null ? string.Empty : pControl.Text ?? string.Empty;
            List<string> lFehler = lText.Split(new[] { ' ', '\t', '\r', '\n', '.', ',', ';', ':', '!', '?', '(', ')', '"' }, StringSplitOptions.RemoveEmptyEntries)
                                        .Where(IstFalsch).Distinct().ToList();
            string lMeldung = lFehler.Count == 0 ? "Keine Rechtschreibfehler gefunden."
                : string.Join(Environment.NewLine, lFehler.Select(w => w + ": " + string.Join(", ", Vorschläge(w))));
            MessageBox.Show(pControl == null ? null : pControl.FindForm(), lMeldung, "Rechtschreibprüfung", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
