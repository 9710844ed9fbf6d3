/*
 * Handles sign-in and sign-out for the web UI through three routes: a local login form, an
 * automatic login, and Microsoft Entra ID sign-in using the OpenID Connect authorization code
 * flow. It also handles tenant (Mandant) selection. Sign-in needs a connection string in the
 * session, so the actions pick the last tenant or send the user to MandantenAuswahl, which leads
 * to MandantenSelektion and back. Actions that reach the database impersonate the request's
 * Windows identity and build a context from it. A successful login issues an OWIN identity of type
 * "TimeSafeLeistungserfassung.WebAuth", and Abmelden reads its auth_type claim to decide whether
 * cached Entra accounts must be removed.
 */
using System.Security.Claims;
using System.Security.Principal;
using System.Text;
using Client.UI.Web.Models;
using static Client.UI.Web.Models.OAuth2;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Microsoft.Identity.Client;
using Microsoft.IdentityModel.Tokens;
using Microsoft.Owin.Security.Cookies;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;

namespace Client.UI.Web.Controllers
{
    public class AnmeldungController : BasisController
    {
        #region Felder

        /// <summary>
        /// Cookie that carries the nonce written by AnmeldenMitMicrosoft; OidcCallback accepts a
        /// response only when this value equals the nonce inside the returned state.
        /// </summary>
        private const string OIDCxNONCExCOOKIExNAME = "oidc_nonce";

        #endregion


        #region Öffentliche Methoden

        /// <summary>
        /// GET login page: validates or resolves the session's database connection, then tries
        /// automatic login, and otherwise shows the form. Abmelden passes pAutoAnmelden = false so
        /// that a user who has just signed out is not signed straight back in.
        /// </summary>
        [AllowAnonymous]
        public ActionResult Anmelden(string pAction = "", string pController = "", bool pAutoAnmelden = true)
        {
            #region connectionstring

            //Prüfung der DB Verbindung einfügen, somit ist nach Anmeldung die DB verfügbar, falls die
            //Verbindung SQL-Server Windowsauthentifizierung verwendet.
            PrüfeInSessionGespeicherteDbVerbindung(this.Request?.LogonUserIdentity);

            // Empty when no tenant has been set for this session yet; a stored but unusable
            // connection was handled by the check above.
            if (string.IsNullOrEmpty(SessionDaten.MeineSession.ConnectionString))
            {
                var mandant = Helfer.LiefereLetztenMandant(Helfer.LiefereMandanten());
                if (mandant == null)
                    return this.RedirectToAction("MandantenAuswahl", new { pAction, pController, pAutoAnmelden });

                SessionDaten.MeineSession.SetzeMandant(mandant);
                InitialisiereDBVerbindung();
            }

            #endregion

            // A using statement on a null resource skips disposal, so without a LogonUserIdentity
            // the block simply runs without impersonation.
            using (this.Request?.LogonUserIdentity?.Impersonate())
            {
                using (var lKontext = Helfer.ErzeugeKontext(this.Request?.LogonUserIdentity))
                {
                    var vm = new VMAnmeldung(Ress.Anmelden);
                    //Auto-Anmeldung
                    if (pAutoAnmelden && vm.MeldeAutomatischAn(this.Request, lKontext))
                    {
                        vm.IstClientVersionIdentischMitDbVersion(lKontext);
                        vm.IstLizenzGültig(lKontext);
                        vm.Controller = pController;
                        vm.Action = pAction;
                        vm.SezteRedirectNachAnmeldung();

                        // The target is read back from vm after SezteRedirectNachAnmeldung ran,
                        // not taken directly from pAction and pController.
                        return this.RedirectToAction(vm.Action, vm.Controller);
                    }

                    // Reached when pAutoAnmelden is false or the automatic login did not succeed,
                    // so the login cookie is removed before the form is shown.
                    AnmeldeCookieVerwaltung.LöscheLoginCookie(this.Response);
                    vm.SeitenTitel = string.Format(Ress.AnmeldenAn, lKontext.Lizenz.KundenName);
                    vm.IstClientVersionIdentischMitDbVersion(lKontext);
                    vm.IstLizenzGültig(lKontext);
                    vm.Controller = pController;
                    vm.Action = pAction;

                    return this.View(vm);
                }
            }
        }

