namespace Cytanex.TimeSafeLeistungserfassung.Properties {
    public partial class Strings {
        
        public static string ExMitarbeiterIntStundensatzDatumErsterEintrag {
            get {
                return ResourceManager.GetString("ExMitarbeiterIntStundensatzDatumErsterEintrag", resourceCulture);
            }
        }
        
        public static string ExMitarbeiterIntStundensatzDatumVorEintrittsdatum {
            get {
                return ResourceManager.GetString("ExMitarbeiterIntStundensatzDatumVorEintrittsdatum", resourceCulture);
            }
        }
        
        public static string ExMitarbeiterKeinAnstellungsverhältnisDefiniert {
            get {
                return ResourceManager.GetString("ExMitarbeiterKeinAnstellungsverhältnisDefiniert", resourceCulture);
            }
        }
        
        public static string ExMitarbeiterKeinEintrittsdatum {
            get {
                return ResourceManager.GetString("ExMitarbeiterKeinEintrittsdatum", resourceCulture);
            }
        }
        
        public static string ExMitarbeiterKeinFerienanspruchDefiniert {
            get {
                return ResourceManager.GetString("ExMitarbeiterKeinFerienanspruchDefiniert", resourceCulture);
            }
        }
        
        public static string ExMitarbeiterKeinIntStundensatzDefiniert {
            get {
                return ResourceManager.GetString("ExMitarbeiterKeinIntStundensatzDefiniert", resourceCulture);
            }
        }
        
        public static string ExMitarbeiterKeinRechtNeu {
            get {
                return ResourceManager.GetString("ExMitarbeiterKeinRechtNeu", resourceCulture);
            }
        }
        
        public static string ExMitarbeiterLoginNichtEindeutig {
            get {
                return ResourceManager.GetString("ExMitarbeiterLoginNichtEindeutig", resourceCulture);
            }
        }
        
        public static string ExMitarbeiterLöschenNichtMöglichAktuellerBenutzer {
            get {
                return ResourceManager.GetString("ExMitarbeiterLöschenNichtMöglichAktuellerBenutzer", resourceCulture);
            }
        }
        
        public static string ExMitarbeiterLöschenNichtMöglichFakturen {
            get {
                return ResourceManager.GetString("ExMitarbeiterLöschenNichtMöglichFakturen", resourceCulture);
            }
        }
        
        public static string ExMitarbeiterLöschenNichtMöglichFibuVerbuchungen {
            get {
                return ResourceManager.GetString("ExMitarbeiterLöschenNichtMöglichFibuVerbuchungen", resourceCulture);
            }
        }
        
        public static string ExMitarbeiterLöschenNichtMöglichLetzterAdmin {
            get {
                return ResourceManager.GetString("ExMitarbeiterLöschenNichtMöglichLetzterAdmin", resourceCulture);
            }
        }
        
        public static string ExMitarbeiterLöschenNichtMöglichMaterialeinträge {
            get {
                return ResourceManager.GetString("ExMitarbeiterLöschenNichtMöglichMaterialeinträge", resourceCulture);
            }
        }
        
        public static string ExMitarbeiterLöschenNichtMöglichSpeseneinträge {
            get {
                return ResourceManager.GetString("ExMitarbeiterLöschenNichtMöglichSpeseneinträge", resourceCulture);
            }
        }
        
        public static string ExMitarbeiterLöschenNichtMöglichZeiteinträge {
            get {
                return ResourceManager.GetString("ExMitarbeiterLöschenNichtMöglichZeiteinträge", resourceCulture);
            }
        }
        
        public static string ExMitarbeiterPersonalNrNichtEindeutig {
            get {
                return ResourceManager.GetString("ExMitarbeiterPersonalNrNichtEindeutig", resourceCulture);
            }
        }
        
        public static string ExMitarbeiterTitel {
            get {
                return ResourceManager.GetString("ExMitarbeiterTitel", resourceCulture);
            }
        }
        
        public static string ExMitarbeiterZeiteinträgeKonsolidierenFürArbeitsmodusNichtMöglich {
            get {
                return ResourceManager.GetString("ExMitarbeiterZeiteinträgeKonsolidierenFürArbeitsmodusNichtMöglich", resourceCulture);
            }
        }
        
