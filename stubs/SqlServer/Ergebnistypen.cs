// Stand-in for Microsoft SQL Server: the SQL Server types of computed result columns. SQLite
// declares a type only for plain column references; for CAST, CASE, aggregates and the nested
// queries EF emits, the type is worked out from the translated statement, scope by scope.
using System;
using System.Collections.Generic;
using System.Linq;

namespace SqlServerStandIn
{
    /// <summary>
    /// Types the select list of a statement's outermost SELECT; a reference [X].[c] is followed into
    /// the subquery X of the same FROM clause, so the names EF repeats on every level (C1, A1) do not mix.
    /// </summary>
    public class Ergebnistypen
    {
        private readonly List<Token> t;
        private readonly Func<string, Spalte> mSpaltenTyp;

        private class Auswahl
        {
            public readonly List<KeyValuePair<string, int[]>> Spalten = new List<KeyValuePair<string, int[]>>();
            public readonly Dictionary<string, int> Unterabfragen = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            public bool MitStern;
        }

        private Ergebnistypen(List<Token> pTokens, Func<string, Spalte> pSpaltenTyp)
        {
            t = pTokens.Where(x => x.Art != TokenArt.Leer).ToList();
            mSpaltenTyp = pSpaltenTyp;
        }

        /// <summary>
        /// Declared types (T-SQL type names, null where unknown) of the outermost select list, by
        /// position; null when the statement is no SELECT or its list holds a '*'.
        /// </summary>
        public static List<string> Ermittle(List<Token> pTokens, Func<string, Spalte> pSpaltenTyp)
        {
            var e = new Ergebnistypen(pTokens, pSpaltenTyp);
            int lSelect = e.t.FindIndex(x => x.Ist("SELECT"));
            if (lSelect != 0) return null;
            Auswahl a = e.Lies(lSelect, 0);
            if (a == null || a.MitStern) return null;
            return a.Spalten.Select(s => e.Typ(s.Value[0], s.Value[1], a, 0)).ToList();
        }

        private int Zu(int pAuf)
        {
            int lTiefe = 0;
            for (int i = pAuf; i < t.Count; i++)
            {
                if (t[i].Ist("(")) lTiefe++;
                else if (t[i].Ist(")")) { lTiefe--; if (lTiefe == 0) return i; }
            }
            return t.Count - 1;
        }

        /// <summary>First SELECT inside a parenthesised source ((SELECT ...) UNION ALL (SELECT ...)).</summary>
        private int ErstesSelect(int pAuf)
        {
            int i = pAuf + 1;
            while (i < t.Count && t[i].Ist("(")) i++;
            return i < t.Count && t[i].Ist("SELECT") ? i : -1;
        }

        private Auswahl Lies(int pSelect, int pRekursion)
        {
            if (pRekursion > 30) return null;
            var a = new Auswahl();
            int i = pSelect + 1;
            if (i < t.Count && (t[i].Ist("DISTINCT") || t[i].Ist("ALL"))) i++;
            int lAnfang = i, lTiefe = 0;
            int lFrom = -1;
            for (; i < t.Count; i++)
            {
                if (t[i].Ist("(")) lTiefe++;
                else if (t[i].Ist(")")) { if (lTiefe == 0) break; lTiefe--; }
                else if (lTiefe == 0 && (t[i].Ist(",") || t[i].Ist("FROM") || t[i].Ist("UNION") || t[i].Ist("EXCEPT") || t[i].Ist("INTERSECT") ||
                         t[i].Ist("WHERE") || t[i].Ist("ORDER") || t[i].Ist("GROUP") || t[i].Ist("LIMIT")))
                {
                    FügeSpalteHinzu(a, lAnfang, i - 1);
                    lAnfang = i + 1;
                    if (!t[i].Ist(",")) { if (t[i].Ist("FROM")) lFrom = i; break; }
                }
            }
            if (i >= t.Count) FügeSpalteHinzu(a, lAnfang, t.Count - 1);
            if (lFrom < 0) return a;

            lTiefe = 0;
            for (i = lFrom + 1; i < t.Count; i++)
            {
                if (t[i].Ist("(") && lTiefe == 0)
                {
                    int lZu = Zu(i);
                    int lSel = ErstesSelect(i);
                    int lAlias = lZu + 1 < t.Count && t[lZu + 1].Ist("AS") ? lZu + 2 : lZu + 1;
                    if (lSel >= 0 && lAlias < t.Count && (t[lAlias].Art == TokenArt.Name || t[lAlias].Art == TokenArt.Wort))
                    {
                        a.Unterabfragen[t[lAlias].Bezeichner] = lSel;
                    }
                    i = lZu;
                    continue;
                }
                if (t[i].Ist(")")) break;
                if (t[i].Ist("WHERE") || t[i].Ist("GROUP") || t[i].Ist("ORDER") || t[i].Ist("UNION") || t[i].Ist("LIMIT") || t[i].Ist("HAVING")) break;
            }
            return a;
        }

