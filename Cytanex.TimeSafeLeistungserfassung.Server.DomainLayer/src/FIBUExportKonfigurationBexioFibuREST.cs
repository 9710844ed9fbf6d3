/*
 * Settings for exporting to a REST-based accounting service: a flag for VAT settlement by flat or
 * net tax rates, the API base URL, an access token and a request timeout. The token is stored only
 * in encrypted form. RESTAPITokenEntschlüsselt encrypts on write and decrypts on read, and it is
 * excluded from data-contract serialization. Lesen restores the settings from XML or returns
 * defaults. Prüfe checks that a URL and a token are present.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex4.Common;
using System.ComponentModel;
using System.Windows.Forms.Design;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    public class FIBUExportKonfigurationBexioFibuREST : FIBUExportKonfiguration, IFIBUExportKonfiguration
    {
        #region Felder

        private bool mMWSTAbrechnungNachSaldosteuersatz;

        /// <summary>
        /// Preset to the service's default base address, so settings read from empty XML still
        /// carry a URL.
        /// </summary>
        private string mRESTAPIUrl = "https://api.bexio.com/";

        /// <summary>
        /// Default wait of 20000 ms, which is 20 seconds, for an API response.
        /// </summary>
        private int mRESTAPITimeoutInMs = 20000;

        #endregion

        #region Eigenschaften

        [LokalisiertesDescriptionAttribute("DescriptionAttributeSaldosteuersätze", "Erfolgt die MWST Abrechnung nach Pauschal-/Saldosteuersätzen?")]
        [LokalisiertesDisplayNameAttribute("DisplayNameAttributeSaldosteuersätze", "P03 MWST Abrechnung nach Pauschal/-Saldosteuersätzen")]
        public bool MWSTAbrechnungNachSaldosteuersatz
        {
            get
            {
                return mMWSTAbrechnungNachSaldosteuersatz;
            }
            set
            {
                mMWSTAbrechnungNachSaldosteuersatz = value;
            }
        }

        [LokalisiertesDescriptionAttribute("DescriptionAttributeBexioRESTAPIUrl", "URL des REST API, standarmässig ist dies: https://api.bexio.com/")]
        [LokalisiertesDisplayNameAttribute("DisplayNameAttributeBexioRESTAPIUrl", "P04 REST API URL")]
        public string RESTAPIURL
        {
            get
            {
                return mRESTAPIUrl;
            }
            set
            {
                mRESTAPIUrl = value;
            }
        }

        /// <summary>
        /// Holds the encrypted token; this is the value that gets serialized, and it is hidden from
        /// the property grid.
        /// </summary>
        [Browsable(false)]
        public string RESTAPIToken { get; set; }

        /// <summary>
        /// Für XML Serialisation Rest API Token Entschlüsselt nicht verwenden, sondern Rest API Token.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [LokalisiertesDescriptionAttribute("DescriptionAttributeBexioRESTAPIToken", "Token für die REST API. Kann unter https://developer.bexio.com via 'Personal Access Tokens' erzeugt werden.")]
        [LokalisiertesDisplayNameAttribute("DisplayNameAttributeBexioRESTAPIToken", "P05 REST API Token")]
        public string RESTAPITokenEntschlüsselt
        {
            get
            {
                // Decrypts on every read; nothing is cached.
                return RsaVerschlüsselung.Entschlüssle(RESTAPIToken);
            }
            set
            {
                // Writes the encrypted form into RESTAPIToken, so the plain token is never kept in
                // a field.
                RESTAPIToken = RsaVerschlüsselung.Verschlüssle(value);
            }
        }

        [LokalisiertesDescriptionAttribute("DescriptionAttributeBexioRESTAPITimeoutInMs", "Maximale Wartezeit in Millisekunden (Ms) (Timeout) auf Antwort der REST API")]
        [LokalisiertesDisplayNameAttribute("DisplayNameAttributeBexioRESTAPITimeoutInMs", "P06 REST API Timeout Ms")]
        public int RESTAPITimeoutInMs
        {
            get { return mRESTAPITimeoutInMs; }
            set { mRESTAPITimeoutInMs = value; }
        }

        #endregion

        #region Öffentliche Methoden

        public FIBUExportKonfigurationBexioFibuREST()
        {
        }

        /// <summary>
        /// Checks the URL before the token, so a configuration missing both reports only the URL
        /// error. Whitespace-only values count as missing.
        /// </summary>
        public override void Prüfe()
        {
            if (string.IsNullOrWhiteSpace(RESTAPIURL))
            {
                throw new BuchhaltungException(BuchhaltungException.ExDetail.FehlerBexioFibuRESTRouteUrlNichtDefiniert, (System.Exception)null);
            }
            // Checks the stored encrypted value rather than the decrypted one, so no decryption is
            // needed here.
            if (string.IsNullOrWhiteSpace(RESTAPIToken))
            {
                throw new BuchhaltungException(BuchhaltungException.ExDetail.KonfigurationRESTAPITokenNichtDefiniert, (System.Exception)null);
            }
        }

        public static FIBUExportKonfigurationBexioFibuREST Lesen(string pXMLKonfiguration)
        {
            // Null or whitespace XML yields a new instance with the default URL and timeout and no
            // token, which Prüfe would then reject.
            if (string.IsNullOrWhiteSpace(pXMLKonfiguration))
            {
                return new FIBUExportKonfigurationBexioFibuREST();
            }
            return pXMLKonfiguration.DeSerialisiere<FIBUExportKonfigurationBexioFibuREST>();
        }

        #endregion
    }
}
