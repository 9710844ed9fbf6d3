/*
 * Keeps an MSAL token cache in one file, encrypted with DPAPI for the current Windows user.
 * Initialisiere hooks MSAL's before- and after-access callbacks, so the cache is loaded from the
 * file before each access and written back only when its state changed. The file path is shared
 * static state: every read, write and existence check uses the current value of
 * DateinameVollständig. LiefereUserPrincipalName reads the same file directly, without MSAL, and
 * parses the decrypted JSON to find a user name.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Identity.Client;
using Newtonsoft.Json.Linq;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Stellt einen dateibasierten Token-Cache zur Verfügung.
    /// Der Inhalt wird via DPAPI für den aktuellen Benutzer verschlüsselt gespeichert.
    /// </summary>
    public static class EntraIDTokenDateiCache
    {
        public static readonly string DefaultVerzeichnis = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
            "TimeSafe Leistungserfassung"
            );

        public static readonly string DefaultDateiname = "msal_cache.bin";

        /// <summary>
        /// The default path lies under the user's local application data folder, and setting
        /// DateinameVollständig replaces it.
        /// </summary>
        private static string mDateinameVollständig = Path.Combine(DefaultVerzeichnis, DefaultDateiname);

        /// <summary>
        /// Dateiname des Token-Cache.
        /// </summary>
        public static string DateinameVollständig
        {
            get => mDateinameVollständig;

            set
            {
                // Null, empty or whitespace names are rejected, so file operations never get an
                // empty path; after the exception the previous path stays in effect.
                if (string.IsNullOrWhiteSpace(value))
                    throw new ArgumentException("Der Dateiname für den Token-Cache darf nicht leer sein.", nameof(value));

                mDateinameVollständig = value;
            }
        }

        public static void Initialisiere(ITokenCache pTokenCache)
        {
            // Lade den TokenCache aus der Datei, sofern er vorhanden ist.
            pTokenCache.SetBeforeAccess(args =>
            {
                if (!IstTokenVorhanden)
                    return;

                // LiefereToken returns already decrypted bytes, which is the plain serialized form
                // DeserializeMsalV3 expects.
                byte[] protectedData = LiefereToken();

                args.TokenCache.DeserializeMsalV3(protectedData);
            });

            // Speichere den TokenCache, falls die Inhalte verändert wurden.
            pTokenCache.SetAfterAccess(args =>
            {
                // Skips writing when MSAL reports no change, so accesses that only read do not
                // rewrite the file.
                if (!args.HasStateChanged)
                    return;

                byte[] protectedData = args.TokenCache.SerializeMsalV3();
                SpeichereToken(protectedData);
            });
        }

        private static byte[] LiefereToken()
        {
            if (!IstTokenVorhanden)
                return null;

            byte[] protectedData = File.ReadAllBytes(mDateinameVollständig);
            // Decryption with CurrentUser scope works only for the Windows user who wrote the
            // file; for any other user Unprotect throws.
            return ProtectedData.Unprotect(protectedData, null, DataProtectionScope.CurrentUser);
        }

        public static bool IstTokenVorhanden => File.Exists(mDateinameVollständig);

        private static void SpeichereToken(byte[] pTokenDaten)
        {
            if (pTokenDaten == null)
                return;

            // Creates the cache folder on the first save; CreateDirectory does nothing if the
            // folder already exists.
            Directory.CreateDirectory(Path.GetDirectoryName(mDateinameVollständig));

            byte[] protectedData = ProtectedData.Protect(pTokenDaten, null, DataProtectionScope.CurrentUser);
            File.WriteAllBytes(mDateinameVollständig, protectedData);
        }

        /// <summary>
        /// Liefert den User Principal Name.
        /// </summary>
        public static string LiefereUserPrincipalName()
        {
            try
            {
                if (!IstTokenVorhanden)
                    return null;

                byte[] lTokenData = LiefereToken();
                string lTokenJson = Encoding.UTF8.GetString(lTokenData);
                var lJson = JObject.Parse(lTokenJson);

                // Takes the first non-empty "username" among the entries of the "Account" section;
                // if that section is missing, the result is null and the IdToken fallback runs.
                string lUserName = lJson["Account"]?
                    .Children<JProperty>()
                    .Select(p => (string)p.Value["username"])
                    .FirstOrDefault(u => !string.IsNullOrEmpty(u));

                // Failover-Detektion: IdToken
                if (string.IsNullOrEmpty(lUserName) && lJson["IdToken"] != null)
                {
                    string idToken = lJson["IdToken"]
                        .Children<JProperty>()
                        .Select(p => (string)p.Value["secret"])
                        .FirstOrDefault(tok => !string.IsNullOrEmpty(tok));

                    if (!string.IsNullOrEmpty(idToken))
                    {
                        // Decodes the stored ID token and takes the value of the first claim whose
                        // type is upn or preferred_username.
                        var jwt = new System.IdentityModel.Tokens.Jwt.JwtSecurityTokenHandler().ReadJwtToken(idToken);
                        lUserName = jwt.Claims.FirstOrDefault(c => c.Type == "upn" || c.Type == "preferred_username")?.Value;
                    }
                }

                return lUserName;
            }
            catch
            {
                // Any failure, such as failed decryption, invalid JSON or an unreadable token,
                // yields null, the same result as when no cache file exists.
                return null;
            }
        }
    }
}
