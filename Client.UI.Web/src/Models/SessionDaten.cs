using System;
using System.Collections.Generic;
using System.Web;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using SprachenDB = Cytanex.TimeSafeLeistungserfassung.Daten.TLanguage.SprachenDB;

namespace Client.UI.Web.Models
{
    /// <summary>
    /// Verwaltet Daten und deren Speicherort
    /// </summary>
    public class SessionDaten
    {
        /// <summary>
        /// Erzeugt die Session-Daten und übernimmt die im Cookie hinterlegten Einstellungen.
        /// </summary>
        /// <param name="pCookieDaten"></param>
        public SessionDaten(CookieDaten pCookieDaten)
        {
            this.mCookieDaten = pCookieDaten;
            this.Sprache = pCookieDaten.Sprache;
            this.MandantID = this.mCookieDaten.MandantID;
            this.Leistungsart = this.mCookieDaten.Leistungsart;
            this.AuswahlArt = this.mCookieDaten.AuswahlArt;
            this.HTML5ControlsVerwenden = this.mCookieDaten.HTML5ControlsVerwenden;
        }
        /// <summary>
        /// Liefert oder erzeugt die aktuelle Session
        /// </summary>
        public static SessionDaten MeineSession
        {
            get
            {
                var lSession = HttpContext.Current.Session[mSessionKey] as SessionDaten;
                if (lSession == null)
                {
                    lSession = new SessionDaten(SessionDaten.LiefereCookie());
                    lSession.SwatchThema = "c";
                    lSession.LeistungenDatum = DateTime.Today;
                    HttpContext.Current.Session[mSessionKey] = lSession;
                }
                return lSession;
            }
        }
        /// <summary>
        /// Liefert oder erzeugt das Cookie der Session-Daten und stellt sicher, dass es an den Client verschickt
        /// wird.
        /// </summary>
        /// <returns>
        /// Cookie mit einer Gültigkeit von zwölf Monaten.
        /// </returns>
        protected static CookieDaten LiefereCookie()
        {
            var lCookie = HttpContext.Current.Request.Cookies[SessionDaten.CookieNamen.SessionDaten];
            if (lCookie == null)
            {
                lCookie = new HttpCookie(SessionDaten.CookieNamen.SessionDaten);
            }
            lCookie.Expires = DateTime.Today.AddMonths(12);
            HttpContext.Current.Response.Cookies.Add(lCookie);
            return new CookieDaten(lCookie);
        }
        /// <summary>
        /// Löscht die Session.
        /// </summary>
        internal static void LöscheSession()
        {
            var lSession = HttpContext.Current.Session;
            lSession.Remove(SessionDaten.mSessionKey);
            return;
        }

        /// <summary>
        /// Schlüssel für die Session-Daten.
        /// </summary>
        private const string mSessionKey = "TSL2012_Session";

        /// <summary>
        /// Cookie-Namen, die verwendet werden.
        /// </summary>
        public class CookieNamen
        {
            /// <summary>
            /// Session-Daten (im Client persistierbar)
            /// </summary>
            public const string SessionDaten = "TimeSafeLeistungserfassungSessionCookie";

            /// <summary>
            /// Automatische Anmeldung im Browser speichern
            /// </summary>
            public const string AutomatischAnmelden = "TSLAUTH";
        }
        /// <summary>
        /// Cookie mit den persistierten Einstellungen.
        /// </summary>
        private CookieDaten mCookieDaten;
        /// <summary>
        /// Im Cookie hinterlegte Sprache, lokale Variable
        /// </summary>
        private SprachenDB mSprache;
        /// <summary>
        /// Im Cookie hinterlegte Einstellung für die Verwendung von HTML5-Elementen.
        /// </summary>
        private bool mHTML5ControlsVerwenden;
        /// <summary>
        /// Die Art und Weise, wie die Leistungen sortiert werden sollen
        /// </summary>
        private VMLeistungen.AuswahlArtWert mAuswahlArt;
        /// <summary>
        /// Die Art der Leistung
        /// </summary>
        private VMLeistungen.LeistungsartWert mLeistungsart;
        /// <summary>
        /// Die Art der Adresse
        /// </summary>
        private VMAdressen.AdressartWert mAdressart;

        /// <summary>
        /// Verwendetes Farbschema (jQuery Mobile Swatch).
        /// </summary>
        public string SwatchThema { get; set; }
        /// <summary>
        /// ID des angemeldeten Benutzers, <code>null</code> falls niemand angemeldet ist.
        /// </summary>
        public int? AngemeldeterBenutzerID { get; set; }
        /// <summary>
        /// Benutzername der Anmeldung über OAuth2.
        /// </summary>
        public string OAuth2Benutzername { get; set; }

