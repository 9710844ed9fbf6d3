/*
 * Describes one SQL Server authentication method as an entry in a selection list and in the
 * connection form. The method is held as an int that ID and ValueMember both read and write. Every
 * other property casts it to Methode and switches on it to return the display name, supported
 * environments, help text, user-field label, the Authentication value for the connection string,
 * and flags that tell the form which inputs apply. Values that match no member fall into default
 * branches, which return empty text or false. The app-authentication flag is the exception and
 * returns true.
 */
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using System;

namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
    /// <summary>
    /// Authentifizierungsmethode für die Verbindung zur SQL Server Datenbank.
    /// Liefert Bezeichnung, Hinweise und die Eigenschaften der Methode für die Oberfläche
    /// und den Connection String.
    /// </summary>
    public class SqlServerAuthentifizierung : IListenObjekt
    {
        /// <summary>
        /// Wert der Methode, damit die Liste in der Oberfläche gefüllt werden kann.
        /// </summary>
        private int mMethodeWert = Int32.MinValue;

        /// <summary>
        /// ParameterlosenKonstruktor
        /// </summary>
        public SqlServerAuthentifizierung()
            :
            this(string.Empty, Int32.MinValue)
        { }

        /// <summary>
        /// Konstruktor mit Methode
        /// </summary>
        public SqlServerAuthentifizierung(SqlServerAuthentifizierung.Methode pMethode)
            :
            this(string.Empty, (int)pMethode)
        { }

        /// <summary>
        /// Überladener Konstruktor
        /// </summary>
        /// <param name="pBezeichnung">Die Bezeichnung der Methode</param>
        /// <param name="pMethodeWert">Der Wert der Methode</param>
        public SqlServerAuthentifizierung(string pBezeichnung, int pMethodeWert)
        {
            // Both shorter constructors end here. The parameterless one passes Int32.MinValue,
            // which matches no member, so its entry shows empty texts until an ID is set. An empty
            // name passed here is filled in lazily by Bezeichnung.
            mBezeichnung = pBezeichnung;
            mMethodeWert = pMethodeWert;
        }

        /// <summary>
        /// Wert der Methode
        /// </summary>
        public int ID
        {
            // Shares its field with ValueMember. A name already cached in mBezeichnung is kept
            // when the value changes here.
            get { return mMethodeWert; }
            set { mMethodeWert = value; }
        }

        public Methode MethodeWert
        {
            // A plain cast with no check, so 5 or Int32.MinValue yields an unnamed Methode that
            // every switch sends to its default branch.
            get { return (Methode)mMethodeWert; }
        }

        /// <summary>
        /// SQL Server, Windows Authentifizierung, Microsoft Entra ID Integrated, Interactive,
        /// Default oder Password.
        /// </summary>
        private string mBezeichnung = string.Empty;
        public string Bezeichnung
        {
            get
            {
                // Computed on the first read from the method and then cached. For an unknown
                // method the result is empty, so it is looked up again on every read.
                if (string.IsNullOrWhiteSpace(mBezeichnung))
                {
                    mBezeichnung = LiefereBezeichnung(MethodeWert);
                }
                return mBezeichnung;
            }
            set
            {
                // Setting blank text makes the next read fall back to the resource name of the
                // method.
                mBezeichnung = value;
            }
        }

        /// <summary>
        /// Liefert die Bezeichnung der Methode.
        /// </summary>
        /// <param name="pMethode"></param>
        /// <returns></returns>
        private string LiefereBezeichnung(Methode pMethode)
        {
            // Five methods take their names from localized resources. EntraPasswort uses a fixed
            // German literal, and unknown values give an empty name.
            switch (pMethode)
            {
                case Methode.SqlAuthentifizierung:
                    return Cytanex.TimeSafeLeistungserfassung.Properties.Strings.SqlAuthSQLServerAuthentifizierung;
                case Methode.WindowsAuthentifizierung:
                    return Cytanex.TimeSafeLeistungserfassung.Properties.Strings.SqlAuthWindowsAuthentifizierung;
                case Methode.EntraActiveDirectoryIntegrated:
                    return Cytanex.TimeSafeLeistungserfassung.Properties.Strings.SqlAuthEntraIntegrierteWindowsAuthentifizierung;
                case Methode.EntraActiveDirectoryInteractive:
                    return Cytanex.TimeSafeLeistungserfassung.Properties.Strings.SqlAuthEntraInteraktiveAuthentifizierung;
                case Methode.EntraActiveDirectoryDefault:
                    return Cytanex.TimeSafeLeistungserfassung.Properties.Strings.SqlAuthEntraStandardAuthentifizierung;
                case Methode.EntraPasswort:
                    return "Entra Passwort Authentifizierung";
                default:
                    return string.Empty;
            }
        }

        public string UnterstützteIdentitätsmodelle
        {
            get
            {
                // SQL, Entra password and Entra interactive share the same text; Windows,
                // integrated and default each get their own environment text.
                switch (MethodeWert)
                {
                    case Methode.SqlAuthentifizierung:
                    case Methode.EntraPasswort:
                        return Cytanex.TimeSafeLeistungserfassung.Properties.Strings.SqlAuthUmgebungenAlle;

                    case Methode.WindowsAuthentifizierung:
                        return Cytanex.TimeSafeLeistungserfassung.Properties.Strings.SqlAuthUmgebungenActiveDirectory;

                    case Methode.EntraActiveDirectoryIntegrated:
                        return Cytanex.TimeSafeLeistungserfassung.Properties.Strings.SqlAuthUmgebungenHybrid;

                    case Methode.EntraActiveDirectoryInteractive:
                        return Cytanex.TimeSafeLeistungserfassung.Properties.Strings.SqlAuthUmgebungenAlle;

                    case Methode.EntraActiveDirectoryDefault:
                        return Cytanex.TimeSafeLeistungserfassung.Properties.Strings.SqlAuthUmgebungenHybridUndEntra;

                    default:
                        return string.Empty;
                }
            }
        }

        /// <summary>
        /// Verschaffen eines Hinweises im Formular
        /// </summary>
        public string Hinweis
        {
            get
            {
                // Multi-line help text for the form, with lines joined by Environment.NewLine;
                // unknown values give empty text.
                switch (MethodeWert)
                {
                    case Methode.SqlAuthentifizierung:
                        return

                            @"Spezifischer SQL Server Login und Passwort" + Environment.NewLine +
                            @"  - Für SQL Server Datenbank oder Azure SQL Datenbank." + Environment.NewLine +
                            @"  - Unabhängig von lokalem Active Directory und/oder Microsoft Entra ID.";

                    case Methode.EntraPasswort:
                        return
                            "Spezifische Entra ID und Passwort" + Environment.NewLine +
                            "  - Für Azure SQL Datenbank" + Environment.NewLine +
                            "  - Unabhängig von lokalem Active Directory und/oder Microsoft Entra ID.";

                    case Methode.WindowsAuthentifizierung:
                        return
                            "Integrierte Sicherheit von Windows in einer Active Directory Domain Join Umgebung" + Environment.NewLine +
                            "  - Nur für SQL Server Datenbank, nicht für Azure SQL Datenbank." + Environment.NewLine +
                            "  - Der an Windows angemeldete Benutzer wird für die Verbindung verwendet." + Environment.NewLine +
                            "  - In einer Active Directory Domain Join Umgebung wird nur ein lokales Active Directory verwendet und keine Microsoft Entra ID.";

                    case Methode.EntraActiveDirectoryIntegrated:
                        return
                            "Integrierte Sicherheit von Windows in einer Microsoft Entra Hybrid Join Umgebung." + Environment.NewLine +
                            "  - Für die Authentifizierung wird das lokale Active Directory verwendet." + Environment.NewLine +
                            "  - In einer Microsoft Entra Hybrid Join Umgebung wird das lokale Active Directory mit Microsoft Entra ID synchronisiert." + Environment.NewLine +
                            "  - Kann nicht verwendet werden in einer Microsoft Entra Join (Entra ID only) Umgebung, da kein lokales Active Directory für die Authentifizierung vorhanden ist!";

                    case Methode.EntraActiveDirectoryInteractive:
                        return
                            "Interaktive Sicherheit für Multi-Faktor-Authentifizierung (MFA)" + Environment.NewLine +
                            "  - Empfohlen in einer Active Directory Domain Join Umgebung oder falls MFA gewünscht wird." + Environment.NewLine +
                            "  - Bei der erstmaligen Authentifzierung der Applikation an der Datenbank erfolgt eine Authentifizierung mit Microsoft Entra ID." + Environment.NewLine +
                            "  - Die Authentifizierung erfolgt unabhängig vom Join-Status des Geräts in Microsoft Entra ID.";

                    case Methode.EntraActiveDirectoryDefault:
                        return
                            "Microsoft Entra ID Standard Sicherheit" + Environment.NewLine +
                            "  - Empfohlen für Microsoft Entra Join oder Microsoft Entra Hybrid Join Umgebung (Synchronisierung lokales AD mit Entra ID)." + Environment.NewLine +
                            "  - Versucht ein bestehendes Sicherheits-Token für die Authentifizierung zu verwenden." + Environment.NewLine +
                            "  - Der Benutzername kann definiert werden, um sicherzustellen, dass das richtige Token aus dem Shared Token Cache verwendet wird." + Environment.NewLine +
                            "  - In einer Microsoft Entra Join Umgebung wird nur Microsoft Entra ID benutzt. Es wird kein lokales Active Directory genutzt." + Environment.NewLine +
                            "  - In einer Microsoft Entra Hybrid Join Umgebung wird das lokale Active Directory mit Microsoft Entra ID synchronisiert.";

                    default:
                        return string.Empty;
                }
            }
        }

        /// <summary>
        /// Bezeichnung des Benutzernamen-Felds im Formular
        /// </summary>
        public string BezeichnungBenutzername
        {
            get
            {
                // Only SQL authentication labels the field "Login:". Every other method, known or
                // not, shows the localized user-name label.
                switch (MethodeWert)
                {
                    case Methode.SqlAuthentifizierung:
                        return "Login:";

                    case Methode.WindowsAuthentifizierung:
                    case Methode.EntraActiveDirectoryIntegrated:
                    case Methode.EntraActiveDirectoryInteractive:
                    case Methode.EntraActiveDirectoryDefault:
                    case Methode.EntraPasswort:
                    default:
                        return Cytanex.TimeSafeLeistungserfassung.Properties.Strings.DatenbankverbindungBenutzername;
                }
            }
        }


        /// <summary>
        /// Wert für den Authentication-Schlüssel im Connection String.
        /// </summary>
        public string ConnectionStringWert
        {
            get
            {
                // Empty for SQL and Windows, which need no Authentication keyword; the other four
                // return SqlClient keyword values. "Active Directory Interactive" is the value
                // that SqlConnectionStringAufbereiter later recognises as the interactive case and
                // replaces with the token callback.
                switch (MethodeWert)
                {
                    case Methode.SqlAuthentifizierung:
                        return string.Empty;

                    case Methode.WindowsAuthentifizierung:
                        return string.Empty;

                    case Methode.EntraActiveDirectoryIntegrated:
                        return @"Active Directory Integrated";

                    case Methode.EntraActiveDirectoryInteractive:
                        return @"Active Directory Interactive";

                    case Methode.EntraActiveDirectoryDefault:
                        return @"Active Directory Default";

                    case Methode.EntraPasswort:
                        return @"Active Directory Password";

                    default:
                        return string.Empty;
                }
            }
        }

        /// <summary>
        /// Wird das Feld von der Maske gebraucht und wird der Wert spezifizisch für den Connectionstring benötigt.
        /// </summary>
        public bool WirdUserBenötigt
        {
            get
            {
                // True only for SQL and Entra password, the same two methods that also allow a
                // password.
                switch (MethodeWert)
                {
                    case Methode.SqlAuthentifizierung:
                    case Methode.EntraPasswort:
                        return true;

                    case Methode.WindowsAuthentifizierung:
                    case Methode.EntraActiveDirectoryIntegrated:
                    case Methode.EntraActiveDirectoryInteractive:
                    case Methode.EntraActiveDirectoryDefault:
                        return false;

                    default:
                        return false;
                }
            }
        }

        /// <summary>
        /// Kann bei diesem Authentifizierungsmodell der User "frei" sein, dann ist true
        /// sonst ist der User durch die Anmeldung vorgegeben, false
        /// </summary>
        public bool KannUserDefiniertWerden
        {
            get
            {
                // Unlike WirdUserBenötigt, Entra default is true here: the user name may be
                // entered but is not required. This matches its hint that the name picks the token
                // from the shared cache.
                switch (MethodeWert)
                {
                    case Methode.SqlAuthentifizierung:
                    case Methode.EntraActiveDirectoryDefault:
                    case Methode.EntraPasswort:
                        return true;

                    case Methode.WindowsAuthentifizierung:
                    case Methode.EntraActiveDirectoryIntegrated:
                    case Methode.EntraActiveDirectoryInteractive:
                        return false;

                    default:
                        return false;
                }
            }
        }

        /// <summary>
        /// Kann bei diesem Authentifizierungsmodell das Passwort definiert werden, dann ist true
        /// </summary>
        public bool KannPasswortDefiniertWerden
        {
            get
            {
                // Same set as WirdUserBenötigt: only SQL and Entra password take a password.
                switch (MethodeWert)
                {
                    case Methode.SqlAuthentifizierung:
                    case Methode.EntraPasswort:
                        return true;

                    case Methode.WindowsAuthentifizierung:
                    case Methode.EntraActiveDirectoryIntegrated:
                    case Methode.EntraActiveDirectoryInteractive:
                    case Methode.EntraActiveDirectoryDefault:
                        return false;

                    default:
                        return false;
                }
            }
        }

        /// <summary>
        /// Wann kann das für die Authentifizierung von Benutzern verwendet werden
        /// </summary>
        public bool KannFürUserAuthentifizierungVerwendetWerden
        {
            get
            {
                // Four methods qualify; unknown values give false.
                switch (MethodeWert)
                {
                    case Methode.SqlAuthentifizierung:
                    case Methode.WindowsAuthentifizierung:
                    case Methode.EntraActiveDirectoryIntegrated:
                    case Methode.EntraPasswort:
                        return true;

                    case Methode.EntraActiveDirectoryInteractive:
                    case Methode.EntraActiveDirectoryDefault:
                        // akzeptiert keine userID und kein passwort !!!
                        return false;

                    default:
                        return false;
                }
            }
        }


        /// <summary>
        /// Application (Client ID) Authentifizierung wird angeboten
        /// </summary>
        public bool KannFürAppAuthentifizierungVerwendetWerden
        {
            get
            {
                // Every method except Entra password returns true, and so do unknown values. This
                // is the only flag whose default branch is true.
                switch (MethodeWert)
                {
                    case Methode.SqlAuthentifizierung:
                    case Methode.WindowsAuthentifizierung:
                    case Methode.EntraActiveDirectoryIntegrated:
                    case Methode.EntraActiveDirectoryInteractive:
                    case Methode.EntraActiveDirectoryDefault:
                        return true;

                    case Methode.EntraPasswort:
                        return false;

                    default:
                        return true;
                }
            }
        }


        #region IListenObjekt Members

        /// <summary>
        /// Uses the same field as ID, so list binding and ID always see one value.
        /// </summary>
        public int ValueMember { get => mMethodeWert; set { mMethodeWert = value; } }

        /// <summary>
        /// Goes through Bezeichnung, so a bound list shows the lazily filled resource name.
        /// </summary>
        public string DisplayMember { get => Bezeichnung; set { Bezeichnung = value; } }

        /// <summary>
        /// Returns the entry itself.
        /// </summary>
        public IListenObjekt Instanz => this;
        #endregion IListenObjekt Members


        /// <summary>
        /// These numbers are the ints that ID and ValueMember carry. Values 5 to 8 are unused, and
        /// renumbering a member changes which method an existing int selects.
        /// </summary>
        public enum Methode
        {
            SqlAuthentifizierung = 1,

            WindowsAuthentifizierung = 2,

            /// <summary>
            /// Authentication=Active Directory Integrated
            /// </summary>
            EntraActiveDirectoryIntegrated = 3,

            /// <summary>
            /// Authentication=Active Directory Interactive
            /// </summary>
            EntraActiveDirectoryInteractive = 4,

            /// <summary>
            /// Active Directory Default
            /// </summary>
            EntraActiveDirectoryDefault = 9,

            //Authentication=Active Directory Password
            EntraPasswort = 10
        }
    }
}
