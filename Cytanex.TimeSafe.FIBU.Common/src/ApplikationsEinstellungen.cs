/*
 * Holds the application settings for the TimeSafe FIBU export and loads them through the base
 * class's generic Lesen from a fixed configuration file name. Each setting is a property over a
 * field with a default value. DisplayName and Description attributes label each setting for an
 * editing UI, and the P-number prefixes order the entries when they are sorted by display name.
 * The read-only _Datenbankverbindung derives a connection string from Datenbankverbindung, and
 * KonfigurationsDatei reports the configuration file's full path.
 */
using System;
using System.Linq;
using System.Xml.Serialization;

namespace Cytanex.TimeSafe.FIBU.Common
{
    /// <summary>
    ///Klasse mit Applikationseinstellungen
    /// </summary>
    public class ApplikationsEinstellungen : Cytanex.EAP.Common.SpeicherbaresObjekt
    {
        #region Get/Set

        /// <summary>
        /// Lesen and KonfigurationsDatei share this one file name, so the file that is read and the
        /// path that is shown stay in step.
        /// </summary>
        private const string mKonfigurationsDateiName = "TimeSafeFIBU.config";

        /// <summary>
        /// Lesen der Applikationseinstellungen
        /// </summary>
        /// <returns>gefüllter Parameter</returns>
        public static ApplikationsEinstellungen Lesen()
        {
            // Calls the generic base reader with this type and the shared file name, and returns
            // its result unchanged.
            return Lesen<ApplikationsEinstellungen>(mKonfigurationsDateiName);
        }

        /// <summary>
        /// Default connection string, kept until another value is set; it has no Password= part, so
        /// _Datenbankverbindung will append one.
        /// </summary>
        private string mTimeSafeConnectionString =
            "Data Source=Name_Des_Servers\\Instanz;Initial Catalog=TimeSafe;Integrated Security=False;User ID=TimeSafe_usr;Connect Timeout=5";

        /// <summary>
        /// TimeSafe Verbindung.
        /// </summary>
        [System.ComponentModel.DisplayName("P1 Datenbank Verbindung")]
        [System.ComponentModel.Description("Datenbank Verbindungseinstellung zur TimeSafe Datenbank")]
        public string Datenbankverbindung
        {
            get { return mTimeSafeConnectionString; }
            set { mTimeSafeConnectionString = value; }
        }

        /// <summary>
        /// Es wird immer das Password aus der TimeSafe verwendet
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string _Datenbankverbindung
        {
            // This property is read-only and hidden by Browsable(false), so its value is rebuilt
            // on every read and is never edited directly.
            get
            {
                string s = Datenbankverbindung;
                // The check is case-sensitive and matches anywhere in the string. A string that
                // already contains Password= keeps its own value, while one written with password=
                // still gets the extra part. A null Datenbankverbindung throws here.
                if (!s.Contains("Password="))
                {
                    // Example: "Data Source=S;User ID=U" becomes "Data Source=S;User
                    // ID=U;Password=" followed by the fixed value; a string that already ends in a
                    // semicolon gets a doubled separator.
                    s = s + ";Password=" + "PASSWORT_PLATZHALTER";
                }
                return s;
            }
        }



        private Konstanten.Mehrwertsteuerverrechnung mArtDerMehrwertsteuerverrechnung =
            Konstanten.Mehrwertsteuerverrechnung.Vereinbart;

        /// <summary>
        /// Die Art der Berechnung Mehrwertsteuerverrechnung
        /// </summary>
        [System.ComponentModel.Description("Definieren Sie die Art der Mehrwertsteuer Verrechnung. Bei vereinnahmter Verbuchung können nur Rechnungen verbucht werden, zu denen eine Zahlung existiert.")]
        [System.ComponentModel.DisplayName("P3 Art der Mehwertsteuer Verrechnung")]
        public Konstanten.Mehrwertsteuerverrechnung Mehrwertsteuerverrechnung
        {
            get { return mArtDerMehrwertsteuerverrechnung; }
            set { mArtDerMehrwertsteuerverrechnung = value; }
        }


