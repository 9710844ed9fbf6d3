/*
 * Converts amounts and times for service entries. One group turns net amounts into gross amounts
 * and back, using a VAT percentage: entries already billed keep their stored rate, and the rest
 * take the tax key's validity for the entry's date. The time group writes seconds, minutes or a
 * time of day as signed "h:mm" text and parses typed text back into minutes or seconds. The
 * remaining helpers format vacation entitlement and decimal values, map null to DBNull and scale
 * day counts by employment level. Each family of overloads funnels into one full method, and the
 * overloads choose the default rounding.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System.Text.RegularExpressions;
using System.Threading;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
  public static class KonvertierFunktionen
    {
    public static decimal BerechneBruttoBetrag(ILeistung pLeistung)
        {
        return BerechneBruttoBetrag(pLeistung, 2);
        }

        public static decimal BerechneBruttoBetrag(ILeistung pLeistung, int pDezimalstellen)
        {
        return BerechneBruttoBetrag(pLeistung, pLeistung.NettoBetrag, pDezimalstellen);
        }

        public static decimal BerechneBruttoBetrag(ILeistung pLeistung, decimal pNettobetrag)
        {
        return BerechneBruttoBetrag(pLeistung, pNettobetrag, 2);
        }

        /// <summary>
        /// The VAT amount is rounded to pDezimalstellen before it is added, and then the sum is
        /// rounded again. For example, net 10.00 at 7.7 gives VAT 0.77 and gross 10.77. With no
        /// rate the VAT is 0, so gross equals net. A value of zero or below for pDezimalstellen
        /// skips both roundings.
        /// </summary>
        public static decimal BerechneBruttoBetrag(ILeistung pLeistung, decimal pNettobetrag, int pDezimalstellen)
        {
            decimal? mwstSatz = LiefereMWStSatz(pLeistung);
            var mwArtBetrag = BerechneMWSTBetrag(pNettobetrag, mwstSatz, pDezimalstellen);
            decimal bruttobetrag = pNettobetrag + mwArtBetrag;
            if (pDezimalstellen > 0)
                bruttobetrag = Math.Round(bruttobetrag, pDezimalstellen);
            return bruttobetrag;
        }

        /// <summary>
        /// Berechnet den Mehrwertsteuerbetrag aus einem gegebenen Betrag und MwSt Satz.
        /// </summary>
        /// <param name="pBetrag"></param>
        /// <param name="pMWStSatz"></param>
        /// <returns></returns>
        public static decimal BerechneMWSTBetrag(decimal pBetrag, decimal? pMWStSatz)
        {
        return BerechneMWSTBetrag(pBetrag, pMWStSatz, null);
        }

        /// <summary>
        /// The rate is a percentage, so 250 at 8.1 gives 20.25. A null rate yields 0 rather than
        /// null. Math.Round on decimal rounds midpoints to even, so 0.125 becomes 0.12. Null or
        /// non-positive decimals leave the value unrounded.
        /// </summary>
        public static decimal BerechneMWSTBetrag(decimal pBetrag, decimal? pMWStSatz, int? pDezimalstellen)
        {
            if (!pMWStSatz.HasValue)
                return 0;

            decimal mwstBetrag = pBetrag * pMWStSatz.Value / 100;
            if ((pDezimalstellen ?? 0) > 0)
                mwstBetrag = Math.Round(mwstBetrag, pDezimalstellen.Value);

            return mwstBetrag;
        }

        public static decimal BerechneNettoBetrag(ILeistung pLeistung)
        {
        // Passes 0 decimals, which skips rounding, whereas the gross default is 2.
        return BerechneNettoBetrag(pLeistung, 0);
        }

        public static decimal BerechneNettoBetrag(ILeistung pLeistung, int pDezimalstellen)
        {
        return BerechneNettoBetrag(pLeistung, pLeistung.BruttoBetrag, pDezimalstellen);
        }

        public static decimal BerechneNettoBetrag(ILeistung pLeistung, decimal pBruttobetrag)
        {
        return BerechneNettoBetrag(pLeistung, pBruttobetrag, 2);
        }

        public static decimal BerechneNettoBetrag(ILeistung pLeistung, decimal pBruttobetrag, int pDezimalstellen)
        {
            decimal? mwstSatz = LiefereMWStSatz(pLeistung);
            decimal nettoBetrag = BerechneNettobetrag(pBruttobetrag, mwstSatz);
            if (pDezimalstellen > 0)
                nettoBetrag = Math.Round(nettoBetrag, pDezimalstellen);
            return nettoBetrag;
        }

        /// <summary>
        /// Reverses the percentage surcharge: 107.70 / (1 + 7.7/100) = 100. A null rate returns the
        /// gross amount unchanged, so untaxed entries have net equal to gross.
        /// </summary>
        public static decimal BerechneNettobetrag(decimal pBruttobetrag, decimal? pMWStSatz)
        {
            if (!pMWStSatz.HasValue)
                return pBruttobetrag;

            return pBruttobetrag / (1 + (pMWStSatz.Value / 100));
        }

        /// <summary>
        /// A null entry gives a null rate, which leads to zero VAT and an unchanged net amount
        /// downstream. Billed entries return their stored MWStSatz without consulting the tax key.
        /// </summary>
        public static decimal? LiefereMWStSatz(ILeistung pLeistung)
        {
            if (pLeistung == null)
                return null;

            if (pLeistung.IstVerrechnet)
                return pLeistung.MWStSatz;

            return LiefereMWStSatz(pLeistung.MWStSchlüssel, pLeistung.Datum);
        }

        public static decimal? LiefereMWStSatz(TMasterTaxKey pMWStSchlüssel,  DateTime pPerStichtag)
        {
            var gültigkeit = LiefereMWStGültigkeit(pMWStSchlüssel, pPerStichtag);
            if (gültigkeit == null)
                return null;

            return gültigkeit.DecPercentage;
        }

        /// <summary>
        /// With several validities, it picks the latest one whose DtValidFrom is on or before the
        /// reference date. For validities starting at t1 &lt; t2, a date between them picks t1, and
        /// a date from t2 on picks t2. The fallback First() uses collection order, not the sorted
        /// order. An empty Gültigkeiten collection reaches that First() and throws
        /// InvalidOperationException.
        /// </summary>
        public static TTaxKeyValidity LiefereMWStGültigkeit(TMasterTaxKey pMWStSchlüssel, DateTime pPerStichtag)
        {
            if (pMWStSchlüssel == null)
                return null;

            // Bei nur einer Gültigkeit -> Selber als Default einsetzen
            if (pMWStSchlüssel.Gültigkeiten.Count == 1)
                return pMWStSchlüssel.Gültigkeiten.First();

            var aktuelleGültigkeit =  pMWStSchlüssel.Gültigkeiten.OrderBy(lGültigkeit => lGültigkeit.DtValidFrom).LastOrDefault(x => x.DtValidFrom <= pPerStichtag);
            if (aktuelleGültigkeit == null)
                // Es gibt noch gar keine Gültigkeit - die chronologisch erste kommt sicher zur Geltung
                return  pMWStSchlüssel.Gültigkeiten.First();

            return  aktuelleGültigkeit;
        }

        public static string SekundenToString(string pSekunden)
        {
            return SekundenToString(pSekunden, false);
        }
        /// <summary>
        /// The text must parse as a whole number of seconds. Null, whitespace or non-numeric text
        /// gives an empty string instead of an exception.
        /// </summary>
        public static string SekundenToString(string pSekunden, bool pMitFührenderNull)
        {
            if (string.IsNullOrWhiteSpace(pSekunden))
            {
                return string.Empty;
            }

            long sekunden = 0;
            if (long.TryParse(pSekunden, out sekunden))
            {
                return SekundenToString(sekunden, pMitFührenderNull);
            }

            return string.Empty;
        }

        /// <summary>
        /// Seconds are truncated to whole minutes before conversion, so 5459 s becomes 90 min and
        /// then 1.5 hours. Null gives 0.
        /// </summary>
        public static double IndustrieMinutenAusSekunden(long? pSekunden)
        {
            int minuten = 0;
            if (pSekunden.HasValue)
            {
                minuten = (int)(pSekunden.Value / 60);
            }

            return IndustrieMinutenAusMinuten(minuten);
        }

        public static double IndustrieMinutenAusMinuten(int? pMinuten)
        {
            if (pMinuten.HasValue)
            {
                // TotalHours expresses the minutes as fractional hours, so 45 minutes gives 0.75.
                TimeSpan ts = new TimeSpan(0, pMinuten.Value, 0);
                return ts.TotalHours;
            }

            return 0;
        }

        public static string SekundenToString(this int? pSekunden)
        {
            return SekundenToString(pSekunden, false);
        }
        public static string SekundenToString(this int? pSekunden, bool pMitFührenderNull)
        {
            return SekundenToString(pSekunden.HasValue ? (long?)pSekunden.GetValueOrDefault() : null, pMitFührenderNull);
        }
        public static string SekundenToString(this int pSekunden)
        {
            return SekundenToString((long?)pSekunden, false);
        }
        public static string SekundenToString(this int pSekunden, bool pMitFührenderNull)
        {
            return SekundenToString((long?)pSekunden, pMitFührenderNull);
        }
        public static string SekundenToString(this long? pSekunden)
        {
            return SekundenToString(pSekunden, false);
        }

        /// <summary>
        /// Null gives "". The sign is split off first so that division and rounding work on the
        /// magnitude, and "-" is prefixed again at the end.
        /// </summary>
        public static string SekundenToString(this long? pSekunden, bool pMitFührenderNull)
        {
            long lSekunden = 0;
            if (pSekunden.HasValue)
            {
                lSekunden = pSekunden.Value;
            }
            else
            {
                return "";
            }

            string negVorzeichen = "";
            if (lSekunden < 0)
            {
                negVorzeichen = "-";
                lSekunden *= -1;
            }

            long hour = lSekunden / 3600;
            // The leftover seconds are rounded to whole minutes, with midpoints to even. 5430 s
            // gives 1 h and 1830 s, which is 30.5 and rounds to 30, so the result is "1:30". 3599
            // s rounds to 60 minutes, which the next step carries into the hour as "1:00".
            long minute = (long)Math.Round((lSekunden % 3600) / 60m);
            if (minute == 60)
            {
                hour++;
                minute = 0;
            }

            // "#,##0" always prints at least one hour digit, with the current culture's group
            // separator. "#,#00" pads to two digits, so 5 minutes shows as "00:05" instead of
            // "0:05".
            string formatierungsText = "#,##0";
            if (pMitFührenderNull)
            {
                formatierungsText = "#,#00";
            }

            return string.Format("{0}{1}:{2}",
                                 negVorzeichen,
                                 hour.ToString(formatierungsText),
                                 minute.ToString("00"));
        }

        public static string MinutenVonDatumToString(this DateTime pDatum)
        {
            return MinutenVonDatumToString((DateTime?)pDatum, false);
        }
        public static string MinutenVonDatumToString(this DateTime pDatum, bool pMitFührenderNull)
        {
            return MinutenVonDatumToString((DateTime?)pDatum, pMitFührenderNull);
        }
        public static string MinutenVonDatumToString(this DateTime? pDatum)
        {
            return MinutenVonDatumToString(pDatum, false);
        }
        /// <summary>
        /// Only the hour and minute of the time of day are used, and the date and seconds are
        /// ignored: 14:35 becomes 875 minutes, then "14:35". Null gives an empty string.
        /// </summary>
        public static string MinutenVonDatumToString(this DateTime? pDatum, bool pMitFührenderNull)
        {
            if (pDatum.HasValue)
            {
                int totalMins = (pDatum.Value.Hour * 60) + pDatum.Value.Minute;
                return MinutenToString(totalMins, pMitFührenderNull);
            }

            return MinutenToString(null, pMitFührenderNull);
        }

        public static string MinutenToString(int? pTotalMinuten)
        {
            return MinutenToString(pTotalMinuten, false);
        }

        public static string MinutenToString(int? pTotalMinuten, bool pMitFührenderNull)
        {
            return MinutenToString(pTotalMinuten.HasValue ? (long?)pTotalMinuten.GetValueOrDefault() : null, pMitFührenderNull);
        }

        public static string MinutenToString(long? pTotalMinuten)
        {
            return MinutenToString(pTotalMinuten, false);
        }

        /// <summary>
        /// Same layout as the seconds version, but the input is already whole minutes: 135 gives
        /// "2:15", and -75 gives "-1:15". Null gives an empty string.
        /// </summary>
        public static string MinutenToString(long? pTotalMinuten, bool pMitFührenderNull)
        {
            if (!pTotalMinuten.HasValue)
            {
                return string.Empty;
            }

            long lTotalMinuten = pTotalMinuten.Value;
            string negVorzeichen = "";
            if (lTotalMinuten < 0)
            {
                negVorzeichen = "-";
                lTotalMinuten *= -1;
            }

            long
                hour =
                    lTotalMinuten / 60;
            long
                minute =
                    (long)Math.Round(lTotalMinuten % 60m);
            if (minute == 60)
            {
                hour++;
                minute = 0;
            }

            string formatierungsText = "#,##0";
            if (pMitFührenderNull)
            {
                formatierungsText = "#,#00";
            }

            return string.Format("{0}{1}:{2}",
                                 negVorzeichen,
                                 hour.ToString(formatierungsText),
                                 minute.ToString("00"));
        }

        /// <summary>
        /// The parser works in minutes, so the result in seconds is always a multiple of 60. Null
        /// stays null.
        /// </summary>
        public static long? NullableSekundenFromString(string pZeitFormatiert)
        {
            long? result = NullableMinutenFromString(pZeitFormatiert);
            if (result.HasValue)
            {
                result *= 60;
            }
            return result;
        }

        /// <summary>
        /// Null or text with no digits gives null. The minutes part is not limited to below 60:
        /// "190" reads as 1 h plus 90 min, which is 150.
        /// </summary>
        public static long? NullableMinutenFromString(string pZeitFormatiert)
        {
            if (pZeitFormatiert == null)
            {
                return null;
            }
            pZeitFormatiert = pZeitFormatiert.Trim();

            int negVorzeichen;

            if (pZeitFormatiert.StartsWith("-"))
            {
                negVorzeichen = -1;
                pZeitFormatiert = pZeitFormatiert.Substring(1);
            }
            else
            {
                negVorzeichen = 1;
            }

            string sZeitFormatiert;
            // Any of the characters : . , ; / and space separates hours from minutes.
            string[] splitTime = Regex.Split(pZeitFormatiert, "[:.,;/ ]");
            if (splitTime.Length == 2)
            {
                // The hours are left-padded and the minutes right-padded, so "1:5" becomes "0150",
                // which is 1 h 50, not 1 h 05. "1:30" becomes "0130", which is 90 minutes.
                sZeitFormatiert = splitTime[0].PadLeft(2, '0') + splitTime[1].PadRight(2, '0');
            }
            else
            {
                sZeitFormatiert = pZeitFormatiert;
                // "030" becomes "0030", so that the four-digit rule below reads it as 30 minutes
                // and not 30 hours. Three-character text not starting with 0, such as "130", stays
                // as it is and reads as HMM.
                if (sZeitFormatiert.Length == 3 && sZeitFormatiert.StartsWith("0"))
                {
                    sZeitFormatiert = "0" + sZeitFormatiert; //äquivalent einfügen von der Null 
                }
            }

            // Stripping non-digits turns text with more than one separator into one number:
            // "1:30:00" becomes 13000, which is read as 130 h.
            sZeitFormatiert = Regex.Replace(sZeitFormatiert, "[^0-9]", string.Empty);

            long lZeitFormatiert;
            if (long.TryParse(sZeitFormatiert, out lZeitFormatiert))
            {
                lZeitFormatiert = Math.Abs(lZeitFormatiert);
            }
            else
            {
                return null;
            }

            long result = 0;

            // Because && binds tighter than ||, the HHMM reading applies to values of 100 or more,
            // or to four digits with a leading zero. A value below 100 otherwise counts as whole
            // hours, so "8" gives 480 and "45" gives 2700 minutes.
            if (lZeitFormatiert >= 100 || sZeitFormatiert.Trim().StartsWith("0") && sZeitFormatiert.Length == 4)
            {
                result += (lZeitFormatiert % 100); // Minuten dazuzählen
                result += 60 * ((lZeitFormatiert - (lZeitFormatiert % 100)) / 100); // Stunden gerechnet in Minuten dazuzählen
            }
            else
            {
                result = lZeitFormatiert * 60; // Bei drei und weniger Stellen interpretiert man diese ohne Minuten
            }
            result *= negVorzeichen;

            return result;
        }

        /// <summary>
        /// Unparseable text gives 0. A negative result loses its sign unless pDarfNegativSein is
        /// set. Unless pDarfGrösser1TagSein is set, a magnitude of 24 hours or more gives 0, so
        /// "25:00" gives 0 rather than 90000.
        /// </summary>
        public static long SekundenFromString(this string pZeitFormatiert, bool pDarfGrösser1TagSein = false, bool pDarfNegativSein = false)
        {
            long? dauer = NullableSekundenFromString(pZeitFormatiert);
            if (!dauer.HasValue)
            {
                return 0;
            }

            long lSekunden = dauer.Value;

            if (!pDarfNegativSein)
            {
                lSekunden = Math.Abs(lSekunden);
            }

            const int SEKUNDEN_EINES_TAGES = 24 * 60 * 60;
            if (!pDarfGrösser1TagSein && Math.Abs(lSekunden) >= SEKUNDEN_EINES_TAGES)
            {
                return 0;
            }

            return lSekunden;
        }

        /// <summary>
        /// Integer division truncates toward zero, so 119 gives 1 and -119 gives -1.
        /// </summary>
        public static long? NullableMinutenFromSekunden(long? pDauerInSekunden)
        {
            if (!pDauerInSekunden.HasValue)
            {
                return null;
            }

            return pDauerInSekunden.Value / 60;
        }
        /// <summary>
        /// Unparseable text gives 0, which the caller cannot tell apart from an input of "0:00".
        /// </summary>
        public static long MinutenFromString(string pString)
        {
            long? ergebnis = NullableMinutenFromString(pString);
            if (!ergebnis.HasValue)
            {
                return 0;
            }

            return ergebnis.Value;
        }

        /// <summary>
        /// Null becomes DBNull.Value, which database parameters take as a SQL NULL. Any other value
        /// passes through as it is.
        /// </summary>
        public static object ErsetzeNullDurchDBNull(object pWert)
        {
            if (pWert == null)
            {
                return DBNull.Value;
            }

            return pWert;
        }
        #region globaleLohnberechnung

        /// <summary>
        /// Berechnet die Dauer an Arbeitstagen unter der Berücksichtigung des Anstellungspensums des Mitarbeiters
        /// Dies wird bei der Berechnung gebraucht, da eine Tageszeit bei einem Mitarbeiter mit 40% Anstellung entsprechend weniger hoch ist
        /// (Anmerkung: Ddie berechnete unterkünftige Zeit kann negativ sein -> Dann steht negativ in der Datenbank!)
        /// </summary>
        /// <param name="pDauer100ProzentArbeitstage"></param>
        /// <param name="pSollarbeitszeit100ProzentArbeitstagInSekunden"></param>
        /// <param name="lSollarbeitszeitArbeitstagGemässAnstellungInSekunden"></param>
        /// <returns></returns>
        public static decimal BerechneDauerArbeitstageGemässAnstellung(decimal pDauer100ProzentArbeitstage, long pSollarbeitszeit100ProzentArbeitstagInSekunden, long lSollarbeitszeitArbeitstagGemässAnstellungInSekunden)
        {
            // The multiplication runs before the decimal division. Two full-time days of 28800 s,
            // for someone whose day is 11520 s (40%), give 2 * 28800 / 11520 = 5 days. A zero
            // third argument throws DivideByZeroException.
            return pDauer100ProzentArbeitstage * pSollarbeitszeit100ProzentArbeitstagInSekunden / lSollarbeitszeitArbeitstagGemässAnstellungInSekunden;
        }

        #endregion

        /// <summary>
        /// With no day length, the balance is shown as plain h:mm. Otherwise it is shown as days to
        /// one decimal times the day length: 1260 minutes at 504 per day gives "2.5 x 8:24", with a
        /// culture-dependent decimal separator.
        /// </summary>
        public static string FormatiereUrlaubsAnspruch(int pFerienSaldo, int pAnzMinutenProUrlaubstag)
        {
            string strUrlaubsAnspruch;
            if (pAnzMinutenProUrlaubstag == 0)
            {
                strUrlaubsAnspruch = KonvertierFunktionen.MinutenToString(pFerienSaldo);
            }
            else
            {
                decimal dUrlaubstage = pFerienSaldo / (decimal)pAnzMinutenProUrlaubstag;
                string sUrlaubstageÜbersetzt = KonvertierFunktionen.MinutenToString(pAnzMinutenProUrlaubstag);
                strUrlaubsAnspruch = string.Format("{0} x {1}", dUrlaubstage.ToString("0.0"), sUrlaubstageÜbersetzt);
            }

            return strUrlaubsAnspruch;
        }

        public static string FormatiereDezimalWert(decimal? pWert)
        {
            return FormatiereDezimalWert(pWert, false);
        }

        public static string FormatiereDezimalWert(decimal? pWert, string pWährung)
        {
            return FormatiereDezimalWert(pWert, false, pWährung);
        }

        public static string FormatiereDezimalWert(decimal? pWert, bool? pDoppelnullUnterdrücken)
        {
            return FormatiereDezimalWert(pWert, pDoppelnullUnterdrücken, string.Empty);
        }

        /// <summary>
        /// A null value gives an empty string, but a currency is still appended after a space. "n2"
        /// formats with the current culture's group and decimal separators.
        /// </summary>
        public static string FormatiereDezimalWert(decimal? pWert, bool? pDoppelnullUnterdrücken, string pWährung)
        {
            string formatierterWert;

            if (!pWert.HasValue)
            {
                formatierterWert = string.Empty;
            }
            else
            {
                formatierterWert = pWert.Value.ToString("n2");
            }

            // Soll eine Nachkommastelle komplett unterdrückt werden?
            if (pDoppelnullUnterdrücken ?? false)
            {
                // The separator comes from the same thread culture that "n2" used, so the search
                // matches: "1,234.00" becomes "1,234", and "12.50" stays as it is.
                string lCurrentSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                string lRemoveDoubleZero = string.Format("{0}00", lCurrentSeparator);

                formatierterWert = formatierterWert.Replace(lRemoveDoubleZero, string.Empty);
            }

            // Ist eine Währung mitgegeben worden?
            if (!string.IsNullOrEmpty(pWährung))
            {
                formatierterWert = formatierterWert + " " + pWährung;
            }

            return formatierterWert;
        }
    }
}
