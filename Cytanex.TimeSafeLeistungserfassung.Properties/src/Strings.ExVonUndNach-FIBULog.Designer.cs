namespace Cytanex.TimeSafeLeistungserfassung.Properties {

    public partial class Strings {

        public static string ExVonUndNachMüssenDefiniertSein {
            get {
                return ResourceManager.GetString("ExVonUndNachMüssenDefiniertSein", resourceCulture);
            }
        }

        public static string ExWährungBezeichnung {
            get {
                return ResourceManager.GetString("ExWährungBezeichnung", resourceCulture);
            }
        }

        public static string ExWährungBezeichnungEindeutig {
            get {
                return ResourceManager.GetString("ExWährungBezeichnungEindeutig", resourceCulture);
            }
        }

        public static string ExWährungDatum {
            get {
                return ResourceManager.GetString("ExWährungDatum", resourceCulture);
            }
        }

        public static string ExWährungStammwährungLöschen {
            get {
                return ResourceManager.GetString("ExWährungStammwährungLöschen", resourceCulture);
            }
        }

        public static string ExWährungTitel {
            get {
                return ResourceManager.GetString("ExWährungTitel", resourceCulture);
            }
        }

        public static string ExWährungWechselkurs {
            get {
                return ResourceManager.GetString("ExWährungWechselkurs", resourceCulture);
            }
        }

        public static string ExWährungWirdVerwendet {
            get {
                return ResourceManager.GetString("ExWährungWirdVerwendet", resourceCulture);
            }
        }

        public static string ExWechselkursNichtGefunden {
            get {
                return ResourceManager.GetString("ExWechselkursNichtGefunden", resourceCulture);
            }
        }

        public static string ExZahlungAktivkontoIstNichtDefiniert {
            get {
                return ResourceManager.GetString("ExZahlungAktivkontoIstNichtDefiniert", resourceCulture);
            }
        }

        public static string ExZahlungLöschenNichtMöglichVerbuchtInFIBU {
            get {
                return ResourceManager.GetString("ExZahlungLöschenNichtMöglichVerbuchtInFIBU", resourceCulture);
            }
        }

        public static string ExZahlungskonditionKeineBezeichnung {
            get {
                return ResourceManager.GetString("ExZahlungskonditionKeineBezeichnung", resourceCulture);
            }
        }

        public static string ExZahlungskonditionTitel {
            get {
                return ResourceManager.GetString("ExZahlungskonditionTitel", resourceCulture);
            }
        }

        public static string ExZahlungskonditionWirdVerwendet {
            get {
                return ResourceManager.GetString("ExZahlungskonditionWirdVerwendet", resourceCulture);
            }
        }

        public static string ExZahlungsprozessTitel {
            get {
                return ResourceManager.GetString("ExZahlungsprozessTitel", resourceCulture);
            }
        }

        public static string ExZeiteintragGelöscht {
            get {
                return ResourceManager.GetString("ExZeiteintragGelöscht", resourceCulture);
            }
        }

        public static string ExZeiteintragInaktiveTätigkeit {
            get {
                return ResourceManager.GetString("ExZeiteintragInaktiveTätigkeit", resourceCulture);
            }
        }

        public static string ExZeiteintragInternerTextZuLange {
            get {
                return ResourceManager.GetString("ExZeiteintragInternerTextZuLange", resourceCulture);
            }
        }

        public static string ExZeiteintragJournalisierungsdatum {
            get {
                return ResourceManager.GetString("ExZeiteintragJournalisierungsdatum", resourceCulture);
            }
        }

        public static string ExZeiteintragJournalisierungsdatumUmbuchen {
            get {
                return ResourceManager.GetString("ExZeiteintragJournalisierungsdatumUmbuchen", resourceCulture);
            }
        }

        public static string ExZeiteintragKeineTätigkeit {
            get {
                return ResourceManager.GetString("ExZeiteintragKeineTätigkeit", resourceCulture);
            }
        }

        public static string ExZeiteintragKeinMitarbeiter {
            get {
                return ResourceManager.GetString("ExZeiteintragKeinMitarbeiter", resourceCulture);
            }
        }

        public static string ExZeiteintragMehrfachKeineDauer {
            get {
                return ResourceManager.GetString("ExZeiteintragMehrfachKeineDauer", resourceCulture);
            }
        }

        public static string ExZeiteintragMehrfachVonGrösserBis {
            get {
                return ResourceManager.GetString("ExZeiteintragMehrfachVonGrösserBis", resourceCulture);
            }
        }

        public static string ExZeiteintragStempeleintragDefinitionFehlt {
            get {
                return ResourceManager.GetString("ExZeiteintragStempeleintragDefinitionFehlt", resourceCulture);
            }
        }

        public static string ExZeiteintragTextZuLange {
            get {
                return ResourceManager.GetString("ExZeiteintragTextZuLange", resourceCulture);
            }
        }

        public static string ExZeiteintragTitel {
            get {
                return ResourceManager.GetString("ExZeiteintragTitel", resourceCulture);
            }
        }

        public static string ExZeiteintragÜberschneidungen {
            get {
                return ResourceManager.GetString("ExZeiteintragÜberschneidungen", resourceCulture);
            }
        }

        public static string ExZeiteintragVerrechnet {
            get {
                return ResourceManager.GetString("ExZeiteintragVerrechnet", resourceCulture);
            }
        }

        public static string ExZeiteintragVonBisOderDauer {
            get {
                return ResourceManager.GetString("ExZeiteintragVonBisOderDauer", resourceCulture);
            }
        }

        public static string ExZeiteintragVonGrösserBis {
            get {
                return ResourceManager.GetString("ExZeiteintragVonGrösserBis", resourceCulture);
            }
        }

        public static string ExZeiteintragVorVisierung {
            get {
                return ResourceManager.GetString("ExZeiteintragVorVisierung", resourceCulture);
            }
        }

        public static string ExZuAbschlagKeineLeistungsartSelektiert {
            get {
                return ResourceManager.GetString("ExZuAbschlagKeineLeistungsartSelektiert", resourceCulture);
            }
        }

        public static string ExZuAbschlagKeinErtragskonto {
            get {
                return ResourceManager.GetString("ExZuAbschlagKeinErtragskonto", resourceCulture);
            }
        }

        public static string ExZuAbschlagKeinExternerText {
            get {
                return ResourceManager.GetString("ExZuAbschlagKeinExternerText", resourceCulture);
            }
        }

        public static string ExZuAbschlagLöschenNichtMöglichInVerwendung {
            get {
                return ResourceManager.GetString("ExZuAbschlagLöschenNichtMöglichInVerwendung", resourceCulture);
            }
        }

        public static string ExZuAbschlagProzentsatz0 {
            get {
                return ResourceManager.GetString("ExZuAbschlagProzentsatz0", resourceCulture);
            }
        }

        public static string ExZuAbschlagRegelnPrüfen {
            get {
                return ResourceManager.GetString("ExZuAbschlagRegelnPrüfen", resourceCulture);
            }
        }

        public static string ExZuAbschlagVorlageBezeichnungZuLange {
            get {
                return ResourceManager.GetString("ExZuAbschlagVorlageBezeichnungZuLange", resourceCulture);
            }
        }

        public static string ExZuAbschlagVorlageKeineBezeichnung {
            get {
                return ResourceManager.GetString("ExZuAbschlagVorlageKeineBezeichnung", resourceCulture);
            }
        }

        public static string ExZuVieleMitarbeiterFürLizenz {
            get {
                return ResourceManager.GetString("ExZuVieleMitarbeiterFürLizenz", resourceCulture);
            }
        }

        public static string FalschesPasswort {
            get {
                return ResourceManager.GetString("FalschesPasswort", resourceCulture);
            }
        }

        public static string FavoritHinzugefügt {
            get {
                return ResourceManager.GetString("FavoritHinzugefügt", resourceCulture);
            }
        }

        public static string Fax {
            get {
                return ResourceManager.GetString("Fax", resourceCulture);
            }
        }

        public static string Februar {
            get {
                return ResourceManager.GetString("Februar", resourceCulture);
            }
        }

        public static string FehlermeldungZusatz {
            get {
                return ResourceManager.GetString("FehlermeldungZusatz", resourceCulture);
            }
        }

        public static string FehlerValidierungQRRechung {
            get {
                return ResourceManager.GetString("FehlerValidierungQRRechung", resourceCulture);
            }
        }

        public static string Feiertag {
            get {
                return ResourceManager.GetString("Feiertag", resourceCulture);
            }
        }

        public static string FeiertagDerselbeInAnderenJahrenAbweichendeSollzeitReduktion {
            get {
                return ResourceManager.GetString("FeiertagDerselbeInAnderenJahrenAbweichendeSollzeitReduktion", resourceCulture);
            }
        }

        public static string FeiertagDerselbeInAnderenJahrenLöschen {
            get {
                return ResourceManager.GetString("FeiertagDerselbeInAnderenJahrenLöschen", resourceCulture);
            }
        }

        public static string FeiertageSpaltenüberschriftDauer {
            get {
                return ResourceManager.GetString("FeiertageSpaltenüberschriftDauer", resourceCulture);
            }
        }

        public static string FeiertagInAnderenJahrenVorhanden {
            get {
                return ResourceManager.GetString("FeiertagInAnderenJahrenVorhanden", resourceCulture);
            }
        }

        public static string FeiertagLöschen {
            get {
                return ResourceManager.GetString("FeiertagLöschen", resourceCulture);
            }
        }

        public static string FeiertagskalenderLöschen {
            get {
                return ResourceManager.GetString("FeiertagskalenderLöschen", resourceCulture);
            }
        }

        public static string FeldBankverbindungAufRechnung {
            get {
                return ResourceManager.GetString("FeldBankverbindungAufRechnung", resourceCulture);
            }
        }

        public static string Ferienanspruch {
            get {
                return ResourceManager.GetString("Ferienanspruch", resourceCulture);
            }
        }

        public static string Ferienanspruch100ProzentWeniger20Tage {
            get {
                return ResourceManager.GetString("Ferienanspruch100ProzentWeniger20Tage", resourceCulture);
            }
        }

        public static string FerienansprücheGeändert {
            get {
                return ResourceManager.GetString("FerienansprücheGeändert", resourceCulture);
            }
        }

        public static string FerienansprücheGeändertLöschenFerienansprüche {
            get {
                return ResourceManager.GetString("FerienansprücheGeändertLöschenFerienansprüche", resourceCulture);
            }
        }

        public static string FerienanspruchInTagen {
            get {
                return ResourceManager.GetString("FerienanspruchInTagen", resourceCulture);
            }
        }

        public static string FerienanspruchInTagenMitZeitangabe {
            get {
                return ResourceManager.GetString("FerienanspruchInTagenMitZeitangabe", resourceCulture);
            }
        }

        public static string Ferienbezüge {
            get {
                return ResourceManager.GetString("Ferienbezüge", resourceCulture);
            }
        }

        public static string Feriensaldo {
            get {
                return ResourceManager.GetString("Feriensaldo", resourceCulture);
            }
        }

        public static string FeriensaldoProRata {
            get {
                return ResourceManager.GetString("FeriensaldoProRata", resourceCulture);
            }
        }

        public static string FeriensaldoProRataAb {
            get {
                return ResourceManager.GetString("FeriensaldoProRataAb", resourceCulture);
            }
        }

        public static string FeriensaldoProRataBis {
            get {
                return ResourceManager.GetString("FeriensaldoProRataBis", resourceCulture);
            }
        }

        public static string FerienübertragInTagen {
            get {
                return ResourceManager.GetString("FerienübertragInTagen", resourceCulture);
            }
        }

        public static string FerienübertragInTagenMitZeitangabe {
            get {
                return ResourceManager.GetString("FerienübertragInTagenMitZeitangabe", resourceCulture);
            }
        }

        public static string FIBUDatenAusserhalbFibuGJ {
            get {
                return ResourceManager.GetString("FIBUDatenAusserhalbFibuGJ", resourceCulture);
            }
        }

        public static string FIBUExportAbacus_XML_2012_5531 {
            get {
                return ResourceManager.GetString("FIBUExportAbacus_XML_2012_5531", resourceCulture);
            }
        }

        public static string FIBUExportAbacus_XML_2012_5531_Beschreibung {
            get {
                return ResourceManager.GetString("FIBUExportAbacus_XML_2012_5531_Beschreibung", resourceCulture);
            }
        }

        public static string FIBUExportAbacus_XML_5531 {
            get {
                return ResourceManager.GetString("FIBUExportAbacus_XML_5531", resourceCulture);
            }
        }

        public static string FIBUExportAbacus_XML_5531_Beschreibung {
            get {
                return ResourceManager.GetString("FIBUExportAbacus_XML_5531_Beschreibung", resourceCulture);
            }
        }

        public static string FIBUExportAbacusDEBIXML {
            get {
                return ResourceManager.GetString("FIBUExportAbacusDEBIXML", resourceCulture);
            }
        }

        public static string FIBUExportAbacusDEBIXMLBeschreibung {
            get {
                return ResourceManager.GetString("FIBUExportAbacusDEBIXMLBeschreibung", resourceCulture);
            }
        }

        public static string FIBUExportAbacusDebiXmlMeldungVorExport1 {
            get {
                return ResourceManager.GetString("FIBUExportAbacusDebiXmlMeldungVorExport1", resourceCulture);
            }
        }

        public static string FIBUExportAbacusDebiXmlMeldungVorExport2 {
            get {
                return ResourceManager.GetString("FIBUExportAbacusDebiXmlMeldungVorExport2", resourceCulture);
            }
        }

        public static string FIBUExportAbacusDebiXmlMeldungVorExport3 {
            get {
                return ResourceManager.GetString("FIBUExportAbacusDebiXmlMeldungVorExport3", resourceCulture);
            }
        }

        public static string FIBUExportBananaBHTXT {
            get {
                return ResourceManager.GetString("FIBUExportBananaBHTXT", resourceCulture);
            }
        }

        public static string FIBUExportBananaBHTXTBeschreibung {
            get {
                return ResourceManager.GetString("FIBUExportBananaBHTXTBeschreibung", resourceCulture);
            }
        }

        public static string FIBUExportBelegNrZuweisung {
            get {
                return ResourceManager.GetString("FIBUExportBelegNrZuweisung", resourceCulture);
            }
        }

        public static string FIBUExportBexioFibuREST {
            get {
                return ResourceManager.GetString("FIBUExportBexioFibuREST", resourceCulture);
            }
        }

        public static string FIBUExportBexioFibuRESTBeschreibung {
            get {
                return ResourceManager.GetString("FIBUExportBexioFibuRESTBeschreibung", resourceCulture);
            }
        }

        public static string FIBUExportBuchungDefinitiv {
            get {
                return ResourceManager.GetString("FIBUExportBuchungDefinitiv", resourceCulture);
            }
        }

        public static string FIBUExportBuchungProvisorisch {
            get {
                return ResourceManager.GetString("FIBUExportBuchungProvisorisch", resourceCulture);
            }
        }

        public static string FIBUExportBuchungssätzeSpalten {
            get {
                return ResourceManager.GetString("FIBUExportBuchungssätzeSpalten", resourceCulture);
            }
        }

        public static string FIBUExportMeldungVorExport1 {
            get {
                return ResourceManager.GetString("FIBUExportMeldungVorExport1", resourceCulture);
            }
        }

        public static string FIBUExportMeldungVorExport1AbacusDebi {
            get {
                return ResourceManager.GetString("FIBUExportMeldungVorExport1AbacusDebi", resourceCulture);
            }
        }

        public static string FIBUExportMeldungVorExport1BexioFibuREST {
            get {
                return ResourceManager.GetString("FIBUExportMeldungVorExport1BexioFibuREST", resourceCulture);
            }
        }

        public static string FIBUExportMeldungVorExport1Sage200DebiOLE {
            get {
                return ResourceManager.GetString("FIBUExportMeldungVorExport1Sage200DebiOLE", resourceCulture);
            }
        }

        public static string FIBUExportMeldungVorExport1Sage50DebiOLE {
            get {
                return ResourceManager.GetString("FIBUExportMeldungVorExport1Sage50DebiOLE", resourceCulture);
            }
        }

        public static string FIBUExportMeldungVorExport1Sage50FibuOLE {
            get {
                return ResourceManager.GetString("FIBUExportMeldungVorExport1Sage50FibuOLE", resourceCulture);
            }
        }

        public static string FIBUExportMeldungVorExport1TopalDebiREST {
            get {
                return ResourceManager.GetString("FIBUExportMeldungVorExport1TopalDebiREST", resourceCulture);
            }
        }

        public static string FIBUExportMeldungVorExport1TopalFibuREST {
            get {
                return ResourceManager.GetString("FIBUExportMeldungVorExport1TopalFibuREST", resourceCulture);
            }
        }

        public static string FIBUExportMeldungVorExport1ZusatzOffsetAbacusDebi {
            get {
                return ResourceManager.GetString("FIBUExportMeldungVorExport1ZusatzOffsetAbacusDebi", resourceCulture);
            }
        }

        public static string FIBUExportMeldungVorExport2 {
            get {
                return ResourceManager.GetString("FIBUExportMeldungVorExport2", resourceCulture);
            }
        }

        public static string FIBUExportMeldungVorExport2AbacusDebi {
            get {
                return ResourceManager.GetString("FIBUExportMeldungVorExport2AbacusDebi", resourceCulture);
            }
        }

        public static string FIBUExportMeldungVorExport2BexioFibuREST {
            get {
                return ResourceManager.GetString("FIBUExportMeldungVorExport2BexioFibuREST", resourceCulture);
            }
        }

        public static string FIBUExportMeldungVorExport2Sage290DebiOLE {
            get {
                return ResourceManager.GetString("FIBUExportMeldungVorExport2Sage290DebiOLE", resourceCulture);
            }
        }

        public static string FIBUExportMeldungVorExport2Sage50DebiOLE {
            get {
                return ResourceManager.GetString("FIBUExportMeldungVorExport2Sage50DebiOLE", resourceCulture);
            }
        }

        public static string FIBUExportMeldungVorExport2Sage50FibuOLE {
            get {
                return ResourceManager.GetString("FIBUExportMeldungVorExport2Sage50FibuOLE", resourceCulture);
            }
        }

        public static string FIBUExportMeldungVorExport2TopalDebiREST {
            get {
                return ResourceManager.GetString("FIBUExportMeldungVorExport2TopalDebiREST", resourceCulture);
            }
        }

        public static string FIBUExportMeldungVorExport2TopalFibuREST {
            get {
                return ResourceManager.GetString("FIBUExportMeldungVorExport2TopalFibuREST", resourceCulture);
            }
        }

        public static string FIBUExportMeldungVorExport3 {
            get {
                return ResourceManager.GetString("FIBUExportMeldungVorExport3", resourceCulture);
            }
        }

        public static string FIBUExportMeldungVorExport3AbacusDebi {
            get {
                return ResourceManager.GetString("FIBUExportMeldungVorExport3AbacusDebi", resourceCulture);
            }
        }

        public static string FIBUExportMeldungVorExport3AbacusDebiOffsetBeleg {
            get {
                return ResourceManager.GetString("FIBUExportMeldungVorExport3AbacusDebiOffsetBeleg", resourceCulture);
            }
        }

        public static string FIBUExportMeldungVorExport3Sage200DebiOLE {
            get {
                return ResourceManager.GetString("FIBUExportMeldungVorExport3Sage200DebiOLE", resourceCulture);
            }
        }

        public static string FIBUExportMeldungVorExport3Sage50DebiOLE {
            get {
                return ResourceManager.GetString("FIBUExportMeldungVorExport3Sage50DebiOLE", resourceCulture);
            }
        }

        public static string FIBUExportMeldungVorExport3TopalDebiREST {
            get {
                return ResourceManager.GetString("FIBUExportMeldungVorExport3TopalDebiREST", resourceCulture);
            }
        }

        public static string FIBUExportMeldungVorExport4 {
            get {
                return ResourceManager.GetString("FIBUExportMeldungVorExport4", resourceCulture);
            }
        }

        public static string FIBUExportMeldungVorExport4AbacusDebi {
            get {
                return ResourceManager.GetString("FIBUExportMeldungVorExport4AbacusDebi", resourceCulture);
            }
        }

        public static string FIBUExportMeldungVorExport4Sage200DebiOLE {
            get {
                return ResourceManager.GetString("FIBUExportMeldungVorExport4Sage200DebiOLE", resourceCulture);
            }
        }

        public static string FIBUExportMeldungVorExport5 {
            get {
                return ResourceManager.GetString("FIBUExportMeldungVorExport5", resourceCulture);
            }
        }

        public static string FIBUExportMeldungVorExport6 {
            get {
                return ResourceManager.GetString("FIBUExportMeldungVorExport6", resourceCulture);
            }
        }

        public static string FIBUExportNeueBelegNr {
            get {
                return ResourceManager.GetString("FIBUExportNeueBelegNr", resourceCulture);
            }
        }

        public static string FIBUExportProfitex {
            get {
                return ResourceManager.GetString("FIBUExportProfitex", resourceCulture);
            }
        }

        public static string FIBUExportProfitexBeschreibung {
            get {
                return ResourceManager.GetString("FIBUExportProfitexBeschreibung", resourceCulture);
            }
        }

        public static string FIBUExportSage200DebiKoreOLE {
            get {
                return ResourceManager.GetString("FIBUExportSage200DebiKoreOLE", resourceCulture);
            }
        }

        public static string FIBUExportSage200DebiKoreOLEBeschreibung {
            get {
                return ResourceManager.GetString("FIBUExportSage200DebiKoreOLEBeschreibung", resourceCulture);
            }
        }

        public static string FIBUExportSage50DebiOLE {
            get {
                return ResourceManager.GetString("FIBUExportSage50DebiOLE", resourceCulture);
            }
        }

        public static string FIBUExportSage50DebiOLEBeschreibung {
            get {
                return ResourceManager.GetString("FIBUExportSage50DebiOLEBeschreibung", resourceCulture);
            }
        }

        public static string FIBUExportSage50FibuOLE {
            get {
                return ResourceManager.GetString("FIBUExportSage50FibuOLE", resourceCulture);
            }
        }

        public static string FIBUExportSage50FibuOLEBeschreibung {
            get {
                return ResourceManager.GetString("FIBUExportSage50FibuOLEBeschreibung", resourceCulture);
            }
        }

        public static string FIBUExportSage50FibuTAF {
            get {
                return ResourceManager.GetString("FIBUExportSage50FibuTAF", resourceCulture);
            }
        }

        public static string FIBUExportSage50FibuTAFBeschreibung {
            get {
                return ResourceManager.GetString("FIBUExportSage50FibuTAFBeschreibung", resourceCulture);
            }
        }

        public static string FIBUExportSageStartFibuCSV {
            get {
                return ResourceManager.GetString("FIBUExportSageStartFibuCSV", resourceCulture);
            }
        }

        public static string FIBUExportSageStartFibuCSVBeschreibung {
            get {
                return ResourceManager.GetString("FIBUExportSageStartFibuCSVBeschreibung", resourceCulture);
            }
        }

        public static string FIBUExportTimeSafeCSV {
            get {
                return ResourceManager.GetString("FIBUExportTimeSafeCSV", resourceCulture);
            }
        }

        public static string FIBUExportTimeSafeCSVBeschreibung {
            get {
                return ResourceManager.GetString("FIBUExportTimeSafeCSVBeschreibung", resourceCulture);
            }
        }

        public static string FIBUExportTopalDebiREST {
            get {
                return ResourceManager.GetString("FIBUExportTopalDebiREST", resourceCulture);
            }
        }

        public static string FIBUExportTopalDebiRESTBeschreibung {
            get {
                return ResourceManager.GetString("FIBUExportTopalDebiRESTBeschreibung", resourceCulture);
            }
        }

        public static string FIBUExportTopalFibuREST {
            get {
                return ResourceManager.GetString("FIBUExportTopalFibuREST", resourceCulture);
            }
        }

        public static string FIBUExportTopalFibuRESTBeschreibung {
            get {
                return ResourceManager.GetString("FIBUExportTopalFibuRESTBeschreibung", resourceCulture);
            }
        }

        public static string FIBUExportXpertLine {
            get {
                return ResourceManager.GetString("FIBUExportXpertLine", resourceCulture);
            }
        }

        public static string FIBUExportXpertLineBeschreibung {
            get {
                return ResourceManager.GetString("FIBUExportXpertLineBeschreibung", resourceCulture);
            }
        }

        public static string FIBUFilterkriteriumNurRechnungen {
            get {
                return ResourceManager.GetString("FIBUFilterkriteriumNurRechnungen", resourceCulture);
            }
        }

        public static string FIBUFilterkriteriumNurZahlungen {
            get {
                return ResourceManager.GetString("FIBUFilterkriteriumNurZahlungen", resourceCulture);
            }
        }

        public static string FibuKeineDebitorenschnittstellen {
            get {
                return ResourceManager.GetString("FibuKeineDebitorenschnittstellen", resourceCulture);
            }
        }

        public static string FIBUKeinKostenträgerKORE {
            get {
                return ResourceManager.GetString("FIBUKeinKostenträgerKORE", resourceCulture);
            }
        }

        public static string FIBULogAdresseErfolgreichErstellt {
            get {
                return ResourceManager.GetString("FIBULogAdresseErfolgreichErstellt", resourceCulture);
            }
        }

        public static string FIBULogBelegFehlerRechnung {
            get {
                return ResourceManager.GetString("FIBULogBelegFehlerRechnung", resourceCulture);
            }
        }

        public static string FIBULogBelegFehlerZahlung {
            get {
                return ResourceManager.GetString("FIBULogBelegFehlerZahlung", resourceCulture);
            }
        }

        public static string FIBULogBelegOKOP {
            get {
                return ResourceManager.GetString("FIBULogBelegOKOP", resourceCulture);
            }
        }

        public static string FIBULogBelegOKRechnung {
            get {
                return ResourceManager.GetString("FIBULogBelegOKRechnung", resourceCulture);
            }
        }

        public static string FIBULogBelegOKZahlung {
            get {
                return ResourceManager.GetString("FIBULogBelegOKZahlung", resourceCulture);
            }
        }

        public static string FIBULogBexioFibuRESTFehlermeldungWeitereInformationen {
            get {
                return ResourceManager.GetString("FIBULogBexioFibuRESTFehlermeldungWeitereInformationen", resourceCulture);
            }
        }

        public static string FIBULogBexioFibuRESTGeschäftsjahrNichtOffen {
            get {
                return ResourceManager.GetString("FIBULogBexioFibuRESTGeschäftsjahrNichtOffen", resourceCulture);
            }
        }

        public static string FIBULogBexioFibuRESTInitialisiere {
            get {
                return ResourceManager.GetString("FIBULogBexioFibuRESTInitialisiere", resourceCulture);
            }
        }

        public static string FIBULogBexioFibuRESTKalenderjahrAndereBesteuerung {
            get {
                return ResourceManager.GetString("FIBULogBexioFibuRESTKalenderjahrAndereBesteuerung", resourceCulture);
            }
        }

        public static string FIBULogBexioFibuRESTKalenderjahrAndereMehrwertsteuerverrechnung {
            get {
                return ResourceManager.GetString("FIBULogBexioFibuRESTKalenderjahrAndereMehrwertsteuerverrechnung", resourceCulture);
            }
        }

        public static string FIBULogBexioFibuRESTKontoInaktiv {
            get {
                return ResourceManager.GetString("FIBULogBexioFibuRESTKontoInaktiv", resourceCulture);
            }
        }

        public static string FIBULogBexioFibuRESTKontoNichtGefunden {
            get {
                return ResourceManager.GetString("FIBULogBexioFibuRESTKontoNichtGefunden", resourceCulture);
            }
        }

        public static string FIBULogBexioFibuRESTMWSTSchlüsselInaktiv {
            get {
                return ResourceManager.GetString("FIBULogBexioFibuRESTMWSTSchlüsselInaktiv", resourceCulture);
            }
        }

        public static string FIBULogBexioFibuRESTMWSTSchlüsselKeinSaldosteuersatz {
            get {
                return ResourceManager.GetString("FIBULogBexioFibuRESTMWSTSchlüsselKeinSaldosteuersatz", resourceCulture);
            }
        }

        public static string FIBULogBexioFibuRESTMWSTSchlüsselKontoNichtStimmig {
            get {
                return ResourceManager.GetString("FIBULogBexioFibuRESTMWSTSchlüsselKontoNichtStimmig", resourceCulture);
            }
        }

        public static string FIBULogBexioFibuRESTMWSTSchlüsselNichtGefunden {
            get {
                return ResourceManager.GetString("FIBULogBexioFibuRESTMWSTSchlüsselNichtGefunden", resourceCulture);
            }
        }

        public static string FIBULogBexioFibuRESTMWSTSchlüsselNichtGültig {
            get {
                return ResourceManager.GetString("FIBULogBexioFibuRESTMWSTSchlüsselNichtGültig", resourceCulture);
            }
        }

        public static string FIBULogBexioFibuRESTMWSTSchlüsselProzentsatzNichtStimmig {
            get {
                return ResourceManager.GetString("FIBULogBexioFibuRESTMWSTSchlüsselProzentsatzNichtStimmig", resourceCulture);
            }
        }

        public static string FIBULogBexioFibuRESTMWSTSchlüsselProzentsatzUnterschiedlich {
            get {
                return ResourceManager.GetString("FIBULogBexioFibuRESTMWSTSchlüsselProzentsatzUnterschiedlich", resourceCulture);
            }
        }

        public static string FIBULogBexioFibuRESTTimeout {
            get {
                return ResourceManager.GetString("FIBULogBexioFibuRESTTimeout", resourceCulture);
            }
        }

        public static string FIBULogBexioFibuRESTWährungNichtGefunden {
            get {
                return ResourceManager.GetString("FIBULogBexioFibuRESTWährungNichtGefunden", resourceCulture);
            }
        }

        public static string FIBULogEndeAnzahlBuchungen {
            get {
                return ResourceManager.GetString("FIBULogEndeAnzahlBuchungen", resourceCulture);
            }
        }

        public static string FIBULogEndeErfolgreich {
            get {
                return ResourceManager.GetString("FIBULogEndeErfolgreich", resourceCulture);
            }
        }

        public static string FIBULogEndeFehler {
            get {
                return ResourceManager.GetString("FIBULogEndeFehler", resourceCulture);
            }
        }

        public static string FIBULogEndeWarnungen {
            get {
                return ResourceManager.GetString("FIBULogEndeWarnungen", resourceCulture);
            }
        }

        public static string FIBULogExportErfolgreich {
            get {
                return ResourceManager.GetString("FIBULogExportErfolgreich", resourceCulture);
            }
        }

        public static string FIBULogFehler {
            get {
                return ResourceManager.GetString("FIBULogFehler", resourceCulture);
            }
        }

        public static string FIBULogFehlerMitDetails {
            get {
                return ResourceManager.GetString("FIBULogFehlerMitDetails", resourceCulture);
            }
        }

        public static string FIBULogInitialisiere {
            get {
                return ResourceManager.GetString("FIBULogInitialisiere", resourceCulture);
            }
        }

        public static string FIBULogKontoExistiertNicht {
            get {
                return ResourceManager.GetString("FIBULogKontoExistiertNicht", resourceCulture);
            }
        }

        public static string FIBULogKostenträgerNichtGefunden {
            get {
                return ResourceManager.GetString("FIBULogKostenträgerNichtGefunden", resourceCulture);
            }
        }

        public static string FIBULogKundenExportFehler {
            get {
                return ResourceManager.GetString("FIBULogKundenExportFehler", resourceCulture);
            }
        }

        public static string FIBULogKundenNrNichtEindeutig {
            get {
                return ResourceManager.GetString("FIBULogKundenNrNichtEindeutig", resourceCulture);
            }
        }

        public static string FIBULogKundenNrNichtNumerisch {
            get {
                return ResourceManager.GetString("FIBULogKundenNrNichtNumerisch", resourceCulture);
            }
        }

        public static string FIBULogKundenOhneKundenNr {
            get {
                return ResourceManager.GetString("FIBULogKundenOhneKundenNr", resourceCulture);
            }
        }
    }
}