        public static string ExMitarbeiterZeitsaldokorrekturFerienanspruchDarfNichtDefiniertSein {
            get {
                return ResourceManager.GetString("ExMitarbeiterZeitsaldokorrekturFerienanspruchDarfNichtDefiniertSein", resourceCulture);
            }
        }
        
        public static string ExMitarbeiterZeitsaldokorrekturÜbertragDarfNichtDefiniertSein {
            get {
                return ResourceManager.GetString("ExMitarbeiterZeitsaldokorrekturÜbertragDarfNichtDefiniertSein", resourceCulture);
            }
        }
        
        public static string ExMitarbeiterZeitsaldokorrekturUngültigeKorrekturAngabe {
            get {
                return ResourceManager.GetString("ExMitarbeiterZeitsaldokorrekturUngültigeKorrekturAngabe", resourceCulture);
            }
        }
        
        public static string ExMwStFibuCodesNichtVollständig {
            get {
                return ResourceManager.GetString("ExMwStFibuCodesNichtVollständig", resourceCulture);
            }
        }
        
        public static string ExMWSTKeineGültigkeit {
            get {
                return ResourceManager.GetString("ExMWSTKeineGültigkeit", resourceCulture);
            }
        }
        
        public static string ExMWSTKeinKonto {
            get {
                return ResourceManager.GetString("ExMWSTKeinKonto", resourceCulture);
            }
        }
        
        public static string ExMwStSchlüsselKeineBezeichnung {
            get {
                return ResourceManager.GetString("ExMwStSchlüsselKeineBezeichnung", resourceCulture);
            }
        }
        
        public static string ExMwStSchlüsselKeineGültigkeit {
            get {
                return ResourceManager.GetString("ExMwStSchlüsselKeineGültigkeit", resourceCulture);
            }
        }
        
        public static string ExMwStSchlüsselTitel {
            get {
                return ResourceManager.GetString("ExMwStSchlüsselTitel", resourceCulture);
            }
        }
        
        public static string ExMWSTWirdVerwendet {
            get {
                return ResourceManager.GetString("ExMWSTWirdVerwendet", resourceCulture);
            }
        }
        
        public static string ExNotizMitAufgabenStatus {
            get {
                return ResourceManager.GetString("ExNotizMitAufgabenStatus", resourceCulture);
            }
        }
        
        public static string ExNotizMitErledigtZu {
            get {
                return ResourceManager.GetString("ExNotizMitErledigtZu", resourceCulture);
            }
        }
        
        public static string ExNotizMitPriorität {
            get {
                return ResourceManager.GetString("ExNotizMitPriorität", resourceCulture);
            }
        }
        
        public static string ExObjektInZwischenzeitGelöscht {
            get {
                return ResourceManager.GetString("ExObjektInZwischenzeitGelöscht", resourceCulture);
            }
        }
        
        public static string ExObjektNichtMehrVorhanden {
            get {
                return ResourceManager.GetString("ExObjektNichtMehrVorhanden", resourceCulture);
            }
        }
        
        public static string ExOrganisationGelöschtMeldung {
            get {
                return ResourceManager.GetString("ExOrganisationGelöschtMeldung", resourceCulture);
            }
        }
        
        public static string ExOrganisationKeineBezeichnung {
            get {
                return ResourceManager.GetString("ExOrganisationKeineBezeichnung", resourceCulture);
            }
        }
        
        public static string ExOrganisationKeineWebseite {
            get {
                return ResourceManager.GetString("ExOrganisationKeineWebseite", resourceCulture);
            }
        }
        
        public static string ExOrganisationKundenNrNichtEindeutig {
            get {
                return ResourceManager.GetString("ExOrganisationKundenNrNichtEindeutig", resourceCulture);
            }
        }
        
        public static string ExOrganisationLöschenAktivitäten {
            get {
                return ResourceManager.GetString("ExOrganisationLöschenAktivitäten", resourceCulture);
            }
        }
        
        public static string ExOrganisationLöschenKontakte {
            get {
                return ResourceManager.GetString("ExOrganisationLöschenKontakte", resourceCulture);
            }
        }
        
        public static string ExOrganisationLöschenProjekte {
            get {
                return ResourceManager.GetString("ExOrganisationLöschenProjekte", resourceCulture);
            }
        }
        
