using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
  /// <summary>
  /// Diese Klasse kapselt die anwendungsspezifische Logik und bildet den zentralen Einstiegspunkt in die Businessschicht.
  /// Sie ist in der Konsole, wie auch in einer Client-Server-Umgebung (mit Termination-Service, nicht aber im WebClient)
  /// der einzige nach oben kommunizierende Bestandteil in der Businessschicht.
  /// </summary>
  public static class BcSpeicher
  {
    #region Methoden

    /// <summary>
    /// Returns the stored password value for a login, matched case-insensitively; null when no row
    /// matches.
    /// </summary>
    internal static string LieferePasswort(string pTimeSafeLogin, string pConnectionString)
    {
      // Lowercasing here pairs with LOWER() on the column, so "Admin" and "admin" find the same
      // row; a null or empty login becomes an empty string, which matches only an empty stored
      // login.
      string lLogin = (string.IsNullOrEmpty(pTimeSafeLogin)) ? string.Empty : pTimeSafeLogin.ToLower();

      using (DbConnection lConnection = DbConnectionFactory.Erzeuge(pConnectionString, true))
      {
        using (DbCommand lCommand = lConnection.CreateCommand())
        {
          // Only column and table names are formatted in; the login value goes through the @Login
          // parameter, not into the SQL text.
          lCommand.CommandText = String.Format("SELECT {0} FROM {1} WHERE LOWER({2})={3}",
            nameof(TEmployee.StrPwd),
            "tEmployees",
            nameof(TEmployee.StrLogin),
            "@Login");
          lCommand.CommandType = CommandType.Text;

          DbParameter lparam1 = lCommand.CreateParameter();
          lparam1.ParameterName = "@Login";
          lparam1.Value = lLogin;

          lCommand.Parameters.Add(lparam1);

          lConnection.Open();
          using (DbDataReader lReader = lCommand.ExecuteReader())
          {
            //Wenn mehr als ein Benutzer mit gleichem Login existiert, wird erster Datensatz gelesen.
            if (lReader.Read())
            {
              // GetString throws if the stored password is NULL, so a matching row with no
              // password fails rather than returning null.
              return lReader.GetString(0);
            }
          }
          // Reached only when no row matched the login.
          return null;
        }
      }
    }

    /// <summary>
    /// Lists the database names on the server named in the connection string, always queried
    /// through master regardless of the database given.
    /// </summary>
    public static List<string> LiefereDatenbankNamen(string pConnectionString, bool pIstNET48Client)
    {
      // The database is overridden with master so that a connection string naming a
      // not-yet-existing database still works for listing.
      DatenbankverbindungParameter lParams = new DatenbankverbindungParameter(pConnectionString)
      {
        DatenbankName = SQLServerKonstanten.MasterDatenbankName
      };
      // Without a server name there is nothing to connect to; this is rejected before any
      // connection attempt.
      if (string.IsNullOrEmpty(lParams.ServerName))
      {
        throw new ArgumentException("Im übergebenen Parameter 'pConnectionString' ist kein Servername definiert."
          , nameof(pConnectionString));
      }
      // Fails early with a DatenbankException, so connection errors surface in the same form as
      // elsewhere rather than as raw provider errors.
      TesteVerbindung(lParams.ConnectionString, pIstNET48Client);
      using (DbConnection lConnection = DbConnectionFactory.Erzeuge(lParams.ConnectionString
        , pIstNET48Client))
      {
        lConnection.Open();
        DataTable lDatenbanken = lConnection.GetSchema(SQLServerKonstanten.DatenbankenSchemaName);
        List<string> lResult = new List<string>();
        foreach (DataRow lZeile in lDatenbanken.Rows)
        {
          // Each schema row holds one database; the name column is read by its constant name.
          lResult.Add(lZeile[SQLServerKonstanten.SpaltenNameDatenbankName].ToString());
        }
        return lResult;
      }
    }

    /// <summary>
    /// Datenbank Aktionen
    /// </summary>
    /// <param name="pSQLBefehl"></param>
    /// <param name="pPasswort"></param>
    /// <exception cref="DatenbankException"></exception>
    public static void FühreSQLBefehlAus(IKontextParameter pKontextParameter, string pSQLBefehl, string pPasswort)
    {
      // Any failure other than a DatenbankException is wrapped, so callers only ever see
      // DatenbankException from this method.
      try
      {
        // Empty or whitespace-only SQL is rejected before the context is even built.
        if (string.IsNullOrWhiteSpace(pSQLBefehl))
        {
          throw new DatenbankException(DatenbankException.ExDetail.Ausfuehrungsbefehl_nicht_garantiert);
        }
        using (IKontext lKontext = KontextFactory.Neu(pKontextParameter))
        {
          // The stored setting holds a SHA-256 hash; the given password is hashed and compared as
          // a string, so both must use the same hash text format.
          TSetting lAusfuehrungspasswort = BcSystemeinstellungen.LiefereEinstellung(
            lKontext
            , Systemeinstellung.Ausfuehrungspasswort
            , true);
          if (HashUtil.BerechneSha256Hash(pPasswort) != lAusfuehrungspasswort.StrValue)
          {
            throw new DatenbankException(DatenbankException.ExDetail.UngültigesAusfuehrungspasswort);
          }
          // Runs the given SQL as-is after the password check; no parameters are passed.
          lKontext.Speicher.FühreBefehlAus(pSQLBefehl, null);
        }
      }
      catch (DatenbankException)
      {
        throw;
      }
      catch (Exception ex)
      {
        throw new DatenbankException(DatenbankException.ExDetail.DBFehlerAusfuehrungSQLBefehl, ex);
      }
    }

    /// <summary>
    /// Liefert den Datenbanknamen im Connection-String
    /// </summary>
    /// <param name="pKontextDaten"></param>
    /// <returns></returns>
    /// <exception cref="DatenbankException"></exception>
    public static string LiefereDatenbankName(IKontextParameter pKontextDaten)
    {
      // Any failure while parsing the connection string is reported as a faulty database.
      try
      {
        DatenbankverbindungParameter lParams = new DatenbankverbindungParameter(pKontextDaten.ConnectionString);
        return lParams.DatenbankName;
      }
      catch (Exception ex)
      {
        throw new DatenbankException(DatenbankException.ExDetail.DatenLesen, ex);
      }
    }

    /// <summary>
    /// Azure SQL is detected only by the server name containing the Azure SQL domain, compared in
    /// lowercase; null or blank names count as not Azure.
    /// </summary>
    public static bool IstAzureSqlDatenbank(string pServerName)
    {
      if (string.IsNullOrWhiteSpace(pServerName))
      {
        return false;
      }
      return pServerName.ToLower().Contains(SQLServerKonstanten.AzureSqlFQDN);
    }

    public static string LiefereAdminSqlLogin(bool pIstAzureSqlDB)
    {
      if (pIstAzureSqlDB)
      {
        return SQLServerKonstanten.SqlLoginAdminAzureSql;
      }
      else
      {
        return SQLServerKonstanten.SqlLoginAdminSqlServer;
      }
    }

    // Hilfsmethode: prüft ob die DB im Azure-Master-Kontext ONLINE ist
    // Wartet bis Datenbank ONLINE ist
    private static void WarteBisAzureDatenbankOnline(
      DbConnection pConnection,
      string pDatenbankName,
      int pTimeoutSekunden = 60)
    {
      // Polls sys.databases every 500 ms until the state is ONLINE or the timeout passes; with the
      // 120 s used below that is roughly 240 polls at most.
      try
      {
        DateTime lStart = DateTime.UtcNow;

        while (true)
        {
          using (DbCommand lCmd = pConnection.CreateCommand())
          {
            lCmd.CommandTimeout = 30;
            lCmd.CommandText =
              "SELECT state_desc\r\n" +
              "                  FROM sys.databases\r\n" +
              "                  WHERE name = @Name";

            DbParameter lParam = lCmd.CreateParameter();
            lParam.ParameterName = "@Name";
            lParam.Value = pDatenbankName;
            lCmd.Parameters.Add(lParam);

            var lErgebnis = lCmd.ExecuteScalar() as string;

            // A missing row gives null, which is not ONLINE, so polling simply continues.
            if (string.Equals(lErgebnis, "ONLINE", StringComparison.OrdinalIgnoreCase))
            {
              return;
            }
          }

          if ((DateTime.UtcNow - lStart).TotalSeconds > pTimeoutSekunden)
          {
            // This timeout, and any query error, is swallowed by the catch below, so callers
            // continue as if the database were online.
            throw new TimeoutException(
              $"Die Datenbank '{pDatenbankName}' wurde nicht rechtzeitig ONLINE.");
          }

          System.Threading.Thread.Sleep(500);
        }
      }
      catch (Exception)
      {
      }
    }

    // Hilfsmethode: einfache Retry-Schleife um Race-Conditions beim Login-Anlegen zu entschärfen
    private static void FuehreMitRetryAus(Action pAction, int pMaxVersuche, int pWartezeitMs)
    {
      // Runs the action up to pMaxVersuche times; with 10 tries and 1000 ms, it gives up after
      // about 9 s of waiting and rethrows the last error.
      Exception lLetzterFehler = null;

      for (int lVersuch = 1; lVersuch <= pMaxVersuche; lVersuch++)
      {
        try
        {
          pAction();
          return;
        }
        catch (Exception lEx)
        {
          lLetzterFehler = lEx;
          // No wait after the final failure.
          if (lVersuch == pMaxVersuche)
            break;
          System.Threading.Thread.Sleep(pWartezeitMs);
        }
      }

      // With pMaxVersuche of zero or less the loop never runs and a null exception is thrown.
      throw lLetzterFehler;
    }

    /// <summary>
    /// Erzeugt eine neue Datenbank (die zugrundeliegende Methode ist DB-Plattformspezifisch und gilt für MSSQL und AzureSQL)
    /// </summary>
    /// <param name="pConnectionString">connection string in dem der DatabaseName die neue Datenbank definiert.</param>
    public static void ErzeugeNeueDatenbank(DatenbankverbindungParameter pConnectionString)
    {
      try
      {
        // A copy is built so that switching to master does not change the caller's parameter
        // object until success.
        DatenbankverbindungParameter lConnectionString = new DatenbankverbindungParameter(pConnectionString.ConnectionString);
        string lDBName = lConnectionString.DatenbankName;
        // Doubling "]" keeps the name valid inside square-bracket identifiers; "'" is doubled
        // separately for use inside N'...' literals.
        string lDBNameBezeichner = lDBName?.Replace("]", "]]");
        string lDBNameText = lDBName?.Replace("'", "''");
        // CREATE DATABASE and login creation have to run against master.
        lConnectionString.DatenbankName = SQLServerKonstanten.MasterDatenbankName;
        bool lIstAzureSqlDB = IstAzureSqlDatenbank(lConnectionString.ServerName);
        String lSourceStatement = String.Empty;
        using (DbConnection lConn = DbConnectionFactory.Erzeuge(lConnectionString.ConnectionString, true))
        {
          lConn.Open();
          using (DbCommand lBefehl = lConn.CreateCommand())
          {
            // 600 s allows for slow database creation.
            lBefehl.CommandTimeout = 600;
            lBefehl.CommandText = String.Format("CREATE DATABASE [{0}] ", lDBNameBezeichner);
            lBefehl.ExecuteNonQuery();
            // On Azure SQL the new database may not be ONLINE right after CREATE; the following
            // ALTER would fail before then.
            if (lIstAzureSqlDB)
            {
              WarteBisAzureDatenbankOnline(lConn, lDBName, 120);
            }

            lBefehl.CommandText = String.Format("ALTER DATABASE [{0}] SET AUTO_CLOSE OFF ", lDBNameBezeichner);
            lBefehl.ExecuteNonQuery();

            // File sizes are raised only on on-premises SQL Server; size is in 8 KB pages, so
            // size*8 gives KB, e.g. 4096 pages = 32768 KB.
            if (!lIstAzureSqlDB)
            {
              // In der AzureSQL währen das ALTER DATABASE Befehle ausgeführt würden, gäbe es Fehler,
              // wenn man against master per USE Command wegschaltet.
              lSourceStatement =
                "IF ((SELECT size * 8 FROM sys.master_files WHERE DB_NAME(database_id) = N'{1}' AND type = 0) < 32768)" +
                Environment.NewLine +
                "ALTER DATABASE[{0}] MODIFY FILE (NAME = N'{1}', SIZE = 32768KB, FILEGROWTH = 10240KB)";
              lBefehl.CommandText = String.Format(lSourceStatement, lDBNameBezeichner, lDBNameText);
              lBefehl.ExecuteNonQuery();
              lSourceStatement =
                "IF ((SELECT size * 8 FROM sys.master_files WHERE DB_NAME(database_id) = N'{1}' AND type = 1) < 5120)" +
                Environment.NewLine +
                "ALTER DATABASE[{0}] MODIFY FILE (NAME = N'{1}_log', SIZE = 5120KB, FILEGROWTH = 5120KB)";
              lBefehl.CommandText = String.Format(lSourceStatement, lDBNameBezeichner, lDBNameText);
              lBefehl.ExecuteNonQuery();
            }

            if (lIstAzureSqlDB)
            {
              lBefehl.CommandText =
                "IF NOT EXISTS (SELECT * FROM sys.sql_logins WHERE name = N'TimeSafe_usr')" +
                Environment.NewLine +
                "CREATE LOGIN [TimeSafe_usr] WITH PASSWORD = N'<PASSWORD>'";
              lBefehl.ExecuteNonQuery();

              // Achtung: Bei Azure DSQL muss man in der Mastertabelle einen Login anlegen
              lBefehl.CommandText =
                "IF NOT EXISTS (SELECT * FROM sys.sysusers WHERE name = N'TimeSafe_usr')" +
                Environment.NewLine +
                "CREATE USER [TimeSafe_usr] FOR LOGIN [TimeSafe_usr] WITH DEFAULT_SCHEMA=[dbo]";
              // The user creation is retried, since right after creating the login it may not be
              // usable yet.
              FuehreMitRetryAus(() => { lBefehl.ExecuteNonQuery(); }, 10, 1000);
            }
            else
            {
              // On an on-premises MSSQL instance, a login is asdded  in the Master-DB
              lBefehl.CommandText =
                "IF NOT EXISTS (SELECT * FROM master.dbo.syslogins WHERE name = N'TimeSafe_usr')" +
                Environment.NewLine +
                "CREATE LOGIN [TimeSafe_usr] WITH PASSWORD = N'<PASSWORD>', CHECK_EXPIRATION = OFF, CHECK_POLICY = OFF";
              lBefehl.ExecuteNonQuery();
            }
          }
        }

        // Reopens on the new database itself, because the user and schema have to be created
        // inside it.
        lConnectionString = new DatenbankverbindungParameter(pConnectionString.ConnectionString);
        using (DbConnection lConn = DbConnectionFactory.Erzeuge(lConnectionString.ConnectionString, true))
        {
          lConn.Open();
          using (DbCommand lBefehl = lConn.CreateCommand())
          {
            lBefehl.CommandTimeout = 600;
            // Both branches map the TimeSafe_usr login to a user in the new database before any
            // tables are created.
            if (lIstAzureSqlDB)
            {
              // In einer AzureSQL DB muss der Login in der DB angelegt werden.
              lBefehl.CommandText = "CREATE USER [TimeSafe_usr] FOR LOGIN [TimeSafe_usr] WITH DEFAULT_SCHEMA=[dbo]";
            }
            else
            {
              lBefehl.CommandText = "EXEC sp_grantdbaccess @loginame = N'TimeSafe_usr', @name_in_db = N'TimeSafe_usr'";
            }
            lBefehl.ExecuteNonQuery();

            #region Datenbankgrundgerüst anlegen

            //Tabellen anlegen und minimale Datenbasis erzeugen

            lSourceStatement = Properties.Resources.Datenbank_Leer;
            // Removing "GO" lets each script run as a single batch, since GO is a client batch
            // separator, not T-SQL; it also removes every other occurrence of "GO" in the script
            // text.
            lSourceStatement = lSourceStatement.Replace("GO", "");//Wird ein Befehl nach "GO" ausgeführt (wie im Script) ist das in der Testumgebung nicht erkennbar
            // Only this script receives the database name as {0}; the others are passed through
            // String.Format without arguments, so any literal braces in them must be doubled.
            lBefehl.CommandText = String.Format(lSourceStatement, lDBName);
            lBefehl.ExecuteNonQuery();

            lSourceStatement = Properties.Resources.Datenbank_InsertTriggerTimeServices;
            lSourceStatement = lSourceStatement.Replace("GO", "");//Wird ein Befehl nach "GO" ausgeführt (wie im Script) ist das in der Testumgebung nicht erkennbar
            lBefehl.CommandText = String.Format(lSourceStatement);
            lBefehl.ExecuteNonQuery();

            lSourceStatement = Properties.Resources.Datenbank_UpdateTriggerTimeServices;
            lSourceStatement = lSourceStatement.Replace("GO", "");//Wird ein Befehl nach "GO" ausgeführt (wie im Script) ist das in der Testumgebung nicht erkennbar
            lBefehl.CommandText = String.Format(lSourceStatement);
            lBefehl.ExecuteNonQuery();

            lSourceStatement = Properties.Resources.Datenbank_InsertTriggerExpenseServices;
            lSourceStatement = lSourceStatement.Replace("GO", "");//Wird ein Befehl nach "GO" ausgeführt (wie im Script) ist das in der Testumgebung nicht erkennbar
            lBefehl.CommandText = String.Format(lSourceStatement);
            lBefehl.ExecuteNonQuery();

            lSourceStatement = Properties.Resources.Datenbank_UpdateTriggerExpenseServices;
            lSourceStatement = lSourceStatement.Replace("GO", "");//Wird ein Befehl nach "GO" ausgeführt (wie im Script) ist das in der Testumgebung nicht erkennbar
            lBefehl.CommandText = String.Format(lSourceStatement);
            lBefehl.ExecuteNonQuery();

            lSourceStatement = Properties.Resources.Datenbank_InsertTriggerStructures;
            lSourceStatement = lSourceStatement.Replace("GO", "");//Wird ein Befehl nach "GO" ausgeführt (wie im Script) ist das in der Testumgebung nicht erkennbar
            lBefehl.CommandText = String.Format(lSourceStatement);
            lBefehl.ExecuteNonQuery();

            lSourceStatement = Properties.Resources.Datenbank_UpdateTriggerStructures;
            lSourceStatement = lSourceStatement.Replace("GO", "");//Wird ein Befehl nach "GO" ausgeführt (wie im Script) ist das in der Testumgebung nicht erkennbar
            lBefehl.CommandText = String.Format(lSourceStatement);
            lBefehl.ExecuteNonQuery();

            lSourceStatement = Properties.Resources.Datenbank_InsertTriggerMasterTextTemplates;
            lSourceStatement = lSourceStatement.Replace("GO", "");//Wird ein Befehl nach "GO" ausgeführt (wie im Script) ist das in der Testumgebung nicht erkennbar
            lBefehl.CommandText = String.Format(lSourceStatement);
            lBefehl.ExecuteNonQuery();

            lSourceStatement = Properties.Resources.Datenbank_UpdateTriggerMasterTextTemplates;
            lSourceStatement = lSourceStatement.Replace("GO", "");//Wird ein Befehl nach "GO" ausgeführt (wie im Script) ist das in der Testumgebung nicht erkennbar
            lBefehl.CommandText = String.Format(lSourceStatement);
            lBefehl.ExecuteNonQuery();

            lSourceStatement = Properties.Resources.Datenbank_InsertTriggerOrganizations;
            lSourceStatement = lSourceStatement.Replace("GO", "");//Wird ein Befehl nach "GO" ausgeführt (wie im Script) ist das in der Testumgebung nicht erkennbar
            lBefehl.CommandText = String.Format(lSourceStatement);
            lBefehl.ExecuteNonQuery();

            lSourceStatement = Properties.Resources.Datenbank_UpdateTriggerOrganizations;
            lSourceStatement = lSourceStatement.Replace("GO", "");//Wird ein Befehl nach "GO" ausgeführt (wie im Script) ist das in der Testumgebung nicht erkennbar
            lBefehl.CommandText = String.Format(lSourceStatement);
            lBefehl.ExecuteNonQuery();

            lSourceStatement = Properties.Resources.Datenbank_MinimalDaten;
            lSourceStatement = lSourceStatement.Replace("GO", "");//Wird ein Befehl nach "GO" ausgeführt (wie im Script) ist das in der Testumgebung nicht erkennbar
            lBefehl.CommandText = String.Format(lSourceStatement);
            lBefehl.ExecuteNonQuery();
            #endregion
          }
        }
        // The caller's parameter is updated only after every step succeeded and points to the new
        // database.
        lConnectionString.DatenbankName = lDBName;
        pConnectionString.ConnectionString = lConnectionString.ConnectionString;
      }
      catch (DatenbankException)
      {
        throw;
      }
      catch (Exception ex)
      {
        // Any non-DatenbankException is wrapped; a failure midway leaves a partly created database
        // behind.
        throw new DatenbankException(DatenbankException.ExDetail.DatenErzeugen, ex);
      }
    }

    /// <summary>
    /// Liefert den Loginname des SQL-Server-Users der die Verbindung mit der übergebenen Datenbank fehrwaltet
    /// Ist die DB impersonisiert, dann wird der Name des SQL-Server-Benutzers der Verbindung ermittelt.
    /// </summary>
    /// <param name="pConnectionString"></param>
    /// <returns></returns>
    public static string LiefereLoginNameDBVerbindung(string pConnectionString)
    {
      DatenbankverbindungParameter lDatenbankverbindungParameter = new DatenbankverbindungParameter(pConnectionString);
      return LiefereLoginNameDBVerbindung(lDatenbankverbindungParameter);
    }

    public static string LiefereLoginNameDBVerbindung(DatenbankverbindungParameter pDatenbankverbindungParameter)
    {
      // Without impersonation the configured user name is the login; otherwise the server is asked
      // for it.
      if (!pDatenbankverbindungParameter.IstImpersonisiert)
      {
        return pDatenbankverbindungParameter.Benutzername;
      }

      #region Impersonisierten Datenbank-Verbindungen ermitteln
      using (DbConnection lConn = DbConnectionFactory.Erzeuge(pDatenbankverbindungParameter.ConnectionString, true))
      {
        #region Username ermitteln
        lConn.Open();
        using (DbCommand lCommand = lConn.CreateCommand())
        {
          // SUSER_SNAME() returns the login name the server sees for this connection.
          lCommand.CommandText = String.Format("SELECT SUSER_SNAME()");//Liefert Benutzername, mit dem eine SQL-Server-Datenbank-Connection besteht.
          object BenutzernameSqlServer = lCommand.ExecuteScalar();
          lConn.Close();
          return BenutzernameSqlServer.ToString();
        }
        #endregion
      }
      #endregion
    }

    /// <summary>
    /// Testet das Anmelden mit ConnectionString
    /// </summary>
    /// <param name="pConnectionString"></param>
    /// <returns></returns>
    /// <exception cref="DatenbankException">Liefert DatenbankException bei Fehler.</exception>
    public static void TesteVerbindung(string pConnectionString, bool pIstNET48Client)
    {
      // Only opening the connection is tested; every failure becomes DatenbankException.
      try
      {
        DatenbankverbindungParameter lConnectionString = new DatenbankverbindungParameter(pConnectionString);
        bool lIstNet48Client = pIstNET48Client;
        using (DbConnection lConn = DbConnectionFactory.Erzeuge(lConnectionString.ConnectionString, lIstNet48Client))
        {
          lConn.Open();
        }
      }
      catch (Exception ex)
      {
        throw new DatenbankException(DatenbankException.ExDetail.DatenLesen, ex);
      }
    }

    public static bool IstInstallierteVersionV38Kompatibel(SystemEinstellungen pSystemeinstellungen)
    {
      // Throws if the version text is not numeric; e.g. 380 is compatible, 381 is not.
      return Convert.ToInt32(pSystemeinstellungen.AktuelleDbVersion) <= 380;
    }

    public static int LiefereAnzahlVerwaisterStruktureinträge(IKontext pKontext)
    {
      try
      {
        // The cast assumes the context's Speicher is SpeicherEF6x; another implementation causes
        // an InvalidCastException, which is wrapped.
        return ((SpeicherEF6x)pKontext.Speicher).Suchabfragen.LiefereAnzahlVerwaisterStruktureinträge();
      }
      catch (Exception ex)
      {
        throw new DatenbankException(DatenbankException.ExDetail.DatenSpeichernUnerwarteterFehler, ex);
      }
    }

    /// <summary>
    /// Liefert die Suchbegriffe aus dem übergebenen Suchbegriff zurück.
    /// - Beginnt bzw. endet der Suchbegriff mit einem doppelten Anführungszeichen (") wird die Zeichenkette als
    ///   ein einziger Suchbegriff gewertet.
    /// - Enthält der Suchbegriff keine Anführungszeichen wird der Text anhand von Leerzeichen in die einzelnen Suchbegriffe zerlegt.
    /// </summary>
    /// <param name="pSuchbegriff">Der zu verwendende Vergleichsausdruck</param>
    /// <returns>Ein Array mit den Suchbegriffen.</returns>
    public static string[] LiefereSuchbegriffe(string pSuchbegriff)
    {
      // Null or empty input gives an empty array, not an array with one empty term.
      if (string.IsNullOrEmpty(pSuchbegriff))
      {
        return new string[0];
      }

      string[] lSuchbegriffe;

      // Length must exceed 2, so '""' alone is split as normal text instead of giving an empty
      // term.
      if ((pSuchbegriff.Length > 2)
          && ((pSuchbegriff.StartsWith("\"") && pSuchbegriff.EndsWith("\""))))
      {
        //Der Suchbegriff soll als ein Begriff behandelt werden - also die Anführungszeichen entfernen und
        //ein Array mit einem einzigen Element zurückliefern.
        lSuchbegriffe = new[] {pSuchbegriff.Substring(1, pSuchbegriff.Length - 2)};
      }
      else
      {
        //Den Suchtext an den Leerzeichen aufteilen.
        lSuchbegriffe = pSuchbegriff.Split(new char[1] {' '});
      }

      return lSuchbegriffe;
    }

    #endregion Methoden
  }
}
