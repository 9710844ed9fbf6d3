namespace Cytanex.TimeSafeLeistungserfassung.Properties {
    public partial class Strings {
        
        public static string FIBULogMWSTExistiertNicht {
            get {
                return ResourceManager.GetString("FIBULogMWSTExistiertNicht", resourceCulture);
            }
        }
        
        public static string FIBULogNurManuellMöglich {
            get {
                return ResourceManager.GetString("FIBULogNurManuellMöglich", resourceCulture);
            }
        }
        
        public static string FIBULogPrüfeKonfiguration {
            get {
                return ResourceManager.GetString("FIBULogPrüfeKonfiguration", resourceCulture);
            }
        }
        
        public static string FIBULogPrüfeRegeln {
            get {
                return ResourceManager.GetString("FIBULogPrüfeRegeln", resourceCulture);
            }
        }
        
        public static string FIBULogPrüfeStammdaten {
            get {
                return ResourceManager.GetString("FIBULogPrüfeStammdaten", resourceCulture);
            }
        }
        
        public static string FIBULogRechnungBetrag0ohneErtragswirksameBuchung {
            get {
                return ResourceManager.GetString("FIBULogRechnungBetrag0ohneErtragswirksameBuchung", resourceCulture);
            }
        }
        
        public static string FIBULogSage200AutoIncBelNbrDebitoren {
            get {
                return ResourceManager.GetString("FIBULogSage200AutoIncBelNbrDebitoren", resourceCulture);
            }
        }
        
        public static string FIBULogSage200AutoIncBelNbrZahlungen {
            get {
                return ResourceManager.GetString("FIBULogSage200AutoIncBelNbrZahlungen", resourceCulture);
            }
        }
        
        public static string FIBULogSage200BelegZuZahlungNichtGefunden {
            get {
                return ResourceManager.GetString("FIBULogSage200BelegZuZahlungNichtGefunden", resourceCulture);
            }
        }
        
        public static string FIBULogSage200DebitorenadresseErfolgreichErstellt {
            get {
                return ResourceManager.GetString("FIBULogSage200DebitorenadresseErfolgreichErstellt", resourceCulture);
            }
        }
        
        public static string FIBULogSage200DebitorenadresseExistiertNicht {
            get {
                return ResourceManager.GetString("FIBULogSage200DebitorenadresseExistiertNicht", resourceCulture);
            }
        }
        
        public static string FIBULogSage200DebitorenadresseUndefiniert {
            get {
                return ResourceManager.GetString("FIBULogSage200DebitorenadresseUndefiniert", resourceCulture);
            }
        }
        
        public static string FIBULogSage200IsoCode {
            get {
                return ResourceManager.GetString("FIBULogSage200IsoCode", resourceCulture);
            }
        }
        
        public static string FIBULogSage200ProjektErfolgreichErstellt {
            get {
                return ResourceManager.GetString("FIBULogSage200ProjektErfolgreichErstellt", resourceCulture);
            }
        }
        
        public static string FIBULogSage200ZahlungskonditionNichtGefunden {
            get {
                return ResourceManager.GetString("FIBULogSage200ZahlungskonditionNichtGefunden", resourceCulture);
            }
        }
        
        public static string FIBULogSage50FehlerOPNichtFrei {
            get {
                return ResourceManager.GetString("FIBULogSage50FehlerOPNichtFrei", resourceCulture);
            }
        }
        
        public static string FIBULogSage50PersonenkontoExistiertNicht {
            get {
                return ResourceManager.GetString("FIBULogSage50PersonenkontoExistiertNicht", resourceCulture);
            }
        }
        
        public static string FIBULogSage50PersonenkontoUndefiniert {
            get {
                return ResourceManager.GetString("FIBULogSage50PersonenkontoUndefiniert", resourceCulture);
            }
        }
        
        public static string FIBULogSage50PKErfolgreichErstellt {
            get {
                return ResourceManager.GetString("FIBULogSage50PKErfolgreichErstellt", resourceCulture);
            }
        }
        
        public static string FIBULogStart {
            get {
                return ResourceManager.GetString("FIBULogStart", resourceCulture);
            }
        }
        
        public static string FIBULogTopalDebiDebitorRechnungBereitsVorhanden {
            get {
                return ResourceManager.GetString("FIBULogTopalDebiDebitorRechnungBereitsVorhanden", resourceCulture);
            }
        }
        
        public static string FIBULogTopalDebiFehlendeTransaktionsmethode {
            get {
                return ResourceManager.GetString("FIBULogTopalDebiFehlendeTransaktionsmethode", resourceCulture);
            }
        }
        
        public static string FIBULogTopalDebiPKErfolgreichErstellt {
            get {
                return ResourceManager.GetString("FIBULogTopalDebiPKErfolgreichErstellt", resourceCulture);
            }
        }
        
        public static string FIBULogTopalDebiPKNichtGefunden {
            get {
                return ResourceManager.GetString("FIBULogTopalDebiPKNichtGefunden", resourceCulture);
            }
        }
        
        public static string FIBULogTopalDebiRESTZahllungskonditionNichtGefunden {
            get {
                return ResourceManager.GetString("FIBULogTopalDebiRESTZahllungskonditionNichtGefunden", resourceCulture);
            }
        }
        
        public static string FIBULogTopalDebiZahlungKeineDebitorRechnung {
            get {
                return ResourceManager.GetString("FIBULogTopalDebiZahlungKeineDebitorRechnung", resourceCulture);
            }
        }
        
        public static string FIBULogTopalFibuRESTAnmeldevorgangFehlerhaft {
            get {
                return ResourceManager.GetString("FIBULogTopalFibuRESTAnmeldevorgangFehlerhaft", resourceCulture);
            }
        }
        
        public static string FIBULogTopalFibuRESTFehlermeldungWeitereInformationen {
            get {
                return ResourceManager.GetString("FIBULogTopalFibuRESTFehlermeldungWeitereInformationen", resourceCulture);
            }
        }
        
        public static string FIBULogTopalFibuRESTGeschäftsjahrNichtGefunden {
            get {
                return ResourceManager.GetString("FIBULogTopalFibuRESTGeschäftsjahrNichtGefunden", resourceCulture);
            }
        }
        
        public static string FIBULogTopalFibuRESTInitialisiere {
            get {
                return ResourceManager.GetString("FIBULogTopalFibuRESTInitialisiere", resourceCulture);
            }
        }
        
        public static string FIBULogTopalFibuRESTKontoNichtGefunden {
            get {
                return ResourceManager.GetString("FIBULogTopalFibuRESTKontoNichtGefunden", resourceCulture);
            }
        }
        
        public static string FIBULogTopalFibuRESTKostenträgerNichtGefunden {
            get {
                return ResourceManager.GetString("FIBULogTopalFibuRESTKostenträgerNichtGefunden", resourceCulture);
            }
        }
        
        public static string FIBULogTopalFibuRESTLiefereToken {
            get {
                return ResourceManager.GetString("FIBULogTopalFibuRESTLiefereToken", resourceCulture);
            }
        }
        
        public static string FIBULogTopalFibuRESTLiefereTopalMandanten {
            get {
                return ResourceManager.GetString("FIBULogTopalFibuRESTLiefereTopalMandanten", resourceCulture);
            }
        }
        
        public static string FIBULogTopalFibuRESTMandantNichtGefunden {
            get {
                return ResourceManager.GetString("FIBULogTopalFibuRESTMandantNichtGefunden", resourceCulture);
            }
        }
        
        public static string FIBULogTopalFibuRESTMWSTSchlüsselKeinePerStichtag {
            get {
                return ResourceManager.GetString("FIBULogTopalFibuRESTMWSTSchlüsselKeinePerStichtag", resourceCulture);
            }
        }
        
        public static string FIBULogTopalFibuRESTMWSTSchlüsselKontoNichtStimmig {
            get {
                return ResourceManager.GetString("FIBULogTopalFibuRESTMWSTSchlüsselKontoNichtStimmig", resourceCulture);
            }
        }
        
        public static string FIBULogTopalFibuRESTMWSTSchlüsselNichtGefunden {
            get {
                return ResourceManager.GetString("FIBULogTopalFibuRESTMWSTSchlüsselNichtGefunden", resourceCulture);
            }
        }
        
        public static string FIBULogTopalFibuRESTMWSTSchlüsselProzentsatzNichtStimmig {
            get {
                return ResourceManager.GetString("FIBULogTopalFibuRESTMWSTSchlüsselProzentsatzNichtStimmig", resourceCulture);
            }
        }
        
        public static string FIBULogTopalFibuRESTMWSTSchlüsselProzentsatzUnterschiedlich {
            get {
                return ResourceManager.GetString("FIBULogTopalFibuRESTMWSTSchlüsselProzentsatzUnterschiedlich", resourceCulture);
            }
        }
        
        public static string FIBULogTopalFibuRESTTimeout {
            get {
                return ResourceManager.GetString("FIBULogTopalFibuRESTTimeout", resourceCulture);
            }
        }
        
        public static string FIBULogTopalFibuRESTTransaktionBelegNummernkreisNichtGefunden {
            get {
                return ResourceManager.GetString("FIBULogTopalFibuRESTTransaktionBelegNummernkreisNichtGefunden", resourceCulture);
            }
        }
        
        public static string FIBULogTopalFibuRESTWährungNichtGefunden {
            get {
                return ResourceManager.GetString("FIBULogTopalFibuRESTWährungNichtGefunden", resourceCulture);
            }
        }
        
        public static string FIBULogVerbuche {
            get {
                return ResourceManager.GetString("FIBULogVerbuche", resourceCulture);
            }
        }
        
        public static string FIBULogWährungExistiertNicht {
            get {
                return ResourceManager.GetString("FIBULogWährungExistiertNicht", resourceCulture);
            }
        }
        
        public static string FIBULogWährungOhneDebitorKonto {
            get {
                return ResourceManager.GetString("FIBULogWährungOhneDebitorKonto", resourceCulture);
            }
        }
        
        public static string FIBULogZahlungOhneRechnungKeinOP {
            get {
                return ResourceManager.GetString("FIBULogZahlungOhneRechnungKeinOP", resourceCulture);
            }
        }
        
        public static string FIBULogZahlungOhneRechnungKeinOPSage200 {
            get {
                return ResourceManager.GetString("FIBULogZahlungOhneRechnungKeinOPSage200", resourceCulture);
            }
        }
        
        public static string FIBULogZahlungskonditionFIBUCodeKeineZahl {
            get {
                return ResourceManager.GetString("FIBULogZahlungskonditionFIBUCodeKeineZahl", resourceCulture);
            }
        }
        
        public static string FIBULogZahlungskonditionKeinFIBUCode {
            get {
                return ResourceManager.GetString("FIBULogZahlungskonditionKeinFIBUCode", resourceCulture);
            }
        }
        
        public static string FIBULogZahlungskonditionNichtVorhanden {
            get {
                return ResourceManager.GetString("FIBULogZahlungskonditionNichtVorhanden", resourceCulture);
            }
        }
        
        public static string FIBUSchnittstelle {
            get {
                return ResourceManager.GetString("FIBUSchnittstelle", resourceCulture);
            }
        }
        
        public static string FIBUSchnittstelleLöschen {
            get {
                return ResourceManager.GetString("FIBUSchnittstelleLöschen", resourceCulture);
            }
        }
        
        public static string FIBUSchnittstelleMehrereDebitorenschnittstellenMeldung1 {
            get {
                return ResourceManager.GetString("FIBUSchnittstelleMehrereDebitorenschnittstellenMeldung1", resourceCulture);
            }
        }
        
        public static string FIBUSchnittstelleMehrereDebitorenschnittstellenMeldung2 {
            get {
                return ResourceManager.GetString("FIBUSchnittstelleMehrereDebitorenschnittstellenMeldung2", resourceCulture);
            }
        }
        
        public static string FibuSchnittstelleOhneDebitorenadresseSelektion {
            get {
                return ResourceManager.GetString("FibuSchnittstelleOhneDebitorenadresseSelektion", resourceCulture);
            }
        }
        
        public static string FilterClearButtonToolTip_FilterCell {
            get {
                return ResourceManager.GetString("FilterClearButtonToolTip_FilterCell", resourceCulture);
            }
        }
        
        public static string FilterClearButtonToolTip_RowSelector {
            get {
                return ResourceManager.GetString("FilterClearButtonToolTip_RowSelector", resourceCulture);
            }
        }
        
        public static string FilterkriterienKeinMitarbeiterSelektiert {
            get {
                return ResourceManager.GetString("FilterkriterienKeinMitarbeiterSelektiert", resourceCulture);
            }
        }
        
        public static string FilterkriterienKeinProjektSelektiert {
            get {
                return ResourceManager.GetString("FilterkriterienKeinProjektSelektiert", resourceCulture);
            }
        }
        
        public static string FilterProjektgruppe {
            get {
                return ResourceManager.GetString("FilterProjektgruppe", resourceCulture);
            }
        }
        
        public static string FilterProjektgruppeLöschen {
            get {
                return ResourceManager.GetString("FilterProjektgruppeLöschen", resourceCulture);
            }
        }
        
        public static string FilterProjektgruppeTätigkeit {
            get {
                return ResourceManager.GetString("FilterProjektgruppeTätigkeit", resourceCulture);
            }
        }
        
        public static string FilterProjektgruppeTätigkeitLöschen {
            get {
                return ResourceManager.GetString("FilterProjektgruppeTätigkeitLöschen", resourceCulture);
            }
        }
        
        public static string FortschrittsanzeigeDrucklaufDialogTitel {
            get {
                return ResourceManager.GetString("FortschrittsanzeigeDrucklaufDialogTitel", resourceCulture);
            }
        }
        
        public static string FortschrittsanzeigeDrucklaufStatusTitel {
            get {
                return ResourceManager.GetString("FortschrittsanzeigeDrucklaufStatusTitel", resourceCulture);
            }
        }
        
        public static string FortschrittsanzeigeRechnungslaufDialogTitel {
            get {
                return ResourceManager.GetString("FortschrittsanzeigeRechnungslaufDialogTitel", resourceCulture);
            }
        }
        
        public static string FortschrittsanzeigeRechnungslaufStatusTitel {
            get {
                return ResourceManager.GetString("FortschrittsanzeigeRechnungslaufStatusTitel", resourceCulture);
            }
        }
        
        public static string FreiDefinierbareDatenfelder {
            get {
                return ResourceManager.GetString("FreiDefinierbareDatenfelder", resourceCulture);
            }
        }
        
        public static string FreiDefinierbaresFeldAktivitäten {
            get {
                return ResourceManager.GetString("FreiDefinierbaresFeldAktivitäten", resourceCulture);
            }
        }
        
        public static string FreiDefinierbaresFeldAnzahlListenelemente {
            get {
                return ResourceManager.GetString("FreiDefinierbaresFeldAnzahlListenelemente", resourceCulture);
            }
        }
        
        public static string FreiDefinierbaresFeldAuswahllisteEinfach {
            get {
                return ResourceManager.GetString("FreiDefinierbaresFeldAuswahllisteEinfach", resourceCulture);
            }
        }
        
        public static string FreiDefinierbaresFeldCollectionFormAbbrechen {
            get {
                return ResourceManager.GetString("FreiDefinierbaresFeldCollectionFormAbbrechen", resourceCulture);
            }
        }
        
        public static string FreiDefinierbaresFeldCollectionFormEigenschaften {
            get {
                return ResourceManager.GetString("FreiDefinierbaresFeldCollectionFormEigenschaften", resourceCulture);
            }
        }
        
        public static string FreiDefinierbaresFeldCollectionFormEntfernen {
            get {
                return ResourceManager.GetString("FreiDefinierbaresFeldCollectionFormEntfernen", resourceCulture);
            }
        }
        
        public static string FreiDefinierbaresFeldCollectionFormHinzufügen {
            get {
                return ResourceManager.GetString("FreiDefinierbaresFeldCollectionFormHinzufügen", resourceCulture);
            }
        }
        
        public static string FreiDefinierbaresFeldCollectionFormListenelemente {
            get {
                return ResourceManager.GetString("FreiDefinierbaresFeldCollectionFormListenelemente", resourceCulture);
            }
        }
        
        public static string FreiDefinierbaresFeldCollectionFormOK {
            get {
                return ResourceManager.GetString("FreiDefinierbaresFeldCollectionFormOK", resourceCulture);
            }
        }
        
        public static string FreiDefinierbaresFeldCollectionFormTitel {
            get {
                return ResourceManager.GetString("FreiDefinierbaresFeldCollectionFormTitel", resourceCulture);
            }
        }
        
        public static string FreiDefinierbaresFeldDatum {
            get {
                return ResourceManager.GetString("FreiDefinierbaresFeldDatum", resourceCulture);
            }
        }
        
        public static string FreiDefinierbaresFeldDezimalzahl {
            get {
                return ResourceManager.GetString("FreiDefinierbaresFeldDezimalzahl", resourceCulture);
            }
        }
        
        public static string FreiDefinierbaresFeldFormatzeichenfolgeDefinieren {
            get {
                return ResourceManager.GetString("FreiDefinierbaresFeldFormatzeichenfolgeDefinieren", resourceCulture);
            }
        }
        
        public static string FreiDefinierbaresFeldFormatzeichenfolgeNichtSinnvoll {
            get {
                return ResourceManager.GetString("FreiDefinierbaresFeldFormatzeichenfolgeNichtSinnvoll", resourceCulture);
            }
        }
        
        public static string FreiDefinierbaresFeldFormatzeichenfolgeVorschau {
            get {
                return ResourceManager.GetString("FreiDefinierbaresFeldFormatzeichenfolgeVorschau", resourceCulture);
            }
        }
        
        public static string FreiDefinierbaresFeldGanzeZahl {
            get {
                return ResourceManager.GetString("FreiDefinierbaresFeldGanzeZahl", resourceCulture);
            }
        }
        
        public static string FreiDefinierbaresFeldJaNein {
            get {
                return ResourceManager.GetString("FreiDefinierbaresFeldJaNein", resourceCulture);
            }
        }
        
        public static string FreiDefinierbaresFeldKontakte {
            get {
                return ResourceManager.GetString("FreiDefinierbaresFeldKontakte", resourceCulture);
            }
        }
        
        public static string FreiDefinierbaresFeldListenelementLöschenDatenVorhanden {
            get {
                return ResourceManager.GetString("FreiDefinierbaresFeldListenelementLöschenDatenVorhanden", resourceCulture);
            }
        }
        
        public static string FreiDefinierbaresFeldMassenmutationEintragSelektieren {
            get {
                return ResourceManager.GetString("FreiDefinierbaresFeldMassenmutationEintragSelektieren", resourceCulture);
            }
        }
        
        public static string FreiDefinierbaresFeldMassenmutationGruppeEinträgeMitAnderemWert {
            get {
                return ResourceManager.GetString("FreiDefinierbaresFeldMassenmutationGruppeEinträgeMitAnderemWert", resourceCulture);
            }
        }
        
        public static string FreiDefinierbaresFeldMassenmutationGruppeEinträgeMitWert {
            get {
                return ResourceManager.GetString("FreiDefinierbaresFeldMassenmutationGruppeEinträgeMitWert", resourceCulture);
            }
        }
        
        public static string FreiDefinierbaresFeldMassenmutationGruppeNichtZugewiesen {
            get {
                return ResourceManager.GetString("FreiDefinierbaresFeldMassenmutationGruppeNichtZugewiesen", resourceCulture);
            }
        }
        
        public static string FreiDefinierbaresFeldMassenmutationGruppeZugewiesen {
            get {
                return ResourceManager.GetString("FreiDefinierbaresFeldMassenmutationGruppeZugewiesen", resourceCulture);
            }
        }
        
        public static string FreiDefinierbaresFeldMassenmutationMeldung {
            get {
                return ResourceManager.GetString("FreiDefinierbaresFeldMassenmutationMeldung", resourceCulture);
            }
        }
        
        public static string FreiDefinierbaresFeldMassenmutationZuweisen {
            get {
                return ResourceManager.GetString("FreiDefinierbaresFeldMassenmutationZuweisen", resourceCulture);
            }
        }
        
        public static string FreiDefinierbaresFeldMassenmutationZuweisung {
            get {
                return ResourceManager.GetString("FreiDefinierbaresFeldMassenmutationZuweisung", resourceCulture);
            }
        }
        
        public static string FreiDefinierbaresFeldMassenmutationZuweisungÄndern {
            get {
                return ResourceManager.GetString("FreiDefinierbaresFeldMassenmutationZuweisungÄndern", resourceCulture);
            }
        }
        
        public static string FreiDefinierbaresFeldMassenmutationZuweisungEntfernen {
            get {
                return ResourceManager.GetString("FreiDefinierbaresFeldMassenmutationZuweisungEntfernen", resourceCulture);
            }
        }
        
        public static string FreiDefinierbaresFeldMitarbeiter {
            get {
                return ResourceManager.GetString("FreiDefinierbaresFeldMitarbeiter", resourceCulture);
            }
        }
        
        public static string FreiDefinierbaresFeldOrganisation {
            get {
                return ResourceManager.GetString("FreiDefinierbaresFeldOrganisation", resourceCulture);
            }
        }
        
        public static string FreiDefinierbaresFeldProjekte {
            get {
                return ResourceManager.GetString("FreiDefinierbaresFeldProjekte", resourceCulture);
            }
        }
        
        public static string FreiDefinierbaresFeldSchlüssel {
            get {
                return ResourceManager.GetString("FreiDefinierbaresFeldSchlüssel", resourceCulture);
            }
        }
        
        public static string FreiDefinierbaresFeldSchlüsselKopiert {
            get {
                return ResourceManager.GetString("FreiDefinierbaresFeldSchlüsselKopiert", resourceCulture);
            }
        }
        
        public static string FreiDefinierbaresFeldText {
            get {
                return ResourceManager.GetString("FreiDefinierbaresFeldText", resourceCulture);
            }
        }
        
        public static string FreiDefinierbaresFeldTextEinzeilig {
            get {
                return ResourceManager.GetString("FreiDefinierbaresFeldTextEinzeilig", resourceCulture);
            }
        }
        
        public static string FreiDefinierbaresFeldTextLink {
            get {
                return ResourceManager.GetString("FreiDefinierbaresFeldTextLink", resourceCulture);
            }
        }
        
        public static string FreiDefinierbaresFeldTextMehrzeilig {
            get {
                return ResourceManager.GetString("FreiDefinierbaresFeldTextMehrzeilig", resourceCulture);
            }
        }
        
        public static string FreiDefinierbaresFeldUndefiniert {
            get {
                return ResourceManager.GetString("FreiDefinierbaresFeldUndefiniert", resourceCulture);
            }
        }
        
        public static string FreiDefinierbaresFeldVerbindungen {
            get {
                return ResourceManager.GetString("FreiDefinierbaresFeldVerbindungen", resourceCulture);
            }
        }
        
        public static string FreiDefinierbaresFeldWerteDefiniert {
            get {
                return ResourceManager.GetString("FreiDefinierbaresFeldWerteDefiniert", resourceCulture);
            }
        }
        
        public static string FreiesDefinierbaresFeld {
            get {
                return ResourceManager.GetString("FreiesDefinierbaresFeld", resourceCulture);
            }
        }
        
        public static string FreiesFeldLöschen {
            get {
                return ResourceManager.GetString("FreiesFeldLöschen", resourceCulture);
            }
        }
        
        public static string Funktionsstufe {
            get {
                return ResourceManager.GetString("Funktionsstufe", resourceCulture);
            }
        }
        
        public static string Gewinn {
            get {
                return ResourceManager.GetString("Gewinn", resourceCulture);
            }
        }
        
        public static string GruppierungAutomatisch {
            get {
                return ResourceManager.GetString("GruppierungAutomatisch", resourceCulture);
            }
        }
        
        public static string GruppierungManuell {
            get {
                return ResourceManager.GetString("GruppierungManuell", resourceCulture);
            }
        }
        
        public static string GültigkeitLöschen {
            get {
                return ResourceManager.GetString("GültigkeitLöschen", resourceCulture);
            }
        }
        
        public static string GültigkeitUnlimitiert {
            get {
                return ResourceManager.GetString("GültigkeitUnlimitiert", resourceCulture);
            }
        }
        
        public static string Honorar {
            get {
                return ResourceManager.GetString("Honorar", resourceCulture);
            }
        }
        
        public static string Honorarauftrag {
            get {
                return ResourceManager.GetString("Honorarauftrag", resourceCulture);
            }
        }
        
        public static string Honoraraufträge {
            get {
                return ResourceManager.GetString("Honoraraufträge", resourceCulture);
            }
        }
        
        public static string HonorarauftragFälligkeitNachEnddatum {
            get {
                return ResourceManager.GetString("HonorarauftragFälligkeitNachEnddatum", resourceCulture);
            }
        }
        
        public static string HonorarauftragFormelPrüfungFormelOK {
            get {
                return ResourceManager.GetString("HonorarauftragFormelPrüfungFormelOK", resourceCulture);
            }
        }
        
        public static string HonorarauftragFormelPrüfungKeineFormel {
            get {
                return ResourceManager.GetString("HonorarauftragFormelPrüfungKeineFormel", resourceCulture);
            }
        }
        
        public static string HonorarauftragFormelPrüfungUngültigeReihenfolge {
            get {
                return ResourceManager.GetString("HonorarauftragFormelPrüfungUngültigeReihenfolge", resourceCulture);
            }
        }
        
        public static string HonorarauftragFormelPrüfungUngültigeSyntaxWiederholungen {
            get {
                return ResourceManager.GetString("HonorarauftragFormelPrüfungUngültigeSyntaxWiederholungen", resourceCulture);
            }
        }
        
        public static string HonorarauftragFormelPrüfungUngültigeZahl {
            get {
                return ResourceManager.GetString("HonorarauftragFormelPrüfungUngültigeZahl", resourceCulture);
            }
        }
        
        public static string HonorarauftragHonorareGelöschtDatenPrüfen {
            get {
                return ResourceManager.GetString("HonorarauftragHonorareGelöschtDatenPrüfen", resourceCulture);
            }
        }
        
        public static string HonorarauftragHonorareLöschen {
            get {
                return ResourceManager.GetString("HonorarauftragHonorareLöschen", resourceCulture);
            }
        }
        
        public static string HonorarauftragLöschen {
            get {
                return ResourceManager.GetString("HonorarauftragLöschen", resourceCulture);
            }
        }
        
        public static string HonorarauftragNichtVerrechneteHonorare {
            get {
                return ResourceManager.GetString("HonorarauftragNichtVerrechneteHonorare", resourceCulture);
            }
        }
        
        public static string HonorarauftragNichtVerrechneteLöschenDatenÜbernehmen {
            get {
                return ResourceManager.GetString("HonorarauftragNichtVerrechneteLöschenDatenÜbernehmen", resourceCulture);
            }
        }
        
        public static string Honorare {
            get {
                return ResourceManager.GetString("Honorare", resourceCulture);
            }
        }
        
        public static string HonorareLöschen {
            get {
                return ResourceManager.GetString("HonorareLöschen", resourceCulture);
            }
        }
        
        public static string HonorarLöschen {
            get {
                return ResourceManager.GetString("HonorarLöschen", resourceCulture);
            }
        }
        
        public static string HonorarNichtMehrVerrechnet {
            get {
                return ResourceManager.GetString("HonorarNichtMehrVerrechnet", resourceCulture);
            }
        }
        
        public static string HonorarNochEinMalVerrechnen {
            get {
                return ResourceManager.GetString("HonorarNochEinMalVerrechnen", resourceCulture);
            }
        }
        
        public static string HonorarNochNieVerrechnet {
            get {
                return ResourceManager.GetString("HonorarNochNieVerrechnet", resourceCulture);
            }
        }
        
        public static string HonorarNochNMalVerrechnen {
            get {
                return ResourceManager.GetString("HonorarNochNMalVerrechnen", resourceCulture);
            }
        }
        
        public static string HonorarVerrechnetInfo {
            get {
                return ResourceManager.GetString("HonorarVerrechnetInfo", resourceCulture);
            }
        }
        
        public static string CytanexCopyright {
            get {
                return ResourceManager.GetString("CytanexCopyright", resourceCulture);
            }
        }
        
        public static string InterneKosten {
            get {
                return ResourceManager.GetString("InterneKosten", resourceCulture);
            }
        }
        
        public static string InterneKostenAbkürzung {
            get {
                return ResourceManager.GetString("InterneKostenAbkürzung", resourceCulture);
            }
        }
        
        public static string InternerStundensatzLöschen {
            get {
                return ResourceManager.GetString("InternerStundensatzLöschen", resourceCulture);
            }
        }
        
        public static string Istwert {
            get {
                return ResourceManager.GetString("Istwert", resourceCulture);
            }
        }
        
        public static string Ja {
            get {
                return ResourceManager.GetString("Ja", resourceCulture);
            }
        }
        
        public static string Jahr {
            get {
                return ResourceManager.GetString("Jahr", resourceCulture);
            }
        }
        
        public static string Januar {
            get {
                return ResourceManager.GetString("Januar", resourceCulture);
            }
        }
        
        public static string Juli {
            get {
                return ResourceManager.GetString("Juli", resourceCulture);
            }
        }
        
        public static string Juni {
            get {
                return ResourceManager.GetString("Juni", resourceCulture);
            }
        }
        
        public static string Kalenderwoche {
            get {
                return ResourceManager.GetString("Kalenderwoche", resourceCulture);
            }
        }
        
        public static string Kategorie {
            get {
                return ResourceManager.GetString("Kategorie", resourceCulture);
            }
        }
        
        public static string KategorieLöschen {
            get {
                return ResourceManager.GetString("KategorieLöschen", resourceCulture);
            }
        }
        
        public static string KeinAufwandskonto {
            get {
                return ResourceManager.GetString("KeinAufwandskonto", resourceCulture);
            }
        }
        
        public static string KeineArchidateiVorhanden {
            get {
                return ResourceManager.GetString("KeineArchidateiVorhanden", resourceCulture);
            }
        }
        
        public static string KeineBerichteVerfügbar {
            get {
                return ResourceManager.GetString("KeineBerichteVerfügbar", resourceCulture);
            }
        }
        
        public static string KeineMWStVerrechnen {
            get {
                return ResourceManager.GetString("KeineMWStVerrechnen", resourceCulture);
            }
        }
        
        public static string KeinePluginsVerfügbar {
            get {
                return ResourceManager.GetString("KeinePluginsVerfügbar", resourceCulture);
            }
        }
        
        public static string KeinERechnungAnhangVorhanden {
            get {
                return ResourceManager.GetString("KeinERechnungAnhangVorhanden", resourceCulture);
            }
        }
        
        public static string keineValidierungderQRRechnung {
            get {
                return ResourceManager.GetString("keineValidierungderQRRechnung", resourceCulture);
            }
        }
        
        public static string KeinKostenträgerZugewiesen {
            get {
                return ResourceManager.GetString("KeinKostenträgerZugewiesen", resourceCulture);
            }
        }
        
        public static string KeinKundeZugewiesen {
            get {
                return ResourceManager.GetString("KeinKundeZugewiesen", resourceCulture);
            }
        }
        
        public static string KeinProjekttypZugewiesen {
            get {
                return ResourceManager.GetString("KeinProjekttypZugewiesen", resourceCulture);
            }
        }
        
        public static string KeinTextDefiniert {
            get {
                return ResourceManager.GetString("KeinTextDefiniert", resourceCulture);
            }
        }
        
        public static string KeinVerbindungstypDefiniert {
            get {
                return ResourceManager.GetString("KeinVerbindungstypDefiniert", resourceCulture);
            }
        }
        
        public static string KeinVermittler {
            get {
                return ResourceManager.GetString("KeinVermittler", resourceCulture);
            }
        }
        
        public static string Kontakt {
            get {
                return ResourceManager.GetString("Kontakt", resourceCulture);
            }
        }
        
        public static string KontaktAlsKontaktpersonVerwendet {
            get {
                return ResourceManager.GetString("KontaktAlsKontaktpersonVerwendet", resourceCulture);
            }
        }
        
        public static string KontaktAlsVermittlerDefiniert {
            get {
                return ResourceManager.GetString("KontaktAlsVermittlerDefiniert", resourceCulture);
            }
        }
        
        public static string KontaktAnzeigen {
            get {
                return ResourceManager.GetString("KontaktAnzeigen", resourceCulture);
            }
        }
        
        public static string KontaktLöschen {
            get {
                return ResourceManager.GetString("KontaktLöschen", resourceCulture);
            }
        }
        
        public static string KontaktSelektieren {
            get {
                return ResourceManager.GetString("KontaktSelektieren", resourceCulture);
            }
        }
        
        public static string KontoLöschen {
            get {
                return ResourceManager.GetString("KontoLöschen", resourceCulture);
            }
        }
        
        public static string KontotypAktiv {
            get {
                return ResourceManager.GetString("KontotypAktiv", resourceCulture);
            }
        }
    }
}