        public static string ExOrganisationLöschenProjekteAbweichendeRechnungsAdresse {
            get {
                return ResourceManager.GetString("ExOrganisationLöschenProjekteAbweichendeRechnungsAdresse", resourceCulture);
            }
        }
        
        public static string ExOrganisationLöschenVerbindungen {
            get {
                return ResourceManager.GetString("ExOrganisationLöschenVerbindungen", resourceCulture);
            }
        }
        
        public static string ExOrganisationMöglichesDuplikat {
            get {
                return ResourceManager.GetString("ExOrganisationMöglichesDuplikat", resourceCulture);
            }
        }
        
        public static string ExOrganisationseinheitBezeichnungNichtEindeutig {
            get {
                return ResourceManager.GetString("ExOrganisationseinheitBezeichnungNichtEindeutig", resourceCulture);
            }
        }
        
        public static string ExOrganisationseinheitKeineBezeichnung {
            get {
                return ResourceManager.GetString("ExOrganisationseinheitKeineBezeichnung", resourceCulture);
            }
        }
        
        public static string ExOrganisationseinheitMitarbeiter {
            get {
                return ResourceManager.GetString("ExOrganisationseinheitMitarbeiter", resourceCulture);
            }
        }
        
        public static string ExOrganisationseinheitTitel {
            get {
                return ResourceManager.GetString("ExOrganisationseinheitTitel", resourceCulture);
            }
        }
        
        public static string ExOrganisationTitel {
            get {
                return ResourceManager.GetString("ExOrganisationTitel", resourceCulture);
            }
        }
        
        public static string ExPersönlicheAnsichtKeineBezeichnung {
            get {
                return ResourceManager.GetString("ExPersönlicheAnsichtKeineBezeichnung", resourceCulture);
            }
        }
        
        public static string ExProjekteOhneKunde {
            get {
                return ResourceManager.GetString("ExProjekteOhneKunde", resourceCulture);
            }
        }
        
        public static string ExProjektFerientätigkeitNichtZuInternemProjekt {
            get {
                return ResourceManager.GetString("ExProjektFerientätigkeitNichtZuInternemProjekt", resourceCulture);
            }
        }
        
        public static string ExProjektGelöschtMeldung {
            get {
                return ResourceManager.GetString("ExProjektGelöschtMeldung", resourceCulture);
            }
        }
        
        public static string ExProjektKeineBankverbindung {
            get {
                return ResourceManager.GetString("ExProjektKeineBankverbindung", resourceCulture);
            }
        }
        
        public static string ExProjektKeineBezeichnung {
            get {
                return ResourceManager.GetString("ExProjektKeineBezeichnung", resourceCulture);
            }
        }
        
        public static string ExProjektKeineBezeichnungProjektgruppe {
            get {
                return ResourceManager.GetString("ExProjektKeineBezeichnungProjektgruppe", resourceCulture);
            }
        }
        
        public static string ExProjektKeineBezeichnungTätigkeit {
            get {
                return ResourceManager.GetString("ExProjektKeineBezeichnungTätigkeit", resourceCulture);
            }
        }
        
        public static string ExProjektKeineNummer {
            get {
                return ResourceManager.GetString("ExProjektKeineNummer", resourceCulture);
            }
        }
        
        public static string ExProjektKeineRechnungsdruckdefinition {
            get {
                return ResourceManager.GetString("ExProjektKeineRechnungsdruckdefinition", resourceCulture);
            }
        }
        
        public static string ExProjektKeineRundungsart {
            get {
                return ResourceManager.GetString("ExProjektKeineRundungsart", resourceCulture);
            }
        }
        
        public static string ExProjektKeineSprache {
            get {
                return ResourceManager.GetString("ExProjektKeineSprache", resourceCulture);
            }
        }
        
        public static string ExProjektKeineWährung {
            get {
                return ResourceManager.GetString("ExProjektKeineWährung", resourceCulture);
            }
        }
        
        public static string ExProjektKeineZahungskondition {
            get {
                return ResourceManager.GetString("ExProjektKeineZahungskondition", resourceCulture);
            }
        }
        
        public static string ExProjektKeinKontakt {
            get {
                return ResourceManager.GetString("ExProjektKeinKontakt", resourceCulture);
            }
        }
        
