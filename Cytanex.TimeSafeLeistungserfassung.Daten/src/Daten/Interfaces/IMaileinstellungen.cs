namespace Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces
{
    /// <summary>
    /// Interface für eine Klasse mit den Mail-Einstellungen.
    /// </summary>
    public interface IMaileinstellungen
    {
        /// <summary>
        /// Gibt den .NET SMTP-Server der SMTP-Verbindung zurück bzw. legt ihn fest.
        /// </summary>        
        string SMTPServer { get; set; }

        /// <summary>
        /// Gibt den Port der SMTP-Verbindung zurück bzw. legt ihn fest.
        /// </summary>
        int SMTPServerPort { get; set; }

        /// <summary>
        /// Gibt an, ob der angemeldete Windows-Benutzer verwendet werden soll oder nicht.
        /// </summary>
        bool AngemeldenBenutzerVerwenden { get; set; }

        /// <summary>
        /// Gibt den Benutzernamen der SMTP-Verbindung zurück bzw. legt ihn fest.
        /// </summary>
        string SMTPServerBenutzername { get; set; }

        /// <summary>
        /// Gibt das Passwort des Postfaches der SMTP-Verbindung zurück bzw. legt es fest.
        /// </summary>
        string SMTPServerPasswort { get; set; }

        /// <summary>
        /// Gibt die E-Mail-Adresse des Absenders zurück bzw. legt sie fest.
        /// </summary>
        string AbsenderEMailAdresse { get; set; }

        /// <summary>
        /// Gibt den Namen des Absenders zurück bzw. legt ihn fest.
        /// </summary>
        string AbsenderName { get; set; }

        /// <summary>
        /// Gibt an, ob die E-Mail-Nachricht im HTML-Format vorliegt oder nicht.
        /// </summary>
        bool IstHtmlNachricht { get; set; }

        /// <summary>
        /// Gibt an, ob TLS (Transport Layer Security) verwendet wird oder nicht.
        /// </summary>
        bool TlsVerwenden { get; set; }

        /// <summary>
        /// Gibt die Zeit in Millisekunden zurück bzw. legt sie fest, die vergehen kann,
        /// bis die Anforderung für eine Rückmeldung abgelaufen ist.
        /// </summary>
        int TimeoutInMillisekunden { get; set; }
    }
}
