/*
 * Static helpers build HttpClient instances for a JSON REST service and send POST, GET, PUT and
 * DELETE calls through them. A client is set up once with a base address, a timeout and either a
 * bearer token or handler credentials. Each call then takes a relative path, awaits the response
 * and checks its status against an accepted list. It then deserializes the body with
 * JSONKonvertierer into a RESTAntwort along with the status code. A rejected status raises
 * RESTClientException, which keeps the response for the caller.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Common;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.REST
{
    public static class RESTClient
    {
        public static HttpClient ErstelleClient(string pURL, string pToken, TimeSpan pTimeout)
        {
            HttpClient lClient = ErstelleClientIntern(new HttpClientHandler(), pURL, pTimeout);
            // The token goes into an Authorization header sent with every request.
            // TryAddWithoutValidation skips header format checks, so the value is added exactly as
            // given.
            lClient.DefaultRequestHeaders.TryAddWithoutValidation("Authorization", "Bearer " + pToken);
            return lClient;
        }

        public static HttpClient ErstelleClient(string pURL, string pBenutzername, string pPasswort, TimeSpan pTimeout)
        {
            var lClientHandler = new HttpClientHandler();
            // Credentials are set on the handler, not on the client. ErstelleClientIntern then
            // wraps this same handler instance.
            BestimmeCredentials(lClientHandler, pBenutzername, pPasswort);
            return ErstelleClientIntern(lClientHandler, pURL, pTimeout);
        }

        public static HttpClient ErstelleClientIntern(HttpClientHandler pClientHandler, string pURL, TimeSpan pTimeout)
        {
            var lClient = new HttpClient(pClientHandler);
            lClient.DefaultRequestHeaders.Accept.Clear();
            lClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            lClient.BaseAddress = new Uri(pURL);
            lClient.Timeout = pTimeout;
            return lClient;
        }

        private static void BestimmeCredentials(HttpClientHandler pClientHandler, string pBenutzername, string pPasswort)
        {
            // A null or empty user name switches to the default credentials of the current
            // security context. Otherwise pPasswort is used exactly as given.
            if (String.IsNullOrEmpty(pBenutzername))
            {
                pClientHandler.UseDefaultCredentials = true;
            }
            else
            {
                pClientHandler.Credentials = new NetworkCredential(pBenutzername, pPasswort);
            }
        }

        public static Task<RESTAntwort<T>> POSTAsync<T>(HttpClient pClient, string pMethode, object pParameter, params HttpStatusCode[] pAkzeptierteStatusCodes)
        {
            return POSTAsync<T>(pClient, pMethode, pParameter, default(CancellationToken), pAkzeptierteStatusCodes);
        }

        /// <summary>
        /// An HttpContent argument selects this overload over the object one, because it is more
        /// specific, so prepared content is never JSON-serialized.
        /// </summary>
        public static Task<RESTAntwort<T>> POSTAsync<T>(HttpClient pClient, string pMethode, HttpContent pContent, params HttpStatusCode[] pAkzeptierteStatusCodes)
        {
            return POSTAsync<T>(pClient, pMethode, pContent, default(CancellationToken), pAkzeptierteStatusCodes);
        }

        public static Task<RESTAntwort<T>> POSTAsync<T>(HttpClient pClient, string pMethode, object pParameter, CancellationToken pAbbruch, params HttpStatusCode[] pAkzeptierteStatusCodes)
        {
            var lContent = new StringContent(JSONKonvertierer.SerialisiereObjekt(pParameter), Encoding.UTF8, "application/json");
            return POSTAsync<T>(pClient, pMethode, lContent, pAbbruch, pAkzeptierteStatusCodes);
        }

        public async static Task<RESTAntwort<T>> POSTAsync<T>(HttpClient pClient, string pMethode, HttpContent pContent, CancellationToken pAbbruch, params HttpStatusCode[] pAkzeptierteStatusCodes)
        {
            HttpResponseMessage lAntwort = await pClient.PostAsync(pMethode, pContent, pAbbruch);
            // With no accepted codes given, 200 OK and 201 Created are accepted. Passing any codes
            // replaces this default completely, so a caller that also wants 204 must list 200 and
            // 201 as well.
            if (pAkzeptierteStatusCodes.Length == 0)
                pAkzeptierteStatusCodes = new[] { HttpStatusCode.OK, HttpStatusCode.Created };
            // The status is checked before the body is read, so on rejection the content is still
            // unread in the exception's HttpResponseMessage.
            if (!pAkzeptierteStatusCodes.Contains(lAntwort.StatusCode))
                throw new RESTClientException(pMethode, lAntwort);
            // The whole body is read as a string and deserialized into T. The status code is
            // returned with it, so callers that accept several codes can tell them apart.
            String lAntwortInhalt = await lAntwort.Content.ReadAsStringAsync();
            return new RESTAntwort<T>()
            { 
                Objekt = JSONKonvertierer.DeserialisiereObjekt<T>(lAntwortInhalt), 
                AntwortStatus = lAntwort.StatusCode
            };
        }

        public static Task<RESTAntwort<T>> GETAsync<T>(HttpClient pClient, string pMethode, params HttpStatusCode[] pAkzeptierteStatusCodes)
        {
            return GETAsync<T>(pClient, pMethode, default(CancellationToken), pAkzeptierteStatusCodes);
        }

        public async static Task<RESTAntwort<T>> GETAsync<T>(HttpClient pClient, string pMethode, CancellationToken pAbbruch, params HttpStatusCode[] pAkzeptierteStatusCodes)
        {
            HttpResponseMessage lAntwort = await pClient.GetAsync(pMethode, pAbbruch);
            if (pAkzeptierteStatusCodes.Length == 0)
                pAkzeptierteStatusCodes = new[] { HttpStatusCode.OK };
            if (!pAkzeptierteStatusCodes.Contains(lAntwort.StatusCode))
                throw new RESTClientException(pMethode, lAntwort);
            String lAntwortInhalt = await lAntwort.Content.ReadAsStringAsync();
            return new RESTAntwort<T>()
            {
                Objekt = JSONKonvertierer.DeserialisiereObjekt<T>(lAntwortInhalt),
                AntwortStatus = lAntwort.StatusCode
            };
        }

        /// <summary>
        /// Liefert ein Objekt zurück.
        /// </summary>
        public static Task<RESTAntwort<T>> PUTAbfrage<T>(HttpClient pClient, string pMethode, object pParameter, params HttpStatusCode[] pAkzeptierteStatusCodes)
        {
            // There is no HttpContent overload for PUT, so pParameter is always serialized to
            // JSON.
            return PUTAsync<T>(pClient, pMethode, pParameter, default(CancellationToken), pAkzeptierteStatusCodes);
        }

        /// <summary>
        /// Liefert ein Objekt zurück.
        /// </summary>
        public async static Task<RESTAntwort<T>> PUTAsync<T>(HttpClient pClient, string pMethode, object pParameter, CancellationToken pAbbruch, params HttpStatusCode[] pAkzeptierteStatusCodes)
        {
            var lContent = new StringContent(JSONKonvertierer.SerialisiereObjekt(pParameter), Encoding.UTF8, "application/json");
            HttpResponseMessage lAntwort = await pClient.PutAsync(pMethode, lContent, pAbbruch);
            if (pAkzeptierteStatusCodes.Length == 0)
                pAkzeptierteStatusCodes = new[] { HttpStatusCode.OK, HttpStatusCode.Created };
            if (!pAkzeptierteStatusCodes.Contains(lAntwort.StatusCode))
                throw new RESTClientException(pMethode, lAntwort);
            String lAntwortInhalt = await lAntwort.Content.ReadAsStringAsync();
            return new RESTAntwort<T>()
            {
                Objekt = JSONKonvertierer.DeserialisiereObjekt<T>(lAntwortInhalt),
                AntwortStatus = lAntwort.StatusCode
            };
        }

        /// <summary>
        /// Liefert ein Objekt zurück.
        /// </summary>
        public static Task<RESTAntwort<T>> DELETEAbfrage<T>(HttpClient pClient, string pMethode, params HttpStatusCode[] pAkzeptierteStatusCodes)
        {
            // Because default(CancellationToken) cannot convert to HttpStatusCode, this call picks
            // the overload that takes a token instead of calling itself.
            return DELETEAbfrage<T>(pClient, pMethode, default(CancellationToken), pAkzeptierteStatusCodes);
        }

        /// <summary>
        /// Liefert ein Objekt zurück.
        /// </summary>
        public async static Task<RESTAntwort<T>> DELETEAbfrage<T>(HttpClient pClient, string pMethode, CancellationToken pAbbruch, params HttpStatusCode[] pAkzeptierteStatusCodes)
        {
            HttpResponseMessage lAntwort = await pClient.DeleteAsync(pMethode, pAbbruch);
            // DELETE accepts 200 OK and 204 No Content by default. For a 204 the empty body is
            // still read, and an empty string is passed to DeserialisiereObjekt.
            if (pAkzeptierteStatusCodes.Length == 0)
                pAkzeptierteStatusCodes = new[] { HttpStatusCode.OK, HttpStatusCode.NoContent };
            if (!pAkzeptierteStatusCodes.Contains(lAntwort.StatusCode))
                throw new RESTClientException(pMethode, lAntwort);
            String lAntwortInhalt = await lAntwort.Content.ReadAsStringAsync();
            return new RESTAntwort<T>()
            {
                Objekt = JSONKonvertierer.DeserialisiereObjekt<T>(lAntwortInhalt),
                AntwortStatus = lAntwort.StatusCode
            };
        }

        public struct RESTAntwort<T>
        {
            public T Objekt { get; set; }
            public HttpStatusCode AntwortStatus { get; set; }
        }
    }

    /// <summary>
    /// Repräsentiert eine Ausnahme, ausgelöst durch einen RESTClient.
    /// </summary>
    public class RESTClientException : ApplicationException
    {
        #region Constructor
        /// <summary>
        /// The message fills the Strings.RESTClientFehlermeldung template with the path as {0}, the
        /// status name as {1} and its numeric value as {2}. For example, a 404 fills in NotFound
        /// and 404.
        /// </summary>
        public RESTClientException(String pMethode, HttpResponseMessage pAntwort)
            : base(String.Format(Strings.RESTClientFehlermeldung, pMethode, pAntwort.StatusCode, (Int32)pAntwort.StatusCode))
        {
            HttpResponseMessage = pAntwort;
            Methode = pMethode;
        }
        #endregion

        #region Public Properties
        public HttpResponseMessage HttpResponseMessage { get; protected set; }
        public HttpStatusCode HttpStatusCode { get { return HttpResponseMessage.StatusCode; } }
        public String Methode { get; protected set; }
        #endregion
    }
}
