using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using System;
using System.ComponentModel;
using System.ServiceModel;
using System.ServiceModel.Security;
using System.ServiceModel.Channels;
using System.Security.Cryptography.X509Certificates;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Einstellungen für die Konfiguration eines E-Rechnung Webservice des Typs 
    /// Paynet FSCM_INVOICE 2013-A als Service 
    /// </summary>
    public class ERechnungKonfigurationSixPaynetFSCM_INVOICE_2013AWebService : IERechnungKonfiguration, IWebServiceKonfiguration
    {
        /// <summary>
        /// Serialisierung zum Speichern/Wiederherstellen
        /// </summary>
        public static ERechnungKonfigurationSixPaynetFSCM_INVOICE_2013AWebService Lesen(string pXMLKonfiguration = null)
        {
            // Null, empty or whitespace-only input yields a fresh instance with the defaults:
            // empty participant number, user name and password, and the production endpoint and
            // portal addresses. Callers therefore never get null for a missing stored
            // configuration.
            if (string.IsNullOrWhiteSpace(pXMLKonfiguration))
            {
                return new ERechnungKonfigurationSixPaynetFSCM_INVOICE_2013AWebService();
            }
            else
            {
                // Any value that is not blank goes to the XML deserializer. Malformed XML is not
                // caught here, so its failure reaches the caller.
                return pXMLKonfiguration.DeSerialisiere<ERechnungKonfigurationSixPaynetFSCM_INVOICE_2013AWebService>();
            }
        }

        /// <summary>
        /// Instanz erzeugen: Initialisierung des Objektes
        /// </summary>
        public ERechnungKonfigurationSixPaynetFSCM_INVOICE_2013AWebService()
        {
            //Initialisierung der Werte
            this.DocumentWebService = ERechnungKonfigurationSixPaynetFSCM_INVOICE_2013AWebService.DocumentWebServiceStandardwert;
        }

        /// <summary>
        /// Standardwerte für Felder
        /// </summary>
        public static readonly string DocumentWebServiceStandardwert = "https://dws.paynet.ch/DWS/DWS";                                             // Prod Webservice

        /// <summary>
        /// The field initializer uses this default, so a new instance points at the production
        /// portal until the value is overwritten.
        /// </summary>
        public static readonly string UriPaynetKundenportalStandardwert = "https://portal.paynet.ch";    // Prod Paynet Portal

        /// <summary>
        /// Konfigurationswert: Teilnehmernummer (PID) des Rechnungsstellers gemäss Vertrag mit SIX Payment Services AG
        /// </summary>
        private string mTeilnehmernummerSIX = String.Empty;

        /// <summary>
        /// Konfigurationswert: Teilnehmernummer (PID) des Rechnungsstellers gemäss Vertrag mit SIX Payment Services AG
        /// </summary>
        [LokalisiertesDescriptionAttribute("DescriptionAttributeSixPaynetPID", "Teilnehmernummer (PID) des Rechnungsstellers gemäss Vertrag mit SIX Payment Services AG")]
        [LokalisiertesDisplayNameAttribute("DisplayNameAttributeSixPaynetPID", "P01 Teilnehmernummer (PID) SIX Payment Services AG")]
        public string TeilnehmernummerSIX
        {
            get
            {
                return this.mTeilnehmernummerSIX;
            }

            set
            {
                // Null is stored as given. Prüfe treats null the same as empty or whitespace.
                this.mTeilnehmernummerSIX = value;
            }
        }

        /// <summary>
        /// Kompatibilität zu ERechnungAuftrag
        /// </summary>
        [Browsable(false)]
        public string BillerID
        {
            get
            {
                // BillerID is read-only and hidden from the grid. It always mirrors
                // TeilnehmernummerSIX, so setting the participant number changes both.
                return this.TeilnehmernummerSIX;
            }
        }

        /// <summary>
        /// Konfigurationswert: Webservice Endpunkt Paynet System
        /// </summary>
        private string mDocumentWebService = DocumentWebServiceStandardwert;

        /// <summary>
        /// Konfigurationswert: Webservice Endpunkt Paynet System
        /// </summary>
        [LokalisiertesDescriptionAttribute("DescriptionAttributeSixPaynetDocumentWebservice", "Webservice Endpunkt Paynet System")]
        [LokalisiertesDisplayNameAttribute("DisplayNameAttributeSixPaynetDocumentWebservice", "P02 Webservice Endpunkt Paynet System")]
        public string DocumentWebService
        {
            get
            {
                return this.mDocumentWebService;
            }

            set
            {
                // No validation happens on assignment. A null or blank endpoint is rejected only
                // later, by Prüfe.
                this.mDocumentWebService = value;
            }
        }

        /// <summary>
        /// Konfigurationswert: Uri des Paynet Webservices für Uploads
        /// </summary>
        /// <remarks>
        /// Kompatibilität zu ERechnungAuftrag
        /// </remarks>
        [Browsable(false)]
        public string UploadURL
        {
            get
            {
                // UploadURL mirrors DocumentWebService in the same way. Changing the endpoint also
                // changes the upload address.
                return this.DocumentWebService;
            }
        }

        /// <summary>
        /// Konfigurationswert: Benutzername gemäss Vertrag mit SIX Payment Services AG
        /// </summary>
        private string mBenutzername = String.Empty;

        /// <summary>
        /// Konfigurationswert: Benutzername gemäss Vertrag mit SIX Payment Services AG
        /// </summary>
        [LokalisiertesDescriptionAttribute("DescriptionAttributeSixPaynetBenutzername", "Benutzername gemäss Vertrag mit SIX Payment Services AG")]
        [LokalisiertesDisplayNameAttribute("DisplayNameAttributeSixPaynetBenutzername", "P03 Benutzername")]
        public string Benutzername
        {
            get
            {
                return this.mBenutzername;
            }

            set
            {
                this.mBenutzername = value;
            }
        }

        /// <summary>
        /// Konfigurationswert: Passwort zu Benutzername gemäss Vertrag mit SIX Payment Services AG
        /// </summary>
        private string mPasswort = String.Empty;

        /// <summary>
        /// Konfigurationswert: Passwort zu Benutzername gemäss Vertrag mit SIX Payment Services AG
        /// </summary>
        [LokalisiertesDescriptionAttribute("DescriptionAttributeSixPaynetPasswort", "Passwort zu Benutzername gemäss Vertrag mit SIX Payment Services AG")]
        [LokalisiertesDisplayNameAttribute("DisplayNameAttributeSixPaynetPasswort", "P04 Passwort")]
        [PasswordPropertyText(true)]
        public string Passwort
        {
            get
            {
                return this.mPasswort;
            }

            // PasswordPropertyText only masks the value in the settings grid. The password is held
            // and returned as a plain string and is part of the saved XML like every other public
            // property.
            set
            {
                this.mPasswort = value;
            }
        }


        /// <summary>
        /// Konfigurationswert: Uri des Paynet Kundenportal 
        /// </summary>
        private string mUriPaynetKundenportal = UriPaynetKundenportalStandardwert;

        /// <summary>
        /// Konfigurationswert: Uri des Paynet Kundenportal 
        /// </summary>
        [LokalisiertesDescriptionAttribute("DescriptionAttributeSixPaynetKundenportal", "URL zum Paynet Kundenportal")]
        [LokalisiertesDisplayNameAttribute("DisplayNameAttributeSixPaynetKundenportal", "P05 URL Paynet Kundenportal")]
        public string UriPaynetKundenportal
        {
            get
            {
                return this.mUriPaynetKundenportal;
            }
            // Any string is accepted here, including null or blank. Nothing in this class checks
            // the portal address.
            set
            {
                this.mUriPaynetKundenportal = value;
            }
        }


        /// <summary>
        /// Prüft die Konfiguration auf Vollständigkeit der Einstellungen
        /// </summary>
        public void Prüfe()
        {
            // Prüfe stops at the first missing value and throws. It returns normally only when
            // participant number, endpoint and user name are all non-blank.
            if (string.IsNullOrWhiteSpace(TeilnehmernummerSIX))
            {
                //Die Teilnehmernummer (PID) des Rechnungsstellers für SIX Payment Services fehlt.
                throw new ERechnungException(ERechnungException.ExDetail.FehlendeTeilnehmernummerSIX, null);
            }
            // Only presence is checked, not whether the value is a well-formed URI. A blank
            // endpoint throws an exception whose detail names a different service's upload URL, so
            // callers cannot tell it apart from that case by the detail alone.
            if (string.IsNullOrWhiteSpace(DocumentWebService))
            {
                //Die Adresse des Paynet Webservices fehlt.
                throw new ERechnungException(ERechnungException.ExDetail.FehlenduploadURLSorvisoSFTP, null);
            }
            // Only the user name is required. An empty Passwort passes this check, and
            // UriPaynetKundenportal is never checked. The order of the checks decides which
            // missing value is reported when several are blank.
            if (string.IsNullOrWhiteSpace(Benutzername))
            {
                // Die Zugangsdaten sind nicht vollständig.
                throw new ERechnungException(ERechnungException.ExDetail.BriraliaZugangsdatenEmailKonto, null);
            }
        }
    }
}
