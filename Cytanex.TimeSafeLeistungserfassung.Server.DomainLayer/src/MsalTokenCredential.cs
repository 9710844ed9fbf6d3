/*
 * Supplies access tokens to Azure SDK clients from an MSAL public client application. The
 * synchronous GetToken waits on GetTokenAsync, which first tries a silent request from the cache
 * for the first known account. Only when MSAL demands user interaction does it start an
 * interactive sign-in.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Azure.Core;
using Microsoft.Identity.Client;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Zugriffstoken für Azure-/Graph-Clients aus der MSAL-Public-Client-App von
    /// EntraIDPublicClient: zuerst still aus dem Token-Cache, sonst mit interaktiver Anmeldung.
    /// </summary>
    public class MsalTokenCredential : TokenCredential
    {
        private readonly IPublicClientApplication mApp;
        private readonly string[] mScopes;

        public MsalTokenCredential(IPublicClientApplication pApp, string[] pScopes)
        {
            mApp = pApp;
            mScopes = pScopes;
        }

        public override AccessToken GetToken(TokenRequestContext requestContext, CancellationToken cancellationToken)
        {
            // Blocks the calling thread until the async path ends, including any interactive
            // sign-in.
            return GetTokenAsync(requestContext, cancellationToken).AsTask().GetAwaiter().GetResult();
        }

        public override async ValueTask<AccessToken> GetTokenAsync(TokenRequestContext requestContext, CancellationToken cancellationToken)
        {
            // Scopes given to the constructor take priority; the request's scopes are used only
            // when the constructor got null or an empty array.
            string[] lScopes = (mScopes != null && mScopes.Length > 0) ? mScopes : requestContext.Scopes;
            AuthenticationResult lErgebnis;
            // When no account is cached, lAccount is null and the silent request has no account to
            // act for.
            IAccount lAccount = (await mApp.GetAccountsAsync().ConfigureAwait(false)).FirstOrDefault();
            // Only MsalUiRequiredException leads to interactive sign-in; any other MSAL error goes
            // on to the caller.
            try
            {
                lErgebnis = await mApp.AcquireTokenSilent(lScopes, lAccount).ExecuteAsync(cancellationToken).ConfigureAwait(false);
            }
            catch (MsalUiRequiredException)
            {
                lErgebnis = await mApp.AcquireTokenInteractive(lScopes).ExecuteAsync(cancellationToken).ConfigureAwait(false);
            }
            return new AccessToken(lErgebnis.AccessToken, lErgebnis.ExpiresOn);
        }
    }
}