        private string mBuchungspräfix = "@";

        /// <summary> Buchungspräfix
        /// </summary>
        [System.ComponentModel.Description("Zu jeder Buchung wird automatisch ein Buchungstext erstellt: \"Präfix Kunde, [Z] Re Faktura-Nr.\"")]
        [System.ComponentModel.DisplayName("P4 Buchungspräfix")]
        public string Buchungspräfix
        {
            get { return mBuchungspräfix; }
            set { mBuchungspräfix = value; }
        }

        private bool mDatenMitBelegNrExportieren = false;

        /// <summary>
        /// Export Daten mit Beleg Nummer
        /// </summary>
        [System.ComponentModel.DisplayName("P5 Export Daten mit Beleg Nummer")]
        [System.ComponentModel.Description("Diese Einstellung definiert, ob auch Rechnungen und Zahlungen mit einer Beleg-Nr. exportiert werden können.")]
        public bool BelegNrExport
        {
            get { return mDatenMitBelegNrExportieren; }
            set { mDatenMitBelegNrExportieren = value; }
        }


        /// <summary>
        /// Nullable with a default of -1000; the setter accepts any value, including null, without
        /// checks.
        /// </summary>
        private int? mErzeugteBelegNrFürExportierteDaten = -1000;

        /// <summary>
        /// Vergibt diese Beleg-Nr. den exportierten Rechnungsdaten (Rechnung) bzw. Zahlungsdaten (Zahlung).
        /// </summary>
        [System.ComponentModel.Description("Die Rechnungen und Zahlungen in TimeSafe erhalten diese Beleg-Nr., wenn sie exportiert werden.")]
        [System.ComponentModel.DisplayName("P6 Beleg Nummer der exportierten Datensätze")]
        public int? BelegNr
        {
            get { return mErzeugteBelegNrFürExportierteDaten; }
            set { mErzeugteBelegNrFürExportierteDaten = value; }
        }


         /// <summary>
         /// Nullable step with a default of -1; as with BelegNr, the code shown neither applies nor
         /// validates it.
         /// </summary>
         private int? mBelegNrVerändernUm = -1;

        /// <summary>
        /// Mit dieser Option können Sie eine automatische Beleg-Nr. Erhöhung bzw. Verringerung durchführen 
        /// (empfohlen: Erhöhung).
        /// </summary>
        [System.ComponentModel.DisplayName("P7 Beleg Nummer nach erfolgreichem Export verändern um")]
        [System.ComponentModel.Description("Die Beleg-Nr. wird um diese Zahl nach einem erfolgreichen Export verändert.")]
        public int? BelegNrVerändernUm
        {
            get { return mBelegNrVerändernUm; }
            set { mBelegNrVerändernUm = value; }
        }


        /// <summary>
        /// This field has no initializer, so the export format starts as the enum's zero value
        /// until it is set.
        /// </summary>
        private Konstanten.ExportProvider mFIBUSchnittstelle;
        /// <summary>
        /// FIBU Daten Schnittstelle
        /// </summary>
        [System.ComponentModel.DisplayName("P2 Export Format")]
        [System.ComponentModel.Description("Wählen Sie das Exportformat, das für Ihre Buchhaltung passt!\r\nJeder Export besitzt unter Umständen weitere Optionen!")]
        public Konstanten.ExportProvider ExportFormat
        {
            get { return mFIBUSchnittstelle; }
            set { mFIBUSchnittstelle = value; }
        }

        [System.ComponentModel.DisplayName("P0 Konfigurationsdatei")]
        [System.ComponentModel.Description("Speicherort dieser Konfiguration")]
        public string KonfigurationsDatei
        {
            get
            {
                // Computed on each read from the shared file name through the base class's
                // KompletterPfad; with no setter, it only displays the path.
                return this.KompletterPfad(mKonfigurationsDateiName);
            }
        }


        
        #endregion


    }
}
