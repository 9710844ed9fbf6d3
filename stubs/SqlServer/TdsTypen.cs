// Stand-in for Microsoft SQL Server: the TDS token stream (writing) and RPC parameter values (reading).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>
    /// The TDS types the stand-in sends in result sets.
    /// </summary>
    public enum SpaltenArt { Int, BigInt, SmallInt, TinyInt, Bit, Decimal, Float, Real, NVarChar, DateTime, Guid, VarBinary }

    /// <summary>
    /// A result column: name and the SQL Server type it is sent as.
    /// </summary>
    public class Spalte
    {
        public string Name;
        public SpaltenArt Art;
        /// <summary>Characters for NVarChar (-1 = max).</summary>
        public int Länge;
        public byte Präzision;
        public byte Skala;

        /// <summary>
        /// Maps a declared SQL Server type such as nvarchar(50), decimal(9,2), money or bit; null if unknown.
        /// </summary>
        public static Spalte AusTypName(string pName, string pTyp)
        {
            if (string.IsNullOrWhiteSpace(pTyp)) return null;
            string lTyp = pTyp.Trim().ToLowerInvariant();
            var lArgumente = new List<int>();
            int lKlammer = lTyp.IndexOf('(');
            if (lKlammer >= 0)
            {
                foreach (string lTeil in lTyp.Substring(lKlammer + 1).TrimEnd(')', ' ').Split(','))
                {
                    int n;
                    lArgumente.Add(int.TryParse(lTeil.Trim(), out n) ? n : -1);
                }
                lTyp = lTyp.Substring(0, lKlammer).Trim();
            }
            lTyp = lTyp.Trim('[', ']');
            var s = new Spalte { Name = pName };
            switch (lTyp)
            {
                case "int": case "integer": s.Art = SpaltenArt.Int; break;
                case "bigint": s.Art = SpaltenArt.BigInt; break;
                case "smallint": s.Art = SpaltenArt.SmallInt; break;
                case "tinyint": s.Art = SpaltenArt.TinyInt; break;
                case "bit": case "boolean": s.Art = SpaltenArt.Bit; break;
                case "decimal": case "numeric":
                    s.Art = SpaltenArt.Decimal;
                    s.Präzision = (byte)(lArgumente.Count > 0 && lArgumente[0] > 0 ? lArgumente[0] : 18);
                    s.Skala = (byte)(lArgumente.Count > 1 && lArgumente[1] >= 0 ? lArgumente[1] : 0);
                    break;
                // money and smallmoney columns are sent as decimal(19,4) and decimal(10,4). SQL
                // Server sends them with its own money and smallmoney types.
                case "money": s.Art = SpaltenArt.Decimal; s.Präzision = 19; s.Skala = 4; break;
                case "smallmoney": s.Art = SpaltenArt.Decimal; s.Präzision = 10; s.Skala = 4; break;
                case "float": case "double": s.Art = SpaltenArt.Float; break;
                case "real": s.Art = SpaltenArt.Real; break;
                // varchar, char and nchar are all sent as nvarchar, so these columns arrive as
                // Unicode, variable-length columns. SQL Server keeps varchar and char non-Unicode,
                // and char and nchar fixed-length.
                case "nvarchar": case "varchar": case "nchar": case "char": case "sysname":
                    s.Art = SpaltenArt.NVarChar;
                    s.Länge = lArgumente.Count > 0 ? lArgumente[0] : (lKlammer >= 0 ? -1 : 30);
                    if (s.Länge > 4000 || s.Länge == 0) s.Länge = -1;
                    break;
                // ntext, text and xml are sent as nvarchar(max), where SQL Server sends each with
                // its own TDS type.
                case "ntext": case "text": case "xml": case "nvarchar_max":
                    s.Art = SpaltenArt.NVarChar; s.Länge = -1; break;
                // All five date and time types are sent as the 8-byte datetime type. This costs
                // datetime2 its precision and range and costs datetimeoffset its offset, where SQL
                // Server sends each as its own type.
                case "datetime": case "datetime2": case "smalldatetime": case "date": case "datetimeoffset":
                    s.Art = SpaltenArt.DateTime; break;
                case "uniqueidentifier": s.Art = SpaltenArt.Guid; break;
                // timestamp and rowversion are sent as varbinary(max), where SQL Server sends them
                // as 8-byte binary values.
                case "varbinary": case "binary": case "image": case "blob": case "timestamp": case "rowversion":
                    s.Art = SpaltenArt.VarBinary; break;
                default: return null;
            }
            return s;
        }

        /// <summary>
        /// Chooses a type from the values of a computed column that has no declared type.
        /// </summary>
        public static Spalte AusWerten(string pName, IList<object[]> pZeilen, int pIndex)
        {
            var s = new Spalte { Name = pName, Art = SpaltenArt.Int };
            bool lGross = false, lDouble = false, lText = false, lBinär = false, lDatum = false, lGuid = false, lDecimal = false, lBool = false, lGanz = false;
            foreach (object[] lZeile in pZeilen)
            {
                object v = lZeile[pIndex];
                if (v == null || v is DBNull) continue;
                if (v is long l) { lGanz = true; if (l > int.MaxValue || l < int.MinValue) lGross = true; }
                else if (v is int || v is short || v is byte) lGanz = true;
                else if (v is double || v is float) lDouble = true;
                else if (v is decimal) lDecimal = true;
                else if (v is bool) lBool = true;
                else if (v is byte[]) lBinär = true;
                else if (v is DateTime) lDatum = true;
                else if (v is Guid) lGuid = true;
                else lText = true;
            }
            if (lText || (!lGanz && !lDouble && !lDecimal && !lBool && !lBinär && !lDatum && !lGuid)) { s.Art = SpaltenArt.NVarChar; s.Länge = 4000; }
            else if (lBinär) s.Art = SpaltenArt.VarBinary;
            else if (lDatum) s.Art = SpaltenArt.DateTime;
            else if (lGuid) s.Art = SpaltenArt.Guid;
            else if (lDecimal) { s.Art = SpaltenArt.Decimal; s.Präzision = 38; s.Skala = 10; }
            else if (lDouble) s.Art = SpaltenArt.Float;
            else if (lBool) s.Art = SpaltenArt.Bit;
            else if (lGross) s.Art = SpaltenArt.BigInt;
            return s;
        }
    }

    /// <summary>
    /// Builds the token stream of one answer (little-endian, as TDS wants it).
    /// </summary>
    public class TokenSchreiber
    {
        public const byte TokenDone = 0xFD;
        public const byte TokenDoneProc = 0xFE;
        public const byte TokenDoneInProc = 0xFF;

        /// <summary>Latin1_General_CI_AS (LCID 1033, code page 1252).</summary>
        public static readonly byte[] Kollation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        private static readonly DateTime DatumBasis = new DateTime(1900, 1, 1);
        private readonly MemoryStream mDaten = new MemoryStream();
        private readonly BinaryWriter w;

        public TokenSchreiber()
        {
            w = new BinaryWriter(mDaten, Encoding.Unicode);
        }

        public byte[] Daten()
        {
            w.Flush();
            return mDaten.ToArray();
        }

        private void BVarchar(string pText)
        {
            pText = pText ?? "";
            w.Write((byte)pText.Length);
            w.Write(Encoding.Unicode.GetBytes(pText));
        }

        private void UsVarchar(string pText)
        {
            pText = pText ?? "";
            w.Write((ushort)pText.Length);
            w.Write(Encoding.Unicode.GetBytes(pText));
        }

        public void EnvChange(byte pArt, string pNeu, string pAlt)
        {
            byte[] lNeu = Encoding.Unicode.GetBytes(pNeu), lAlt = Encoding.Unicode.GetBytes(pAlt);
            w.Write((byte)0xE3);
            w.Write((ushort)(3 + lNeu.Length + lAlt.Length));
            w.Write(pArt);
            w.Write((byte)pNeu.Length); w.Write(lNeu);
            w.Write((byte)pAlt.Length); w.Write(lAlt);
        }

        public void EnvChangeBytes(byte pArt, byte[] pNeu, byte[] pAlt)
        {
            w.Write((byte)0xE3);
            w.Write((ushort)(3 + pNeu.Length + pAlt.Length));
            w.Write(pArt);
            w.Write((byte)pNeu.Length); w.Write(pNeu);
            w.Write((byte)pAlt.Length); w.Write(pAlt);
        }

        public void LoginAck()
        {
            const string lProgramm = "Microsoft SQL Server";
            w.Write((byte)0xAD);
            // The acknowledgement always carries the same interface byte, TDS version, program
            // name and version numbers. A real server reports the TDS version it negotiated with
            // the client and its own build.
            w.Write((ushort)(1 + 4 + 1 + lProgramm.Length * 2 + 4));
            w.Write((byte)1);
            w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            BVarchar(lProgramm);
            w.Write(new byte[] { 11, 0, 0x0B, 0xB8 });
        }

        public void Fehler(int pNummer, byte pKlasse, string pText)
        {
            var lInhalt = new TokenSchreiber();
            lInhalt.w.Write(pNummer);
            lInhalt.w.Write((byte)1);
            lInhalt.w.Write(pKlasse);
            lInhalt.UsVarchar(pText);
            // The state and line number are always 1, the server name is fixed and the procedure
            // name is empty. SQL Server fills in the real state, server, procedure and line of the
            // error.
            lInhalt.BVarchar("SQLSTANDIN");
            lInhalt.BVarchar("");
            lInhalt.w.Write(1);
            byte[] b = lInhalt.Daten();
            w.Write((byte)0xAA);
            w.Write((ushort)b.Length);
            w.Write(b);
        }

        public void ReturnStatus(int pWert)
        {
            w.Write((byte)0x79);
            w.Write(pWert);
        }

        public void Done(byte pToken, ushort pStatus, ushort pBefehl, long pAnzahl)
        {
            w.Write(pToken);
            w.Write(pStatus);
            w.Write(pBefehl);
            w.Write(pAnzahl);
        }

        public void Spalten(IList<Spalte> pSpalten)
        {
            w.Write((byte)0x81);
            w.Write((ushort)pSpalten.Count);
            foreach (Spalte s in pSpalten)
            {
                w.Write(0);                 // user type
                // Every column is flagged nullable, whatever its declaration, where SQL Server
                // reports each column's real nullability.
                w.Write((ushort)0x0009);    // nullable, updatability unknown
                switch (s.Art)
                {
                    case SpaltenArt.Int: w.Write((byte)0x26); w.Write((byte)4); break;
                    case SpaltenArt.BigInt: w.Write((byte)0x26); w.Write((byte)8); break;
                    case SpaltenArt.SmallInt: w.Write((byte)0x26); w.Write((byte)2); break;
                    case SpaltenArt.TinyInt: w.Write((byte)0x26); w.Write((byte)1); break;
                    case SpaltenArt.Bit: w.Write((byte)0x68); w.Write((byte)1); break;
                    case SpaltenArt.Decimal: w.Write((byte)0x6A); w.Write((byte)17); w.Write(s.Präzision); w.Write(s.Skala); break;
                    case SpaltenArt.Float: w.Write((byte)0x6D); w.Write((byte)8); break;
                    case SpaltenArt.Real: w.Write((byte)0x6D); w.Write((byte)4); break;
                    case SpaltenArt.DateTime: w.Write((byte)0x6F); w.Write((byte)8); break;
                    case SpaltenArt.Guid: w.Write((byte)0x24); w.Write((byte)16); break;
                    case SpaltenArt.VarBinary: w.Write((byte)0xA5); w.Write((ushort)0xFFFF); break;
                    case SpaltenArt.NVarChar:
                        w.Write((byte)0xE7);
                        w.Write((ushort)(s.Länge < 0 ? 0xFFFF : s.Länge * 2));
                        // Every character column carries this one fixed collation, whatever
                        // collation the column or database has in SQL Server.
                        w.Write(Kollation);
                        break;
                }
                BVarchar(s.Name);
            }
        }

        public void Zeile(IList<Spalte> pSpalten, object[] pWerte)
        {
            w.Write((byte)0xD1);
            for (int i = 0; i < pSpalten.Count; i++) Wert(pSpalten[i], pWerte[i]);
        }

        /// <summary>
        /// Converts a stored value into the CLR type of the column before anything is written; a
        /// value that does not convert (text in a number column, say) is sent as NULL.
        /// </summary>
        private static object Normalisiere(Spalte s, object v)
        {
            if (v == null || v is DBNull) return null;
            try
            {
                switch (s.Art)
                {
                    case SpaltenArt.Int: case SpaltenArt.BigInt: case SpaltenArt.SmallInt: case SpaltenArt.TinyInt: return Werte.AlsLong(v);
                    case SpaltenArt.Bit: return Werte.AlsBool(v);
                    case SpaltenArt.Decimal: return Werte.AlsDecimal(v);
                    case SpaltenArt.Float: case SpaltenArt.Real:
                        return v is string t ? double.Parse(t, NumberStyles.Float, CultureInfo.InvariantCulture) : v is bool b ? (b ? 1.0 : 0.0) : Convert.ToDouble(v, CultureInfo.InvariantCulture);
                    case SpaltenArt.DateTime: return Werte.AlsDatum(v);
                    case SpaltenArt.Guid: return Werte.AlsGuid(v);
                    case SpaltenArt.VarBinary: return v as byte[] ?? Encoding.UTF8.GetBytes(Werte.AlsText(v));
                    default: return Werte.AlsText(v);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        private void Wert(Spalte s, object v)
        {
            v = Normalisiere(s, v);
            bool lNull = v == null;
            switch (s.Art)
            {
                case SpaltenArt.Int:
                case SpaltenArt.BigInt:
                case SpaltenArt.SmallInt:
                case SpaltenArt.TinyInt:
                    if (lNull) { w.Write((byte)0); break; }
                    long l = (long)v;
                    if (s.Art == SpaltenArt.Int) { w.Write((byte)4); w.Write((int)l); }
                    else if (s.Art == SpaltenArt.BigInt) { w.Write((byte)8); w.Write(l); }
                    else if (s.Art == SpaltenArt.SmallInt) { w.Write((byte)2); w.Write((short)l); }
                    else { w.Write((byte)1); w.Write((byte)l); }
                    break;
                case SpaltenArt.Bit:
                    if (lNull) { w.Write((byte)0); break; }
                    w.Write((byte)1); w.Write((byte)((bool)v ? 1 : 0));
                    break;
                case SpaltenArt.Decimal:
                    if (lNull) { w.Write((byte)0); break; }
                    SchreibeDecimal((decimal)v, s.Skala);
                    break;
                case SpaltenArt.Float:
                    if (lNull) { w.Write((byte)0); break; }
                    w.Write((byte)8); w.Write((double)v);
                    break;
                case SpaltenArt.Real:
                    if (lNull) { w.Write((byte)0); break; }
                    w.Write((byte)4); w.Write((float)(double)v);
                    break;
                case SpaltenArt.DateTime:
                    {
                        if (lNull) { w.Write((byte)0); break; }
                        DateTime d = (DateTime)v;
                        // Dates before 1753 are sent as 1 January 1753. SQL Server's datetime
                        // cannot hold such dates and rejects them with an out-of-range error.
                        if (d < new DateTime(1753, 1, 1)) d = new DateTime(1753, 1, 1);
                        int lTage = (d.Date - DatumBasis).Days;
                        long lTicks = (long)Math.Round(d.TimeOfDay.Ticks / (TimeSpan.TicksPerMillisecond * 10 / 3.0));
                        if (lTicks >= 300L * 86400) { lTage++; lTicks = 0; }
                        w.Write((byte)8); w.Write(lTage); w.Write((uint)lTicks);
                        break;
                    }
                case SpaltenArt.Guid:
                    if (lNull) { w.Write((byte)0); break; }
                    w.Write((byte)16); w.Write(((Guid)v).ToByteArray());
                    break;
                case SpaltenArt.VarBinary:
                    {
                        if (lNull) { w.Write(ulong.MaxValue); break; }
                        Plp((byte[])v);
                        break;
                    }
                case SpaltenArt.NVarChar:
                    {
                        if (lNull)
                        {
                            if (s.Länge < 0) w.Write(ulong.MaxValue); else w.Write((ushort)0xFFFF);
                            break;
                        }
                        byte[] b = Encoding.Unicode.GetBytes((string)v);
                        if (s.Länge < 0) Plp(b);
                        else { w.Write((ushort)b.Length); w.Write(b); }
                        break;
                    }
            }
        }

        private void Plp(byte[] b)
        {
            w.Write((ulong)b.Length);
            if (b.Length > 0) { w.Write((uint)b.Length); w.Write(b); }
            w.Write((uint)0);
        }

        private void SchreibeDecimal(decimal d, int pSkala)
        {
            decimal lGerundet = Math.Round(d, Math.Min(pSkala, 28), MidpointRounding.AwayFromZero);
            decimal lGanz = lGerundet;
            for (int i = 0; i < pSkala; i++) lGanz *= 10;
            lGanz = decimal.Truncate(lGanz);
            int[] lBits = decimal.GetBits(Math.Abs(lGanz));
            w.Write((byte)17);
            w.Write((byte)(lGanz < 0 ? 0 : 1));
            w.Write(lBits[0]); w.Write(lBits[1]); w.Write(lBits[2]); w.Write(0);
        }
    }

    /// <summary>
    /// Conversions of the values SQLite hands back into the types the TDS columns need.
    /// </summary>
    public static class Werte
    {
        public const string DatumsFormat = "yyyy-MM-dd HH:mm:ss.fff";
        private static readonly string[] DatumsFormate =
        {
            "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-dd", "yyyyMMdd", "yyyy-MM-dd HH:mm", "yyyy-MM-ddTHH:mm:ss.FFFFFFFK", "yyyy-MM-dd HH:mm:ss.FFFFFFFzzz"
        };

        /// <summary>
        /// Rounds to SQL Server's datetime steps (1/300 s), so a value read back and sent again as an
        /// original value (DataAdapter concurrency checks) compares equal with the stored text.
        /// </summary>
        public static DateTime AufDatetimeGenauigkeit(DateTime d)
        {
            long lSchritte = (long)Math.Round(d.TimeOfDay.Ticks / (TimeSpan.TicksPerMillisecond * 10 / 3.0));
            long lMillisekunden = (long)Math.Round(lSchritte * 10 / 3.0);
            return d.Date.AddMilliseconds(lMillisekunden);
        }

        public static long AlsLong(object v)
        {
            if (v is bool b) return b ? 1 : 0;
            if (v is string s) return (long)decimal.Parse(s, CultureInfo.InvariantCulture);
            if (v is double d) return (long)Math.Round(d);
            return Convert.ToInt64(v, CultureInfo.InvariantCulture);
        }

        public static bool AlsBool(object v)
        {
            if (v is bool b) return b;
            if (v is string s) return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase);
            return Convert.ToDouble(v, CultureInfo.InvariantCulture) != 0;
        }

        public static decimal AlsDecimal(object v)
        {
            if (v is string s) return decimal.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture);
            if (v is bool b) return b ? 1 : 0;
            return Convert.ToDecimal(v, CultureInfo.InvariantCulture);
        }

        public static DateTime AlsDatum(object v)
        {
            if (v is DateTime d) return d;
            if (v is DateTimeOffset o) return o.DateTime;
            if (v is string s) return ParseDatum(s);
            if (v is double || v is long) return new DateTime(1900, 1, 1).AddDays(Convert.ToDouble(v));
            return Convert.ToDateTime(v, CultureInfo.InvariantCulture);
        }

        public static DateTime ParseDatum(string s)
        {
            DateTime d;
            if (DateTime.TryParseExact(s.Trim(), DatumsFormate, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return d;
            return DateTime.Parse(s, CultureInfo.InvariantCulture);
        }

        public static Guid AlsGuid(object v)
        {
            if (v is Guid g) return g;
            if (v is byte[] b && b.Length == 16) return new Guid(b);
            return new Guid(Convert.ToString(v));
        }

        public static string AlsText(object v)
        {
            if (v is string s) return s;
            if (v is DateTime d) return d.ToString(DatumsFormat, CultureInfo.InvariantCulture);
            if (v is bool b) return b ? "1" : "0";
            if (v is byte[] a) return Encoding.UTF8.GetString(a);
            if (v is double x) return x.ToString("R", CultureInfo.InvariantCulture);
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The form a client value is stored in SQLite: dates as text, GUIDs as lower-case text, decimals as doubles.
        /// </summary>
        public static object FürSqlite(object v)
        {
            if (v == null) return DBNull.Value;
            if (v is DateTime d) return AufDatetimeGenauigkeit(d).ToString(DatumsFormat, CultureInfo.InvariantCulture);
            if (v is DateTimeOffset o) return AufDatetimeGenauigkeit(o.DateTime).ToString(DatumsFormat, CultureInfo.InvariantCulture);
            if (v is Guid g) return g.ToString("D");
            // Decimals are kept as doubles, so digits beyond a double's precision are lost, where
            // SQL Server stores decimal and money values exactly.
            if (v is decimal m) return (double)m;
            if (v is bool b) return b ? 1L : 0L;
            if (v is TimeSpan t) return t.ToString();
            return v;
        }
    }

    /// <summary>
    /// Reads the client's request bytes: plain numbers, strings and typed RPC parameter values.
    /// </summary>
    public class TdsLeser
    {
        private readonly byte[] mDaten;
        private int mPosition;

        public TdsLeser(byte[] pDaten, int pStart)
        {
            mDaten = pDaten;
            mPosition = pStart;
        }

        public bool AmEnde => mPosition >= mDaten.Length;
        public byte Nächstes => mDaten[mPosition];

        public byte Byte() => mDaten[mPosition++];
        public int UInt16() { int v = BitConverter.ToUInt16(mDaten, mPosition); mPosition += 2; return v; }
        public int Int32() { int v = BitConverter.ToInt32(mDaten, mPosition); mPosition += 4; return v; }
        public long Int64() { long v = BitConverter.ToInt64(mDaten, mPosition); mPosition += 8; return v; }

        public byte[] Bytes(int n)
        {
            var b = new byte[n];
            Buffer.BlockCopy(mDaten, mPosition, b, 0, n);
            mPosition += n;
            return b;
        }

        public string Text(int pZeichen)
        {
            string s = Encoding.Unicode.GetString(mDaten, mPosition, pZeichen * 2);
            mPosition += pZeichen * 2;
            return s;
        }

        private byte[] Plp()
        {
            ulong lGesamt = (ulong)Int64();
            if (lGesamt == ulong.MaxValue) return null;
            var lDaten = new MemoryStream();
            while (true)
            {
                int lTeil = Int32();
                if (lTeil == 0) break;
                lDaten.Write(mDaten, mPosition, lTeil);
                mPosition += lTeil;
            }
            return lDaten.ToArray();
        }

        private static string AlsText(byte[] b, bool pUnicode)
        {
            if (b == null) return null;
            return pUnicode ? Encoding.Unicode.GetString(b) : Encoding.GetEncoding(1252).GetString(b);
        }

        /// <summary>
        /// Reads TYPE_INFO and the value of one RPC parameter; null stands for SQL NULL.
        /// </summary>
        public object ParameterWert()
        {
            byte lTyp = Byte();
            switch (lTyp)
            {
                case 0x30: return (long)Byte();
                case 0x34: return (long)BitConverter.ToInt16(Bytes(2), 0);
                case 0x38: return (long)Int32();
                case 0x7F: return Int64();
                case 0x32: return (long)Byte();
                case 0x3B: return (double)BitConverter.ToSingle(Bytes(4), 0);
                case 0x3E: return BitConverter.ToDouble(Bytes(8), 0);
                case 0x3C: return Geld(Bytes(8));
                case 0x7A: return (decimal)Int32() / 10000m;
                case 0x3D: return DatumZeit(Bytes(8));
                case 0x3A: return DatumZeit(Bytes(4));
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                    {
                        Byte();
                        int n = Byte();
                        if (n == 0) return null;
                        byte[] b = Bytes(n);
                        switch (lTyp)
                        {
                            case 0x26:
                                return n == 1 ? b[0] : n == 2 ? BitConverter.ToInt16(b, 0) : n == 4 ? BitConverter.ToInt32(b, 0) : BitConverter.ToInt64(b, 0);
                            case 0x68: return (long)b[0];
                            case 0x6D: return n == 4 ? BitConverter.ToSingle(b, 0) : BitConverter.ToDouble(b, 0);
                            case 0x6E: return n == 4 ? (decimal)BitConverter.ToInt32(b, 0) / 10000m : Geld(b);
                            case 0x6F: return DatumZeit(b);
                            default: return new Guid(b);
                        }
                    }
                case 0x6A: case 0x6C:
                    {
                        Byte();
                        Byte();
                        int lSkala = Byte();
                        int n = Byte();
                        if (n == 0) return null;
                        byte lVorzeichen = Byte();
                        byte[] b = Bytes(n - 1);
                        var lTeile = new int[4];
                        for (int i = 0; i < 4 && i * 4 < b.Length; i++) lTeile[i] = BitConverter.ToInt32(b, i * 4);
                        return new decimal(lTeile[0], lTeile[1], lTeile[2], lVorzeichen == 0, (byte)Math.Min(lSkala, 28));
                    }
                case 0x28:
                    {
                        int n = Byte();
                        if (n == 0) return null;
                        return Datum(Bytes(3), 0);
                    }
                case 0x29: case 0x2A: case 0x2B:
                    {
                        int lSkala = Byte();
                        int n = Byte();
                        if (n == 0) return null;
                        byte[] b = Bytes(n);
                        int lZeitLänge = lSkala <= 2 ? 3 : lSkala <= 4 ? 4 : 5;
                        long lZeit = 0;
                        for (int i = lZeitLänge - 1; i >= 0; i--) lZeit = (lZeit << 8) | b[i];
                        for (int i = lSkala; i < 7; i++) lZeit *= 10;
                        if (lTyp == 0x29) return new TimeSpan(lZeit);
                        DateTime d = Datum(b, lZeitLänge).AddTicks(lZeit);
                        // The offset is added to the stored UTC time and then dropped, so a
                        // datetimeoffset parameter arrives as a local DateTime with no offset. SQL
                        // Server keeps the offset with the value.
                        if (lTyp == 0x2B) d = d.AddMinutes(BitConverter.ToInt16(b, lZeitLänge + 3));
                        return d;
                    }
                case 0xE7: case 0xA7: case 0xEF: case 0xAF:
                    {
                        int lMax = UInt16();
                        Bytes(5);
                        bool lUnicode = lTyp == 0xE7 || lTyp == 0xEF;
                        if (lMax == 0xFFFF) return AlsText(Plp(), lUnicode);
                        int n = UInt16();
                        if (n == 0xFFFF) return null;
                        return AlsText(Bytes(n), lUnicode);
                    }
                case 0xA5: case 0xAD:
                    {
                        int lMax = UInt16();
                        if (lMax == 0xFFFF) return Plp();
                        int n = UInt16();
                        if (n == 0xFFFF) return null;
                        return Bytes(n);
                    }
                case 0x63: case 0x23: case 0x22:
                    {
                        Int32();
                        if (lTyp != 0x22) Bytes(5);
                        int n = Int32();
                        if (n == -1) return null;
                        byte[] b = Bytes(n);
                        return lTyp == 0x22 ? (object)b : AlsText(b, lTyp == 0x63);
                    }
                case 0xF1:
                    {
                        // The schema collection names of a typed xml parameter are read and
                        // ignored, so the value is not checked against a schema as SQL Server
                        // would check it.
                        if (Byte() != 0) { Text(Byte()); Text(Byte()); Text(UInt16()); }
                        return AlsText(Plp(), true);
                    }
                default:
                    // Any type code not handled above throws, where SQL Server also accepts
                    // parameter types such as sql_variant and table-valued parameters.
                    throw new NotSupportedException("RPC parameter type 0x" + lTyp.ToString("X2") + " is not supported by the stand-in");
            }
        }

        private static decimal Geld(byte[] b)
        {
            long lWert = ((long)BitConverter.ToInt32(b, 0) << 32) | BitConverter.ToUInt32(b, 4);
            return lWert / 10000m;
        }

        private static DateTime DatumZeit(byte[] b)
        {
            if (b.Length == 4)
            {
                return new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2));
            }
            int lTage = BitConverter.ToInt32(b, 0);
            uint lTicks = BitConverter.ToUInt32(b, 4);
            return new DateTime(1900, 1, 1).AddDays(lTage).AddMilliseconds(Math.Round(lTicks * 10 / 3.0));
        }

        private static DateTime Datum(byte[] b, int pStart)
        {
            int lTage = b[pStart] | (b[pStart + 1] << 8) | (b[pStart + 2] << 16);
            return new DateTime(1, 1, 1).AddDays(lTage);
        }
    }
}
