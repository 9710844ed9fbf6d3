// Stand-in for the OWIN interface and the Katana types (Microsoft.Owin) that the web client's start-up
// and sign-in call. Only the members the code uses; the cookie sign-in itself is in Cookies.cs.
using System;
using System.Collections.Generic;
using System.Security.Claims;
using System.Web;
using Microsoft.Owin.Security;

namespace Owin
{
    /// <summary>
    /// Collects the middleware options that the start-up configures.
    /// </summary>
    public interface IAppBuilder
    {
        /// <summary>
        /// Registered components, in the order of registration.
        /// </summary>
        IList<object> Komponenten { get; }
    }
}

namespace Microsoft.Owin
{
    /// <summary>
    /// SameSite attribute of a cookie.
    /// </summary>
    public enum SameSiteMode
    {
        None,
        Lax,
        Strict
    }

    /// <summary>
    /// A request path; compares case-insensitively by whole segments.
    /// </summary>
    public struct PathString
    {
        public PathString(string pWert)
        {
            Value = pWert;
        }

        public string Value { get; }

        public bool HasValue => !string.IsNullOrEmpty(Value);

        /// <summary>
        /// True when this path equals the other or continues it with a further segment.
        /// </summary>
        public bool StartsWithSegments(PathString pAnderer)
        {
            var lWert = Value ?? string.Empty;
            var lAnderer = (pAnderer.Value ?? string.Empty).TrimEnd('/');
            return lWert.StartsWith(lAnderer, StringComparison.OrdinalIgnoreCase)
                && (lWert.Length == lAnderer.Length || lWert[lAnderer.Length] == '/');
        }

        public override string ToString() => Value;
    }

    public interface IOwinRequest
    {
        PathString Path { get; }
        string Uri { get; }
    }

    public interface IOwinResponse
    {
        void Redirect(string pUrl);
    }

    public interface IOwinContext
    {
        IOwinRequest Request { get; }
        IOwinResponse Response { get; }
        IAuthenticationManager Authentication { get; }
    }

    /// <summary>
    /// The OWIN view of one ASP.NET request.
    /// </summary>
    public class OwinContext : IOwinContext, IOwinRequest, IOwinResponse
    {
        private readonly HttpContextBase mKontext;

        public OwinContext(HttpContextBase pKontext)
        {
            mKontext = pKontext;
        }

        public IOwinRequest Request => this;
        public IOwinResponse Response => this;
        public IAuthenticationManager Authentication => new Security.Cookies.CookieAuthenticationManager(mKontext);

        PathString IOwinRequest.Path => new PathString(mKontext.Request.Path.Substring((mKontext.Request.ApplicationPath ?? "/").TrimEnd('/').Length));
        string IOwinRequest.Uri => mKontext.Request.Url.ToString();

        void IOwinResponse.Redirect(string pUrl)
        {
            mKontext.Response.Redirect(pUrl, false);
        }
    }
}

namespace Microsoft.Owin.Security
{
    /// <summary>
    /// Signs identities in and out of the registered cookie authentication.
    /// </summary>
    public interface IAuthenticationManager
    {
        ClaimsPrincipal User { get; }
        void SignIn(params ClaimsIdentity[] identities);
        void SignOut(params string[] authenticationTypes);
    }
}

namespace Microsoft.Owin.Infrastructure
{
    /// <summary>
    /// Options of a cookie to write.
    /// </summary>
    public class CookieOptions
    {
        public string Path { get; set; } = "/";
        public DateTime? Expires { get; set; }
        public bool Secure { get; set; }
        public bool HttpOnly { get; set; } = true;
        public SameSiteMode? SameSite { get; set; }
    }

    public interface ICookieManager
    {
        string GetRequestCookie(HttpContextBase context, string key);
        void AppendResponseCookie(HttpContextBase context, string key, string value, CookieOptions options);
        void DeleteCookie(HttpContextBase context, string key, CookieOptions options);
    }
}
