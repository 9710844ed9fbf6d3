using Client.UI.Web.Models;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Microsoft.Identity.Client;
using Microsoft.IdentityModel.Tokens;
using System;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;

namespace Client.UI.Web.Models
{
    public class VMAnmeldung : VMBasis
    {
        public VMAnmeldung(string pTitel = null) : base(pTitel)
        {
        }

        public VMAnmeldung()
        {
        }
        /// <summary>
        /// Zu verwendender Logon-Name.
        /// </summary>
        public string Login { get; set; }

        /// <summary>
        /// Rückmeldung über fehlgeschlagene Anmeldung
        /// </summary>
        public string Anmeldefehler { get; set; }
        /// <summary>
        /// Rückmeldung über fehlgeschlagene Anmeldung wegen Versionsunterschied.
        /// </summary>
        public string Versionsfehler { get; set; }
        /// <summary>
        /// Kennwort des Benutzers in TimeSafe-Datenbank.
        /// </summary>
        public string Passwort { get; set; }
        /// <summary>
        /// Angabe, ob die Anmeldung für die automatische Anmeldung gespeichert werden soll.
        /// </summary>
        /// <remarks>Ein nicht leerer Wert (z.B. "on" der HTML-checkbox) aktiviert das Speichern.</remarks>
        public string AutomatischAnmelden { get; set; }

        /// <summary>
        /// Controller für die RedirectTo-Schaltfläche nach der Anmeldung (im Normalfall der Startseite-Controller)
        /// </summary>
        public string Controller { get; set; }

        /// <summary>
        /// Action (Slug) für die RedirectTo-Schaltfläche nach der Anmeldung (im Normalfall der Startseite-Controller)
        /// </summary>
        public string Action { get; set; }
        /// <summary>
        /// Liefert den LInk zum Kundenbereich-KB-Artikel "Anmeldeprozess".
        /// </summary>
        public string LinkKBAnmeldeprozess { get { return HilfsFunktionen.BildeURLKnowledgeBaseARtikel(579); } }


        /// <summary>
        /// Nach der Anmeldung soll auf die Leistungserfassung gewechselt werden
        /// </summary>
        /// <remarks>Bezieht sich lediglich auf die Frage, ob man aus dem Login-Controller direkt auf die LE weitergeleitet wird.
        /// Ist bereits ein anderer Controller als Ziel gesetzt, bleibt dieses erhalten.
        /// </remarks>
        public void SezteRedirectNachAnmeldung()
        {
            string lController = string.IsNullOrWhiteSpace(Controller) ? "Anmeldung" : Controller;
            if (lController != "Anmeldung")
            {
                return;
            }
            Controller = "Leistungen";
            Action = "Zeit";
        }
        /// <summary>
        /// Prüft die Anmeldung
        /// </summary>
        /// <param name="pResponse">Antwort des Servers</param>
        /// <param name="pKontext">Lokaler Datenpool für die TimeSafe-Objekte</param>
        /// <returns><code>true</code>, wenn die Anmeldung erfolgreich war</returns>
        internal bool PrüfeAnmeldung(HttpResponseBase pResponse, IKontext pKontext)
        {
            SessionDaten.MeineSession.AngemeldeterBenutzerID = null;
            if (!IstClientVersionIdentischMitDbVersion(pKontext))
            {
                return false;
            }
            if (!IstLizenzGültig(pKontext))
            {
                return false;
            }
            if (!BcSystemeinstellungen.WirdAuthentifizierungMitTimeSafeOderActiveDirectoryUnterstützt(pKontext.SystemEinstellungen))
            {
                Anmeldefehler = Ress.AnmeldungNurMicrosoftMöglich + " " + Ress.AnmeldungAuthentifizierungsOptionen;
                return false;
            }
            Login = Login ?? string.Empty;
            Passwort = Passwort ?? string.Empty;

            if (string.IsNullOrWhiteSpace(Passwort))
            {
                Anmeldefehler = Ress.PasswortFehlerLeerePasswörter;
                return false;
            }

            var lMitarbeiter = BcMitarbeiter.Liefere(pKontext, Login, true);

            if (lMitarbeiter == null)
            {
                Anmeldefehler = Ress.AnmeldungFehlgeschlagen;
                return false;
            }
            // Bekannter Mitarbeiter
            if (lMitarbeiter.IstAusgetreten)
            {
                Anmeldefehler = Ress.MitarbeiterAusgetreten;
                return false;
            }

            if (!lMitarbeiter.PrüfePasswort(this.Passwort))
            {
                Anmeldefehler = Ress.AnmeldungFehlgeschlagen;
                return false;
            }
            // Erfolgreiche Anmeldung            
            SessionDaten.MeineSession.AngemeldeterBenutzerID = lMitarbeiter.ID;
            pKontext.AngemeldeterBenutzer = lMitarbeiter;
            SessionDaten.MeineSession.Sprache = lMitarbeiter.KulturSprache;
            if (!string.IsNullOrEmpty(AutomatischAnmelden))
            {
                // Nach der Anmeldung speichern
                AnmeldeCookieVerwaltung.SpeichereLoginName(lMitarbeiter.LoginName, pResponse);
            }

            Anmeldefehler = string.Empty;
            return true;
        }

