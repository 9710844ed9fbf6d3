/*
 * Wraps one time-control object together with the time used against it, and exposes budget, used
 * time, remaining effort, expected total, completion and deviation as minute values, percentages
 * and formatted strings for a display row. Budget and expected difference are read from and
 * written back to the wrapped object, while the used time lives in the record itself and is
 * converted from seconds when the record is built. The expected total is budget plus expected
 * difference, but never less than the used time, and most of the remaining-effort, percentage and
 * deviation figures derive from it. Setting the budget or the remaining-effort string adjusts the
 * expected difference so that the derived figures follow. Nulls pass through lifted nullable
 * arithmetic, and several string properties return empty text when no budget is set.
 */
using System;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Interfaces;
namespace Cytanex.TimeSafeLeistungserfassung.Hilfsklassen
{
    /// <summary>
    /// Record-Klasse, die alle Anzeige-Elemente enthält, um zeitkontroll-dsiplay-elemente anzuzeigen
    /// </summary>
    public class ZeitkontrolleRecord : IDatenObjekt
    {
        /// <summary>
        /// Kind of row shown: subgroup, activity or total line; Nur_Verwendet for a record that only carries the used time.
        /// </summary>
        public enum ZahlenArtWert { Untergruppe, Tätigkeit, Total, Nur_Verwendet }

        /// <summary>
        /// Held by reference and never checked for null; budget and expected difference are written
        /// straight into this object, so whoever else holds it sees the changes.
        /// </summary>
        private IZeitkontrolleObjekt mZeitkontrolleObjekt;
        private ZahlenArtWert mZahlenArt;
        /// <summary>
        /// Used time in whole minutes, owned by the record rather than the wrapped object; null
        /// means no used time is known.
        /// </summary>
        private long? mVerwendetInMinuten;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="pObjekt"></param>
        public ZeitkontrolleRecord(IZeitkontrolleObjekt pObjekt, long? pVerwendetInSekunden, ZahlenArtWert pArt)
        {
            mZeitkontrolleObjekt = pObjekt;
            mZahlenArt = pArt;
            // Integer division truncates and a null input stays null, so 150 seconds become 2
            // minutes.
            mVerwendetInMinuten = pVerwendetInSekunden / 60L;
        }

        #region IDatenObjekt

        /// <summary>
        /// Initialisiert Default-Objekt
        /// </summary>
        public void Initialisiere()
        {
        }

        #endregion IDatenObjekt

        /// <summary>
        /// Liefert Zeitkontrolle-Objekt
        /// </summary>
        public IZeitkontrolleObjekt ZeitkontrolleObjekt
        {
            get { return mZeitkontrolleObjekt; }
        }

        /// <summary>
        /// Liefert / Setzt Zählart
        /// </summary>
        public ZahlenArtWert ZahlenArt
        {
            get { return mZahlenArt; }
            set { mZahlenArt = value; }
        }


        /// <summary>
        /// Liefert Beschreibung
        /// </summary>
        public string Beschreibung
        {
            // Throws if the record was built with a null object, like every accessor that
            // dereferences it.
            get { return mZeitkontrolleObjekt.StrDesignation; }
        }

        /// <summary>
        /// AUFPASSEN: Der Laufende Zeiteintrag NOCH NICHT GRECHNET, sonst überschreitet es ihn dann
        /// </summary>
        /// <param name="pDauerLaufenderZeiteintragInMinuten">Dauer in Minuten des Aktuellen laufenden Zeiteintrages MUSS MIT</param>
        /// <returns>Ob die Zeit überschritten wird oder nicht</returns>
        public bool WurdeDieVorgabeÜberschritten(long pDauerLaufenderZeiteintragInMinuten)
        {
            // Without a budget or without a known used time, the method reports false.
            if (ZeitkontrolleObjekt.LTimeBudget != null && VerwendetInMinuten != null)
            {
                // The check is strictly greater: used 100 plus running 20 against budget 120 is
                // not exceeded, but running 30 (130) is.
                if ((VerwendetInMinuten.Value + pDauerLaufenderZeiteintragInMinuten) > ZeitkontrolleObjekt.LTimeBudget && ZeitkontrolleObjekt.LTimeBudget != null)
                {
                    return true;
                }
            }

            return false;
        }