        public static string ExProjektLeistungInternerTextZuLange {
            get {
                return ResourceManager.GetString("ExProjektLeistungInternerTextZuLange", resourceCulture);
            }
        }
        
        public static string ExProjektLeistungKeinErtragskonto {
            get {
                return ResourceManager.GetString("ExProjektLeistungKeinErtragskonto", resourceCulture);
            }
        }
        
        public static string ExProjektLeistungKeinText {
            get {
                return ResourceManager.GetString("ExProjektLeistungKeinText", resourceCulture);
            }
        }
        
        public static string ExProjektLeistungTextZuLange {
            get {
                return ResourceManager.GetString("ExProjektLeistungTextZuLange", resourceCulture);
            }
        }
        
        public static string ExProjektLöschenAktontoeintrag {
            get {
                return ResourceManager.GetString("ExProjektLöschenAktontoeintrag", resourceCulture);
            }
        }
        
        public static string ExProjektLöschenHonorar {
            get {
                return ResourceManager.GetString("ExProjektLöschenHonorar", resourceCulture);
            }
        }
        
        public static string ExProjektLöschenHonorarauftrag {
            get {
                return ResourceManager.GetString("ExProjektLöschenHonorarauftrag", resourceCulture);
            }
        }
        
        public static string ExProjektLöschenPauschale {
            get {
                return ResourceManager.GetString("ExProjektLöschenPauschale", resourceCulture);
            }
        }
        
        public static string ExProjektLöschenProjektAkontoeinträge {
            get {
                return ResourceManager.GetString("ExProjektLöschenProjektAkontoeinträge", resourceCulture);
            }
        }
        
        public static string ExProjektLöschenProjektgruppeMaterialeinträge {
            get {
                return ResourceManager.GetString("ExProjektLöschenProjektgruppeMaterialeinträge", resourceCulture);
            }
        }
        
        public static string ExProjektLöschenProjektgruppeSpeseneinträge {
            get {
                return ResourceManager.GetString("ExProjektLöschenProjektgruppeSpeseneinträge", resourceCulture);
            }
        }
        
        public static string ExProjektLöschenProjektgruppeZeiteinträge {
            get {
                return ResourceManager.GetString("ExProjektLöschenProjektgruppeZeiteinträge", resourceCulture);
            }
        }
        
        public static string ExProjektLöschenProjektHonoraraufträge {
            get {
                return ResourceManager.GetString("ExProjektLöschenProjektHonoraraufträge", resourceCulture);
            }
        }
        
        public static string ExProjektLöschenProjektMaterialeinträge {
            get {
                return ResourceManager.GetString("ExProjektLöschenProjektMaterialeinträge", resourceCulture);
            }
        }
        
        public static string ExProjektLöschenProjektPauschalen {
            get {
                return ResourceManager.GetString("ExProjektLöschenProjektPauschalen", resourceCulture);
            }
        }
        
        public static string ExProjektLöschenProjektRechnungen {
            get {
                return ResourceManager.GetString("ExProjektLöschenProjektRechnungen", resourceCulture);
            }
        }
        
        public static string ExProjektLöschenProjektSpeseneinträge {
            get {
                return ResourceManager.GetString("ExProjektLöschenProjektSpeseneinträge", resourceCulture);
            }
        }
        
        public static string ExProjektLöschenProjektZeiteinträge {
            get {
                return ResourceManager.GetString("ExProjektLöschenProjektZeiteinträge", resourceCulture);
            }
        }
        
        public static string ExProjektLöschenTätigkeit {
            get {
                return ResourceManager.GetString("ExProjektLöschenTätigkeit", resourceCulture);
            }
        }
        
        public static string ExProjektNichtSichtbarFürErfassung {
            get {
                return ResourceManager.GetString("ExProjektNichtSichtbarFürErfassung", resourceCulture);
            }
        }
        
        public static string ExProjektNummerNichtEindeutig {
            get {
                return ResourceManager.GetString("ExProjektNummerNichtEindeutig", resourceCulture);
            }
        }
        
        public static string ExProjektTätigkeitKeinErtragskonto {
            get {
                return ResourceManager.GetString("ExProjektTätigkeitKeinErtragskonto", resourceCulture);
            }
        }
        
