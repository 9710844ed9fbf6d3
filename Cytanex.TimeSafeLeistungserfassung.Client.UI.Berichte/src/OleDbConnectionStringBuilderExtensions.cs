/*
 * Adds extension methods to OleDbConnectionStringBuilder that read a key with a typed fallback,
 * remove a key only if it is present, and rewrite the password entries in place. The password
 * methods take their key names from OleDbKey, read the current value through LiefereWert, and
 * store the result of RsaVerschlüsselung back under the same key.
 */
using System.Data.OleDb;
using Cytanex.TimeSafeLeistungserfassung.Common;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Liefern projektspezifische Erweiterungen der Klasse System.Data.OleDb.OleDbConnectionStringBuilder.
    /// </summary>
    public static class OleDbConnectionStringBuilderExtensions
    {
        /// <summary>
        /// Liefert den Wert eines Schlüssels im bestehenden Schlüssel/Werte-Paar.
        /// </summary>
        public static T LiefereWert<T>(this OleDbConnectionStringBuilder pOleDbConnectionStringBuilder, string pKey)
        {
            // A missing key yields default(T), for example null for string or 0 for int, rather
            // than an exception.
            if (pOleDbConnectionStringBuilder.ContainsKey(pKey))
            {
                // The stored object is cast directly, so a value of another type throws
                // InvalidCastException instead of being converted.
                return (T)pOleDbConnectionStringBuilder[pKey];
            }

            return default(T);
        }
        
        /// <summary>
        /// Entfernt ein Schlüssel/Werte-Paar (bei gesetztem Schlüssel).
        /// </summary>
        public static void Entferne(this OleDbConnectionStringBuilder pOleDbConnectionStringBuilder, string pKey)
        {
            // A missing key leaves the builder unchanged.
            if (pOleDbConnectionStringBuilder.ContainsKey(pKey))
            {
                pOleDbConnectionStringBuilder.Remove(pKey);
            }
        }

        /// <summary>
        /// Verschlüsselt die Passwörter einer OLE-Datenbank-Verbindung. 
        /// </summary>
        public static void VerschlüsslePasswort(this OleDbConnectionStringBuilder pOleDbConnectionStringBuilder)
        {
            // The two keys are handled independently, so a string that holds only one of them has
            // only that entry replaced. Each call works on the current value, so calling this
            // twice without EntschlüsslePasswort in between applies Verschlüssle to a value that
            // is already transformed.
            if (pOleDbConnectionStringBuilder.ContainsKey(OleDbKey.SQLPassword))
            {
                pOleDbConnectionStringBuilder[OleDbKey.SQLPassword] = RsaVerschlüsselung.Verschlüssle(LiefereWert<string>(pOleDbConnectionStringBuilder, OleDbKey.SQLPassword));
            }

            if (pOleDbConnectionStringBuilder.ContainsKey(OleDbKey.AccessPassword))
            {
                pOleDbConnectionStringBuilder[OleDbKey.AccessPassword] = RsaVerschlüsselung.Verschlüssle(LiefereWert<string>(pOleDbConnectionStringBuilder, OleDbKey.AccessPassword));
            }
        }

        /// <summary>
        /// Entschlüsselt die Passwörter einer OLE-Datenbank-Verbindung.
        /// </summary>
        public static void EntschlüsslePasswort(this OleDbConnectionStringBuilder pOleDbConnectionStringBuilder)
        {
            // Mirrors VerschlüsslePasswort key for key, and skips any key that the builder does
            // not contain.
            if (pOleDbConnectionStringBuilder.ContainsKey(OleDbKey.SQLPassword))
            {
                pOleDbConnectionStringBuilder[OleDbKey.SQLPassword] = RsaVerschlüsselung.Entschlüssle(LiefereWert<string>(pOleDbConnectionStringBuilder, OleDbKey.SQLPassword));
            }

            if (pOleDbConnectionStringBuilder.ContainsKey(OleDbKey.AccessPassword))
            {
                pOleDbConnectionStringBuilder[OleDbKey.AccessPassword] = RsaVerschlüsselung.Entschlüssle(LiefereWert<string>(pOleDbConnectionStringBuilder, OleDbKey.AccessPassword));
            }
        }
    }
}
