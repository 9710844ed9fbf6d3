/*
 * Base controller for the web UI: before each action it prepares the session and the thread
 * culture, and it gives derived controllers a login check and a redirect to the login page.
 * Initialize runs the two virtual steps in a fixed order. InitialisiereDBVerbindung first clears
 * the logged-in user when the session has no connection string. SetzeSprache then sets the UI
 * culture from the session language and the formatting culture from the request's Accept-Language
 * header. IstBenutzerAngemeldet reads the same session user ID that the first step may have
 * cleared, so an action checked after Initialize sees a session without a connection string as not
 * logged in.
 */
using Client.UI.Web.Models;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using System;
using System.Linq;
using System.Threading;
using System.Web.Mvc;

namespace Client.UI.Web.Controllers
{
    [HandleError]
    public class BasisController : Controller
    {
        /// <summary>
        /// Clearing the user ID makes IstBenutzerAngemeldet false, so actions that check it
        /// redirect to the login page instead of working without a connection.
        /// </summary>
        protected virtual void InitialisiereDBVerbindung()
        {
            if (string.IsNullOrEmpty(SessionDaten.MeineSession.ConnectionString))
                SessionDaten.MeineSession.AngemeldeterBenutzerID = null;
        }

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            InitialisiereDBVerbindung();
            // The UI culture comes from the session language, while the header only decides
            // CurrentCulture, which is used for number and date formatting.
            SetzeSprache(requestContext.HttpContext.Request.Headers["Accept-Language"]);
        }

        protected virtual void SetzeSprache(string pAcceptLanguage)
        {
            var k = new Cytanex.TimeSafeLeistungserfassung.Common.KulturAdapter(SessionDaten.MeineSession.Sprache);
            Thread.CurrentThread.CurrentUICulture = k.KulturInformation;

            if (string.IsNullOrWhiteSpace(pAcceptLanguage))
            {
                Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture;
                return;
            }

            try
            {
                // The header is split on both "," and ";", and only the first entry is used. For
                // "de-CH,de;q=0.9", that entry is "de-CH", which is lowercased to "de-ch".
                var languages = pAcceptLanguage.Split(new[] { ",", ";" }, StringSplitOptions.RemoveEmptyEntries).ToList();
                if (languages.Count > 0)
                {
                    string language = languages[0].ToLowerInvariant();

                    if (language == "de-ch")
                    {
                        // The cloned Swiss culture gets a fresh NumberFormatInfo with "." as
                        // decimal separator and "'" as group separator, so 1234.5 formatted with
                        // N1 gives 1'234.5. Settings not assigned here come from the
                        // culture-independent defaults of a new NumberFormatInfo, not from de-CH.
                        var ci = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.GetCultureInfo("de-ch").Clone();
                        var nfi = new System.Globalization.NumberFormatInfo();
                        string digitSeparator;
                        nfi.NumberDecimalSeparator = nfi.PercentDecimalSeparator = digitSeparator = ".";
                        nfi.CurrencyDecimalSeparator = digitSeparator;
                        nfi.NumberGroupSeparator = nfi.PercentGroupSeparator = digitSeparator = "'";
                        nfi.CurrencyGroupSeparator = digitSeparator;
                        ci.NumberFormat = nfi;

                        Thread.CurrentThread.CurrentCulture = ci;
                    }
                    else
                    {
                        // A tag that GetCultureInfo does not recognize throws, and the catch below
                        // falls back to the UI culture.
                        Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.GetCultureInfo(language);
                    }

                }
                else
                {
                    Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture;
                }
            }
            catch (Exception)
            {
                Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture;
            }
        }

        protected static bool IstBenutzerAngemeldet
        {
            get { return SessionDaten.MeineSession.AngemeldeterBenutzerID != null; }
        }

        protected ActionResult RufeAnmeldungAuf(string pController, string pAktion)
        {
            // The target controller and action are passed to the Anmeldung controller's Anmelden
            // action as route values named pController and pAction.
            return RedirectToAction("Anmelden", "Anmeldung", new { pController, pAction = pAktion });
        }
    }
}
