/*
 * Holds the settings for the ybInvoice upload service: endpoints, credentials, network
 * interconnect values and day limits for due and invoice dates. Lesen turns a stored XML string
 * into an instance and falls back to defaults on empty input. The ybInvoice provider passes the
 * object as IWebServiceKonfiguration to its web service client, which exposes the upload endpoint
 * through UploadURL, and reads UriBusinessInterface for its completion log entry. Prüfe stops at
 * the first missing upload value and throws an ERechnungException carrying a detail code. Every
 * property only stores or returns its backing field, so no setter validates or trims.
 */
using System.ComponentModel;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Settings for the PostFinance upload service. They are read from XML and shown in a property
    /// grid, where the P1 to P12 display names set the order of the fields.
    /// </summary>
    public class ERechnungKonfigurationPostFinance_ybInvoiceV20WebService : IERechnungKonfiguration, IWebServiceKonfiguration
    {
        /// <summary>
        /// Shared by the field initialisers and the constructor, so both start an instance from the
        /// same endpoints.
        /// </summary>
        public static readonly string BillerUploadWebServiceStandardwert = "https://ebill.postfinance.ch/B2BWebServices/UploadInvoice.asmx";
        public static readonly string BillerDownloadWebServiceStandardwert = "https://ebill.postfinance.ch/B2BWebServices/BillderDownloadServices.asmx";
        public static readonly string UriBusinessInterfaceStandardwert = "https://ebill.postfinance.ch/IPECLoginV3/login.aspx?layout=pf";
        public static readonly string NetzwerkInterconnectPayNet = "PayNet";
        public static readonly string NetzwerkInterconnectPayNetID = "41100000147678081";

        /// <summary>
        /// Day limits for due and invoice dates relative to today, e.g. with the defaults an
        /// invoice date may be at most 90 days in the past and 30 days ahead.
        /// </summary>
        public static readonly int FälligkeitsdatumMaxVergangenheitInTagenStandardwert = 90;
        /// <summary>
        /// The future limit for due dates is far wider than the one for invoice dates: with the
        /// defaults, a due date may be up to 720 days ahead, against 30 for an invoice date.
        /// </summary>
        public static readonly int FälligkeitsdatumMaxZukunftInTagenStandardwert = 720;
        public static readonly int RechnungsdatumMaxVergangenheitInTagenStandardwert = 90;
        public static readonly int RechnungsdatumMaxZukunftInTagenStandardwert = 30;

        #region Konstruktor
        /// <summary>
        /// Sets the same defaults as the field initialisers, so a new instance and one read from an
        /// empty string match.
        /// </summary>
        public ERechnungKonfigurationPostFinance_ybInvoiceV20WebService()
        {
            // All four day limits are assigned as non-null ints, so a freshly built instance has
            // every limit set and none left null.
            BillerUploadWebservice = BillerUploadWebServiceStandardwert;
            BillerDownloadWebservice = BillerDownloadWebServiceStandardwert;
            UriBusinessInterface = UriBusinessInterfaceStandardwert;
            FälligkeitsdatumMaxTageVergangenheit = FälligkeitsdatumMaxVergangenheitInTagenStandardwert;
            FälligkeitsdatumMaxTageZukunft = FälligkeitsdatumMaxZukunftInTagenStandardwert;
            RechnungsdatumMaxTageVergangenheit = RechnungsdatumMaxVergangenheitInTagenStandardwert;
            RechnungsdatumMaxTageZukunft = RechnungsdatumMaxZukunftInTagenStandardwert;
        }
        #endregion

        #region Felder
        /// <summary>
        /// Defaults for a new instance: IDs and credentials start empty, endpoints start at the
        /// standard URLs.
        /// </summary>
        private string mBillerID = string.Empty;
        /// <summary>
        /// The upload endpoint starts filled, so on a new instance Prüfe's endpoint check passes
        /// and only the empty biller ID and user name can fail.
        /// </summary>
        private string mBillerUploadWebservice = BillerUploadWebServiceStandardwert;
        private string mBillerDownloadWebservice = BillerDownloadWebServiceStandardwert;
        private string mBenutzername = string.Empty;
        private string mPasswort = string.Empty;
        /// <summary>
        /// Both interconnect values start empty. Prüfe does not check them, so they may stay blank
        /// in a valid configuration.
        /// </summary>
        private string mNetzwerkInterconnect = string.Empty;
        private string mNetzwerkInterconnectID = string.Empty;
        private string mUriBusinessInterface = UriBusinessInterfaceStandardwert;
        /// <summary>
        /// Nullable so that a limit can be left unset in the configuration.
        /// </summary>
        private int? mFälligkeitsdatumMaxTageVergangenheit = FälligkeitsdatumMaxVergangenheitInTagenStandardwert;
        private int? mFälligkeitsdatumMaxTageZukunft = FälligkeitsdatumMaxZukunftInTagenStandardwert;
        private int? mRechnungsdatumMaxTageVergangenheit = RechnungsdatumMaxVergangenheitInTagenStandardwert;
        private int? mRechnungsdatumMaxTageZukunft = RechnungsdatumMaxZukunftInTagenStandardwert;
        #endregion

        #region Interface Methoden
        /// <summary>
        /// Checks only the values needed to upload: biller ID, upload endpoint and user name.
        /// Password, download endpoint and the date limits are not checked.
        /// </summary>
        public void Prüfe()
        {
            // Whitespace-only values count as missing.
            if (string.IsNullOrWhiteSpace(BillerID))
            {
                // The checks run in a fixed order and throw on the first gap. On a new instance
                // BillerID and Benutzername are both empty, but only KonfigurationBillerIDFehlt is
                // raised. The user name error shows up only after a biller ID is entered.
                throw new ERechnungException(ERechnungException.ExDetail.KonfigurationBillerIDFehlt, null);
            }
            if (string.IsNullOrWhiteSpace(BillerUploadWebservice))
            {
                // Because the endpoint has a default, this is reached only when the value was set
                // to null, empty or whitespace after construction.
                throw new ERechnungException(ERechnungException.ExDetail.KonfigurationBillerWebserviceFehlt, null);
            }
            if (string.IsNullOrWhiteSpace(Benutzername))
            {
                // After this check passes, the configuration counts as complete even with an empty
                // password.
                throw new ERechnungException(ERechnungException.ExDetail.KonfigurationBenutzernameFehlt, null);
            }
        }
        #endregion

        #region Methoden

        /// <summary>
        /// An empty or whitespace string gives an instance with defaults. Otherwise the XML is
        /// deserialised and any exception from that passes to the caller.
        /// </summary>
        public static ERechnungKonfigurationPostFinance_ybInvoiceV20WebService Lesen(string pXMLKonfiguration = null)
        {
            // The null default lets Lesen() be called without an argument to get a default
            // instance; a string of only spaces is treated the same way.
            if (string.IsNullOrWhiteSpace(pXMLKonfiguration))
            {
                return new ERechnungKonfigurationPostFinance_ybInvoiceV20WebService();
            }
            else
            {
                return pXMLKonfiguration.DeSerialisiere<ERechnungKonfigurationPostFinance_ybInvoiceV20WebService>();
            }
        }

        #endregion

        #region Properties
        [LokalisiertesDisplayName("DisplayNameAttributePFBillerID", "P1 BillerID Identifikationsnummer bei PostFinance")]
        [LokalisiertesDescription("DescriptionAttributePFBillerID", "ID des Rechnungsstellers gemäss Vertrag mit PostFinance")]
        public string BillerID
        {
            get
            {
                return mBillerID;
            }
            set
            {
                mBillerID = value;
            }
        }

        /// <summary>
        /// This is the value behind UploadURL, so changing it here changes the endpoint exposed to
        /// the web service client on its next read.
        /// </summary>
        [LokalisiertesDisplayName("DisplayNameAttributePFUploadWebservice", "P2 Biller Upload Webservice")]
        [LokalisiertesDescription("DescriptionAttributePFUploadWebservice", "Rechnungsersteller Upload Webservice Enpunkt")]
        public string BillerUploadWebservice
        {
            get
            {
                return mBillerUploadWebservice;
            }
            set
            {
                mBillerUploadWebservice = value;
            }
        }

        /// <summary>
        /// Hidden from the property grid; this is the upload endpoint as read through
        /// IWebServiceKonfiguration.
        /// </summary>
        [Browsable(false)]
        public string UploadURL
        {
            // UploadURL has no field of its own, so it always matches BillerUploadWebservice.
            // Browsable(false) keeps the same endpoint from showing twice in the grid.
            get
            {
                return BillerUploadWebservice;
            }
        }

        /// <summary>
        /// Prüfe does not check this endpoint, so a blank value passes validation.
        /// </summary>
        [LokalisiertesDisplayName("DisplayNameAttributePFDownloadWebservice", "P3 Biller Download Webservice")]
        [LokalisiertesDescription("DescriptionAttributePFDownloadWebservice", "Rechnungsersteller Download Webservice Enpunkt")]
        public string BillerDownloadWebservice
        {
            get
            {
                return mBillerDownloadWebservice;
            }
            set
            {
                mBillerDownloadWebservice = value;
            }
        }

        [LokalisiertesDisplayName("DisplayNameAttributePFBenutzername", "P4 Benutzername")]
        [LokalisiertesDescription("DescriptionAttributePFBenutzername", "Benutzername gemäss Vertrag mit PostFinance")]
        public string Benutzername
        {
            get
            {
                return mBenutzername;
            }
            set
            {
                mBenutzername = value;
            }
        }

        /// <summary>
        /// PasswordPropertyText only masks the value in the property grid; the backing field holds
        /// the plain string.
        /// </summary>
        [LokalisiertesDisplayName("DisplayNameAttributePFPasswort", "P5 Passwort")]
        [LokalisiertesDescription("DescriptionAttributePFPasswort", "Passwort für Benutzername gemäss Vertrag mit PostFinance")]
        [PasswordPropertyText(true)]
        public string Passwort
        {
            get
            {
                return mPasswort;
            }
            set
            {
                mPasswort = value;
            }
        }

        [LokalisiertesDisplayName("DisplayNameAttributePFNetzwerkInterconnect", "P6 Netzwerk Interconnect")]
        [LokalisiertesDescription("DescriptionAttributePFNetzwerkInterconnect", "Netzwerk Interconnect (z.B. 'PayNet') für Rechnungsempfänger mit E-Banking")]
        public string NetzwerkInterconnect
        {
            get
            {
                return mNetzwerkInterconnect;
            }
            set
            {
                mNetzwerkInterconnect = value;
            }
        }

        [LokalisiertesDisplayName("DisplayNameAttributePFNetzwerkInterconnectID", "P7 Netzwerk Interconnect ID")]
        [LokalisiertesDescription("DescriptionAttributePFNetzwerkInterconnectID", "Netzwerk Interconnect ID (z.B. '41100000147678081' für PayNet) für Rechnungsempfänger mit E-Banking")]
        public string NetzwerkInterconnectID
        {
            get
            {
                return mNetzwerkInterconnectID;
            }
            set
            {
                mNetzwerkInterconnectID = value;
            }
        }

        /// <summary>
        /// The provider adds this URL as a link only when it is not blank. Setting it to empty or
        /// whitespace drops the link, but the log entry is still written and still marked very
        /// important.
        /// </summary>
        [LokalisiertesDisplayName("DisplayNameAttributePFUriBusinessInterface", "P8 URL Business Interface")]
        [LokalisiertesDescription("DescriptionAttributePFUriBusinessInterface", "URL zum Business Interface von PostFinance")]
        public string UriBusinessInterface
        {
            get
            {
                return mUriBusinessInterface;
            }
            set
            {
                mUriBusinessInterface = value;
            }
        }

        /// <summary>
        /// Null leaves this limit unset. With the default of 90, a due date 90 days before today is
        /// still inside the limit and one 91 days before is outside.
        /// </summary>
        [LokalisiertesDisplayName("DisplayNameAttributePFFälligkeitsdatumVergangenheit", "P9 Fälligkeitsdatum Grenze Vergangenheit in Tagen")]
        [LokalisiertesDescription("DescriptionAttributePFFälligkeitsdatumVergangenheit", "Fälligkeitsdatum Grenze Vergangenheit in Tagen")]
        public int? FälligkeitsdatumMaxTageVergangenheit
        {
            get
            {
                return mFälligkeitsdatumMaxTageVergangenheit;
            }
            set
            {
                mFälligkeitsdatumMaxTageVergangenheit = value;
            }
        }

        /// <summary>
        /// A count of days after today. The default of 720 allows due dates roughly two years
        /// ahead.
        /// </summary>
        [LokalisiertesDisplayName("DisplayNameAttributePFFälligkeitsdatumZukunft", "P10 Fälligkeitsdatum Grenze Zukunft in Tagen")]
        [LokalisiertesDescription("DescriptionAttributePFFälligkeitsdatumZukunft", "Fälligkeitsdatum Grenze Zukunft in Tagen")]
        public int? FälligkeitsdatumMaxTageZukunft
        {
            get
            {
                return mFälligkeitsdatumMaxTageZukunft;
            }
            set
            {
                mFälligkeitsdatumMaxTageZukunft = value;
            }
        }

        /// <summary>
        /// Shares the default of 90 days with the due date's past limit, but the two are stored and
        /// set separately.
        /// </summary>
        [LokalisiertesDisplayName("DisplayNameAttributePFRechnungsdatumVergangenheit", "P11 Rechnungsdatum Grenze Vergangenheit in Tagen")]
        [LokalisiertesDescription("DescriptionAttributePFRechnungsdatumVergangenheit", "Rechnungsdatum Grenze Vergangenheit in Tagen")]
        public int? RechnungsdatumMaxTageVergangenheit
        {
            get
            {
                return mRechnungsdatumMaxTageVergangenheit;
            }
            set
            {
                mRechnungsdatumMaxTageVergangenheit = value;
            }
        }

        /// <summary>
        /// The narrowest of the four defaults. With 30, an invoice dated 31 days after today falls
        /// outside the limit.
        /// </summary>
        [LokalisiertesDisplayName("DisplayNameAttributePFRechnungsdatumZukunft", "P12 Rechnungsdatum Grenze Zukunft in Tagen")]
        [LokalisiertesDescription("DescriptionAttributePFRechnungsdatumZukunft", "Rechnungsdatum Grenze Zukunft in Tagen")]
        public int? RechnungsdatumMaxTageZukunft
        {
            get
            {
                return mRechnungsdatumMaxTageZukunft;
            }
            set
            {
                mRechnungsdatumMaxTageZukunft = value;
            }
        }

        #endregion

    }
}