        /// <summary>
        /// Tests the connection string already held in the session. Any exception, including one
        /// from parsing the string, is swallowed and the tenant is dropped from the session.
        /// Impersonation is used only when the connection is marked as impersonated and a Windows
        /// identity exists; otherwise the test runs under the process identity.
        /// </summary>
        private void PrüfeInSessionGespeicherteDbVerbindung(WindowsIdentity pWinIdentity)
        {
            try
            {
                if (string.IsNullOrEmpty(SessionDaten.MeineSession.ConnectionString))
                    return;

                var lDbParams = new DatenbankverbindungParameter(SessionDaten.MeineSession.ConnectionString);

                if (lDbParams.IstImpersonisiert && pWinIdentity != null)
                {
                    using (pWinIdentity.Impersonate())
                    {
                        BcSpeicher.TesteVerbindung(SessionDaten.MeineSession.ConnectionString, WebUI.KontextParameter.IstNET48Client);
                    }
                }
                else
                {
                    BcSpeicher.TesteVerbindung(SessionDaten.MeineSession.ConnectionString, WebUI.KontextParameter.IstNET48Client);
                }
            }
            catch
            {
                SessionDaten.MeineSession.LöscheMandant();
            }
        }

        /// <summary>
        /// Form post: on a valid login the identity gets only a name claim and no auth_type, so
        /// Abmelden skips the Entra token cleanup for these users. On failure only Login,
        /// Anmeldefehler and AutomatischAnmelden are copied into a fresh view model.
        /// </summary>
        [HttpPost]
        [AllowAnonymous]
        public ActionResult Anmelden(VMAnmeldung pAnmeldung)
        {
            using (this.Request?.LogonUserIdentity?.Impersonate())
            {
                using (var lKontext = Helfer.ErzeugeKontext(this.Request?.LogonUserIdentity))
                {
                    if (pAnmeldung.PrüfeAnmeldung(this.Response, lKontext))
                    {
                        var claims = new List<Claim>
                        {
                            new Claim(ClaimTypes.Name, pAnmeldung.Login),
                        };
                        var id = new ClaimsIdentity(claims, "TimeSafeLeistungserfassung.WebAuth");
                        var auth = this.Request.GetOwinContext().Authentication;

                        auth.SignIn(id);

                        pAnmeldung.SezteRedirectNachAnmeldung();

                        return this.RedirectToAction(pAnmeldung.Action, pAnmeldung.Controller);
                    }

                    var vm = new VMAnmeldung(Ress.Anmelden)
                    { Login = pAnmeldung.Login, Anmeldefehler = pAnmeldung.Anmeldefehler, AutomatischAnmelden = pAnmeldung.AutomatischAnmelden };
                    vm.SeitenTitel = string.Format(Ress.AnmeldenAn, lKontext?.Lizenz?.KundenName);

                    return this.View(vm);
                }
            }
        }