        public static string ExProjektTitel {
            get {
                return ResourceManager.GetString("ExProjektTitel", resourceCulture);
            }
        }
        
        public static string ExProjekttypBezeichnungNichtEindeutig {
            get {
                return ResourceManager.GetString("ExProjekttypBezeichnungNichtEindeutig", resourceCulture);
            }
        }
        
        public static string ExProjekttypInVerwendung {
            get {
                return ResourceManager.GetString("ExProjekttypInVerwendung", resourceCulture);
            }
        }
        
        public static string ExProjekttypKeineBezeichnung {
            get {
                return ResourceManager.GetString("ExProjekttypKeineBezeichnung", resourceCulture);
            }
        }
        
        public static string ExProjekttypTitel {
            get {
                return ResourceManager.GetString("ExProjekttypTitel", resourceCulture);
            }
        }
        
        public static string ExProjektVaterStruktureintragNichtInDemselbenProjekt {
            get {
                return ResourceManager.GetString("ExProjektVaterStruktureintragNichtInDemselbenProjekt", resourceCulture);
            }
        }
        
        public static string ExRechnungenInBuchungssätzenAusserhalbNummernkreis {
            get {
                return ResourceManager.GetString("ExRechnungenInBuchungssätzenAusserhalbNummernkreis", resourceCulture);
            }
        }
        
        public static string ExRechnungLöschenBerechtigung {
            get {
                return ResourceManager.GetString("ExRechnungLöschenBerechtigung", resourceCulture);
            }
        }
        
        public static string ExRechnungNummerNichtEindeutig {
            get {
                return ResourceManager.GetString("ExRechnungNummerNichtEindeutig", resourceCulture);
            }
        }
        
        public static string ExRechnungNummerNichtEindeutigNeuerVorschlag {
            get {
                return ResourceManager.GetString("ExRechnungNummerNichtEindeutigNeuerVorschlag", resourceCulture);
            }
        }
        
        public static string ExRechnungPdfArchivFehlerBlatt {
            get {
                return ResourceManager.GetString("ExRechnungPdfArchivFehlerBlatt", resourceCulture);
            }
        }
        
        public static string ExRechnungPdfArchivFehlerExport {
            get {
                return ResourceManager.GetString("ExRechnungPdfArchivFehlerExport", resourceCulture);
            }
        }
        
        public static string ExRechnungsdruckDefinitionBlattOhneBerichtsdefinition {
            get {
                return ResourceManager.GetString("ExRechnungsdruckDefinitionBlattOhneBerichtsdefinition", resourceCulture);
            }
        }
        
        public static string ExRechnungsdruckDefinitionKeineBezeichnung {
            get {
                return ResourceManager.GetString("ExRechnungsdruckDefinitionKeineBezeichnung", resourceCulture);
            }
        }
        
        public static string ExRechnungsdruckDefinitionPositionswerteNichtEindeutig {
            get {
                return ResourceManager.GetString("ExRechnungsdruckDefinitionPositionswerteNichtEindeutig", resourceCulture);
            }
        }
        
        public static string ExRechnungsdruckDefinitionTitel {
            get {
                return ResourceManager.GetString("ExRechnungsdruckDefinitionTitel", resourceCulture);
            }
        }
        
        public static string ExRechnungsdruckDefinitionWirdVerwendet {
            get {
                return ResourceManager.GetString("ExRechnungsdruckDefinitionWirdVerwendet", resourceCulture);
            }
        }
        
        public static string ExRechnungsprozessTitel {
            get {
                return ResourceManager.GetString("ExRechnungsprozessTitel", resourceCulture);
            }
        }
        
        public static string ExRechnungsstatusBezeichnung {
            get {
                return ResourceManager.GetString("ExRechnungsstatusBezeichnung", resourceCulture);
            }
        }
        
        public static string ExRechnungStatusTitel {
            get {
                return ResourceManager.GetString("ExRechnungStatusTitel", resourceCulture);
            }
        }
        
        public static string ExRechnungStatusWirdVerwendet {
            get {
                return ResourceManager.GetString("ExRechnungStatusWirdVerwendet", resourceCulture);
            }
        }
        
        public static string ExRegelnPrüfen {
            get {
                return ResourceManager.GetString("ExRegelnPrüfen", resourceCulture);
            }
        }
        