        /// <summary>
        /// Einstellung für die Verwendung des Datatype <code>Date</code> bei Datumseingaben auf HTML-Seiten.<br />
        /// Das Kontrollkästchen kann mit einem Wert gesetzt werden.
        /// </summary>
        /// <remarks>Entspricht die Einstellung &quot;HTML5ControlsVerwenden&quot;</remarks>
        /// <value>Wert für die Verwendung des Datatype <code>Date</code>.</value>
        /// <returns>Wert für die Verwendung des Datatype <code>Date</code>.</returns>
        /// <seelet>http://www.w3.org/wiki/HTML/elements/input/date</seelet>
        public bool HTML5ControlsVerwenden
        {
            get { return mHTML5ControlsVerwenden; }
            set
            {
                mCookieDaten.HTML5ControlsVerwenden = mHTML5ControlsVerwenden = value;
            }
        }
        /// <summary>
        /// Im Cookie hinterlegte Spache.
        /// </summary>
        public SprachenDB Sprache
        {
            get
            {
                return mSprache;
            }
            set
            {
                mCookieDaten.Sprache = mSprache = value;
            }
        }

        /// <summary>
        /// Datenbank-Connection-String
        /// </summary>
        public string ConnectionString { get; private set; }
        /// <summary>
        /// Mandanten Identifier. Referenziert die verwendete DB.
        /// </summary>
        public string MandantID { get; private set; }
        /// <summary>
        /// Setzt den aktiven Mandanten und identifiziert diesen über dessen Datenbankverbindungsstring.
        /// </summary>
        /// <param name="pMandant">Der zu setzende Mandant.</param>
        public void SetzeMandant(Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.Mandant pMandant)
        {
            this.ConnectionString = pMandant.Datenbankverbindung.ConnectionString;
            this.mCookieDaten.MandantID = this.MandantID = pMandant.DisplayMember;
        }
        /// <summary>
        /// Löscht den aktiven Mandanten aus der Session.
        /// </summary>
        public void LöscheMandant()
        {
            this.ConnectionString = null;
            this.mCookieDaten.MandantID = this.MandantID = null;
        }

        /// <summary>
        /// Art der Mitarbeiterauswahl in den Berichten.<br />
        /// Bestimmt, welche Mitarbeiter für die Leistungsauswertungen im Berichtssystem berücksichtigt
        /// werden.
        /// </summary>
        public VMBerichte.MitarbeiterAuswahlArtWert MitarbeiterAuswahlArt { get; set; }
        /// <summary>
        /// Art der Projektauswahl in den Berichten.<br />
        /// Bestimmt, welche Projekte für die Leistungsauswertungen im Berichtssystem berücksichtigt
        /// werden.
        /// </summary>
        public VMBerichte.ProjektAuswahlArtWert BerichteProjektAuswahlArt { get; set; }
        /// <summary>
        /// Einstellung Option für die gewählte Art<br />
        /// Bestimmt, das nur Mitarbeiter der eigenen Organisationseinheit dargestellt werden.
        /// </summary>
        public bool NurMitarbeiterDerEigenenOrganisationseinheit { get; set; }
        /// <summary>
        /// Letzte gewählte Struktur in den Berichten
        /// </summary>
        public int? StrukturID { get; set; }

        /// <summary>
        /// Datum der eingetragenen Leistungen.<br />
        /// Wird beim Erzeugen der Session mit <see cref="DateTime.Today"/> gefüllt.
        /// </summary>
        public DateTime? LeistungenDatum { get; set; }
        /// <summary>
        /// Im Cookie hinterlegte Art der Sortierung der Leistungen.
        /// </summary>
        public VMLeistungen.AuswahlArtWert AuswahlArt
        {
            get
            {
                return mAuswahlArt;
            }
            set
            {
                mCookieDaten.AuswahlArt = mAuswahlArt = value;
            }
        }
        /// <summary>
        /// Im Cookie hinterlegte Art der Leistung.
        /// </summary>
        public VMLeistungen.LeistungsartWert Leistungsart
        {
            get
            {
                return mLeistungsart;
            }
            set
            {
                mCookieDaten.Leistungsart = mLeistungsart = value;
            }
        }
        /// <summary>
        /// Aktueller Befehl für die Leistungen, folglich speichern oder eintragen.
        /// </summary>
        public VMLeistungen.LeistungenBefehleWert LeistungenBefehl { get; set; }
        /// <summary>
        /// Änderungsnummer zum Umändern der Leistung.
        /// </summary>
        public int UmbuchenEintragId { get; set; }
        /// <summary>
        /// Im Cookie hinterlgeter Hauptfilter für die Adressen
        /// </summary>
        public VMAdressen.AdressartWert Adressart
        {
            get
            {
                return mAdressart;
            }
            set
            {
                mCookieDaten.Adressart = mAdressart = value;
            }
        }

    }
    /// <summary>
    /// Zugriff auf Daten die im Cookie gespeichert werden.
    /// </summary>
    public class CookieDaten
    {
        /// <summary>
        /// Instanziert die Cookie-Klasse.
        /// </summary>
        /// <param name="pCookie"></param>
        public CookieDaten(HttpCookie pCookie)
        {
            this.mCookie = pCookie;
        }
        private HttpCookie mCookie;

