// Stand-in for Microsoft.Owin.Security.Cookies (Katana's cookie authentication): the sign-in cookie
// holds the identity's claims in a FormsAuthentication ticket (protected with the machine key),
// is read back on every request into HttpContext.User, slides its expiry and is removed on sign-out.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;
using System.Text;
using System.Web;
using System.Web.Security;
using Microsoft.Owin;
using Microsoft.Owin.Infrastructure;
using Microsoft.Owin.Security;
using Microsoft.Owin.Security.Cookies;

namespace Microsoft.Owin.Security.Cookies
{
    /// <summary>
    /// The options added by UseCookieAuthentication are found again by type among the app's
    /// components, and SignIn, SignOut, Authentifiziere and Herausforderung all take their cookie
    /// name, path, lifetime and security flags from that one list.
    /// </summary>
    public enum CookieSecureOption
    {
        SameAsRequest,
        Never,
        Always
    }

    /// <summary>
    /// Passed to <see cref="CookieAuthenticationProvider.OnApplyRedirect"/> when a request is
    /// challenged (status 401).
    /// </summary>
    public class CookieApplyRedirectContext
    {
        public CookieApplyRedirectContext(IOwinContext pKontext, CookieAuthenticationOptions pOptionen, string pUmleitung)
        {
            OwinContext = pKontext;
            Options = pOptionen;
            RedirectUri = pUmleitung;
        }

        public IOwinContext OwinContext { get; }
        public IOwinRequest Request => OwinContext.Request;
        public IOwinResponse Response => OwinContext.Response;
        public CookieAuthenticationOptions Options { get; }
        public string RedirectUri { get; set; }
    }

    public class CookieAuthenticationProvider
    {
        /// <summary>
        /// Called instead of the plain redirect to the login path.
        /// </summary>
        public Action<CookieApplyRedirectContext> OnApplyRedirect { get; set; }
    }

    public class CookieAuthenticationOptions
    {
        public string AuthenticationType { get; set; } = "Cookies";
        public string CookieName { get; set; }
        public string CookiePath { get; set; } = "/";
        public CookieSecureOption CookieSecure { get; set; } = CookieSecureOption.SameAsRequest;
        public SameSiteMode? CookieSameSite { get; set; }
        public bool CookieHttpOnly { get; set; } = true;
        public ICookieManager CookieManager { get; set; }
        public CookieAuthenticationProvider Provider { get; set; }
        public PathString LoginPath { get; set; }
        public string ReturnUrlParameter { get; set; } = "ReturnUrl";
        public TimeSpan ExpireTimeSpan { get; set; } = TimeSpan.FromDays(14);
        public bool SlidingExpiration { get; set; } = true;
    }

    /// <summary>
    /// Does the cookie work for the options registered in the start-up.
    /// </summary>
    public class CookieAuthenticationManager : IAuthenticationManager
    {
        private readonly HttpContextBase mKontext;

        public CookieAuthenticationManager(HttpContextBase pKontext)
        {
            mKontext = pKontext;
        }

        public ClaimsPrincipal User => mKontext.User as ClaimsPrincipal;

        internal static IEnumerable<CookieAuthenticationOptions> Optionen =>
            Host.SystemWeb.OwinHttpModule.App.Komponenten.OfType<CookieAuthenticationOptions>();

        /// <summary>
        /// Unlike Katana, where a sign-in for a type with no matching cookie middleware is silently
        /// ignored and the principal only changes on a later request, this stub throws
        /// InvalidOperationException for an unregistered type and replaces HttpContext.User at
        /// once.
        /// </summary>
        public void SignIn(params ClaimsIdentity[] identities)
        {
            foreach (var lIdentität in identities)
            {
                var lOptionen = Optionen.FirstOrDefault(o => o.AuthenticationType == lIdentität.AuthenticationType);
                if (lOptionen == null)
                    throw new InvalidOperationException("No cookie authentication is registered for " + lIdentität.AuthenticationType);
                SchreibeCookie(mKontext, lOptionen, lIdentität, DateTime.UtcNow);
                mKontext.User = new ClaimsPrincipal(lIdentität);
            }
        }

        public void SignOut(params string[] authenticationTypes)
        {
            foreach (var lOptionen in Optionen.Where(o => authenticationTypes.Length == 0 || authenticationTypes.Contains(o.AuthenticationType)))
            {
                Manager(lOptionen).DeleteCookie(mKontext, CookieName(lOptionen), CookieOptionen(mKontext, lOptionen, null));
                if (mKontext.User?.Identity?.AuthenticationType == lOptionen.AuthenticationType)
                    mKontext.User = new ClaimsPrincipal(new ClaimsIdentity());
            }
        }

