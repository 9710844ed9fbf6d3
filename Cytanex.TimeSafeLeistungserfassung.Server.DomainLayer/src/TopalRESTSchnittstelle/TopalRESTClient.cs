using Newtonsoft.Json.Linq;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Common;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.REST;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.TopalRESTSchnittstelle
{
    /// <summary>
    /// Wraps one HttpClient and one cancellation source per instance. Initialisiere must run before
    /// any request, and again after a cancel, because the source is disposed then.
    /// </summary>
    public class TopalRESTClient
    {
        private HttpClient mClient;
        private CancellationTokenSource mAbbruchObjekt;

        /// <summary>
        /// Intialisiert den REST-Client mit der URL, dem Benutzernamen und dem Passwort
        /// des Topal-Servers.
        /// </summary>
        public void Initialisiere(string pURL, string pBenutzername, string pPasswort, int pTimeoutInMs)
        {
            // The timeout is given in milliseconds. For example, 30000 becomes 30 seconds.
            var lTimeout = TimeSpan.FromMilliseconds(pTimeoutInMs);
            mClient = RESTClient.ErstelleClient(pURL, pBenutzername, pPasswort, lTimeout);
            mAbbruchObjekt = new CancellationTokenSource();
        }

        /// <summary>
        /// Erzeugt einen Zugangstoken, welchen die Topal-Api zur Verfügung stellt.
        /// Mit Hilfe dieses Tokens dürfen einzelne Methoden der Topal-API genutzt werden.
        /// </summary>
        /// <param name="pRESTAPIURL">URL der Server-Side-API</param>
        /// <param name="pRESTAPIBenutzername">Benutzername zur Anmeldung an der Server-Side-API</param>
        /// <param name="pRESTAPIPasswort">Passwort zur Anmeldung an der Server-Side-API</param>
        /// <param name="pRESTAPISSL">TRUE, wenn die Verbindung der REST-API-Endpunkte über SSL geschehen soll</param>
        /// <param name="pSpracheISOCode">ISO-Code der Spracheinstellung für die REST-API.</param>
        /// <returns>Token der Server-Side-API</returns>
        public async Task<string> ErzeugeToken(string pRESTAPIURL, string pRESTAPIBenutzername, string pRESTAPIPasswort, bool pRESTAPISSL, string pSpracheISOCode)
        {
            // keep_alive is always sent as false when a token is requested.
            var lAnmeldeDaten = ErstelleZugangsdaten(pRESTAPIURL, pRESTAPIBenutzername, pRESTAPIPasswort, pRESTAPISSL, pSpracheISOCode, false);
            return await LadeToken(new FormUrlEncodedContent(lAnmeldeDaten));
        }

        /// <summary>
        /// Lädt das Access Token von der Topal API, mit dem man auf diese zugreifen darf.
        /// </summary>
        /// <param name="pAnmeldeDaten">Die für die Topal-API Notwendigen Anmeldedaten.</param>
        /// <exception cref="ApplicationException">Bei einem Übertragungsfehler.</exception>
        /// <returns>Das Access Token von der Topal API, mit dem man auf diese zugreifen darf.</returns>
        public async Task<string> LadeToken(FormUrlEncodedContent pAnmeldeDaten)
        {
            try
            {
                // The token endpoint is relative to the base URL given at initialisation and must
                // answer 200. A response without access_token throws a NullReferenceException
                // here, which the bare catch rethrows unchanged.
                var lResult = await REST.RESTClient.POSTAsync<JObject>(mClient, "Token", pAnmeldeDaten, mAbbruchObjekt.Token, HttpStatusCode.OK).ConfigureAwait(false);
                return lResult.Objekt.GetValue("access_token").ToString();
            }
            catch (RESTClientException lRESTClientException)
            {
                // HTTP errors are rethrown as ApplicationException carrying the service's error
                // details.
                throw ErzeugeTopalRESTClientException(lRESTClientException.Methode, lRESTClientException.HttpResponseMessage);
            }
            catch (TaskCanceledException lException)
            {
                // A timeout and a cancellation both surface as TaskCanceledException. Both are
                // reported with the server address in the inner exception.
                var lInnerException = new Exception(String.Format(Strings.FIBULogTopalFibuRESTTimeout, mClient.BaseAddress.OriginalString));
                throw new Exception(lException.Message, lInnerException);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Setzt den für Anfragen aktiven Bearer.
        /// </summary>
        /// <param name="pToken">Das zu verwendende Token.</param>
        public void SpeichereToken(string pToken)
        {
            // Any existing Authorization header is removed first, because adding a second one
            // would send two headers. The new token applies to every later request on this client.
            mClient.DefaultRequestHeaders.Remove("Authorization");
            mClient.DefaultRequestHeaders.Add("Authorization", "Bearer " + pToken);
        }

        /// <summary>
        /// Liefert die Zugriffsdaten für die Topal RESTful API zurück.
        /// </summary>
        /// <param name="pServer">TopalAPI-Server.</param>
        /// <param name="pBenutzername">Benutzername zum Login.</param>
        /// <param name="pPasswort">Passwort zum Login.</param>
        /// <param name="pSSL">Gibt an, ob SSL verwendet wird.</param>
        /// <param name="pSpracheISOCode">ISO Code der Sprache, die die Sprachumgebung darstellt.</param>
        /// <param name="pVerbindungStehenLassen">Stellt ein, ob die Verbindung nach dem Aufruf bestehen bleiben soll.</param>
        public List<KeyValuePair<string, string>> ErstelleZugangsdaten(string pServer, string pBenutzername, string pPasswort, bool pSSL,
            string pSpracheISOCode, bool pVerbindungStehenLassen)
        {
            // These are the form fields of an OAuth password grant. Booleans are sent as "True" or
            // "False", as produced by bool.ToString.
            return new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("grant_type", "password"),
                new KeyValuePair<string, string>("username", pBenutzername),
                new KeyValuePair<string, string>("password", pPasswort),
                new KeyValuePair<string, string>("useSSL", pSSL.ToString()),
                new KeyValuePair<string, string>("localization", pSpracheISOCode),
                new KeyValuePair<string, string>("keep_alive", pVerbindungStehenLassen.ToString())
            };
        }

        /// <summary>
        /// Liefert die Daten, die mit einem Action-Pfad angefragt werden,
        /// per REST.
        /// </summary>
        /// <param name="pMethode">Action-Pfad der Anfrage.</param>
        async public Task<T> LiefereRessource<T>(string pMethode)
        {
            try
            {
                // Only status 200 counts as success. Any other status arrives as a
                // RESTClientException.
                var lAntwort = await REST.RESTClient.GETAsync<T>(mClient, pMethode, mAbbruchObjekt.Token, HttpStatusCode.OK).ConfigureAwait(false);
                return lAntwort.Objekt;
            }
            catch (RESTClientException lRESTClientException)
            {
                throw ErzeugeTopalRESTClientException(lRESTClientException.Methode, lRESTClientException.HttpResponseMessage);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Erstellt eine neue Ressource. (POST)
        /// </summary>
        /// <typeparam name="T">Typ der Antwort.</typeparam>
        /// <param name="pMethode">Action-Pfad der Anfrage.</param>
        /// <param name="pParameter">Zu übertragendes Parameterobjekt.</param>
        async public Task<T> ErstelleRessource<T>(string pMethode, object pParameter)
        {
            try
            {
                // Only status 200 counts as success, so a service that answers 201 for a create
                // would be treated as an error.
                var lAntwort = await REST.RESTClient.POSTAsync<T>(mClient, pMethode, pParameter, mAbbruchObjekt.Token, HttpStatusCode.OK).ConfigureAwait(false);
                return lAntwort.Objekt;
            }
            catch (RESTClientException lRESTClientException)
            {
                throw ErzeugeTopalRESTClientException(lRESTClientException.Methode, lRESTClientException.HttpResponseMessage);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Löscht eine Ressource. (DELETE)
        /// </summary>
        /// <param name="pMethode">Action-Pfad der Anfrage.</param>
        async public Task LöscheRessource(string pMethode)
        {
            try
            {
                // The response body is ignored; only the status counts.
                await REST.RESTClient.DELETEAbfrage<object>(mClient, pMethode, mAbbruchObjekt.Token, HttpStatusCode.OK).ConfigureAwait(false);
            }
            catch (RESTClientException lRESTClientException)
            {
                throw ErzeugeTopalRESTClientException(lRESTClientException.Methode, lRESTClientException.HttpResponseMessage);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Erzeugt die Ausnahme zu einer fehlgeschlagenen Topal-Anfrage.
        /// Verwendet Details aus der Topal-API-Antwort-Fehlermeldung.
        /// </summary>
        /// <param name="pMethode">Die aufgerufene Methode.</param>
        /// <param name="pAntwort">Die von der TopalAPI erhaltene HttpResponseMessage.</param>
        /// <returns>Die erzeugte Ausnahme.</returns>
        public static ApplicationException ErzeugeTopalRESTClientException(string pMethode, HttpResponseMessage pAntwort)
        {
            // The error body is read synchronously on a thread-pool task so the static method can
            // stay non-async. A body that is not service-shaped JSON leaves lFehlermeldung null.
            var lFehlermeldung = JSONKonvertierer.DeserialisiereObjekt<TopalException>(Task.Run(() => pAntwort.Content.ReadAsStringAsync()).Result);
            ApplicationException lInnerException;
            if (lFehlermeldung == null)
            {
                // Without a parsed error, the fallback message is built from the request, the
                // reason phrase and the HTTP version, with the code "Unbekannt".
                var lMeldungsdetails =
                    $"RequestMessage ={pAntwort.RequestMessage?.ToString()}" + Environment.NewLine +
                    $"ReasonPhrase ={pAntwort.ReasonPhrase}" + Environment.NewLine +
                    $"Version ={pAntwort.Version?.ToString()}";

                lInnerException = new ApplicationException(string.Format(Strings.FIBULogTopalFibuRESTFehlermeldungWeitereInformationen,
                                                    lMeldungsdetails, Environment.NewLine, "", "Unbekannt"));
            }
            else
                lInnerException = new ApplicationException(String.Format(Strings.FIBULogTopalFibuRESTFehlermeldungWeitereInformationen,
                                                lFehlermeldung.Message, Environment.NewLine, lFehlermeldung.TopalError, lFehlermeldung.TopalErrorCode));

            // The outer message includes the status both by name and by number, for example
            // NotFound and 404. WurdeRessourceNichtGefunden relies on the name appearing in that
            // text.
            return new ApplicationException(
                    String.Format(Strings.RESTClientFehlermeldung, pMethode, pAntwort.StatusCode, (int)pAntwort.StatusCode),
                    lInnerException
                );
        }

        /// <summary>
        /// Prüft, ob die Ressource nicht gefunden wurde.
        /// </summary>
        public static bool WurdeRessourceNichtGefunden(Exception pException)
        {
            // Walks the inner exception chain recursively and matches the text "NotFound" in each
            // message. Null ends the search with false.
            if (pException == null)
                return false;
            else if (pException.Message.Contains(HttpStatusCode.NotFound.ToString()))
                return true;
            else
                return WurdeRessourceNichtGefunden(pException.InnerException);
        }

        /// <summary>
        /// Bricht alle noch offenen Verbindungen ab.
        /// </summary>
        public void BrecheAlleOffenenRESTSchnittstellenVerbindungenAb()
        {
            // Calling this before Initialisiere does nothing. After a call, the source is
            // disposed, so any further request throws ObjectDisposedException until the client is
            // initialised again.
            if (mAbbruchObjekt == null)
                return;

            mAbbruchObjekt.Cancel();
            mAbbruchObjekt.Dispose();
        }


        /// <summary>
        /// Fehlerübergabe des Topal Servers.
        /// </summary>
        public class TopalException
        {
            /// <summary>
            /// Die Fehlermeldung.
            /// </summary>
            public string Message { get; set; }
            /// <summary>
            /// Die Topal-Fehlermeldung.
            /// </summary>
            public string TopalError { get; set; }
            /// <summary>
            /// Der Topal-Fehlermeldungscode.
            /// </summary>
            public int TopalErrorCode { get; set; }
        }
    }
}
