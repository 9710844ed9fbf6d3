// Stand-in for Microsoft SQL Server: rewrites the T-SQL that the project's own SQL and EF6's
// SQL Server provider send into SQLite SQL, statement by statement.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    public enum TokenArt { Leer, Wort, Name, Text, Zahl, Variable, Zeichen }

    public class Token
    {
        public TokenArt Art;
        public string Wert;

        public Token(TokenArt pArt, string pWert) { Art = pArt; Wert = pWert; }

        public bool Ist(string pWort) =>
            (Art == TokenArt.Wort && string.Equals(Wert, pWort, StringComparison.OrdinalIgnoreCase)) ||
            (Art == TokenArt.Zeichen && Wert == pWort);

        /// <summary>Identifier text without brackets or quotes.</summary>
        public string Bezeichner =>
            Art == TokenArt.Name ? Wert.Substring(1, Wert.Length - 2).Replace("]]", "]") : Wert;

        public override string ToString() => Wert;
    }

    /// <summary>
    /// One statement after translation: the SQLite text, what kind of command it is, and the
    /// declared types the translation found for computed columns (CAST ... AS alias).
    /// </summary>
    public class Anweisung
    {
        public string Sql;
        public string Original;
        public string Befehl = "";
        public bool Überspringen;
        /// <summary>The statement reads the database list (sys.databases, master..sysdatabases).</summary>
        public bool BrauchtDatenbankListe;
        /// <summary>The statement reads the backup history (msdb.dbo.backupset).</summary>
        public bool BrauchtSicherungsListe;
        public readonly Dictionary<string, string> AliasTypen = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        /// <summary>Declared types of the outermost select list by position (see Ergebnistypen); null if unknown.</summary>
        public List<string> ErgebnisTypen;
        public List<Token> Tokens;

        public ushort TdsBefehl
        {
            get
            {
                switch (Befehl)
                {
                    case "SELECT": return 0xC1;
                    case "INSERT": return 0xC3;
                    case "DELETE": return 0xC4;
                    case "UPDATE": return 0xC5;
                    default: return 0;
                }
            }
        }
    }

    /// <summary>
    /// Token-level rewrite of T-SQL; the column types of the database help to tell string '+' from numeric '+'.
    /// </summary>
    public class TSqlÜbersetzer
    {
        private readonly Func<string, Spalte> mSpaltenTyp;

        /// <summary>Tells whether a parameter (@name) holds text, for '+' between parameters.</summary>
        public Func<string, bool> IstTextParameter = n => false;

        /// <summary>Name of the session's database, for DB_NAME().</summary>
        public string DatenbankName = "master";

        private static readonly HashSet<string> Anfangswörter = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "SELECT", "INSERT", "UPDATE", "DELETE", "DECLARE", "SET", "IF", "ELSE", "CREATE", "DROP", "ALTER", "EXEC", "EXECUTE",
            "PRINT", "TRUNCATE", "BEGIN", "END", "COMMIT", "ROLLBACK", "SAVE", "USE", "GRANT", "RETURN", "BACKUP"
        };

        /// <summary>
        /// Some mappings differ from SQL Server. ASCII gives the Unicode code point rather than the
        /// code page byte. CHAR builds any Unicode character, where SQL Server gives NULL above
        /// 255. SUBSTRING with a negative start counts from the end in SQLite's substr, where SQL
        /// Server counts from before the first character, so SUBSTRING('abc', -1, 3) gives 'c' here
        /// but 'a' there.
        /// </summary>
        private static readonly Dictionary<string, string> Funktionsnamen = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "GETDATE", "tsql_getdate" }, { "SYSDATETIME", "tsql_getdate" }, { "GETUTCDATE", "tsql_getutcdate" },
            { "SYSUTCDATETIME", "tsql_getutcdate" }, { "SYSDATETIMEOFFSET", "tsql_getdate" }, { "LEN", "tsql_len" },
            { "DATALENGTH", "tsql_datalength" }, { "ISNUMERIC", "tsql_isnumeric" }, { "ISNULL", "ifnull" }, { "CHARINDEX", "tsql_charindex" },
            { "LEFT", "tsql_left" }, { "RIGHT", "tsql_right" }, { "SUBSTRING", "substr" }, { "NEWID", "tsql_newid" },
            { "SCOPE_IDENTITY", "last_insert_rowid" }, { "CEILING", "tsql_ceiling" }, { "FLOOR", "tsql_floor" },
            { "POWER", "tsql_power" }, { "REVERSE", "tsql_reverse" }, { "REPLICATE", "tsql_replicate" }, { "SPACE", "tsql_space" },
            { "CONCAT", "tsql_concat" }, { "COUNT_BIG", "count" }, { "YEAR", "tsql_year" }, { "MONTH", "tsql_month" },
            { "DAY", "tsql_day" }, { "STR", "tsql_str" }, { "SQUARE", "tsql_square" }, { "SIGN", "tsql_sign" },
            { "ROUND", "tsql_round" }, { "DATEFROMPARTS", "tsql_datefromparts" }, { "EOMONTH", "tsql_eomonth" },
            { "ASCII", "unicode" },
            { "UNICODE", "unicode" }, { "NCHAR", "char" }, { "CHAR", "char" }, { "TRIM", "trim" }
        };

        public TSqlÜbersetzer(Func<string, Spalte> pSpaltenTyp)
        {
            mSpaltenTyp = pSpaltenTyp;
        }

        // ---------------------------------------------------------------- tokens

        public static List<Token> Zerlege(string pSql)
        {
            var t = new List<Token>();
            int i = 0, n = pSql.Length;
            while (i < n)
            {
                char c = pSql[i];
                int s = i;
                if (char.IsWhiteSpace(c))
                {
                    while (i < n && char.IsWhiteSpace(pSql[i])) i++;
                    t.Add(new Token(TokenArt.Leer, pSql.Substring(s, i - s)));
                }
                else if (c == '-' && i + 1 < n && pSql[i + 1] == '-')
                {
                    while (i < n && pSql[i] != '\n') i++;
                    t.Add(new Token(TokenArt.Leer, " "));
                }
                else if (c == '/' && i + 1 < n && pSql[i + 1] == '*')
                {
                    int e = pSql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = e < 0 ? n : e + 2;
                    t.Add(new Token(TokenArt.Leer, " "));
                }
                else if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && pSql[i + 1] == '\''))
                {
                    if (c != '\'') i++;
                    int a = i;
                    i++;
                    while (i < n)
                    {
                        if (pSql[i] == '\'')
                        {
                            if (i + 1 < n && pSql[i + 1] == '\'') { i += 2; continue; }
                            break;
                        }
                        i++;
                    }
                    i = Math.Min(i + 1, n);
                    t.Add(new Token(TokenArt.Text, pSql.Substring(a, i - a)));
                }
                else if (c == '[')
                {
                    i++;
                    while (i < n)
                    {
                        if (pSql[i] == ']')
                        {
                            if (i + 1 < n && pSql[i + 1] == ']') { i += 2; continue; }
                            break;
                        }
                        i++;
                    }
                    i = Math.Min(i + 1, n);
                    t.Add(new Token(TokenArt.Name, pSql.Substring(s, i - s)));
                }
                else if (c == '"')
                {
                    i++;
                    while (i < n && pSql[i] != '"') i++;
                    i = Math.Min(i + 1, n);
                    string lName = pSql.Substring(s + 1, Math.Max(0, i - s - 2));
                    t.Add(new Token(TokenArt.Name, "[" + lName.Replace("]", "]]") + "]"));
                }
                else if (c == '0' && i + 1 < n && (pSql[i + 1] == 'x' || pSql[i + 1] == 'X'))
                {
                    i += 2;
                    while (i < n && Uri.IsHexDigit(pSql[i])) i++;
                    string lHex = pSql.Substring(s + 2, i - s - 2);
                    if (lHex.Length % 2 == 1) lHex = "0" + lHex;
                    t.Add(new Token(TokenArt.Zahl, "x'" + lHex + "'"));
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(pSql[i + 1])))
                {
                    while (i < n && (char.IsDigit(pSql[i]) || pSql[i] == '.')) i++;
                    if (i < n && (pSql[i] == 'e' || pSql[i] == 'E') && i + 1 < n && (char.IsDigit(pSql[i + 1]) || pSql[i + 1] == '-' || pSql[i + 1] == '+'))
                    {
                        i += 2;
                        while (i < n && char.IsDigit(pSql[i])) i++;
                    }
                    t.Add(new Token(TokenArt.Zahl, pSql.Substring(s, i - s)));
                }
                else if (c == '@')
                {
                    i++;
                    if (i < n && pSql[i] == '@') i++;
                    while (i < n && IstNamenZeichen(pSql[i])) i++;
                    t.Add(new Token(TokenArt.Variable, pSql.Substring(s, i - s)));
                }
                else if (char.IsLetter(c) || c == '_' || c == '#')
                {
                    while (i < n && IstNamenZeichen(pSql[i])) i++;
                    t.Add(new Token(TokenArt.Wort, pSql.Substring(s, i - s)));
                }
                else
                {
                    string lZwei = i + 1 < n ? pSql.Substring(i, 2) : "";
                    if (lZwei == "<=" || lZwei == ">=" || lZwei == "<>" || lZwei == "!=" || lZwei == "||" || lZwei == "!<" || lZwei == "!>")
                    {
                        i += 2;
                        t.Add(new Token(TokenArt.Zeichen, lZwei == "!<" ? ">=" : lZwei == "!>" ? "<=" : lZwei));
                    }
                    else
                    {
                        i++;
                        t.Add(new Token(TokenArt.Zeichen, c.ToString()));
                    }
                }
            }
            return t;
        }

        private static bool IstNamenZeichen(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '$' || c == '@';

        private static string Verbinde(IEnumerable<Token> pTokens)
        {
            var sb = new StringBuilder();
            foreach (Token t in pTokens) sb.Append(t.Wert);
            return sb.ToString();
        }

        private static int NächstesSignifikantes(List<Token> t, int i)
        {
            i++;
            while (i < t.Count && t[i].Art == TokenArt.Leer) i++;
            return i;
        }

        private static int VorigesSignifikantes(List<Token> t, int i)
        {
            i--;
            while (i >= 0 && t[i].Art == TokenArt.Leer) i--;
            return i;
        }

        /// <summary>Index of the ')' that closes the '(' at pÖffnend.</summary>
        private static int Schliessende(List<Token> t, int pÖffnend)
        {
            int lTiefe = 0;
            for (int i = pÖffnend; i < t.Count; i++)
            {
                if (t[i].Ist("(")) lTiefe++;
                else if (t[i].Ist(")")) { lTiefe--; if (lTiefe == 0) return i; }
            }
            return t.Count - 1;
        }

        // ---------------------------------------------------------------- statements

        /// <summary>
        /// Splits a batch into statements (T-SQL needs no ';' between them) and translates each.
        /// </summary>
        public List<Anweisung> Übersetze(string pSql)
        {
            var lErgebnis = new List<Anweisung>();
            foreach (List<Token> lTeil in Teile(Zerlege(pSql)))
            {
                List<Anweisung> lSpalten = ÜbersetzeAlterTableAdd(lTeil);
                if (lSpalten != null) lErgebnis.AddRange(lSpalten);
                else lErgebnis.Add(ÜbersetzeAnweisung(lTeil));
            }
            return lErgebnis;
        }

        private static List<List<Token>> Teile(List<Token> t)
        {
            var lTeile = new List<List<Token>>();
            var lAktuell = new List<Token>();
            int lTiefe = 0, lCase = 0;
            string lErstes = null;
            bool lValuesGesehen = false, lSetGesehen = false;
            Token lVoriges = null;

            Action lAbschliessen = () =>
            {
                if (lAktuell.Any(x => x.Art != TokenArt.Leer)) lTeile.Add(lAktuell);
                lAktuell = new List<Token>();
                lErstes = null;
                lValuesGesehen = lSetGesehen = false;
                lVoriges = null;
            };

            foreach (Token k in t)
            {
                if (k.Art == TokenArt.Leer) { lAktuell.Add(k); continue; }
                if (k.Ist("(")) lTiefe++;
                if (k.Ist(")")) lTiefe--;
                if (k.Ist(";") && lTiefe == 0) { lAbschliessen(); continue; }
                bool lCaseTeil = false;
                if (k.Ist("CASE")) lCase++;
                else if (k.Ist("END") && lCase > 0) { lCase--; lCaseTeil = true; }
                else if (k.Ist("ELSE") && lCase > 0) lCaseTeil = true;

                if (lTiefe == 0 && !lCaseTeil && k.Art == TokenArt.Wort && lErstes != null && Anfangswörter.Contains(k.Wert))
                {
                    string w = k.Wert.ToUpperInvariant();
                    string v = lVoriges?.Wert.ToUpperInvariant() ?? "";
                    bool lNeu = true;
                    if (w == "SELECT" && (v == "UNION" || v == "ALL" || v == "EXCEPT" || v == "INTERSECT" || v == "AS" || v == "FOR" ||
                        (lErstes == "INSERT" && !lValuesGesehen) || lErstes == "WITH")) lNeu = false;
                    else if ((w == "INSERT" || w == "UPDATE" || w == "DELETE") && (lErstes == "CREATE" || lErstes == "ALTER") && (v == "ON" || v == "FOR" || v == "AFTER" || v == "OF" || v == ",")) lNeu = false;
                    else if (w == "SET" && ((lErstes == "UPDATE" && !lSetGesehen) || lErstes == "CREATE" || lErstes == "ALTER")) lNeu = false;
                    if (lNeu) lAbschliessen();
                }
                if (lErstes == null) lErstes = k.Art == TokenArt.Wort ? k.Wert.ToUpperInvariant() : "";
                if (k.Ist("VALUES")) lValuesGesehen = true;
                if (k.Ist("SET")) lSetGesehen = true;
                lAktuell.Add(k);
                lVoriges = k;
                // BEGIN (of a block), END and ELSE stand alone.
                if (lTiefe == 0 && !lCaseTeil && (lErstes == "ELSE" || lErstes == "END")) lAbschliessen();
            }
            lAbschliessen();
            return lTeile;
        }

        /// <summary>
        /// ALTER TABLE t ADD col type, col type ...: one SQLite ALTER TABLE ... ADD COLUMN per column,
        /// translated as in CREATE TABLE. ADD CONSTRAINT is dropped (SQLite cannot add constraints).
        /// Null when the statement is something else.
        /// </summary>
        private List<Anweisung> ÜbersetzeAlterTableAdd(List<Token> t)
        {
            var lSignifikant = t.Where(x => x.Art != TokenArt.Leer).ToList();
            if (lSignifikant.Count < 5 || !lSignifikant[0].Ist("ALTER") || !lSignifikant[1].Ist("TABLE")) return null;
            int lAdd = lSignifikant.FindIndex(x => x.Ist("ADD"));
            if (lAdd < 0) return null;
            string lOriginal = Verbinde(t).Trim();
            Token lNächstes = lSignifikant[lAdd + 1];
            if (lNächstes.Ist("CONSTRAINT") || lNächstes.Ist("PRIMARY") || lNächstes.Ist("FOREIGN") || lNächstes.Ist("UNIQUE") || lNächstes.Ist("CHECK"))
            {
                // The constraint is dropped and never checked on later writes, while SQL Server
                // adds and enforces it.
                return new List<Anweisung> { new Anweisung { Original = lOriginal, Befehl = "ALTER", Überspringen = true, Sql = "" } };
            }
            var lTabelle = lSignifikant.GetRange(2, lAdd - 2);
            EntferneSchema(lTabelle);
            int lAddIndex = t.IndexOf(lSignifikant[lAdd]);
            var lCreate = Zerlege("CREATE TABLE x (");
            lCreate.AddRange(t.Skip(lAddIndex + 1));
            lCreate.Add(new Token(TokenArt.Zeichen, ")"));
            List<Token> lÜbersetzt = ÜbersetzeCreateTable(lCreate);
            int lAuf = lÜbersetzt.FindIndex(x => x.Ist("("));
            var lErgebnis = new List<Anweisung>();
            var lSpalte = new List<Token>();
            int lTiefe = 0;
            for (int i = lAuf + 1; i < lÜbersetzt.Count; i++)
            {
                Token k = lÜbersetzt[i];
                if (k.Ist("(")) lTiefe++;
                if (k.Ist(")")) lTiefe--;
                if ((lTiefe == 0 && k.Ist(",")) || lTiefe < 0)
                {
                    lErgebnis.Add(new Anweisung
                    {
                        Original = lOriginal,
                        Befehl = "ALTER",
                        Sql = "ALTER TABLE " + Verbinde(lTabelle) + " ADD COLUMN " + Verbinde(lSpalte).Trim()
                    });
                    lSpalte = new List<Token>();
                    if (lTiefe < 0) break;
                    continue;
                }
                lSpalte.Add(k);
            }
            return lErgebnis;
        }

        private Anweisung ÜbersetzeAnweisung(List<Token> t)
        {
            var a = new Anweisung { Original = Verbinde(t).Trim() };
            int lErstes = NächstesSignifikantes(t, -1);
            string w = lErstes < t.Count ? t[lErstes].Wert.ToUpperInvariant() : "";
            a.Befehl = w;

            if (w == "SET")
            {
                // SET NOCOUNT / XACT_ABORT / TRANSACTION ISOLATION LEVEL / DATEFORMAT ...: session options.
                int lZweites = NächstesSignifikantes(t, lErstes);
                // Every such option is dropped, so SET DATEFORMAT, SET DATEFIRST, SET XACT_ABORT
                // or SET IDENTITY_INSERT have no effect here, unlike in SQL Server.
                if (lZweites < t.Count && t[lZweites].Art != TokenArt.Variable) { a.Überspringen = true; a.Sql = ""; return a; }
            }
            if (w == "USE" || w == "PRINT" || w == "GRANT" || w == "GO")
            {
                // USE does not switch the database and PRINT sends no message here; SQL Server
                // carries out both.
                a.Überspringen = true;
                a.Sql = "";
                return a;
            }
            if (w == "BEGIN" || w == "COMMIT" || w == "ROLLBACK" || w == "SAVE")
            {
                a.Tokens = t;
                a.Sql = Verbinde(t).Trim();
                return a;
            }

            t = new List<Token>(t);
            if (w == "CREATE" && t.Skip(lErstes + 1).FirstOrDefault(x => x.Art != TokenArt.Leer)?.Ist("TABLE") == true)
            {
                t = ÜbersetzeCreateTable(t);
            }
            ÜbersetzeDatenbankListe(t, a);
            ÜbersetzeSicherungsListe(t, a);
            EntferneSchema(t);
            // INSERT [t] (...) and DELETE [t] WHERE ... : SQLite wants INTO / FROM.
            int lZiel = NächstesSignifikantes(t, lErstes);
            if (w == "INSERT" && lZiel < t.Count && !t[lZiel].Ist("INTO")) t.Insert(lZiel, new Token(TokenArt.Wort, "INTO "));
            if (w == "DELETE" && lZiel < t.Count && !t[lZiel].Ist("FROM")) t.Insert(lZiel, new Token(TokenArt.Wort, "FROM "));
            ÜbersetzeDatumsliterale(t, w);
            ÜbersetzeFunktionen(t, a);
            ÜbersetzeTop(t);
            ÜbersetzeOffsetFetch(t);
            while (ÜbersetzeApply(t)) { }
            ÜbersetzeVerkettung(t);
            ÜbersetzeHinweise(t);
            KlammereVerschachtelteJoins(t);
            ÜbersetzeTempTabellen(t);
            ÜbersetzeOutput(t);
            if (w == "SELECT") a.ErgebnisTypen = Ergebnistypen.Ermittle(t, mSpaltenTyp);
            if (a.ErgebnisTypen == null) SammleAliasTypen(t, a);
            a.Tokens = t;
            a.Sql = Verbinde(t).Trim();
            return a;
        }

        /// <summary>
        /// A text literal written into a datetime column (INSERT ... (columns) VALUES, UPDATE ... SET column = '...')
        /// is stored as SQL Server converts it, in the form of a date parameter (Werte.FürSqlite), so that later
        /// comparisons with parameters (DataAdapter concurrency checks) match.
        /// </summary>
        private void ÜbersetzeDatumsliterale(List<Token> t, string w)
        {
            if (w == "INSERT")
            {
                int lAuf = t.FindIndex(x => x.Ist("("));
                int lValues = t.FindIndex(x => x.Ist("VALUES"));
                if (lAuf < 0 || lValues < lAuf) return;
                List<List<int>> lSpalten = Glieder(t, lAuf, Schliessende(t, lAuf));
                // VALUES (...), (...): one list of values per row
                for (int i = NächstesSignifikantes(t, lValues); i < t.Count && t[i].Ist("("); i = NächstesSignifikantes(t, i))
                {
                    int lZu = Schliessende(t, i);
                    List<List<int>> lWerte = Glieder(t, i, lZu);
                    for (int j = 0; j < lWerte.Count && j < lSpalten.Count; j++)
                    {
                        if (lSpalten[j].Count > 0) SetzeDatumsliteral(t, t[lSpalten[j].Last()], lWerte[j]);
                    }
                    i = NächstesSignifikantes(t, lZu);
                    if (i >= t.Count || !t[i].Ist(",")) break;
                }
            }
            else if (w == "UPDATE")
            {
                int lSet = t.FindIndex(x => x.Ist("SET"));
                if (lSet < 0) return;
                int lEnde = lSet + 1, lTiefe = 0;
                for (; lEnde < t.Count; lEnde++)
                {
                    if (t[lEnde].Ist("(")) lTiefe++;
                    else if (t[lEnde].Ist(")")) lTiefe--;
                    else if (lTiefe == 0 && (t[lEnde].Ist("WHERE") || t[lEnde].Ist("FROM") || t[lEnde].Ist("OUTPUT"))) break;
                }
                foreach (List<int> lZuweisung in Glieder(t, lSet, lEnde))
                {
                    int lGleich = lZuweisung.FindIndex(x => t[x].Ist("="));
                    if (lGleich > 0) SetzeDatumsliteral(t, t[lZuweisung[lGleich - 1]], lZuweisung.Skip(lGleich + 1).ToList());
                }
            }
        }

        /// <summary>The significant tokens between pAuf and pZu, split at the commas of depth 0.</summary>
        private static List<List<int>> Glieder(List<Token> t, int pAuf, int pZu)
        {
            var lGlieder = new List<List<int>> { new List<int>() };
            int lTiefe = 0;
            for (int i = pAuf + 1; i < pZu && i < t.Count; i++)
            {
                if (t[i].Ist("(")) lTiefe++;
                else if (t[i].Ist(")")) lTiefe--;
                if (lTiefe == 0 && t[i].Ist(",")) lGlieder.Add(new List<int>());
                else if (t[i].Art != TokenArt.Leer) lGlieder[lGlieder.Count - 1].Add(i);
            }
            return lGlieder;
        }

        private void SetzeDatumsliteral(List<Token> t, Token pSpalte, List<int> pWert)
        {
            if (pWert.Count != 1 || t[pWert[0]].Art != TokenArt.Text) return;
            Spalte s = mSpaltenTyp(pSpalte.Bezeichner);
            if (s == null || s.Art != SpaltenArt.DateTime) return;
            string lText = t[pWert[0]].Wert;
            DateTime d;
            try { d = Werte.ParseDatum(lText.Substring(1, lText.Length - 2).Replace("''", "'")); }
            catch (FormatException) { return; }
            t[pWert[0]] = new Token(TokenArt.Text, "'" + Werte.FürSqlite(d) + "'");
        }

        /// <summary>
        /// sys.databases, master.sys.databases, master..sysdatabases and master.dbo.sysdatabases become
        /// the session's temp table [sys_databases] (filled from the data folder before the statement).
        /// </summary>
        private static void ÜbersetzeDatenbankListe(List<Token> t, Anweisung a)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!(t[i].Art == TokenArt.Wort || t[i].Art == TokenArt.Name)) continue;
                string n = t[i].Bezeichner.ToLowerInvariant();
                if (n != "databases" && n != "sysdatabases") continue;
                int lStart = i;
                while (lStart >= 1 && t[lStart - 1].Ist(".") )
                {
                    lStart--;
                    if (lStart >= 1 && (t[lStart - 1].Art == TokenArt.Wort || t[lStart - 1].Art == TokenArt.Name) &&
                        (t[lStart - 1].Bezeichner.Equals("sys", StringComparison.OrdinalIgnoreCase) || t[lStart - 1].Bezeichner.Equals("dbo", StringComparison.OrdinalIgnoreCase) || t[lStart - 1].Bezeichner.Equals("master", StringComparison.OrdinalIgnoreCase)))
                    {
                        lStart--;
                    }
                }
                if (lStart == i && n == "databases") continue;
                t.RemoveRange(lStart, i - lStart + 1);
                t.Insert(lStart, new Token(TokenArt.Name, "[sys_databases]"));
                a.BrauchtDatenbankListe = true;
                i = lStart;
            }
        }

        /// <summary>
        /// msdb.dbo.backupset and msdb..backupset become the session's temp table [msdb_backupset]
        /// (filled from the backups recorded in msdb before the statement).
        /// </summary>
        private static void ÜbersetzeSicherungsListe(List<Token> t, Anweisung a)
        {
            for (int i = 4; i < t.Count; i++)
            {
                if (!(t[i].Art == TokenArt.Wort || t[i].Art == TokenArt.Name) || !t[i].Bezeichner.Equals("backupset", StringComparison.OrdinalIgnoreCase) || !t[i - 1].Ist(".")) continue;
                int lStart = t[i - 2].Ist(".") ? i - 3 : i - 4;
                if (!t[lStart].Bezeichner.Equals("msdb", StringComparison.OrdinalIgnoreCase)) continue;
                t.RemoveRange(lStart, i - lStart + 1);
                t.Insert(lStart, new Token(TokenArt.Name, "[msdb_backupset]"));
                a.BrauchtSicherungsListe = true;
                i = lStart;
            }
        }

        /// <summary>[dbo].[x], dbo.x and Database.dbo.x become x.</summary>
        private static void EntferneSchema(List<Token> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if ((t[i].Art == TokenArt.Name || t[i].Art == TokenArt.Wort) &&
                    (t[i].Bezeichner.Equals("dbo", StringComparison.OrdinalIgnoreCase) || t[i].Bezeichner.Equals("sys", StringComparison.OrdinalIgnoreCase) && false) &&
                    i + 2 < t.Count && t[i + 1].Ist(".") && (t[i + 2].Art == TokenArt.Name || t[i + 2].Art == TokenArt.Wort))
                {
                    int lStart = i;
                    // Database.dbo.x
                    if (i >= 2 && t[i - 1].Ist(".") && (t[i - 2].Art == TokenArt.Name || t[i - 2].Art == TokenArt.Wort)) lStart = i - 2;
                    t.RemoveRange(lStart, i + 2 - lStart);
                    i = lStart;
                }
            }
        }

        /// <summary>Word after '(' as a string literal: DATEADD(day, ...) becomes tsql_dateadd('day', ...).</summary>
        private static void ErstesArgumentAlsText(List<Token> t, int pKlammer)
        {
            int lArg = NächstesSignifikantes(t, pKlammer);
            if (lArg < t.Count && (t[lArg].Art == TokenArt.Wort || t[lArg].Art == TokenArt.Name))
            {
                t[lArg] = new Token(TokenArt.Text, "'" + t[lArg].Bezeichner.ToLowerInvariant() + "'");
            }
        }

        private void ÜbersetzeFunktionen(List<Token> t, Anweisung a)
        {
            for (int i = 0; i < t.Count; i++)
            {
                Token k = t[i];
                if (k.Art == TokenArt.Variable)
                {
                    // @@ROWCOUNT becomes SQLite's changes(), which counts only the rows of the
                    // last INSERT, UPDATE or DELETE, so after a SELECT it still reports that
                    // earlier count, where SQL Server gives the number of rows selected.
                    if (k.Wert.Equals("@@ROWCOUNT", StringComparison.OrdinalIgnoreCase)) t[i] = new Token(TokenArt.Wort, "changes()");
                    else if (k.Wert.Equals("@@IDENTITY", StringComparison.OrdinalIgnoreCase)) t[i] = new Token(TokenArt.Wort, "last_insert_rowid()");
                    else if (k.Wert.Equals("@@TRANCOUNT", StringComparison.OrdinalIgnoreCase)) t[i] = new Token(TokenArt.Wort, "0");
                    else if (k.Wert.Equals("@@VERSION", StringComparison.OrdinalIgnoreCase)) t[i] = new Token(TokenArt.Text, "'Microsoft SQL Server 2012 (stand-in over SQLite)'");
                    else if (k.Wert.Equals("@@SPID", StringComparison.OrdinalIgnoreCase)) t[i] = new Token(TokenArt.Zahl, "51");
                    continue;
                }
                if (k.Art != TokenArt.Wort) continue;
                if (k.Ist("CURRENT_TIMESTAMP")) { t[i] = new Token(TokenArt.Wort, "tsql_getdate()"); continue; }
                if (k.Ist("OBJECT_ID") && i + 3 < t.Count && t[i + 1].Ist("(") && t[i + 2].Art == TokenArt.Text)
                {
                    // OBJECT_ID('[dbo].[x]' [, 'U']): the rowid of the table or view x, else NULL
                    int lZu = Schliessende(t, i + 1);
                    string lObjekt = t[i + 2].Wert.Trim('\'').Replace("''", "'");
                    lObjekt = lObjekt.Substring(lObjekt.LastIndexOf('.') + 1).Trim('[', ']').Replace("'", "''");
                    t.RemoveRange(i, lZu - i + 1);
                    t.InsertRange(i, Zerlege("(SELECT rowid FROM sqlite_master WHERE type IN ('table', 'view') AND name = '" + lObjekt +
                        "' COLLATE NOCASE UNION ALL SELECT rowid FROM sqlite_temp_master WHERE name = '" + lObjekt + "' COLLATE NOCASE LIMIT 1)"));
                    continue;
                }
                if (k.Ist("DB_NAME") && i + 2 < t.Count && t[i + 1].Ist("(") && t[i + 2].Ist(")"))
                {
                    t.RemoveRange(i, 3);
                    t.Insert(i, new Token(TokenArt.Text, "'" + DatenbankName.Replace("'", "''") + "'"));
                    continue;
                }
                int lKlammer = NächstesSignifikantes(t, i);
                if (lKlammer >= t.Count || !t[lKlammer].Ist("(")) continue;
                int lVor = VorigesSignifikantes(t, i);
                if (lVor >= 0 && t[lVor].Ist(".")) continue;
                string lName = k.Wert.ToUpperInvariant();

                if (lName == "DATEADD" || lName == "DATEDIFF" || lName == "DATEPART" || lName == "DATENAME" || lName == "DATEDIFF_BIG")
                {
                    t[i] = new Token(TokenArt.Wort, "tsql_" + (lName == "DATEDIFF_BIG" ? "datediff" : lName.ToLowerInvariant()));
                    ErstesArgumentAlsText(t, lKlammer);
                }
                else if (lName == "CONVERT" || lName == "TRY_CONVERT")
                {
                    // CONVERT(type, expr [, style]) -> tsql_convert('type', expr [, style])
                    int lKomma = lKlammer + 1, lTiefe = 0;
                    for (; lKomma < t.Count; lKomma++)
                    {
                        if (t[lKomma].Ist("(")) lTiefe++;
                        else if (t[lKomma].Ist(")")) lTiefe--;
                        else if (t[lKomma].Ist(",") && lTiefe == 0) break;
                    }
                    string lTyp = Verbinde(t.GetRange(lKlammer + 1, lKomma - lKlammer - 1)).Trim();
                    t.RemoveRange(lKlammer + 1, lKomma - lKlammer - 1);
                    t.Insert(lKlammer + 1, new Token(TokenArt.Text, "'" + lTyp.Replace("'", "''") + "'"));
                    // TRY_CONVERT becomes the same tsql_convert as CONVERT, and TRY_CAST below the
                    // same tsql_cast as CAST, so a value that cannot be converted makes the call
                    // fail here instead of giving NULL as in SQL Server.
                    t[i] = new Token(TokenArt.Wort, "tsql_convert");
                }
                else if (lName == "CAST" || lName == "TRY_CAST")
                {
                    // CAST(expr AS type) -> tsql_convert('type', expr)
                    int lEnde = Schliessende(t, lKlammer);
                    int lAs = -1, lTiefe = 0;
                    for (int j = lKlammer + 1; j < lEnde; j++)
                    {
                        if (t[j].Ist("(")) lTiefe++;
                        else if (t[j].Ist(")")) lTiefe--;
                        else if (lTiefe == 0 && t[j].Ist("AS")) lAs = j;
                    }
                    if (lAs < 0) continue;
                    string lTyp = Verbinde(t.GetRange(lAs + 1, lEnde - lAs - 1)).Trim();
                    t.RemoveRange(lAs, lEnde - lAs);
                    t.Insert(lAs, new Token(TokenArt.Text, "'" + lTyp.Replace("'", "''") + "'"));
                    t.Insert(lAs, new Token(TokenArt.Zeichen, ","));
                    // Move the type in front: tsql_cast(expr, 'type') keeps the argument order simple.
                    t[i] = new Token(TokenArt.Wort, "tsql_cast");
                }
                else if (lName == "IIF")
                {
                    t[i] = new Token(TokenArt.Wort, "iif");
                }
                else if (Funktionsnamen.TryGetValue(lName, out string lNeu))
                {
                    if ((lName == "LEFT" || lName == "RIGHT") && lVor >= 0 && t[lVor].Ist("JOIN")) continue;
                    t[i] = new Token(TokenArt.Wort, lNeu);
                }
            }
        }

        /// <summary>
        /// SELECT [DISTINCT] TOP (n) ... becomes SELECT [DISTINCT] ... LIMIT n at the end of that SELECT.
        /// </summary>
        private static void ÜbersetzeTop(List<Token> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].Ist("TOP")) continue;
                int lVor = VorigesSignifikantes(t, i);
                if (lVor < 0) continue;
                if (!(t[lVor].Ist("SELECT") || t[lVor].Ist("DISTINCT") || t[lVor].Ist("ALL"))) continue;
                int lAnfang = t[lVor].Ist("SELECT") ? lVor : VorigesSignifikantes(t, lVor);

                int j = NächstesSignifikantes(t, i);
                List<Token> lAnzahl;
                int lNach;
                if (t[j].Ist("("))
                {
                    int lEnde = Schliessende(t, j);
                    lAnzahl = t.GetRange(j, lEnde - j + 1);
                    lNach = lEnde + 1;
                }
                else
                {
                    lAnzahl = new List<Token> { t[j] };
                    lNach = j + 1;
                }
                int lWeiter = NächstesSignifikantes(t, lNach - 1);
                bool lProzent = false;
                if (lWeiter < t.Count && t[lWeiter].Ist("PERCENT")) { lProzent = true; lNach = lWeiter + 1; lWeiter = NächstesSignifikantes(t, lWeiter); }
                if (lWeiter < t.Count && t[lWeiter].Ist("WITH") && NächstesSignifikantes(t, lWeiter) < t.Count && t[NächstesSignifikantes(t, lWeiter)].Ist("TIES"))
                {
                    lNach = NächstesSignifikantes(t, lWeiter) + 1;
                }

                // End of this SELECT: the ')' closing its scope or the end of the statement.
                int lTiefe = 0, lEndePos = t.Count;
                for (int k = lNach; k < t.Count; k++)
                {
                    if (t[k].Ist("(")) lTiefe++;
                    else if (t[k].Ist(")")) { if (lTiefe == 0) { lEndePos = k; break; } lTiefe--; }
                    else if (lTiefe == 0 && (t[k].Ist("UNION") || t[k].Ist("EXCEPT") || t[k].Ist("INTERSECT"))) { lEndePos = k; break; }
                }
                var lLimit = new List<Token> { new Token(TokenArt.Leer, " "), new Token(TokenArt.Wort, "LIMIT"), new Token(TokenArt.Leer, " ") };
                // PERCENT becomes LIMIT -1, so all rows come back instead of the given percentage,
                // and WITH TIES is dropped, so rows tied with the last one are not added as SQL
                // Server would add them.
                if (lProzent) lLimit.Add(new Token(TokenArt.Zahl, "-1"));
                else lLimit.AddRange(lAnzahl);
                lLimit.Add(new Token(TokenArt.Leer, " "));
                t.InsertRange(lEndePos, lLimit);
                t.RemoveRange(i, lNach - i);
                i = lAnfang;
            }
        }

        /// <summary>
        /// OUTER APPLY (SELECT TOP (1) ...) AS [L], as EF emits it for FirstOrDefault in a projection:
        /// SQLite has no lateral join, so each [L].[c] becomes the correlated scalar subquery
        /// (SELECT [L].[c] FROM (...) AS [L]); CROSS APPLY adds EXISTS (...) to the WHERE of its SELECT.
        /// Returns false when there is no APPLY left.
        /// </summary>
        private static bool ÜbersetzeApply(List<Token> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!(t[i].Ist("OUTER") || t[i].Ist("CROSS"))) continue;
                int lApply = NächstesSignifikantes(t, i);
                if (lApply >= t.Count || !t[lApply].Ist("APPLY")) continue;
                bool lCross = t[i].Ist("CROSS");
                int lAuf = NächstesSignifikantes(t, lApply);
                if (lAuf >= t.Count || !t[lAuf].Ist("(")) return false;
                int lZu = Schliessende(t, lAuf);
                int lAs = NächstesSignifikantes(t, lZu);
                int lAliasIdx = lAs < t.Count && t[lAs].Ist("AS") ? NächstesSignifikantes(t, lAs) : lAs;
                if (lAliasIdx >= t.Count) return false;
                string lAlias = t[lAliasIdx].Bezeichner;
                List<Token> lUnterabfrage = t.GetRange(lAuf, lZu - lAuf + 1);
                t.RemoveRange(i, lAliasIdx - i + 1);

                Func<List<Token>> lQuelle = () =>
                {
                    var q = new List<Token> { new Token(TokenArt.Wort, "FROM"), new Token(TokenArt.Leer, " ") };
                    q.AddRange(lUnterabfrage);
                    q.Add(new Token(TokenArt.Leer, " "));
                    q.Add(new Token(TokenArt.Wort, "AS"));
                    q.Add(new Token(TokenArt.Leer, " "));
                    q.Add(new Token(TokenArt.Name, "[" + lAlias + "]"));
                    return q;
                };

                // CROSS APPLY only filters here: each outer row appears at most once however many
                // rows the subquery yields, whereas SQL Server returns one row per pair; with TOP
                // (1) inside, both agree.
                if (lCross)
                {
                    var lExists = new List<Token> { new Token(TokenArt.Leer, " "), new Token(TokenArt.Wort, "EXISTS"), new Token(TokenArt.Zeichen, "("),
                        new Token(TokenArt.Wort, "SELECT"), new Token(TokenArt.Leer, " "), new Token(TokenArt.Zahl, "1"), new Token(TokenArt.Leer, " ") };
                    lExists.AddRange(lQuelle());
                    lExists.Add(new Token(TokenArt.Zeichen, ")"));
                    lExists.Add(new Token(TokenArt.Leer, " "));
                    // the WHERE of the same SELECT, else a new WHERE where the APPLY stood
                    int lTiefe = 0, lWhere = -1, lEnde = t.Count;
                    for (int k = i; k < t.Count; k++)
                    {
                        if (t[k].Ist("(")) lTiefe++;
                        else if (t[k].Ist(")")) { if (lTiefe == 0) { lEnde = k; break; } lTiefe--; }
                        else if (lTiefe == 0 && t[k].Ist("WHERE")) { lWhere = k; break; }
                    }
                    if (lWhere >= 0)
                    {
                        lExists.Add(new Token(TokenArt.Wort, "AND"));
                        t.InsertRange(lWhere + 1, lExists);
                    }
                    else
                    {
                        lExists.Insert(0, new Token(TokenArt.Wort, " WHERE"));
                        t.InsertRange(i, lExists);
                    }
                }

                // Each OUTER APPLY column becomes its own scalar subquery, which takes only the
                // first row, so a subquery with several rows gives one outer row here but one row
                // per subquery row in SQL Server.
                for (int k = 0; k + 2 < t.Count; k++)
                {
                    if ((t[k].Art == TokenArt.Name || t[k].Art == TokenArt.Wort) && t[k].Bezeichner.Equals(lAlias, StringComparison.OrdinalIgnoreCase) &&
                        t[k + 1].Ist(".") && (t[k + 2].Art == TokenArt.Name || t[k + 2].Art == TokenArt.Wort) && (k == 0 || !t[k - 1].Ist(".")))
                    {
                        var lSkalar = new List<Token> { new Token(TokenArt.Zeichen, "("), new Token(TokenArt.Wort, "SELECT"), new Token(TokenArt.Leer, " "),
                            new Token(TokenArt.Name, "[" + lAlias + "]"), new Token(TokenArt.Zeichen, "."), t[k + 2], new Token(TokenArt.Leer, " ") };
                        lSkalar.AddRange(lQuelle());
                        lSkalar.Add(new Token(TokenArt.Zeichen, ")"));
                        t.RemoveRange(k, 3);
                        t.InsertRange(k, lSkalar);
                        k += lSkalar.Count - 1;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>ORDER BY ... OFFSET n ROWS FETCH NEXT m ROWS ONLY becomes LIMIT m OFFSET n.</summary>
        private static void ÜbersetzeOffsetFetch(List<Token> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].Ist("OFFSET")) continue;
                int j = NächstesSignifikantes(t, i);
                if (j >= t.Count) continue;
                int lAnzahlEnde = t[j].Ist("(") ? Schliessende(t, j) : j;
                int lRows = NächstesSignifikantes(t, lAnzahlEnde);
                if (lRows >= t.Count || !(t[lRows].Ist("ROWS") || t[lRows].Ist("ROW"))) continue;
                var lOffset = t.GetRange(j, lAnzahlEnde - j + 1);
                int lEnde = lRows + 1;
                List<Token> lFetch = new List<Token> { new Token(TokenArt.Zahl, "-1") };
                int f = NächstesSignifikantes(t, lRows);
                if (f < t.Count && t[f].Ist("FETCH"))
                {
                    int lNext = NächstesSignifikantes(t, f);
                    int m = NächstesSignifikantes(t, lNext);
                    int mEnde = t[m].Ist("(") ? Schliessende(t, m) : m;
                    lFetch = t.GetRange(m, mEnde - m + 1);
                    int r = NächstesSignifikantes(t, mEnde);
                    int o = NächstesSignifikantes(t, r);
                    lEnde = o + 1;
                }
                var lNeu = new List<Token> { new Token(TokenArt.Wort, "LIMIT"), new Token(TokenArt.Leer, " ") };
                lNeu.AddRange(lFetch);
                lNeu.Add(new Token(TokenArt.Leer, " "));
                lNeu.Add(new Token(TokenArt.Wort, "OFFSET"));
                lNeu.Add(new Token(TokenArt.Leer, " "));
                lNeu.AddRange(lOffset);
                t.RemoveRange(i, lEnde - i);
                t.InsertRange(i, lNeu);
            }
        }

        /// <summary>
        /// '+' between strings becomes '||': decided by a string literal or a text column on either side.
        /// </summary>
        private void ÜbersetzeVerkettung(List<Token> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].Ist("+")) continue;
                int lVor = VorigesSignifikantes(t, i);
                int lNach = NächstesSignifikantes(t, i);
                // A text literal on either side always turns '+' into concatenation here, so '1' +
                // 1 gives '11', whereas SQL Server converts the text to int by type precedence and
                // gives 2.
                if (IstTextSeite(t, lVor, true) || IstTextSeite(t, lNach, false))
                {
                    t[i] = new Token(TokenArt.Zeichen, "||");
                }
            }
        }

        private bool IstTextSeite(List<Token> t, int i, bool pLinks)
        {
            if (i < 0 || i >= t.Count) return false;
            Token k = t[i];
            if (k.Art == TokenArt.Text) return true;
            if (k.Ist("||")) return true;
            if (k.Art == TokenArt.Variable) return IstTextParameter(k.Wert);
            if (k.Art == TokenArt.Name || (k.Art == TokenArt.Wort && !Anfangswörter.Contains(k.Wert)))
            {
                // For the right side the column name is the last part of a.b
                int j = i;
                if (!pLinks)
                {
                    while (j + 2 < t.Count && t[j + 1].Ist(".") && (t[j + 2].Art == TokenArt.Name || t[j + 2].Art == TokenArt.Wort)) j += 2;
                    int n = NächstesSignifikantes(t, j);
                    if (n < t.Count && t[n].Ist("(")) return false;
                }
                Spalte s = mSpaltenTyp(t[j].Bezeichner);
                return s != null && s.Art == SpaltenArt.NVarChar;
            }
            if (pLinks && k.Ist(")"))
            {
                // ... tsql_cast(x, 'nvarchar(10)') + or a string function call
                int lTiefe = 0;
                for (int j = i; j >= 0; j--)
                {
                    if (t[j].Ist(")")) lTiefe++;
                    else if (t[j].Ist("(")) { lTiefe--; if (lTiefe == 0) { int f = VorigesSignifikantes(t, j); return f >= 0 && IstTextFunktion(t, f, j, i); } }
                }
            }
            if (!pLinks && k.Art == TokenArt.Wort)
            {
                int n = NächstesSignifikantes(t, i);
                if (n < t.Count && t[n].Ist("(")) return IstTextFunktion(t, i, n, Schliessende(t, n));
            }
            return false;
        }

        private static readonly HashSet<string> Textfunktionen = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "tsql_left", "tsql_right", "substr", "upper", "lower", "ltrim", "rtrim", "trim", "replace", "tsql_replicate", "tsql_space",
            "tsql_str", "tsql_reverse", "tsql_concat", "tsql_datename", "char"
        };

        private static bool IstTextFunktion(List<Token> t, int f, int pAuf, int pZu)
        {
            string n = t[f].Wert;
            if (Textfunktionen.Contains(n)) return true;
            if (n == "tsql_cast" || n == "tsql_convert")
            {
                string lInhalt = Verbinde(t.GetRange(pAuf, pZu - pAuf + 1)).ToLowerInvariant();
                return lInhalt.Contains("char'") || lInhalt.Contains("char(") || lInhalt.Contains("'nvarchar") || lInhalt.Contains("'varchar") || lInhalt.Contains("'nchar") || lInhalt.Contains("'char");
            }
            return false;
        }

        /// <summary>WITH (NOLOCK) and other table hints are dropped.</summary>
        private static void ÜbersetzeHinweise(List<Token> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].Ist("WITH")) continue;
                int j = NächstesSignifikantes(t, i);
                if (j >= t.Count || !t[j].Ist("(")) continue;
                int k = NächstesSignifikantes(t, j);
                // The hints are only removed: NOLOCK, UPDLOCK, HOLDLOCK and the others change no
                // locking or isolation here as they do in SQL Server.
                if (k < t.Count && (t[k].Ist("NOLOCK") || t[k].Ist("ROWLOCK") || t[k].Ist("UPDLOCK") || t[k].Ist("READPAST") || t[k].Ist("HOLDLOCK") || t[k].Ist("TABLOCK") || t[k].Ist("TABLOCKX") || t[k].Ist("PAD_INDEX") || t[k].Ist("READUNCOMMITTED")))
                {
                    int e = Schliessende(t, j);
                    t.RemoveRange(i, e - i + 1);
                    i--;
                }
            }
        }

        /// <summary>#temp tables become SQLite temp tables.</summary>
        /// <summary>
        /// T-SQL allows a join whose ON follows a nested join ("LEFT JOIN a INNER JOIN b ON .. ON .."); SQLite
        /// needs the nested part in brackets: "LEFT JOIN (a INNER JOIN b ON ..) ON ..".
        /// </summary>
        private static void KlammereVerschachtelteJoins(List<Token> t)
        {
            var lEbenen = new Stack<Stack<int>>();
            lEbenen.Push(new Stack<int>());
            var lEinfügen = new List<KeyValuePair<int, string>>();
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].Ist("(")) lEbenen.Push(new Stack<int>());
                else if (t[i].Ist(")")) { if (lEbenen.Count > 1) lEbenen.Pop(); }
                else if (t[i].Ist("JOIN")) lEbenen.Peek().Push(NächstesSignifikantes(t, i));
                else if (t[i].Ist("ON") && lEbenen.Peek().Count > 0)
                {
                    int lTabelle = lEbenen.Peek().Pop();
                    int lTiefe = 0;
                    bool lVerschachtelt = false;
                    for (int k = lTabelle; k < i; k++)
                    {
                        if (t[k].Ist("(")) lTiefe++;
                        else if (t[k].Ist(")")) lTiefe--;
                        else if (lTiefe == 0 && t[k].Ist("JOIN")) { lVerschachtelt = true; break; }
                    }
                    if (!lVerschachtelt) continue;
                    lEinfügen.Add(new KeyValuePair<int, string>(lTabelle, "("));
                    lEinfügen.Add(new KeyValuePair<int, string>(i, ")"));
                }
            }
            foreach (var lStelle in lEinfügen.OrderByDescending(e => e.Key))
                t.Insert(lStelle.Key, new Token(TokenArt.Zeichen, lStelle.Value));
        }

        private static void ÜbersetzeTempTabellen(List<Token> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].Art == TokenArt.Wort && t[i].Wert.StartsWith("#"))
                {
                    // A ## global temp table also becomes a TEMP table of the one connection, so
                    // other connections cannot see it, unlike in SQL Server.
                    t[i] = new Token(TokenArt.Name, "[" + t[i].Wert + "]");
                    int v = VorigesSignifikantes(t, i);
                    int vv = VorigesSignifikantes(t, v);
                    if (v >= 0 && t[v].Ist("TABLE") && vv >= 0 && t[vv].Ist("CREATE")) t.Insert(v, new Token(TokenArt.Wort, "TEMP "));
                }
            }
        }

        /// <summary>INSERT ... OUTPUT inserted.a, inserted.b VALUES ... becomes INSERT ... VALUES ... RETURNING a, b.</summary>
        private static void ÜbersetzeOutput(List<Token> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].Ist("OUTPUT")) continue;
                int lEnde = i + 1, lTiefe = 0;
                for (; lEnde < t.Count; lEnde++)
                {
                    if (t[lEnde].Ist("(")) lTiefe++;
                    else if (t[lEnde].Ist(")")) lTiefe--;
                    else if (lTiefe == 0 && (t[lEnde].Ist("VALUES") || t[lEnde].Ist("SELECT") || t[lEnde].Ist("WHERE") || t[lEnde].Ist("FROM") || t[lEnde].Ist("DEFAULT") || t[lEnde].Ist("INTO"))) break;
                }
                if (lEnde < t.Count && t[lEnde].Ist("INTO")) return;
                // Both inserted. and deleted. prefixes are stripped, and RETURNING reports values
                // after the change, so deleted.x in an UPDATE gives the new value here, where SQL
                // Server gives the value before it.
                var lSpalten = t.GetRange(i + 1, lEnde - i - 1).Where(x => !(x.Ist("inserted") || x.Ist("deleted"))).ToList();
                for (int k = 0; k < lSpalten.Count - 1; k++)
                {
                    if (lSpalten[k].Ist(".") ) { lSpalten.RemoveAt(k); k--; }
                }
                lSpalten.RemoveAll(x => x.Ist("."));
                t.RemoveRange(i, lEnde - i);
                t.Add(new Token(TokenArt.Leer, " "));
                t.Add(new Token(TokenArt.Wort, "RETURNING"));
                t.AddRange(lSpalten);
                return;
            }
        }

        /// <summary>
        /// For each select item "expr AS alias" that holds a CAST/CONVERT, COUNT or an aggregate over a
        /// column, the declared type of the result column.
        /// </summary>
        private void SammleAliasTypen(List<Token> t, Anweisung a)
        {
            a.AliasTypen.Clear();
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].Ist("AS")) continue;
                int lAlias = NächstesSignifikantes(t, i);
                if (lAlias >= t.Count || (t[lAlias].Art != TokenArt.Name && t[lAlias].Art != TokenArt.Wort)) continue;
                int lVor = VorigesSignifikantes(t, i);
                if (lVor < 0 || !t[lVor].Ist(")") && !t[lVor].Ist("END")) continue;
                // Start of the item: back to the ',' / SELECT / '(' at the same depth.
                int lTiefe = 0, lAnfang = lVor;
                for (; lAnfang >= 0; lAnfang--)
                {
                    if (t[lAnfang].Ist(")")) lTiefe++;
                    else if (t[lAnfang].Ist("(")) { if (lTiefe == 0) break; lTiefe--; }
                    else if (lTiefe == 0 && (t[lAnfang].Ist(",") || t[lAnfang].Ist("SELECT") || t[lAnfang].Ist("DISTINCT"))) break;
                }
                string lTyp = null;
                for (int j = lAnfang + 1; j <= lVor && lTyp == null; j++)
                {
                    Token k = t[j];
                    if (k.Art != TokenArt.Wort) continue;
                    int lK = NächstesSignifikantes(t, j);
                    if (lK > lVor || !t[lK].Ist("(")) continue;
                    int lZu = Schliessende(t, lK);
                    if (k.Wert == "tsql_cast")
                    {
                        for (int m = lZu - 1; m > lK; m--) if (t[m].Art == TokenArt.Text) { lTyp = t[m].Wert.Trim('\'').Replace("''", "'"); break; }
                    }
                    else if (k.Wert == "tsql_convert")
                    {
                        int m = NächstesSignifikantes(t, lK);
                        if (t[m].Art == TokenArt.Text) lTyp = t[m].Wert.Trim('\'');
                    }
                    else if (k.Ist("COUNT")) lTyp = "int";
                    else if (k.Ist("tsql_getdate") || k.Ist("tsql_getutcdate") || k.Ist("tsql_dateadd")) lTyp = "datetime";
                    else if (k.Ist("tsql_len") || k.Ist("tsql_charindex") || k.Ist("tsql_datediff") || k.Ist("tsql_datepart") || k.Ist("tsql_year") || k.Ist("tsql_month") || k.Ist("tsql_day")) lTyp = "int";
                    else if (k.Ist("SUM") || k.Ist("MIN") || k.Ist("MAX") || k.Ist("AVG") || k.Ist("ifnull") || k.Ist("COALESCE") || k.Ist("ABS") || k.Ist("tsql_round"))
                    {
                        for (int m = lK + 1; m < lZu; m++)
                        {
                            if (t[m].Art == TokenArt.Name || (t[m].Art == TokenArt.Wort && !(m + 1 < t.Count && t[m + 1].Ist("(")) && !(m + 1 < t.Count && t[m + 1].Ist("."))))
                            {
                                if (m + 1 < t.Count && t[m + 1].Ist(".")) continue;
                                Spalte s = mSpaltenTyp(t[m].Bezeichner);
                                if (s != null)
                                {
                                    lTyp = s.Art == SpaltenArt.Decimal ? "decimal(" + s.Präzision + "," + s.Skala + ")" :
                                           s.Art == SpaltenArt.Int ? "int" : s.Art == SpaltenArt.BigInt ? "bigint" : s.Art == SpaltenArt.Float ? "float" :
                                           s.Art == SpaltenArt.DateTime ? "datetime" : s.Art == SpaltenArt.Bit && !k.Ist("SUM") ? "bit" :
                                           s.Art == SpaltenArt.Guid ? "uniqueidentifier" : s.Art == SpaltenArt.NVarChar ? "nvarchar(4000)" : null;
                                    break;
                                }
                            }
                        }
                    }
                }
                if (lTyp != null) a.AliasTypen[t[lAlias].Bezeichner] = lTyp;
            }

            // [Outer].[A1] AS [C1] passes the type of a computed inner column on (EF nests its queries).
            bool lGeändert = true;
            while (lGeändert)
            {
                lGeändert = false;
                for (int i = 0; i < t.Count; i++)
                {
                    if (!t[i].Ist("AS")) continue;
                    int lAlias = NächstesSignifikantes(t, i);
                    int lSpalte = VorigesSignifikantes(t, i);
                    if (lAlias >= t.Count || lSpalte < 2 || !t[lSpalte - 1].Ist(".")) continue;
                    if (a.AliasTypen.ContainsKey(t[lAlias].Bezeichner)) continue;
                    string lTyp;
                    if (a.AliasTypen.TryGetValue(t[lSpalte].Bezeichner, out lTyp))
                    {
                        a.AliasTypen[t[lAlias].Bezeichner] = lTyp;
                        lGeändert = true;
                    }
                }
            }
        }

        // ---------------------------------------------------------------- CREATE TABLE

        /// <summary>
        /// CREATE TABLE for SQLite: the declared SQL Server types stay as written (they come back as the
        /// column's declared type), (max) is dropped, an int IDENTITY key becomes INTEGER PRIMARY KEY
        /// AUTOINCREMENT, text columns compare case-insensitively as in SQL Server's default collation.
        /// </summary>
        private static List<Token> ÜbersetzeCreateTable(List<Token> t)
        {
            int lAuf = t.FindIndex(x => x.Ist("("));
            if (lAuf < 0) return t;
            int lZu = Schliessende(t, lAuf);
            // Split the definitions at the commas of depth 1.
            var lDefinitionen = new List<List<Token>>();
            var lAktuell = new List<Token>();
            int lTiefe = 0;
            for (int i = lAuf + 1; i < lZu; i++)
            {
                if (t[i].Ist("(")) lTiefe++;
                if (t[i].Ist(")")) lTiefe--;
                if (lTiefe == 0 && t[i].Ist(",")) { lDefinitionen.Add(lAktuell); lAktuell = new List<Token>(); continue; }
                lAktuell.Add(t[i]);
            }
            lDefinitionen.Add(lAktuell);

            string lIdentitätsSpalte = null;
            foreach (var d in lDefinitionen)
            {
                if (d.Any(x => x.Ist("IDENTITY"))) lIdentitätsSpalte = d.First(x => x.Art != TokenArt.Leer).Bezeichner;
            }
            // A table-level PRIMARY KEY of just the identity column moves into the column.
            bool lIdentitätIstSchlüssel = false;
            if (lIdentitätsSpalte != null)
            {
                foreach (var d in lDefinitionen.ToList())
                {
                    int p = d.FindIndex(x => x.Ist("PRIMARY"));
                    if (p < 0) continue;
                    var lNamen = d.Where(x => x.Art == TokenArt.Name || (x.Art == TokenArt.Wort && !x.Ist("PRIMARY") && !x.Ist("KEY") && !x.Ist("CONSTRAINT") && !x.Ist("CLUSTERED") && !x.Ist("NONCLUSTERED") && !x.Ist("ASC") && !x.Ist("DESC")))
                                  .Select(x => x.Bezeichner).ToList();
                    bool lSpaltenDefinition = d.First(x => x.Art != TokenArt.Leer).Bezeichner == lIdentitätsSpalte;
                    if (lSpaltenDefinition) { lIdentitätIstSchlüssel = true; continue; }
                    int lKlammer = d.FindIndex(x => x.Ist("("));
                    if (lKlammer < 0 || lKlammer < p) continue;
                    var lSchlüssel = d.Skip(lKlammer).Where(x => x.Art == TokenArt.Name || (x.Art == TokenArt.Wort && !x.Ist("ASC") && !x.Ist("DESC"))).Select(x => x.Bezeichner).ToList();
                    if (lSchlüssel.Count == 1 && lSchlüssel[0] == lIdentitätsSpalte)
                    {
                        lDefinitionen.Remove(d);
                        lIdentitätIstSchlüssel = true;
                    }
                }
            }

            var lNeu = new List<Token>(t.GetRange(0, lAuf + 1));
            bool lErste = true;
            foreach (var d0 in lDefinitionen)
            {
                var d = d0.Where(x => !x.Ist("CLUSTERED") && !x.Ist("NONCLUSTERED")).ToList();
                int lErstesIdx = d.FindIndex(x => x.Art != TokenArt.Leer);
                if (lErstesIdx < 0) continue;
                if (!lErste) lNeu.Add(new Token(TokenArt.Zeichen, ","));
                lErste = false;
                Token lKopf = d[lErstesIdx];
                bool lConstraint = lKopf.Ist("CONSTRAINT") || lKopf.Ist("PRIMARY") || lKopf.Ist("UNIQUE") || lKopf.Ist("FOREIGN") || lKopf.Ist("CHECK");
                if (lConstraint) { lNeu.AddRange(d); continue; }

                // column: name type [(n[,m]|max)] rest
                int lTypIdx = d.FindIndex(lErstesIdx + 1, x => x.Art != TokenArt.Leer);
                string lTyp = d[lTypIdx].Bezeichner.ToLowerInvariant();
                int lRest = lTypIdx + 1;
                string lArgumente = "";
                int lAufTyp = NächstesSignifikantes(d, lTypIdx);
                if (lAufTyp < d.Count && d[lAufTyp].Ist("("))
                {
                    int lZuTyp = Schliessende(d, lAufTyp);
                    lArgumente = Verbinde(d.GetRange(lAufTyp, lZuTyp - lAufTyp + 1)).Replace(" ", "");
                    lRest = lZuTyp + 1;
                }
                string lDeklariert = lTyp + lArgumente;
                if (lArgumente.Equals("(max)", StringComparison.OrdinalIgnoreCase))
                {
                    lDeklariert = lTyp == "nvarchar" ? "ntext" : lTyp == "varchar" ? "text" : "image";
                }
                var lÜbrige = d.Skip(lRest).ToList();
                bool lIdentität = lÜbrige.Any(x => x.Ist("IDENTITY"));
                // drop IDENTITY(1,1), COLLATE x, ROWGUIDCOL
                for (int i = 0; i < lÜbrige.Count; i++)
                {
                    if (lÜbrige[i].Ist("IDENTITY"))
                    {
                        int e = i;
                        int n = NächstesSignifikantes(lÜbrige, i);
                        if (n < lÜbrige.Count && lÜbrige[n].Ist("(")) e = Schliessende(lÜbrige, n);
                        // IDENTITY loses its seed and increment, so a key column declared
                        // IDENTITY(100, 5) is numbered 1, 2, 3 here instead of 100, 105, 110 as in
                        // SQL Server.
                        lÜbrige.RemoveRange(i, e - i + 1);
                        i--;
                    }
                    else if (lÜbrige[i].Ist("COLLATE") || lÜbrige[i].Ist("ROWGUIDCOL"))
                    {
                        int n = lÜbrige[i].Ist("COLLATE") ? NächstesSignifikantes(lÜbrige, i) : i;
                        lÜbrige.RemoveRange(i, n - i + 1);
                        i--;
                    }
                }
                lNeu.Add(new Token(TokenArt.Leer, " "));
                lNeu.Add(d[lErstesIdx]);
                lNeu.Add(new Token(TokenArt.Leer, " "));
                // An IDENTITY column that is not the table's single-column key keeps only its
                // declared type, so SQLite generates no values for it, while SQL Server fills it
                // on every insert.
                if (lIdentität && lIdentitätIstSchlüssel)
                {
                    lÜbrige.RemoveAll(x => x.Ist("PRIMARY") || x.Ist("KEY"));
                    lNeu.Add(new Token(TokenArt.Wort, "INTEGER PRIMARY KEY AUTOINCREMENT"));
                }
                else
                {
                    lNeu.Add(new Token(TokenArt.Wort, lDeklariert));
                }
                lNeu.AddRange(lÜbrige);
                Spalte s = Spalte.AusTypName("", lDeklariert);
                // NOCASE folds only the ASCII letters A to Z, so 'ä' and 'Ä' still differ here
                // though SQL Server's case-insensitive collations match them; a column declared
                // with a case-sensitive COLLATE also turns case-insensitive, because its COLLATE
                // clause is dropped.
                if (s != null && (s.Art == SpaltenArt.NVarChar || s.Art == SpaltenArt.Guid)) lNeu.Add(new Token(TokenArt.Wort, " COLLATE NOCASE"));
            }
            lNeu.Add(new Token(TokenArt.Zeichen, ")"));
            // table options after ')' (ON [PRIMARY], TEXTIMAGE_ON ...) are dropped.
            return lNeu;
        }
    }
}