        /// <summary>
        /// Starts Entra sign-in. It first tries a silent token for a user who already has a name
        /// claim, and otherwise redirects to the Microsoft authorize endpoint. Unlike the GET login
        /// page, a missing tenant sends the user to MandantenAuswahl with pAutoAnmelden = false.
        /// </summary>
        public async Task<ActionResult> AnmeldenMitMicrosoft(string pAction = "", string pController = "", bool pAutoAnmelden = true)
        {
            if (string.IsNullOrEmpty(SessionDaten.MeineSession.ConnectionString))
            {
                var mandant = Helfer.LiefereLetztenMandant(Helfer.LiefereMandanten());
                if (mandant == null)
                    return this.RedirectToAction("MandantenAuswahl", new { pAction, pController, pAutoAnmelden = false });

                SessionDaten.MeineSession.SetzeMandant(mandant);
                InitialisiereDBVerbindung();
            }

            using (this.Request?.LogonUserIdentity?.Impersonate())
            {
                using (var lKontext = Helfer.ErzeugeKontext(this.Request?.LogonUserIdentity))
                {
                    var lVM = new VMAnmeldung(Ress.Anmelden);
                    var lEntraDaten = lVM.LiefereEntraIDAppRegistrierungDaten(lKontext);

                    // Invalid or missing app registration data falls back to the regular login
                    // view instead of redirecting to Microsoft.
                    if (!lVM.PrüfeEntraAuthentifizierungsDaten(lEntraDaten, lKontext))
                    {
                        lVM.SeitenTitel = string.Format(Ress.AnmeldenAn, lKontext.Lizenz.KundenName);
                        lVM.Controller = pController;
                        lVM.Action = pAction;

                        return View("Anmelden", lVM);
                    }

                    // Absolute callback URL built from the request scheme. OidcCallback and
                    // Abmelden build it the same way, because redeeming an authorization code
                    // requires the same redirect_uri that was sent in the authorize request.
                    var lUmleitungsUri = Url.Action("OidcCallback", "Anmeldung", null, Request.Url.Scheme);
                    var lOwinContext = Request.GetOwinContext();
                    var lCCABuilder = lVM.ErzeugeEntraClientApp(lEntraDaten, lUmleitungsUri);
                    var lEntraBenutzername = (User as ClaimsPrincipal)?.FindFirst(ClaimTypes.Name)?.Value;

                    // The session-bound token cache lets AcquireTokenSilent reuse tokens from an
                    // earlier Entra login. When MSAL signals that user interaction is required,
                    // the exception is swallowed and execution falls through to the interactive
                    // redirect below.
                    if (!string.IsNullOrEmpty(lEntraBenutzername))
                    {
                        //Sitzungsbasierter Tokencache für fortgesetzte Anmeldung
                        new SessionTokenCache(HttpContext, lEntraBenutzername).Bind(lCCABuilder.UserTokenCache);

                        try
                        {
                            var lAccount = await lCCABuilder.GetAccountAsync(lEntraBenutzername);
                            // The token itself is not used; only the success of the silent call
                            // decides whether the user is signed in again.
                            await lCCABuilder.AcquireTokenSilent(new[] { "User.Read" }, lAccount).ExecuteAsync();

                            //Anmeldung durchführen
                            var lClaims = new List<Claim>
                            {
                                new Claim(ClaimTypes.Name, lEntraBenutzername),
                                new Claim("auth_type", "microsoft")
                            };

                            var id = new ClaimsIdentity(lClaims, "TimeSafeLeistungserfassung.WebAuth");
                            lOwinContext.Authentication.SignIn(id);

                            return RedirectToAction(pAction, pController);
                        }
                        catch (MsalUiRequiredException) { }
                    }

                    // 32 hex digits without hyphens, stored both in the cookie and in the state so
                    // the callback can compare the two.
                    var lNonce = Guid.NewGuid().ToString("N");
                    // AutomatischAnmelden becomes "True" when the flag is set and null otherwise;
                    // OidcCallback only tests whether the value is non-empty.
                    var lStatusInfo = new StatusInfo
                    {
                        Controller = pController,
                        Action = pAction,
                        AutomatischAnmelden = pAutoAnmelden ? pAutoAnmelden.ToString() : null,
                        Nonce = lNonce
                    };

                    // Because the cookie is Secure, browsers return it only over HTTPS, and Path
                    // "/" makes it reach the callback URL. Without the cookie, the nonce
                    // comparison in OidcCallback fails.
                    Response.Cookies.Add(new HttpCookie(OIDCxNONCExCOOKIExNAME, lNonce)
                    {
                        HttpOnly = true,
                        Secure = true,
                        Path = "/"
                    });

                    // The state is the JSON of the status info, UTF-8 encoded and Base64url
                    // encoded, so it can go into the query string unescaped; OidcCallback reverses
                    // these steps.
                    var lStatus = Base64UrlEncoder.Encode(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(lStatusInfo)));

                    // With response_mode=form_post, Microsoft posts code and state to the
                    // callback, which is why OidcCallback accepts only HttpPost.
                    var lUrlZuMicrosoft = $"{EntraIDAnmeldedienst.Adresse}/{lEntraDaten.VerzeichnisID}/oauth2/v2.0/authorize?client_id={lEntraDaten.AnwendungsID}&response_type=code&redirect_uri={Uri.EscapeDataString(lUmleitungsUri)}&response_mode=form_post&scope={Uri.EscapeDataString("openid profile User.Read")}&state={lStatus}";

                    return Redirect(lUrlZuMicrosoft);
                }
            }
        }

