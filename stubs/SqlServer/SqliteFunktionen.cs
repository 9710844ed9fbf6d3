// Stand-in for Microsoft SQL Server: the T-SQL functions that SQLite lacks, registered as SQLite
// functions (the translator renames the calls to tsql_*). Dates are kept as text yyyy-MM-dd HH:mm:ss.fff.
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    public static class SqliteFunktionen
    {
        public static void RegistriereAlle()
        {
            foreach (Type t in typeof(SqliteFunktionen).GetNestedTypes())
            {
                if (t.IsSubclassOf(typeof(SqliteFunction))) SqliteFunction.RegisterFunction(t);
            }
        }

        private static bool Null(object v) => v == null || v is DBNull;
        private static string Text(object v) => Null(v) ? null : Werte.AlsText(v);
        private static double Zahl(object v) => v is string s ? double.Parse(s, CultureInfo.InvariantCulture) : Convert.ToDouble(v, CultureInfo.InvariantCulture);
        private static long Ganz(object v) => Werte.AlsLong(v);
        private static DateTime Datum(object v) => Werte.AlsDatum(v);
        private static string DatumText(DateTime d) => d.ToString(Werte.DatumsFormat, CultureInfo.InvariantCulture);

        private static string Teil(object v)
        {
            // An unknown date part comes back lower-cased and unchanged in this stub, so DATEADD
            // leaves the date as it is and DATEDIFF and DATEPART give NULL; SQL Server rejects the
            // statement with an error instead.
            string p = Convert.ToString(v).ToLowerInvariant().Trim('\'');
            switch (p)
            {
                case "yy": case "yyyy": return "year";
                case "qq": case "q": return "quarter";
                case "mm": case "m": return "month";
                case "dy": case "y": return "dayofyear";
                case "dd": case "d": return "day";
                case "wk": case "ww": return "week";
                case "dw": case "w": return "weekday";
                case "hh": return "hour";
                case "mi": case "n": return "minute";
                case "ss": case "s": return "second";
                case "ms": return "millisecond";
                default: return p;
            }
        }

        [SqliteFunction(Name = "tsql_getdate", Arguments = 0, FuncType = FunctionType.Scalar)]
        public class GetDate : SqliteFunction { public override object Invoke(object[] a) => DatumText(DateTime.Now); }

        [SqliteFunction(Name = "tsql_getutcdate", Arguments = 0, FuncType = FunctionType.Scalar)]
        public class GetUtcDate : SqliteFunction { public override object Invoke(object[] a) => DatumText(DateTime.UtcNow); }

        /// <summary>SERVERPROPERTY: the stand-in answers as SQL Server 2012 Standard Edition.</summary>
        [SqliteFunction(Name = "serverproperty", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class ServerProperty : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                // Every property answers with a fixed value here except the machine name, whereas
                // SQL Server reports the real instance; names not listed give NULL, as in SQL
                // Server.
                switch (Convert.ToString(a[0]).ToLowerInvariant())
                {
                    case "engineedition": return 2L;
                    case "edition": return "Standard Edition (64-bit)";
                    case "productversion": return "11.0.3000.0";
                    case "productlevel": return "RTM";
                    case "machinename": case "servername": return Environment.MachineName;
                    case "collation": return "Latin1_General_CI_AS";
                    case "isintegratedsecurityonly": return 0L;
                    default: return DBNull.Value;
                }
            }
        }

        [SqliteFunction(Name = "tsql_newid", Arguments = 0, FuncType = FunctionType.Scalar)]
        public class NewId : SqliteFunction { public override object Invoke(object[] a) => Guid.NewGuid().ToString("D"); }

        [SqliteFunction(Name = "tsql_len", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class Len : SqliteFunction
        {
            public override object Invoke(object[] a) => Null(a[0]) ? (object)DBNull.Value : (long)Text(a[0]).TrimEnd(' ').Length;
        }

        [SqliteFunction(Name = "tsql_datalength", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class DataLength : SqliteFunction
        {
            /// <summary>
            /// Every non-text, non-binary value counts as 8 bytes and every string as 2 bytes per
            /// character, whereas SQL Server's DATALENGTH gives the size of the actual type, such
            /// as 4 for int or 1 byte per character for varchar.
            /// </summary>
            public override object Invoke(object[] a) =>
                Null(a[0]) ? (object)DBNull.Value : a[0] is byte[] b ? b.Length : a[0] is string s ? s.Length * 2L : 8L;
        }

        [SqliteFunction(Name = "tsql_isnumeric", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class IsNumeric : SqliteFunction
        {
            public override object Invoke(object[] a) =>
                Null(a[0]) ? 0L : a[0] is string s ? (decimal.TryParse(s.Trim(), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal d) ? 1L : 0L) : 1L;
        }

        [SqliteFunction(Name = "tsql_charindex", Arguments = -1, FuncType = FunctionType.Scalar)]
        public class CharIndex : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (Null(a[0]) || Null(a[1])) return DBNull.Value;
                int lStart = a.Length > 2 && !Null(a[2]) ? Math.Max(1, (int)Ganz(a[2])) : 1;
                string s = Text(a[1]);
                if (lStart > s.Length) return 0L;
                // An empty search string yields the start position here (1 by default), because
                // IndexOf finds the empty string at once; SQL Server's CHARINDEX returns 0 for it.
                return (long)(s.IndexOf(Text(a[0]), lStart - 1, StringComparison.OrdinalIgnoreCase) + 1);
            }
        }

        [SqliteFunction(Name = "tsql_left", Arguments = 2, FuncType = FunctionType.Scalar)]
        public class Left : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (Null(a[0]) || Null(a[1])) return DBNull.Value;
                string s = Text(a[0]);
                // A negative length gives an empty string here, and the same holds for RIGHT
                // below; SQL Server raises an invalid length error for both.
                return s.Substring(0, Math.Max(0, Math.Min(s.Length, (int)Ganz(a[1]))));
            }
        }

        [SqliteFunction(Name = "tsql_right", Arguments = 2, FuncType = FunctionType.Scalar)]
        public class Right : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (Null(a[0]) || Null(a[1])) return DBNull.Value;
                string s = Text(a[0]);
                int n = Math.Max(0, Math.Min(s.Length, (int)Ganz(a[1])));
                return s.Substring(s.Length - n);
            }
        }

        [SqliteFunction(Name = "tsql_reverse", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class Reverse : SqliteFunction
        {
            public override object Invoke(object[] a) => Null(a[0]) ? (object)DBNull.Value : new string(Text(a[0]).Reverse().ToArray());
        }

        [SqliteFunction(Name = "tsql_replicate", Arguments = 2, FuncType = FunctionType.Scalar)]
        public class Replicate : SqliteFunction
        {
            /// <summary>
            /// A negative count gives an empty string here, while SQL Server's REPLICATE returns
            /// NULL.
            /// </summary>
            public override object Invoke(object[] a) =>
                Null(a[0]) || Null(a[1]) ? (object)DBNull.Value : string.Concat(Enumerable.Repeat(Text(a[0]), (int)Math.Max(0, Ganz(a[1]))));
        }

        [SqliteFunction(Name = "tsql_space", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class Space : SqliteFunction
        {
            /// <summary>
            /// A negative count gives an empty string here, while SQL Server's SPACE returns NULL.
            /// </summary>
            public override object Invoke(object[] a) => Null(a[0]) ? (object)DBNull.Value : new string(' ', (int)Math.Max(0, Ganz(a[0])));
        }

        [SqliteFunction(Name = "tsql_concat", Arguments = -1, FuncType = FunctionType.Scalar)]
        public class Concat : SqliteFunction
        {
            public override object Invoke(object[] a) => string.Concat(a.Select(x => Text(x) ?? ""));
        }

        [SqliteFunction(Name = "tsql_str", Arguments = -1, FuncType = FunctionType.Scalar)]
        public class Str : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (Null(a[0])) return DBNull.Value;
                int lLänge = a.Length > 1 ? (int)Ganz(a[1]) : 10;
                int lStellen = a.Length > 2 ? (int)Ganz(a[2]) : 0;
                // The result is only padded, never cut: when the number needs more than the given
                // length, SQL Server's STR returns that many asterisks, while here STR(12345, 3)
                // gives "12345" instead of "***".
                return Zahl(a[0]).ToString("F" + lStellen, CultureInfo.InvariantCulture).PadLeft(lLänge);
            }
        }

        [SqliteFunction(Name = "tsql_ceiling", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class Ceiling : SqliteFunction { public override object Invoke(object[] a) => Null(a[0]) ? (object)DBNull.Value : Math.Ceiling(Zahl(a[0])); }

        [SqliteFunction(Name = "tsql_floor", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class Floor : SqliteFunction { public override object Invoke(object[] a) => Null(a[0]) ? (object)DBNull.Value : Math.Floor(Zahl(a[0])); }

        [SqliteFunction(Name = "tsql_power", Arguments = 2, FuncType = FunctionType.Scalar)]
        public class Power : SqliteFunction { public override object Invoke(object[] a) => Null(a[0]) || Null(a[1]) ? (object)DBNull.Value : Math.Pow(Zahl(a[0]), Zahl(a[1])); }

        [SqliteFunction(Name = "tsql_square", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class Square : SqliteFunction { public override object Invoke(object[] a) => Null(a[0]) ? (object)DBNull.Value : Zahl(a[0]) * Zahl(a[0]); }

        [SqliteFunction(Name = "tsql_sign", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class Sign : SqliteFunction { public override object Invoke(object[] a) => Null(a[0]) ? (object)DBNull.Value : (long)Math.Sign(Zahl(a[0])); }

        /// <summary>ROUND(x, n [, truncate]) with SQL Server's rounding away from zero.</summary>
        [SqliteFunction(Name = "tsql_round", Arguments = -1, FuncType = FunctionType.Scalar)]
        public class Round : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (Null(a[0])) return DBNull.Value;
                int n = a.Length > 1 ? (int)Ganz(a[1]) : 0;
                bool lAbschneiden = a.Length > 2 && !Null(a[2]) && Ganz(a[2]) != 0;
                decimal d = Werte.AlsDecimal(a[0]);
                decimal f = 1;
                for (int i = 0; i < Math.Abs(n); i++) f *= 10;
                decimal r;
                if (n >= 0) r = lAbschneiden ? decimal.Truncate(d * f) / f : Math.Round(d, n, MidpointRounding.AwayFromZero);
                else r = (lAbschneiden ? decimal.Truncate(d / f) : Math.Round(d / f, 0, MidpointRounding.AwayFromZero)) * f;
                if (a[0] is long) return (long)r;
                return (double)r;
            }
        }

        [SqliteFunction(Name = "tsql_year", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class Year : SqliteFunction { public override object Invoke(object[] a) => Null(a[0]) ? (object)DBNull.Value : (long)Datum(a[0]).Year; }

        [SqliteFunction(Name = "tsql_month", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class Month : SqliteFunction { public override object Invoke(object[] a) => Null(a[0]) ? (object)DBNull.Value : (long)Datum(a[0]).Month; }

        [SqliteFunction(Name = "tsql_day", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class Day : SqliteFunction { public override object Invoke(object[] a) => Null(a[0]) ? (object)DBNull.Value : (long)Datum(a[0]).Day; }

        [SqliteFunction(Name = "tsql_datefromparts", Arguments = 3, FuncType = FunctionType.Scalar)]
        public class DateFromParts : SqliteFunction
        {
            public override object Invoke(object[] a) =>
                a.Any(Null) ? (object)DBNull.Value : DatumText(new DateTime((int)Ganz(a[0]), (int)Ganz(a[1]), (int)Ganz(a[2])));
        }

        [SqliteFunction(Name = "tsql_eomonth", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class EoMonth : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (Null(a[0])) return DBNull.Value;
                DateTime d = Datum(a[0]);
                return DatumText(new DateTime(d.Year, d.Month, DateTime.DaysInMonth(d.Year, d.Month)));
            }
        }

        [SqliteFunction(Name = "tsql_dateadd", Arguments = 3, FuncType = FunctionType.Scalar)]
        public class DateAdd : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (Null(a[1]) || Null(a[2])) return DBNull.Value;
                DateTime d = Datum(a[2]);
                double n = Zahl(a[1]);
                int g = (int)Math.Truncate(n);
                switch (Teil(a[0]))
                {
                    case "year": d = d.AddYears(g); break;
                    case "quarter": d = d.AddMonths(3 * g); break;
                    case "month": d = d.AddMonths(g); break;
                    case "dayofyear": case "day": case "weekday": d = d.AddDays(g); break;
                    case "week": d = d.AddDays(7 * g); break;
                    case "hour": d = d.AddHours(g); break;
                    case "minute": d = d.AddMinutes(g); break;
                    case "second": d = d.AddSeconds(g); break;
                    case "millisecond": d = d.AddMilliseconds(g); break;
                    case "microsecond": d = d.AddTicks(10L * g); break;
                    case "nanosecond": d = d.AddTicks(g / 100); break;
                }
                return DatumText(d);
            }
        }

        /// <summary>DATEDIFF counts the boundaries crossed, as SQL Server does.</summary>
        [SqliteFunction(Name = "tsql_datediff", Arguments = 3, FuncType = FunctionType.Scalar)]
        public class DateDiff : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (Null(a[1]) || Null(a[2])) return DBNull.Value;
                DateTime x = Datum(a[1]), y = Datum(a[2]);
                switch (Teil(a[0]))
                {
                    case "year": return (long)(y.Year - x.Year);
                    case "quarter": return (long)((y.Year * 4 + (y.Month - 1) / 3) - (x.Year * 4 + (x.Month - 1) / 3));
                    case "month": return (long)((y.Year * 12 + y.Month) - (x.Year * 12 + x.Month));
                    case "dayofyear": case "day": case "weekday": return (long)(y.Date - x.Date).TotalDays;
                    case "week": return (long)Math.Floor((y.Date.AddDays(-(int)y.DayOfWeek) - x.Date.AddDays(-(int)x.DayOfWeek)).TotalDays / 7);
                    case "hour": return (long)((y.Date - x.Date).TotalHours + y.Hour - x.Hour);
                    case "minute": return (long)((y.Date - x.Date).TotalMinutes + (y.Hour * 60 + y.Minute) - (x.Hour * 60 + x.Minute));
                    case "second": return (long)Math.Floor((new DateTime(y.Ticks - y.Ticks % TimeSpan.TicksPerSecond) - new DateTime(x.Ticks - x.Ticks % TimeSpan.TicksPerSecond)).TotalSeconds);
                    case "millisecond": return (long)(y - x).TotalMilliseconds;
                    case "microsecond": return (y - x).Ticks / 10;
                    case "nanosecond": return (y - x).Ticks * 100;
                }
                return DBNull.Value;
            }
        }

        [SqliteFunction(Name = "tsql_datepart", Arguments = 2, FuncType = FunctionType.Scalar)]
        public class DatePart : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (Null(a[1])) return DBNull.Value;
                DateTime d = Datum(a[1]);
                switch (Teil(a[0]))
                {
                    case "year": return (long)d.Year;
                    case "quarter": return (long)((d.Month - 1) / 3 + 1);
                    case "month": return (long)d.Month;
                    case "dayofyear": return (long)d.DayOfYear;
                    case "day": return (long)d.Day;
                    case "week": return (long)CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(d, CalendarWeekRule.FirstDay, DayOfWeek.Sunday);
                    case "iso_week": case "isowk": case "isoww": return (long)CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(d, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
                    // The weekday number is fixed with Sunday as 1, as under SQL Server's default
                    // SET DATEFIRST 7; in SQL Server it moves with DATEFIRST, which the translator
                    // drops along with the other SET options.
                    case "weekday": return (long)d.DayOfWeek + 1;
                    case "hour": return (long)d.Hour;
                    case "minute": return (long)d.Minute;
                    case "second": return (long)d.Second;
                    case "millisecond": return (long)d.Millisecond;
                }
                return DBNull.Value;
            }
        }

        [SqliteFunction(Name = "tsql_datename", Arguments = 2, FuncType = FunctionType.Scalar)]
        public class DateName : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (Null(a[1])) return DBNull.Value;
                DateTime d = Datum(a[1]);
                switch (Teil(a[0]))
                {
                    // Month and weekday names are always English here, whereas SQL Server names
                    // them in the session language.
                    case "month": return d.ToString("MMMM", CultureInfo.InvariantCulture);
                    case "weekday": return d.ToString("dddd", CultureInfo.InvariantCulture);
                    default: return Convert.ToString(new DatePart().Invoke(a), CultureInfo.InvariantCulture);
                }
            }
        }

        /// <summary>CONVERT(type, value [, style]).</summary>
        [SqliteFunction(Name = "tsql_convert", Arguments = -1, FuncType = FunctionType.Scalar)]
        public class ConvertFn : SqliteFunction
        {
            public override object Invoke(object[] a) => Umwandeln(a[1], Convert.ToString(a[0]), a.Length > 2 && !Null(a[2]) ? (int)Ganz(a[2]) : -1);
        }

        /// <summary>CAST(value AS type), written tsql_cast(value, 'type').</summary>
        [SqliteFunction(Name = "tsql_cast", Arguments = 2, FuncType = FunctionType.Scalar)]
        public class CastFn : SqliteFunction
        {
            public override object Invoke(object[] a) => Umwandeln(a[0], Convert.ToString(a[1]), -1);
        }

        private static bool IstDatumsText(string s) =>
            s.Length >= 10 && char.IsDigit(s[0]) && s[4] == '-' && s[7] == '-';

        public static object Umwandeln(object v, string pTyp, int pStil)
        {
            if (Null(v)) return DBNull.Value;
            Spalte s = Spalte.AusTypName("", pTyp);
            if (s == null) return v;
            string lTyp = pTyp.Trim().ToLowerInvariant();
            switch (s.Art)
            {
                case SpaltenArt.Int: case SpaltenArt.BigInt: case SpaltenArt.SmallInt: case SpaltenArt.TinyInt:
                    // A date text converted to an integer type gives the days since 1900-01-01
                    // here, where SQL Server fails to convert such a string to int.
                    if (v is string t) { t = t.Trim(); if (IstDatumsText(t)) return (long)(Datum(t) - new DateTime(1900, 1, 1)).TotalDays; return (long)decimal.Truncate(decimal.Parse(t, NumberStyles.Float, CultureInfo.InvariantCulture)); }
                    if (v is double x) return (long)Math.Truncate(x);
                    return Ganz(v);
                case SpaltenArt.Bit:
                    return Werte.AlsBool(v) ? 1L : 0L;
                case SpaltenArt.Decimal:
                    return (double)Math.Round(Werte.AlsDecimal(v is string u ? u.Trim() : v), s.Skala, MidpointRounding.AwayFromZero);
                case SpaltenArt.Float: case SpaltenArt.Real:
                    return Zahl(v);
                case SpaltenArt.DateTime:
                    {
                        DateTime d = v is string ts ? ParseDatum(ts, pStil) : Datum(v);
                        if (lTyp.StartsWith("date") && !lTyp.StartsWith("datetime")) d = d.Date;
                        return DatumText(d);
                    }
                case SpaltenArt.Guid:
                    return Werte.AlsGuid(v).ToString("D");
                case SpaltenArt.VarBinary:
                    return v is byte[] ? v : Encoding.Unicode.GetBytes(Werte.AlsText(v));
                case SpaltenArt.NVarChar:
                    {
                        string r;
                        if (v is string ds && IstDatumsText(ds) && pStil >= 0) r = DatumAlsText(Datum(ds), pStil);
                        else if (v is double dbl) r = dbl.ToString("0.############", CultureInfo.InvariantCulture);
                        else r = Werte.AlsText(v);
                        if (s.Länge > 0 && r.Length > s.Länge) r = r.Substring(0, s.Länge);
                        return r;
                    }
            }
            return v;
        }

        private static DateTime ParseDatum(string s, int pStil)
        {
            s = s.Trim();
            string[] lFormate;
            switch (pStil)
            {
                case 104: case 4: lFormate = new[] { "dd.MM.yyyy", "dd.MM.yy", "dd.MM.yyyy HH:mm:ss" }; break;
                case 103: case 3: lFormate = new[] { "dd/MM/yyyy", "dd/MM/yy" }; break;
                case 101: case 1: lFormate = new[] { "MM/dd/yyyy", "MM/dd/yy" }; break;
                case 112: lFormate = new[] { "yyyyMMdd" }; break;
                case 102: case 2: lFormate = new[] { "yyyy.MM.dd", "yy.MM.dd" }; break;
                default: return Werte.ParseDatum(s);
            }
            DateTime d;
            if (DateTime.TryParseExact(s, lFormate, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return d;
            return Werte.ParseDatum(s);
        }

        private static string DatumAlsText(DateTime d, int pStil)
        {
            switch (pStil)
            {
                case 104: return d.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);
                case 4: return d.ToString("dd.MM.yy", CultureInfo.InvariantCulture);
                case 103: return d.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
                case 101: return d.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
                case 112: return d.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
                case 102: return d.ToString("yyyy.MM.dd", CultureInfo.InvariantCulture);
                case 2: return d.ToString("yy.MM.dd", CultureInfo.InvariantCulture);
                case 108: case 8: return d.ToString("HH:mm:ss", CultureInfo.InvariantCulture);
                case 120: case 20: return d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                case 126: case 127: return d.ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture);
                // Styles 1 and 3 and any unlisted style fall back to the stored format here,
                // whereas SQL Server writes mm/dd/yy and dd/mm/yy for 1 and 3 and rejects unknown
                // styles.
                default: return DatumText(d);
            }
        }
    }
}
