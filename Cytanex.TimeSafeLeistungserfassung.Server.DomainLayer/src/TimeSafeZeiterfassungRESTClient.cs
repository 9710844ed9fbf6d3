using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Text;
using System.Threading.Tasks;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using DataContractJsonSerializer = System.Runtime.Serialization.Json.DataContractJsonSerializer;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
   {
   /// <summary>
   /// Zum Lesen der Daten aus der TimeSafe Zeiterfassung wird die neue RESTAPIV1 Schnittstelle verwendet. Diese ist ab der TimeSafe Zeiterfassung v24.2 verfügbar.
   /// Die API ist unter http/https://ServerName/TimeSafe/API/Index?pagename=Dokumentation erreichbar. 
   /// </summary>
   public class TimeSafeZeiterfassungRESTClient : IZeiterfassungssystem, IDisposable
      {
      #region Felder
      private bool mInitialisiert;
      private readonly string mWebclientURL;
      private readonly string mRestApiURL;
      private readonly HttpClient mHTTPClient;
      private const string REST_API_ENDPUNKT_RELATIV = "API/V1";
      private static SslPolicyErrors mSSLFehler;
      private string mSoftwareVersion;
      private readonly string mWebserviceSecurityID = "<WEBSERVICE_SECURITY_ID>";
      #endregion Felder

      #region Konstruktoren
      public TimeSafeZeiterfassungRESTClient(String pWebclientURL, String pWebserviceSecurityID)
         {
         mWebclientURL = pWebclientURL;
         // The API base URL is derived once, at construction. Later requests always append
         // "/resource/" to this value.
         mRestApiURL = ErzeugeRestApiURL(pWebclientURL);
         mWebserviceSecurityID = pWebserviceSecurityID;
         HttpClientHandler lHandler = new HttpClientHandler();
         mHTTPClient = new HttpClient(lHandler);
         mHTTPClient.DefaultRequestHeaders.Accept.Clear();
         // TryAddWithoutValidation sends the header exactly as given, even if the ID contains
         // characters that the strict header parser would reject. The token is fixed for the
         // lifetime of this HttpClient.
         mHTTPClient.DefaultRequestHeaders.TryAddWithoutValidation("Authorization", "Bearer " + pWebserviceSecurityID);
         }
      #endregion Konstruktoren

      #region Methoden
      private void Initialisiere(bool pReInitialisiere)
         {
         // The non-short-circuit "|" evaluates both operands. With bools the result equals "||":
         // the block runs on first use or when a re-initialisation is requested.
         if (!mInitialisiert | pReInitialisiere)
            {
            // This assigns a process-wide static callback, so it affects every HTTPS connection
            // made through ServicePointManager in the process, not just this client. The check
            // below reads mSSLFehler, which the callback only sets during a TLS handshake, so
            // right after assignment it still holds the value from an earlier handshake.
            System.Net.ServicePointManager.ServerCertificateValidationCallback = ServerCertificateValidationCallbackMethode;
            // mSSLFehler is static and shared by all instances. A certificate error recorded by
            // any earlier connection stops initialisation here until BehandleException resets it
            // to None.
            if (mSSLFehler != SslPolicyErrors.None)
               {
               throw new Exception(@"SSL-Fehler: " + mSSLFehler);
               }
            mInitialisiert = true;
            }
         }

      private static string ErzeugeRestApiURL(string pWebclientURL)
      {
         // Null, empty or whitespace-only URLs are returned unchanged, so the constructor does not
         // fail here. Any problem only surfaces when a request is sent.
         if (string.IsNullOrWhiteSpace(pWebclientURL))
         {
            return pWebclientURL;
         }

         var lWebclientUrlKomplettiert = HilfsFunktionen.KomplettiereURL(pWebclientURL);
         // "/API/V1/" wird in pWebclientURL bereits mitgeliefert. Somit prüfen ob es bereits vorhanden ist.
         if (lWebclientUrlKomplettiert.TrimEnd('/').EndsWith(REST_API_ENDPUNKT_RELATIV))
         {
            return lWebclientUrlKomplettiert.TrimEnd('/');
         }
         if (!lWebclientUrlKomplettiert.EndsWith("/"))
         {
            lWebclientUrlKomplettiert += "/";
         }
         lWebclientUrlKomplettiert += REST_API_ENDPUNKT_RELATIV;
         return lWebclientUrlKomplettiert;
      }

      public void StarteWebClient()
         {
         // The raw URL is completed and opened, not the derived API URL, so this goes to the web
         // front end rather than the REST endpoint.
         HilfsFunktionen.StarteProgrammZuDatei(HilfsFunktionen.KomplettiereURL(mWebclientURL), null);
         }
      #endregion Methoden

      #region Eigenschaften
      public String Version
      {
         get
         {
            try
            {
               Verbinde();
               // Served from the cache after the first successful call.
               return LiefereSoftwareVersion();
            }
            catch
            {
               // Any failure, including SSL or connection errors, gives an empty string instead of
               // an exception.
               return string.Empty;
            }
         }
      }

      public ZeitFerienInfos LiefereZeitFerienInfosSummiert(IKontext pKontext, int pMitarbeiterID, DateTime? pVon, DateTime pBis)
      {
         // Must run before the request so the SSL check applies.
         Verbinde();

         // The employee record supplies the personnel number the server expects. The local ID
         // itself is never sent.
         var lMitarbeiter = BcMitarbeiter.Liefere(pKontext, pMitarbeiterID);

         var lErgebnis = new ZeitFerienInfos(pBis, lMitarbeiter);

         // Die Methode 'WebGetRawZusammenfassung' liefert folgende Informationen
         // 1. Summen bezogen auf einen definierten Zeitraum
         // a. Arbeitsstunden
         // b. Soll-Zeit (inkl. aller angerechneten Abwesenheiten siehe Konfiguration der Abwesenheitsart)
         // b. Ferien Saldo
         // c. Gleitzeit Saldo
         // d. Information ob ein Fehler in den Buchungen für den Zeitraum besteht usw.
         // 2. Informationen zu jedem einzelnen Tag innerhalb des definierten Zeitraums

         var lPostParameterZusammenfassung = new PostParameterZusammenfassung();
         lPostParameterZusammenfassung.PersonalNr = lMitarbeiter.LPersonalNo.ToString();
         // Without a start date, the summary covers only the day pBis. A one-day request avoids
         // pulling everything from the server-side default start date.
         lPostParameterZusammenfassung.Von = (pVon ?? pBis).Date;
         lPostParameterZusammenfassung.Bis = pBis.Date;

         var lJsonResult = FühreAbfrageAus("Zusammenfassung", HttpMethod.Post, lPostParameterZusammenfassung);

         var lJSONSetting = new JsonSerializerSettings { ContractResolver = new DefaultContractResolver { NamingStrategy = new NamensAuflöserZusammenfassung() } };
         // The custom naming strategy maps the server's JSON names onto the German property names.
         var lZusammenfassung = JsonConvert.DeserializeObject<Daten.TSZ.Zusammenfassung>(lJsonResult.ToString(), lJSONSetting);

         // 3. In der API V1.2.x kann leider nur über einen bestimmten Zeitraum die Zeitsaldi, Ferien-, etc. pro Tag ermittelt werden.
         // Es ist noch keine schnelle Abfrage für einen einzelnen Tag vorhanden. Also wird der gleiche Tag angegeben.
         var lPostParameterTagessummen = new PostParameterTagessummen();
         lPostParameterTagessummen.PersonalNr = lMitarbeiter.LPersonalNo.ToString();
         // The daily totals are always requested for pBis alone. The switch below therefore
         // expects exactly one record: zero or several records are treated as errors.
         lPostParameterTagessummen.Von = pBis.Date;
         lPostParameterTagessummen.Bis = pBis.Date;

         var lJsonResultTagessummen = FühreAbfrageAus("Tagessumme", HttpMethod.Post, lPostParameterTagessummen);

         var lJSONSettingTagessummen = new JsonSerializerSettings { ContractResolver = new DefaultContractResolver { NamingStrategy = new NamensAuflöserTagessummen() } };
         // The null-conditional operators turn a "null" JSON answer into a null list. Its Count is
         // then null, which falls into the default branch and throws with an empty count.
         var lListe = JsonConvert.DeserializeObject<TagessummenListeJSON>(lJsonResultTagessummen.ToString(), lJSONSettingTagessummen)?.Datensätze;

         switch (lListe?.Count)
            {
            // An empty list means the server knows no day total for that date. The message lists
            // the typical causes without deciding between them.
            case 0:
               var lMeldung = @"Es wurden keine Tagessummen für " + lMitarbeiter.GanzerNameInvers + " per " + pBis.Date.ToShortDateString() +
                              " geliefert!" +
                              Environment.NewLine + Environment.NewLine + "Mögliche Ursachen in der TimeSafe Zeiterfassung sind:";

               lMeldung += $@"{Environment.NewLine}" + @"  - Die Personal-Nr. " + $@"{lMitarbeiter.LPersonalNo}" + @" existiert nicht.";
               lMeldung += $@"{Environment.NewLine}" + @"  - Der Mitarbeiter hat erst nach dem " + pBis.Date.ToShortDateString() + @" zu arbeiten begonnen";
               lMeldung += $@"{Environment.NewLine}" + @"  - Der Mitarbeiter wurde deaktiviert.";
               lMeldung += $@"{Environment.NewLine}" + @"  - Für den Mitarbeiter wurde ein Austrittsdatum gesetzt, welches vor dem " + pBis.Date.ToShortDateString() + @" liegt";
               throw new Exception(lMeldung);

            // Exactly one day total is the normal case for a single-day request.
            case 1:
               // In der API Version 1.2.0 werden noch keine Projektzeiten zurückgeliefert.
               lErgebnis.ZeitsaldoInSekunden = 60 * lListe[0].GleitzeitSaldoInMinuten;
               lErgebnis.FeriensaldoInTagen = lListe[0].UrlaubsSaldoInTagen;
               lErgebnis.FeriensaldoFormatiert = lListe[0].UrlaubsSaldoFormatiert;
               // Nur Tagessaldodetails liefern, wenn der Stichtag dem Bis entspricht.
               if (pVon.HasValue && pVon.Value.Date == pBis.Date)
               {
                  lErgebnis.Buchungen = lListe[0].Buchungen;
               }
         
               break;

            default:
               // This is also reached when the list is null, so the message then shows an empty
               // count.
               throw new Exception($@"Die TimeSafe Zeiterfassung hat {lListe?.Count} Tagessummen für {lMitarbeiter.GanzerName} per {pBis} geliefert!");
            }

         // The employment rate is fixed at 100 percent, because the API supplies no part-time
         // information, as noted in LiefereZeitFerienInfos.
         lErgebnis.AnstellungStichtagInProzent = 100;
         // Actual and target time are taken from the summary only when a start date was given.
         // With pVon null they stay at whatever ZeitFerienInfos sets by default, although the
         // summary for the single day was still fetched.
         if (pVon != null)
            {
            lErgebnis.IstzeitInSekunden = 60 * lZusammenfassung.IstzeitInMinuten;
            lErgebnis.SollzeitInSekunden = 60 * lZusammenfassung.SollzeitInMinuten;
            }
         // Die Projektzeiten der GleitzeitErfassungLeistungserfassung Schnittstelle SOAP-API verwenden

         lErgebnis.ProjektzeitInSekunden = LiefereProjektzeitInSekunden(pKontext, pMitarbeiterID, pVon, pBis);

         lErgebnis.FehlerInBuchungen = lZusammenfassung.FehlerVorhanden;

         return lErgebnis;
         }

      /// <summary>
      /// <para>Liefert die Projektzeit für den spezifizierten Mitarbeiter im angegebenen Zeitbereich (Inkl. Tag von und Tag bis).</para>
      /// <para>Plusbuchungen werden mit positivem Vorzeichen Minusbuchungen mit negativem Vorzeichen hinzugezählt.</para>
      /// <para>Diese Implementierung nutzt dafür die SOAP-API TimeSafeLeistungserfassung.LiefereProjektzeitInSekunden(..), da es in der REST-API noch diese Information nicht gibt.</para></summary>
      /// <param name="pKontext">Informationen zum Programmbenutzer</param>
      /// <param name="pMitarbeiterID">Mitarbeiter-ID</param>
      /// <param name="pVon">Ab diesem Datum</param>
      /// <param name="pBis">Bis zu diesem Datum</param>
      /// <returns>Projektzeit oder NULL wenn die Information nicht ermittelt werden konnte</returns>
      public long? LiefereProjektzeitInSekunden(IKontext pKontext, int pMitarbeiterID, DateTime? pVon, DateTime? pBis)
      {
         var lTimeSafeLeistungserfassung = new TimeSafeLeistungserfassung();
         return lTimeSafeLeistungserfassung.LiefereProjektzeitInSekunden(pKontext, pMitarbeiterID, pVon, pBis);
      }

      /// <summary>
      /// <para>Mapper-Methode für die TimeSafe Zeiterfassung (Relativ neue Rest-API) von |WTimeSafe_WebService_v29|WebService|WebGetZeitFerienInfosSummiert|.</para>
      /// <para>Zweck: Liefert Informationen zur Leistungserfassung des referenzierten Mitarbeiters.</para></summary>
      /// <param name="pKontext">Informationen zur GUI</param>
      /// <param name="pFilterkriterien">Nur das DatumBis und die MitarbeiterID (TEmployeeID) ist in den Filterkriterien notwendig, alle anderen Angaben sind nacheranging und sind somit ungültig.</param>
      public ZeitFerienInfos LiefereZeitFerienInfosSummiert(IKontext pKontext, Filterkriterien pFilterkriterien)
      {
         // Both the employee and the Bis date are required. Von is optional for this overload.
         if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.Mitarbeiter)) throw new ArgumentException(@"Der Mitarbeiter muss im Parameter 'pFilterkriterien' definiert sein!");
         if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.DatumBis)) throw new ArgumentException(@"Der Bis-Datum muss im Parameter 'pFilterkriterien' definiert sein!");

         var lMitarbeiter = BcMitarbeiter.Liefere(pKontext, pFilterkriterien[FilterkriteriumArt.Mitarbeiter].Zahl);
         // If Von is missing it becomes null. The overload then reports only the values as of the
         // Bis date, without actual or target time for a period.
         var lVon = pFilterkriterien.LiefereWert(FilterkriteriumArt.DatumVon, (DateTime?)null); // Von muss ggf nicht zwingend definiert sein, wenn nur der aktuellste Wert interessiert
         var lErgebnis = LiefereZeitFerienInfosSummiert(pKontext, lMitarbeiter.ID, lVon, pFilterkriterien[FilterkriteriumArt.DatumBis].Datum);
         return lErgebnis;
      }

      /// <summary>
      /// Liefert ZeitFerienInfos ohne die Informationen:<para>  - Feriensaldo</para><para>  - Zeitsaldo</para>Bei der TimeSafe Zeiterfassung werden diese Informationen in der SOAP-API Schnittstelle noch nicht zur Verfügung gestellt!
      /// </summary>
      public ZeitFerienInfos LiefereZeitFerienInfosSummiertOhneSaldi(IKontext pKontext, Filterkriterien pFilterkriterien)
      {
         // This does exactly the same as the summed variant, including the balances. Callers get
         // flexitime and holiday balances even through this entry point.
         return LiefereZeitFerienInfosSummiert(pKontext, pFilterkriterien);
      }

      /// <summary>
      /// <para>Mapper-Methode für die TimeSafe Zeiterfassung (Relativ neue Rest-API) von |WTimeSafe_WebService_v29|WebService|WebGetZeitFerienInfos|.</para>
      /// <para>Zweck: liefert Informationen zur Leistungserfassung des referenzierten Mitarbeiters.</para></summary>
      /// <param name="pKontext">Informationen zur GUI</param>
      /// <param name="pMitarbeiterID">MitarbeiterID (TEmployeeID)</param>
      /// <param name="pVon">Definiert den Anfang der Leseoperation</param>
      /// <param name="pBis">Definiert das Ende für die Leseoperation</param>
      public List<ZeitFerienInfos> LiefereZeitFerienInfos(IKontext pKontext, int pMitarbeiterID, DateTime pVon, DateTime pBis)
      {
         // LeereListe gives a fresh list that receives only these three criteria.
         var lFilterkriterien = Filterkriterien.LeereListe;
         lFilterkriterien.FügeHinzu(FilterkriteriumArt.Mitarbeiter, pMitarbeiterID);
         lFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumVon, pVon);
         lFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumBis, pBis);
         return LiefereZeitFerienInfos(pKontext, lFilterkriterien);
      }

      /// <summary>
      /// <para>Mapper-Methode für die TimeSafe Zeiterfassung (neue RESTAPIV1 Schnittstelle) von |WTimeSafe_WebService_v29|WebService|WebGetZeitFerienInfos|.</para>
      /// <para>Zweck: liefert Informationen zur Leistungserfassung des referenzierten Mitarbeiters.</para></summary>
      /// <param name="pKontext">Informationen zur GUI</param>
      /// <param name="pFilterkriterien">Nur das von-/DatumBis und die MitarbeiterID (TEmployeeID) ist in den Filterkriterien notwendig, alle anderen Angaben sind nacheranging und sind somit ungültig.</param>
      public List<ZeitFerienInfos> LiefereZeitFerienInfos(IKontext pKontext, Filterkriterien pFilterkriterien)
         {
         // All three criteria are required, because the range drives a single request for the
         // daily totals.
         if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.Mitarbeiter)) throw new ArgumentException(@"Der Mitarbeiter muss im Parameter 'pFilterkriterien' definiert sein!");
         if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.DatumVon)) throw new ArgumentException(@"Das Von-Datum muss im Parameter 'pFilterkriterien' definiert sein!");
         if (!pFilterkriterien.ContainsKey(FilterkriteriumArt.DatumBis)) throw new ArgumentException(@"Das Bis-Datum muss im Parameter 'pFilterkriterien' definiert sein!");

         // Initialisation runs before any request is sent.
         Verbinde();

         var lVon = pFilterkriterien[FilterkriteriumArt.DatumVon].Datum;
         var lBis = pFilterkriterien[FilterkriteriumArt.DatumBis].Datum;
         var lMitarbeiter = BcMitarbeiter.Liefere(pKontext, pFilterkriterien[FilterkriteriumArt.Mitarbeiter].Zahl);
         // Time entries are loaded with the same filter criteria and sorted by date, so presence
         // times are computed from chronologically ordered entries.
         List<TTimeService> lTTimeServiceListe = BcZeiteintrag.Liefere(pKontext, pFilterkriterien, IncludeTabelle.KEINE);
         lTTimeServiceListe = lTTimeServiceListe.OrderBy(x => x.DatumOhneZeit).ToList();


         List<Präsenzzeit> lPräsenzzeitenListe = BcMitarbeiter.LieferePräsenzzeiten(pKontext, lVon.Date, lBis.Date, lMitarbeiter, lTTimeServiceListe);


         List<ZeitFerienInfos> lErgebnisListe = new List<ZeitFerienInfos>();

         var lPostParameterTagessummen = new PostParameterTagessummen();
         lPostParameterTagessummen.PersonalNr = lMitarbeiter.LPersonalNo.ToString();
         lPostParameterTagessummen.Von = lVon.Date;
         lPostParameterTagessummen.Bis = lBis.Date;

         var lJsonResultTagessummen = FühreAbfrageAus("Tagessumme", HttpMethod.Post, lPostParameterTagessummen);

         var lJSONSettingTagessummen = new JsonSerializerSettings { ContractResolver = new DefaultContractResolver { NamingStrategy = new NamensAuflöserTagessummen() } };
         // Unlike the single-day call, this one has no null check. A "null" answer or missing
         // Datensätze causes a NullReferenceException in the loop below.
         var lListe = JsonConvert.DeserializeObject<TagessummenListeJSON>(lJsonResultTagessummen.ToString(), lJSONSettingTagessummen).Datensätze;

         // One result is produced per record the server delivers. Days the server omits in the
         // range are missing from the list, not filled with zeros.
         foreach (var lTagessumme in lListe)
         {
            var lAktuelleInfos = new ZeitFerienInfos(lTagessumme.Datum, lMitarbeiter);

            // Anstellung ist immer 100%, da die TimeSafe Zeiterfassungs API noch keine Teilzeitschnittstelle anbietet!
            lAktuelleInfos.AnstellungStichtagInProzent = 100;
            lAktuelleInfos.IstzeitInSekunden = 60 * lTagessumme.IstzeitInMinuten;
            lAktuelleInfos.SollzeitInSekunden = 60 * lTagessumme.SollzeitInMinuten;
            // Flexitime minutes are converted the same way, so 30 minutes becomes 1800 seconds.
            lAktuelleInfos.ZeitsaldoInSekunden = 60 * lTagessumme.GleitzeitSaldoInMinuten;

            // Matched by date only, so the time of day on either side is ignored.
            var lPräsenzzeitenKriterien = lPräsenzzeitenListe.Where(x => x.Datum.Date == lTagessumme.Datum.Date);
            // If several presence times fall on the same day, only the first is used. Days without
            // one get a project time of 0, not null.
            var lPräsenzzeit = lPräsenzzeitenKriterien.FirstOrDefault();
            if (lPräsenzzeit == null)
            {
               // Zero rather than null keeps the per-day project time always set.
               lAktuelleInfos.ProjektzeitInSekunden = 0;
            }
            else
            {
               // Istzeit is taken as given, so its unit must already be seconds.
               lAktuelleInfos.ProjektzeitInSekunden = lPräsenzzeit.Istzeit;
            }

            lAktuelleInfos.FehlerInBuchungen = lTagessumme.FehlerIstAktiv;
            lAktuelleInfos.Buchungen = lTagessumme.Buchungen;
            lErgebnisListe.Add(lAktuelleInfos);
         }
         return lErgebnisListe;
      }

      public List<BuchungTSZ> LiefereBuchungen(IKontext pKontext, int pMitarbeiterID, DateTime? pVon, DateTime pBis)
      {
         Verbinde();

         var lMitarbeiter = BcMitarbeiter.Liefere(pKontext, pMitarbeiterID);

         var lPostParameterBuchungen = new PostParameterBuchungen
         {
            PersonalNr = lMitarbeiter.LPersonalNo.ToString(),
            Von = (pVon ?? pBis).Date,
            Bis = pBis.Date
         };

         var lJsonResult = FühreAbfrageAus("Buchung", HttpMethod.Post, lPostParameterBuchungen);

         var lJSONSetting = new JsonSerializerSettings { ContractResolver = new DefaultContractResolver { NamingStrategy = new NamensAuflöserBuchungen() } };
         var lBuchungsliste = JsonConvert.DeserializeObject<BuchungsListeTSZ>(lJsonResult.ToString(), lJSONSetting);

         // ToList copies the deserialised list. A response without Datensätze throws here.
         return lBuchungsliste.Datensätze.ToList();
      }

      public void Verbinde()
      {
         Initialisiere(false);
      }

      public void Schliesse()
      {
      }

      /// <summary>
      /// Returning false tells callers that actual time comes from the external system and is not
      /// derived from project time.
      /// </summary>
      public bool IstzeitAusProjektzeitBerechnet => false;

      public bool IstExternesSystem => true;

      public string ProduktName => @"TimeSafe Zeiterfassung";

      public Exception BehandleException(Exception pException)
      {
         // An exception that is already a TSZWebServiceException is returned unchanged, so
         // handling the same error twice neither wraps it again nor extends the message.
         if (pException is TSZWebServiceException) return pException;
         var lMeldung = BildeDetaillierteFehlermeldung(pException);
         // Only pException.InnerException is kept as the inner exception. The outer message
         // survives only as text inside lMeldung.
         var lErgebnis = new TSZWebServiceException(TSZWebServiceException.ExDetail.Keine, lMeldung, pException.InnerException);
         // The SSL error is cleared only after the detailed message has been built, because
         // BildeDetaillierteFehlermeldung appends mSSLFehler. Clearing it first would drop that
         // information from the message. Clearing it afterwards lets the next Initialisiere pass
         // its check.
         mSSLFehler = SslPolicyErrors.None;
         return lErgebnis;
      }

      private string BildeDetaillierteFehlermeldung(Exception pException)
      {
         // Reading Version triggers Verbinde and up to two HTTP requests. Any failure there yields
         // an empty string, so building the error message never throws because of the version
         // lookup.
         var lVersion = Version;
         var lVersionErgänzung = string.IsNullOrEmpty(lVersion) ? string.Empty : @" (Version v" + lVersion + @")";
         var lMeldung = @"Fehler bei der Kopplung mit der " + ProduktName + lVersionErgänzung;

         if (pException == null) return lMeldung;
         lMeldung += @"" + "\r\n" + pException.Message;
         if (pException.InnerException == null) return lMeldung;
         lMeldung += @"" + "\r\n" + pException.InnerException.Message;
         // The SSL status is appended only when an inner exception exists, because the method
         // returns earlier otherwise. A bare exception without an inner one never shows the SSL
         // status.
         if (mSSLFehler == SslPolicyErrors.None) return lMeldung;
         lMeldung += @"" + "\n" + mSSLFehler;
         return lMeldung;
      }

      internal static bool ServerCertificateValidationCallbackMethode(Object pObjekt, System.Security.Cryptography.X509Certificates.X509Certificate pZertifikat, System.Security.Cryptography.X509Certificates.X509Chain pChain, System.Net.Security.SslPolicyErrors pErrors)
      {
         // Records the outcome of the latest handshake in the shared static field, overwriting the
         // previous result. The connection is accepted only when there are no policy errors at
         // all.
         mSSLFehler = pErrors;
         return pErrors == SslPolicyErrors.None;
      }

      private string LiefereSoftwareVersion()
      {
         // The version is cached after the first non-empty answer. An empty or null result is not
         // cached and is requested again on the next call.
         if (string.IsNullOrEmpty(mSoftwareVersion))
         {
            try
            {
               //Firstly we’ll try to call the API with Anonymous access. This step should always work on APIv1.2x or above.
               var lResult = Task.Run(() => GETVersionAsync("TEST"));
               mSoftwareVersion = lResult.Result;
            }
            catch
            {
               //If this didn’t work, we’ll try to call the version method using impersonation
               //using the name of the current user. This step requires APIv1.2rc1 or above.
               //This may be ‘inefficient’, but it’s a good way to use the same approach for people using APIv1.1 and APIv1.2.
               //If you are using API v1.2rc1 or above, you can simply call the API using named windows credentials
               //or impersonation and anonymous access.
               var lResult = Task.Run(() => GETVersionMitDefaultCredentialsAsync(mRestApiURL, "TEST"));
               mSoftwareVersion = lResult.Result;
            }
         }
         if (string.IsNullOrEmpty(mSoftwareVersion))
         {
            return string.Empty;
         }
         return mSoftwareVersion;
   }

      private async Task<string> GETVersionAsync(string pResource)
      {
         // Delegates to the static overload with the shared client, so the bearer token goes along
         // with the version request.
         var lResult = await GETVersionAsync(mRestApiURL, pResource, mHTTPClient);
         return lResult;
      }

      /// <summary>
      /// Static so the fallback cannot use the shared, token-based client by mistake.
      /// </summary>
      private static async Task<string> GETVersionMitDefaultCredentialsAsync(string pRestApiURL, string pResource)
      {
         var lHandler = new HttpClientHandler() { UseDefaultCredentials = true };
         // The using block disposes the client and its handler after the single call.
         using (HttpClient lHTTPClient = new HttpClient(lHandler))
         {
            var lResult = await GETVersionAsync(pRestApiURL, pResource, lHTTPClient);
            return lResult;
         }
      }

      private static async Task<string> GETVersionAsync(string pRestApiURL, string pResource, HttpClient pHttpClient)
      {
         // The version request builds its URI as base + "/" + resource + "/", so "TEST" on a base
         // ending in "API/V1" becomes ".../API/V1/TEST/". If the base already ended in "/", the
         // path would contain a double slash, which is why the base is built without a trailing
         // slash.
         UriBuilder lUriBuilder = new UriBuilder(pRestApiURL + "/" + pResource + "/");
         var lResponseMessage = await pHttpClient.GetAsync(lUriBuilder.Uri);
         var lResultContent = await lResponseMessage.Content.ReadAsStringAsync();
         PrüfeHttpStatusCode(lResponseMessage, lResultContent);

         // A missing SoftwareVersion property yields null, which LiefereSoftwareVersion treats as
         // empty and does not cache.
         var lSoftwareVersion = JsonConvert.DeserializeObject<TSZVersionJSON>(lResultContent.ToString()).SoftwareVersion;
         return lSoftwareVersion;
      }

      private string FühreAbfrageAus<ParameterTyp>(string pResource, HttpMethod pMethode, ParameterTyp pParameter) where ParameterTyp : class, new()
      {
         // Same pattern as the version call: it runs on the thread pool and blocks on .Result. Any
         // HTTP or status error therefore reaches the caller wrapped in an AggregateException.
         var lResult = Task.Run(() => FühreAbfrageAusAsync(pResource, pMethode, pParameter));
         return lResult.Result;
      }

      private async Task<string> FühreAbfrageAusAsync<ParameterTyp>(string pResource, HttpMethod pMethode, ParameterTyp pParameter) where ParameterTyp : class, new()
      {
         // The same "/resource/" suffix scheme is used for every REST call.
         var lUriString = mRestApiURL + "/" + pResource + "/";

         // Diese Schnittstelle steht seit TSZ v24.2.06 zur Verfügung
         HttpRequestMessage lTSZRequestMessage = new HttpRequestMessage(pMethode, lUriString);

         // The parameter object is serialised with default Newtonsoft settings, so property names
         // such as PersonalNr, Von and Bis go out exactly as declared. Renaming these properties
         // changes the request the server receives.
         var lSerialisiertNeu = JsonConvert.SerializeObject(pParameter);
         // The body is sent as UTF-8 JSON for every method, including when the method is not POST.
         lTSZRequestMessage.Content = new StringContent(lSerialisiertNeu, Encoding.UTF8, "application/json");

         HttpResponseMessage lResponse = await mHTTPClient.SendAsync(lTSZRequestMessage);

         var lJsonResult = await lResponse.Content.ReadAsStringAsync();

         PrüfeHttpStatusCode(lResponse, lJsonResult);

         return lJsonResult;
      }

      /// <summary>
      /// Prüft den HttpResponse.StatusCode und generiert bei unzulässigen StatusCodes eine entsprechende <see cref="Exception"/>. Die lesbare JSON Content Message wird im Fehlerfall ebenso in die Exception eingesetzt.
      /// </summary>
      /// <param name="pResponse"><see cref="HttpResponseMessage"/> in welchem der GET Request Ergebnis enthalten ist.</param>
      /// <param name="pContent">Content entsprechend des ResponseMessage Responses</param>
      private static void PrüfeHttpStatusCode(HttpResponseMessage pResponse, string pContent)
      {
         // A null body is treated as empty so that the Contains checks cannot throw.
         var lJsonContentFormatiert = pContent ?? string.Empty;

         // las Response einlesen
         try
         {
            // The body is already read before this point, so it is available for the error message
            // even for non-success status codes.
            pResponse.EnsureSuccessStatusCode();
         }
         catch (Exception ex)
         {
            string lAdditionalErrorInfo = ex.Message;

            // Überprüfung ob eine falsche ApplicationKey/Webservice Security ID bereits der Fall war.
            // Dies sollte durch einen HTTP 401 Not Authorized angezeigt werden. Aber man weiß ja nicht alles...
            if (lJsonContentFormatiert.Contains(@"WebserviceSecurityID"))
            {
               throw new Exception(lAdditionalErrorInfo + @" " + lJsonContentFormatiert, ex);
            }

            lJsonContentFormatiert = FormatiereJsonContent(lJsonContentFormatiert);

            if (lJsonContentFormatiert.Contains(@"Parameter ungültig"))
            {
               // The original content is passed, not the formatted one, so the JSON can still be
               // deserialised. If deserialisation throws, the formatted text is used instead.
               var lParameterUngültigInfos = LiefereInfosZuUngültigemParameter(pContent, lJsonContentFormatiert);
               lAdditionalErrorInfo += Environment.NewLine + Environment.NewLine + lParameterUngültigInfos;

               throw new Exception(lAdditionalErrorInfo, ex);
            }

            // For all other failures, the readable server body becomes the inner exception's
            // message. BildeDetaillierteFehlermeldung later shows it as the second line.
            throw new Exception(lAdditionalErrorInfo, new Exception(lJsonContentFormatiert));
         }
      }

      private static string LiefereInfosZuUngültigemParameter(string pJsonContentOriginal, string pJsonContentFormatiert)
      {
         try
         {
            // Only the Message property is read. Any other fields in the error JSON are ignored.
            var lTszParameterUngültigJSON = JsonConvert.DeserializeObject<TSZParameterUngültigJSON>(pJsonContentOriginal);
            return lTszParameterUngültigJSON.Message;
         }
         catch (Exception)
         {
            return pJsonContentFormatiert;
         }
      }

      private static string FormatiereJsonContent(string pJsonContent)
      {
         try
         {
            // If the body is not valid JSON (for example an HTML error page), Parse throws and the
            // catch returns the content unchanged.
            JToken lParsedJson = JToken.Parse(pJsonContent);
            string lJsonPretty = lParsedJson.ToString(Formatting.Indented);
            var lJsonFormattiert = string.Empty;

            using (System.IO.StringReader lStringReader = new System.IO.StringReader(lJsonPretty))
            {
               string lLine;
               while ((lLine = lStringReader.ReadLine()) != null)
               {
                  // Die Original-API-Version von TSZ gibt 'schönen' Text mit einem Zeilen-Header mit 3 Leerzeichen aus!!!
                  // Damit gerade dies nicht in passende Einrückungen umgewandelt werden würde, wird dieser Code benötigt.
                  var lIndentationCount = 0;
                  foreach (var lZeichen in lLine)
                  {
                     if (char.IsWhiteSpace(lZeichen) == false) break;
                     lIndentationCount++;
                  }
                  // Each leading whitespace character is tripled. A line indented by
                  // Formatting.Indented with 4 spaces gets 12 extra spaces in front and ends up 16
                  // deep. Lines without leading whitespace get nothing added.
                  var lIndentation = new string(' ', lIndentationCount * 3);
                  // The result always ends with a newline, because every line, including the last,
                  // gets Environment.NewLine appended.
                  lJsonFormattiert += lIndentation + lLine + Environment.NewLine;
               }
            }
            return lJsonFormattiert;
         }
         catch (Exception)
         {
            // Formatting is best effort: any failure returns the body as it came.
            return pJsonContent;
         }
      }
      #endregion Eigenschaften

      public void Dispose()
      {
         // Only the shared client is disposed. The static certificate callback stays registered
         // for the process.
         mHTTPClient?.Dispose();
      }

      public long LiefereSollzeitInSekunden(IKontext pKontext, int pMitarbeiterID, DateTime pDatum)
      {
         // A new filter set with one day as both Von and Bis.
         var lFilterkriterien = new Filterkriterien();
         lFilterkriterien.FügeHinzu(FilterkriteriumArt.Mitarbeiter, pMitarbeiterID);
         lFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumVon, pDatum);
         lFilterkriterien.FügeHinzu(FilterkriteriumArt.DatumBis, pDatum);
         // The Von filter is set, so the summary branch fills SollzeitInSekunden. .Value still
         // throws if the summary delivered no target time.
         return LiefereZeitFerienInfosSummiertOhneSaldi(pKontext, lFilterkriterien).SollzeitInSekunden.Value;
      }

      #region Geschachtelte Typen
      public class PostParameterTagessummen
      {
         /// <summary>
         /// PersonalNr wie in der TimeSafe Zeiterfassung konfiguriert
         /// </summary>
         public string PersonalNr { get; set; } = "1";

         /// <summary>
         /// Nicht notwendig. Wenn nicht gesetzt, dann sind alle Records ab dem 01.01.2000 in der Ausgabe enthalten.
         /// </summary>
         public DateTime? Von { get; set; } = new DateTime(2000, 1, 1);
         /// <summary>
         /// The default Bis is captured when the object is created, in local time, and includes the
         /// time of day. The calls shown pass .Date instead.
         /// </summary>
         public DateTime? Bis { get; set; } = DateTime.Now;
      }

      public class PostParameterZusammenfassung
      {
         /// <summary>
         /// PersonalNr wie in der TimeSafe Zeiterfassung konfiguriert
         /// </summary>
         public string PersonalNr { get; set; } = "1";

         /// <summary>
         /// Nicht notwendig. Wenn nicht gesetzt, dann sind alle Records ab dem 01.01.2000 in der Ausgabe enthalten.
         /// </summary>
         public DateTime? Von { get; set; } = new DateTime(2000, 1, 1);
         public DateTime? Bis { get; set; } = DateTime.Now;
      }

      public class PostParameterBuchungen
      {
         /// <summary>
         /// PersonalNr wie in der TimeSafe Zeiterfassung konfiguriert
         /// </summary>
         public string PersonalNr { get; set; } = "1";
         /// <summary>
         /// Unlike the other parameter classes, the optional filters below default to null or false
         /// and are still serialised as such, because the default serializer settings include null
         /// values.
         /// </summary>
         public DateTime? Von { get; set; } = new DateTime(2000, 1, 1);
         public DateTime? Bis { get; set; } = DateTime.Now;
         /// <summary>
         /// AuftragsNr wie in der TimeSafe Zeiterfassung konfiguriert
         /// </summary>
         public string AuftragsNr { get; set; }
         /// <summary>
         /// Die Organisationseinheit wie in der TimeSafe Zeiterfassung konfiguriert. Diese Suche ist nur auf der 1. Ebene möglich. Möchte man unterhalb dieser Ebene suchen, muss sich alle Unter-Organisationseinheiten in der Unter... (Webparameter: OrganisationseinheitenListe) aufgelistet werden
         /// </summary>
         public string Organisationseinheit { get; set; }
         /// <summary>
         /// Die gewünschten Organisationseinheiten wie in der TimeSafe Zeiterfassung konfiguriert. Diese Suchperformance ist hier nicht so schnell wie bei der direkten OE-Suche.
         /// </summary>
         public List<string> OrganisationseinheitenListe { get; set; }
         /// <summary>
         /// Wenn True, werden auch deaktivierte Buchungen geliefert. Ansonsten nur aktive. Gesetzt auf TRUE werden die Buchungen auch ohne Fehler geliefert.
         /// </summary>
         public bool InklusiveDeaktivierteBuchungen { get; set; }
         /// <summary>
         /// Die eindeutige ID einer Abwesenheit (Antrag)
         /// </summary>
         public Guid? AntragsID { get; set; }
      }

      internal class BuchungsListeTSZ
      {
         public List<BuchungTSZ> Datensätze { get; set; }
      }

      public class BuchungTSZ
      {
         public Guid? ID { get; set; }
         public string PersNr { get; set; }
         public DateTime? Datum { get; set; }
         public int? Start { get; set; }
         public int? Stop { get; set; }
         public int? DauerInMinuten { get; set; }
         public string AuftragNr { get; set; }
         public string ArbeitsschrittNr { get; set; }
         public string Buchungsart { get; set; }
         public string Fehler { get; set; }
         public DateTime? ErstelltAm { get; set; }
         public string KostenstellNr { get; set; }
         public string Status { get; set; }
         public string Kommentar { get; set; }
         public Guid? AntragsID { get; set; }
         public bool? Aktiv { get; set; }
         public string VisiertDurch { get; set; }
         public string LetzteÄnderung { get; set; }
      }

      /// <summary>
      /// Die Antwort des TSZService bei der Abfrage der Versionsnummer.
      /// </summary>
      public class TSZVersionJSON
      {
         /// <summary>
         /// Die Version der Zeiterfassung als String.
         /// </summary>
         public string SoftwareVersion { get; set; }
         /// <summary>
         /// Die Zruchgegebene Serverzeit im UTC Format.
         /// </summary>
         public DateTime ServerZeit { get; set; }
      }

      public class TSZParameterUngültigJSON
      {
         public string Message { get; set; }
      }

      #endregion Geschachtelte Typen
   }
   }
