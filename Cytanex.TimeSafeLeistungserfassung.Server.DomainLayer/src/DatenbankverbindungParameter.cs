/*
 * Wraps a database connection string in a DbConnectionStringBuilder subclass and exposes its parts
 * as typed properties. The constructor parses the string and then switches encryption on, unless
 * the text encrypt already appears in it. Server and database properties read either of two
 * keyword spellings but write only one, clearing the other. Computer and instance names are split
 * out of the server value at a backslash. The overridden indexer returns an empty string for
 * absent keys, and most getters rely on that. The Authentifizierung setter keeps the
 * integrated-security flag in step with the chosen method.
 */
using System;
using System.Linq;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    public class DatenbankverbindungParameter : DbConnectionStringBuilder
    {
        public DatenbankverbindungParameter(string pConnectionString)
        {
            ConnectionString = pConnectionString;

            // Must run after ConnectionString is assigned, because it inspects the parsed string.
            ErgänzeVerschlüsselung();
        }

        private void ErgänzeVerschlüsselung()
        {
            if (string.IsNullOrEmpty(ConnectionString))
            {
                return;
            }

            // This is a case-insensitive substring test on the whole string, so any occurrence
            // such as "Encrypt=False" keeps the existing setting. Otherwise Verschlüsselt writes
            // Encrypt=true and trustServerCertificate=true.
            if (ConnectionString.ToLower().Contains("Encrypt".ToLower()))
            {
                return;
            }

            Verschlüsselung = VerschlüsselungsWert.Verschlüsselt;
        }

        public string RechnerName
        {
            get
            {
                // Returns the text before the first backslash, so "PC1\SQLEXPRESS" gives "PC1". A
                // server value without a backslash is returned whole.
                return ServerName.Split("\\".ToCharArray())[0];
            }

            set
            {
                // InstanzName is derived from the current ServerName, so a new computer name keeps
                // the existing instance. Without an instance, the value becomes the whole server.
                if (InstanzName == "")
                {
                    ServerName = value;
                    return;
                }
                ServerName = value + "\\" + InstanzName;
            }
        }

        public string InstanzName
        {
            get
            {
                string[] Sa = ServerName.Split("\\".ToCharArray());

                // Only the second segment counts; any further backslash segments are ignored.
                if (Sa.Length > 1)
                {
                    return Sa[1];
                }
                else
                {
                    return string.Empty;
                }
            }

            set
            {
                // An empty value drops the instance and leaves only the computer part.
                if (value == string.Empty)
                {
                    ServerName = RechnerName;
                    return;
                }
                ServerName = RechnerName + "\\" + value;
            }
        }

        public string ServerName
        {
            get
            {
                // Data Source takes precedence, and Server is read only when Data Source is absent
                // or empty.
                string Ergebnis = (string)this["Data Source"];
                if (string.IsNullOrEmpty(Ergebnis))
                {
                    Ergebnis = (string)this["Server"];
                }
                return Ergebnis;
            }

            set
            {
                // Assigning null removes the Data Source keyword, so only Server holds the value
                // afterwards.
                this["Data Source"] = null;
                this["Server"] = value;
            }
        }

        public string ApplikationsName
        {
            get { return (string)this["Application Name"]; }
            set { this["Application Name"] = value; }
        }

        public string DatenbankName
        {
            get
            {
                string Ergebnis = (string)this["Initial Catalog"];
                if (string.IsNullOrEmpty(Ergebnis))
                {
                    Ergebnis = (string)this["Database"];
                }
                return Ergebnis;
            }

            set
            {
                // Removes Initial Catalog so that Database is the only keyword left holding the
                // name.
                this["Initial Catalog"] = null;
                this["Database"] = value;
            }
        }

        public bool VertrauteVerbindung
        {
            // Only the text True, in any case, counts as true. An absent key yields the empty
            // string and so false, and values like SSPI also read as false.
            get { return ((string)this["Integrated Security"]).ToLower() == bool.TrueString.ToLower(); }
            set { this["Integrated Security"] = value; }
        }

        public string Benutzername
        {
            get { return (string)this["User ID"]; }
            set { this["User ID"] = value; }
        }

        public string Passwort
        {
            get { return (string)this["Password"]; }
            set { this["Password"] = value; }
        }

        public bool LoginDatenSpeichern
        {
            // Convert.ToString also accepts non-string stored values. A missing or unparsable
            // value gives false.
            get { return bool.TryParse(Convert.ToString(this["Persist Security Info"]), out bool Wert) && Wert; }
            set { this["Persist Security Info"] = value; }
        }

        public int Verbindungstimeout
        {
            // A missing or unparsable timeout reads as 0.
            get { int.TryParse(Convert.ToString(this["connect timeout"]), out int Wert); return Wert; }
            set { this["connect timeout"] = value; }
        }

        public override string ToString()
        {
            return ConnectionString;
        }

        public override object this[string keyword]
        {
            get
            {
                // Reads of unknown keywords yield an empty string rather than failing in the base
                // class.
                if (ContainsKey(keyword))
                {
                    return base[keyword];
                }
                else
                {
                    return string.Empty;
                }
            }
            set
            {
                base[keyword] = value;
            }
        }

        /// <summary>
        /// Groups the keyword names that the accessors in this class write as literals.
        /// </summary>
        private struct ParameterKeys
        {
            public const string Server = "Data Source";
            public const string Server2 = "Server";
            public const string Datenbank = "Initial Catalog";
            public const string Datenbank2 = "Database";
            public const string VertrauteVerbindung = "Integrated Security";
            public const string UserID = "User ID";
            public const string Passwort = "Password";
            public const string LoginSpeichern = "Persist Security Info";
            public const string VerbindungsTimeout = "connect timeout";
            public const string ApplikationsName = "Application Name";
            public const string Verschlüsselung = "Encrypt";
            public const string VerschlüsselungTraueServer = "trustServerCertificate";
            public const string Authentifizierung = "Authentication";
        }

        public SqlServerAuthentifizierung Authentifizierung
        {
            get
            {
                // The as-cast turns a non-string stored value into null, which is then treated
                // like an absent keyword.
                string SqlAuthWert = this["Authentication"] as string;
                if (string.IsNullOrEmpty(SqlAuthWert))
                {
                    // Without an Authentication keyword, the method is inferred from the
                    // integrated-security flag alone.
                    if (VertrauteVerbindung)
                    {
                        return SqlServerAuthentifizierungen.Instanz[SqlServerAuthentifizierung.Methode.WindowsAuthentifizierung];
                    }
                    else
                    {
                        return SqlServerAuthentifizierungen.Instanz[SqlServerAuthentifizierung.Methode.SqlAuthentifizierung];
                    }
                }
                else
                {
                    // Matches ConnectionStringWert case-insensitively against each known method.
                    // An unrecognised value falls back to SQL authentication.
                    return SqlServerAuthentifizierungen.Instanz.FirstOrDefault(x => string.Equals(x.ConnectionStringWert, SqlAuthWert, StringComparison.OrdinalIgnoreCase))
                        ?? SqlServerAuthentifizierungen.Instanz[SqlServerAuthentifizierung.Methode.SqlAuthentifizierung];
                }
            }
            set
            {
                // A null value removes the Authentication keyword, and SetzeVertrauteVerbindung
                // then sets integrated security to false.
                this["Authentication"] = value?.ConnectionStringWert;
                SetzeVertrauteVerbindung(value);
            }
        }

        public bool IstImpersonisiert
        {
            get
            {
                // Only SQL authentication and the Entra default method count as not impersonated.
                // Every other method, including Windows authentication, yields true.
                if (Authentifizierung == SqlServerAuthentifizierungen.Instanz[SqlServerAuthentifizierung.Methode.SqlAuthentifizierung])
                {
                    return false;
                }
                else if (Authentifizierung == SqlServerAuthentifizierungen.Instanz[SqlServerAuthentifizierung.Methode.EntraActiveDirectoryDefault])
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        private void SetzeVertrauteVerbindung(SqlServerAuthentifizierung pAuthentifizierung)
        {
            if (pAuthentifizierung is null)
            {
                VertrauteVerbindung = false;
                return;
            }
            // Integrated Security is written as true only for Windows authentication and false for
            // every other method.
            VertrauteVerbindung = pAuthentifizierung.MethodeWert == SqlServerAuthentifizierung.Methode.WindowsAuthentifizierung;
        }

        public enum VerschlüsselungsWert
        {
            Keine,
            Verschlüsselt,
            VerschlüsseltZertifikatPrüfen
        }

        public VerschlüsselungsWert Verschlüsselung
        {
            get
            {
                // A missing Encrypt counts as false and a missing trustServerCertificate counts as
                // true, matching what the setter writes for Keine.
                string VerschlüsselungWert = this["Encrypt"] as string;
                if (string.IsNullOrEmpty(VerschlüsselungWert))
                {
                    VerschlüsselungWert = false.ToString();
                }
                // An unparsable Encrypt value leaves the flag false.
                bool.TryParse(VerschlüsselungWert, out bool Verschlüsselung);

                string TrustServerCertificateWert = this["trustServerCertificate"] as string;
                if (string.IsNullOrEmpty(TrustServerCertificateWert))
                {
                    TrustServerCertificateWert = true.ToString();
                }
                // An unparsable value such as "yes" gives false. Combined with Encrypt=true, it
                // yields VerschlüsseltZertifikatPrüfen.
                bool.TryParse(TrustServerCertificateWert, out bool Vertraut);

                // Encrypt=true with trust=false gives certificate checking, and Encrypt=true with
                // trust=true gives plain encryption. Encrypt=false gives Keine whatever the trust
                // value.
                if (Verschlüsselung && !Vertraut)
                {
                    return VerschlüsselungsWert.VerschlüsseltZertifikatPrüfen;
                }
                if (Verschlüsselung)
                {
                    return VerschlüsselungsWert.Verschlüsselt;
                }
                return VerschlüsselungsWert.Keine;
            }
            set
            {
                // Each case writes both keywords, so the getter reads back the same value that was
                // set.
                switch (value)
                {
                    case VerschlüsselungsWert.Keine:
                        this["Encrypt"] = false;
                        this["trustServerCertificate"] = true;
                        break;

                    case VerschlüsselungsWert.Verschlüsselt:
                        this["Encrypt"] = true;
                        this["trustServerCertificate"] = true;
                        break;

                    case VerschlüsselungsWert.VerschlüsseltZertifikatPrüfen:
                        this["Encrypt"] = true;
                        this["trustServerCertificate"] = false;
                        break;

                    // Reached only by cast integers outside the three defined members.
                    default:
                        throw new NotSupportedException();
                }
            }
        }
    }
}