        /// <summary>
        /// Receives the authorization response, checks the nonce, redeems the code and maps the
        /// Entra account to an application user. A missing nonce cookie yields null, which never
        /// equals the state's nonce, so the request gets 403.
        /// </summary>
        [AllowAnonymous]
        [HttpPost]
        public async Task<ActionResult> OidcCallback(string code, string state)
        {
            var lBytes = Base64UrlEncoder.DecodeBytes(state);
            var lOAuthStatusInfo = JsonConvert.DeserializeObject<StatusInfo>(Encoding.UTF8.GetString(lBytes));
            var cookieNonce = Request.Cookies[OIDCxNONCExCOOKIExNAME]?.Value;

            if (!string.Equals(cookieNonce, lOAuthStatusInfo.Nonce, StringComparison.Ordinal))
            {
                return new HttpStatusCodeResult(HttpStatusCode.Forbidden, "Verdacht auf Cross-site request forgery (CSRF) Attacke!");
            }

            using (this.Request?.LogonUserIdentity?.Impersonate())
            {
                using (var lKontext = Helfer.ErzeugeKontext(this.Request?.LogonUserIdentity))
                {
                    var lVMAnmeldung = new VMAnmeldung(Ress.Anmelden)
                    {
                        Controller = lOAuthStatusInfo.Controller,
                        Action = lOAuthStatusInfo.Action,
                        AutomatischAnmelden = lOAuthStatusInfo.AutomatischAnmelden,
                    };

                    var entra = lVMAnmeldung.LiefereEntraIDAppRegistrierungDaten(lKontext);

                    var redirectUri = Url.Action("OidcCallback", "Anmeldung", null, Request.Url.Scheme);
                    var lCCABuilder = lVMAnmeldung.ErzeugeEntraClientApp(entra, redirectUri);

                    // Redeems the code with the same scope and redirect URI as the authorize
                    // request; the account's username becomes the name claim.
                    var result = await lCCABuilder.AcquireTokenByAuthorizationCode(new[] { "User.Read" }, code).ExecuteAsync();

                    //Sitzungsbasierter Tokencache für fortgesetzte Anmeldung
                    new SessionTokenCache(HttpContext, result.Account.Username).Bind(lCCABuilder.UserTokenCache);

                    var claims = new List<Claim>
                    {
                        new Claim(ClaimTypes.Name, result.Account.Username),
                        new Claim("auth_type", "microsoft")
                    };

                    // The identity is built before the user check but is only signed in when
                    // PrüfeTimeSafeLogin finds a matching user.
                    var id = new ClaimsIdentity(claims, "TimeSafeLeistungserfassung.WebAuth");
                    var auth = Request.GetOwinContext().Authentication;

                    lVMAnmeldung.Login = result.Account?.Username ?? String.Empty;
                    // Looks up the application user for the Entra username. A null result leaves
                    // the user signed out and shows the login view with the stored redirect
                    // target.
                    var lBenutzer = lVMAnmeldung.PrüfeTimeSafeLogin(lKontext);

                    if (lBenutzer != null)
                    {
                        auth.SignIn(id);

                        if (!string.IsNullOrEmpty(lOAuthStatusInfo.AutomatischAnmelden))
                        {
                            // Saves the application's LoginName, not the Entra username, so the
                            // automatic login on the GET page works with the local account name.
                            AnmeldeCookieVerwaltung.SpeichereLoginName(lBenutzer.LoginName, this.Response);
                        }

                        lVMAnmeldung.SezteRedirectNachAnmeldung();

                        return RedirectToAction(lVMAnmeldung.Action, lVMAnmeldung.Controller);
                    }

                    return View("Anmelden", lVMAnmeldung);
                }
            }
        }

