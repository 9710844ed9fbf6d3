namespace Cytanex.TimeSafeLeistungserfassung.Properties {
    public partial class Strings {
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Anzeigen ähnelt.
        /// </summary>
        public static string OrganisationAnzeigen {
            get {
                return ResourceManager.GetString("OrganisationAnzeigen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Organisation löschen ähnelt.
        /// </summary>
        public static string OrganisationLöschen {
            get {
                return ResourceManager.GetString("OrganisationLöschen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bitte beachten Sie, dass die zugehörigen Kontakte der Organisation aktualisiert werden ähnelt.
        /// </summary>
        public static string OrganisationMeldungAdressübernahme {
            get {
                return ResourceManager.GetString("OrganisationMeldungAdressübernahme", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Organisationseinheit ähnelt.
        /// </summary>
        public static string Organisationseinheit {
            get {
                return ResourceManager.GetString("Organisationseinheit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Organisationseinheit löschen ähnelt.
        /// </summary>
        public static string OrganisationseinheitLöschen {
            get {
                return ResourceManager.GetString("OrganisationseinheitLöschen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Organisationen selektieren ähnelt.
        /// </summary>
        public static string OrganisationSelektieren {
            get {
                return ResourceManager.GetString("OrganisationSelektieren", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ORMException löschen ähnelt.
        /// </summary>
        public static string ORMExceptionLöschen {
            get {
                return ResourceManager.GetString("ORMExceptionLöschen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ort ähnelt.
        /// </summary>
        public static string Ort {
            get {
                return ResourceManager.GetString("Ort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Die Timesafe-Kategorien in den Outlook-Einstellungen werden entfernt ähnelt.
        /// </summary>
        public static string OutlookAlleKategorienLöschen {
            get {
                return ResourceManager.GetString("OutlookAlleKategorienLöschen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Hinweis: &lt;br&gt;Die im Timesafe erfassten Zeiteinträge der eingegebenen SAL-Logins werden mit dem Outlook Kalender im angemeldeten Windows-Login synchronisiert ähnelt.
        /// </summary>
        public static string OutlookInfoLogins {
            get {
                return ResourceManager.GetString("OutlookInfoLogins", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Outlook ist nicht installiert ähnelt.
        /// </summary>
        public static string OutlookIstNichtInstalliert {
            get {
                return ResourceManager.GetString("OutlookIstNichtInstalliert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bitte installieren Sie zuerst Outlook ähnelt.
        /// </summary>
        public static string OutlookNichtInstalliert {
            get {
                return ResourceManager.GetString("OutlookNichtInstalliert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Der Outlookordner {0} existiert nicht in Outlook. ähnelt.
        /// </summary>
        public static string OutlookOrdnerExistiertNicht {
            get {
                return ResourceManager.GetString("OutlookOrdnerExistiertNicht", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Information ähnelt.
        /// </summary>
        public static string OutlookStatusInformation {
            get {
                return ResourceManager.GetString("OutlookStatusInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Synchronisieren ähnelt.
        /// </summary>
        public static string OutlookStatusSynchronisieren {
            get {
                return ResourceManager.GetString("OutlookStatusSynchronisieren", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Synchronisation wird abgebrochen ähnelt.
        /// </summary>
        public static string OutlookSynchronisationAbgebrochen {
            get {
                return ResourceManager.GetString("OutlookSynchronisationAbgebrochen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bitte geben Sie die entsprechenden Timesafe-Logins ein ähnelt.
        /// </summary>
        public static string OutlookSynchronisationLoginsNichtIdentisch {
            get {
                return ResourceManager.GetString("OutlookSynchronisationLoginsNichtIdentisch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Öffentlichkeit ähnelt.
        /// </summary>
        public static string OutlookSynchronisationÖffentlich {
            get {
                return ResourceManager.GetString("OutlookSynchronisationÖffentlich", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ohne ähnelt.
        /// </summary>
        public static string OutlookSynchronisationOhne {
            get {
                return ResourceManager.GetString("OutlookSynchronisationOhne", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Outlook ist in Ihrer Arbeitsstation nicht installiert ähnelt.
        /// </summary>
        public static string OutlookSynchronisationOutlookNichtInstalliert {
            get {
                return ResourceManager.GetString("OutlookSynchronisationOutlookNichtInstalliert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Privat ähnelt.
        /// </summary>
        public static string OutlookSynchronisationPrivat {
            get {
                return ResourceManager.GetString("OutlookSynchronisationPrivat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ihr Passwort wurde erfolgreich geändert ähnelt.
        /// </summary>
        public static string PasswortErfolgreichGeändert {
            get {
                return ResourceManager.GetString("PasswortErfolgreichGeändert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Pauschale ähnelt.
        /// </summary>
        public static string Pauschale {
            get {
                return ResourceManager.GetString("Pauschale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Pauschale löschen ähnelt.
        /// </summary>
        public static string PauschaleLöschen {
            get {
                return ResourceManager.GetString("PauschaleLöschen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Pauschalen ähnelt.
        /// </summary>
        public static string Pauschalen {
            get {
                return ResourceManager.GetString("Pauschalen", resourceCulture);
            }
        }
        
        public static string PdfArchivNichtDefiniert {
            get {
                return ResourceManager.GetString("PdfArchivNichtDefiniert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ablageverzeichnis für die PDF-Dateien der erzeugten Rechnungen definieren. ähnelt.
        /// </summary>
        public static string PdfArchivVerzeichnisDefinieren {
            get {
                return ResourceManager.GetString("PdfArchivVerzeichnisDefinieren", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kein Zugriff auf das Ablageverzeichnis für die PDF-Dateien der erzeugten Rechnungen. ähnelt.
        /// </summary>
        public static string PdfArchivVerzeichnisKeinZugriff {
            get {
                return ResourceManager.GetString("PdfArchivVerzeichnisKeinZugriff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Einstellung in mandant_einstell fehlerhaft. ähnelt.
        /// </summary>
        public static string PdfArchivVerzeichnisMandantEinstellungFehlerhaft {
            get {
                return ResourceManager.GetString("PdfArchivVerzeichnisMandantEinstellungFehlerhaft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Das Ablageverzeichnis für die PDF-Dateien der erzeugten Rechnungen wurde noch nicht definiert. ähnelt.
        /// </summary>
        public static string PdfArchivVerzeichnisNichtDefiniert {
            get {
                return ResourceManager.GetString("PdfArchivVerzeichnisNichtDefiniert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Das Ablageverzeichnis für die PDF-Dateien der erzeugten Rechnungen existiert nicht mehr. ähnelt.
        /// </summary>
        public static string PdfArchivVerzeichnisNichtVorhanden {
            get {
                return ResourceManager.GetString("PdfArchivVerzeichnisNichtVorhanden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Per Datum ähnelt.
        /// </summary>
        public static string PerDatum {
            get {
                return ResourceManager.GetString("PerDatum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Per Datum selektieren ähnelt.
        /// </summary>
        public static string PerDatumSelektieren {
            get {
                return ResourceManager.GetString("PerDatumSelektieren", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Periode ähnelt.
        /// </summary>
        public static string Periode {
            get {
                return ResourceManager.GetString("Periode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die PK-Nr.&lt;br/&gt; PK-Nr. des selektierten Kontaktes ähnelt.
        /// </summary>
        public static string PKNrKontaktDefiniert {
            get {
                return ResourceManager.GetString("PKNrKontaktDefiniert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die PK-Nr. des selektierten Kontaktes ähnelt.
        /// </summary>
        public static string PKNrKontaktDefiniertVonOrgVerwenden {
            get {
                return ResourceManager.GetString("PKNrKontaktDefiniertVonOrgVerwenden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die PK.-Nr. fehlt, Organisation wie Person leer.&lt;br/&gt; ähnelt.
        /// </summary>
        public static string PKNrKontaktUndefiniertKeineOrg {
            get {
                return ResourceManager.GetString("PKNrKontaktUndefiniertKeineOrg", resourceCulture);
            }
        }
        
        public static string PKNrKontaktUndefiniertOrgDefiniert {
            get {
                return ResourceManager.GetString("PKNrKontaktUndefiniertOrgDefiniert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die PK.-Nr.&lt;br/&gt;des selektierten Kontaktes fehlt und Firma ist leer ähnelt.
        /// </summary>
        public static string PKNrKontaktUndefiniertOrgUndefiniert {
            get {
                return ResourceManager.GetString("PKNrKontaktUndefiniertOrgUndefiniert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Plugin löschen ähnelt.
        /// </summary>
        public static string PluginLöschen {
            get {
                return ResourceManager.GetString("PluginLöschen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Projektteam hinzugefügt ähnelt.
        /// </summary>
        public static string PojektTeamHinzugefügt {
            get {
                return ResourceManager.GetString("PojektTeamHinzugefügt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Produktregistration ist ungültig ähnelt.
        /// </summary>
        public static string ProduktRegistrationUngültig {
            get {
                return ResourceManager.GetString("ProduktRegistrationUngültig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Programm wird beendet ähnelt.
        /// </summary>
        public static string ProgrammWirdBeendet {
            get {
                return ResourceManager.GetString("ProgrammWirdBeendet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Projekt ähnelt.
        /// </summary>
        public static string Projekt {
            get {
                return ResourceManager.GetString("Projekt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sollen die Aufträge für alle Helfer des Projektes deaktiviert werden? ähnelt.
        /// </summary>
        public static string ProjektAbschliessenHonoraraufträgeDeaktivieren {
            get {
                return ResourceManager.GetString("ProjektAbschliessenHonoraraufträgeDeaktivieren", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bitte beachten Sie, dass beim Entfernen des Abschlussdatums der Status nicht änderen ähnelt.
        /// </summary>
        public static string ProjektAbschlussdatumEntfernen {
            get {
                return ResourceManager.GetString("ProjektAbschlussdatumEntfernen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bitte beachten Sie, dass beim Setzen des Abschlussdatums der Status auf &apos;Abgeschlossen&apos; gesetzt wird ähnelt.
        /// </summary>
        public static string ProjektAbschlussdatumSetzen {
            get {
                return ResourceManager.GetString("ProjektAbschlussdatumSetzen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Projektansichten ähnelt.
        /// </summary>
        public static string ProjektAnsichten {
            get {
                return ResourceManager.GetString("ProjektAnsichten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kunde und Projektname im Projektbaum und in Projektgruppen darstellen, das Leistungserfassungsprogramm muss neu gestartet werden ähnelt.
        /// </summary>
        public static string ProjektbaumDarstellungKundeUndProjekt {
            get {
                return ResourceManager.GetString("ProjektbaumDarstellungKundeUndProjekt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nur den Projektname im Projektbaum und in Projektgruppen darstellen, das Leistungserfassungsprogramm muss neu gestartet werden ähnelt.
        /// </summary>
        public static string ProjektbaumDarstellungProjekt {
            get {
                return ResourceManager.GetString("ProjektbaumDarstellungProjekt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nur den Projektnamen im Projektbaum in Projektgruppen, aber Kundenname bei Suchtreffer darstellen, das Leistungserfassungsprogramm muss neu gestartet werden ähnelt.
        /// </summary>
        public static string ProjektbaumDarstellungProjektMitKundenname {
            get {
                return ResourceManager.GetString("ProjektbaumDarstellungProjektMitKundenname", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sie verfügen nicht über die erforderliche Berechtigung, um diesen Bericht zu bearbeiten. ähnelt.
        /// </summary>
        public static string ProjektBerichtFehlendeBerechtigung {
            get {
                return ResourceManager.GetString("ProjektBerichtFehlendeBerechtigung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Dokumentennamen ähnelt.
        /// </summary>
        public static string ProjektDokumenteGruppierung {
            get {
                return ResourceManager.GetString("ProjektDokumenteGruppierung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Projektdokument löschen ähnelt.
        /// </summary>
        public static string ProjektDokumentLöschen {
            get {
                return ResourceManager.GetString("ProjektDokumentLöschen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mindestens ein Dokument wurde nicht gefunden. ähnelt.
        /// </summary>
        public static string ProjektDokumentNichtGefunden {
            get {
                return ResourceManager.GetString("ProjektDokumentNichtGefunden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Alle Dateien ähnelt.
        /// </summary>
        public static string ProjektDokumentSelektionAlleDateien {
            get {
                return ResourceManager.GetString("ProjektDokumentSelektionAlleDateien", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Freie Felder übernehmen, überschreibt die übernommenen Werte des Kunden ähnelt.
        /// </summary>
        public static string ProjektDuplizierenFreieFelderÜbernehmen {
            get {
                return ResourceManager.GetString("ProjektDuplizierenFreieFelderÜbernehmen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Projekte ähnelt.
        /// </summary>
        public static string Projekte {
            get {
                return ResourceManager.GetString("Projekte", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ertragskonto im Projekt übernehmen ähnelt.
        /// </summary>
        public static string ProjektErtragskontoÜbernehmen {
            get {
                return ResourceManager.GetString("ProjektErtragskontoÜbernehmen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Budgetierter Aufwand ähnelt.
        /// </summary>
        public static string ProjektExplorerFinanzenBudgetAufwand {
            get {
                return ResourceManager.GetString("ProjektExplorerFinanzenBudgetAufwand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Budgetierter Ertrag ähnelt.
        /// </summary>
        public static string ProjektExplorerFinanzenBudgetErtrag {
            get {
                return ResourceManager.GetString("ProjektExplorerFinanzenBudgetErtrag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Budgetierter Gewinn ähnelt.
        /// </summary>
        public static string ProjektExplorerFinanzenBudgetGewinn {
            get {
                return ResourceManager.GetString("ProjektExplorerFinanzenBudgetGewinn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die (Kopie) ähnelt.
        /// </summary>
        public static string ProjektExplorerKopie {
            get {
                return ResourceManager.GetString("ProjektExplorerKopie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Total Tätigkeiten ähnelt.
        /// </summary>
        public static string ProjektExplorerTätigkeitenGridControllingEintragTotalBeschreibung {
            get {
                return ResourceManager.GetString("ProjektExplorerTätigkeitenGridControllingEintragTotalBeschreibung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tätigkeiten übernehmen ähnelt.
        /// </summary>
        public static string ProjektFlagProduktivÜbernehmenTätigkeiten {
            get {
                return ResourceManager.GetString("ProjektFlagProduktivÜbernehmenTätigkeiten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zeiteinträge übernehmen ähnelt.
        /// </summary>
        public static string ProjektFlagProduktivÜbernehmenZeiteinträge {
            get {
                return ResourceManager.GetString("ProjektFlagProduktivÜbernehmenZeiteinträge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Projektgruppe ähnelt.
        /// </summary>
        public static string Projektgruppe {
            get {
                return ResourceManager.GetString("Projektgruppe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Die Projektgruppe wird in ein normales Projekt mit den selben Eigenschaften konvertiert, ohne die Tätigkeiten und Fakturen zu ändern. ähnelt.
        /// </summary>
        public static string ProjektgruppeInProjektKonvertieren {
            get {
                return ResourceManager.GetString("ProjektgruppeInProjektKonvertieren", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Eine Projektgruppe mit wenigstens einer Tätigkeit, einem Zeiteintrag oder einer Faktura kann nicht in ein Projekt konvertiert werden. ähnelt.
        /// </summary>
        public static string ProjektgruppeInProjektKonvertierenNichtMöglich {
            get {
                return ResourceManager.GetString("ProjektgruppeInProjektKonvertierenNichtMöglich", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Projektgruppe löschen ähnelt.
        /// </summary>
        public static string ProjektgruppeLöschen {
            get {
                return ResourceManager.GetString("ProjektgruppeLöschen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Projektgruppentätigkeit ähnelt.
        /// </summary>
        public static string ProjektgruppeTätigkeit {
            get {
                return ResourceManager.GetString("ProjektgruppeTätigkeit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Keine Projektbezeichnung ähnelt.
        /// </summary>
        public static string ProjektKeineBezeichnung {
            get {
                return ResourceManager.GetString("ProjektKeineBezeichnung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Keine Projektnummer ähnelt.
        /// </summary>
        public static string ProjektKeineNummer {
            get {
                return ResourceManager.GetString("ProjektKeineNummer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kein Erstellungsdatum ähnelt.
        /// </summary>
        public static string ProjektKeinErstelldatum {
            get {
                return ResourceManager.GetString("ProjektKeinErstelldatum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kein Kontakt gewählt ähnelt.
        /// </summary>
        public static string ProjektKeinKontakt {
            get {
                return ResourceManager.GetString("ProjektKeinKontakt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Projekt löschen ähnelt.
        /// </summary>
        public static string ProjektLöschen {
            get {
                return ResourceManager.GetString("ProjektLöschen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Akonto löschen ähnelt.
        /// </summary>
        public static string ProjektLöschenAkonto {
            get {
                return ResourceManager.GetString("ProjektLöschenAkonto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Aufgaben löschen ähnelt.
        /// </summary>
        public static string ProjektLöschenAufgaben {
            get {
                return ResourceManager.GetString("ProjektLöschenAufgaben", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Honorare löschen ähnelt.
        /// </summary>
        public static string ProjektLöschenHonorare {
            get {
                return ResourceManager.GetString("ProjektLöschenHonorare", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Materialleistungen löschen ähnelt.
        /// </summary>
        public static string ProjektLöschenMaterialleistungen {
            get {
                return ResourceManager.GetString("ProjektLöschenMaterialleistungen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Pauschalleistungen löschen ähnelt.
        /// </summary>
        public static string ProjektLöschenPauschalleistungen {
            get {
                return ResourceManager.GetString("ProjektLöschenPauschalleistungen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Spesenleistungen löschen ähnelt.
        /// </summary>
        public static string ProjektLöschenSpesenleistungen {
            get {
                return ResourceManager.GetString("ProjektLöschenSpesenleistungen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zeitleistungen löschen ähnelt.
        /// </summary>
        public static string ProjektLöschenZeitleistungen {
            get {
                return ResourceManager.GetString("ProjektLöschenZeitleistungen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Stundensatz des Projektmitarbeiters ändern ähnelt.
        /// </summary>
        public static string ProjektMitarbeiterStundensatzÄndern {
            get {
                return ResourceManager.GetString("ProjektMitarbeiterStundensatzÄndern", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Der gleiche Mitarbeiter wird bereits in der Mitarbeiterliste geführt ähnelt.
        /// </summary>
        public static string ProjektmitgliedschaftDerselbeMitarbeiter {
            get {
                return ResourceManager.GetString("ProjektmitgliedschaftDerselbeMitarbeiter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Es wurde noch kein Mitarbeiter selektiert ähnelt.
        /// </summary>
        public static string ProjektmitgliedschaftKeinMitarbeiterSelektiert {
            get {
                return ResourceManager.GetString("ProjektmitgliedschaftKeinMitarbeiterSelektiert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Projekt MWSt des Kunden ähnelt.
        /// </summary>
        public static string ProjektMWStDesKundenÜbernehmen {
            get {
                return ResourceManager.GetString("ProjektMWStDesKundenÜbernehmen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Projekt MWSt-Schlüssel nach Debitorenposition ähnelt.
        /// </summary>
        public static string ProjektMWStSchlüsselÜbernehmen {
            get {
                return ResourceManager.GetString("ProjektMWStSchlüsselÜbernehmen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sind Sie sicher, dass Sie den Ordner {0} löschen möchten? ähnelt.
        /// </summary>
        public static string ProjektOrderLöschen {
            get {
                return ResourceManager.GetString("ProjektOrderLöschen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sind Sie sicher, dass Sie den Ordner {0} mit allen Dokumenten löschen möchten? ähnelt.
        /// </summary>
        public static string ProjektOrderUndDokumenteLöschen {
            get {
                return ResourceManager.GetString("ProjektOrderUndDokumenteLöschen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ordner- und Dateinamen ähnelt.
        /// </summary>
        public static string ProjektOrdnerGruppierung {
            get {
                return ResourceManager.GetString("ProjektOrdnerGruppierung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mindestens ein Ordner wurde nicht gefunden. ähnelt.
        /// </summary>
        public static string ProjektOrdnerNichtGefunden {
            get {
                return ResourceManager.GetString("ProjektOrdnerNichtGefunden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Alle Dokumente werden IMMER in den Ordner &quot;10 Offen&quot; geladen. ähnelt.
        /// </summary>
        public static string ProjektOrdnerSelektionHinweis {
            get {
                return ResourceManager.GetString("ProjektOrdnerSelektionHinweis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Rundung im Projekt übernehmen ähnelt.
        /// </summary>
        public static string ProjektRundungsartÜbernehmen {
            get {
                return ResourceManager.GetString("ProjektRundungsartÜbernehmen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Projektselektion bitte wählen ähnelt.
        /// </summary>
        public static string ProjektselektionBitteWählen {
            get {
                return ResourceManager.GetString("ProjektselektionBitteWählen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Das Projekt ist weder in Spesen- noch in Materialbuchungsart ähnelt.
        /// </summary>
        public static string ProjektSelektionHinweisSpesenMaterial {
            get {
                return ResourceManager.GetString("ProjektSelektionHinweisSpesenMaterial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Das Projekt ist weder in Zeit- noch in Pauschalenbuchungsart ähnelt.
        /// </summary>
        public static string ProjektSelektionHinweisZeit {
            get {
                return ResourceManager.GetString("ProjektSelektionHinweisZeit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Abgeschlossen ähnelt.
        /// </summary>
        public static string ProjektStatusAbgeschlossen {
            get {
                return ResourceManager.GetString("ProjektStatusAbgeschlossen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Aktiv ähnelt.
        /// </summary>
        public static string ProjektStatusAktiv {
            get {
                return ResourceManager.GetString("ProjektStatusAktiv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Aktiv ODER Intern ähnelt.
        /// </summary>
        public static string ProjektStatusAktivODERIntern {
            get {
                return ResourceManager.GetString("ProjektStatusAktivODERIntern", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Aktiv UND Abgeschlossen ähnelt.
        /// </summary>
        public static string ProjektStatusAktivUndAbgeschlossen {
            get {
                return ResourceManager.GetString("ProjektStatusAktivUndAbgeschlossen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Aktiv UND Intern nicht möglich ähnelt.
        /// </summary>
        public static string ProjektStatusAktivUndIntern {
            get {
                return ResourceManager.GetString("ProjektStatusAktivUndIntern", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Archiviert ähnelt.
        /// </summary>
        public static string ProjektStatusArchiviert {
            get {
                return ResourceManager.GetString("ProjektStatusArchiviert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Intern ähnelt.
        /// </summary>
        public static string ProjektStatusIntern {
            get {
                return ResourceManager.GetString("ProjektStatusIntern", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Offeriert ähnelt.
        /// </summary>
        public static string ProjektStatusOfferiert {
            get {
                return ResourceManager.GetString("ProjektStatusOfferiert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Offeriert ODER Aktiv ODER Abgeschlossen ähnelt.
        /// </summary>
        public static string ProjektStatusOfferiertAktivODERAbgeschlossen {
            get {
                return ResourceManager.GetString("ProjektStatusOfferiertAktivODERAbgeschlossen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Offeriert ODER Aktiv ODER Intern ähnelt.
        /// </summary>
        public static string ProjektStatusOfferiertAktivODERIntern {
            get {
                return ResourceManager.GetString("ProjektStatusOfferiertAktivODERIntern", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Vorlage ähnelt.
        /// </summary>
        public static string ProjektStatusVorlage {
            get {
                return ResourceManager.GetString("ProjektStatusVorlage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Vorlage als Auswahl nicht ohne Löschberechtigung möglich ähnelt.
        /// </summary>
        public static string ProjektStatusVorlageNichtMöglich {
            get {
                return ResourceManager.GetString("ProjektStatusVorlageNichtMöglich", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Statuswechsel nicht möglich ähnelt.
        /// </summary>
        public static string ProjektStatusWechselNichtMöglich {
            get {
                return ResourceManager.GetString("ProjektStatusWechselNichtMöglich", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Projektstundensatz ähnelt.
        /// </summary>
        public static string Projektstundensatz {
            get {
                return ResourceManager.GetString("Projektstundensatz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Stundensatz der Benutzer in Zeiterfassung für die Auswahl im Projekt übernehmen ähnelt.
        /// </summary>
        public static string ProjektStundensatzÜbernahmeZeiteinträge {
            get {
                return ResourceManager.GetString("ProjektStundensatzÜbernahmeZeiteinträge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Projektstundensatz für die Auswahl im Benutzer übernehmen ähnelt.
        /// </summary>
        public static string ProjektStundensatzÜbernehmen {
            get {
                return ResourceManager.GetString("ProjektStundensatzÜbernehmen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Der Mitarbeiter wurde aus dem Projektteam entfernt ähnelt.
        /// </summary>
        public static string ProjektTeamEntfernt {
            get {
                return ResourceManager.GetString("ProjektTeamEntfernt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Projekttyp ähnelt.
        /// </summary>
        public static string Projekttyp {
            get {
                return ResourceManager.GetString("Projekttyp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Projekttyp löschen ähnelt.
        /// </summary>
        public static string ProjekttypLöschen {
            get {
                return ResourceManager.GetString("ProjekttypLöschen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Verrechnung Spesen aus Spesenbuchungen übernehmen ähnelt.
        /// </summary>
        public static string ProjektVerrechnungsartSpesenÜbernehmenSpesenleistungen {
            get {
                return ResourceManager.GetString("ProjektVerrechnungsartSpesenÜbernehmenSpesenleistungen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Verrechnung Zeit in Tätigkeiten übernehmen ähnelt.
        /// </summary>
        public static string ProjektVerrechnungsartZeitÜbernehmenTätigkeiten {
            get {
                return ResourceManager.GetString("ProjektVerrechnungsartZeitÜbernehmenTätigkeiten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Verrechnung Zeit für die Auswahl in Zeiterfassung übernehmen ähnelt.
        /// </summary>
        public static string ProjektVerrechnungsartZeitÜbernehmenZeiteinträge {
            get {
                return ResourceManager.GetString("ProjektVerrechnungsartZeitÜbernehmenZeiteinträge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Währung für das Projekt ändern ähnelt.
        /// </summary>
        public static string ProjektWährungÄndern {
            get {
                return ResourceManager.GetString("ProjektWährungÄndern", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sie haben keinen Kunden selektiert, sind Sie sicher, dass Sie trotzdem weiter fahren möchten? ähnelt.
        /// </summary>
        public static string ProjektWarnungKeinKunde {
            get {
                return ResourceManager.GetString("ProjektWarnungKeinKunde", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Projektzeit ähnelt.
        /// </summary>
        public static string Projektzeit {
            get {
                return ResourceManager.GetString("Projektzeit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zeiteinträge und Tätigkeiten des Projekts berechnen ähnelt.
        /// </summary>
        public static string ProjektZeiteinträgeStundensätzeNeuBerechnen {
            get {
                return ResourceManager.GetString("ProjektZeiteinträgeStundensätzeNeuBerechnen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die QR-Rechnung ähnelt.
        /// </summary>
        public static string QRRechnung {
            get {
                return ResourceManager.GetString("QRRechnung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die QR-Rechung Ausprägung ähnelt.
        /// </summary>
        public static string QRRechnungAusprägung {
            get {
                return ResourceManager.GetString("QRRechnungAusprägung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Achtung! Warnungen in QR-Rechung mit IBAN-Typ konvertieren. ähnelt.
        /// </summary>
        public static string QRRechnungAusprägungIBANTypWarnung {
            get {
                return ResourceManager.GetString("QRRechnungAusprägungIBANTypWarnung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zahlung mit gewöhnlichen Einzahlungsschein. ähnelt.
        /// </summary>
        public static string QRRechnungInfotextNON {
            get {
                return ResourceManager.GetString("QRRechnungInfotextNON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mit dem QR-Einzahlungsschein zahlen. ähnelt.
        /// </summary>
        public static string QRRechnungInfotextQRR {
            get {
                return ResourceManager.GetString("QRRechnungInfotextQRR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mit dem QR-Einzahlungsschein oder ISO 11649 strukturierter Creditor Reference. ähnelt.
        /// </summary>
        public static string QRRechnungInfotextSCOR {
            get {
                return ResourceManager.GetString("QRRechnungInfotextSCOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ACHTUNG! IBAN für QR-Rechnung ohne Referenz. ähnelt.
        /// </summary>
        public static string QRRechnungmitIBANohneReferenz {
            get {
                return ResourceManager.GetString("QRRechnungmitIBANohneReferenz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die IBAN für QR-Rechnung mit SCOR-Verfahren mit ISO 11649 Creditor Reference ähnelt.
        /// </summary>
        public static string QRRechnungmitIBANundCreditorReferenceSCOR {
            get {
                return ResourceManager.GetString("QRRechnungmitIBANundCreditorReferenceSCOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die QR-IBAN für QR-Rechnung mit QR-Referenz ähnelt.
        /// </summary>
        public static string QRRechnungmitQRIBANundQRReferenzQRR {
            get {
                return ResourceManager.GetString("QRRechnungmitQRIBANundQRReferenzQRR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die QR-Rechnung mit QR-Einzahlungsschein Schweizer Spezifikation vollständig ausfüllen für die Validierung ähnelt.
        /// </summary>
        public static string QRRechnungValidierung {
            get {
                return ResourceManager.GetString("QRRechnungValidierung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mit dem QR-Einzahlungsschein zahlen.
        ///Mit dem QR-Einzahlungsschein oder ISO 11649 strukturierter Creditor Reference.
        ///Zahlung mit gewöhnlichen Einzahlungsschein. ähnelt.
        /// </summary>
        public static string QRRechnungValidierungaktiv {
            get {
                return ResourceManager.GetString("QRRechnungValidierungaktiv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bei der Validierung der QR-Rechnung sind folgende Fehlermeldungen aufgetreten: ähnelt.
        /// </summary>
        public static string QRRechnungValidierungFehlerAufgetreten {
            get {
                return ResourceManager.GetString("QRRechnungValidierungFehlerAufgetreten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Projekt und Rechnungstotalbetrag muss zwischen 0.01 und 999&apos;999&apos;999.99 sein. ähnelt.
        /// </summary>
        public static string QRRechnungValidierungFehlerBetrag {
            get {
                return ResourceManager.GetString("QRRechnungValidierungFehlerBetrag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Das Feld &apos;Land&apos; muss umbedingt ausgefüllt werden, diese finden Sie im Kontakt unter &apos;Kommunikation&apos; oder in der Rechnung unter &apos;Rechnungsadresse&apos; bzw. &apos;Zahlbar durch&apos;. ähnelt.
        /// </summary>
        public static string QRRechnungValidierungFehlerKontoZahlbarAnLand {
            get {
                return ResourceManager.GetString("QRRechnungValidierungFehlerKontoZahlbarAnLand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Firmenname oder Personenname muss ausgefüllt werden für &apos;Zahlbar an&apos; und &apos;Rechnungsadresse&apos;. ähnelt.
        /// </summary>
        public static string QRRechnungValidierungFehlerKontoZahlbarAnName {
            get {
                return ResourceManager.GetString("QRRechnungValidierungFehlerKontoZahlbarAnName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Das Feld &apos;Ort&apos; muss umbedingt ausgefüllt werden, diese finden Sie im Kontakt unter &apos;Kommunikation&apos; oder in der Rechnung unter &apos;Rechnungsadresse&apos;. ähnelt.
        /// </summary>
        public static string QRRechnungValidierungFehlerKontoZahlbarAnOrt {
            get {
                return ResourceManager.GetString("QRRechnungValidierungFehlerKontoZahlbarAnOrt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Das Feld &apos;PLZ&apos; muss umbedingt ausgefüllt werden, diese finden Sie im Kontakt unter &apos;Kommunikation&apos; oder in der Rechnung unter &apos;Rechnungsadresse&apos;. ähnelt.
        /// </summary>
        public static string QRRechnungValidierungFehlerKontoZahlbarAnPLZ {
            get {
                return ResourceManager.GetString("QRRechnungValidierungFehlerKontoZahlbarAnPLZ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die QR-IBAN muss bei QR-Rechnungen zwingend angegeben werden. ähnelt.
        /// </summary>
        public static string QRRechnungValidierungFehlerKontoZahlbarAnQRIBANIBAN {
            get {
                return ResourceManager.GetString("QRRechnungValidierungFehlerKontoZahlbarAnQRIBANIBAN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die QR-IBAN ist ungültig. ähnelt.
        /// </summary>
        public static string QRRechnungValidierungFehlerKontoZahlbarAnQRIBANIBANUngültig {
            get {
                return ResourceManager.GetString("QRRechnungValidierungFehlerKontoZahlbarAnQRIBANIBANUngültig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Länder bei &apos;Zahlbar durch&apos; wird nur unterstützt, falls die Länder &apos;Schweiz&apos; oder &apos;Liechtenstein&apos; sind. ähnelt.
        /// </summary>
        public static string QRRechnungValidierungFehlerZahlbarDurchLand {
            get {
                return ResourceManager.GetString("QRRechnungValidierungFehlerZahlbarDurchLand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Firmenname oder Personenname muss ausgefüllt werden für &apos;Zahlbar durch&apos;. ähnelt.
        /// </summary>
        public static string QRRechnungValidierungFehlerZahlbarDurchName {
            get {
                return ResourceManager.GetString("QRRechnungValidierungFehlerZahlbarDurchName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Postleitzahl und Ort muss im Kontakt unter &apos;Kommunikation&apos; bzw. Rechnung unter &apos;Rechnungsadresse&apos; oder &apos;Zahlbar Durch&apos; ausgefüllt werden. ähnelt.
        /// </summary>
        public static string QRRechnungValidierungFehlerZahlbarDurchPLZOrt {
            get {
                return ResourceManager.GetString("QRRechnungValidierungFehlerZahlbarDurchPLZOrt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Für die QR-Rechnung Feld ähnelt.
        /// </summary>
        public static string QRRechnungValidierungFeld {
            get {
                return ResourceManager.GetString("QRRechnungValidierungFeld", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ist zwingend ausgefüllt werden ähnelt.
        /// </summary>
        public static string QRRechnungValidierungFeldIstZwingend {
            get {
                return ResourceManager.GetString("QRRechnungValidierungFeldIstZwingend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die nicht in einem gültigen Bereich (z.B. 0.01 - 999&apos;999&apos;999.99) ähnelt.
        /// </summary>
        public static string QRRechnungValidierungFeldWertNichtInGültigemBereich {
            get {
                return ResourceManager.GetString("QRRechnungValidierungFeldWertNichtInGültigemBereich", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Qr-Rechnung Validierung Meldungen ähnelt.
        /// </summary>
        public static string QRRechnungValidierungMeldung {
            get {
                return ResourceManager.GetString("QRRechnungValidierungMeldung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Für das Feld &apos;Projekt&apos; gilt ähnelt.
        /// </summary>
        public static string QRRechnungValidierungProjekt {
            get {
                return ResourceManager.GetString("QRRechnungValidierungProjekt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Für das Feld &apos;Rechnung&apos; gilt ähnelt.
        /// </summary>
        public static string QRRechnungValidierungRechnung {
            get {
                return ResourceManager.GetString("QRRechnungValidierungRechnung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bei der Validierung der QR-Rechnung sind folgende Warnungen aufgetreten ähnelt.
        /// </summary>
        public static string QRRechnungValidierungWarnungenAufgetreten {
            get {
                return ResourceManager.GetString("QRRechnungValidierungWarnungenAufgetreten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Quellcode ähnelt.
        /// </summary>
        public static string Quellcode {
            get {
                return ResourceManager.GetString("Quellcode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Quellcode in der Zwischenablage ähnelt.
        /// </summary>
        public static string QuellcodeZwischenablage {
            get {
                return ResourceManager.GetString("QuellcodeZwischenablage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Rechnung ähnelt.
        /// </summary>
        public static string Rechnung {
            get {
                return ResourceManager.GetString("Rechnung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Die Rechnung {0} wurde erfolgreich erstellt ähnelt.
        /// </summary>
        public static string RechnungAusVorschauErfolgreichErstellt {
            get {
                return ResourceManager.GetString("RechnungAusVorschauErfolgreichErstellt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Rechnung vor dem Fakturieren bearbeiten ähnelt.
        /// </summary>
        public static string RechnungBearbeitenImRechnungsvorschlag {
            get {
                return ResourceManager.GetString("RechnungBearbeitenImRechnungsvorschlag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die In der Rechnungspositionsübersicht oder im Rechnungsvorschlag Debitorenpositionen wurde die Rechnungsnummer geändert. ähnelt.
        /// </summary>
        public static string RechnungBelegNrGeändertMeldung {
            get {
                return ResourceManager.GetString("RechnungBelegNrGeändertMeldung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bezahlt ähnelt.
        /// </summary>
        public static string RechnungenBetragTotalBezahlt {
            get {
                return ResourceManager.GetString("RechnungenBetragTotalBezahlt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Total inkl. MWSt. ähnelt.
        /// </summary>
        public static string RechnungenBetragTotalInklMWSt {
            get {
                return ResourceManager.GetString("RechnungenBetragTotalInklMWSt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Offen ähnelt.
        /// </summary>
        public static string RechnungenBetragTotalOffen {
            get {
                return ResourceManager.GetString("RechnungenBetragTotalOffen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Debitorenpositionen drucken ähnelt.
        /// </summary>
        public static string RechnungenDrucken {
            get {
                return ResourceManager.GetString("RechnungenDrucken", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Die Rechnung kann für diese Druckvorschau nicht verwendet werden. Rechnungsnummer=&quot;{0}&quot; und Totalbetrag=&quot;{1}&quot; ähnelt.
        /// </summary>
        public static string RechnungenDruckvorschauDefinitionNichtKompatibel {
            get {
                return ResourceManager.GetString("RechnungenDruckvorschauDefinitionNichtKompatibel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Debitorenpositionen löschen ähnelt.
        /// </summary>
        public static string RechnungenLöschen {
            get {
                return ResourceManager.GetString("RechnungenLöschen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Die Rechnung &quot;{0}&quot; existiert nicht mehr. Bitte schliessen Sie die Folgefenster und aktualisieren Sie das Hauptfenster. ähnelt.
        /// </summary>
        public static string RechnungExistiertNichtMehr {
            get {
                return ResourceManager.GetString("RechnungExistiertNichtMehr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die nicht verbucht ähnelt.
        /// </summary>
        public static string RechnungFibuStatusNichtVerbucht {
            get {
                return ResourceManager.GetString("RechnungFibuStatusNichtVerbucht", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die verbucht ähnelt.
        /// </summary>
        public static string RechnungFibuStatusVerbucht {
            get {
                return ResourceManager.GetString("RechnungFibuStatusVerbucht", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Debitorenposition löschen ähnelt.
        /// </summary>
        public static string RechnungLöschen {
            get {
                return ResourceManager.GetString("RechnungLöschen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ACHTUNG! Die Debitorenposition wurde als E-Rechnung eingereicht. Soll diese wirklich gelöscht werden? ähnelt.
        /// </summary>
        public static string RechnungLöschenAlsERechnungEingereicht {
            get {
                return ResourceManager.GetString("RechnungLöschenAlsERechnungEingereicht", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Die Debitorenposition wurde als Faktura in der FIBU verbucht und kann nicht gelöscht werden! ähnelt.
        /// </summary>
        public static string RechnungLöschenVerbuchtInFIBU {
            get {
                return ResourceManager.GetString("RechnungLöschenVerbuchtInFIBU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Rechnungsadresse ähnelt.
        /// </summary>
        public static string Rechnungsadresse {
            get {
                return ResourceManager.GetString("Rechnungsadresse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wollen Sie das PDF-Ablageverzeichnis für alle Rechnungen anlegen? ähnelt.
        /// </summary>
        public static string RechnungsArchivdateienErzeugen {
            get {
                return ResourceManager.GetString("RechnungsArchivdateienErzeugen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Rechnungsdruck-Definition ähnelt.
        /// </summary>
        public static string RechnungsdruckDefinition {
            get {
                return ResourceManager.GetString("RechnungsdruckDefinition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Die Rechnung verwendet die alte Rechnungsdruck-Definition. Bitte öffnen Sie die bestehende Druckvorschau und speichern es im neuen Format ab ähnelt.
        /// </summary>
        public static string RechnungsdruckDefinitionAlt {
            get {
                return ResourceManager.GetString("RechnungsdruckDefinitionAlt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Für die Rechnungsdruck-Definition Blatt-Infos &quot;{0}&quot; ist diesem Export kein Drucker zugeordnet. ähnelt.
        /// </summary>
        public static string RechnungsdruckDefinitionBlattKeinDruckerDefiniert {
            get {
                return ResourceManager.GetString("RechnungsdruckDefinitionBlattKeinDruckerDefiniert", resourceCulture);
            }
        }
        
        public static string RechnungsdruckDefinitionErsetzenErfolgreich {
            get {
                return ResourceManager.GetString("RechnungsdruckDefinitionErsetzenErfolgreich", resourceCulture);
            }
        }
        
        public static string RechnungsdruckDefinitionErsetzenKeineOptionenSelektiert {
            get {
                return ResourceManager.GetString("RechnungsdruckDefinitionErsetzenKeineOptionenSelektiert", resourceCulture);
            }
        }
        
        public static string RechnungsdruckDefinitionErsetzenKeineRechnungsdruckDefinitionSelektiert {
            get {
                return ResourceManager.GetString("RechnungsdruckDefinitionErsetzenKeineRechnungsdruckDefinitionSelektiert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nicht alle selektierten Layout-Felder können in die gewählte Rechnungsdruck-Definition übertragen werden, soll zu der anderen Rechnungsdruck-Definition gewechselt werden? ähnelt.
        /// </summary>
        public static string RechnungsdruckDefinitionErsetzenNichtKompatibel {
            get {
                return ResourceManager.GetString("RechnungsdruckDefinitionErsetzenNichtKompatibel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Druckvorschau-Definition aktualisieren ähnelt.
        /// </summary>
        public static string RechnungsdruckDefinitionErsetzenTitel {
            get {
                return ResourceManager.GetString("RechnungsdruckDefinitionErsetzenTitel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Rechnungsdruck-Definition löschen ähnelt.
        /// </summary>
        public static string RechnungsdruckDefinitionLöschen {
            get {
                return ResourceManager.GetString("RechnungsdruckDefinitionLöschen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Für die Rechnungsdruck-Definition Druckdefinition wurde kein Blatt definiert. ähnelt.
        /// </summary>
        public static string RechnungsdruckDefinitionSelektionsDialogKeinBlattDefiniert {
            get {
                return ResourceManager.GetString("RechnungsdruckDefinitionSelektionsDialogKeinBlattDefiniert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Es wurde noch keine Rechnungsdruckdefinition selektiert. ähnelt.
        /// </summary>
        public static string RechnungsdruckDefinitionSelektionsDialogKeineRechnungsDruckDefinitionSelektiert {
            get {
                return ResourceManager.GetString("RechnungsdruckDefinitionSelektionsDialogKeineRechnungsDruckDefinitionSelektiert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Da der Benutzer nicht bei Reportpath, Applikation &quot;Timesafe&quot; oder Modul &quot;DRUCK&quot; berechtigt ist, wird für den Rechnungsdruck der Standarddrucker verwendet. ähnelt.
        /// </summary>
        public static string RechnungsDruckDruckerNichtVerfügbar {
            get {
                return ResourceManager.GetString("RechnungsDruckDruckerNichtVerfügbar", resourceCulture);
            }
        }
    }
}