        private void FügeSpalteHinzu(Auswahl a, int pVon, int pBis)
        {
            if (pBis < pVon) return;
            if (pBis == pVon && t[pVon].Ist("*") || (pBis >= pVon + 2 && t[pBis].Ist("*") && t[pBis - 1].Ist("."))) { a.MitStern = true; return; }
            string lName;
            int lEnde = pBis;
            if (pBis - 1 > pVon && t[pBis - 1].Ist("AS")) { lName = t[pBis].Bezeichner; lEnde = pBis - 2; }
            else lName = t[pBis].Bezeichner;
            a.Spalten.Add(new KeyValuePair<string, int[]>(lName, new[] { pVon, lEnde }));
        }

        private static int Rang(string pTyp)
        {
            Spalte s = Spalte.AusTypName("", pTyp);
            if (s == null) return -10;
            switch (s.Art)
            {
                case SpaltenArt.DateTime: return 10;
                case SpaltenArt.Float: return 9;
                case SpaltenArt.Real: return 8;
                case SpaltenArt.Decimal: return 7;
                case SpaltenArt.BigInt: return 6;
                case SpaltenArt.Int: return 5;
                case SpaltenArt.SmallInt: return 4;
                case SpaltenArt.TinyInt: return 3;
                case SpaltenArt.Bit: return 2;
                case SpaltenArt.NVarChar: return 1;
                // In this stub uniqueidentifier ranks below nvarchar, unlike SQL Server, whose
                // type precedence puts uniqueidentifier above nvarchar.
                case SpaltenArt.Guid: return 0;
                default: return -1;
            }
        }

        private static string Höchster(IEnumerable<string> pTypen)
        {
            string lBester = null;
            foreach (string lTyp in pTypen)
            {
                if (lTyp == null) continue;
                // A tie keeps the first type, so two decimals give the first one unchanged in this
                // stub, unlike SQL Server, which computes a new precision and scale.
                if (lBester == null || Rang(lTyp) > Rang(lBester)) lBester = lTyp;
            }
            return lBester;
        }

        private static string AlsTypName(Spalte s)
        {
            if (s == null) return null;
            switch (s.Art)
            {
                case SpaltenArt.Decimal: return "decimal(" + s.Präzision + "," + s.Skala + ")";
                case SpaltenArt.NVarChar: return s.Länge < 0 ? "ntext" : "nvarchar(" + s.Länge + ")";
                default: return s.Art.ToString().ToLowerInvariant() == "guid" ? "uniqueidentifier" : s.Art.ToString().ToLowerInvariant();
            }
        }

