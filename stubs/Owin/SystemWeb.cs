// Stand-in for Microsoft.Owin.Host.SystemWeb (Katana's ASP.NET host): an HTTP module that runs the
// cookie authentication registered by the start-up on each request, the cookie manager that writes
// through ASP.NET's response, and GetOwinContext().
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Web;
using Microsoft.Owin;
using Microsoft.Owin.Infrastructure;
using Microsoft.Owin.Security.Cookies;
using Owin;

namespace Microsoft.Owin.Host.SystemWeb
{
    /// <summary>
    /// The application's builder; the start-up is handed <see cref="App"/> once at application start.
    /// </summary>
    public class AppBuilder : IAppBuilder
    {
        public IList<object> Komponenten { get; } = new List<object>();
    }

    /// <summary>
    /// Register in Web.config (system.web/httpModules); authenticates each request from its cookie
    /// and turns a 401 answer into the redirect to the login path.
    /// </summary>
    public class OwinHttpModule : IHttpModule
    {
        public static IAppBuilder App { get; } = new AppBuilder();

        public void Init(HttpApplication context)
        {
            context.AuthenticateRequest += (s, e) => CookieAuthenticationManager.Authentifiziere(new HttpContextWrapper(((HttpApplication)s).Context));
            context.EndRequest += (s, e) => CookieAuthenticationManager.Herausforderung(new HttpContextWrapper(((HttpApplication)s).Context));
        }

        public void Dispose() { }
    }

    /// <summary>
    /// Reads and writes cookies through ASP.NET's cookie collections (which survive a redirect).
    /// Where HttpCookie has no SameSite property (Mono), the attribute rides along after the path.
    /// </summary>
    public class SystemWebCookieManager : ICookieManager
    {
        private static readonly PropertyInfo mSameSite = typeof(HttpCookie).GetProperty("SameSite");

        public string GetRequestCookie(HttpContextBase context, string key) => context.Request.Cookies[key]?.Value;

        public void AppendResponseCookie(HttpContextBase context, string key, string value, CookieOptions options)
        {
            var lCookie = new HttpCookie(key, value)
            {
                Path = options.Path ?? "/",
                Secure = options.Secure,
                HttpOnly = options.HttpOnly
            };
            if (options.Expires.HasValue)
                lCookie.Expires = options.Expires.Value;
            if (options.SameSite.HasValue && mSameSite != null)
                mSameSite.SetValue(lCookie, Enum.Parse(mSameSite.PropertyType, options.SameSite.Value.ToString()));
            else if (options.SameSite.HasValue)
                lCookie.Path += "; SameSite=" + options.SameSite.Value;
            context.Response.Cookies.Set(lCookie);
        }

        public void DeleteCookie(HttpContextBase context, string key, CookieOptions options)
        {
            AppendResponseCookie(context, key, string.Empty, new CookieOptions
            {
                Path = options.Path,
                Expires = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc),
                Secure = options.Secure,
                HttpOnly = options.HttpOnly,
                SameSite = options.SameSite
            });
        }
    }
}

namespace System.Web
{
    public static class HttpContextExtensions
    {
        public static IOwinContext GetOwinContext(this HttpRequestBase request) =>
            new OwinContext(new HttpContextWrapper(HttpContext.Current));

        public static IOwinContext GetOwinContext(this HttpContextBase context) => new OwinContext(context);
    }
}
