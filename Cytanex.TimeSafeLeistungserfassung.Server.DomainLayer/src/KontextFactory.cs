using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
  /// <summary>
  /// Builds IKontext instances; a user is attached only when a user ID is set.
  /// </summary>
  public static class KontextFactory
  {
    /// <summary>
    /// Erzeugt eine neue Instanz des IKontext, um im Kontext der zughrundeliegenden Datenbank zu arbeiten.
    /// Wird nur die ConnectionString als Parameter übergeben, dann wird der IKontext ohne Benutzerauthentifzierung erstellt. Somit dürfen nur Methoden, benutzt werden, welche Authentifizierung nicht abfragen, oder eine Authentifizierungsrelevanteinformation als Parameter erwarten.
    /// </summary>
    /// <param name="pConnectionString">Die Datenbankverbindungsparameter (DataSource, Login, Passwort, usw.)</param>
    /// <param name="pIstAufruferNET48Client">Gibt an, ob der aufrufende Client als .NET 4.8 Client arbeitet. Die Unterscheidung von .NET Application / Managed Client kann zur Laufzeit nur über die Systemvaribale %PROCESSOR_ARCHITECTURE% ermittelt werden.
    /// Diese Information wird intern abgerufen und kann aus der Businessschicht nicht ermittelt werden. Somit muss der Client diesen Parameter setzten.</param>
    public static IKontext Neu(string pConnectionString, bool pIstAufruferNET48Client)
    {  
      // Without a user ID the context is opened with pNurLesezugriff true, that is without an
      // encrypted connection.
      return Neu(new KontextParameter(pIstAufruferNET48Client) { ConnectionString = pConnectionString }, true);
    }

    /// <summary>
    /// Erzeugt eine neue Instanz des IKontext, um im Kontext der zughrundeliegenden Datenbank zu arbeiten.
    /// Wird nur die ConnectionString als Parameter übergeben, dann wird der IKontext ohne Benutzerauthentifzierung erstellt. Somit dürfen nur Methoden, benutzt werden, welche Authentifizierung nicht abfragen, oder eine Authentifizierungsrelevanteinformation als Parameter erwarten.
    /// </summary>
    /// <param name="pConnectionString">Die Datenbankverbindungsparameter (DataSource, Login, Passwort, usw.)</param>
    /// <param name="pAngemeldeterBenutzerID">Die Id des aktuell angemeldeten Benutzers</param>
    public static IKontext Neu(string pConnectionString, int pAngemeldeterBenutzerID, bool pIstAufruferNET48Client)
    {
      // A context with a user uses the overload below with pNurLesezugriff false.
      return Neu(new KontextParameter(pIstAufruferNET48Client)
      {
        ConnectionString = pConnectionString,
        AngemeldeterBenutzerID = pAngemeldeterBenutzerID,
      });
    }


    /// <summary>
    /// Erzeugt eine neue Instanz des IKontext, um im Kontext der zugrundeliegenden Datenbank zu arbeiten
    /// </summary>
    /// <param name="pParameter">Die Kontextdaten samt Datenbankverbindungsparameter (DataSource, Login, Passwort, usw.)</param>
    public static IKontext Neu(IKontextParameter pParameter)
    {
      return Neu(pParameter, false);
    }
    

    /// <summary>
    /// Erzeugt eine neue Instanz des IKontext, um im Kontext der zughrundeliegenden Datenbank zu arbeiten
    /// </summary>
    /// <param name="pParameter">Die Kontextdaten samt Datenbankverbindungsparameter (DataSource, Login, Passwort, usw.)</param>
    /// <param name="pNurLesezugriff">Gibt an, ob der Ausgangsparameter nur für einen Lesezugriff auf die Datenbank dient.
    /// In diesem Fall wird die Verbindung nicht verschlüsselt.</param>
    public static IKontext Neu(IKontextParameter pParameter, bool pNurLesezugriff)
    {
      // The store needs the context and the context its store, so both are linked before the user
      // is loaded through that store.
      Kontext lKontext = new Kontext(pParameter);
      SpeicherEF6x lSpeicher = new SpeicherEF6x(lKontext, pNurLesezugriff);
      lKontext.Speicher = lSpeicher;

      if (pParameter.AngemeldeterBenutzerID != null)
      {
        // Loads the user through the new store; the ID must exist, as the loaded record is passed
        // on directly.
        TEmployee lAngemeldeterBenutzer = lSpeicher.Liefere<TEmployee>((int)pParameter.AngemeldeterBenutzerID);
        lKontext.AngemeldeterBenutzer = new BcBenutzer(lKontext, lAngemeldeterBenutzer);
      }

      return lKontext;
    }

    /// <summary>
    /// Plain holder for connection string, optional user ID and client kind.
    /// </summary>
    class KontextParameter : IKontextParameter
    {
      private int? mAngemeldeterBenutzerID;
      private string mConnectionString;
      /// <summary>
      /// The default true is always replaced by the constructor argument.
      /// </summary>
      public bool IstNET48Client { get; private set; } = true;

      /// <summary>
      /// Initialisiert ein neues Objekt des Typs <see cref="KontextFactory.KontextParameter"/>.
      /// </summary>
      /// <param name="pIstAufruferNET48Client">
      /// Gibt an, ob der aufrufende Client als .NET 4.8 Client arbeitet. Die Unterscheidung von .NET Application / Managed
      /// Client kann zur Laufzeit nur über die Systemvaribale %PROCESSOR_ARCHITECTURE% ermittelt werden.
      /// Diese Information wird intern abgerufen und kann aus der Businessschicht nicht ermittelt werden. Somit muss der
      /// Client diesen Parameter setzten.
      /// </param>
      public KontextParameter(bool pIstAufruferNET48Client)
      {
        IstNET48Client = pIstAufruferNET48Client;
      }

      ///<inheritdoc/>
      public int? AngemeldeterBenutzerID
      {
        get { return mAngemeldeterBenutzerID; }
        set
        {
          mAngemeldeterBenutzerID = value;
        }
      }

      ///<inheritdoc/>
      public string ConnectionString
      {
        get { return mConnectionString; }
        set
        {
          mConnectionString = value;
        }
      }
    }
  }
}