        #region Zeitvorgabe


        /// <summary>
        /// Liefert / Setzt Zeitvorgabe
        /// </summary>
        public string _Zeitvorgabe
        {
            get { return KonvertierFunktionen.MinutenToString(mZeitkontrolleObjekt.LTimeBudget); }
            set
            {
                // Parses the text as minutes and narrows it to int? to match the object's budget
                // field.
                mZeitkontrolleObjekt.LTimeBudget = (int?)KonvertierFunktionen.NullableMinutenFromString(value);

                // A new budget with no expected difference gets difference 0, so the expected
                // total starts equal to the budget instead of staying null.
                if (mZeitkontrolleObjekt.LTimeBudget != null)
                {
                    if (mZeitkontrolleObjekt.LExpectedTimeDifference == null)
                    {
                        mZeitkontrolleObjekt.LExpectedTimeDifference = 0;
                    }
                }
                // Clearing the budget also clears the difference, and the expected total becomes
                // undefined.
                if (mZeitkontrolleObjekt.LTimeBudget == null)
                {
                    mZeitkontrolleObjekt.LExpectedTimeDifference = null;
                }

                // Lifted arithmetic: if either part or the used time is null, vRestaufwand is null
                // and the comparison below is false.
                var vErwartet = (long?)mZeitkontrolleObjekt.LTimeBudget + (long?)mZeitkontrolleObjekt.LExpectedTimeDifference;
                var vRestaufwand = vErwartet - mVerwendetInMinuten;
                // When the expected total is already below the used time, "0" is passed through
                // the _Restaufwand setter, which compares it with the current remainder before
                // writing anything.
                if (vRestaufwand < 0) { _Restaufwand = "0"; }
            }
        }

        #endregion Zeitvorgabe

        #region Verwendetes

        /// <summary>
        /// Liefert / Setzt Verwendeten Zeitintervall
        /// </summary>
        public long? VerwendetInMinuten
        {
            get { return mVerwendetInMinuten; }
            set { mVerwendetInMinuten = value; }
        }

        /// <summary>
        /// Liefert / Setzt Verwendeten Zeitintervall
        /// </summary>
        public string _Verwendet
        {
            get { return KonvertierFunktionen.MinutenToString(mVerwendetInMinuten); }
            // Whatever NullableMinutenFromString returns, including null, replaces the used time
            // unchanged.
            set { mVerwendetInMinuten = KonvertierFunktionen.NullableMinutenFromString(value); }
        }

        public decimal? _VerwendetProzentualAlsZahl
        {
            get
            {
                // A zero budget yields null rather than dividing by zero; a null budget fails this
                // test and is caught by the null check below.
                if (mZeitkontrolleObjekt.LTimeBudget == 0)
                {
                    return null;
                }

                var vWertFürProzent = (100m * (decimal?)mVerwendetInMinuten);
                decimal? vTotalZeit = mZeitkontrolleObjekt.LTimeBudget;

                if (vWertFürProzent == null || vTotalZeit == null)
                {
                    return null;
                }

                // Example: 90 used minutes against a 120-minute budget gives 75.
                return vWertFürProzent / vTotalZeit;
            }
        }

        /// <summary>
        /// Liefert / Setzt Verwendeten Zeitintervall Prozentual
        /// </summary>
        public string _VerwendetProzentual
        {
            get
            {
                long? vProzent = null;

                // A null budget passes this test, but the division then yields null and the result
                // is empty text.
                if (mZeitkontrolleObjekt.LTimeBudget != 0)
                {
                    var vWertFürProzent = 100m * (decimal?)mVerwendetInMinuten;//Divison durch NULL gibt NULL
                    decimal? vTotalZeit = mZeitkontrolleObjekt.LTimeBudget;

                    var vKomma = vWertFürProzent / vTotalZeit;

                    if (vKomma != null)
                    {
                        // Math.Round on decimal rounds midpoints to even, so 62.5 becomes 62 and
                        // 63.5 becomes 64.
                        vProzent = (long?)Math.Round(vKomma.Value);
                    }
                }

                return FormatiereProzentualeZahl(vProzent);
            }
        }

