/*
 * Holds the settings that FIBUExportAnbieterTopalRESTFibu reads when it posts to the REST service:
 * two booking flags, URL, user name, encrypted password, SSL switch and timeout, plus the Mandant
 * name and two numbering-range codes. The provider builds it through Lesen twice in its
 * constructor, once for the base class and once as its typed copy, and it shows TopalMandantName
 * in MeldungVorExport. The password is stored encrypted in RESTAPIPasswort, and
 * RESTAPIPasswortEntschlüsselt converts it on each access. MitKostenrechnung links the base
 * class's cost-accounting switch to KostenträgerBuchung, and Prüfe has an empty body, so it
 * accepts any values.
 */
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.Serialization;
using System.Windows.Forms.Design;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// <para>CM: EXPORT_TOPAL_FIBU_REST_P01G50</para>
    /// </summary>
    public class FIBUExportKonfigurationTopalFibuREST : FIBUExportKonfiguration, IFIBUExportKonfiguration
    {
        /// <summary>
        /// Both booking flags start false, so without XML no Kostenträger booking is made.
        /// </summary>
        private bool mMWSTAbrechnungNachSaldosteuersatz = false;
        private bool mKostenträgerBuchung = false;

        /// <summary>
        /// URL and user name default to empty strings, not null, so string calls on a fresh
        /// instance do not throw.
        /// </summary>
        private string mRESTAPIUrl = string.Empty;
        private string mRESTAPIBenutzername = string.Empty;
        /// <summary>
        /// SSL defaults to on.
        /// </summary>
        private bool mRESTAPISSL = true;
        /// <summary>
        /// Timeout in milliseconds: 20000 means 20 seconds; the setter accepts any int, including
        /// zero or negative values.
        /// </summary>
        private int mRESTAPITimeoutInMs = 20000;

        /// <summary>
        /// Empty by default; the numbering-range codes are passed on unchanged, with no check for
        /// blanks.
        /// </summary>
        private string mTopalMandantName = string.Empty;
        private string mTopalTransaktionBelegNrNummernkreisCodeRechnungen = string.Empty;
        private string mTopalTransaktionBelegNrNummernkreisCodeZahlungen = string.Empty;

        #region Öffentliche Methoden

        /// <summary>
        /// <para>CM: EXPORT_TOPAL_FIBU_REST_P01G0</para>
        /// </summary>
        public FIBUExportKonfigurationTopalFibuREST() : base()
        {

        }

        /// <summary>
        /// <para>CM: EXPORT_TOPAL_FIBU_REST_P01G51</para>
        /// </summary>
        public override void Prüfe()
        {
        }
        #endregion //Öffentliche Methoden

        #region Eigenschaften

        /// <summary>
        /// <para>CM: EXPORT_TOPAL_FIBU_REST_P01G53</para>
        /// </summary>
        [LokalisiertesDescription("DescriptionAttributeSaldosteuersätze", "Erfolgt die MWST Abrechnung nach Pauschal-/Saldosteuersätzen?")]
        [LokalisiertesDisplayName("DisplayNameAttributeSaldosteuersätze", "P03 MWST Abrechnung nach Pauschal/-Saldosteuersätzen")]
        public bool MWSTAbrechnungNachSaldosteuersatz
        {
            get { return mMWSTAbrechnungNachSaldosteuersatz; }
            set { mMWSTAbrechnungNachSaldosteuersatz = value; }
        }

        /// <summary>
        /// <para>CM: EXPORT_TOPAL_FIBU_REST_P01G55</para>
        /// </summary>
        [LokalisiertesDescription("DescriptionAttributeTopalFibuRESTKostenträgerBuchung", "Soll eine Kostenträger Buchung mit dem Kostenträger der Projekte gemacht werden?")]
        [LokalisiertesDisplayName("DisplayNameAttributeTopalFibuRESTKostenträgerBuchung", "P04 Kostenträger Buchung")]
        public bool KostenträgerBuchung
        {
            // Also drives MitKostenrechnung, which has no setter of its own.
            get { return mKostenträgerBuchung; }
            set { mKostenträgerBuchung = value; }
        }

        /// <summary>
        /// <para>CM: EXPORT_TOPAL_FIBU_REST_P01G57</para>
        /// </summary>
        [LokalisiertesDescription("DescriptionAttributeRESTAPIUrl", "URL des REST API, standarmässig ist dies: https://[SERVERNAME]:9001/api/v1/ (wird im Topal Server Agent aktiviert und konfiguriert)")]
        [LokalisiertesDisplayName("DisplayNameAttributeRESTAPIUrl", "P05 REST API URL")]
        public string RESTAPIURL
        {
            get { return mRESTAPIUrl; }
            // No format check or normalization happens on assignment.
            set { mRESTAPIUrl = value; }
        }

        /// <summary>
        /// <para>CM: EXPORT_TOPAL_FIBU_REST_P01G59</para>
        /// </summary>
        [LokalisiertesDescription("DescriptionAttributeBenutzernameRESTAPI", "Benutzername für die REST API (Wird der Benutzername leer gelassen, wird ein Anmelde-Dialog angezeigt.)")]
        [LokalisiertesDisplayName("DisplayNameAttributeBenutzernameRESTAPI", "P06 REST API Benutzername")]
        public string RESTAPIBenutzername
        {
            // Stored as plain text, unlike the password.
            get { return mRESTAPIBenutzername; }
            set { mRESTAPIBenutzername = value; }
        }

        /// <summary>
        /// <para>CM: EXPORT_TOPAL_FIBU_REST_P01G61</para>
        /// </summary>
        [Browsable(false)]
        public string RESTAPIPasswort { get; set; }

        /// <summary>
        /// <para>CM: EXPORT_TOPAL_FIBU_REST_P01G63</para>
        /// </summary>
        [IgnoreDataMember]
        [LokalisiertesDescription("DescriptionAttributePasswortRESTAPI", "Passwort für die REST API")]
        [LokalisiertesDisplayName("DisplayNameAttributePasswortRESTAPI", "P07 REST API Passwort")]
        public string RESTAPIPasswortEntschlüsselt
        {
            // Getter and setter call RsaVerschlüsselung each time, so the clear text is never kept
            // in a field; IgnoreDataMember marks this member to be skipped, leaving the ciphertext
            // in RESTAPIPasswort as the stored form.
            get { return RsaVerschlüsselung.Entschlüssle(RESTAPIPasswort); }
            set { RESTAPIPasswort = RsaVerschlüsselung.Verschlüssle(value); }
        }

        /// <summary>
        /// <para>CM: EXPORT_TOPAL_FIBU_REST_P01G65</para>
        /// </summary>
        [LokalisiertesDescription("DescriptionAttributeRESTAPISSL", "SSL für REST API (empfohlen)")]
        [LokalisiertesDisplayName("DisplayNameAttributeRESTAPISSL", "P08 REST API SSL")]
        public bool RESTAPISSL
        {
            get { return mRESTAPISSL; }
            set { mRESTAPISSL = value; }
        }

        /// <summary>
        /// <para>CM: EXPORT_TOPAL_FIBU_REST_P01G67</para>
        /// </summary>
        [LokalisiertesDescription("DescriptionAttributeRESTAPITimeoutInMs", "Maximale Wartezeit in Millisekunden (Ms) (Timeout) auf Antwort des REST APIs")]
        [LokalisiertesDisplayName("DisplayNameAttributeRESTAPITimeoutInMs", "P09 REST API Timeout Ms")]
        public int RESTAPITimeoutInMs
        {
            get { return mRESTAPITimeoutInMs; }
            // Kept as given; the REST client that uses it is not set up here.
            set { mRESTAPITimeoutInMs = value; }
        }

        /// <summary>
        /// <para>CM: EXPORT_TOPAL_FIBU_REST_P01G69</para>
        /// </summary>
        [LokalisiertesDescription("DescriptionAttributeTopalMandantName", "Name des Topal-Mandanten")]
        [LokalisiertesDisplayName("DisplayNameAttributeTopalMandantName", "P10 Name des Topal-Mandanten")]
        public string TopalMandantName
        {
            get { return mTopalMandantName; }
            // Also inserted into the pre-export message of FIBUExportAnbieterTopalRESTFibu.
            set { mTopalMandantName = value; }
        }

        /// <summary>
        /// <para>CM: EXPORT_TOPAL_FIBU_REST_P01G71</para>
        /// </summary>
        [LokalisiertesDescription("DescriptionAttributeTopalTransaktionBelegNrNummernkreisCodeRechnungen", "Code des Nummernkreises, der für die Belegnummern der Rechnungen verwendet wird.")]
        [LokalisiertesDisplayName("DisplayNameAttributeTopalTransaktionBelegNrNummernkreisCodeRechnungen", "P11 Nummernkreis-Code Belegnummer Rechnungen")]
        public string TopalTransaktionBelegNrNummernkreisCodeRechnungen
        {
            get { return mTopalTransaktionBelegNrNummernkreisCodeRechnungen; }
            set { mTopalTransaktionBelegNrNummernkreisCodeRechnungen = value; }
        }

        /// <summary>
        /// <para>CM: EXPORT_TOPAL_FIBU_REST_P01G73</para>
        /// </summary>
        [LokalisiertesDescription("DescriptionAttributeTopalTransaktionBelegNrNummernkreisCodeZahlungen", "Code des Nummernkreises, der für die Belegnummern der Zahlungen verwendet wird.")]
        [LokalisiertesDisplayName("DisplayNameAttributeTopalTransaktionBelegNrNummernkreisCodeZahlungen", "P12 Nummernkreis-Code Belegnummer Zahlungen")]
        public string TopalTransaktionBelegNrNummernkreisCodeZahlungen
        {
            get { return mTopalTransaktionBelegNrNummernkreisCodeZahlungen; }
            set { mTopalTransaktionBelegNrNummernkreisCodeZahlungen = value; }
        }

        /// <summary>
        /// <para>CM: EXPORT_TOPAL_FIBU_REST_P01G75</para>
        /// </summary>
        [Browsable(false)]
        public override bool MitKostenrechnung
        {
            get
            {
                // Only reflects KostenträgerBuchung; setting that property is the only way to
                // change this result.
                return KostenträgerBuchung;
            }
        }

        #endregion //Eigenschaften

        #region Öffentliche Klassenmethoden
        /// <summary>
        /// <para>CM: EXPORT_TOPAL_FIBU_REST_P01G77</para>
        /// </summary>
        public static FIBUExportKonfigurationTopalFibuREST Lesen(string pXMLKonfiguration)
        {
            // Null, empty or whitespace-only XML gives a default instance, so a new provider can
            // start before any settings have been saved.
            if (string.IsNullOrWhiteSpace(pXMLKonfiguration))
            {
                return new FIBUExportKonfigurationTopalFibuREST();
            }

            // Other input is handed to DeSerialisiere unchanged; its errors reach the caller, here
            // the provider's constructor.
            return Daten.SerializationExtensions.DeSerialisiere<FIBUExportKonfigurationTopalFibuREST>(pXMLKonfiguration);
        }
        #endregion //Öffentliche Klassenmethoden
    }
}