        public static string ExRegelnPrüfenVerbuchen {
            get {
                return ResourceManager.GetString("ExRegelnPrüfenVerbuchen", resourceCulture);
            }
        }
        
        public static string ExSicherungDurchführen {
            get {
                return ResourceManager.GetString("ExSicherungDurchführen", resourceCulture);
            }
        }
        
        public static string ExSicherungsdatumAuslesen {
            get {
                return ResourceManager.GetString("ExSicherungsdatumAuslesen", resourceCulture);
            }
        }
        
        public static string ExSpaltenWertIstUngültig {
            get {
                return ResourceManager.GetString("ExSpaltenWertIstUngültig", resourceCulture);
            }
        }
        
        public static string ExSpaltenWertIstUngültigTitel {
            get {
                return ResourceManager.GetString("ExSpaltenWertIstUngültigTitel", resourceCulture);
            }
        }
        
        public static string ExSpesenArtKeineBezeichnung {
            get {
                return ResourceManager.GetString("ExSpesenArtKeineBezeichnung", resourceCulture);
            }
        }
        
        public static string ExSpesenArtTitel {
            get {
                return ResourceManager.GetString("ExSpesenArtTitel", resourceCulture);
            }
        }
        
        public static string ExSpesenArtUngültigeBeträge {
            get {
                return ResourceManager.GetString("ExSpesenArtUngültigeBeträge", resourceCulture);
            }
        }
        
        public static string ExSpesenArtWirdVerwendet {
            get {
                return ResourceManager.GetString("ExSpesenArtWirdVerwendet", resourceCulture);
            }
        }
        
        public static string ExSpeseneintragGelöscht {
            get {
                return ResourceManager.GetString("ExSpeseneintragGelöscht", resourceCulture);
            }
        }
        
        public static string ExSpeseneintragInternAbgerechnet {
            get {
                return ResourceManager.GetString("ExSpeseneintragInternAbgerechnet", resourceCulture);
            }
        }
        
        public static string ExSpeseneintragInternerTextZuLange {
            get {
                return ResourceManager.GetString("ExSpeseneintragInternerTextZuLange", resourceCulture);
            }
        }
        
        public static string ExSpeseneintragJournalisierungsdatum {
            get {
                return ResourceManager.GetString("ExSpeseneintragJournalisierungsdatum", resourceCulture);
            }
        }
        
        public static string ExSpeseneintragJournalisierungsdatumUmbuchen {
            get {
                return ResourceManager.GetString("ExSpeseneintragJournalisierungsdatumUmbuchen", resourceCulture);
            }
        }
        
        public static string ExSpeseneintragKeineMenge {
            get {
                return ResourceManager.GetString("ExSpeseneintragKeineMenge", resourceCulture);
            }
        }
        
        public static string ExSpeseneintragKeineSpesenart {
            get {
                return ResourceManager.GetString("ExSpeseneintragKeineSpesenart", resourceCulture);
            }
        }
        
        public static string ExSpeseneintragKeinMitarbeiter {
            get {
                return ResourceManager.GetString("ExSpeseneintragKeinMitarbeiter", resourceCulture);
            }
        }
        
        public static string ExSpeseneintragTextZuLange {
            get {
                return ResourceManager.GetString("ExSpeseneintragTextZuLange", resourceCulture);
            }
        }
        
        public static string ExSpeseneintragTitel {
            get {
                return ResourceManager.GetString("ExSpeseneintragTitel", resourceCulture);
            }
        }
        
        public static string ExSpeseneintragVerrechnet {
            get {
                return ResourceManager.GetString("ExSpeseneintragVerrechnet", resourceCulture);
            }
        }
        
        public static string ExSpeseneintragVorVisierung {
            get {
                return ResourceManager.GetString("ExSpeseneintragVorVisierung", resourceCulture);
            }
        }
        
        public static string ExStammTätigkeitExceptionBezeichnungNichtEindeutig {
            get {
                return ResourceManager.GetString("ExStammTätigkeitExceptionBezeichnungNichtEindeutig", resourceCulture);
            }
        }
        
        public static string ExStammTätigkeitExceptionKeineBezeichnung {
            get {
                return ResourceManager.GetString("ExStammTätigkeitExceptionKeineBezeichnung", resourceCulture);
            }
        }
        