        #endregion Verwendetes

        #region Restaufwand

        /// <summary>
        /// Liefert Restaufwand in Minuten
        /// </summary>
        public long? _RestaufwandInMinuten
        {
            get
            {
                // Because the expected total is never below the used time, this difference is 0 or
                // more whenever both are known.
                var vAufwand = _ErwartetesTotalInMinuten - mVerwendetInMinuten;

                // The comparison is false for null, so an unknown result stays null instead of
                // becoming 0.
                if (vAufwand <= 0)
                {
                    vAufwand = 0;
                }

                return vAufwand;
            }
        }

        /// <summary>
        /// Liefert / setzt Restaufwand
        /// </summary>
        public string _Restaufwand
        {
            get
            {
                if (mZeitkontrolleObjekt.LTimeBudget == null) { return string.Empty; }

                // If the expected difference is null, the expected total falls back to the used
                // time and the remainder is 0.
                var vAufwand = _ErwartetesTotalInMinuten - mVerwendetInMinuten;

                if (vAufwand <= 0)
                {
                    // Reuses the setter with "0", which returns early because the clamped value
                    // already matches the computed remainder.
                    _Restaufwand = "0";
                }

                return KonvertierFunktionen.MinutenToString(vAufwand);
            }
            set
            {
                var vAufwand = KonvertierFunktionen.NullableMinutenFromString(value);
                // Negative input is clamped to 0; a comparison with null is false, so null input
                // passes through unchanged.
                if (vAufwand < 0) { vAufwand = 0; }

                var vTest = _ErwartetesTotalInMinuten - mVerwendetInMinuten;
                // Writing nothing when the value already matches keeps the stored difference
                // unchanged for repeated or echoed input.
                if (vAufwand == vTest) { return; }


                //Etwas verändert....
                if (vAufwand != null && mZeitkontrolleObjekt.LTimeBudget == null)
                {
                    // With no budget yet, the budget is created as used plus remaining with
                    // difference 0; for example, 60 used and 40 remaining give a budget of 100.
                    mZeitkontrolleObjekt.LTimeBudget = (int?)(mVerwendetInMinuten + vAufwand);
                    mZeitkontrolleObjekt.LExpectedTimeDifference = 0;
                    return;
                }


                var vTotal = mVerwendetInMinuten + vAufwand;
                var vVorgabe = (long?)mZeitkontrolleObjekt.LTimeBudget;

                // The difference is whatever the new total exceeds the budget by: used 60, budget
                // 100, remaining 70 gives total 130 and difference 30.
                var vDifferenz = (vTotal - vVorgabe);

                // A null input, or a null used time, leaves vDifferenz null, which clears the
                // stored difference.
                mZeitkontrolleObjekt.LExpectedTimeDifference = (int?)vDifferenz;
            }
        }

        #endregion Restaufwand

        #region Erwartetes Total

        /// <summary>
        /// Liefert Erwartetes Total
        /// </summary>
        public string _ErwartetesTotal
        {
            get
            {
                if (mZeitkontrolleObjekt.LTimeBudget == null) { return string.Empty; }

                return KonvertierFunktionen.MinutenToString(_ErwartetesTotalInMinuten);
            }
        }

        public long? _ErwartetesTotalInMinuten
        {
            get
            {
                // Lifted addition: a null budget or null difference makes vVorgabe null, so the
                // comparison below fails and the used time is returned.
                long? vVorgabe = (long?)mZeitkontrolleObjekt.LTimeBudget + (long?)mZeitkontrolleObjekt.LExpectedTimeDifference;
                var vAufwand = (long?)mVerwendetInMinuten;

                // A true comparison already means both parts are non-null, so the null checks
                // inside can only pass.
                if (vVorgabe > vAufwand)
                {
                    var vFinalVorgabe = (long?)mZeitkontrolleObjekt.LTimeBudget;
                    var vFinalAufwand = (long?)mZeitkontrolleObjekt.LExpectedTimeDifference;

                    if (vFinalVorgabe == null) { return null; }
                    if (vFinalAufwand == null) { return null; }

                    return vFinalVorgabe + vFinalAufwand;
                }
                else
                {
                    // The expected total never drops below time already spent: budget 100,
                    // difference 20 and used 130 give 130, not 120.
                    return mVerwendetInMinuten;
                }
            }
        }

