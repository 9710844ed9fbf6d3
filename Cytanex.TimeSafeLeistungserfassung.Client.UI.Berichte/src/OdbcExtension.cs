/*
 * Extension methods for an ODBC connection string builder. They read a typed value, remove a key
 * without failing when it is absent, and encrypt or decrypt the password in place. Both password
 * spellings are handled, and each one present is transformed on its own. Each call works on
 * whatever value is stored at that moment, so encrypting twice encrypts the ciphertext again.
 * Encrypt and decrypt calls therefore have to alternate.
 */
using System.Data.Odbc;
namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    public static class OdbcConnectionStringBuilderExtensions
    {
        /// <summary>
        /// An absent key gives default(T), which is null for string. A stored value of another type
        /// makes the cast throw an InvalidCastException.
        /// </summary>
        public static T LiefereWert<T>(this OdbcConnectionStringBuilder pOdbcConnectionStringBuilder, string pKey)
        {
            if (pOdbcConnectionStringBuilder.ContainsKey(pKey))
            {
                return (T)pOdbcConnectionStringBuilder[pKey];
            }

            return default(T);
        }

        /// <summary>
        /// The ContainsKey check makes removing an absent key a no-op.
        /// </summary>
        public static void Entferne(this OdbcConnectionStringBuilder pOdbcConnectionStringBuilder, string pKey)
        {
            if (pOdbcConnectionStringBuilder.ContainsKey(pKey))
            {
                pOdbcConnectionStringBuilder.Remove(pKey);
            }
        }

        public static void VerschlüsslePasswort(this OdbcConnectionStringBuilder pOdbcConnectionStringBuilder)
        {
            if (pOdbcConnectionStringBuilder.ContainsKey(OdbcKey.Password))
            {
                // The current value is read through LiefereWert, so a string holding both keys
                // gets each value encrypted separately.
                pOdbcConnectionStringBuilder[OdbcKey.Password] = Cytanex.TimeSafeLeistungserfassung.Common.RsaVerschlüsselung.Verschlüssle(LiefereWert<string>(pOdbcConnectionStringBuilder, OdbcKey.Password));
            }

            if (pOdbcConnectionStringBuilder.ContainsKey(OdbcKey.Pwd))
            {
                pOdbcConnectionStringBuilder[OdbcKey.Pwd] = Cytanex.TimeSafeLeistungserfassung.Common.RsaVerschlüsselung.Verschlüssle(LiefereWert<string>(pOdbcConnectionStringBuilder, OdbcKey.Pwd));
            }
        }

        public static void EntschlüsslePasswort(this OdbcConnectionStringBuilder pOdbcConnectionStringBuilder)
        {
            if (pOdbcConnectionStringBuilder.ContainsKey(OdbcKey.Password))
            {
                // Decryption expects the stored value to be the output of
                // RsaVerschlüsselung.Verschlüssle.
                pOdbcConnectionStringBuilder[OdbcKey.Password] = Cytanex.TimeSafeLeistungserfassung.Common.RsaVerschlüsselung.Entschlüssle(LiefereWert<string>(pOdbcConnectionStringBuilder, OdbcKey.Password));
            }

            if (pOdbcConnectionStringBuilder.ContainsKey(OdbcKey.Pwd))
            {
                pOdbcConnectionStringBuilder[OdbcKey.Pwd] = Cytanex.TimeSafeLeistungserfassung.Common.RsaVerschlüsselung.Entschlüssle(LiefereWert<string>(pOdbcConnectionStringBuilder, OdbcKey.Pwd));
            }
        }
    }

    /// <summary>
    /// Builder keys compare without regard to case, so these names also match "PASSWORD" or "PWD"
    /// in a connection string.
    /// </summary>
    public static class OdbcKey
    {
        public static readonly string Password = "Password";
        public static readonly string Pwd = "Pwd";
    }
}