        /// <summary>
        /// Reads the cookie of each registered option into HttpContext.User; renews it when more
        /// than half of its lifetime has passed and sliding expiration is on.
        /// </summary>
        internal static void Authentifiziere(HttpContextBase pKontext)
        {
            foreach (var lOptionen in Optionen)
            {
                var lWert = Manager(lOptionen).GetRequestCookie(pKontext, CookieName(lOptionen));
                if (string.IsNullOrEmpty(lWert))
                    continue;
                FormsAuthenticationTicket lTicket;
                try
                {
                    lTicket = FormsAuthentication.Decrypt(lWert);
                }
                catch (Exception)
                {
                    continue;
                }
                if (lTicket == null || lTicket.Expired)
                    continue;
                var lIdentität = LeseIdentität(lTicket.UserData);
                if (lIdentität.AuthenticationType != lOptionen.AuthenticationType)
                    continue;
                pKontext.User = new ClaimsPrincipal(lIdentität);
                var lJetzt = DateTime.Now;
                if (lOptionen.SlidingExpiration && lTicket.Expiration - lJetzt < TimeSpan.FromTicks(lOptionen.ExpireTimeSpan.Ticks / 2))
                    SchreibeCookie(pKontext, lOptionen, lIdentität, DateTime.UtcNow);
                return;
            }
        }

        /// <summary>
        /// A 401 answer becomes a redirect to the login path (through the provider, when it has one).
        /// </summary>
        internal static void Herausforderung(HttpContextBase pKontext)
        {
            if (pKontext.Response.StatusCode != 401)
                return;
            var lOptionen = Optionen.FirstOrDefault(o => o.LoginPath.HasValue);
            if (lOptionen == null)
                return;
            var lOwin = new OwinContext(pKontext);
            var lBasis = (pKontext.Request.ApplicationPath ?? "/").TrimEnd('/');
            // Katana's default login redirect is an absolute URI built from scheme, host and path
            // base; this stub builds one relative to the application path.
            var lUmleitung = lBasis + lOptionen.LoginPath.Value + "?" + lOptionen.ReturnUrlParameter + "="
                + Uri.EscapeDataString(pKontext.Request.RawUrl);
            var lZusammenhang = new CookieApplyRedirectContext(lOwin, lOptionen, lUmleitung);
            if (lOptionen.Provider?.OnApplyRedirect != null)
                lOptionen.Provider.OnApplyRedirect(lZusammenhang);
            else
                lZusammenhang.Response.Redirect(lZusammenhang.RedirectUri);
        }

        private static void SchreibeCookie(HttpContextBase pKontext, CookieAuthenticationOptions pOptionen, ClaimsIdentity pIdentität, DateTime pAusgestelltUtc)
        {
            var lAblauf = pAusgestelltUtc.ToLocalTime() + pOptionen.ExpireTimeSpan;
            var lTicket = new FormsAuthenticationTicket(1, pIdentität.Name ?? string.Empty, pAusgestelltUtc.ToLocalTime(), lAblauf, false, SchreibeIdentität(pIdentität));
            Manager(pOptionen).AppendResponseCookie(pKontext, CookieName(pOptionen), FormsAuthentication.Encrypt(lTicket), CookieOptionen(pKontext, pOptionen, lAblauf));
        }

        private static string SchreibeIdentität(ClaimsIdentity pIdentität)
        {
            var lText = new StringBuilder(pIdentität.AuthenticationType);
            foreach (var lClaim in pIdentität.Claims)
                lText.Append('\n').Append(lClaim.Type).Append('\t').Append(lClaim.Value);
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(lText.ToString()));
        }

        private static ClaimsIdentity LeseIdentität(string pDaten)
        {
            var lZeilen = Encoding.UTF8.GetString(Convert.FromBase64String(pDaten ?? string.Empty)).Split('\n');
            var lClaims = lZeilen.Skip(1).Select(z => z.Split(new[] { '\t' }, 2)).Where(t => t.Length == 2).Select(t => new Claim(t[0], t[1]));
            return new ClaimsIdentity(lClaims, lZeilen[0]);
        }

        private static ICookieManager Manager(CookieAuthenticationOptions pOptionen) =>
            pOptionen.CookieManager ?? new Host.SystemWeb.SystemWebCookieManager();

        private static string CookieName(CookieAuthenticationOptions pOptionen) =>
            pOptionen.CookieName ?? ".AspNet." + pOptionen.AuthenticationType;

        private static CookieOptions CookieOptionen(HttpContextBase pKontext, CookieAuthenticationOptions pOptionen, DateTime? pAblauf) =>
            new CookieOptions
            {
                Path = pOptionen.CookiePath,
                Expires = pAblauf,
                HttpOnly = pOptionen.CookieHttpOnly,
                SameSite = pOptionen.CookieSameSite,
                Secure = pOptionen.CookieSecure == CookieSecureOption.Always
                      || (pOptionen.CookieSecure == CookieSecureOption.SameAsRequest && pKontext.Request.IsSecureConnection)
            };
    }
}

namespace Owin
{
    public static class CookieAuthenticationExtensions
    {
        public static IAppBuilder UseCookieAuthentication(this IAppBuilder app, CookieAuthenticationOptions options)
        {
            app.Komponenten.Add(options);
            return app;
        }
    }
}