        /// <summary>
        /// Prüft ein Benutzerkonto nur anhand des Login-Namens
        /// </summary>
        /// <param name="pKontext">Lokaler Datenpool für die TimeSafe-Objekte.</param>
        /// <returns>
        /// Wenn der TimeSafe-Login-Name bekannt ist, wird der entsprechende Benutzer zurückgegeben. Sonst <see langword="null"/>.
        /// </returns>
        internal IBenutzer PrüfeTimeSafeLogin(IKontext pKontext)
        {
            Anmeldefehler = string.Empty;
            if (string.IsNullOrWhiteSpace(Login))
            {
                Anmeldefehler = Ress.AnmeldungFehlgeschlagen;
                return null;
            }

            var lMitarbeiter = BcMitarbeiter.Liefere(pKontext, Login, true);
            if (lMitarbeiter == null)
            {
                Anmeldefehler = string.Format(Ress.AnmeldungMitMicrosoftOKKeinLoginInTSL, Login);
                return null;
            }
            // Bekannter Mitarbeiter
            if (lMitarbeiter.IstAusgetreten)
            {
                Anmeldefehler = Ress.MitarbeiterAusgetreten;
                return null;
            }
            return lMitarbeiter;
        }

        /// <summary>
        /// Entra ID (vormals Azure): Prüft die Account Registration-Daten (Microsoft und nicht TimeSafe-Datenbank)
        /// </summary>
        internal bool PrüfeEntraAuthentifizierungsDaten(EntraIDAppRegistrierungDaten pEntraDaten, IKontext pKontext)
        {
            if (!BcSystemeinstellungen.WirdAuthentifizierungMitEntraUnterstützt(pKontext.SystemEinstellungen))
            {
                Anmeldefehler = Ress.AnmeldungMitMicrosoftNichtUnterstützt + " " + Ress.AnmeldungAuthentifizierungsOptionen;
                return false;
            }
            if (string.IsNullOrWhiteSpace(pEntraDaten.AnwendungsID))
            {
                Anmeldefehler = Ress.AnmeldungMitMicrosoftKeineAnwendungsID + " " + Ress.AnmeldungAuthentifizierungsOptionen;
                return false;
            }
            if (string.IsNullOrWhiteSpace(pEntraDaten.GeheimerClientschlüssel) && string.IsNullOrWhiteSpace(pEntraDaten.ZertifikatFingerabdruck))
            {
                Anmeldefehler = Ress.AnmeldungMitMicrosoftFehlendesSecret;
                return false;
            }
            Anmeldefehler = string.Empty;
            return true;
        }
        /// <summary>
        /// Erzeugt die Client App-Instanz.
        /// </summary>
        /// <param name="pEntraDaten">Account-Regestration-Daten</param>
        /// <param name="pUmleistungsUri">Umleitungs-URI</param>
        internal IConfidentialClientApplication ErzeugeEntraClientApp(EntraIDAppRegistrierungDaten pEntraDaten, string pUmleistungsUri)
        {
            var lClientAppBuilder = EntraIDAnmeldedienst.Verwende(ConfidentialClientApplicationBuilder.Create(pEntraDaten.AnwendungsID));
            string lAuthorityURL = $"https://login.microsoftonline.com/{pEntraDaten.VerzeichnisID}/v2.0";
            if (!string.IsNullOrEmpty(pEntraDaten.ZertifikatFingerabdruck))
            {
                var lZertifikat = LadeZertifikat(pEntraDaten.ZertifikatFingerabdruck);
                return lClientAppBuilder.WithCertificate(lZertifikat)
                    .WithAuthority(lAuthorityURL, true)
                    .WithRedirectUri(pUmleistungsUri)
                    .Build();
            }
            else
            {
                return lClientAppBuilder.WithClientSecret(pEntraDaten.GeheimerClientschlüssel)
                    .WithAuthority(lAuthorityURL, true)
                    .WithRedirectUri(pUmleistungsUri)
                    .Build();
            }
        }
        /// <summary>
        /// Lädt ein Zertifikate - zuerst aus dem Local Machine-Zertifikat-Store, und wenn nicht gefunden aus dem Current User-Zertifikat-Store
        /// </summary>
        /// <param name="pFingerabdruck">Fingerabdruck des Zertifikats, im hexadezimale Format ohne trennende Sonderzeichen</param>
        /// <returns>Zertifikat</returns>
        /// <exception cref="Exception">Falls das Zertifikat nicht gefunden wurde</exception>
        public static X509Certificate2 LadeZertifikat(string pFingerabdruck)
        {
            var lZertifikat = LadeZertifikat(pFingerabdruck, StoreLocation.LocalMachine);
            if (lZertifikat == null)
            {
                lZertifikat = LadeZertifikat(pFingerabdruck, StoreLocation.CurrentUser);
            }
            return lZertifikat ?? throw new Exception($"Zertifikat mit Fingerabdruck '{pFingerabdruck}' wurde weder im Zertifikatsspeicher '{StoreLocation.LocalMachine}' noch im Zertifikatsspeicher {StoreLocation.CurrentUser} gefunden.");
        }

