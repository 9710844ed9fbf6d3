/*
 * Turns one value into the text of a single CSV field. Null and SQL null values give an empty
 * field. Dates come out in year-month-day form. Any other value uses its ToString text and is put
 * in double quotes when needed. The field separator is fixed at construction and is a semicolon by
 * default.
 */
using System;
using System.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public class CsvExport
    {
        public CsvExport()
            : this(';')
        {
        }

        private char mTrennzeichen = ';';

        public CsvExport(char pTrennzeichen)
        {
            mTrennzeichen = pTrennzeichen;
        }

        public string AdaptiereWert(object pWert)
        {
            if (pWert == null)
            {
                return "";
            }

            if (pWert is System.Data.SqlTypes.INullable
                && ((System.Data.SqlTypes.INullable)pWert).IsNull)
            {
                return "";
            }

            if (pWert is DateTime)
            {
                // A value at exactly 00:00:00 prints only the date part, while 00:00:01 also
                // prints the time, so the date column mixes both forms.
                if (((DateTime)pWert).TimeOfDay.TotalSeconds == 0)
                {
                    return ((DateTime)pWert).ToString("yyyy-MM-dd");
                }
                else
                {
                    return ((DateTime)pWert).ToString("yyyy-MM-dd HH:mm:ss");
                }
            }

            string tWert = pWert.ToString();

            if (tWert.Contains(","))
            {
                tWert.Replace(mTrennzeichen, ',');
            }

            // Quoting is needed when the text would break the field apart (comma, separator, quote
            // or line break) or when it has spaces at either end that a reader might trim.
            if (tWert.Contains(",")
                || tWert.Contains(mTrennzeichen.ToString())
                || tWert.Contains("\"")
                || tWert.Contains("\n") || tWert.Contains("\r")
                || tWert.StartsWith(" ")
                || tWert.EndsWith(" "))

            {
                // Inner quotes are doubled before wrapping, so a"b becomes "a""b".
                tWert = "\"" + tWert.Replace("\"", "\"\"") + "\"";
            }

            return tWert;
        }
    }
}
