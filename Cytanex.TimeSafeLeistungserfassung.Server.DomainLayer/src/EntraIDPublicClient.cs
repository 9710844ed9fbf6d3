using System;
using System.Configuration;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Identity.Client;
using Microsoft.Identity.Client.Extensibility;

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
                var interactiveResult = await EntraIDAnmeldedienst.Verwende(PublicClientApp
                    .AcquireTokenInteractive(lScopes)
                    .WithPrompt(Prompt.SelectAccount))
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
            if (mVerwendeTokenDateiCache)
                EntraIDTokenDateiCache.DateinameVollständig = mTokenDateiCacheDateinameVollständig;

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
            var lPublicClienApplication = EntraIDAnmeldedienst.Verwende(PublicClientApplicationBuilder
                .Create(mAppRegistrierungDaten.AnwendungsID))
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

    /// <summary>
    /// Leitet die Anfragen, die MSAL an den Entra-ID-Anmeldedienst (login.microsoftonline.com) richtet, an die Adresse
    /// der Einstellung <see cref="Einstellung"/> um (appSettings oder Umgebungsvariable, z.B. den lokalen Stand-in
    /// http://127.0.0.1:5109). Ohne die Einstellung bleibt alles beim Dienst von Microsoft.
    /// </summary>
    public class EntraIDAnmeldedienst : DelegatingHandler, IMsalHttpClientFactory, ICustomWebUi
    {
        /// <summary>
        /// Name der Einstellung mit der Basisadresse des Anmeldedienstes.
        /// </summary>
        public const string Einstellung = "EntraIDAnmeldedienst";
        private const string mMicrosoftHost = "login.microsoftonline.com";
        private static EntraIDAnmeldedienst mUmleitung;
        private readonly Uri mAdresse;
        private readonly HttpClient mHttpClient;

        private EntraIDAnmeldedienst(Uri pAdresse) : base(new HttpClientHandler { AllowAutoRedirect = false })
        {
            mAdresse = pAdresse;
            mHttpClient = new HttpClient(this);
        }

        /// <summary>
        /// Basisadresse des Anmeldedienstes ohne abschliessenden Schrägstrich, z.B. https://login.microsoftonline.com.
        /// </summary>
        public static string Adresse => (ConfigurationManager.AppSettings[Einstellung] ?? Environment.GetEnvironmentVariable(Einstellung) ?? "https://" + mMicrosoftHost).TrimEnd('/');

        /// <summary>
        /// Die Umleitung für eine andere Adresse als die von Microsoft, sonst null.
        /// </summary>
        private static EntraIDAnmeldedienst Umleitung
        {
            get
            {
                var lAdresse = new Uri(Adresse);
                if (lAdresse.Host == mMicrosoftHost)
                    return null;
                if (mUmleitung == null || mUmleitung.mAdresse != lAdresse)
                    mUmleitung = new EntraIDAnmeldedienst(lAdresse);
                return mUmleitung;
            }
        }

        /// <summary>
        /// Gibt dem Builder der Client-App die Umleitung mit, falls die Einstellung eine andere Adresse nennt.
        /// </summary>
        public static T Verwende<T>(T pBuilder) where T : AbstractApplicationBuilder<T>
        {
            return Umleitung == null ? pBuilder : pBuilder.WithHttpClientFactory(Umleitung);
        }

        /// <summary>
        /// Die interaktive Anmeldung läuft bei umgeleitetem Anmeldedienst ohne Browser über <see cref="AcquireAuthorizationCodeAsync"/>.
        /// </summary>
        public static AcquireTokenInteractiveParameterBuilder Verwende(AcquireTokenInteractiveParameterBuilder pBuilder)
        {
            return Umleitung == null ? pBuilder : pBuilder.WithCustomWebUi(Umleitung);
        }

        public HttpClient GetHttpClient() => mHttpClient;

        /// <summary>
        /// Ruft die Anmeldeseite auf und liefert die Umleitung mit dem Code, die der Anmeldedienst zurückgibt.
        /// </summary>
        public async Task<Uri> AcquireAuthorizationCodeAsync(Uri authorizationUri, Uri redirectUri, CancellationToken cancellationToken)
        {
            using (var lAntwort = await mHttpClient.GetAsync(authorizationUri, cancellationToken))
            {
                return lAntwort.Headers.Location ?? throw new MsalClientException("authentication_ui_failed", await lAntwort.Content.ReadAsStringAsync());
            }
        }

        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage pAnfrage, CancellationToken pAbbruch)
        {
            if (pAnfrage.RequestUri.Host == mMicrosoftHost)
                pAnfrage.RequestUri = new UriBuilder(pAnfrage.RequestUri) { Scheme = mAdresse.Scheme, Host = mAdresse.Host, Port = mAdresse.Port, Path = mAdresse.AbsolutePath.TrimEnd('/') + pAnfrage.RequestUri.AbsolutePath }.Uri;
            return base.SendAsync(pAnfrage, pAbbruch);
        }
    }
}