        /// <summary>
        /// Lädt ein Zertifikate aus dem Zertifikatsspeicher
        /// </summary>
        /// <param name="pFingerabdruck">Fingerabdruck des Zertifikats, im hexadezimale Format ohne trennende Sonderzeichen</param>
        /// <param name="pStoreLocation">Zertifikatsstore</param>
        /// <returns>Zertifikatinstanz, falls nicht gefunden <see langword="null"/>. </returns>
        public static X509Certificate2 LadeZertifikat(string pFingerabdruck, StoreLocation pStoreLocation)
        {
            using (var lStore = new X509Store(StoreName.My, pStoreLocation))
            {
                lStore.Open(OpenFlags.ReadOnly);
                return lStore.Certificates.Find(X509FindType.FindByThumbprint, pFingerabdruck, false)
                    .OfType<X509Certificate2>().FirstOrDefault();
            }
        }

        /// <summary>
        /// Prüft die automatische Anmeldung
        /// </summary>
        /// <param name="pRequest">Anfrage an den Server.</param>
        /// <param name="pKontext">Lokaler Datenpool für die TimeSafe-Objekte.</param>
        /// <returns>
        /// <code>true</code>, falls die automatische Anmeldung erfolgreich war, ansonsten <code>false</code>.
        /// </returns>
        internal bool MeldeAutomatischAn(HttpRequestBase pRequest, IKontext pKontext)
        {
            // Automatischer Login über die Windows-Authentifizierung des Webservers oder eine gespeicherte Anmeldung
            IBenutzer lBenutzer = null;
            bool lLoginSpeichern = false;
            if (pRequest.IsAuthenticated)
            {
                this.Login = pRequest.LogonUserIdentity?.Name;
                // prüfe ob Benutzer angelegt ist
                lBenutzer = BcMitarbeiter.Liefere(pKontext, Login, true);


            }
            // habe noch keinen Benutzer erkennen
            if (lBenutzer == null)
            {
                lBenutzer = LiefereBenutzerGespeicherteAnmeldung(pRequest, pKontext);
                lLoginSpeichern = true;
            }
            else
            {
                lLoginSpeichern = lBenutzer.AutoLoginAktiviert;
            }
            if (lBenutzer == null)
            {
                return false;
            }
            // Bekannter Mitarbeiter
            if (lBenutzer.IstAusgetreten)
            {
                return false;
            }
            if (!lLoginSpeichern)
            {
                // automatische Anmeldung inaktiv
                return false;
            }
            SessionDaten.MeineSession.AngemeldeterBenutzerID = lBenutzer.ID;
            pKontext.AngemeldeterBenutzer = lBenutzer;
            SessionDaten.MeineSession.Sprache = lBenutzer.KulturSprache;
            Anmeldefehler = string.Empty;
            return true;
        }