        public decimal? _ErwartetesTotalProzentualAlsZahl
        {
            get
            {
                if (mZeitkontrolleObjekt.LTimeBudget == null) { return null; }
                if (mZeitkontrolleObjekt.LTimeBudget == 0) { return null; }

                // Example: expected total 120 against a budget of 100 gives 120.
                var vWertFürProzent = (100m * (decimal?)_ErwartetesTotalInMinuten);
                decimal? vTotalZeit = mZeitkontrolleObjekt.LTimeBudget;

                if (vWertFürProzent == null || vTotalZeit == null)
                {
                    return null;
                }

                return vWertFürProzent / vTotalZeit;
            }
        }

        /// <summary>
        /// Liefert Erwartetes Total Prozentual
        /// </summary>
        public string _ErwartetesTotalProzentual
        {
            get
            {
                if (mZeitkontrolleObjekt.LTimeBudget == null) { return string.Empty; }

                // The expected total is read once and used for the whole percentage calculation
                // below.
                var vVorgabe = _ErwartetesTotalInMinuten;
                if (mZeitkontrolleObjekt.LTimeBudget != 0)
                {
                    long? vProzent = null;

                    var vWertFürProzent = (100m * (decimal?)vVorgabe);
                    decimal? vTotalZeit = mZeitkontrolleObjekt.LTimeBudget;

                    var vKomma = vWertFürProzent / vTotalZeit;

                    if (vKomma != null)
                    {
                        vProzent = (long?)Math.Round(vKomma.Value);
                    }

                    return FormatiereProzentualeZahl(vProzent);
                }

                return string.Empty;
            }
        }

        #endregion Erwartetes Total

        #region Erledigt-zu...Prozentual

        /// <summary>
        /// Liefert Erledigt-zu...Prozentual
        /// </summary>
        public decimal? _ErledigtZuProzentualAlsZahl
        {
            get
            {
                if (mZeitkontrolleObjekt.LTimeBudget == null) { return null; }

                var vVorgabe = _ErwartetesTotalInMinuten;
                // A zero expected total would divide by zero, so it yields null.
                if (vVorgabe == 0) { return null; }

                var vWertFürProzent = (100m * (decimal?)mVerwendetInMinuten);
                decimal? vTotalZeit = vVorgabe;

                if (vWertFürProzent == null || vTotalZeit == null)
                {
                    return null;
                }

                // Used divided by expected total, for example 50 of 120 gives about 41.67; since
                // the expected total is never below the used time, this is at most 100 when the
                // expected total is positive.
                return vWertFürProzent / vTotalZeit;
            }
        }


        /// <summary>
        /// Liefert Erledigt-zu...Prozentual
        /// </summary>
        public string _ErledigtZuProzentual
        {
            get
            {
                if (mZeitkontrolleObjekt.LTimeBudget == null) { return string.Empty; }

                var vVorgabe = _ErwartetesTotalInMinuten;
                if (vVorgabe != 0)
                {
                    long? vProzent = null;

                    var vWertFürProzent = (100m * (decimal?)mVerwendetInMinuten);
                    decimal? vTotalZeit = vVorgabe;

                    var vKomma = vWertFürProzent / vTotalZeit;

                    if (vKomma != null)
                    {
                        // Rounded the same way as the other percentage strings, so 41.67 is shown
                        // as 42%.
                        vProzent = (long?)Math.Round(vKomma.Value);
                    }

                    return FormatiereProzentualeZahl(vProzent);
                }

                return string.Empty;
            }
        }

        #endregion Erledigt-zu...Prozentual

