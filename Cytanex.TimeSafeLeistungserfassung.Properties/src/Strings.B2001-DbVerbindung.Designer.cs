namespace Cytanex.TimeSafeLeistungserfassung.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Strings {
        
        public static string B2001_01Betrag {
            get {
                return ResourceManager.GetString("B2001_01Betrag", resourceCulture);
            }
        }
        
        public static string B2001_01Datum {
            get {
                return ResourceManager.GetString("B2001_01Datum", resourceCulture);
            }
        }
        
        public static string B2001_01Text {
            get {
                return ResourceManager.GetString("B2001_01Text", resourceCulture);
            }
        }
        
        public static string B2001_01Total {
            get {
                return ResourceManager.GetString("B2001_01Total", resourceCulture);
            }
        }
        
        public static string B2001_02Betrag {
            get {
                return ResourceManager.GetString("B2001_02Betrag", resourceCulture);
            }
        }
        
        public static string B2001_02Datum {
            get {
                return ResourceManager.GetString("B2001_02Datum", resourceCulture);
            }
        }
        
        public static string B2001_02Text {
            get {
                return ResourceManager.GetString("B2001_02Text", resourceCulture);
            }
        }
        
        public static string B2001_02Total {
            get {
                return ResourceManager.GetString("B2001_02Total", resourceCulture);
            }
        }
        
        public static string B2001_03Betrag {
            get {
                return ResourceManager.GetString("B2001_03Betrag", resourceCulture);
            }
        }
        
        public static string B2001_03Datum {
            get {
                return ResourceManager.GetString("B2001_03Datum", resourceCulture);
            }
        }
        
        public static string B2001_03Text {
            get {
                return ResourceManager.GetString("B2001_03Text", resourceCulture);
            }
        }
        
        public static string B2001_03Total {
            get {
                return ResourceManager.GetString("B2001_03Total", resourceCulture);
            }
        }
        
        public static string B2001Kunde {
            get {
                return ResourceManager.GetString("B2001Kunde", resourceCulture);
            }
        }
        
        public static string B2001Titel {
            get {
                return ResourceManager.GetString("B2001Titel", resourceCulture);
            }
        }
        
        public static string B2001Währung {
            get {
                return ResourceManager.GetString("B2001Währung", resourceCulture);
            }
        }
        
        public static string B2002Datum {
            get {
                return ResourceManager.GetString("B2002Datum", resourceCulture);
            }
        }
        
        public static string B2009AbzüglichEingegangenerZahlungen {
            get {
                return ResourceManager.GetString("B2009AbzüglichEingegangenerZahlungen", resourceCulture);
            }
        }
        
        public static string B2009Mahngebühren {
            get {
                return ResourceManager.GetString("B2009Mahngebühren", resourceCulture);
            }
        }
        
        public static string B2009MahnungsDatum {
            get {
                return ResourceManager.GetString("B2009MahnungsDatum", resourceCulture);
            }
        }
        
        public static string B2009MahnungsNr {
            get {
                return ResourceManager.GetString("B2009MahnungsNr", resourceCulture);
            }
        }
        
        public static string B2009OffenerBetrag {
            get {
                return ResourceManager.GetString("B2009OffenerBetrag", resourceCulture);
            }
        }
        
        public static string B2009Rechnungsbetrag {
            get {
                return ResourceManager.GetString("B2009Rechnungsbetrag", resourceCulture);
            }
        }
        
        public static string B2009Rechnungsdatum {
            get {
                return ResourceManager.GetString("B2009Rechnungsdatum", resourceCulture);
            }
        }
        
        public static string B2009ZahlbarBis {
            get {
                return ResourceManager.GetString("B2009ZahlbarBis", resourceCulture);
            }
        }
        
        public static string B200XTitelZusatzblattLeistungsartX {
            get {
                return ResourceManager.GetString("B200XTitelZusatzblattLeistungsartX", resourceCulture);
            }
        }
        
        public static string Bankverbindung {
            get {
                return ResourceManager.GetString("Bankverbindung", resourceCulture);
            }
        }
        
        public static string BankverbindungLöschen {
            get {
                return ResourceManager.GetString("BankverbindungLöschen", resourceCulture);
            }
        }
        
        public static string BeispielFormelHonorarauftragBis {
            get {
                return ResourceManager.GetString("BeispielFormelHonorarauftragBis", resourceCulture);
            }
        }
        
        public static string BelegnummerÄndern {
            get {
                return ResourceManager.GetString("BelegnummerÄndern", resourceCulture);
            }
        }
        
        public static string BemerkungenErtragAufwandHonorareZuZeitleistungenAddiert {
            get {
                return ResourceManager.GetString("BemerkungenErtragAufwandHonorareZuZeitleistungenAddiert", resourceCulture);
            }
        }
        
        public static string BemerkungenErtragAufwandPauschalenUndHonorareZuZeitleistungenAddiert {
            get {
                return ResourceManager.GetString("BemerkungenErtragAufwandPauschalenUndHonorareZuZeitleistungenAddiert", resourceCulture);
            }
        }
        
        public static string BemerkungenErtragAufwandPauschalenZuZeitleistungenAddiert {
            get {
                return ResourceManager.GetString("BemerkungenErtragAufwandPauschalenZuZeitleistungenAddiert", resourceCulture);
            }
        }
        
        public static string BemerkungenZeitraumNachkalkulation {
            get {
                return ResourceManager.GetString("BemerkungenZeitraumNachkalkulation", resourceCulture);
            }
        }
        
        public static string BerechtigungsartKeinZugriff {
            get {
                return ResourceManager.GetString("BerechtigungsartKeinZugriff", resourceCulture);
            }
        }
        
        public static string BerechtigungsartLesenAlleProjekte {
            get {
                return ResourceManager.GetString("BerechtigungsartLesenAlleProjekte", resourceCulture);
            }
        }
        
        public static string BerechtigungsartLesenEigeneOrganisationseinheit {
            get {
                return ResourceManager.GetString("BerechtigungsartLesenEigeneOrganisationseinheit", resourceCulture);
            }
        }
        
        public static string BerechtigungsartLesenEigeneProjekte {
            get {
                return ResourceManager.GetString("BerechtigungsartLesenEigeneProjekte", resourceCulture);
            }
        }
        
        public static string BerechtigungsartLesezugriff {
            get {
                return ResourceManager.GetString("BerechtigungsartLesezugriff", resourceCulture);
            }
        }
        
        public static string BerechtigungsartNeuLesen {
            get {
                return ResourceManager.GetString("BerechtigungsartNeuLesen", resourceCulture);
            }
        }
        
        public static string BerechtigungsartVollzugriff {
            get {
                return ResourceManager.GetString("BerechtigungsartVollzugriff", resourceCulture);
            }
        }
        
        public static string BerechtigungsartVollzugriffAlleProjekte {
            get {
                return ResourceManager.GetString("BerechtigungsartVollzugriffAlleProjekte", resourceCulture);
            }
        }
        
        public static string BerechtigungsartVollzugriffEigeneOrganisationseinheit {
            get {
                return ResourceManager.GetString("BerechtigungsartVollzugriffEigeneOrganisationseinheit", resourceCulture);
            }
        }
        
        public static string BerechtigungsartVollzugriffEigeneProjekte {
            get {
                return ResourceManager.GetString("BerechtigungsartVollzugriffEigeneProjekte", resourceCulture);
            }
        }
        
        public static string Berechtigungsgruppe {
            get {
                return ResourceManager.GetString("Berechtigungsgruppe", resourceCulture);
            }
        }
        
        public static string BerechtigungsgruppeLöschen {
            get {
                return ResourceManager.GetString("BerechtigungsgruppeLöschen", resourceCulture);
            }
        }
        
        public static string BerichtBerechtigungNichtAusreichend {
            get {
                return ResourceManager.GetString("BerichtBerechtigungNichtAusreichend", resourceCulture);
            }
        }
        
        public static string BerichtDesigner {
            get {
                return ResourceManager.GetString("BerichtDesigner", resourceCulture);
            }
        }
        
        public static string BerichtDesignerÄnderungenSpeichern {
            get {
                return ResourceManager.GetString("BerichtDesignerÄnderungenSpeichern", resourceCulture);
            }
        }
        
        public static string BerichteBenutzerKeinZugriffLeistungenAlleMitarbeiterInProjekt {
            get {
                return ResourceManager.GetString("BerichteBenutzerKeinZugriffLeistungenAlleMitarbeiterInProjekt", resourceCulture);
            }
        }
        
        public static string BerichteBenutzerKeinZugriffLeistungenMitarbeiterInProjekt {
            get {
                return ResourceManager.GetString("BerichteBenutzerKeinZugriffLeistungenMitarbeiterInProjekt", resourceCulture);
            }
        }
        
        public static string BerichteBerechtigungLeistungenOrganisationseinheit {
            get {
                return ResourceManager.GetString("BerichteBerechtigungLeistungenOrganisationseinheit", resourceCulture);
            }
        }
        
        public static string BerichteNurIndividualberichte {
            get {
                return ResourceManager.GetString("BerichteNurIndividualberichte", resourceCulture);
            }
        }
        
        public static string BerichteNurStandardberichte {
            get {
                return ResourceManager.GetString("BerichteNurStandardberichte", resourceCulture);
            }
        }
        
        public static string BerichteSeiteXvonYFormatString {
            get {
                return ResourceManager.GetString("BerichteSeiteXvonYFormatString", resourceCulture);
            }
        }
        
        public static string BerichtGruppierungDatum {
            get {
                return ResourceManager.GetString("BerichtGruppierungDatum", resourceCulture);
            }
        }
        
        public static string BerichtGruppierungErtragskonto {
            get {
                return ResourceManager.GetString("BerichtGruppierungErtragskonto", resourceCulture);
            }
        }
        
        public static string BerichtGruppierungKeine {
            get {
                return ResourceManager.GetString("BerichtGruppierungKeine", resourceCulture);
            }
        }
        
        public static string BerichtGruppierungKostenstelle {
            get {
                return ResourceManager.GetString("BerichtGruppierungKostenstelle", resourceCulture);
            }
        }
        
        public static string BerichtGruppierungKostenträger {
            get {
                return ResourceManager.GetString("BerichtGruppierungKostenträger", resourceCulture);
            }
        }
        
        public static string BerichtGruppierungKunde {
            get {
                return ResourceManager.GetString("BerichtGruppierungKunde", resourceCulture);
            }
        }
        
        public static string BerichtGruppierungKundeProjekt {
            get {
                return ResourceManager.GetString("BerichtGruppierungKundeProjekt", resourceCulture);
            }
        }
        
        public static string BerichtGruppierungMandant {
            get {
                return ResourceManager.GetString("BerichtGruppierungMandant", resourceCulture);
            }
        }
        
        public static string BerichtGruppierungMitarbeiter {
            get {
                return ResourceManager.GetString("BerichtGruppierungMitarbeiter", resourceCulture);
            }
        }
        
        public static string BerichtGruppierungMonat {
            get {
                return ResourceManager.GetString("BerichtGruppierungMonat", resourceCulture);
            }
        }
        
        public static string BerichtGruppierungOrganisationseinheit {
            get {
                return ResourceManager.GetString("BerichtGruppierungOrganisationseinheit", resourceCulture);
            }
        }
        
        public static string BerichtGruppierungProjekt {
            get {
                return ResourceManager.GetString("BerichtGruppierungProjekt", resourceCulture);
            }
        }
        
        public static string BerichtGruppierungProjektgruppe {
            get {
                return ResourceManager.GetString("BerichtGruppierungProjektgruppe", resourceCulture);
            }
        }
        
        public static string BerichtGruppierungProjekttyp {
            get {
                return ResourceManager.GetString("BerichtGruppierungProjekttyp", resourceCulture);
            }
        }
        
        public static string BerichtGruppierungSpesenart {
            get {
                return ResourceManager.GetString("BerichtGruppierungSpesenart", resourceCulture);
            }
        }
        
        public static string BerichtGruppierungStundensatz {
            get {
                return ResourceManager.GetString("BerichtGruppierungStundensatz", resourceCulture);
            }
        }
        
        public static string BerichtGruppierungTätigkeit {
            get {
                return ResourceManager.GetString("BerichtGruppierungTätigkeit", resourceCulture);
            }
        }
        
        public static string BerichtGruppierungVermittler {
            get {
                return ResourceManager.GetString("BerichtGruppierungVermittler", resourceCulture);
            }
        }
        
        public static string BerichtKannNichtErzeugtWerden {
            get {
                return ResourceManager.GetString("BerichtKannNichtErzeugtWerden", resourceCulture);
            }
        }
        
        public static string BerichtKeineKostenstelle {
            get {
                return ResourceManager.GetString("BerichtKeineKostenstelle", resourceCulture);
            }
        }
        
        public static string BerichtKeineOrganisationsheit {
            get {
                return ResourceManager.GetString("BerichtKeineOrganisationsheit", resourceCulture);
            }
        }
        
        public static string BerichtKeinErtragskonto {
            get {
                return ResourceManager.GetString("BerichtKeinErtragskonto", resourceCulture);
            }
        }
        
        public static string BerichtKeinKostenträger {
            get {
                return ResourceManager.GetString("BerichtKeinKostenträger", resourceCulture);
            }
        }
        
        public static string BerichtKeinKunde {
            get {
                return ResourceManager.GetString("BerichtKeinKunde", resourceCulture);
            }
        }
        
        public static string BerichtKeinMitarbeiter {
            get {
                return ResourceManager.GetString("BerichtKeinMitarbeiter", resourceCulture);
            }
        }
        
        public static string BerichtKeinProjekt {
            get {
                return ResourceManager.GetString("BerichtKeinProjekt", resourceCulture);
            }
        }
        
        public static string BerichtKeinProjekttyp {
            get {
                return ResourceManager.GetString("BerichtKeinProjekttyp", resourceCulture);
            }
        }
        
        public static string BerichtKeinVermittler {
            get {
                return ResourceManager.GetString("BerichtKeinVermittler", resourceCulture);
            }
        }
        
        public static string BerichtLayoutErfolgreichImportiert {
            get {
                return ResourceManager.GetString("BerichtLayoutErfolgreichImportiert", resourceCulture);
            }
        }
        
        public static string BerichtLayoutErfolgreichZurückgesetzt {
            get {
                return ResourceManager.GetString("BerichtLayoutErfolgreichZurückgesetzt", resourceCulture);
            }
        }
        
        public static string BerichtLayoutExportNichtMöglich {
            get {
                return ResourceManager.GetString("BerichtLayoutExportNichtMöglich", resourceCulture);
            }
        }
        
        public static string BerichtLayoutImportNichtMöglich {
            get {
                return ResourceManager.GetString("BerichtLayoutImportNichtMöglich", resourceCulture);
            }
        }
        
        public static string BerichtNichtMitBerichtDesignerBearbeitbar {
            get {
                return ResourceManager.GetString("BerichtNichtMitBerichtDesignerBearbeitbar", resourceCulture);
            }
        }
        
        public static string BerichtProjektleistungenFehlendeBerechtigung {
            get {
                return ResourceManager.GetString("BerichtProjektleistungenFehlendeBerechtigung", resourceCulture);
            }
        }
        
        public static string Berichtsdefinition {
            get {
                return ResourceManager.GetString("Berichtsdefinition", resourceCulture);
            }
        }
        
        public static string BerichtsdefinitionFehlermeldungHinweis {
            get {
                return ResourceManager.GetString("BerichtsdefinitionFehlermeldungHinweis", resourceCulture);
            }
        }
        
        public static string BerichtsdefinitionKeineVorschauVerfügbar {
            get {
                return ResourceManager.GetString("BerichtsdefinitionKeineVorschauVerfügbar", resourceCulture);
            }
        }
        
        public static string BerichtsdefinitionKopie {
            get {
                return ResourceManager.GetString("BerichtsdefinitionKopie", resourceCulture);
            }
        }
        
        public static string BerichtsdefinitionLöschen {
            get {
                return ResourceManager.GetString("BerichtsdefinitionLöschen", resourceCulture);
            }
        }
        
        public static string BerichtsLayoutRücksetzen {
            get {
                return ResourceManager.GetString("BerichtsLayoutRücksetzen", resourceCulture);
            }
        }
        
        public static string BerichtSortierungAlphabetisch {
            get {
                return ResourceManager.GetString("BerichtSortierungAlphabetisch", resourceCulture);
            }
        }
        
        public static string BerichtSortierungAufwand {
            get {
                return ResourceManager.GetString("BerichtSortierungAufwand", resourceCulture);
            }
        }
        
        public static string BerichtSortierungBetrag {
            get {
                return ResourceManager.GetString("BerichtSortierungBetrag", resourceCulture);
            }
        }
        
        public static string BerichtSortierungDauer {
            get {
                return ResourceManager.GetString("BerichtSortierungDauer", resourceCulture);
            }
        }
        
        public static string BerichtSortierungErstelldatum {
            get {
                return ResourceManager.GetString("BerichtSortierungErstelldatum", resourceCulture);
            }
        }
        
        public static string BerichtSortierungErtrag {
            get {
                return ResourceManager.GetString("BerichtSortierungErtrag", resourceCulture);
            }
        }
        
        public static string BerichtSortierungGewinn {
            get {
                return ResourceManager.GetString("BerichtSortierungGewinn", resourceCulture);
            }
        }
        
        public static string BerichtSortierungKundenname {
            get {
                return ResourceManager.GetString("BerichtSortierungKundenname", resourceCulture);
            }
        }
        
        public static string BerichtSortierungProjektname {
            get {
                return ResourceManager.GetString("BerichtSortierungProjektname", resourceCulture);
            }
        }
        
        public static string BerichtSortierungProjektNr {
            get {
                return ResourceManager.GetString("BerichtSortierungProjektNr", resourceCulture);
            }
        }
        
        public static string BerichtSortierungSortierungBezeichnung {
            get {
                return ResourceManager.GetString("BerichtSortierungSortierungBezeichnung", resourceCulture);
            }
        }
        
        public static string BerichtSortierungZeitGeleistet {
            get {
                return ResourceManager.GetString("BerichtSortierungZeitGeleistet", resourceCulture);
            }
        }
        
        public static string BerichtSortierungZeitVerrechenbar {
            get {
                return ResourceManager.GetString("BerichtSortierungZeitVerrechenbar", resourceCulture);
            }
        }
        
        public static string BerichtSummierungBezeichnungDerTätigkeit {
            get {
                return ResourceManager.GetString("BerichtSummierungBezeichnungDerTätigkeit", resourceCulture);
            }
        }
        
        public static string BerichtSummierungSortierungUndBezeichnungDerTätigkeit {
            get {
                return ResourceManager.GetString("BerichtSummierungSortierungUndBezeichnungDerTätigkeit", resourceCulture);
            }
        }
        
        public static string BerichtTitelUmsatzProKunde {
            get {
                return ResourceManager.GetString("BerichtTitelUmsatzProKunde", resourceCulture);
            }
        }
        
        public static string BerichtTitelUmsatzProKundeProjekt {
            get {
                return ResourceManager.GetString("BerichtTitelUmsatzProKundeProjekt", resourceCulture);
            }
        }
        
        public static string BerichtTitelUmsatzProMitarbeiter {
            get {
                return ResourceManager.GetString("BerichtTitelUmsatzProMitarbeiter", resourceCulture);
            }
        }
        
        public static string BerichtTitelUmsatzProMonat {
            get {
                return ResourceManager.GetString("BerichtTitelUmsatzProMonat", resourceCulture);
            }
        }
        
        public static string BerichtTitelUmsatzProProjekt {
            get {
                return ResourceManager.GetString("BerichtTitelUmsatzProProjekt", resourceCulture);
            }
        }
        
        public static string BerichtTitelUmsatzProVermittler {
            get {
                return ResourceManager.GetString("BerichtTitelUmsatzProVermittler", resourceCulture);
            }
        }
        
        public static string BerichtTypAkonto {
            get {
                return ResourceManager.GetString("BerichtTypAkonto", resourceCulture);
            }
        }
        
        public static string BerichtTypBericht {
            get {
                return ResourceManager.GetString("BerichtTypBericht", resourceCulture);
            }
        }
        
        public static string BerichtTypBerichte {
            get {
                return ResourceManager.GetString("BerichtTypBerichte", resourceCulture);
            }
        }
        
        public static string BerichtTypDeckblatt {
            get {
                return ResourceManager.GetString("BerichtTypDeckblatt", resourceCulture);
            }
        }
        
        public static string BerichtTypEinzahlungsschein {
            get {
                return ResourceManager.GetString("BerichtTypEinzahlungsschein", resourceCulture);
            }
        }
        
        public static string BerichtTypHonorare {
            get {
                return ResourceManager.GetString("BerichtTypHonorare", resourceCulture);
            }
        }
        
        public static string BerichtTypMahnung {
            get {
                return ResourceManager.GetString("BerichtTypMahnung", resourceCulture);
            }
        }
        
        public static string BerichtTypMaterialleistungen {
            get {
                return ResourceManager.GetString("BerichtTypMaterialleistungen", resourceCulture);
            }
        }
        
        public static string BerichtTypPauschalen {
            get {
                return ResourceManager.GetString("BerichtTypPauschalen", resourceCulture);
            }
        }
        
        public static string BerichtTypPlugin {
            get {
                return ResourceManager.GetString("BerichtTypPlugin", resourceCulture);
            }
        }
        
        public static string BerichtTypPlugins {
            get {
                return ResourceManager.GetString("BerichtTypPlugins", resourceCulture);
            }
        }
        
        public static string BerichtTypSpesenleistungen {
            get {
                return ResourceManager.GetString("BerichtTypSpesenleistungen", resourceCulture);
            }
        }
        
        public static string BerichtTypZeitleistungen {
            get {
                return ResourceManager.GetString("BerichtTypZeitleistungen", resourceCulture);
            }
        }
        
        public static string BerichtTypZusatzblatt {
            get {
                return ResourceManager.GetString("BerichtTypZusatzblatt", resourceCulture);
            }
        }
        
        public static string BerichtViewerKnopfAkonto {
            get {
                return ResourceManager.GetString("BerichtViewerKnopfAkonto", resourceCulture);
            }
        }
        
        public static string BerichtViewerKnopfDeckblatt {
            get {
                return ResourceManager.GetString("BerichtViewerKnopfDeckblatt", resourceCulture);
            }
        }
        
        public static string BerichtViewerKnopfEinzahlungsschein {
            get {
                return ResourceManager.GetString("BerichtViewerKnopfEinzahlungsschein", resourceCulture);
            }
        }
        
        public static string BerichtViewerKnopfHonorare {
            get {
                return ResourceManager.GetString("BerichtViewerKnopfHonorare", resourceCulture);
            }
        }
        
        public static string BerichtViewerKnopfMahnung {
            get {
                return ResourceManager.GetString("BerichtViewerKnopfMahnung", resourceCulture);
            }
        }
        
        public static string BerichtViewerKnopfMaterial {
            get {
                return ResourceManager.GetString("BerichtViewerKnopfMaterial", resourceCulture);
            }
        }
        
        public static string BerichtViewerKnopfPauschalen {
            get {
                return ResourceManager.GetString("BerichtViewerKnopfPauschalen", resourceCulture);
            }
        }
        
        public static string BerichtViewerKnopfRechnungErstellen {
            get {
                return ResourceManager.GetString("BerichtViewerKnopfRechnungErstellen", resourceCulture);
            }
        }
        
        public static string BerichtViewerKnopfSpesen {
            get {
                return ResourceManager.GetString("BerichtViewerKnopfSpesen", resourceCulture);
            }
        }
        
        public static string BerichtViewerKnopfZeitleistungen {
            get {
                return ResourceManager.GetString("BerichtViewerKnopfZeitleistungen", resourceCulture);
            }
        }
        
        public static string BerichtViewerKnopfZusatzblatt {
            get {
                return ResourceManager.GetString("BerichtViewerKnopfZusatzblatt", resourceCulture);
            }
        }
        
        public static string Betrag {
            get {
                return ResourceManager.GetString("Betrag", resourceCulture);
            }
        }
        
        public static string BetragMitWährung {
            get {
                return ResourceManager.GetString("BetragMitWährung", resourceCulture);
            }
        }
        
        public static string BetragVerrechenbar {
            get {
                return ResourceManager.GetString("BetragVerrechenbar", resourceCulture);
            }
        }
        
        public static string Bis {
            get {
                return ResourceManager.GetString("Bis", resourceCulture);
            }
        }
        
        public static string BruttobetragMitWährung {
            get {
                return ResourceManager.GetString("BruttobetragMitWährung", resourceCulture);
            }
        }
        
        public static string BuchungsfehlerVorhanden {
            get {
                return ResourceManager.GetString("BuchungsfehlerVorhanden", resourceCulture);
            }
        }
        
        public static string Budget {
            get {
                return ResourceManager.GetString("Budget", resourceCulture);
            }
        }
        
        public static string CatetoryAttributDaten {
            get {
                return ResourceManager.GetString("CatetoryAttributDaten", resourceCulture);
            }
        }
        
        public static string CatetoryAttributErweitert {
            get {
                return ResourceManager.GetString("CatetoryAttributErweitert", resourceCulture);
            }
        }
        
        public static string ColumnChooserDialogTitel {
            get {
                return ResourceManager.GetString("ColumnChooserDialogTitel", resourceCulture);
            }
        }
        
        public static string ComboBoxAlle {
            get {
                return ResourceManager.GetString("ComboBoxAlle", resourceCulture);
            }
        }
        
        public static string ComboBoxEintragSuchen {
            get {
                return ResourceManager.GetString("ComboBoxEintragSuchen", resourceCulture);
            }
        }
        
        public static string ComboBoxKeine {
            get {
                return ResourceManager.GetString("ComboBoxKeine", resourceCulture);
            }
        }
        
        public static string ComboBoxKeinIntervall {
            get {
                return ResourceManager.GetString("ComboBoxKeinIntervall", resourceCulture);
            }
        }
        
        public static string ComboBoxKeinKontakt {
            get {
                return ResourceManager.GetString("ComboBoxKeinKontakt", resourceCulture);
            }
        }
        
        public static string ComboBoxKeinProjekt {
            get {
                return ResourceManager.GetString("ComboBoxKeinProjekt", resourceCulture);
            }
        }
        
        public static string ComboBoxKeinRechnungsstatus {
            get {
                return ResourceManager.GetString("ComboBoxKeinRechnungsstatus", resourceCulture);
            }
        }
        
        public static string Datei {
            get {
                return ResourceManager.GetString("Datei", resourceCulture);
            }
        }
        
        public static string DatenbankErfolgreichErzeugt {
            get {
                return ResourceManager.GetString("DatenbankErfolgreichErzeugt", resourceCulture);
            }
        }
        
        public static string Datenbanksicherungsbestätigung {
            get {
                return ResourceManager.GetString("Datenbanksicherungsbestätigung", resourceCulture);
            }
        }
        
        public static string DatenbanksicherungsHinweis {
            get {
                return ResourceManager.GetString("DatenbanksicherungsHinweis", resourceCulture);
            }
        }
        
        public static string DatenbanksicherungsHinweisIntervall {
            get {
                return ResourceManager.GetString("DatenbanksicherungsHinweisIntervall", resourceCulture);
            }
        }
        
        public static string DatenbanksicherungsHinweisManuell {
            get {
                return ResourceManager.GetString("DatenbanksicherungsHinweisManuell", resourceCulture);
            }
        }
        
        public static string DatenbankUpdateAbgebrochenMeldung {
            get {
                return ResourceManager.GetString("DatenbankUpdateAbgebrochenMeldung", resourceCulture);
            }
        }
        
        public static string DatenbankUpdateMeldung {
            get {
                return ResourceManager.GetString("DatenbankUpdateMeldung", resourceCulture);
            }
        }
        
        public static string DatenbankUpdateNichtMöglich {
            get {
                return ResourceManager.GetString("DatenbankUpdateNichtMöglich", resourceCulture);
            }
        }
        
        public static string DatenbankverbindungBenutzername {
            get {
                return ResourceManager.GetString("DatenbankverbindungBenutzername", resourceCulture);
            }
        }
        
        public static string DatenbankverbindungPasswort {
            get {
                return ResourceManager.GetString("DatenbankverbindungPasswort", resourceCulture);
            }
        }
        
        public static string DatenbankVersionNichtIdentischMitClientVersion {
            get {
                return ResourceManager.GetString("DatenbankVersionNichtIdentischMitClientVersion", resourceCulture);
            }
        }
        
        public static string Datenfeld {
            get {
                return ResourceManager.GetString("Datenfeld", resourceCulture);
            }
        }
        
        public static string Datenfelder {
            get {
                return ResourceManager.GetString("Datenfelder", resourceCulture);
            }
        }
        
        public static string DatenfeldNichtImDesignerVerwendbar {
            get {
                return ResourceManager.GetString("DatenfeldNichtImDesignerVerwendbar", resourceCulture);
            }
        }
        
        public static string DatenfeldZwischenablage {
            get {
                return ResourceManager.GetString("DatenfeldZwischenablage", resourceCulture);
            }
        }
        
        public static string Datensicht {
            get {
                return ResourceManager.GetString("Datensicht", resourceCulture);
            }
        }
        
        public static string DatensichtÄnderungenSpeichern {
            get {
                return ResourceManager.GetString("DatensichtÄnderungenSpeichern", resourceCulture);
            }
        }
        
        public static string DatensichtErfolgreichGespeichert {
            get {
                return ResourceManager.GetString("DatensichtErfolgreichGespeichert", resourceCulture);
            }
        }
        
        public static string DatensichtLöschen {
            get {
                return ResourceManager.GetString("DatensichtLöschen", resourceCulture);
            }
        }
        
        public static string DatensichtNeu {
            get {
                return ResourceManager.GetString("DatensichtNeu", resourceCulture);
            }
        }
        
        public static string DatensichtPublizierenMeldung {
            get {
                return ResourceManager.GetString("DatensichtPublizierenMeldung", resourceCulture);
            }
        }
        
        public static string DatensichtVerbergenMeldung {
            get {
                return ResourceManager.GetString("DatensichtVerbergenMeldung", resourceCulture);
            }
        }
        
        public static string DatenWerdenBerechnet {
            get {
                return ResourceManager.GetString("DatenWerdenBerechnet", resourceCulture);
            }
        }
        
        public static string Dauer {
            get {
                return ResourceManager.GetString("Dauer", resourceCulture);
            }
        }
        
        public static string DauerVerrechenbar {
            get {
                return ResourceManager.GetString("DauerVerrechenbar", resourceCulture);
            }
        }
        
        public static string DbUpdateSicherung {
            get {
                return ResourceManager.GetString("DbUpdateSicherung", resourceCulture);
            }
        }
        
        public static string DbVerbindungAngabeNichtMöglichUngültigeVerbindung {
            get {
                return ResourceManager.GetString("DbVerbindungAngabeNichtMöglichUngültigeVerbindung", resourceCulture);
            }
        }
        
        public static string DbVerbindungBestehendeDatenbank {
            get {
                return ResourceManager.GetString("DbVerbindungBestehendeDatenbank", resourceCulture);
            }
        }
        
        public static string DbVerbindungBestehendeDatenbankSystembetreuer {
            get {
                return ResourceManager.GetString("DbVerbindungBestehendeDatenbankSystembetreuer", resourceCulture);
            }
        }
        
        public static string DbVerbindungBestehendeDatenbankTitel {
            get {
                return ResourceManager.GetString("DbVerbindungBestehendeDatenbankTitel", resourceCulture);
            }
        }
        
        public static string DbVerbindungDatenbanknameEingeben {
            get {
                return ResourceManager.GetString("DbVerbindungDatenbanknameEingeben", resourceCulture);
            }
        }
        
        public static string DbVerbindungDatenbankverbindungsdateiExistiertBereits {
            get {
                return ResourceManager.GetString("DbVerbindungDatenbankverbindungsdateiExistiertBereits", resourceCulture);
            }
        }
        
        public static string DbVerbindungEditieren {
            get {
                return ResourceManager.GetString("DbVerbindungEditieren", resourceCulture);
            }
        }
        
        public static string DbVerbindungEditierenTitel {
            get {
                return ResourceManager.GetString("DbVerbindungEditierenTitel", resourceCulture);
            }
        }
        
        public static string DbVerbindungNeueDatenbank {
            get {
                return ResourceManager.GetString("DbVerbindungNeueDatenbank", resourceCulture);
            }
        }
        
        public static string DbVerbindungNeueDatenbankBenutzer {
            get {
                return ResourceManager.GetString("DbVerbindungNeueDatenbankBenutzer", resourceCulture);
            }
        }
        
        public static string DbVerbindungNeueDatenbankTitel {
            get {
                return ResourceManager.GetString("DbVerbindungNeueDatenbankTitel", resourceCulture);
            }
        }
        
        public static string DbVerbindungUngültigerDatenbankverbindungsdateiname {
            get {
                return ResourceManager.GetString("DbVerbindungUngültigerDatenbankverbindungsdateiname", resourceCulture);
            }
        }
    }
}
