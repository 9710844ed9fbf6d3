using Inf = Cytanex.TimeSafeLeistungserfassung.Common;
using System;
using System.Web;
using System.Web.Security;

namespace Client.UI.Web.Models
{
    /// <summary>
    /// Klasse zum Laden und Speichern des Anmeldenamen (TimeSafeLogin aus der Datenbank) im Cookie des Servers.
    /// Und zum Löschen des Cookies.
    /// </summary>
    public static class AnmeldeCookieVerwaltung
    {
        /// <summary>
        /// Separate from the OWIN auth cookie; it stores only the remembered login name.
        /// </summary>
        private const string AnmeldeCookieName = "TSLAUTH";

        /// <summary>
        /// Der Anmeldename (TimeSafeLogon in der Datenbank), der beim letzten Mal nach erfolgreicher Authentifizierung im Cookie gesichert wurde.
        /// Gelesen wird der Request.Cookies vom HttpRequest.
        /// </summary>
        /// <returns></returns>
        public static string LadeLoginName(HttpRequestBase pRequest)
        {
            try
            {
                var lCookie = pRequest.Cookies[AnmeldeCookieName];

                // The name is protected by the FormsAuthentication machine key. A key change makes
                // old cookies fail to decrypt and return null.
                return lCookie == null ? null : FormsAuthentication.Decrypt(lCookie.Value)?.Name;
            }
            catch (Exception) //Verstossen gegen die Integritätsbedingung, also Cookie wurde manipuliert
            {
                // Any failed decrypt, including a tampered or foreign-key cookie, is treated as no
                // remembered name.
                return null;
            }
        }

        /// <summary>
        /// Speichert den Anmeldenamen (TimeSafeLogon in der Datenbank) als Cookie auf dem Client.
        /// </summary>
        /// <param name="pTimeSafeLogin">Der Anmeldename, der gespeichert werden soll.</param>
        public static void SpeichereLoginName(string pTimeSafeLogin, HttpResponseBase pResponse)
        {
            // The value is used as minutes in both the ticket and Expires. 525600 minutes = 365
            // days.
            int loggedSeconds = 525600;   //525.600 Min sind ein Jahr

            //Für den Cookie ein Anmeldeticket erzeugen
            FormsAuthenticationTicket lTicket = new FormsAuthenticationTicket(pTimeSafeLogin, true, loggedSeconds);

            string encTicket = FormsAuthentication.Encrypt(lTicket);

            // Die Anmeldung schreiben
            HttpCookie lCookie = new HttpCookie(AnmeldeCookieName, encTicket)
            {
                Expires = DateTime.Now.AddMinutes(loggedSeconds),
                HttpOnly = true,    //das kann das JavaScript nicht lesen, verhindert also XSS
                Secure = true,      //der Cookie wird nur via SSL (HTTPS) übertragen 
            };
            pResponse.Cookies.Add(lCookie);
        }

        /// <summary>
        /// Löscht den Server-Cookie mit dem Namen AnmeldeCookieName
        /// </summary>
        /// <param name="pResponse"></param>
        public static void LöscheLoginCookie(HttpResponseBase pResponse)
        {
            // Deletes by overwriting with an empty value that has already expired. Name and flags
            // must match the stored cookie for browsers to replace it.
            HttpCookie lCookie = new HttpCookie(AnmeldeCookieName, "")
            {
                Expires = DateTime.Now.AddMinutes(0),
                HttpOnly = true,
                Secure = true,      //der Cookie wird nur via SSL (HTTPS) übertragen 
            };
            pResponse.Cookies.Add(lCookie);
        }
    }
}