        /// <summary>
        /// Cookie-Einstellung für die Sprache.
        /// </summary>
        public SprachenDB Sprache
        {
            get
            {
                int lValue = 0;
                Int32.TryParse(this.mCookie["Sprache"], out lValue);
                return (SprachenDB)lValue;
            }
            set
            {
                this.mCookie["Sprache"] = ((int)value).ToString();
                HttpContext.Current.Response.Cookies.Add(this.mCookie);
            }
        }
        /// <summary>
        /// Ausgewählter Mandant.
        /// </summary>
        public string MandantID
        {
            get
            {
                return this.mCookie["MandantID"];
            }
            set
            {
                this.mCookie["MandantID"] = value != null ? value.ToString() : null;
                HttpContext.Current.Response.Cookies.Add(this.mCookie);
            }
        }
        /// <summary>
        /// Art der Leistung, für Auswahlboxen verwendbar.
        /// </summary>
        /// <remarks>Im Cookie gespeicherter Wert der Leistungsart.</remarks>
        public VMLeistungen.LeistungsartWert Leistungsart
        {
            get
            {
                int lValue = 0;
                Int32.TryParse(this.mCookie["Leistungsart"], out lValue);
                return (VMLeistungen.LeistungsartWert)lValue;
            }
            set
            {
                this.mCookie["Leistungsart"] = ((int)value).ToString();
                HttpContext.Current.Response.Cookies.Add(this.mCookie);
            }
        }

        /// <summary>
        /// Art der Adresse, für Auswahlboxen verwendbar.
        /// </summary>
        public VMAdressen.AdressartWert Adressart
        {
            get
            {
                int lValue = 0;
                Int32.TryParse(this.mCookie["Adressart"], out lValue);
                return (VMAdressen.AdressartWert)lValue;
            }
            set
            {
                this.mCookie["Adressart"] = ((int)value).ToString();
                HttpContext.Current.Response.Cookies.Add(this.mCookie);
            }
        }

        /// <summary>
        /// Art der Sortierung, für Auswahlboxen verwendbar.
        /// </summary>
        public VMLeistungen.AuswahlArtWert AuswahlArt
        {
            get
            {
                int lValue = 0;
                Int32.TryParse(this.mCookie["AuswahlArt"], out lValue);
                return (VMLeistungen.AuswahlArtWert)lValue;
            }
            set
            {
                this.mCookie["AuswahlArt"] = ((int)value).ToString();
                HttpContext.Current.Response.Cookies.Add(this.mCookie);
            }
        }

        /// <summary>
        /// Einstellung für die Verwendung des Datatype <code>Date</code> bei Datumseingaben auf HTML-Seiten.<br />
        /// Das Kontrollkästchen kann mit einem Wert gesetzt werden.
        /// </summary>
        /// <remarks>Entspricht die Einstellung &quot;HTML5ControlsVerwenden&quot;</remarks>
        /// <value>Wert für die Verwendung des Datatype <code>Date</code>.</value>
        /// <returns>Wert für die Verwendung des Datatype <code>Date</code>.</returns>
        /// <seelet>http://www.w3.org/wiki/HTML/elements/input/date</seelet>
        public bool HTML5ControlsVerwenden
        {
            get
            {
                bool lValue = true;
                if (bool.TryParse(this.mCookie["HTML5ControlsVerwenden"], out lValue))
                {
                    return lValue;
                }
                else
                {
                    this.HTML5ControlsVerwenden = true;
                    return true;
                }
            }
            set
            {
                this.mCookie["HTML5ControlsVerwenden"] = value.ToString();
                HttpContext.Current.Response.Cookies.Add(this.mCookie);
            }
        }
    }
}
