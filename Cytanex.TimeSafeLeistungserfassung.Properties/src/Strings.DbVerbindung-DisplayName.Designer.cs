namespace Cytanex.TimeSafeLeistungserfassung.Properties {
    public partial class Strings {
        
        public static string DbVerbindungVerbindungstestErfolgreich {
            get {
                return ResourceManager.GetString("DbVerbindungVerbindungstestErfolgreich", resourceCulture);
            }
        }
        
        public static string DbVerbindungVerbindungstestErfolgreichAberKeineTimeSafeDB {
            get {
                return ResourceManager.GetString("DbVerbindungVerbindungstestErfolgreichAberKeineTimeSafeDB", resourceCulture);
            }
        }
        
        public static string DbVerbindungVerfügbarkeitPrüfen {
            get {
                return ResourceManager.GetString("DbVerbindungVerfügbarkeitPrüfen", resourceCulture);
            }
        }
        
        public static string DemoschlüsselMaximaleAnzahlLeistungen {
            get {
                return ResourceManager.GetString("DemoschlüsselMaximaleAnzahlLeistungen", resourceCulture);
            }
        }
        
        public static string DemoschlüsselNichtLimitiert {
            get {
                return ResourceManager.GetString("DemoschlüsselNichtLimitiert", resourceCulture);
            }
        }
        
        public static string DemoVersion {
            get {
                return ResourceManager.GetString("DemoVersion", resourceCulture);
            }
        }
        
        public static object DescriptionAttributeAbacusExportiereZahlungskondition {
            get {
                return ResourceManager.GetObject("DescriptionAttributeAbacusExportiereZahlungskondition", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeAbacusOffsetBelege {
            get {
                return ResourceManager.GetString("DescriptionAttributeAbacusOffsetBelege", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeAbacusOffsetKunden {
            get {
                return ResourceManager.GetString("DescriptionAttributeAbacusOffsetKunden", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeAnzeigeWert_de {
            get {
                return ResourceManager.GetString("DescriptionAttributeAnzeigeWert_de", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeAnzeigeWert_en {
            get {
                return ResourceManager.GetString("DescriptionAttributeAnzeigeWert_en", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeAnzeigeWert_fr {
            get {
                return ResourceManager.GetString("DescriptionAttributeAnzeigeWert_fr", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeArtDerMWSTVerrechnung {
            get {
                return ResourceManager.GetString("DescriptionAttributeArtDerMWSTVerrechnung", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeBananaBHWechselkursAusTimeSafe {
            get {
                return ResourceManager.GetString("DescriptionAttributeBananaBHWechselkursAusTimeSafe", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeBelegNr {
            get {
                return ResourceManager.GetString("DescriptionAttributeBelegNr", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeBelegNrVerändernUm {
            get {
                return ResourceManager.GetString("DescriptionAttributeBelegNrVerändernUm", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeBuchungspräfix {
            get {
                return ResourceManager.GetString("DescriptionAttributeBuchungspräfix", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeDateiNachExportAnzeigen {
            get {
                return ResourceManager.GetString("DescriptionAttributeDateiNachExportAnzeigen", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeDateiName {
            get {
                return ResourceManager.GetString("DescriptionAttributeDateiName", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeDateiNameAbacusKunden {
            get {
                return ResourceManager.GetString("DescriptionAttributeDateiNameAbacusKunden", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeErstellePersonenkonto {
            get {
                return ResourceManager.GetString("DescriptionAttributeErstellePersonenkonto", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeHtmlNachricht {
            get {
                return ResourceManager.GetString("DescriptionAttributeHtmlNachricht", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeIstAktiv {
            get {
                return ResourceManager.GetString("DescriptionAttributeIstAktiv", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeKostenstellenNr {
            get {
                return ResourceManager.GetString("DescriptionAttributeKostenstellenNr", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeKostenträgerBuchung {
            get {
                return ResourceManager.GetString("DescriptionAttributeKostenträgerBuchung", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeMailkontoAngemeldenBenutzer {
            get {
                return ResourceManager.GetString("DescriptionAttributeMailkontoAngemeldenBenutzer", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeMailkontoAngemeldenBenutzerMSGraphOAuth {
            get {
                return ResourceManager.GetString("DescriptionAttributeMailkontoAngemeldenBenutzerMSGraphOAuth", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeMailserver {
            get {
                return ResourceManager.GetString("DescriptionAttributeMailserver", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeMailserverAbsenderAdresse {
            get {
                return ResourceManager.GetString("DescriptionAttributeMailserverAbsenderAdresse", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeMailserverAbsenderName {
            get {
                return ResourceManager.GetString("DescriptionAttributeMailserverAbsenderName", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeMailserverAnwendungsID {
            get {
                return ResourceManager.GetString("DescriptionAttributeMailserverAnwendungsID", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeMailserverBenutzername {
            get {
                return ResourceManager.GetString("DescriptionAttributeMailserverBenutzername", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeMailserverPasswort {
            get {
                return ResourceManager.GetString("DescriptionAttributeMailserverPasswort", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeMailserverPort {
            get {
                return ResourceManager.GetString("DescriptionAttributeMailserverPort", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeMailserverVerzeichnisID {
            get {
                return ResourceManager.GetString("DescriptionAttributeMailserverVerzeichnisID", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeMailvorlage {
            get {
                return ResourceManager.GetString("DescriptionAttributeMailvorlage", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeMandantNr {
            get {
                return ResourceManager.GetString("DescriptionAttributeMandantNr", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeNächsteFreieBelegNrRechnungen {
            get {
                return ResourceManager.GetString("DescriptionAttributeNächsteFreieBelegNrRechnungen", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeNächsteFreieBelegNrZahlungen {
            get {
                return ResourceManager.GetString("DescriptionAttributeNächsteFreieBelegNrZahlungen", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeNurDatenOhneBelegnummer {
            get {
                return ResourceManager.GetString("DescriptionAttributeNurDatenOhneBelegnummer", resourceCulture);
            }
        }
        
        public static string DescriptionAttributePasswortSage50Mandant {
            get {
                return ResourceManager.GetString("DescriptionAttributePasswortSage50Mandant", resourceCulture);
            }
        }
        
        public static string DescriptionAttributePfadSage50Mandant {
            get {
                return ResourceManager.GetString("DescriptionAttributePfadSage50Mandant", resourceCulture);
            }
        }
        
        public static string DescriptionAttributePFBenutzername {
            get {
                return ResourceManager.GetString("DescriptionAttributePFBenutzername", resourceCulture);
            }
        }
        
        public static string DescriptionAttributePFBillerID {
            get {
                return ResourceManager.GetString("DescriptionAttributePFBillerID", resourceCulture);
            }
        }
        
        public static string DescriptionAttributePFDownloadWebservice {
            get {
                return ResourceManager.GetString("DescriptionAttributePFDownloadWebservice", resourceCulture);
            }
        }
        
        public static string DescriptionAttributePFFälligkeitsdatumVergangenheit {
            get {
                return ResourceManager.GetString("DescriptionAttributePFFälligkeitsdatumVergangenheit", resourceCulture);
            }
        }
        
        public static string DescriptionAttributePFFälligkeitsdatumZukunft {
            get {
                return ResourceManager.GetString("DescriptionAttributePFFälligkeitsdatumZukunft", resourceCulture);
            }
        }
        
        public static string DescriptionAttributePFNetzwerkInterconnect {
            get {
                return ResourceManager.GetString("DescriptionAttributePFNetzwerkInterconnect", resourceCulture);
            }
        }
        
        public static string DescriptionAttributePFNetzwerkInterconnectID {
            get {
                return ResourceManager.GetString("DescriptionAttributePFNetzwerkInterconnectID", resourceCulture);
            }
        }
        
        public static string DescriptionAttributePFPasswort {
            get {
                return ResourceManager.GetString("DescriptionAttributePFPasswort", resourceCulture);
            }
        }
        
        public static string DescriptionAttributePFRechnungsdatumVergangenheit {
            get {
                return ResourceManager.GetString("DescriptionAttributePFRechnungsdatumVergangenheit", resourceCulture);
            }
        }
        
        public static string DescriptionAttributePFRechnungsdatumZukunft {
            get {
                return ResourceManager.GetString("DescriptionAttributePFRechnungsdatumZukunft", resourceCulture);
            }
        }
        
        public static string DescriptionAttributePFUploadWebservice {
            get {
                return ResourceManager.GetString("DescriptionAttributePFUploadWebservice", resourceCulture);
            }
        }
        
        public static string DescriptionAttributePFUriBusinessInterface {
            get {
                return ResourceManager.GetString("DescriptionAttributePFUriBusinessInterface", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeSage200DbBenutzer {
            get {
                return ResourceManager.GetString("DescriptionAttributeSage200DbBenutzer", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeSage200DbName {
            get {
                return ResourceManager.GetString("DescriptionAttributeSage200DbName", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeSage200DbPasswort {
            get {
                return ResourceManager.GetString("DescriptionAttributeSage200DbPasswort", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeSage200DebitorenadresseSprache {
            get {
                return ResourceManager.GetString("DescriptionAttributeSage200DebitorenadresseSprache", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeSage200DefinitiveBuchungen {
            get {
                return ResourceManager.GetString("DescriptionAttributeSage200DefinitiveBuchungen", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeSage200ErstelleDebitorenadresse {
            get {
                return ResourceManager.GetString("DescriptionAttributeSage200ErstelleDebitorenadresse", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeSage200KOREProjekt {
            get {
                return ResourceManager.GetString("DescriptionAttributeSage200KOREProjekt", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeSage200MandantKurzzeichen {
            get {
                return ResourceManager.GetString("DescriptionAttributeSage200MandantKurzzeichen", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeSage200MandantPeriode {
            get {
                return ResourceManager.GetString("DescriptionAttributeSage200MandantPeriode", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeSage200NächsteFreieBelegNrGutschriften {
            get {
                return ResourceManager.GetString("DescriptionAttributeSage200NächsteFreieBelegNrGutschriften", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeSage200NächsteFreieBelegNrRechnungen {
            get {
                return ResourceManager.GetString("DescriptionAttributeSage200NächsteFreieBelegNrRechnungen", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeSage200NächsteFreieBelegNrZahlungen {
            get {
                return ResourceManager.GetString("DescriptionAttributeSage200NächsteFreieBelegNrZahlungen", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeSage200ODBC {
            get {
                return ResourceManager.GetString("DescriptionAttributeSage200ODBC", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeSage200ProjektplanBezeichnung {
            get {
                return ResourceManager.GetString("DescriptionAttributeSage200ProjektplanBezeichnung", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeSage200ProjektplanNr {
            get {
                return ResourceManager.GetString("DescriptionAttributeSage200ProjektplanNr", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeSage200Währungskurse {
            get {
                return ResourceManager.GetString("DescriptionAttributeSage200Währungskurse", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeSaldosteuersätze {
            get {
                return ResourceManager.GetString("DescriptionAttributeSaldosteuersätze", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeSaldosteuersätzeAbacus {
            get {
                return ResourceManager.GetString("DescriptionAttributeSaldosteuersätzeAbacus", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeSchreibeBelegNrAbacus {
            get {
                return ResourceManager.GetString("DescriptionAttributeSchreibeBelegNrAbacus", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeSixPaynetBenutzername {
            get {
                return ResourceManager.GetString("DescriptionAttributeSixPaynetBenutzername", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeSixPaynetDocumentWebservice {
            get {
                return ResourceManager.GetString("DescriptionAttributeSixPaynetDocumentWebservice", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeSixPaynetKundenportal {
            get {
                return ResourceManager.GetString("DescriptionAttributeSixPaynetKundenportal", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeSixPaynetPasswort {
            get {
                return ResourceManager.GetString("DescriptionAttributeSixPaynetPasswort", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeSixPaynetPID {
            get {
                return ResourceManager.GetString("DescriptionAttributeSixPaynetPID", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeSortierindex {
            get {
                return ResourceManager.GetString("DescriptionAttributeSortierindex", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeSpaltenüberschriften {
            get {
                return ResourceManager.GetString("DescriptionAttributeSpaltenüberschriften", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeTechnischeInformation {
            get {
                return ResourceManager.GetString("DescriptionAttributeTechnischeInformation", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeTlsVerwenden {
            get {
                return ResourceManager.GetString("DescriptionAttributeTlsVerwenden", resourceCulture);
            }
        }
        
        public static string DescriptionAttributeTrennzeichen {
            get {
                return ResourceManager.GetString("DescriptionAttributeTrennzeichen", resourceCulture);
            }
        }
        
        public static string DescriptionTimeoutInMillisekunden {
            get {
                return ResourceManager.GetString("DescriptionTimeoutInMillisekunden", resourceCulture);
            }
        }
        
        public static string Dezember {
            get {
                return ResourceManager.GetString("Dezember", resourceCulture);
            }
        }
        
        public static string Differenz {
            get {
                return ResourceManager.GetString("Differenz", resourceCulture);
            }
        }
        
        public static string DifferenzZurIstzeit {
            get {
                return ResourceManager.GetString("DifferenzZurIstzeit", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeAbacusOffsetBelege {
            get {
                return ResourceManager.GetString("DisplayNameAttributeAbacusOffsetBelege", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeAbacusOffsetKunden {
            get {
                return ResourceManager.GetString("DisplayNameAttributeAbacusOffsetKunden", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeAnzeigeWert_de {
            get {
                return ResourceManager.GetString("DisplayNameAttributeAnzeigeWert_de", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeAnzeigeWert_en {
            get {
                return ResourceManager.GetString("DisplayNameAttributeAnzeigeWert_en", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeAnzeigeWert_fr {
            get {
                return ResourceManager.GetString("DisplayNameAttributeAnzeigeWert_fr", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeArtDerMWSTVerrechnung {
            get {
                return ResourceManager.GetString("DisplayNameAttributeArtDerMWSTVerrechnung", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeBananaBHDateiNachExportAnzeigen {
            get {
                return ResourceManager.GetString("DisplayNameAttributeBananaBHDateiNachExportAnzeigen", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeBananaBHWechselkursAusTimeSafe {
            get {
                return ResourceManager.GetString("DisplayNameAttributeBananaBHWechselkursAusTimeSafe", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeBelegNr {
            get {
                return ResourceManager.GetString("DisplayNameAttributeBelegNr", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeBelegNrVerändernUm {
            get {
                return ResourceManager.GetString("DisplayNameAttributeBelegNrVerändernUm", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeBuchungspräfix {
            get {
                return ResourceManager.GetString("DisplayNameAttributeBuchungspräfix", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeDateiNachExportAnzeigen {
            get {
                return ResourceManager.GetString("DisplayNameAttributeDateiNachExportAnzeigen", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeDateiName {
            get {
                return ResourceManager.GetString("DisplayNameAttributeDateiName", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeDateiNameAbacusKunden {
            get {
                return ResourceManager.GetString("DisplayNameAttributeDateiNameAbacusKunden", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeDatenbankID {
            get {
                return ResourceManager.GetString("DisplayNameAttributeDatenbankID", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeErstellePersonenkonto {
            get {
                return ResourceManager.GetString("DisplayNameAttributeErstellePersonenkonto", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeHtmlNachricht {
            get {
                return ResourceManager.GetString("DisplayNameAttributeHtmlNachricht", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeHtmlNachrichtMSGraphOAuth {
            get {
                return ResourceManager.GetString("DisplayNameAttributeHtmlNachrichtMSGraphOAuth", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeIstAktiv {
            get {
                return ResourceManager.GetString("DisplayNameAttributeIstAktiv", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeKostenstellenNr {
            get {
                return ResourceManager.GetString("DisplayNameAttributeKostenstellenNr", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeKostenträgerBuchung07 {
            get {
                return ResourceManager.GetString("DisplayNameAttributeKostenträgerBuchung07", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeKostenträgerBuchung08 {
            get {
                return ResourceManager.GetString("DisplayNameAttributeKostenträgerBuchung08", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeKostenträgerBuchung09 {
            get {
                return ResourceManager.GetString("DisplayNameAttributeKostenträgerBuchung09", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeMailkontoAngemeldenBenutzer {
            get {
                return ResourceManager.GetString("DisplayNameAttributeMailkontoAngemeldenBenutzer", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeMailserver {
            get {
                return ResourceManager.GetString("DisplayNameAttributeMailserver", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeMailserverAbsenderAdresse {
            get {
                return ResourceManager.GetString("DisplayNameAttributeMailserverAbsenderAdresse", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeMailserverAbsenderAdressMSGraphOAuth {
            get {
                return ResourceManager.GetString("DisplayNameAttributeMailserverAbsenderAdressMSGraphOAuth", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeMailserverAbsenderName {
            get {
                return ResourceManager.GetString("DisplayNameAttributeMailserverAbsenderName", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeMailserverAnwendungsID {
            get {
                return ResourceManager.GetString("DisplayNameAttributeMailserverAnwendungsID", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeMailserverBenutzername {
            get {
                return ResourceManager.GetString("DisplayNameAttributeMailserverBenutzername", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeMailserverPasswort {
            get {
                return ResourceManager.GetString("DisplayNameAttributeMailserverPasswort", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeMailserverPort {
            get {
                return ResourceManager.GetString("DisplayNameAttributeMailserverPort", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeMailserverVerzeichnisID {
            get {
                return ResourceManager.GetString("DisplayNameAttributeMailserverVerzeichnisID", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeMailvorlage {
            get {
                return ResourceManager.GetString("DisplayNameAttributeMailvorlage", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeMailvorlageMSGraphOAuth {
            get {
                return ResourceManager.GetString("DisplayNameAttributeMailvorlageMSGraphOAuth", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeMandantNr {
            get {
                return ResourceManager.GetString("DisplayNameAttributeMandantNr", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeMandantNrAbacusDebi {
            get {
                return ResourceManager.GetString("DisplayNameAttributeMandantNrAbacusDebi", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeNächsteFreieBelegNrRechnungen {
            get {
                return ResourceManager.GetString("DisplayNameAttributeNächsteFreieBelegNrRechnungen", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeNächsteFreieBelegNrZahlungen {
            get {
                return ResourceManager.GetString("DisplayNameAttributeNächsteFreieBelegNrZahlungen", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeNurDatenOhneBelegnummer {
            get {
                return ResourceManager.GetString("DisplayNameAttributeNurDatenOhneBelegnummer", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributePasswortSage50Mandant {
            get {
                return ResourceManager.GetString("DisplayNameAttributePasswortSage50Mandant", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributePfadSage50Mandant {
            get {
                return ResourceManager.GetString("DisplayNameAttributePfadSage50Mandant", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributePFBenutzername {
            get {
                return ResourceManager.GetString("DisplayNameAttributePFBenutzername", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributePFBillerID {
            get {
                return ResourceManager.GetString("DisplayNameAttributePFBillerID", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributePFDownloadWebservice {
            get {
                return ResourceManager.GetString("DisplayNameAttributePFDownloadWebservice", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributePFFälligkeitsdatumVergangenheit {
            get {
                return ResourceManager.GetString("DisplayNameAttributePFFälligkeitsdatumVergangenheit", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributePFFälligkeitsdatumZukunft {
            get {
                return ResourceManager.GetString("DisplayNameAttributePFFälligkeitsdatumZukunft", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributePFNetzwerkInterconnect {
            get {
                return ResourceManager.GetString("DisplayNameAttributePFNetzwerkInterconnect", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributePFNetzwerkInterconnectID {
            get {
                return ResourceManager.GetString("DisplayNameAttributePFNetzwerkInterconnectID", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributePFPasswort {
            get {
                return ResourceManager.GetString("DisplayNameAttributePFPasswort", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributePFRechnungsdatumVergangenheit {
            get {
                return ResourceManager.GetString("DisplayNameAttributePFRechnungsdatumVergangenheit", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributePFRechnungsdatumZukunft {
            get {
                return ResourceManager.GetString("DisplayNameAttributePFRechnungsdatumZukunft", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributePFUploadWebservice {
            get {
                return ResourceManager.GetString("DisplayNameAttributePFUploadWebservice", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributePFUriBusinessInterface {
            get {
                return ResourceManager.GetString("DisplayNameAttributePFUriBusinessInterface", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeReferenzwert {
            get {
                return ResourceManager.GetString("DisplayNameAttributeReferenzwert", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeSage200DbBenutzer {
            get {
                return ResourceManager.GetString("DisplayNameAttributeSage200DbBenutzer", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeSage200DbName {
            get {
                return ResourceManager.GetString("DisplayNameAttributeSage200DbName", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeSage200DbPasswort {
            get {
                return ResourceManager.GetString("DisplayNameAttributeSage200DbPasswort", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeSage200DebitorenadresseSprache {
            get {
                return ResourceManager.GetString("DisplayNameAttributeSage200DebitorenadresseSprache", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeSage200DefinitiveBuchungen {
            get {
                return ResourceManager.GetString("DisplayNameAttributeSage200DefinitiveBuchungen", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeSage200ErstelleDebitorenadresse {
            get {
                return ResourceManager.GetString("DisplayNameAttributeSage200ErstelleDebitorenadresse", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeSage200KOREProjekt {
            get {
                return ResourceManager.GetString("DisplayNameAttributeSage200KOREProjekt", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeSage200MandantKurzzeichen {
            get {
                return ResourceManager.GetString("DisplayNameAttributeSage200MandantKurzzeichen", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeSage200MandantPeriode {
            get {
                return ResourceManager.GetString("DisplayNameAttributeSage200MandantPeriode", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeSage200NächsteFreieBelegNrGutschriften {
            get {
                return ResourceManager.GetString("DisplayNameAttributeSage200NächsteFreieBelegNrGutschriften", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeSage200NächsteFreieBelegNrRechnungen {
            get {
                return ResourceManager.GetString("DisplayNameAttributeSage200NächsteFreieBelegNrRechnungen", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeSage200NächsteFreieBelegNrZahlungen {
            get {
                return ResourceManager.GetString("DisplayNameAttributeSage200NächsteFreieBelegNrZahlungen", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeSage200ODBC {
            get {
                return ResourceManager.GetString("DisplayNameAttributeSage200ODBC", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeSage200ProjektplanBezeichnung {
            get {
                return ResourceManager.GetString("DisplayNameAttributeSage200ProjektplanBezeichnung", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeSage200ProjektplanNr {
            get {
                return ResourceManager.GetString("DisplayNameAttributeSage200ProjektplanNr", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeSage200Währungskurse {
            get {
                return ResourceManager.GetString("DisplayNameAttributeSage200Währungskurse", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeSaldosteuersätze {
            get {
                return ResourceManager.GetString("DisplayNameAttributeSaldosteuersätze", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeSaldosteuersätzeAbacus {
            get {
                return ResourceManager.GetString("DisplayNameAttributeSaldosteuersätzeAbacus", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeSchreibeBelegNrAbacus {
            get {
                return ResourceManager.GetString("DisplayNameAttributeSchreibeBelegNrAbacus", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeSixPaynetBenutzername {
            get {
                return ResourceManager.GetString("DisplayNameAttributeSixPaynetBenutzername", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeSixPaynetDocumentWebservice {
            get {
                return ResourceManager.GetString("DisplayNameAttributeSixPaynetDocumentWebservice", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeSixPaynetKundenportal {
            get {
                return ResourceManager.GetString("DisplayNameAttributeSixPaynetKundenportal", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeSixPaynetPasswort {
            get {
                return ResourceManager.GetString("DisplayNameAttributeSixPaynetPasswort", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeSixPaynetPID {
            get {
                return ResourceManager.GetString("DisplayNameAttributeSixPaynetPID", resourceCulture);
            }
        }
        
        public static string DisplayNameAttributeSortierindex {
            get {
                return ResourceManager.GetString("DisplayNameAttributeSortierindex", resourceCulture);
            }
        }
    }
}