        public static string ExStammTätigkeitExceptionSortierungsIndex {
            get {
                return ResourceManager.GetString("ExStammTätigkeitExceptionSortierungsIndex", resourceCulture);
            }
        }
        
        public static string ExStammTätigkeitExceptionUngültigerStundensatz {
            get {
                return ResourceManager.GetString("ExStammTätigkeitExceptionUngültigerStundensatz", resourceCulture);
            }
        }
        
        public static string ExStammTätigkeitExceptionWirdVerwendet {
            get {
                return ResourceManager.GetString("ExStammTätigkeitExceptionWirdVerwendet", resourceCulture);
            }
        }
        
        public static string ExStammTätigkeitKeinErtragskonto {
            get {
                return ResourceManager.GetString("ExStammTätigkeitKeinErtragskonto", resourceCulture);
            }
        }
        
        public static string ExStammTätigkeitKeineWährung {
            get {
                return ResourceManager.GetString("ExStammTätigkeitKeineWährung", resourceCulture);
            }
        }
        
        public static string ExStammTätigkeitTitel {
            get {
                return ResourceManager.GetString("ExStammTätigkeitTitel", resourceCulture);
            }
        }
        
        public static string ExStandardAnsichtKannNichtGeändertWerden {
            get {
                return ResourceManager.GetString("ExStandardAnsichtKannNichtGeändertWerden", resourceCulture);
            }
        }
        
        public static string ExStandardAnsichtKannNichtGelöschtWerden {
            get {
                return ResourceManager.GetString("ExStandardAnsichtKannNichtGelöschtWerden", resourceCulture);
            }
        }
        
        public static string ExStilvorlagezurücksetzen {
            get {
                return ResourceManager.GetString("ExStilvorlagezurücksetzen", resourceCulture);
            }
        }
        
        public static string ExTerminMitAufgabenStatus {
            get {
                return ResourceManager.GetString("ExTerminMitAufgabenStatus", resourceCulture);
            }
        }
        
        public static string ExTerminMitErledigtZu {
            get {
                return ResourceManager.GetString("ExTerminMitErledigtZu", resourceCulture);
            }
        }
        
        public static string ExTerminMitPriorität {
            get {
                return ResourceManager.GetString("ExTerminMitPriorität", resourceCulture);
            }
        }
        
        public static string ExTerminVonNichtGrösserAlsBis {
            get {
                return ResourceManager.GetString("ExTerminVonNichtGrösserAlsBis", resourceCulture);
            }
        }
        
        public static string ExTerminVonUndBisMussfeld {
            get {
                return ResourceManager.GetString("ExTerminVonUndBisMussfeld", resourceCulture);
            }
        }
        
        public static string ExterneKosten {
            get {
                return ResourceManager.GetString("ExterneKosten", resourceCulture);
            }
        }
        
        public static string ExterneKostenAbkürzung {
            get {
                return ResourceManager.GetString("ExterneKostenAbkürzung", resourceCulture);
            }
        }
        
        public static string ExTextvorlageKeineLeistungsart {
            get {
                return ResourceManager.GetString("ExTextvorlageKeineLeistungsart", resourceCulture);
            }
        }
        
        public static string ExTextvorlageKeinText {
            get {
                return ResourceManager.GetString("ExTextvorlageKeinText", resourceCulture);
            }
        }
        
        public static string ExTextvorlageKürzelEnthältLeerzeichen {
            get {
                return ResourceManager.GetString("ExTextvorlageKürzelEnthältLeerzeichen", resourceCulture);
            }
        }
        
        public static string ExTextvorlageKürzelNichtEindeutig {
            get {
                return ResourceManager.GetString("ExTextvorlageKürzelNichtEindeutig", resourceCulture);
            }
        }
        
        public static string ExTextvorlageKürzelZuLange {
            get {
                return ResourceManager.GetString("ExTextvorlageKürzelZuLange", resourceCulture);
            }
        }
        
        public static string ExTextvorlageRegelnPrüfen {
            get {
                return ResourceManager.GetString("ExTextvorlageRegelnPrüfen", resourceCulture);
            }
        }
        
        public static string ExTextvorlageTextZuLange {
            get {
                return ResourceManager.GetString("ExTextvorlageTextZuLange", resourceCulture);
            }
        }
        
