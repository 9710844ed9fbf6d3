using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Expands due-date formulas embedded in fee order texts and checks them. A formula sits
    /// between two "@" characters and must start with the due-date placeholder.
    /// </summary>
    public class BcHonorarauftragFormel
    {
        #region Private Hilfsklasse Formel

        /// <summary>
        /// Holds one formula's text without its "@" delimiters, plus the offsets that
        /// ErsetzeFormeln uses to splice the rendered month back into the surrounding text.
        /// </summary>
        private class Formel
        {
            #region Felder

            private string mFormeltext;
            private int mStartposition;
            private int mEndPosition;

            #endregion

            #region Konstruktoren

            public Formel(string pFormeltext, int pStartPosition, int pEndPosition)
            {
                mFormeltext = pFormeltext;
                mStartposition = pStartPosition;
                mEndPosition = pEndPosition;
            }

            #endregion

            #region Properties

            public string Formeltext
            {
                get { return mFormeltext; }
            }

            public int StartPosition
            {
                get { return mStartposition; }
            }

            public int EndPosition
            {
                get { return mEndPosition; }
            }

            #endregion
        }

        #endregion

        #region Private Hilfsklasse FormelParser

        /// <summary>
        /// Analysiert einen Formeltext auf Korrektheit und Erzeugt Ausgabetexte.
        /// </summary>
        private class FormelParser
        {
            #region Konstanten

            private const string mStartStoppZeichenFormel = "@";
            private const string mStartStoppZeichenPlatzhalter = "%";

            private const string mPlatzhalterFällligkeit = mStartStoppZeichenPlatzhalter + "DD" + mStartStoppZeichenPlatzhalter;
            private const string mPlatzhalterInterval = mStartStoppZeichenPlatzhalter + "I" + mStartStoppZeichenPlatzhalter;

            #endregion

            #region Felder

            private BcHonorarauftragFormel.Formel mFormel;

            #endregion

            #region Konstruktoren

            public FormelParser(Formel pFormel)
            {
                mFormel = pFormel;
            }

            public static BcHonorarauftragFormel.Formel ErzeugeBeispielFormel()
            {
                // Builds "@%DD%+1@ <text> @%DD%+%I%@". This shows both formula forms: a fixed
                // month offset, and the interval followed by an optional offset.
                string lFormeltext = string.Format("{0}{1}+1{0} {2} {0}{1}+{3}{0}",
                    mStartStoppZeichenFormel,
                    mPlatzhalterFällligkeit,
                    Strings.BeispielFormelHonorarauftragBis,
                    mPlatzhalterInterval);

                // The example keeps its "@" delimiters and spans the whole string, because only
                // its text is used (see BeispielFormel).
                return new BcHonorarauftragFormel.Formel(lFormeltext, 0, lFormeltext.Length);
            }

            #endregion

            #region Public Methoden

            /// <summary>
            /// Assumes Validiere has accepted the formula. The interval is applied first, then any
            /// trailing number. For example, with a due date in January, interval 3 and
            /// "%DD%+%I%+1", the result is January + 3 + 1 = May.
            /// </summary>
            public DateTime Parse(DateTime pFälligkeit, int pInterval)
            {
                DateTime lGeparsteFälligkeit = pFälligkeit;
                int lGeparterInterval = pInterval;

                int lPositionRestFormel;

                // Without the interval placeholder, the offset number starts directly after
                // "%DD%".
                if (PositionIntervalPlatzhalter == -1)
                {
                    // Der Platzhalter fuer das Intervall kommt nicht vor.
                    lPositionRestFormel = PositionFällligkeitPlatzhalter + mPlatzhalterFällligkeit.Length;
                }
                else
                {
                    // Der Platzhalter fuer das Intervall ist vorhanden.
                    // So wird der Intervall parsiert.

                    // Negiert  bzw. ueberschreibt den Interval.
                    if (mFormel.Formeltext.Substring(PositionIntervalPlatzhalter - 1, 1) == "-")
                    {
                        lGeparterInterval = -1 * lGeparterInterval;
                    }

                    // AddMonths clamps to the last day of the target month, so applying the
                    // interval and the offset in two steps can shift the day differently than one
                    // combined step.
                    lGeparsteFälligkeit = lGeparsteFälligkeit.AddMonths(lGeparterInterval);

                    // Der Rest muss mit der Platzhalter Interval anfangen.
                    lPositionRestFormel = PositionIntervalPlatzhalter + mPlatzhalterInterval.Length;
                }

                // Hier wird der festgelegte Monat der Formel an die Stringdaten geparst.
                int lMonate;

                // The remainder still carries its sign, e.g. "-2", which int.TryParse accepts. A
                // missing or non-numeric remainder leaves the date unchanged instead of failing.
                if (mFormel.Formeltext.Length > lPositionRestFormel && int.TryParse(mFormel.Formeltext.Substring(lPositionRestFormel), out lMonate))
                {
                    lGeparsteFälligkeit = lGeparsteFälligkeit.AddMonths(lMonate);
                }
                return lGeparsteFälligkeit;
            }
            #endregion

            #region Private Methoden

            /// <summary>
            /// Liefert die Position des ersten Formel Startzeichens.
            /// </summary>
            private int PositionFormelStartzeichen
            {
                get { return mFormel.Formeltext.IndexOf(mStartStoppZeichenFormel); }
            }


            /// <summary>
            /// Liefert die Position des letzten Formel Startzeichens.
            /// </summary>
            private int PositionFormelEndzeichen
            {
                get { return mFormel.Formeltext.LastIndexOf(mStartStoppZeichenFormel); }
            }

            /// <summary>
            /// Liefert die Position des Platzhalters für die Fälligkeit.
            /// </summary>
            private int PositionFällligkeitPlatzhalter
            {
                get { return mFormel.Formeltext.IndexOf(mPlatzhalterFällligkeit); }
            }

            /// <summary>
            /// Liefert die Position des Platzhalters für das Intervall.
            /// </summary>
            private int PositionIntervalPlatzhalter
            {
                get { return mFormel.Formeltext.IndexOf(mPlatzhalterInterval); }
            }

            #endregion

            #region Validierung und Parse

            /// <summary>
            /// Returns the first rule violated. Any exception, such as a Substring past the end of
            /// a short text, is reported as InvaliderPlatzhalter rather than thrown.
            /// </summary>
            public FormelValidierung Validiere()
            {
                try
                {
                    // Überprüfe Anzahl der Platzhalter DD.
                    if (mFormel.Formeltext.AnzahlVorkommnisse(mPlatzhalterFällligkeit) != 1)
                    {
                        return FormelValidierung.InvaliderPlatzhalter;
                    }

                    // Überprüfe Anzahl der Platzhalter I 
                    if (mFormel.Formeltext.AnzahlVorkommnisse(mPlatzhalterInterval) > 1)
                    {
                        return FormelValidierung.InvaliderPlatzhalter;
                    }

                    // Überprüfe, dass max. 2x Vorzeichen vorkommen.
                    if (mFormel.Formeltext.AnzahlVorkommnisse("+") > 2 || mFormel.Formeltext.AnzahlVorkommnisse("-") > 2)
                    {
                        return FormelValidierung.InvaliderPlatzhalter;
                    }

                    // "%DD%" must be at offset 0, which lets the later position checks use fixed
                    // offsets.
                    if (PositionFällligkeitPlatzhalter != 0)
                    {
                        // Platzhalter DD muss am Anfang sein.
                        return FormelValidierung.InvaliderFormeltext;
                    }

                    // "%I%" is only allowed at offset 5, that is, after "%DD%" and exactly one
                    // sign character.
                    if (PositionIntervalPlatzhalter != -1 && PositionFällligkeitPlatzhalter + mPlatzhalterFällligkeit.Length + 1 != PositionIntervalPlatzhalter)
                    {
                        // Platzhalter I muss an Stelle X + 1 sein.
                        return FormelValidierung.InvaliderFormeltext;
                    }

                    // A formula of just "%DD%" is valid and renders the due date unchanged.
                    if (mFormel.Formeltext.Length > mPlatzhalterFällligkeit.Length)
                    {
                        string lVorzeichenFällligkeitsplatzhalter = mFormel.Formeltext.Substring(PositionFällligkeitPlatzhalter + mPlatzhalterFällligkeit.Length, 1);

                        if (lVorzeichenFällligkeitsplatzhalter != "+" && lVorzeichenFällligkeitsplatzhalter != "-")
                        {
                            return FormelValidierung.InvaliderFormeltext;
                        }

                        // Without an interval, the text after the sign must be a number no greater
                        // than 100.
                        if (PositionIntervalPlatzhalter == -1)
                        {
                            // Interval ist nicht vorhanden. Überprüfe, ob hinter PositionFällligkeitsplatzhalter
                            // eine natürliche positive Zahl folgt.
                            if (mFormel.Formeltext.IstNatürlicheZahl(PositionFällligkeitPlatzhalter + mPlatzhalterFällligkeit.Length + 1))
                            {
                                // Die von Zahl ist nicht grösser als 100 erlaubt. Es ist irrelevant, ob der Nutzer
                                // die Zahl als Intervall oder Parsetext angibt.
                                if (mFormel.Formeltext.IstGrösserAls(100, PositionFällligkeitPlatzhalter + mPlatzhalterFällligkeit.Length + 1))
                                {
                                    return FormelValidierung.InvaliderText;
                                }
                            }
                            else
                            {
                                return FormelValidierung.InvaliderText;
                            }
                        }
                        else
                        {
                            // With an interval, a trailing offset is optional. If present, it
                            // needs its own sign and the same limit of 100.
                            if (mFormel.Formeltext.Length > (PositionIntervalPlatzhalter + mPlatzhalterInterval.Length))
                            {
                                string lVorzeichenIntervalplatzhalter = mFormel.Formeltext.Substring(PositionIntervalPlatzhalter + mPlatzhalterInterval.Length, 1);

                                if (lVorzeichenIntervalplatzhalter != "+" && lVorzeichenIntervalplatzhalter != "-")
                                {
                                    return FormelValidierung.InvaliderFormeltext;
                                }

                                if (mFormel.Formeltext.IstNatürlicheZahl(PositionIntervalPlatzhalter + mPlatzhalterInterval.Length + 1))
                                {
                                    // Die von Zahl ist nicht grösser als 100 erlaubt. Es ist irrelevant, ob der Nutzer
                                    // die Zahl als Intervall oder Parsetext angibt.
                                    if (mFormel.Formeltext.IstGrösserAls(100, PositionIntervalPlatzhalter + mPlatzhalterInterval.Length + 1))
                                    {
                                        return FormelValidierung.InvaliderText;
                                    }
                                }
                                else
                                {
                                    return FormelValidierung.InvaliderText;
                                }
                            }
                        }
                    }

                    return FormelValidierung.Valide;
                }
                catch
                {
                    return FormelValidierung.InvaliderPlatzhalter;
                }
            }

            /// <summary>
            /// Wandelt den gegebenen Text in eine Formel um.
            /// </summary>
            public static List<BcHonorarauftragFormel.Formel> ZerlegeInFormeln(string pText)
            {
                List<BcHonorarauftragFormel.Formel> lResultat = new List<BcHonorarauftragFormel.Formel>();

                if (string.IsNullOrWhiteSpace(pText))
                {
                    return lResultat;
                }

                int lStart = pText.IndexOf(mStartStoppZeichenFormel);
                int lEnd = pText.IndexOf(mStartStoppZeichenFormel, lStart + 1);
                while ((lStart != -1) && (lEnd != -1))
                {
                    // The formula text excludes both delimiters. For example, "a@%DD%+1@" gives
                    // "%DD%+1".
                    var lFormeltext = pText.Substring(lStart + mStartStoppZeichenFormel.Length, lEnd - mStartStoppZeichenFormel.Length - lStart);
                    lResultat.Add
                    (
                        new BcHonorarauftragFormel.Formel
                        (
                            lFormeltext,
                            lStart - mStartStoppZeichenFormel.Length,
                            lEnd + mStartStoppZeichenFormel.Length
                        )
                    );

                    // The search resumes after the closing "@", so a closing delimiter never opens
                    // the next formula.
                    lStart = pText.IndexOf(mStartStoppZeichenFormel, (lEnd + mStartStoppZeichenFormel.Length));
                    lEnd = pText.IndexOf(mStartStoppZeichenFormel, lStart + 1);
                }

                return lResultat;
            }
            #endregion
        }
        #endregion

        #region Public Methoden

        /// <summary>
        /// Returns KeineFormel when the text has no "@" pair. Otherwise it returns the result of
        /// the first invalid formula, or Valide.
        /// </summary>
        public static FormelValidierung Validiere(string pText)
        {
            try
            {
                // Ermittle alle Formeln im Text.
                List<Formel> lFormeln = FormelParser.ZerlegeInFormeln(pText);

                // Formelprüfung. 
                if (lFormeln.Count == 0)
                {
                    // Prüfung ist sinnlos.
                    return FormelValidierung.KeineFormelVorhanden;
                }

                FormelValidierung lValidierungsResultat = FormelValidierung.Valide;
                foreach (Formel lFormel in lFormeln)
                {
                    FormelParser lFormelParser = new FormelParser(lFormel);

                    // Alle gefundene Formeln werden auf ihre Validität hin geprüft. 
                    lValidierungsResultat = lFormelParser.Validiere();

                    // Die erste gefundene invalide Formel wird zurückgegeben.
                    // Es ist nicht möglich die gefundenen invaliden Formeln der Reihenfolge nach vor den invaliden stammenden Text zu setzen.
                    // Die Darstellung mit Invalidem Text gefolgt mit der Mitteilung, dass man gerne passende Formel finden möchte, ist ansprechender.
                    if (lValidierungsResultat != FormelValidierung.Valide)
                    {
                        break;
                    }
                }


                return lValidierungsResultat;
            }

            catch (ProjektException)
            {
                // Rethrown unchanged so that the detail of an existing ProjektException is kept.
                // Any other exception is wrapped as EingabePruefen.
                throw;
            }

            catch (System.Exception ex)
            {
                throw new ProjektException(ProjektException.ExDetail.EingabePruefen, null, ex);
            }
        }

        /// <summary>
        /// Wandelt den gegebenen Text in eine Formel um. Platzhalter werden durch Strings ersetzt.
        /// </summary>
        public static string ErsetzeFormeln(string pText, DateTime pFälligkeit, int pInterval)
        {
            List<Formel> lFormeln = FormelParser.ZerlegeInFormeln(pText);

            // Gibt den bisher zerlegten Text, welcher evtl. in die Ausgabe muss, ohne Änderungen wieder.
            // Markiert den Start des Textstucks ab Startzeichen der Formel + 1.
            string lTeilsatz = string.Empty;

            // Gerendert soll jetzt der Rückgabetext dargestellt werden. Der Parser wird auf die Formelzerlegungen angewendet.
            StringBuilder lSb = new StringBuilder();

            // Starts at -1, so the first copied chunk begins at offset 0.
            int lAnzahlZeichenNachletzterFormel = -1;
            foreach (var lZerlegung in lFormeln)
            {
                // The chunk length is derived from the previous formula's EndPosition and this
                // formula's StartPosition. Changing either offset in ZerlegeInFormeln shifts every
                // copied chunk.
                lTeilsatz = pText.Substring((lAnzahlZeichenNachletzterFormel + 1), (lZerlegung.StartPosition - lAnzahlZeichenNachletzterFormel));

                lSb.Append(lTeilsatz);

                FormelParser lParser = new FormelParser(lZerlegung);

                var lFällig = lParser.Parse(pFälligkeit, pInterval);
                // "MMMM yyyy" uses the current thread culture, so the month name follows the
                // server's language settings.
                lSb.Append(lFällig.ToString("MMMM yyyy"));

                // Markiere das Ende der Formel + 1 um den evtl. zu übernehmenden Text für die nächste Formel zu bestimmen.
                lAnzahlZeichenNachletzterFormel = lZerlegung.EndPosition - 1;
            }

            // Parse noch nicht ausgegebenen Text:
            lTeilsatz = pText.Substring(lAnzahlZeichenNachletzterFormel + 1);
            lSb.Append(lTeilsatz);

            return lSb.ToString();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Builds a new example on each access, so the text reflects the current resource language.
        /// </summary>
        public static string BeispielFormel
        {
            get { return FormelParser.ErzeugeBeispielFormel().Formeltext; }
        }

        #endregion
    }
}