        /// <summary>
        /// Signs out of the cookie identity, removes the cached Entra account for Microsoft logins,
        /// and then returns to the login page with automatic login turned off.
        /// </summary>
        public async Task<ActionResult> Abmelden()
        {
            using (this.Request?.LogonUserIdentity?.Impersonate())
            {
                using (var lKontext = Helfer.ErzeugeKontext(this.Request?.LogonUserIdentity))
                {
                    var auth = Request.GetOwinContext().Authentication;
                    auth.SignOut("TimeSafeLeistungserfassung.WebAuth");

                    var lVM = new VMAnmeldung();
                    // User still holds the claims of the current request after SignOut, so the
                    // name and auth_type can still be read here.
                    var lPrinzipal = (User as ClaimsPrincipal);
                    var lLoginname = lPrinzipal?.FindFirst(ClaimTypes.Name)?.Value;
                    var lAuthArt = lPrinzipal?.FindFirst("auth_type")?.Value;

                    // Only identities marked as Entra logins have cache entries to remove, and the
                    // removal also requires valid app registration data.
                    if (lAuthArt == "microsoft" && !string.IsNullOrEmpty(lLoginname))
                    {
                        var entra = lVM.LiefereEntraIDAppRegistrierungDaten(lKontext);

                        if (lVM.PrüfeEntraAuthentifizierungsDaten(entra, lKontext))
                        {
                            var redirectUri = Url.Action("OidcCallback", "Anmeldung", null, Request.Url.Scheme);
                            var lCCABuilder = lVM.ErzeugeEntraClientApp(entra, redirectUri);

                            new SessionTokenCache(HttpContext, lLoginname).Bind(lCCABuilder.UserTokenCache);
                            var lEintrag = await lCCABuilder.GetAccountAsync(lLoginname);

                            if (lEintrag != null)
                            {
                                await lCCABuilder.RemoveAsync(lEintrag);
                            }
                        }
                    }

                    lVM.MeldeMitarbeiterAb();

                    return this.RedirectToAction("Anmelden", "Anmeldung", new { pAutoAnmelden = false });
                }
            }
        }

        /// <summary>
        /// When both targets are empty, the selection returns to the login page. If only one is
        /// given, both are kept as passed.
        /// </summary>
        public ActionResult MandantenAuswahl(string pAction = "", string pController = "")
        {
            var vm = new VMMandantenAuswahl(Ress.MandantenAuswahl);

            if (String.IsNullOrEmpty(pAction) && String.IsNullOrEmpty(pController))
            {
                pAction = "Anmelden";
                pController = "Anmeldung";
            }

            vm.Controller = pController;
            vm.Action = pAction;

            return this.View(vm);
        }

        /// <summary>
        /// pMandantID is used as a position in the collection from LiefereMandanten, not as a key.
        /// An out-of-range position redirects without changing the session's tenant.
        /// </summary>
        public ActionResult MandantenSelektion(int pMandantID, string pAction = "Anmelden", string pController = "Anmeldung")
        {
            try
            {
                var mandant = Helfer.LiefereMandanten()[pMandantID];
                SessionDaten.MeineSession.SetzeMandant(mandant);
            }
            catch (ArgumentOutOfRangeException)
            {
                return this.RedirectToAction(pAction, pController);
            }

            new VMAnmeldung();

            return this.RedirectToAction(pAction, pController);
        }

        #endregion
    }
}