        #region Abweichung

        /// <summary>
        /// Liefert Abweichung zwischen Erwartetem Total und Zeitinterval
        /// </summary>
        public string _Abweichung
        {
            get
            {
                return KonvertierFunktionen.MinutenToString(_AbweichungInMinuten);
            }
        }

        public long? _AbweichungInMinuten
        {
            get
            {
                var vErwartet = _ErwartetesTotalInMinuten;
                var vVorgabe = (long?)mZeitkontrolleObjekt.LTimeBudget;

                if (vErwartet == null || vVorgabe == null)
                {
                    return null;
                }

                // Positive when the expected total exceeds the budget: expected 120 and budget 100
                // give 20.
                return vErwartet - vVorgabe;
            }
        }

        public decimal? _AbweichungProzentualAlsZahl
        {
            get
            {
                // A null budget passes this test; the lifted division below then yields null.
                if (mZeitkontrolleObjekt.LTimeBudget == 0) { return null; }

                var vWertFürProzent = (100m * (decimal?)_ErwartetesTotalInMinuten);
                decimal? vTotalZeit = mZeitkontrolleObjekt.LTimeBudget;

                var vKomma = vWertFürProzent / vTotalZeit;

                if (vKomma == null)
                {
                    return null;
                }

                // Expresses the expected total as percent above or below the budget: 120 against
                // 100 gives 20, 80 against 100 gives -20.
                return vKomma.Value - new decimal(100);
            }
        }

        /// <summary>
        /// Liefert Abweichung zwischen Erwartetem Total und Zeitinterval Prozentual von Vorgabe
        /// </summary>
        public string _AbweichungProzentual
        {
            get
            {
                if (mZeitkontrolleObjekt.LTimeBudget == null) { return string.Empty; }

                if (mZeitkontrolleObjekt.LTimeBudget != 0)
                {
                    long? vProzent = null;

                    // The long? operand is promoted to decimal?, so a null expected total makes
                    // the whole result null.
                    var vWertFürProzent = (100m * (_ErwartetesTotalInMinuten));
                    decimal? vTotalZeit = mZeitkontrolleObjekt.LTimeBudget;

                    var vKomma = vWertFürProzent / vTotalZeit;

                    if (vKomma != null)
                    {
                        // 100 is subtracted before rounding, so the shown deviation is rounded
                        // from the exact percentage, not from a rounded one.
                        vProzent = (long?)Math.Round(vKomma.Value - new decimal(100));

                    }

                    return FormatiereProzentualeZahl(vProzent);
                }

                return string.Empty;
            }
        }

        #endregion Abweichung

        /// <summary>
        /// Repräsentiert Prozentzahl als Zeichenkette mit %-Zeichen
        /// </summary>
        private string FormatiereProzentualeZahl(long? pZahl)
        {
            if (pZahl != null)
            {
                // Whole numbers are shown without decimals, for example 75%.
                return pZahl.Value + "%";
            }

            return string.Empty;
        }


        /// <summary>
        /// Repräsentiert Prozentzahl als Zeichenkette mit %-Zeichen
        /// </summary>
        private string FormatiereProzentualeDecimalZahl(decimal? pZahl)
        {
            if (pZahl != null)
            {
                // The "n2" format shows two decimals with group separators in the current culture,
                // for example 1,234.50% under an English culture.
                return pZahl.Value.ToString("n2") + "%";
            }

            return string.Empty;
        }

        public int Sortierung
        {
            // Sort order is taken from the wrapped object, so records follow the order of their
            // underlying objects.
            get { return mZeitkontrolleObjekt._LSortIndex; }
        }

        /// <summary>
        /// ID and the following status members return fixed values, and their setters discard
        /// whatever is assigned.
        /// </summary>
        public int ID { get { return 0; } set { } }

        public bool _AlsGelöschtMarkiert { get { return false; } set { } }

        public bool _IstNeu { get { return false; } set { } }

        public DateTime? LetzteÄnderung { get { return null; } set { } }

        public string LetzterÄnderer { get { return null; } set { } }
    }
}
