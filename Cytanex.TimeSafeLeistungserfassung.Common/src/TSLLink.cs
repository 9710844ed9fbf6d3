using System;

namespace Cytanex.TimeSafeLeistungserfassung.Common {
  public class TSLLink {
    public string Bezeichnung { get; set; }
    public string DbServerName { get; set; }
    public string DbName { get; set; }
    public string Typ { get; set; }
    public Guid? IDGuid { get; set; }
    public int? IDInt { get; set; }
    /// <summary>
    /// The getter prefers the int ID over the Guid. The setter parses a Guid first, then an int,
    /// and anything else, including "Undefiniert", clears both IDs.
    /// </summary>
    public string IDalsText {
      get {
        if (this.IDInt.HasValue) return this.IDInt.ToString();
        if (this.IDGuid.HasValue) return this.IDGuid.ToString();
        return "Undefiniert";
      }
      set {
        ErmittleID(value, out int? pID, out Guid? pIDGuid);
        this.IDInt = pID;
        this.IDGuid = pIDGuid;
      }
    }

    public static TSLLink ErzeugeAusURI(string pTSLLinkURI) {
      if (string.IsNullOrWhiteSpace(pTSLLinkURI)) return null;
      string[] mDatensatzTeile = pTSLLinkURI.Split("://".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

      if (mDatensatzTeile.Length <= 1) return null; // Protokoll mit zugewiesenen Parametern muss ':' zu wenig vorhanden
      // This is an ordinal, case-sensitive comparison with the currently registered protocol,
      // unlike the case-insensitive type comparison.
      if (mDatensatzTeile[0] != mRegistriertesPrototkoll) return null;

      string[] mTeile = mDatensatzTeile[1].Split(";".ToCharArray());
      if (mTeile.Length < 0) return null;

      // Continuing the example, the parts "", "Kunden%20DB", "Projekt" and "42" give server ""
      // (not null), database "Kunden DB" and type "Projekt"; the ID always comes from the last
      // part.
      ErmittleServerNameDbNameTyp(mTeile
                                , out string mDbServerName
                                , out string mDbName
                                , out string mTyp);

      if (string.IsNullOrEmpty(mTyp)) return null;

      int mZuletzt = mTeile.Length - 1;

      ErmittleID(mTeile[mZuletzt], out int? pID, out Guid? pIDGuid);

      if (!pID.HasValue && !pIDGuid.HasValue) return null;

      // Bezeichnung is not part of the URI, so a parsed link has none.
      return new TSLLink() { DbServerName = mDbServerName, DbName = mDbName, Typ = mTyp, IDGuid = pIDGuid, IDInt = pID };
    }

    /// <summary>
    /// Two parts mean type;id, three mean database;type;id, and four mean server;database;type;id.
    /// Any other count leaves all three null, which makes ErzeugeAusURI return null.
    /// </summary>
    private static void ErmittleServerNameDbNameTyp(string[] pDatensatzTeile, out string pDbServerName, out string pDbName, out string pTyp) {
      pDbServerName = null;
      pDbName = null;
      pTyp = null;

      switch (pDatensatzTeile.Length) {
        case 2:
          pTyp = pDatensatzTeile[0];
          break;

        case 3:
          pDbName = Uri.UnescapeDataString(pDatensatzTeile[0]);
          pTyp = pDatensatzTeile[1];
          break;

        case 4:
          pDbServerName = Uri.UnescapeDataString(pDatensatzTeile[0]);
          pDbName = Uri.UnescapeDataString(pDatensatzTeile[1]);
          pTyp = pDatensatzTeile[2];
          break;
      }
    }

    /// <summary>
    /// Empty or unparsable text yields two nulls, and at most one of the outputs is ever set.
    /// </summary>
    private static void ErmittleID(string pIDalsText, out int? pIDInt, out Guid? pIDGuid) {
      if (string.IsNullOrEmpty(pIDalsText)) {
        pIDInt = null;
        pIDGuid = null;
      }

      else {
        if (Guid.TryParse(pIDalsText, out Guid mGuid)) {
          pIDInt = null;
          pIDGuid = mGuid;
        }

        else if (int.TryParse(pIDalsText, out int mInt)) {
          pIDInt = mInt;
          pIDGuid = null;
        }

        else {
          pIDInt = null;
          pIDGuid = null;
        }
      }
    }

    public string ErzeugeHtmlHyperlink() {
      return this.ErzeugeHtmlHyperlink(TSLLink.mRegistriertesPrototkoll);
    }

    /// <summary>
    /// Building the element through XmlDocument escapes '&amp;', '&lt;' and quotes in the URI and
    /// Bezeichnung, so the returned anchor markup stays well formed.
    /// </summary>
    public string ErzeugeHtmlHyperlink(string pProtokoll) {
      string mLinkText = SchreibeAlsURI(pProtokoll);

      System.Xml.XmlDocument mXMLDoc = new System.Xml.XmlDocument();

      System.Xml.XmlElement mElement = mXMLDoc.CreateElement("a");
      mElement.SetAttribute("href", mLinkText);
      mElement.InnerText = this.Bezeichnung;

      return mElement.OuterXml;
    }

    private static readonly string StandardProtokoll = "timesafel";
    private static string mRegistriertesPrototkoll = StandardProtokoll;

    public string SchreibeAlsURI() {
      return this.SchreibeAlsURI(TSLLink.mRegistriertesPrototkoll);
    }

    /// <summary>
    /// Always writes four segments, with empty text for a missing server or database, so
    /// ErzeugeAusURI reads the result back through its four-part case. Typ is written unescaped.
    /// </summary>
    public string SchreibeAlsURI(string pProtokoll) {
      string pServer = Uri.EscapeDataString(this.DbServerName ?? string.Empty);
      string pDb = Uri.EscapeDataString(this.DbName ?? string.Empty);
      return $"{pProtokoll}://{pServer};{pDb};{this.Typ};{this.IDalsText}";
    }

    /// <summary>
    /// Type names are compared case-insensitively under the invariant culture, so "projekt" matches
    /// "Projekt".
    /// </summary>
    public bool EntsprichtTyp(string pTyp) {
      return StimmenBezeichnungenDerTypenÜberein(this.Typ, pTyp);
    }

    public static bool StimmenTypenÜberein(string pTyp1, string pTyp2) {
      return StimmenBezeichnungenDerTypenÜberein(pTyp1, pTyp2);
    }

    private static bool StimmenBezeichnungenDerTypenÜberein(string pTyp1, string pTyp2) {
      return string.Equals(pTyp1, pTyp2, StringComparison.InvariantCultureIgnoreCase);
    }

    public static void RegistriereTSLProtokoll(string pBefehlsString, string pAnwendungspfad) {
      RegistriereProtokoll(TSLLink.StandardProtokoll, pBefehlsString, pAnwendungspfad);
    }

    /// <summary>
    /// Sets the static protocol before touching the registry, so the protocol stays changed even if
    /// a registry step throws. It creates HKCU\Software\Classes\&lt;protocol&gt; with an empty "URL
    /// Protocol" value, the command under shell\open\command, and the quoted application path as
    /// DefaultIcon. A null from CreateSubKey becomes an AllgemeineException.
    /// </summary>
    public static void RegistriereProtokoll(string pProtokoll, string pBefehlsString, string pAnwendungspfad) {
      TSLLink.mRegistriertesPrototkoll = pProtokoll;

      Microsoft.Win32.RegistryKey mKSoftware = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software", true);
      Microsoft.Win32.RegistryKey mKClasses = mKSoftware?.OpenSubKey("Classes", true);

      using (Microsoft.Win32.RegistryKey key = mKClasses.CreateSubKey(pProtokoll)) {
        if (key == null) {
          string mMeldung = "Fehler beim Eintragen des TimeSafe-Protokolls! Der Registry-Eintrag für Protokoll '" + pProtokoll + "' konnte nicht erzeugt werden!";
          throw new Exceptions.AllgemeineException(Exceptions.AllgemeineException.ExDetail.UnerwarteteException, mMeldung);
        }

        key.SetValue("URL Protocol", "");
        key.SetValue(null, "URL:" + pProtokoll); //Description  

        Microsoft.Win32.RegistryKey mShell = key.CreateSubKey("shell");
        Microsoft.Win32.RegistryKey mSubKey = mShell?.CreateSubKey("open")?.CreateSubKey("command");

        if (mSubKey == null) {
          string mMeldung = "Fehler beim Eintragen des TimeSafe-Protokolls! Der Befehl-Registry-Eintrag für das Protokoll '" + pProtokoll + "' konnte nicht erzeugt werden!";
          throw new Exceptions.AllgemeineException(Exceptions.AllgemeineException.ExDetail.UnerwarteteException, mMeldung);
        }

        mSubKey.SetValue(null, pBefehlsString);

        Microsoft.Win32.RegistryKey mDefaultIcon = key.CreateSubKey("DefaultIcon");

        if (mDefaultIcon == null) {
          string mMeldung = "Fehler beim Eintragen des TimeSafe-Protokolls! Der Icon-Eintrag für Protokoll '" + pProtokoll + "' konnte nicht erzeugt werden!";
          throw new Exceptions.AllgemeineException(Exceptions.AllgemeineException.ExDetail.UnerwarteteException, mMeldung);
        }

        mDefaultIcon.SetValue(null, "\"" + pAnwendungspfad + "\"");
        key.Close();
      }
    }

    /// <summary>
    /// The %1 is left for the Windows shell to replace with the clicked URI, giving for example
    /// "C:\Apps\tsl.exe" "%1".
    /// </summary>
    public static string LiefereBefehlsString(string pAnwendungspfad) {
      return $"\"{pAnwendungspfad}\" \"%1\"";
    }

    /// <summary>
    /// Same shape, but with a launcher program first and the application name as its first
    /// argument; the URI follows as the second argument.
    /// </summary>
    public static string LiefereBefehlsString(string pCytanexStartNetzwerkpfad, string pAnwendungsname) {
      return $"\"{pCytanexStartNetzwerkpfad}\" \"{pAnwendungsname}\" \"%1\"";
    }
  }
}
