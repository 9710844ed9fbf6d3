/*
 * Collects application-wide fixed values in one static class: login and service identifiers, path
 * and URL building blocks, date formats, colours, numeric limits and many enums. Properties
 * recompute their value on every get, while static readonly and plain static fields are set once
 * when the type is initialized. Many enums mix explicitly numbered members with later members that
 * have no explicit number. The compiler gives those the next value after the previous member, so
 * their numbers depend on their position.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Common
{
    public static class Konstanten
    {
        public const string AdminBenutzername = "Administrator";
        public const string AdminPasswort = "<ADMIN_PASSWORD>";
        public const string StandardWebsericeSecurityIDTimeSafeZeiterfassungAPI = "<WEBSERVICE_SECURITY_ID>";
        public const string AttributGruppeKategorien = "Kategorien";

        /// <summary>
        /// Der Pfad in das Verzeichnis mit den persönlichen Einstellungen für diese Anwendung und den angemeldeten Benutzer.
        /// </summary>
        public static string DateipfadPersönlicheEinstellungen
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Application.ProductName); }
        }

        /// <summary>
        /// The values are explicit and have gaps, such as 10, 15 to 17, and 19 to 20. Casting an
        /// integer from one of the gaps gives a value with no name, which ToString prints as a
        /// number.
        /// </summary>
        public enum Systemeinstellung
        {
            Systemsprache = 1,
            FerientätigkeitID = 2,
            SollarbeitszeitProWoche = 3,
            AnzahlArbeitstageProWoche = 4,
            BevorzugterArbeitsmodus = 5,
            ZeiteinträgeKonsolidieren = 6,
            InterneStundensatzMitarbeiter = 7,
            ExternerStundensatzMitarbeiter = 8,
            StandardBerechtigungsFlags = 9,
            Arbeitstage = 11,
            Stammwährung = 12,
            StandardMWSTSchlüssel = 13,
            StandardErtragskonto = 14,
            StandardZahlungskondition = 18,
            FristNachMahnung = 21,
            FerienanspruchBei100Prozent = 22,
            BerichteAusrichtungLogo = 24,
            BerichteLogo = 25,
            BerichteRandLinks = 27,
            BerichteRandRechts = 28,
            BerichteRandOben = 29,
            BerichteRandUnten = 30,
            SQLSuperUserPasswort = 31,
            Systemstart = 32,
            Version = 46,
            PfadProjektOrdnerUndDokumente = 56,
            IntervallPendenzenprüfungInMinuten = 57,
            URLSupportanfragen = 58,
            StandardRechnungsDruckdefinition = 59,
            ZeiteintragRundungsschrittInMinuten = 61,
            ZeiteintragRundungsart = 62,
            Journalisierungsdatum = 63,
            StandardRechnungsstatus = 67,
            JournalisierungsdatumUmbuchen = 68,
            URLKnowledgebase = 69,
            DBSicherungsIntervall = 70,
            BerichteStyleSheet = 71,
            BerichtNrAnzeigen = 72,
            RundungsartRechnungen = 73,
            FIBUExportFormat = 75,
            /// <summary>
            /// Gibt an, ob für Rechnungen ein PDF-Archiv in der Datenbank verwendet wird.
            /// </summary>
            PdfArchiv = 76,
            /// <summary>
            /// Gibt an, ob bei der Berechnung der Beträge-Eigenschaften von Rechnungen der Einzahlungsschein berücksichtigt wird.
            /// </summary>
            PdfArchivEinzahlungsschein = 77,
            /// <summary>
            /// From here to 283 the values mostly rise by one, but numbers are still assigned
            /// explicitly. New settings therefore need their own explicit value rather than relying
            /// on position.
            /// </summary>
            SearchCH_API_Url = 78,
            SearchCH_API_Schlüssel = 79,
            SearchCH_API_Schlüssel_Url = 80,
            SearchCH_API_AnzahlResultate = 81,
            TSZ_Url = 82,
            ExcelExportNurFürAdministratoren = 83,
            RechnungsdatumVorschlag = 84,
            NeueVerbindungVonMitTauschen = 85,
            PdfArchivDateisystemAktivUndPfad = 86,
            PdfArchivDateisystemDeleteDatei = 87,
            ProjektbaumDarstellung = 88,
            TimeSafeLeistungserfassungREST_API_TokenSecret = 89,
            PdfDateiformatUndLevel = 90,
            /// <summary>
            /// Gibt an, ob bereits bearbeitbare Projekte aus der Liste aller Projekte selektierbar sind, welche noch nicht freigegeben sind (offeriert wurden).
            /// </summary>
            ZeigeOfferierteProjekteInLeistungserfassung = 91,
            /// <summary>
            /// This member shares its name with the nested enum
            /// Konstanten.BerichteKompatibilitätsmodus. The two are unrelated: one is a settings
            /// key and the other is a mode type.
            /// </summary>
            BerichteKompatibilitätsmodus = 92,
            QuellenTypZeitinformationen = 93,
            TimeSafeZeiterfassungREST_API_WebserviceSecurityID = 94,
            /// <summary>
            /// Gibt die Vorlage mit Platzhaltern an, welche zur generischen Befüllung von PDF-Archivdateien verwendet wird.
            /// </summary>
            DateinamenvorlagePdfArchivdateien = 95,
            /// <summary>
            /// Gibt die Vorlage mit Platzhaltern an, welche zur generischen Befüllung von E-Rechnungen-Anhängen verwendet wird.
            /// </summary>
            DateinanmenvorlageERechnungAnhänge = 96,
            VorlageEMailAktivitätBetreffÄnderungZuständigkeit = 97,
            VorlageEMailAktivitätTextÄnderungZuständigkeit = 98,
            VorlageEMailBetreffAktivitätErledigt = 99,
            VorlageEMailTextAktivitätErledigt = 100,
            AuthProviderTSLAktiv = 101,
            AuthProviderActiveDirectoryAktiv = 102,
            AuthProviderEntraIDAktiv = 103,
            AuthProviderEntraIDAnwendungsID = 104,
            AuthProviderEntraIDVerzeichnisID = 105,
            AuthProviderEntraGeheimnis = 106,
            AuthProviderEntraZertifikatFingerabdruck = 107,
            // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
            Ausfuehrungspasswort,
            DateOfLastIndexStatisticUpdate,
            DateOfLastStatisticUpdate,
        }

        /// <summary>
        /// Returns the same fixed negative value on every call. Because it is a property and not a
        /// const, it cannot be used in a case label or an attribute argument.
        /// </summary>
        public static int AlleID
        {
            get { return -9999; }
        }

        /// <summary>
        /// Differs from AlleID by one, so the two can be told apart when stored in the same integer
        /// field.
        /// </summary>
        public static int KeineID
        {
            get { return -9998; }
        }

        /// <summary>
        /// The GUID string is parsed again on each get. The results compare equal by value, not by
        /// reference.
        /// </summary>
        public static Guid AlleUniqueidentifier
        {
            get { return new Guid("324CD1F5-50A4-46EB-A74A-54D17772B8FE"); }
        }

        public static string DateiNameBedienungsanleitung
        {
            get { return "Bedienungsanleitung.pdf"; }
        }

        /// <summary>
        /// Custom .NET DateTime format strings. "ddd" is the culture's abbreviated weekday name and
        /// "HH" is the 24-hour clock, so the output depends on the culture used for formatting.
        /// </summary>
        public static class DatumsFormat
        {
            public static string VollesFormatMitWochenTag
            {
                get { return "ddd, dd.MM.yyyy"; }
            }

            public static string VollesFormatMitWochenTagMitStundenMinuten
            {
                get { return "ddd, dd.MM.yyyy HH:mm"; }
            }

            public static string VollesFormatMitWochenTagMitStundenMinutenSekunden
            {
                get { return "ddd, dd.MM.yyyy HH:mm:ss"; }
            }

            public static string DatumKompakt
            {
                get { return "dd.MM.yyyy"; }
            }

            public static string DatumKompaktMitStundenMinutenSekunden
            {
                // Unlike DatumKompakt, this uses a two-digit year (yy).
                get { return "dd.MM.yy HH:mm:ss"; }
            }

            public static string StundenMinutenSekunden
            {
                get { return "HH:mm:ss"; }
            }

            public static string StundenMinuten
            {
                get { return "HH:mm"; }
            }
        }

        /// <summary>
        /// These are static readonly fields, not const. Referencing assemblies therefore read them
        /// at run time instead of compiling the values in.
        /// </summary>
        public static class SQLServerKonstanten
        {
            public static readonly string SqlLoginAdminSqlServer = "sa";

            public static readonly string SqlLoginAdminAzureSql = "DBAdmin";

            public static readonly string SqlLoginTimeSafeUserDefault = "TimeSafe_usr";

            public static readonly string PasswortTimeSafeDefault = "<SQL_USER_PASSWORD>";
            public static readonly string MasterDatenbankName = "master";
            public static readonly string DatenbankenSchemaName = "Databases";
            public static readonly string SpaltenNameDatenbankName = "database_name";
            public static readonly string AzureSqlFQDN = "database.windows.net";
        }

        /// <summary>
        /// A mutable public static field, not a const, so its value can be changed at run time for
        /// the whole process.
        /// </summary>
        public static int AuflösungBildFallsUndefiniertInDpi = 96;

        /// <summary>
        /// Evaluated once at type initialization, unlike DateipfadPersönlicheEinstellungen, which
        /// reads Application.ProductName on every get.
        /// </summary>
        public static string ProduktName = Application.ProductName;

        public enum ProduktID
        {
            DesktopClient = 1,
            OfflineClient = 2,
            WebClient = 3,
            Personaleinsatzplanung = 4
        }

        /// <summary>
        /// Named System.Drawing colours. Each field refers to the same Color value for the lifetime
        /// of the process.
        /// </summary>
        public static readonly Color AktiverFilterBackColor = Color.Orange;
        public static readonly Color AktivitätÜberfälligForeColor = Color.Red;
        public static readonly Color AktivitätErledigtForeColor = Color.Gray;
        /// <summary>
        /// Color.FromArgb with three arguments creates a fully opaque colour (alpha 255).
        /// </summary>
        public static readonly Color AppStyleControlBackColor = Color.FromArgb(216, 232, 245);
        public static readonly Color AppStyleFilterHooverBackColor = Color.FromArgb(255, 252, 220);

        /// <summary>
        /// VonBis and Dauer are 1 and 2. The implicit members that follow are 3 (Arbeitstag) to 6
        /// (ZeiterfassungMitProjektzeit).
        /// </summary>
        public enum Arbeitsmodus
        {
            VonBis = 1,
            Dauer = 2,
            // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
            Arbeitstag,
            Erweitert,
            NormalArbeiten,
            ZeiterfassungMitProjektzeit,
        }

        /// <summary>
        /// Only here and in BerichteKompatibilitätsmodus do the explicit values start at 0 without
        /// a later implicit tail.
        /// </summary>
        public enum LineareVerteilungDerZeitAufgrund
        {
            DauerVerrechenbar = 0,
            Stundensatz = 1
        }

        /// <summary>
        /// Has the same names and values as Mehrwertsteuerverrechnung, but the two are separate
        /// types, so converting between them needs a cast through the integer.
        /// </summary>
        public enum MWSTVerrechnung
        {
            Vereinbart = 1,
            Vereinnahmt = 2
        }

        public enum Verbuchungsart
        {
            Hauptbuch = 1,
            Nebenbuch = 2
        }

        /// <summary>
        /// After MaterialleistungenNachDatum (3), the implicit members get 4, 5 and 6. OK stays 0.
        /// </summary>
        public enum ResultatAustrittsdatumPrüfung
        {
            OK = 0,
            ZeitleistungenNachDatum = 1,
            SpesenleistungenNachDatum = 2,
            MaterialleistungenNachDatum = 3,
            // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
            WürdeMaterialeinträgeLöschen,
            WürdeSpeseneinträgeLöschen,
            WürdeZeiteinträgeLöschen,
        }

        /// <summary>
        /// The implicit members are 3 to 5. Erfolgreich is therefore a value distinct from OK (0).
        /// </summary>
        public enum ResultatMahnungVersand
        {
            OK = 0,
            RechnungenOhneMahnung = 1,
            KeineBerichtsDefinitionMahnung = 2,
            // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
            Erfolgreich,
            MahnstufeNichtErfolgt,
            MahnungSVorlageNichtVorhanden,
        }

        /// <summary>
        /// After ManuelleDefinition (2), the implicit members are 3 (AndereProjektadresse) to 6
        /// (Organisation).
        /// </summary>
        public enum RechnungadresseQuelle
        {
            Kunde = 0,
            AndereAdresse = 1,
            ManuelleDefinition = 2,
            // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
            AndereProjektadresse,
            DirektProjekt,
            ManuellProjekt,
            Organisation,
        }

        /// <summary>
        /// KommtGeht has no explicit value and follows Fortsetzen as 3.
        /// </summary>
        public enum Stempelfunktion
        {
            Undefiniert = 0,
            Starten = 1,
            Fortsetzen = 2,
            // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
            KommtGeht,
        }

        /// <summary>
        /// NeinIdentischeOrganisation follows NeinHatProjekte as 5. Only Ja and
        /// JaNeuenKontaktSelektieren have names that start with Ja.
        /// </summary>
        public enum OrganisationsWechselMöglich
        {
            Ja = 0,
            JaNeuenKontaktSelektieren = 1,
            NeinKeineNeueOrganisation = 2,
            NeinKeinKontaktFürProjektÜbergabe = 3,
            NeinHatProjekte = 4,
            // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
            NeinIdentischeOrganisation,
        }

        /// <summary>
        /// AusLayout is -1, so code that treats 0 as the lowest mode must allow for a negative
        /// value.
        /// </summary>
        public enum BerichteKompatibilitätsmodus
        {
            AusLayout = -1,
            GDI = 0,
            CrossPlatform = 1
        }

        /// <summary>
        /// Version380 is 2, so the implicit members run from 3 (BerichtsdefinitionVeraltet) to 8
        /// (Rechnungsbehandlung), following their textual order across both comment groups.
        /// </summary>
        public enum RechnungsdruckDefinitionKompatibilität
        {
            Alle = 0,
            NextGeneration = 1,
            Version380 = 2,
            // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
            BerichtsdefinitionVeraltet,
            KompletteLiterung,
            VerwaisteBlätter,
            Vor1400,
            // Weitere Werte, wie sie die Oberfläche (012/013/001) verwendet:
            MassendatenNutzen,
            Rechnungsbehandlung,
        }

        /// <summary>
        /// The versions are numbered so that a later version has a larger value. Relational
        /// operators on the enum therefore compare versions, for example v1400 &gt; v380. v13 is
        /// the lowest named version.
        /// </summary>
        public enum DbVersion
        {
            Ungültig = 0,
            v13 = 13,
            v100 = 100,
            v101 = 101,
            v102 = 102,
            v103 = 103,
            v104 = 104,
            v105 = 105,
            v110 = 110,
            v200 = 200,
            v210 = 210,
            v211 = 211,
            v220 = 220,
            v300 = 300,
            v301 = 301,
            v302 = 302,
            v310 = 310,
            v320 = 320,
            v321 = 321,
            v330 = 330,
            v340 = 340,
            v350 = 350,
            v360 = 360,
            v370 = 370,
            v380 = 380,
            v1400 = 1400,
            v1401 = 1401,
            v1500 = 1500,
            v1510 = 1510,
            v1511 = 1511,
            v1600 = 1600,
            v1610 = 1610,
            v1611 = 1611,
            v1620 = 1620,
            v1621 = 1621,
            v1622 = 1622,
            v1630 = 1630,
            v1700 = 1700,
            v1701 = 1701,
            v1702 = 1702,
            v1800 = 1800,
            v1801 = 1801,
            v1810 = 1810,
            v1820 = 1820,
            v1821 = 1821,
            v1822 = 1822,
            v1830 = 1830,
            v1831 = 1831,
            v1832 = 1832,
            v1833 = 1833,
            v1834 = 1834,
            v1900 = 1900,
            v1901 = 1901,
            v1902 = 1902,
            v1903 = 1903,
            v2000 = 2000,
            v2001 = 2001,
            v2002 = 2002,
            v2003 = 2003,
            v2004 = 2004,
            v2005 = 2005,
            v2006 = 2006,
            v2007 = 2007,
            v2008 = 2008,
            v2009 = 2009,
            v2100 = 2100,
            v2101 = 2101,
            v2102 = 2102,
            v2103 = 2103,
            v2104 = 2104,
            v2110 = 2110,
            v2120 = 2120,
            v2130 = 2130,
            v2200 = 2200,
            v2201 = 2201,
            v2202 = 2202,
            v2203 = 2203,
            v2210 = 2210,
            v2211 = 2211,
            v2300 = 2300,
            v2301 = 2301,
            v2310 = 2310,
            v2400 = 2400,
            v2401 = 2401,
            v2402 = 2402,
            v2403 = 2403,
            v2500 = 2500,
            v2501 = 2501,
            v2600 = 2600,
            v2601 = 2601,
            v2602 = 2602,
            v2610 = 2610
        }

        /// <summary>
        /// A separate type whose values 400 to 433 fall between DbVersion.v380 and DbVersion.v1400.
        /// Casting one of them to DbVersion gives an unnamed value, and only 380 exists in both
        /// enums.
        /// </summary>
        public enum DbVersionv38Kompatibel
        {
            v380 = 380,
            v400 = 400,
            v410 = 410,
            v420 = 420,
            v421 = 421,
            v422 = 422,
            v430 = 430,
            v431 = 431,
            v432 = 432,
            v433 = 433
        }

        /// <summary>
        /// A decimal literal with seven integer digits and two decimal places.
        /// </summary>
        public static decimal MaximalbetragSpesenMaterial = 9999999.99m;
        public static int FunktionsstufenSortierungsIndexMinimalWert = 0;
        public static int FunktionsstufenSortierungsIndexMaximalWert = 999999;
        /// <summary>
        /// Two separate limits, one per type and use and one overall. Neither value is derived from
        /// the other in the code shown.
        /// </summary>
        public static int MaxAnzahlFreiDefinierbareFelderProTypUndVerwendung = 4;
        public static int MaxAnzahlFreierFelder = 48;
        public static int ZahlungskonditionFrist = 30;
        /// <summary>
        /// URI Http-Protokoll für Zuweisung der URL.
        /// </summary>
        public static string URLProtokolHTTP = "http://";
        /// <summary>
        /// URI Https-Protokoll für Zuweisung der URL.
        /// </summary>
        public static string URLProtokolHTTPS = "https://";
        /// <summary>
        /// URI Mailto-Protokoll für Zuweisung der URL.
        /// </summary>
        public static string URLProtokollMail = "mailto:";
        /// <summary>
        /// URI Tel-Protokoll für Zuweisung der URL.
        /// </summary>
        public static string URLProtokollTelefon = "tel:";
        /// <summary>
        /// URL-Abschnitt / Parameter für den API-Schlüssel.
        /// </summary>
        public static string URLParameterKey = "key=";
        /// <summary>
        /// URL-Trennzeichen für Parameterreihung.
        /// </summary>
        public static string URLSyntaxUND = "&";
        /// <summary>
        /// URL-Abschnitt / Parameter für die Produktversion.
        /// </summary>
        public static string URLParameterVersion = "version=";
        /// <summary>
        /// URL-Abschnitt / Parameter für das Produkt.
        /// </summary>
        public static string URLParameterProdukt = "produkt=";
        /// <summary>
        /// Produktname.
        /// </summary>
        public static string URLParameterProduktWert = "TimeSafe Leistungserfassung";
        /// <summary>
        /// URL-Abschnitt / Parameter für den Mitarbeiternamen. 
        /// </summary>
        public static string URLParameterMitarbeiterName = "name=";
        /// <summary>
        /// URL-Abschnitt / Parameter für den Mitarbeiternachnamen.
        /// </summary>
        public static string URLParameterMitarbeiterNachname = "nachname=";
        /// <summary>
        /// URL-Abschnitt / Parameter für den Mitarbeitervornamen.
        /// </summary>
        public static string URLParameterMitarbeiterVorname = "vorname=";
        /// <summary>
        /// URL-Abschnitt / Parameter für den Mandantenname.
        /// </summary>
        public static string URLParameterFirma = "firma=";
        /// <summary>
        /// URL-Abschnitt / Parameter für die EMail-Adresse des Mitarbeiters.
        /// </summary>
        public static string URLParameterMitarbeiterMail = "email=";
        /// <summary>
        /// URL-Abschnitt / Parameter für die Telefonnummer des Mitarbeiters.
        /// </summary>
        public static string URLParameterMitarbeiterPhone = "telefon=";
        /// <summary>
        /// URL-Abschnitt / Parameter für den Suchtext.
        /// </summary>
        public static string URLParameterSearch = "search=";
        /// <summary>
        /// URL-Abschnitt / Parameter für die ID der vorausgewählten Suchergebnismeldung.
        /// </summary>
        public static string URLParameterEntry = "entry=";
        /// <summary>
        /// Rebuilt on each get. The properties below it build their paths by appending segments to
        /// this base.
        /// </summary>
        public static string URLTimeSafeCH { get { return "https://hersteller.example"; } }
        public static string URLTimeSafeLeistungserfassung { get { return Konstanten.URLTimeSafeCH + "/leistungserfassung"; } }
        public static string URLOnlineDokumentation { get { return Konstanten.URLTimeSafeLeistungserfassung + "/dokumentation"; } }
        private static string URLSupport { get { return Konstanten.URLTimeSafeCH + "/support"; } }
        public static string URLOnlineSupport { get { return Konstanten.URLSupport + "/online-support"; } }
        /// <summary>
        /// These static readonly fields are computed once at type initialization. They call the
        /// URLSupport property and not a field, so their position in the file does not affect the
        /// result.
        /// </summary>
        public static readonly string URLSupportanfrage = Konstanten.URLSupport + "/supportanfrage";
        public static readonly string UrlKnowledgeBase = Konstanten.URLSupport + "/knowledge-base";
        public static readonly string KnowledgeBaseTagsLeistungserfassung = "tags=leistungserfassung";
        /// <summary>
        /// Unlike the properties above, this field and the ones just before it are fixed once the
        /// type has been initialized.
        /// </summary>
        public static readonly string URLDownloadLink = Konstanten.URLTimeSafeCH + "/download-link";
        /// <summary>
        /// In Tagen. Das Sicherungsintervall der DB wird mit diesem Intervall abgeglichen. Liegt zwischen der letzten Sicherung der DB und dem aktuellen Datum mehr Tage, wird ein Warnhinweis angezeigt.
        /// </summary>
        public static int? DBSicherungsIntervallInTagen = 7;
        /// <summary>
        /// A new DateTime is created on each get. It is midnight with DateTimeKind.Unspecified.
        /// </summary>
        public static DateTime DatumInitialisierung { get { return new DateTime(2000, 1, 1); } }
        /// <summary>
        /// After Inaktiv (2), the implicit members are ModusMenu 3, SelectiertAngezeigt 4 and
        /// Standard 5.
        /// </summary>
        public enum StammdatenStatus
        {
            Alle = 0,
            Aktiv = 1,
            Inaktiv = 2,
            // Weitere Werte, wie sie die Oberfläche (012/013/001) verwendet:
            ModusMenu,
            SelectiertAngezeigt,
            Standard,
        }

        /// <summary>
        /// After AkontoBrutto (5), the implicit members are Abdecken 6 to Vorausgezahlt 11.
        /// </summary>
        public enum AkontoTyp
        {
            Alle = 0,
            Rechnung = 1,
            Gutschrift = 2,
            AkontoTotal = 3,
            AkontoNetto = 4,
            AkontoBrutto = 5,
            // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
            Abdecken,
            Akontorechnung,
            Fakturaabzug,
            Teilerlösrechnung,
            Unbekannt,
            Vorausgezahlt,
        }

        public enum BerichtLogoAusrichtung
        {
            Links = 1,
            Rechts = 2
        }      

        /// <summary>
        /// Kopieren has no explicit value and follows Löschen as 4.
        /// </summary>
        public enum Operation
        {
            Neu = 0,
            Lesen = 1,
            Ändern = 2,
            Löschen = 3,
            // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
            Kopieren,
        }

        /// <summary>
        /// The implicit members BerichtsdefinitionVeraltet and DruckerNichtMitBerichtKompatibel are
        /// 4 and 5.
        /// </summary>
        public enum ResultatDruckerDefinitionPrüfung
        {
            OK = 0,
            InkompatibleDefinitionen = 1,
            UndefinierteDrucker = 2,
            NichtVerfügbareDrucker = 3,
            // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
            BerichtsdefinitionVeraltet,
            DruckerNichtMitBerichtKompatibel,
        }

        /// <summary>
        /// OK is 4, so the implicit members run from EnthältNurEinenText 5 to Valide 9. Valide and
        /// OK are different values.
        /// </summary>
        public enum FormelValidierung
        {
            KeineFormelVorhanden = 0,
            UngültigSyntaxOderWiederholungen = 1,
            UngültigReihenfolge = 2,
            UngültigZahl = 3,
            OK = 4,
            // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
            EnthältNurEinenText,
            InvaliderFormeltext,
            InvaliderPlatzhalter,
            InvaliderText,
            Valide,
        }

        /// <summary>
        /// After SelektierterSchlüssel (2), the implicit members are Nein 3, NichtAnwendbar 4 and
        /// Nicht_Anzeigen 5.
        /// </summary>
        public enum MwStVerwendung
        {
            StammdatenSchlüssel = 0,
            KeineMehrwertsteuer = 1,
            SelektierterSchlüssel = 2,
            // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
            Nein,
            NichtAnwendbar,
            // Weitere Werte, wie sie die Oberfläche (012/013/001) verwendet:
            Nicht_Anzeigen,
        }
        /// <summary>
        /// SearchCH is 6, so the implicit members run from Kontakte 7 to NurImAktuellenProjekt 11,
        /// across both comment groups.
        /// </summary>
        public enum Suchbereich
        {
            Alles = 1,
            Adressen = 2,
            Projekte = 3,
            Rechnungen = 4,
            Mitarbeiter = 5,
            SearchCH = 6,
            // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
            Kontakte,
            MA_GP,
            // Weitere Werte, wie sie die Oberfläche (012/013/001) verwendet:
            Anfang_Wörter,
            Leistungen,
            NurImAktuellenProjekt,
        }
        /// <summary>
        /// Wildcard patterns that match files by extension. JPG and JPEG are separate entries
        /// because each pattern matches only its own extension.
        /// </summary>
        public static string FilterelementAlleBMP = "*.bmp";
        public static string FilterelementAlleGIF = "*.gif";
        public static string FilterelementAlleJPG = "*.jpg";
        public static string FilterelementAlleJPEG = "*.jpeg";
        public static string FilterelementAllePNG = "*.png";
        public static string FilterelementAlleICO = "*.ico";
        public static string FilterelementAlleEMF = "*.emf";
        public static string FilterelementAlleWMF = "*.wmf";

        /// <summary>
        /// Vereinbart and Vereinnahmt repeat MWSTVerrechnung's values 1 and 2. The implicit members
        /// follow as 3 (Bruttoverbuchung) to 10 (Verbucht_DecimalUSCulture).
        /// </summary>
        public enum Mehrwertsteuerverrechnung
        {
            Vereinbart = 1,
            Vereinnahmt = 2,
            // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
            Bruttoverbuchung,
            KeineEigeneBuchung,
            Keine_gem,
            Nettoverrechnung,
            Verbuchung_auf_MWST_Konto_im_Gegenkonto,
            ÜberBuchung,
            Verbucht,
            Verbucht_DecimalUSCulture,
        }

        /// <summary>
        /// Plain PDF versions use 0 to 6, and the archive and accessibility variants use 11 to 19.
        /// Values 7 to 10 have no name.
        /// </summary>
        public enum PdfVersion
        {
            Pdf11 = 0,
            Pdf12 = 1,
            Pdf13 = 2,
            Pdf14 = 3,
            Pdf15 = 4,
            Pdf16 = 5,
            Pdf17 = 6,
            PDFA1b = 11,
            PDFA1a = 12,
            PDFA2b = 13,
            PDFA2u = 14,
            PDFA2a = 15,
            PDFA3b = 16,
            PDFA3u = 17,
            PDFA3a = 18,
            PDFUA1 = 19,
            // Weitere Werte, wie sie die Geschäftslogik (017) verwendet:
            V11,
            V12,
            V13,
            V14,
            V15,
            V16,
            V17,
        }
    }
}
