/*
 * Holds the settings for exporting to Sage 50 over OLE: the company-file path and its password,
 * the starting voucher numbers for invoices and payments, and two flags for flat-rate VAT and
 * cost-unit booking. The attributes control how a property grid shows each setting, with localized
 * names and descriptions, a folder picker for the path and a masked password field. Lesen builds
 * an instance from XML, or returns defaults when the input is blank. Prüfe checks the path before
 * the export provider opens a company-file session, and the provider reads these values for
 * voucher numbering and VAT.
 */
using System.IO;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    public class FIBUExportKonfigurationSage50FibuOLE : FIBUExportKonfiguration, Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IFIBUExportKonfiguration
    {
        #region Felder
        /// <summary>
        /// Empty by default, so a fresh configuration, or one read from blank XML, fails Prüfe with
        /// the not-configured error before any session is opened.
        /// </summary>
        private string mPfadMandant = string.Empty;
        private string mPasswortMandant = string.Empty;
        /// <summary>
        /// Starting points from which Sage 50 searches for the next free voucher number. Invoices
        /// and payments are kept apart by default, with invoices from 1 and payments from 1000.
        /// </summary>
        private int mNächsteFreieBelegNrRechnung = 1;
        private int mNächsteFreieBelegNrZahlung = 1000;
        /// <summary>
        /// Defaults to false. The export provider passes this flag unchanged to every VAT amount
        /// calculation, both for the debit total and for each credit line.
        /// </summary>
        private bool mMWSTAbrechnungNachSaldosteuersatz;
        /// <summary>
        /// Defaults to false. When true, PrüfeRegeln also checks that every cost unit exists, and
        /// Verbuche passes the flag to each credit line it creates.
        /// </summary>
        private bool mKostenträgerBuchung;
        #endregion


        #region Konstruktor
        #region public FIBUExportKonfigurationSage50FibuOLE()
        /// <summary>
        /// Adds nothing to the base constructor, so the field initializers alone supply the
        /// defaults: an empty path and password, invoices from 1 and payments from 1000.
        /// </summary>
        public FIBUExportKonfigurationSage50FibuOLE()
            : base()
        {
        }
        #endregion
        #endregion


        #region Properties
        #region public bool MWSTAbrechnungNachSaldosteuersatz
        [Cytanex.TimeSafeLeistungserfassung.Common.LokalisiertesDescription("DescriptionAttributeSaldosteuersätze", "Erfolgt die MWST Abrechnung nach Pauschal-/Saldosteuersätzen?")]
        [Cytanex.TimeSafeLeistungserfassung.Common.LokalisiertesDisplayName("DisplayNameAttributeSaldosteuersätze", "P03 MWST Abrechnung nach Pauschal/-Saldosteuersätzen")]
        public bool MWSTAbrechnungNachSaldosteuersatz
        {
            get { return mMWSTAbrechnungNachSaldosteuersatz; }
            set { mMWSTAbrechnungNachSaldosteuersatz = value; }
        }
        #endregion


        #region public string PfadMandant
        /// <remarks>
        /// Macht, dass ein Ordner-Auswahlfenster gezeigt wird und keine 
        /// Texteingabemöglichkeit.
        /// </remarks>
        [Editor(typeof(FolderNameEditor), typeof(UITypeEditor))]
        [Cytanex.TimeSafeLeistungserfassung.Common.LokalisiertesDescription("DescriptionAttributePfadSage50Mandant", "Pfad des Sage 50 Mandanten")]
        [Cytanex.TimeSafeLeistungserfassung.Common.LokalisiertesDisplayName("DisplayNameAttributePfadSage50Mandant", "P04 Pfad Sage 50 Mandant")]
        public string PfadMandant
        {
            get { return mPfadMandant; }
            set { mPfadMandant = value; }
        }
        #endregion


        #region public string PasswortMandant
        /// <summary>
        /// The masked-text attribute hides the value only in the property grid. The provider passes
        /// the string unchanged to ÖffneMandant, and nothing in this class enforces the uppercase
        /// hint given in the description.
        /// </summary>
        [Cytanex.TimeSafeLeistungserfassung.Common.LokalisiertesDescription("DescriptionAttributePasswortSage50Mandant", "Passwort des Sage 50 Mandanten. ACHTUNG: Nur Grossbuchstaben verwenden!")]
        [Cytanex.TimeSafeLeistungserfassung.Common.LokalisiertesDisplayName("DisplayNameAttributePasswortSage50Mandant", "P05 Passwort Sage 50 Mandant")]
        [Category("Security")]
        [System.ComponentModel.PasswordPropertyText(true)]
        public string PasswortMandant
        {
            get { return mPasswortMandant; }
            set { mPasswortMandant = value; }
        }
        #endregion


        #region public int NächsteFreieBelegNrRechnung
        [Cytanex.TimeSafeLeistungserfassung.Common.LokalisiertesDescription("DescriptionAttributeNächsteFreieBelegNrRechnungen", "In Sage 50 wird ab dieser Zahl die nächste freie Belgenummer für Rechnungen gesucht")]
        [Cytanex.TimeSafeLeistungserfassung.Common.LokalisiertesDisplayName("DisplayNameAttributeNächsteFreieBelegNrRechnungen", "P06 Nächste freie Belegnummer Rechnungen")]
        public int NächsteFreieBelegNrRechnung
        {
            // Any int is accepted, including zero or a negative number. It is handed as-is to
            // LiefereFreieBelegNr as the point from which the search for a free invoice number
            // starts.
            get { return mNächsteFreieBelegNrRechnung; }
            set { mNächsteFreieBelegNrRechnung = value; }
        }
        #endregion


        #region public int NächsteFreieBelegNrZahlung
        [Cytanex.TimeSafeLeistungserfassung.Common.LokalisiertesDescription("DescriptionAttributeNächsteFreieBelegNrZahlungen", "In Sage 50 wird ab dieser Zahl die nächste freie Belgenummer für Zahlungen gesucht")]
        [Cytanex.TimeSafeLeistungserfassung.Common.LokalisiertesDisplayName("DisplayNameAttributeNächsteFreieBelegNrZahlungen", "P07 Nächste freie Belegnummer Zahlungen")]
        public int NächsteFreieBelegNrZahlung
        {
            // The payment counterpart of the invoice start number. Keeping the two far apart, 1
            // and 1000 by default, keeps the ranges searched for invoices and payments separate.
            get { return mNächsteFreieBelegNrZahlung; }
            set { mNächsteFreieBelegNrZahlung = value; }
        }
        #endregion

        #region public bool KostenträgerBuchung
        [Cytanex.TimeSafeLeistungserfassung.Common.LokalisiertesDescription("DescriptionAttributeKostenträgerBuchung", "Soll eine Kostenträger Buchung mit dem Kostenträger der Projekte gemacht werden?")]
        [Cytanex.TimeSafeLeistungserfassung.Common.LokalisiertesDisplayName("DisplayNameAttributeKostenträgerBuchung07", "P07 Kostenträger Buchung")]
        public bool KostenträgerBuchung
        {
            get { return mKostenträgerBuchung; }
            set { mKostenträgerBuchung = value; }
        }
        #endregion

        #region public override bool MitKostenrechnung
        [Browsable(false)]
        public override bool MitKostenrechnung
        {
            // The generic cost-accounting flag just mirrors the cost-unit booking setting, and it
            // is hidden from the property grid.
            get { return KostenträgerBuchung; }
        }
        #endregion

        #endregion


        #region Methoden
        #region public static FIBUExportKonfigurationSage50FibuOLE Lesen(string pXMLKonfiguration)
        /// <summary>
        /// Creates a new FIBUExportKonfigurationSage50FibuOLE from an XML string
        /// </summary>
        /// <returns>The new object</returns>
        public static FIBUExportKonfigurationSage50FibuOLE Lesen(string pXMLKonfiguration)
        {
            // Blank or whitespace input gives defaults instead of a deserialization error.
            if (string.IsNullOrWhiteSpace(pXMLKonfiguration))
            {
                return new FIBUExportKonfigurationSage50FibuOLE();
            }
            
            // Input that is not blank gets no checks here; the result is whatever the deserializer
            // returns for it.
            return Daten.SerializationExtensions.DeSerialisiere<FIBUExportKonfigurationSage50FibuOLE>(pXMLKonfiguration);
        }
        #endregion

        #region public override void Prüfe()
        /// <summary>
        /// Only the company-file path is checked. It must not be blank and must be an existing
        /// directory. The password is not checked here.
        /// </summary>
        public override void Prüfe()
        {
            // Runs before the existence check, so a path that is null, empty or only whitespace
            // gets the not-configured error and never the not-found one.
            if (string.IsNullOrWhiteSpace(PfadMandant))
            {
                throw new Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.BuchhaltungException(Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.BuchhaltungException.ExDetail.PfadMandantenNichtKonfigiruert, (System.Exception)null);
            }

            // Directory.Exists also returns false when the path cannot be accessed, for example
            // for lack of permission, so that case ends here as not found too.
            if (!Directory.Exists(PfadMandant))
            {
                throw new Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.BuchhaltungException(Cytanex.TimeSafeLeistungserfassung.Common.Exceptions.BuchhaltungException.ExDetail.PfadMandantenNichtGefunden, (System.Exception)null);
            }
        }
        #endregion
        #endregion
    }
}
