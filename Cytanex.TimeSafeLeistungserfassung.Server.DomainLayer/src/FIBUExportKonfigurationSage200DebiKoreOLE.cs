/*
 * Holds the settings for exporting bookings to an external accounting database that is reached
 * through an ODBC data source. It also holds the related options for cost accounting by project,
 * the starting document numbers and the creation of debtor addresses. Lesen builds an instance
 * from stored XML, or returns one with the field defaults when nothing is stored. Prüfe must then
 * be called to reject incomplete settings before they are used. Mandant builds a label for logging
 * from the database, client and period values, and MitKostenrechnung reports the project
 * distribution flag to the base class. The numeric prefixes in the display names (P03 to P18) make
 * an alphabetically sorted property list show the settings in that order.
 */
using System.ComponentModel;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Exporteinstellungen für Export in Sage 200 (Debitoren, Kostenrechnung und ODBC-Schnittstelle)
    /// </summary>
    public class FIBUExportKonfigurationSage200DebiKoreOLE : FIBUExportKonfiguration, IFIBUExportKonfiguration
    {
        #region Felder
        /// <summary>
        /// The default is non-blank, so this check in Prüfe passes unless a blank value is set or
        /// deserialized.
        /// </summary>
        private string mODBCDatenquelle = "MSSQLSage200";
        /// <summary>
        /// Empty by default, so a fresh instance always fails Prüfe. The ODBC check passes on its
        /// default, so the exception raised is KonfigurationDatenbankNameNichtDefiniert.
        /// </summary>
        private string mDatenbankName = string.Empty;
        /// <summary>
        /// The default user is non-blank, so Prüfe accepts it until it is cleared.
        /// </summary>
        private string mDatenbankBenutzer = "sage200admin";
        /// <summary>
        /// Prüfe never checks the password, so an empty value is accepted.
        /// </summary>
        private string mDatenbankPasswort = string.Empty;
        /// <summary>
        /// Required by Prüfe, and it forms the middle part of the Mandant log label.
        /// </summary>
        private string mMandantKurzzeichen = string.Empty;
        /// <summary>
        /// Optional. It is read only by Mandant, where a blank value drops the trailing period
        /// part.
        /// </summary>
        private string mMandantPeriode = string.Empty;
        /// <summary>
        /// False by default, so provisional bookings are created unless this is switched on.
        /// </summary>
        private bool mDefinitiveBuchungen;
        /// <summary>
        /// False by default, so the target system's own rate table is used unless this is switched
        /// on.
        /// </summary>
        private bool mWährungskurseAusTSL;
        /// <summary>
        /// True by default, which makes Prüfe require ProjektplanBezeichnung. MitKostenrechnung
        /// also returns this value.
        /// </summary>
        private bool mKORE_VerteilungProjekt = true;
        /// <summary>
        /// Zero by default. No code here checks the range of this number, even when project
        /// distribution is on.
        /// </summary>
        private int mProjektplanNummer;
        /// <summary>
        /// Non-blank by default, so the project plan check in Prüfe passes out of the box.
        /// </summary>
        private string mProjektplanBezeichnung = "Default";
        /// <summary>
        /// The search for a free number starts at this value. Invoices and credit notes both
        /// default to 1.
        /// </summary>
        private int mNächsteFreieBelegNrRechnung = 1;
        private int mNächsteFreieBelegNrGutschrift = 1;
        /// <summary>
        /// Payments start their search at 1000, unlike invoices and credit notes. None of the three
        /// start values is range-checked here.
        /// </summary>
        private int mNächsteFreieBelegNrZahlung = 1000;
        /// <summary>
        /// True by default, so customers without a debtor number get a new address in the target
        /// system.
        /// </summary>
        private bool mErstelleDebitorenAdressen = true;
        /// <summary>
        /// The default equals the first code listed in the property description.
        /// </summary>
        private int mDebitorenAdresseSprachcode = 2055;
        #endregion

        #region Konstruktor
        /// <summary>
        /// Initialisiert die <see cref="FIBUExportKonfigurationSage200DebiKoreOLE"/> Klasse.
        /// </summary>
        public FIBUExportKonfigurationSage200DebiKoreOLE()
            : base()
        {
        }
        #endregion 

        #region Methoden
        /// <summary>
        /// Prüft ob alle benötigten Anmeldedaten für Sage 200 vorhanden sind
        /// </summary>
        public override void Prüfe()
        {
            // The checks run in a fixed order and each one throws right away, so only the first
            // missing value is reported. The caller must fix it and call again to see the next
            // one.
            if (string.IsNullOrWhiteSpace(this.ODBCDatenquelle))
            {
                throw new BuchhaltungException(BuchhaltungException.ExDetail.BuchhaltungExportODBCDatenquelleNichtDefiniert);
            }

            // This is reached only when the data source is set. For a fresh instance, this is the
            // first check that fails.
            if (string.IsNullOrWhiteSpace(this.DatenbankName))
            {
                throw new BuchhaltungException(BuchhaltungException.ExDetail.KonfigurationDatenbankNameNichtDefiniert);
            }

            // A null or whitespace-only user name counts as missing, just like an empty one.
            if (string.IsNullOrWhiteSpace(this.DatenbankBenutzer))
            {
                throw new BuchhaltungException(BuchhaltungException.ExDetail.KonfigurationDatenbankBenutzerNichtDefiniert);
            }

            // The client ID is required. The period is not, and it has no check here.
            if (string.IsNullOrWhiteSpace(this.MandantKurzzeichen))
            {
                throw new BuchhaltungException(BuchhaltungException.ExDetail.BuchhaltungExportMandantKurzzeichenNichtDefiniert);
            }

            // The project plan name is required only when cost distribution is on. With the flag
            // off, a blank name passes.
            if (this.KORE_VerteilungProjekt)
            {
                // Only the name is checked. ProjektplanNummer is not, so 0 passes here.
                if (string.IsNullOrWhiteSpace(this.ProjektplanBezeichnung))
                {
                    throw new BuchhaltungException(BuchhaltungException.ExDetail.BuchhaltungExportKalkulationByProjektplanBezeichnungNichtDefiniert);
                }
            }
        }
        #endregion 

        #region Eigenschaften
        /// <summary>
        /// Gibt Mandant an (für Logging)
        /// </summary>
        [Browsable(false)]
        public string Mandant
        {
            get
            {
                // Example: DatenbankName "DB1", MandantKurzzeichen "ZZ" and MandantPeriode
                // "2015/01" give "DB1, ZZ, 2015/01". A blank period gives "DB1, ZZ". string.Format
                // writes a null argument as an empty string, so null names give empty parts
                // instead of an exception.
                return string.Format("{0}, {1}{2}", this.DatenbankName, this.MandantKurzzeichen, string.IsNullOrWhiteSpace(this.MandantPeriode) ? "" : ", " + this.MandantPeriode);
            }
        }

        /// <summary>
        /// ODBC-Datenquelle für Buchungsübertragung an Sage 200
        /// </summary>
        [LokalisiertesDescription("DescriptionAttributeSage200ODBC", "32-Bit ODBC-Datenquelle für die Verbindung mit der Sage 200 Datenbank")]
        [LokalisiertesDisplayName("DisplayNameAttributeSage200ODBC", "P03 ODBC-Datenquelle für Sage 200")]
        public string ODBCDatenquelle
        {
            get
            {
                return this.mODBCDatenquelle;
            }

            set
            {
                // The setter stores any value unchecked, including null or blank. Validation
                // happens only in Prüfe.
                this.mODBCDatenquelle = value;
            }
        }

        /// <summary>
        /// Datenbank-Name auf SQL-Server
        /// </summary>
        [LokalisiertesDescription("DescriptionAttributeSage200DbName", "Name der Datenbank auf dem SQL-Server")]
        [LokalisiertesDisplayName("DisplayNameAttributeSage200DbName", "P04 Datenbank-Name")]
        public string DatenbankName
        {
            get
            {
                return this.mDatenbankName;
            }

            set
            {
                this.mDatenbankName = value;
            }
        }

        /// <summary>
        /// Datenbank-Benutzer auf SQL-Server
        /// </summary>
        [LokalisiertesDescription("DescriptionAttributeSage200DbBenutzer", "Name des Datenbank Benutzers für den SQL-Server")]
        [LokalisiertesDisplayName("DisplayNameAttributeSage200DbBenutzer", "P05 Datenbank Benutzer")]
        public string DatenbankBenutzer
        {
            get
            {
                return this.mDatenbankBenutzer;
            }

            set
            {
                this.mDatenbankBenutzer = value;
            }
        }

        /// <summary>
        /// Passwort des Sage 200 Datenbank-Benutzers auf SQL-Server
        /// </summary>
        [LokalisiertesDescription("DescriptionAttributeSage200DbPasswort", "Passwort für den Datenbank Benutzer für die SQL-Server Datenbank")]
        [LokalisiertesDisplayName("DisplayNameAttributeSage200DbPasswort", "P06 Datenbank Passwort")]
        [PasswordPropertyText(true)]
        [Category("Security")]
        public string DatenbankPasswort
        {
            get
            {
                return this.mDatenbankPasswort;
            }

            set
            {
                // Stored as given. PasswordPropertyText only masks the value in a property grid
                // and does not change what is stored.
                this.mDatenbankPasswort = value;
            }
        }

        /// <summary>
        /// Mandanten-Kurzbezeichnung (z.B. "ZZ")
        /// </summary>
        [LokalisiertesDescription("DescriptionAttributeSage200MandantKurzzeichen", "ID des Mandanten (z.B. 'ZZ')")]
        [LokalisiertesDisplayName("DisplayNameAttributeSage200MandantKurzzeichen", "P07 Mandanten-ID")]
        public string MandantKurzzeichen
        {
            get
            {
                return this.mMandantKurzzeichen;
            }

            set
            {
                this.mMandantKurzzeichen = value;
            }
        }

        /// <summary>
        /// Mandanten-Periode (z.B. "2015/01")
        /// </summary>
        [LokalisiertesDescription("DescriptionAttributeSage200MandantPeriode", "Identifikation Geschäftsjahr, z.B. '2015/01' (optional)")]
        [LokalisiertesDisplayName("DisplayNameAttributeSage200MandantPeriode", "P08 Identifikation Geschäftsjahr")]
        public string MandantPeriode
        {
            get
            {
                return this.mMandantPeriode;
            }

            set
            {
                // Any text is accepted. Whether it is blank decides if Mandant adds the ", period"
                // suffix.
                this.mMandantPeriode = value;
            }
        }

        /// <summary>
        /// Ob bei der Übertragung von Buchungen definitive oder provisirische Buchungen erstellt werden sollen
        /// </summary>
        [LokalisiertesDescription("DescriptionAttributeSage200DefinitiveBuchungen", "Sollen die übertragenen Buchungen definitiv oder provisorisch sein?")]
        [LokalisiertesDisplayName("DisplayNameAttributeSage200DefinitiveBuchungen", "P09 Definitive Buchungen in Sage 200 erstellen")]
        public bool DefinitiveBuchungen
        {
            get
            {
                return this.mDefinitiveBuchungen;
            }

            set
            {
                this.mDefinitiveBuchungen = value;
            }
        }

        /// <summary>
        /// Ob für Fremdwährungsbuchungen die Währungskurse aus TimeSafe verwendet werden sollen.
        /// </summary>
        [LokalisiertesDescription("DescriptionAttributeSage200Währungskurse", "Sollen die Währungskurse für Fremdwährungsbuchungen aus TimeSafe verwendet werden? Andernfalls wird die Sage 200 Kurstabelle verwendet.")]
        [LokalisiertesDisplayName("DisplayNameAttributeSage200Währungskurse", "P10 Währungskurse aus TimeSafe verwenden")]
        public bool WährungskurseAusTSL
        {
            get
            {
                return this.mWährungskurseAusTSL;
            }

            set
            {
                this.mWährungskurseAusTSL = value;
            }
        }

        /// <summary>
        /// Ob Kostenrechnung (Verteilung auf Projekte) aktiv ist
        /// </summary>
        [LokalisiertesDescription("DescriptionAttributeSage200KOREProjekt", "Sollen Projekte in Sage 200 erstellt werden und die Debitoren auf Projekte verteilt werden?")]
        [LokalisiertesDisplayName("DisplayNameAttributeSage200KOREProjekt", "P11 Kostenrechnung: Verteilung auf Projekt")]
        public bool KORE_VerteilungProjekt
        {
            get
            {
                return this.mKORE_VerteilungProjekt;
            }

            set
            {
                // Changing this flag also changes MitKostenrechnung and whether Prüfe checks
                // ProjektplanBezeichnung.
                this.mKORE_VerteilungProjekt = value;
            }
        }

        /// <summary>
        /// Ob Kostenrechnung (Verteilung auf Projekte) in Sage 200 aktiv ist
        /// </summary>
        [Browsable(false)]
        public override bool MitKostenrechnung
        {
            get
            {
                // Read-only and hidden from browsing. It has no field of its own and always
                // follows KORE_VerteilungProjekt, so switching that flag switches cost accounting
                // for the base class too.
                return KORE_VerteilungProjekt;                
            }
        }


        /// <summary>
        /// Projektplan-Nummer für Zuweisung von Projekten für die Kostenrechnung
        /// </summary>
        [LokalisiertesDescription("DescriptionAttributeSage200ProjektplanNr", "Projekte werden in Sage 200 im Projektplan mit dieser Nummer erstellt")]
        [LokalisiertesDisplayName("DisplayNameAttributeSage200ProjektplanNr", "P12 Projektplan Nummer für Projekte")]
        public int ProjektplanNummer
        {
            get
            {
                return this.mProjektplanNummer;
            }

            set
            {
                this.mProjektplanNummer = value;
            }
        }

        /// <summary>
        /// Projektplan-Bezeichnung für Zuweisung von Projekten für die Kostenrechnung
        /// </summary>
        [LokalisiertesDescription("DescriptionAttributeSage200ProjektplanBezeichnung", "Projekte werden in Sage 200 im Projektplan mit dieser Bezeichnung erstellt")]
        [LokalisiertesDisplayName("DisplayNameAttributeSage200ProjektplanBezeichnung", "P13 Projektplan Bezeichnung für Projekte")]
        public string ProjektplanBezeichnung
        {
            get
            {
                return this.mProjektplanBezeichnung;
            }

            set
            {
                // Only a non-blank value passes Prüfe while project distribution is on. A null set
                // here fails that check.
                this.mProjektplanBezeichnung = value;
            }
        }

        /// <summary>
        /// Sucht in Sage 200 ab dieser Nummer nach der nächsten freien Belegnummer für Rechnungen.
        /// </summary>
        [LokalisiertesDescription("DescriptionAttributeSage200NächsteFreieBelegNrRechnungen", "In Sage 200 wird ab dieser Zahl die nächste freie Belgenummer für Rechnungen gesucht")]
        [LokalisiertesDisplayName("DisplayNameAttributeSage200NächsteFreieBelegNrRechnungen", "P14 Nächste freie Belegnummer Rechnungen")]
        public int NächsteFreieBelegNrRechnung
        {
            get
            {
                return this.mNächsteFreieBelegNrRechnung;
            }

            set
            {
                // The value is stored as given, with no check against zero or negative numbers.
                this.mNächsteFreieBelegNrRechnung = value;
            }
        }

        /// <summary>
        /// Sucht in Sage 200 ab dieser Nummer nach der nächsten freien Belegnummer für Gutschriften.
        /// </summary>
        [LokalisiertesDescription("DescriptionAttributeSage200NächsteFreieBelegNrGutschriften", "In Sage 200 wird ab dieser Zahl die nächste freie Belgenummer für Gutschriften gesucht")]
        [LokalisiertesDisplayName("DisplayNameAttributeSage200NächsteFreieBelegNrGutschriften", "P15 Nächste freie Belegnummer Gutschriften")]
        public int NächsteFreieBelegNrGutschrift
        {
            get
            {
                return this.mNächsteFreieBelegNrGutschrift;
            }

            set
            {
                // Stored unchecked, like the invoice start number.
                this.mNächsteFreieBelegNrGutschrift = value;
            }
        }

        /// <summary>
        /// Sucht in Sage 200 ab dieser Nummer nach der nächsten freien Belegnummer für Zahlungen.
        /// </summary>
        [LokalisiertesDescription("DescriptionAttributeSage200NächsteFreieBelegNrZahlungen", "In Sage 200 wird ab dieser Zahl die nächste freie Belgenummer für Zahlungen gesucht")]
        [LokalisiertesDisplayName("DisplayNameAttributeSage200NächsteFreieBelegNrZahlungen", "P16 Nächste freie Belegnummer Zahlungen")]
        public int NächsteFreieBelegNrZahlung
        {
            get
            {
                return this.mNächsteFreieBelegNrZahlung;
            }

            set
            {
                // Stored unchecked. The default of 1000 applies only when Lesen creates a fresh
                // instance.
                this.mNächsteFreieBelegNrZahlung = value;
            }
        }

        /// <summary>
        /// Ob für Kunden ohne Debitorennummer auf der Client-Maske, diese in Sage 200 als Debitoren Adresse angelegt werden soll.
        /// </summary>
        [LokalisiertesDescription("DescriptionAttributeSage200ErstelleDebitorenadresse", "Erzeuge in Sage 200 eine Adresse im Debitorenstamm, wenn zu einem Kunden in TimeSafe noch keine Debitorennummer definiert ist?")]
        [LokalisiertesDisplayName("DisplayNameAttributeSage200ErstelleDebitorenadresse", "P17 Debitoren Adressen erstellen")]
        public bool ErstelleDebitorenAdressen
        {
            get
            {
                return this.mErstelleDebitorenAdressen;
            }

            set
            {
                // Only decides whether addresses are created. DebitorenAdresseSprachcode supplies
                // the language for them.
                this.mErstelleDebitorenAdressen = value;
            }
        }

        /// <summary>
        /// Sprachcode für neue Debitoren Adressen. 2055 (Deutsche Schweiz), 4108 (Französische Schweiz), 2064 (Italienische Schweiz), 2057 (Englisch, Grossbritannien)
        /// </summary>
        [LokalisiertesDescription("DescriptionAttributeSage200DebitorenadresseSprache", "Wird benötigt für das Erstellen von Debitoren Adressen. 2055 (Deutsche Schweiz), 4108 (Französische Schweiz), 2064 (Italienische Schweiz), 2057 (Englisch, Grossbritannien)")]
        [LokalisiertesDisplayName("DisplayNameAttributeSage200DebitorenadresseSprache", "P18 Sprachcode für Debitoren Adressen")]
        public int DebitorenAdresseSprachcode
        {
            get
            {
                return this.mDebitorenAdresseSprachcode;
            }

            set
            {
                // Any integer is accepted. No code here limits it to the listed codes.
                this.mDebitorenAdresseSprachcode = value;
            }
        }

        #endregion

        #region Statische Methoden
        /// <summary>
        /// Exporteinstellungen laden
        /// </summary>
        /// <param name="pXMLKonfiguration">Exporteinstellungen im XML Format</param>
        /// <returns>Exporteinstellungen</returns>
        public static FIBUExportKonfigurationSage200DebiKoreOLE Lesen(string pXMLKonfiguration)
        {
            // Null, empty or whitespace-only input all give a new instance with the field defaults
            // instead of failing. That instance fails Prüfe until at least the database name and
            // client ID are set.
            if (string.IsNullOrWhiteSpace(pXMLKonfiguration))
                return new FIBUExportKonfigurationSage200DebiKoreOLE(); //Neue Einstellungen

            // The deserialized object is returned without validation, so callers must still call
            // Prüfe before using it.
            return pXMLKonfiguration.DeSerialisiere<FIBUExportKonfigurationSage200DebiKoreOLE>();
        }
        #endregion
    }
}