        static IBenutzer LiefereBenutzerGespeicherteAnmeldung(HttpRequestBase pRequest, IKontext pKontext)
        {
            try
            {
                // Verwendung einer gespeicherten Login-Variable
                var lNameMitarbeiter = AnmeldeCookieVerwaltung.LadeLoginName(pRequest);
                if (string.IsNullOrWhiteSpace(lNameMitarbeiter))
                {
                    return null;
                }

                // prüfe ob Benutzer angelegt ist
                return BcMitarbeiter.Liefere(pKontext, lNameMitarbeiter, true);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Meldet den aktuell angemeldeten Mitarbeiter im System ab.
        /// </summary>
        internal void MeldeMitarbeiterAb()
        {
            SessionDaten.MeineSession.AngemeldeterBenutzerID = null;
            Anmeldefehler = string.Empty;
        }
        /// <summary>
        /// Liefert die Entra Authentifizierungsdaten aus den Systemeinstellungen
        /// </summary>
        /// <param name="pKontext">Lokaler Datenpool der TimeSafe-Objekte</param>
        /// <returns>Entra ID App-Registrierungsdaten</returns>
        internal EntraIDAppRegistrierungDaten LiefereEntraIDAppRegistrierungDaten(IKontext pKontext)
        {
            return EntraIDAppRegistrierungDaten.Erzeuge(pKontext.SystemEinstellungen);
        }

        /// <summary>
        /// Prüft, ob Version dieses Programms identisch ist mit der Version aus der TimeSafe-Datenbank.
        /// </summary>
        /// <param name="pKontext">Lokaler Datenpool für die TimeSafe-Objekte.</param>
        /// <returns>
        /// <code>true</code>, wenn die Versionsnummer des <code>Webclient</code> und die in der Datenbank identisch sind.
        /// </returns>
        internal bool IstClientVersionIdentischMitDbVersion(IKontext pKontext)
        {
            var lWebClientVersion = Assembly.GetAssembly(this.GetType()).GetName().Version;
            if (BcDBUpdates.IstClientVersionIdentischMitDbVersion(HilfsFunktionen.LiefereVersion(lWebClientVersion), pKontext.SystemEinstellungen))
            {
                this.Versionsfehler = string.Empty;
                return true;
            }
            string lErwarteteDBVersion = HilfsFunktionen.LiefereFormatierteVersionsnummer(lWebClientVersion);
            string lVorhandeneDBVersion;
            // Ist AktuelleDbVersionAb2012 gesetzt, so ist darin die verbindliche Versionsnummer kodiert
            if (pKontext.SystemEinstellungen.AktuelleDbVersionAb2012.HasValue)
            {
                lVorhandeneDBVersion = HilfsFunktionen.LiefereFormatierteVersionsnummer((Konstanten.DbVersionv38Kompatibel)pKontext.SystemEinstellungen.AktuelleDbVersionAb2012.Value);
            }
            else
            {
                lVorhandeneDBVersion = HilfsFunktionen.LiefereFormatierteVersionsnummer(pKontext.SystemEinstellungen.AktuelleDbVersion);
            }
            Versionsfehler = string.Format(Ress.DatenbankVersionNichtIdentischMitWebclientVersion, lErwarteteDBVersion, lVorhandeneDBVersion);
            return false;
        }
        /// <summary>
        /// Prüft, ob eine gültige Lizenz vorliegt.
        /// </summary>
        /// <param name="pKontext">Lokaler Datenpool für die TimeSafe-Objekte.</param>
        /// <returns><code>true</code>, wenn die Lizenz gültig ist.</returns>
        internal bool IstLizenzGültig(IKontext pKontext)
        {
            int lAnzahlAktiveMitarbeiter;

            switch (pKontext.Lizenz.LizenzStatus)
            {
                case TLizenzStatus.UngültigFehlerhaft:
                    Anmeldefehler = Ress.LizenzUngültigFehlerhaft;
                    return false;
                case TLizenzStatus.UngültigAbgelaufen:
                    Anmeldefehler = Ress.LizenzUngültigAbgelaufen;
                    return false;
                case TLizenzStatus.Gültig:
                    lAnzahlAktiveMitarbeiter = BcMitarbeiter.Liefere(pKontext, Cytanex.TimeSafeLeistungserfassung.Daten.MitarbeiterStatus.Konstanten.AktiveMitarbeiter).Count;
                    if (lAnzahlAktiveMitarbeiter > pKontext.Lizenz.AnzahlUser)
                    {
                        Anmeldefehler = string.Format(Ress.LizenzUngültigBenutzer, lAnzahlAktiveMitarbeiter, pKontext.Lizenz.AnzahlUser);
                        return false;
                    }
                    if (pKontext.Lizenz.ModulWebClient)
                    {
                        Anmeldefehler = string.Empty;
                        return true;
                    }
                    else
                    {
                        Anmeldefehler = Ress.LizenzKeinWebclient;
                        return false;
                    }

                default:
                    Anmeldefehler = Ress.LizenzStatusUnbekannt + " " + pKontext.Lizenz.LizenzStatus.ToString();
                    return false;
            }
        }

        /// <summary>
        /// Verbergen von Controllern, die mit mehreren Mandanten nicht sinnvoll verwendet werden können.
        /// </summary>
        /// <returns>
        /// <code>true</code> falls mehr als ein Mandant vorhanden ist; ansonsten <code>false</code>.
        /// </returns>
        public bool SindMehrereMandantenVorhanden()
        {
            return Helfer.LiefereMandanten().Count > 1;
        }
    }
}
