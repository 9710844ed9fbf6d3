using Microsoft.Owin.Security.Cookies;
using Owin;
using System;


namespace Client.UI.Web
{
    public class Startup
    {
        public void Configuration(IAppBuilder app)
        {
            // Requests under this prefix get no redirect, so sign-in pages reached without a
            // cookie don't loop back to the login page.
            var lAnmeldungControllerPfad = new Microsoft.Owin.PathString("/Anmeldung");
            // SameSite None is only accepted by browsers together with Secure, which is why
            // CookieSecure is set to Always.
            app.UseCookieAuthentication(new CookieAuthenticationOptions
            {
                AuthenticationType = Models.OAuth2.MiddlewareAuthenticationType,
                CookieName = Models.OAuth2.MiddlewareCookieName,
                CookieSecure = CookieSecureOption.Always,
                CookieSameSite = Microsoft.Owin.SameSiteMode.None,
                CookieManager = new Microsoft.Owin.Host.SystemWeb.SystemWebCookieManager(),
                Provider = new CookieAuthenticationProvider
                {
                    // This tries to redirect users away from any unauthenticated request to the main app like /api calls
                    // This uses the LoginPath value as a path, for which it ignores since it's not a true path
                    // that doesn't concur with any url so the request falls through to the Web Api allowing
                    // it to then return an authorization exception for the caller
                    OnApplyRedirect = ctx =>
                    {
                        // Only requests outside the login path and outside /Anmeldung are
                        // redirected. Inside them the challenge passes through unchanged.
                        if (!ctx.Request.Path.StartsWithSegments(ctx.Options.LoginPath) && !ctx.Request.Path.StartsWithSegments(lAnmeldungControllerPfad))
                        {
                            ctx.Response.Redirect(ctx.RedirectUri);
                        }
                    }
                },
                LoginPath = new Microsoft.Owin.PathString("/Anmeldung/Anmelden"),
                ExpireTimeSpan = TimeSpan.FromMinutes(60),
                SlidingExpiration = true
            });
        }
    }
}
