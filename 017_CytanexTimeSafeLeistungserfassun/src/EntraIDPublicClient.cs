using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Identity.Client;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Capselt den Microsoft Entra ID PublicClientApplication.
    /// </summary>
    public class EntraIDPublicClient
    {
        /// <summary>
        /// Read only when the lazy client app is built, so the registration data must be complete
        /// at construction time.
        /// </summary>
        private readonly EntraIDAppRegistrierungDaten mAppRegistrierungDaten;
        private readonly Lazy<IPublicClientApplication> mLazyPublicClientApp;

        private readonly bool mVerwendeTokenDateiCache;
        private readonly string mTokenDateiCacheDateinameVollständig;

        /// <summary>
        /// Erzeugt und Initialisiert ein neues Objekt.
        /// </summary>
        /// <param name="pAppRegistrierungDaten">Anwendungsdaten.</param>
        /// <param name="pVerwendeTokenDateiCache">
        /// Definiert, ob der Token-Cache in einer Datei verwendet wird.
        /// </param>
        /// <param name="pTokenDateiCacheDateinameVollständig">
        /// Gibt den Dateinamen für den Cache an, falls der Token-Cache in einer Datei verwendet wird.
        /// </param>
        /// <returns>Objekt.</returns>
        public static EntraIDPublicClient Neu(
            EntraIDAppRegistrierungDaten pAppRegistrierungDaten,
            bool pVerwendeTokenDateiCache,
            string pTokenDateiCacheDateinameVollständig)
        {
            return new EntraIDPublicClient(
                pAppRegistrierungDaten,
                pVerwendeTokenDateiCache,
                pTokenDateiCacheDateinameVollständig);
        }

        private EntraIDPublicClient(
            EntraIDAppRegistrierungDaten pAppRegistrierungDaten,
            bool pVerwendeTokenDateiCache,
            string pTokenDateiCacheDateinameVollständig)
        {
            // A missing AnwendungsID fails at once, before any lazy construction, because MSAL
            // cannot build a client without it.
            if (string.IsNullOrEmpty(pAppRegistrierungDaten?.AnwendungsID))
                throw new ArgumentException("Die Anwendungs-ID muss definiert sein.", nameof(EntraIDAppRegistrierungDaten.AnwendungsID));

            mVerwendeTokenDateiCache = pVerwendeTokenDateiCache;
            mTokenDateiCacheDateinameVollständig = pTokenDateiCacheDateinameVollständig;

            mAppRegistrierungDaten = pAppRegistrierungDaten;

            // ExecutionAndPublication ensures the client app, and with it the file cache hookup,
            // is built only once even with concurrent first calls.
            mLazyPublicClientApp = new Lazy<IPublicClientApplication>(ErzeugePublicClientApp, LazyThreadSafetyMode.ExecutionAndPublication);
        }

        private IPublicClientApplication PublicClientApp => mLazyPublicClientApp.Value;

        /// <summary>
        /// Returns null when interaction is required but not allowed; any other error propagates to
        /// the caller.
        /// </summary>
        public async Task<IAccount> AnmeldenAsync(bool pInteraktiveAuthentifizierungErlauben, string[] pScopes = null)
        {
            // Null scopes become an empty array, so MSAL receives only its default scopes.
            string[] lScopes = pScopes ?? new string[0];

            try
            {
                // Versuch: silent
                var accounts = await PublicClientApp.GetAccountsAsync();
                // With several cached accounts, only the first is tried silently; with none,
                // firstAccount is null and MSAL raises MsalUiRequiredException, which triggers the
                // fallback.
                var firstAccount = accounts.FirstOrDefault();

                var silentResult = await PublicClientApp
                    .AcquireTokenSilent(lScopes, firstAccount)
                    .ExecuteAsync();

                return silentResult.Account;
            }
            catch (MsalUiRequiredException)
            {
                if (!pInteraktiveAuthentifizierungErlauben)
                    return null;

                // interactive fallback
                var interactiveResult = await PublicClientApp
                    .AcquireTokenInteractive(lScopes)
                    .WithPrompt(Prompt.SelectAccount)
                    .ExecuteAsync();

                return interactiveResult.Account;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public MsalTokenCredential ErzeugeMsalTokenCredential(string[] pScopes)
        {
            return new MsalTokenCredential(PublicClientApp, pScopes);
        }

        /// <summary>
        /// The file is checked before the client app is built, so a missing cache file never forces
        /// MSAL initialisation.
        /// </summary>
        public async Task<IAccount> HoleAccountAusDateiTokenCacheAsync()
        {
            if (!EntraIDTokenDateiCache.IstTokenVorhanden)
                return null;

            var accounts = await PublicClientApp.GetAccountsAsync();
            return accounts.FirstOrDefault();
        }

        private static void DisplayTokenClaims(string accessToken)
        {
            // Dekodiere den Token und lies die Informationen aus dem Token.
            var lSecurityToken = new System.IdentityModel.Tokens.Jwt.JwtSecurityTokenHandler().ReadJwtToken(accessToken);
            lSecurityToken.ValidTo.ToLocalTime();
        }

        private IPublicClientApplication ErzeugePublicClientApp()
        {
            // Without a tenant ID the multi-tenant "common" authority is used, accepting accounts
            // from any tenant.
            string lAuthority = string.IsNullOrWhiteSpace(mAppRegistrierungDaten.VerzeichnisID)
                ? "common"
                : mAppRegistrierungDaten.VerzeichnisID;

            // Erstelle den PublicClientApplicationBuilder
            var lPublicClienApplication = PublicClientApplicationBuilder
                .Create(mAppRegistrierungDaten.AnwendungsID)
                .WithAuthority(AzureCloudInstance.AzurePublic, lAuthority, true)
                .WithDefaultRedirectUri()
                .Build();

            // TokenCache aus der Datei laden, sofern er vorhanden ist.
            if (mVerwendeTokenDateiCache)
            {

                // Überschreiben den Standardwert mit dem von der Oberfläche definierten Dateinamen.
                EntraIDTokenDateiCache.DateinameVollständig = mTokenDateiCacheDateinameVollständig;

                // Lade den TokenCache aus der Datei, sofern dieser vorhanden ist.
                EntraIDTokenDateiCache.Initialisiere(lPublicClienApplication.UserTokenCache);
            }

            return lPublicClienApplication;
        }
    }
}