        public static string ExTextvorlageTitel {
            get {
                return ResourceManager.GetString("ExTextvorlageTitel", resourceCulture);
            }
        }
        
        public static string ExUmbuchenNichtMöglich {
            get {
                return ResourceManager.GetString("ExUmbuchenNichtMöglich", resourceCulture);
            }
        }
        
        public static string ExUmbuchenNichtMöglichFerien {
            get {
                return ResourceManager.GetString("ExUmbuchenNichtMöglichFerien", resourceCulture);
            }
        }
        
        public static string ExUmbuchenNichtMöglichJournalisierungsdatum {
            get {
                return ResourceManager.GetString("ExUmbuchenNichtMöglichJournalisierungsdatum", resourceCulture);
            }
        }
        
        public static string ExUmbuchenNichtMöglichVerrechnet {
            get {
                return ResourceManager.GetString("ExUmbuchenNichtMöglichVerrechnet", resourceCulture);
            }
        }
        
        public static string ExUmbuchenNichtMöglichVisierungen {
            get {
                return ResourceManager.GetString("ExUmbuchenNichtMöglichVisierungen", resourceCulture);
            }
        }
        
        public static string ExUmbuchenNichtMöglichZugriff {
            get {
                return ResourceManager.GetString("ExUmbuchenNichtMöglichZugriff", resourceCulture);
            }
        }
        
        public static string ExUmbuchenTitel {
            get {
                return ResourceManager.GetString("ExUmbuchenTitel", resourceCulture);
            }
        }
        
        public static string ExUmgebuchtDefinitionFehlt {
            get {
                return ResourceManager.GetString("ExUmgebuchtDefinitionFehlt", resourceCulture);
            }
        }
        
        public static string ExUnerwarteteExceptionMeldung {
            get {
                return ResourceManager.GetString("ExUnerwarteteExceptionMeldung", resourceCulture);
            }
        }
        
        public static string ExUnerwarteteExceptionTitel {
            get {
                return ResourceManager.GetString("ExUnerwarteteExceptionTitel", resourceCulture);
            }
        }
        
        public static string ExUngueltigeDatenbankVersion {
            get {
                return ResourceManager.GetString("ExUngueltigeDatenbankVersion", resourceCulture);
            }
        }
        
        public static string ExUngueltigeDatenbankVersionTitel {
            get {
                return ResourceManager.GetString("ExUngueltigeDatenbankVersionTitel", resourceCulture);
            }
        }
        
        public static string ExUngültigerMwStSchlüssel {
            get {
                return ResourceManager.GetString("ExUngültigerMwStSchlüssel", resourceCulture);
            }
        }
        
        public static string ExUngültigesAufwandskonto {
            get {
                return ResourceManager.GetString("ExUngültigesAufwandskonto", resourceCulture);
            }
        }
        
        public static string ExUngültigesErtragskonto {
            get {
                return ResourceManager.GetString("ExUngültigesErtragskonto", resourceCulture);
            }
        }
        
        public static string ExUngültigeWährung {
            get {
                return ResourceManager.GetString("ExUngültigeWährung", resourceCulture);
            }
        }
        
        public static string ExVerbindungstypKeineBezeichnung {
            get {
                return ResourceManager.GetString("ExVerbindungstypKeineBezeichnung", resourceCulture);
            }
        }
        
        public static string ExVerbindungstypTitel {
            get {
                return ResourceManager.GetString("ExVerbindungstypTitel", resourceCulture);
            }
        }
        
        public static string ExVerbindungstypUndefiniert {
            get {
                return ResourceManager.GetString("ExVerbindungstypUndefiniert", resourceCulture);
            }
        }
        
        public static string ExVerbindungstypWirdVerwendet {
            get {
                return ResourceManager.GetString("ExVerbindungstypWirdVerwendet", resourceCulture);
            }
        }
        
        public static string ExVerbindungTitel {
            get {
                return ResourceManager.GetString("ExVerbindungTitel", resourceCulture);
            }
        }
        
        public static string ExVonUndNachIstOrganisation {
            get {
                return ResourceManager.GetString("ExVonUndNachIstOrganisation", resourceCulture);
            }
        }
    }
}
