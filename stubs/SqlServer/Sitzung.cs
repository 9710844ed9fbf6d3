// Stand-in for Microsoft SQL Server: the databases (one SQLite file each, created from the schema
// file when missing) and one client session that runs translated statements on its database.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>
    /// Knows the data folder and the schema file; opens (and on first use creates) a database's SQLite file.
    /// </summary>
    public class DatenbankVerwaltung
    {
        private readonly string mOrdner;
        private readonly string mSchemaDatei;
        private readonly object mSperre = new object();
        private readonly Dictionary<string, Dictionary<string, Spalte>> mKataloge = new Dictionary<string, Dictionary<string, Spalte>>(StringComparer.OrdinalIgnoreCase);

        public DatenbankVerwaltung(string pOrdner, string pSchemaDatei)
        {
            mOrdner = pOrdner;
            mSchemaDatei = pSchemaDatei;
        }

        /// <summary>The databases in the data folder (name, creation time).</summary>
        public List<KeyValuePair<string, DateTime>> ListeDatenbanken()
        {
            return Directory.GetFiles(mOrdner, "*.sqlite")
                .Select(f => new KeyValuePair<string, DateTime>(Path.GetFileNameWithoutExtension(f), File.GetCreationTime(f)))
                .OrderBy(p => p.Key)
                .ToList();
        }

        /// <summary>The SQLite file of a database.</summary>
        private string Datei(string pDatenbank)
        {
            string lName = new string(pDatenbank.Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c).ToArray());
            return Path.Combine(mOrdner, lName + ".sqlite");
        }

        public SqliteConnection Öffne(string pDatenbank)
        {
            string lDatei = Datei(pDatenbank);
            lock (mSperre)
            {
                // Opening a database that has no file yet creates it (from the schema file unless
                // it is master or msdb), unlike SQL Server, which rejects a login to a database
                // that does not exist.
                bool lNeu = !File.Exists(lDatei);
                var lVerbindung = new SqliteConnection("Data Source=" + lDatei + ";Version=3;Journal Mode=Default;");
                lVerbindung.Open();
                Ausführen(lVerbindung, "PRAGMA busy_timeout=15000");
                // WAL stays set in the file (Journal Mode=Default: Open leaves it); changing the mode
                // would wait for the locks of the other connections.
                if (lNeu) Ausführen(lVerbindung, "PRAGMA journal_mode=WAL");
                if (lNeu && pDatenbank.Equals("msdb", StringComparison.OrdinalIgnoreCase))
                {
                    Ausführen(lVerbindung, "CREATE TABLE backupset (backup_set_id integer PRIMARY KEY, database_name nvarchar(128) COLLATE NOCASE, " +
                                           "type char(1), backup_start_date datetime, backup_finish_date datetime)");
                }
                else if (lNeu && mSchemaDatei != null && !pDatenbank.Equals("master", StringComparison.OrdinalIgnoreCase))
                {
                    try
                    {
                        LadeSchema(lVerbindung);
                    }
                    catch
                    {
                        lVerbindung.Dispose();
                        File.Delete(lDatei);
                        throw;
                    }
                }
                return lVerbindung;
            }
        }

        /// <summary>
        /// BACKUP DATABASE pDatenbank TO DISK = pDatei: writes a consistent copy of the database's SQLite
        /// file (VACUUM INTO) and records it in msdb's backupset as a full backup (type D). A name
        /// without folder goes to the backup folder "Sicherungen" in the data folder; an existing file
        /// is replaced.
        /// </summary>
        public void Sichere(string pDatenbank, string pDatei)
        {
            if (!File.Exists(Datei(pDatenbank)))
            {
                // SQL Server reports this as error 911, but Melde finds none of its keywords in
                // this text and sends 50000.
                throw new SqliteException("Database '" + pDatenbank + "' does not exist. Make sure that the name is entered correctly.");
            }
            // A file name without a folder is placed under the data folder's Sicherungen, not SQL
            // Server's default backup directory; a rooted pDatei makes Path.Combine return pDatei
            // itself.
            string lZiel = Path.Combine(mOrdner, "Sicherungen", pDatei);
            Directory.CreateDirectory(Path.GetDirectoryName(lZiel));
            DateTime lBeginn = DateTime.Now;
            using (SqliteConnection lVerbindung = Öffne(pDatenbank))
            using (var c = lVerbindung.CreateCommand())
            {
                // An existing file is always replaced, whereas SQL Server by default (NOINIT)
                // appends a new backup set to it; WITH options are not matched by the regex in
                // Sitzung.Sichere and have no effect here.
                File.Delete(lZiel);
                // The result is a plain SQLite database file, not SQL Server's backup format.
                c.CommandText = "VACUUM INTO @Ziel";
                c.Parameters.Add(new SqliteParameter("@Ziel", lZiel));
                c.ExecuteNonQuery();
            }
            using (SqliteConnection lMsdb = Öffne("msdb"))
            using (var c = lMsdb.CreateCommand())
            {
                c.CommandText = "INSERT INTO backupset (database_name, type, backup_start_date, backup_finish_date) VALUES (@n, 'D', @b, @e)";
                c.Parameters.Add(new SqliteParameter("@n", pDatenbank));
                c.Parameters.Add(new SqliteParameter("@b", Werte.FürSqlite(lBeginn)));
                c.Parameters.Add(new SqliteParameter("@e", Werte.FürSqlite(DateTime.Now)));
                c.ExecuteNonQuery();
            }
        }

        /// <summary>The rows of msdb's backupset (backup history), in the column order of the table.</summary>
        public List<object[]> ListeSicherungen()
        {
            var lZeilen = new List<object[]>();
            using (SqliteConnection lMsdb = Öffne("msdb"))
            using (var c = lMsdb.CreateCommand())
            {
                c.CommandText = "SELECT * FROM backupset";
                using (var r = c.ExecuteReader())
                {
                    while (r.Read())
                    {
                        var lZeile = new object[r.FieldCount];
                        r.GetValues(lZeile);
                        lZeilen.Add(lZeile);
                    }
                }
            }
            return lZeilen;
        }

        private static void Ausführen(SqliteConnection pVerbindung, string pSql)
        {
            using (var c = pVerbindung.CreateCommand())
            {
                c.CommandText = pSql;
                c.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs the schema file (batches separated by GO lines) through the translator into the new database.
        /// </summary>
        private void LadeSchema(SqliteConnection pVerbindung)
        {
            string lText = File.ReadAllText(mSchemaDatei);
            var lÜbersetzer = new TSqlÜbersetzer(n => null);
            Ausführen(pVerbindung, "BEGIN");
            foreach (string lBatch in Regex.Split(lText, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
            {
                var lKatalog = LeseKatalog(pVerbindung);
                lÜbersetzer = new TSqlÜbersetzer(n => { Spalte s; return lKatalog.TryGetValue(n, out s) ? s : null; });
                Match lTrigger = Regex.Match(lBatch, @"^\s*(?:--[^\n]*\n\s*)*CREATE\s+TRIGGER\s+(?:\[?dbo\]?\.)?\[?(\w+)\]?\s+ON\s+(?:\[?dbo\]?\.)?\[?(\w+)\]?\s+AFTER\s+([\w\s,]+?)\s+AS\s+(.+)$",
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (lTrigger.Success)
                {
                    ErzeugeTrigger(pVerbindung, lÜbersetzer, lTrigger);
                    continue;
                }
                foreach (Anweisung a in lÜbersetzer.Übersetze(lBatch))
                {
                    if (a.Überspringen || a.Sql.Length == 0) continue;
                    try
                    {
                        Ausführen(pVerbindung, a.Sql);
                    }
                    catch (Exception ex)
                    {
                        Ausführen(pVerbindung, "ROLLBACK");
                        throw new Exception("schema file: " + ex.Message + " in: " + a.Sql, ex);
                    }
                }
            }
            Ausführen(pVerbindung, "COMMIT");
        }

        /// <summary>
        /// CREATE TRIGGER name ON table AFTER INSERT, UPDATE, DELETE AS statement (schema file): one SQLite
        /// row trigger per event; "SELECT column FROM inserted/deleted" becomes the row's NEW/OLD value
        /// (or no row where the event has none).
        /// </summary>
        private void ErzeugeTrigger(SqliteConnection pVerbindung, TSqlÜbersetzer pÜbersetzer, Match pTrigger)
        {
            foreach (string lEreignis in pTrigger.Groups[3].Value.Split(',').Select(e => e.Trim().ToUpperInvariant()))
            {
                string lRumpf = Regex.Replace(pTrigger.Groups[4].Value, @"SELECT\s+(\[?\w+\]?)\s+FROM\s+(inserted|deleted)\b", m =>
                {
                    bool lNeu = m.Groups[2].Value.Equals("inserted", StringComparison.OrdinalIgnoreCase);
                    if (lNeu ? lEreignis == "DELETE" : lEreignis == "INSERT") return "SELECT NULL WHERE 1 = 0";
                    return "SELECT " + (lNeu ? "NEW." : "OLD.") + m.Groups[1].Value;
                }, RegexOptions.IgnoreCase);
                string lAnweisungen = string.Join("; ", pÜbersetzer.Übersetze(lRumpf).Where(a => !a.Überspringen && a.Sql.Length > 0).Select(a => a.Sql));
                // SQL Server runs an AFTER trigger once per statement, with inserted and deleted
                // holding every affected row; here each event gets a SQLite FOR EACH ROW trigger
                // that sees one row at a time.
                Ausführen(pVerbindung, "CREATE TRIGGER " + pTrigger.Groups[1].Value + "_" + lEreignis + " AFTER " + lEreignis + " ON " +
                    pTrigger.Groups[2].Value + " FOR EACH ROW BEGIN " + lAnweisungen + "; END");
            }
        }

        /// <summary>
        /// The column types of a database, read once and kept until DDL changes them (pNeuLesen).
        /// </summary>
        public Dictionary<string, Spalte> Katalog(string pDatenbank, SqliteConnection pVerbindung, bool pNeuLesen)
        {
            lock (mKataloge)
            {
                Dictionary<string, Spalte> lKatalog;
                if (pNeuLesen || !mKataloge.TryGetValue(pDatenbank, out lKatalog))
                {
                    lKatalog = LeseKatalog(pVerbindung);
                    mKataloge[pDatenbank] = lKatalog;
                }
                return lKatalog;
            }
        }

        /// <summary>
        /// Column name -> declared type over all tables (first table wins), for typing computed columns.
        /// </summary>
        public static Dictionary<string, Spalte> LeseKatalog(SqliteConnection pVerbindung)
        {
            var lKatalog = new Dictionary<string, Spalte>(StringComparer.OrdinalIgnoreCase);
            var lTabellen = new List<string>();
            using (var c = pVerbindung.CreateCommand())
            {
                c.CommandText = "SELECT name FROM sqlite_master WHERE type = 'table'";
                using (var r = c.ExecuteReader()) while (r.Read()) lTabellen.Add(r.GetString(0));
            }
            foreach (string lTabelle in lTabellen)
            {
                using (var c = pVerbindung.CreateCommand())
                {
                    c.CommandText = "PRAGMA table_info([" + lTabelle.Replace("]", "]]") + "])";
                    using (var r = c.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            string lName = Convert.ToString(r["name"]);
                            Spalte s = Spalte.AusTypName(lName, Convert.ToString(r["type"]));
                            if (s != null && !lKatalog.ContainsKey(lName)) lKatalog[lName] = s;
                        }
                    }
                }
            }
            return lKatalog;
        }
    }

    /// <summary>
    /// One client session: its SQLite connection, its transaction and the T-SQL it runs.
    /// </summary>
    public class Sitzung : IDisposable
    {
        private readonly SqliteConnection mVerbindung;
        private Dictionary<string, Spalte> mKatalog;
        private readonly TSqlÜbersetzer mÜbersetzer;
        private static long mTransaktionsZähler;
        private readonly Dictionary<string, object> mVariablen = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Descriptor of the open transaction (8 bytes), null without one.</summary>
        public byte[] Transaktion { get; private set; }

        private readonly DatenbankVerwaltung mVerwaltung;
        private readonly string mDatenbank;

        public Sitzung(DatenbankVerwaltung pVerwaltung, string pDatenbank)
        {
            mVerwaltung = pVerwaltung;
            mVerbindung = pVerwaltung.Öffne(pDatenbank);
            mDatenbank = pDatenbank;
            mKatalog = pVerwaltung.Katalog(pDatenbank, mVerbindung, false);
            mÜbersetzer = new TSqlÜbersetzer(n => { Spalte s; return mKatalog.TryGetValue(n, out s) ? s : null; });
            mÜbersetzer.DatenbankName = pDatenbank;
        }

        /// <summary>Fills the temp table [sys_databases] from the data folder.</summary>
        private void FülleDatenbankListe()
        {
            Befehl("CREATE TEMP TABLE IF NOT EXISTS [sys_databases] (name nvarchar(128) COLLATE NOCASE, database_id int, dbid int, " +
                   "state_desc nvarchar(60), crdate datetime, create_date datetime, compatibility_level int)");
            Befehl("DELETE FROM temp.[sys_databases]");
            // Ids follow the alphabetical order of the files, so a new database can shift them,
            // unlike SQL Server's fixed database_id; every row also gets state ONLINE and
            // compatibility level 110 whatever the database.
            int lId = 1;
            foreach (var lDatenbank in mVerwaltung.ListeDatenbanken())
            {
                using (var c = mVerbindung.CreateCommand())
                {
                    c.CommandText = "INSERT INTO temp.[sys_databases] VALUES (@n, @i, @i, 'ONLINE', @d, @d, 110)";
                    c.Parameters.Add(new SqliteParameter("@n", lDatenbank.Key));
                    c.Parameters.Add(new SqliteParameter("@i", (long)lId++));
                    c.Parameters.Add(new SqliteParameter("@d", Werte.FürSqlite(lDatenbank.Value)));
                    c.ExecuteNonQuery();
                }
            }
        }

        /// <summary>Fills the temp table [msdb_backupset] from msdb's backup history.</summary>
        private void FülleSicherungsListe()
        {
            Befehl("CREATE TEMP TABLE IF NOT EXISTS [msdb_backupset] (backup_set_id integer, database_name nvarchar(128) COLLATE NOCASE, " +
                   "type char(1), backup_start_date datetime, backup_finish_date datetime)");
            Befehl("DELETE FROM temp.[msdb_backupset]");
            foreach (object[] lZeile in mVerwaltung.ListeSicherungen())
            {
                using (var c = mVerbindung.CreateCommand())
                {
                    c.CommandText = "INSERT INTO temp.[msdb_backupset] VALUES (@p0, @p1, @p2, @p3, @p4)";
                    for (int i = 0; i < lZeile.Length; i++) c.Parameters.Add(new SqliteParameter("@p" + i, lZeile[i]));
                    c.ExecuteNonQuery();
                }
            }
        }

        /// <summary>BACKUP DATABASE name|@name TO DISK = 'file'|@file [WITH ...].</summary>
        private void Sichere(Anweisung a, Dictionary<string, object> pWerte)
        {
            // Only the part up to TO DISK is matched, so any WITH clause (INIT, DIFFERENTIAL and
            // so on) is ignored and the backup is always recorded as full.
            var m = Regex.Match(a.Original, @"^\s*BACKUP\s+DATABASE\s+(?<db>@\w+|\[[^\]]+\]|\w+)\s+TO\s+DISK\s*=\s*(?<datei>@\w+|N?'(?:[^']|'')*')", RegexOptions.IgnoreCase);
            if (!m.Success) throw new SqliteException("Incorrect syntax near 'BACKUP'.");
            Func<string, string> lWert = w =>
            {
                object v;
                if (w.StartsWith("@")) return pWerte.TryGetValue(w, out v) ? Convert.ToString(v) : null;
                if (w.StartsWith("[")) return w.Substring(1, w.Length - 2);
                if (w.EndsWith("'")) return w.Substring(w.IndexOf('\'') + 1, w.Length - w.IndexOf('\'') - 2).Replace("''", "'");
                return w;
            };
            mVerwaltung.Sichere(lWert(m.Groups["db"].Value), lWert(m.Groups["datei"].Value));
        }

        public void Dispose()
        {
            try { if (Transaktion != null) Verwerfe(); } catch { }
            mVerbindung.Dispose();
        }

        public void Zurücksetzen()
        {
            if (Transaktion != null) { try { Verwerfe(); } catch { } }
            mVariablen.Clear();
        }

        private void Befehl(string pSql)
        {
            using (var c = mVerbindung.CreateCommand())
            {
                c.CommandText = pSql;
                c.ExecuteNonQuery();
            }
        }

        public byte[] BeginneTransaktion()
        {
            if (Transaktion == null) Befehl("BEGIN");
            Transaktion = BitConverter.GetBytes(System.Threading.Interlocked.Increment(ref mTransaktionsZähler));
            return Transaktion;
        }

        public void Bestätige()
        {
            if (Transaktion != null) Befehl("COMMIT");
            Transaktion = null;
        }

        public void Verwerfe()
        {
            if (Transaktion != null) Befehl("ROLLBACK");
            Transaktion = null;
        }

        public void SetzeSicherungspunkt(string pName) => Befehl("SAVEPOINT [" + pName.Replace("]", "]]") + "]");

        public void ZurückZuSicherungspunkt(string pName) => Befehl("ROLLBACK TO [" + pName.Replace("]", "]]") + "]");

        /// <summary>
        /// Runs a batch (or the statement of sp_executesql) and writes its results, row counts and errors.
        /// </summary>
        public void FühreAus(string pSql, Dictionary<string, object> pParameter, TokenSchreiber pAntwort, bool pRpc)
        {
            byte lDoneToken = pRpc ? TokenSchreiber.TokenDoneInProc : TokenSchreiber.TokenDone;
            List<Anweisung> lAnweisungen;
            try
            {
                mÜbersetzer.IstTextParameter = n => { object v; return pParameter.TryGetValue(n, out v) && v is string; };
                lAnweisungen = mÜbersetzer.Übersetze(pSql);
            }
            catch (Exception ex)
            {
                Melde(pAntwort, ex, pSql, pRpc);
                return;
            }

            var lWerte = new Dictionary<string, object>(pParameter, StringComparer.OrdinalIgnoreCase);
            foreach (var v in mVariablen) if (!lWerte.ContainsKey(v.Key)) lWerte[v.Key] = v.Value;
            try
            {
                FühreAnweisungenAus(lAnweisungen, lWerte, pAntwort, lDoneToken);
            }
            catch (AnweisungsFehler ex)
            {
                Melde(pAntwort, ex.InnerException, ex.Message, pRpc);
                return;
            }

            if (pRpc)
            {
                pAntwort.ReturnStatus(0);
                pAntwort.Done(TokenSchreiber.TokenDoneProc, 0, 0, 0);
            }
            else
            {
                pAntwort.Done(TokenSchreiber.TokenDone, 0, 0, 0);
            }
        }

        /// <summary>An error of one statement, with the statement as message.</summary>
        private class AnweisungsFehler : Exception
        {
            public AnweisungsFehler(string pAnweisung, Exception pFehler) : base(pAnweisung, pFehler) { }
        }

        private void FühreAnweisungenAus(List<Anweisung> lAnweisungen, Dictionary<string, object> lWerte, TokenSchreiber pAntwort, byte lDoneToken)
        {

            bool lÜberspringeNächste = false;
            int lBlockTiefe = 0;
            bool lLetzteBedingung = true;
            for (int i = 0; i < lAnweisungen.Count; i++)
            {
                Anweisung a = lAnweisungen[i];
                Programm.Logge("T-SQL : " + a.Original + Environment.NewLine + "SQLite: " + a.Sql + (lWerte.Count > 0 ? Environment.NewLine + "params: " + string.Join(", ", lWerte.Select(p => p.Key + "=" + Kurz(p.Value))) : ""));
                bool lBlockAnfang = a.Befehl == "BEGIN" && !IstTransaktionsBefehl(a);
                if (lÜberspringeNächste)
                {
                    // the statement or BEGIN...END block that an IF/ELSE does not take
                    lÜberspringeNächste = false;
                    if (lBlockAnfang) lBlockTiefe = 1;
                    continue;
                }
                if (lBlockTiefe > 0)
                {
                    if (lBlockAnfang) lBlockTiefe++;
                    else if (a.Befehl == "END") lBlockTiefe--;
                    continue;
                }
                if (a.Überspringen) continue;
                try
                {
                    if (a.Befehl == "IF")
                    {
                        lLetzteBedingung = PrüfeBedingung(a, lWerte);
                        lÜberspringeNächste = !lLetzteBedingung;
                        continue;
                    }
                    if (a.Befehl == "ELSE")
                    {
                        lÜberspringeNächste = lLetzteBedingung;
                        continue;
                    }
                    // RETURN is passed over and the statements after it still run, whereas in SQL
                    // Server it leaves the batch.
                    if (a.Befehl == "END" || lBlockAnfang || a.Befehl == "RETURN") continue;
                    if (IstTransaktionsBefehl(a) || a.Befehl == "COMMIT" || a.Befehl == "ROLLBACK" || a.Befehl == "SAVE")
                    {
                        FühreTransaktionsBefehlAus(a);
                        pAntwort.Done(lDoneToken, 0x0001, 0, 0);
                        continue;
                    }
                    if (a.Befehl == "DECLARE") { Deklariere(a, lWerte); continue; }
                    if (a.Befehl == "SET") { Zuweisen(a, lWerte); continue; }
                    if (a.Befehl == "EXEC" || a.Befehl == "EXECUTE")
                    {
                        FühreExecAus(a, lWerte, pAntwort, lDoneToken);
                        continue;
                    }

                    if (a.Befehl == "BACKUP")
                    {
                        Sichere(a, lWerte);
                        pAntwort.Done(lDoneToken, 0x0001, 0, 0);
                        continue;
                    }
                    if (a.BrauchtDatenbankListe) FülleDatenbankListe();
                    if (a.BrauchtSicherungsListe) FülleSicherungsListe();
                    FühreAnweisungAus(a, lWerte, pAntwort, lDoneToken);
                    if (a.Befehl == "CREATE" || a.Befehl == "ALTER" || a.Befehl == "DROP") mKatalog = mVerwaltung.Katalog(mDatenbank, mVerbindung, true);
                }
                catch (AnweisungsFehler)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    // Any failing statement ends the whole batch here; in SQL Server errors such
                    // as constraint violations end only that statement, and the batch goes on
                    // unless XACT_ABORT is on.
                    throw new AnweisungsFehler(a.Original + Environment.NewLine + "  as: " + a.Sql, ex);
                }
            }

        }

        /// <summary>
        /// EXEC sp_executesql N'statement', N'declarations', @a = value, ... inside a batch (the form
        /// SqlClient's GetSchema sends); other procedures do not exist here.
        /// </summary>
        private void FühreExecAus(Anweisung a, Dictionary<string, object> pWerte, TokenSchreiber pAntwort, byte pDoneToken)
        {
            var t = TSqlÜbersetzer.Zerlege(a.Original).Where(x => x.Art != TokenArt.Leer).ToList();
            if (t.Count < 3 || !t[1].Bezeichner.EndsWith("sp_executesql", StringComparison.OrdinalIgnoreCase) || t[2].Art != TokenArt.Text)
            {
                // Only sp_executesql is known; every other procedure, including the system
                // procedures SQL Server provides, fails with error 2812.
                throw new SqliteException("Could not find stored procedure '" + (t.Count > 1 ? t[1].Bezeichner : "") + "'.");
            }
            string lSql = t[2].Wert.Substring(1, t[2].Wert.Length - 2).Replace("''", "'");
            var lParameter = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            // after the declarations: @name = value, ...
            int i = 3;
            // The parameter declarations are skipped and never checked, and only @name = value
            // pairs are read, so values passed by position (which sp_executesql accepts) are
            // dropped, and OUTPUT parameters get no value back.
            if (i < t.Count && t[i].Ist(",")) i += 2;
            while (i + 2 < t.Count)
            {
                if (t[i].Ist(",")) { i++; continue; }
                if (t[i].Art == TokenArt.Variable && t[i + 1].Ist("="))
                {
                    Token w = t[i + 2];
                    object lWert;
                    if (w.Art == TokenArt.Variable) lWert = pWerte.TryGetValue(w.Wert, out lWert) ? lWert : null;
                    else if (w.Art == TokenArt.Text) lWert = w.Wert.Substring(1, w.Wert.Length - 2).Replace("''", "'");
                    else if (w.Ist("NULL")) lWert = null;
                    else lWert = Skalar("SELECT " + w.Wert, pWerte);
                    lParameter[t[i].Wert] = lWert;
                    i += 3;
                }
                else i++;
            }
            FühreAnweisungenAus(mÜbersetzer.Übersetze(lSql), lParameter, pAntwort, pDoneToken);
        }

        private static string Kurz(object v)
        {
            string s = Convert.ToString(v);
            return s.Length > 60 ? s.Substring(0, 60) + "..." : s;
        }

        private static bool IstTransaktionsBefehl(Anweisung a)
        {
            if (a.Befehl != "BEGIN") return false;
            return Regex.IsMatch(a.Original, @"^\s*BEGIN\s+(TRAN|TRANSACTION|DISTRIBUTED)\b", RegexOptions.IgnoreCase);
        }

        private void FühreTransaktionsBefehlAus(Anweisung a)
        {
            string s = a.Original.ToUpperInvariant();
            // A nested BEGIN TRAN is ignored and one COMMIT ends everything, unlike SQL Server,
            // where each BEGIN TRAN raises @@TRANCOUNT and needs its own COMMIT; COMMIT or
            // ROLLBACK without an open transaction is silently ignored instead of raising errors
            // 3902 and 3903.
            if (a.Befehl == "BEGIN") { if (Transaktion == null) BeginneTransaktion(); }
            else if (a.Befehl == "COMMIT") Bestätige();
            else if (a.Befehl == "ROLLBACK")
            {
                var m = Regex.Match(a.Original, @"ROLLBACK\s+TRAN(SACTION)?\s+(\w+)", RegexOptions.IgnoreCase);
                if (m.Success && Transaktion != null) { try { ZurückZuSicherungspunkt(m.Groups[2].Value); return; } catch { } }
                Verwerfe();
            }
            else if (a.Befehl == "SAVE")
            {
                var m = Regex.Match(a.Original, @"SAVE\s+TRAN(SACTION)?\s+(\w+)", RegexOptions.IgnoreCase);
                // SQL Server rejects SAVE TRAN outside a transaction; here SQLite's SAVEPOINT then
                // opens a transaction of its own while Transaktion stays null.
                if (m.Success) SetzeSicherungspunkt(m.Groups[2].Value);
            }
        }

        private bool PrüfeBedingung(Anweisung a, Dictionary<string, object> pWerte)
        {
            string lBedingung = Regex.Replace(a.Sql, @"^\s*IF\b", "", RegexOptions.IgnoreCase);
            object v = Skalar("SELECT CASE WHEN " + lBedingung + " THEN 1 ELSE 0 END", pWerte);
            return Convert.ToInt64(v) == 1;
        }

        /// <summary>DECLARE @x type [= value]: the variable lives for the batch.</summary>
        private void Deklariere(Anweisung a, Dictionary<string, object> pWerte)
        {
            foreach (Match m in Regex.Matches(a.Sql, @"(@\w+)\s+[\w\(\), ]+?(\s*=\s*(?<wert>[^,]+))?(,|$)"))
            {
                string lName = m.Groups[1].Value;
                object lWert = DBNull.Value;
                if (m.Groups["wert"].Success) lWert = Skalar("SELECT " + m.Groups["wert"].Value, pWerte);
                pWerte[lName] = lWert;
            }
        }

        /// <summary>SET @x = expression.</summary>
        private void Zuweisen(Anweisung a, Dictionary<string, object> pWerte)
        {
            var m = Regex.Match(a.Sql, @"^\s*SET\s+(@\w+)\s*=\s*(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (!m.Success) return;
            pWerte[m.Groups[1].Value] = Skalar("SELECT " + m.Groups[2].Value, pWerte);
        }

        private object Skalar(string pSql, Dictionary<string, object> pWerte)
        {
            using (var c = ErzeugeBefehl(pSql, pWerte))
            {
                object v = c.ExecuteScalar();
                return v ?? DBNull.Value;
            }
        }

        private SqliteCommand ErzeugeBefehl(string pSql, Dictionary<string, object> pWerte)
        {
            var c = mVerbindung.CreateCommand();
            c.CommandText = pSql;
            foreach (Match m in Regex.Matches(pSql, @"@[\w@#$]+"))
            {
                string lName = m.Value;
                if (c.Parameters.Contains(lName)) continue;
                object lWert;
                if (!pWerte.TryGetValue(lName, out lWert)) continue;
                c.Parameters.Add(new SqliteParameter(lName, Werte.FürSqlite(lWert)));
            }
            return c;
        }

        private void FühreAnweisungAus(Anweisung a, Dictionary<string, object> pWerte, TokenSchreiber pAntwort, byte pDoneToken)
        {
            using (SqliteCommand c = ErzeugeBefehl(a.Sql, pWerte))
            using (SqliteDataReader r = c.ExecuteReader())
            {
                if (r.FieldCount > 0 && (a.Befehl == "SELECT" || a.Befehl == "WITH" || a.Sql.IndexOf("RETURNING", StringComparison.OrdinalIgnoreCase) >= 0 || a.Befehl == "PRAGMA"))
                {
                    var lZeilen = new List<object[]>();
                    while (r.Read())
                    {
                        var lZeile = new object[r.FieldCount];
                        for (int i = 0; i < r.FieldCount; i++) lZeile[i] = LeseWert(r, i);
                        lZeilen.Add(lZeile);
                    }
                    var lSpalten = new List<Spalte>();
                    for (int i = 0; i < r.FieldCount; i++)
                    {
                        string lName = r.GetName(i);
                        Spalte s = Spalte.AusTypName(lName, r.GetDataTypeName(i));
                        string lAliasTyp;
                        if (s == null && a.ErgebnisTypen != null && a.ErgebnisTypen.Count == r.FieldCount) s = Spalte.AusTypName(lName, a.ErgebnisTypen[i]);
                        if (s == null && a.ErgebnisTypen == null && a.AliasTypen.TryGetValue(lName, out lAliasTyp)) s = Spalte.AusTypName(lName, lAliasTyp);
                        if (s == null) s = Spalte.AusWerten(lName, lZeilen, i);
                        if (s.Art == SpaltenArt.NVarChar && s.Länge > 0)
                        {
                            int lLängste = lZeilen.Select(z => z[i] == null || z[i] is DBNull ? 0 : Werte.AlsText(z[i]).Length).DefaultIfEmpty(0).Max();
                            // SQLite does not enforce declared lengths, so a stored value can be
                            // longer than the column allows; SQL Server would have refused it with
                            // a truncation error.
                            if (lLängste > s.Länge) s.Länge = lLängste > 4000 ? -1 : 4000;
                        }
                        lSpalten.Add(s);
                    }
                    pAntwort.Spalten(lSpalten);
                    foreach (object[] lZeile in lZeilen) pAntwort.Zeile(lSpalten, lZeile);
                    r.Close();
                    pAntwort.Done(pDoneToken, 0x0011, 0xC1, lZeilen.Count);
                }
                else
                {
                    while (r.Read()) { }
                    r.Close();
                    int lAnzahl = Math.Max(0, r.RecordsAffected);
                    bool lZählt = a.TdsBefehl != 0;
                    pAntwort.Done(pDoneToken, (ushort)(lZählt ? 0x0011 : 0x0001), a.TdsBefehl, lZählt ? lAnzahl : 0);
                }
            }
        }

        private static object LeseWert(SqliteDataReader r, int i)
        {
            if (r.IsDBNull(i)) return null;
            try
            {
                return r.GetValue(i);
            }
            catch
            {
                try { return r.GetString(i); } catch { return null; }
            }
        }

        /// <summary>
        /// Writes an SQLite error as an SQL Server error, with the number SQL Server would use where known.
        /// </summary>
        private void Melde(TokenSchreiber pAntwort, Exception ex, string pSql, bool pRpc)
        {
            string lText = ex.Message;
            int lNummer = 50000;
            string k = lText.ToLowerInvariant();
            if (k.Contains("unique constraint") || k.Contains("primary key")) lNummer = k.Contains("primary key") ? 2627 : 2601;
            else if (k.Contains("not null constraint")) lNummer = 515;
            else if (k.Contains("no such table")) lNummer = 208;
            else if (k.Contains("no such column")) lNummer = 207;
            else if (k.Contains("syntax error")) lNummer = 102;
            else if (k.Contains("foreign key")) lNummer = 547;
            else if (k.Contains("stored procedure")) lNummer = 2812;
            Console.Error.WriteLine("SQL error " + lNummer + ": " + lText.Replace(Environment.NewLine, " ") + Environment.NewLine + "  in: " + pSql);
            // Every error is sent with severity 16, even where SQL Server uses another level, such
            // as 15 for syntax error 102; the text is SQLite's message, not SQL Server's wording.
            pAntwort.Fehler(lNummer, 16, lText.Replace(Environment.NewLine, " "));
            if (pRpc)
            {
                pAntwort.Done(TokenSchreiber.TokenDoneInProc, 0x0002, 0, 0);
                pAntwort.ReturnStatus(-6);
                pAntwort.Done(TokenSchreiber.TokenDoneProc, 0x0002, 0, 0);
            }
            else
            {
                pAntwort.Done(TokenSchreiber.TokenDone, 0x0002, 0, 0);
            }
        }
    }
}