        /// <summary>Type of the expression t[pVon..pBis] in the scope a.</summary>
        private string Typ(int pVon, int pBis, Auswahl a, int pRekursion)
        {
            if (pBis < pVon || pRekursion > 40) return null;
            // (expr) or a scalar subquery
            if (t[pVon].Ist("(") && Zu(pVon) == pBis)
            {
                if (pVon + 1 <= pBis && t[pVon + 1].Ist("SELECT"))
                {
                    Auswahl u = Lies(pVon + 1, pRekursion + 1);
                    return u != null && u.Spalten.Count > 0 ? Typ(u.Spalten[0].Value[0], u.Spalten[0].Value[1], u, pRekursion + 1) : null;
                }
                return Typ(pVon + 1, pBis - 1, a, pRekursion + 1);
            }

            // operators at depth 0: the operand of highest precedence; || gives text
            var lTeile = new List<int[]>();
            int lTiefe = 0, lAnfang = pVon;
            bool lText = false, lCase = t[pVon].Ist("CASE");
            if (!lCase)
            {
                for (int i = pVon; i <= pBis; i++)
                {
                    if (t[i].Ist("(")) lTiefe++;
                    else if (t[i].Ist(")")) lTiefe--;
                    else if (lTiefe == 0 && i > lAnfang && (t[i].Ist("+") || t[i].Ist("-") || t[i].Ist("*") || t[i].Ist("/") || t[i].Ist("%") || t[i].Ist("||")))
                    {
                        if (t[i].Ist("||")) lText = true;
                        lTeile.Add(new[] { lAnfang, i - 1 });
                        lAnfang = i + 1;
                    }
                }
                if (lTeile.Count > 0)
                {
                    if (lText) return "nvarchar(4000)";
                    lTeile.Add(new[] { lAnfang, pBis });
                    return Höchster(lTeile.Select(p => Typ(p[0], p[1], a, pRekursion + 1)));
                }
            }

            Token k = t[pVon];
            if (lCase)
            {
                // the THEN and ELSE branches of this CASE
                var lZweige = new List<string>();
                int lZweig = -1;
                lTiefe = 0;
                for (int i = pVon + 1; i <= pBis; i++)
                {
                    if (t[i].Ist("(") || t[i].Ist("CASE")) lTiefe++;
                    else if (t[i].Ist(")") || (t[i].Ist("END") && lTiefe > 0)) lTiefe--;
                    else if (lTiefe == 0 && (t[i].Ist("WHEN") || t[i].Ist("END") || t[i].Ist("THEN") || t[i].Ist("ELSE")))
                    {
                        if (lZweig >= 0) lZweige.Add(Typ(lZweig, i - 1, a, pRekursion + 1));
                        lZweig = t[i].Ist("THEN") || t[i].Ist("ELSE") ? i + 1 : -1;
                    }
                }
                return Höchster(lZweige);
            }
            if (pVon == pBis)
            {
                // A number with a point gives decimal(38,s) and any other number gives int here,
                // unlike SQL Server, which types 1.25 as numeric(3,2) and integers beyond the int
                // range as numeric.
                if (k.Art == TokenArt.Zahl) return k.Wert.Contains(".") ? "decimal(38," + (k.Wert.Length - k.Wert.IndexOf('.') - 1) + ")" : k.Wert.StartsWith("x'") ? "varbinary" : "int";
                // Every string literal gives nvarchar(4000) in this stub, unlike SQL Server, where
                // 'abc' is varchar(3) and N'abc' is nvarchar(3).
                if (k.Art == TokenArt.Text) return "nvarchar(4000)";
                if (k.Art == TokenArt.Name || k.Art == TokenArt.Wort) return AlsTypName(mSpaltenTyp(k.Bezeichner));
                return null;
            }
            if (k.Ist("-") && pVon < pBis) return Typ(pVon + 1, pBis, a, pRekursion + 1);
            // [X].[c]
            if (pBis == pVon + 2 && t[pVon + 1].Ist("."))
            {
                int lSel;
                if (a != null && a.Unterabfragen.TryGetValue(k.Bezeichner, out lSel))
                {
                    Auswahl u = Lies(lSel, pRekursion + 1);
                    if (u != null)
                    {
                        foreach (var s in u.Spalten)
                        {
                            if (s.Key.Equals(t[pBis].Bezeichner, StringComparison.OrdinalIgnoreCase)) return Typ(s.Value[0], s.Value[1], u, pRekursion + 1);
                        }
                    }
                }
                return AlsTypName(mSpaltenTyp(t[pBis].Bezeichner));
            }
            // function call name(...)
            if ((k.Art == TokenArt.Wort) && t[pVon + 1].Ist("(") && Zu(pVon + 1) == pBis)
            {
                string f = k.Wert.ToLowerInvariant();
                var lArgumente = new List<int[]>();
                lTiefe = 0;
                lAnfang = pVon + 2;
                for (int i = pVon + 2; i < pBis; i++)
                {
                    if (t[i].Ist("(")) lTiefe++;
                    else if (t[i].Ist(")")) lTiefe--;
                    else if (lTiefe == 0 && t[i].Ist(",")) { lArgumente.Add(new[] { lAnfang, i - 1 }); lAnfang = i + 1; }
                }
                if (lAnfang <= pBis - 1) lArgumente.Add(new[] { lAnfang, pBis - 1 });
                Func<int, string> lArg = n => n < lArgumente.Count ? Typ(lArgumente[n][0], lArgumente[n][1], a, pRekursion + 1) : null;
                Func<int, string> lText2 = n => n < lArgumente.Count && t[lArgumente[n][0]].Art == TokenArt.Text ? t[lArgumente[n][0]].Wert.Trim('\'').Replace("''", "'") : null;
                switch (f)
                {
                    case "tsql_cast": return lText2(lArgumente.Count - 1);
                    case "tsql_convert": return lText2(0);
                    case "count": return "int";
                    case "sum": case "min": case "max": case "avg": case "abs": case "tsql_round": case "tsql_ceiling": case "tsql_floor": case "tsql_sign":
                        {
                            // SUM and AVG keep a decimal argument's type here, unlike SQL Server,
                            // which returns decimal(38,s) for SUM and decimal(38,max(s,6)) for
                            // AVG, and int for AVG of tinyint or smallint.
                            string lTyp = lArg(0);
                            // SQL Server sums bits as int (after CAST) and tinyint/smallint as int
                            if (f == "sum" && lTyp != null && Rang(lTyp) >= 2 && Rang(lTyp) <= 4) return "int";
                            return lTyp;
                        }
                    case "ifnull": case "coalesce": case "nullif": case "iif":
                        // NULLIF takes the highest-ranked type of both arguments here, unlike SQL
                        // Server, which returns the type of its first argument.
                        return Höchster(Enumerable.Range(f == "iif" ? 1 : 0, Math.Max(0, lArgumente.Count - (f == "iif" ? 1 : 0))).Select(lArg));
                    case "tsql_len": case "tsql_charindex": case "tsql_datediff": case "tsql_datepart": case "tsql_year": case "tsql_month":
                    case "tsql_day": case "tsql_datalength": case "unicode": case "length": case "instr": return "int";
                    case "last_insert_rowid": case "changes": return "int";
                    // DATEADD, DATEFROMPARTS and EOMONTH give datetime here, unlike SQL Server,
                    // where DATEADD keeps the type of its date argument and the other two return
                    // date.
                    case "tsql_getdate": case "tsql_getutcdate": case "tsql_dateadd": case "tsql_datefromparts": case "tsql_eomonth": return "datetime";
                    case "tsql_newid": return "uniqueidentifier";
                    // POWER gives float here, unlike SQL Server, which returns the type of its
                    // first argument, so POWER(2,3) is int there.
                    case "tsql_power": case "tsql_square": return "float";
                    case "upper": case "lower": case "substr": case "ltrim": case "rtrim": case "trim": case "replace": case "tsql_left": case "tsql_right":
                    case "tsql_reverse": case "tsql_replicate": case "tsql_space": case "tsql_concat": case "tsql_str": case "tsql_datename": case "char":
                        return "nvarchar(4000)";
                    case "row_number": case "rank": case "dense_rank": return "bigint";
                }
            }
            if (k.Ist("EXISTS") || k.Ist("NOT")) return "bit";
            return null;
        }
    }
}
