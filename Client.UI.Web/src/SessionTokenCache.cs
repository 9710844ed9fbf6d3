/*
 * Keeps an MSAL token cache in the ASP.NET session, under one key per user id passed to the
 * constructor. Bind attaches two callbacks to the cache. Before each access, the cache is reloaded
 * from the bytes stored in the session. After an access that changed its state, the cache is
 * serialized back into the same session slot.
 */
using Microsoft.Identity.Client;
using System.Web;

namespace  Client.UI.Web
{
    public class SessionTokenCache
    {
        private readonly HttpContextBase _context;

        private readonly string _cacheKey;

        public SessionTokenCache(HttpContextBase context, string userId)
        {
            _context = context;
            _cacheKey = $"token_cache_{userId}";
        }

        /// <summary>
        /// Initialize an existing token cache with serialized data stored in the session.
        /// </summary>
        /// <param name="tokenCache"></param>
        public void Bind(ITokenCache tokenCache)
        {
            tokenCache.SetBeforeAccess(
                                    delegate (TokenCacheNotificationArgs args)
                                    {
                                        // Initialize the cache from the user's session.
                                        byte[] b = _context.Session[_cacheKey] as byte[];
                                        // When the session holds nothing under the key, or
                                        // something other than a byte array, the cache is left
                                        // unchanged.
                                        if (b != null)
                                        {
                                            args.TokenCache.DeserializeMsalV3(b);
                                        }
                                    });

            tokenCache.SetAfterAccess(
                        delegate (TokenCacheNotificationArgs args)
                        {
                            if (args.HasStateChanged)
                            {
                                _context.Session[_cacheKey] = args.TokenCache.SerializeMsalV3();
                            }
                        });
        }
    }
}
