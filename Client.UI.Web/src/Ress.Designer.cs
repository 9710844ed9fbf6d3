namespace Client.UI.Web {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Ress {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Ress() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Client.UI.Web.Ress", typeof(Ress).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        public static string AbgerechnetAm {
            get {
                return ResourceManager.GetString("AbgerechnetAm", resourceCulture);
            }
        }
        
        public static string Abmelden {
            get {
                return ResourceManager.GetString("Abmelden", resourceCulture);
            }
        }
        
        public static string Abteilung {
            get {
                return ResourceManager.GetString("Abteilung", resourceCulture);
            }
        }
        
        public static string AdressartUnbekannt {
            get {
                return ResourceManager.GetString("AdressartUnbekannt", resourceCulture);
            }
        }
        
        public static string Adresse {
            get {
                return ResourceManager.GetString("Adresse", resourceCulture);
            }
        }
        
        public static string Adresse1 {
            get {
                return ResourceManager.GetString("Adresse1", resourceCulture);
            }
        }
        
        public static string Adresse2 {
            get {
                return ResourceManager.GetString("Adresse2", resourceCulture);
            }
        }
        
        public static string AdressefFürKontakteÜbernehmen {
            get {
                return ResourceManager.GetString("AdressefFürKontakteÜbernehmen", resourceCulture);
            }
        }
        
        public static string Adressen {
            get {
                return ResourceManager.GetString("Adressen", resourceCulture);
            }
        }
        
        public static string Aktionen {
            get {
                return ResourceManager.GetString("Aktionen", resourceCulture);
            }
        }
        
        public static string Aktive {
            get {
                return ResourceManager.GetString("Aktive", resourceCulture);
            }
        }
        
        public static string AndereDauerVerr {
            get {
                return ResourceManager.GetString("AndereDauerVerr", resourceCulture);
            }
        }
        
        public static string AnderenBetragVerr {
            get {
                return ResourceManager.GetString("AnderenBetragVerr", resourceCulture);
            }
        }
        
        public static string Anmelden {
            get {
                return ResourceManager.GetString("Anmelden", resourceCulture);
            }
        }
        
        public static string AnmeldenAn {
            get {
                return ResourceManager.GetString("AnmeldenAn", resourceCulture);
            }
        }
        
        public static string AnmeldungAuthentifizierungsOptionen {
            get {
                return ResourceManager.GetString("AnmeldungAuthentifizierungsOptionen", resourceCulture);
            }
        }
        
        public static string AnmeldungFehlgeschlagen {
            get {
                return ResourceManager.GetString("AnmeldungFehlgeschlagen", resourceCulture);
            }
        }
        
        public static string AnmeldungHilfe {
            get {
                return ResourceManager.GetString("AnmeldungHilfe", resourceCulture);
            }
        }
        
        public static string AnmeldungMitMicrosoft {
            get {
                return ResourceManager.GetString("AnmeldungMitMicrosoft", resourceCulture);
            }
        }
        
        public static string AnmeldungMitMicrosoftFehlendesSecret {
            get {
                return ResourceManager.GetString("AnmeldungMitMicrosoftFehlendesSecret", resourceCulture);
            }
        }
        
        public static string AnmeldungMitMicrosoftKeineAnwendungsID {
            get {
                return ResourceManager.GetString("AnmeldungMitMicrosoftKeineAnwendungsID", resourceCulture);
            }
        }
        
        public static string AnmeldungMitMicrosoftNichtUnterstützt {
            get {
                return ResourceManager.GetString("AnmeldungMitMicrosoftNichtUnterstützt", resourceCulture);
            }
        }
        
        public static string AnmeldungMitMicrosoftOKKeinLoginInTSL {
            get {
                return ResourceManager.GetString("AnmeldungMitMicrosoftOKKeinLoginInTSL", resourceCulture);
            }
        }
        
        public static string AnmeldungNurMicrosoftMöglich {
            get {
                return ResourceManager.GetString("AnmeldungNurMicrosoftMöglich", resourceCulture);
            }
        }
        
        public static string AnmeldungOder {
            get {
                return ResourceManager.GetString("AnmeldungOder", resourceCulture);
            }
        }
        
        public static string Anrede {
            get {
                return ResourceManager.GetString("Anrede", resourceCulture);
            }
        }
        
        public static string AnzahlLetzteTätigkeiten {
            get {
                return ResourceManager.GetString("AnzahlLetzteTätigkeiten", resourceCulture);
            }
        }
        
        public static string Arbeitsmodus {
            get {
                return ResourceManager.GetString("Arbeitsmodus", resourceCulture);
            }
        }
        
        public static string ArbeitsmodusDauer {
            get {
                return ResourceManager.GetString("ArbeitsmodusDauer", resourceCulture);
            }
        }
        
        public static string ArbeitsmodusDauerKonsolidiert {
            get {
                return ResourceManager.GetString("ArbeitsmodusDauerKonsolidiert", resourceCulture);
            }
        }
        
        public static string ArbeitsmodusVonBis {
            get {
                return ResourceManager.GetString("ArbeitsmodusVonBis", resourceCulture);
            }
        }
        
        public static string Aufgabe {
            get {
                return ResourceManager.GetString("Aufgabe", resourceCulture);
            }
        }
        
        public static string Aufgaben {
            get {
                return ResourceManager.GetString("Aufgaben", resourceCulture);
            }
        }
        
        public static string AufgabenIntervallEinheitAlle {
            get {
                return ResourceManager.GetString("AufgabenIntervallEinheitAlle", resourceCulture);
            }
        }
        
        public static string AufgabenIntervallEinheitJahre {
            get {
                return ResourceManager.GetString("AufgabenIntervallEinheitJahre", resourceCulture);
            }
        }
        
        public static string AufgabenIntervallEinheitMonate {
            get {
                return ResourceManager.GetString("AufgabenIntervallEinheitMonate", resourceCulture);
            }
        }
        
        public static string AufgabenIntervallEinheitTage {
            get {
                return ResourceManager.GetString("AufgabenIntervallEinheitTage", resourceCulture);
            }
        }
        
        public static string AufgabenIntervallEinheitWoche {
            get {
                return ResourceManager.GetString("AufgabenIntervallEinheitWoche", resourceCulture);
            }
        }
        
        public static string AufgabenPrioritätAlle {
            get {
                return ResourceManager.GetString("AufgabenPrioritätAlle", resourceCulture);
            }
        }
        
        public static string AufgabenPrioritätHoch {
            get {
                return ResourceManager.GetString("AufgabenPrioritätHoch", resourceCulture);
            }
        }
        
        public static string AufgabenPrioritätNiedrig {
            get {
                return ResourceManager.GetString("AufgabenPrioritätNiedrig", resourceCulture);
            }
        }
        
        public static string AufgabenPrioritätNormal {
            get {
                return ResourceManager.GetString("AufgabenPrioritätNormal", resourceCulture);
            }
        }
        
        public static string AufgabenStatusAlle {
            get {
                return ResourceManager.GetString("AufgabenStatusAlle", resourceCulture);
            }
        }
        
        public static string AufgabenStatusErledigt {
            get {
                return ResourceManager.GetString("AufgabenStatusErledigt", resourceCulture);
            }
        }
        
        public static string AufgabenStatusInBearbeitung {
            get {
                return ResourceManager.GetString("AufgabenStatusInBearbeitung", resourceCulture);
            }
        }
        
        public static string AufgabenStatusNichtBegonnen {
            get {
                return ResourceManager.GetString("AufgabenStatusNichtBegonnen", resourceCulture);
            }
        }
        
        public static string AufgabenStatusNotiz {
            get {
                return ResourceManager.GetString("AufgabenStatusNotiz", resourceCulture);
            }
        }
        
        public static string AufgabenStatusOffen {
            get {
                return ResourceManager.GetString("AufgabenStatusOffen", resourceCulture);
            }
        }
        
        public static string AufgabenStatusWartetAufJemandAnderen {
            get {
                return ResourceManager.GetString("AufgabenStatusWartetAufJemandAnderen", resourceCulture);
            }
        }
        
        public static string AufgabenStatusZurückgestellt {
            get {
                return ResourceManager.GetString("AufgabenStatusZurückgestellt", resourceCulture);
            }
        }
        
        public static string AusFavoriten {
            get {
                return ResourceManager.GetString("AusFavoriten", resourceCulture);
            }
        }
        
        public static string Ausgetretene {
            get {
                return ResourceManager.GetString("Ausgetretene", resourceCulture);
            }
        }
        
        public static string AuswahllisteAlle {
            get {
                return ResourceManager.GetString("AuswahllisteAlle", resourceCulture);
            }
        }
        
        public static string AutomatischAngemeldetBleibenGerät {
            get {
                return ResourceManager.GetString("AutomatischAngemeldetBleibenGerät", resourceCulture);
            }
        }
        
        public static string AutomatischAnmelden {
            get {
                return ResourceManager.GetString("AutomatischAnmelden", resourceCulture);
            }
        }
        
        public static string BeginntAm {
            get {
                return ResourceManager.GetString("BeginntAm", resourceCulture);
            }
        }
        
        public static string Benutzername {
            get {
                return ResourceManager.GetString("Benutzername", resourceCulture);
            }
        }
        
        public static string Berichte {
            get {
                return ResourceManager.GetString("Berichte", resourceCulture);
            }
        }
        
        public static string BerichtProjektrapport {
            get {
                return ResourceManager.GetString("BerichtProjektrapport", resourceCulture);
            }
        }
        
        public static string BerichtStundenrapport {
            get {
                return ResourceManager.GetString("BerichtStundenrapport", resourceCulture);
            }
        }
        
        public static string BerichtStundenrapportDetailliert {
            get {
                return ResourceManager.GetString("BerichtStundenrapportDetailliert", resourceCulture);
            }
        }
        
        public static string Betrag {
            get {
                return ResourceManager.GetString("Betrag", resourceCulture);
            }
        }
        
        public static string BetragVerrUngültig {
            get {
                return ResourceManager.GetString("BetragVerrUngültig", resourceCulture);
            }
        }
        
        public static string Betreff {
            get {
                return ResourceManager.GetString("Betreff", resourceCulture);
            }
        }
        
        public static string BetreffFehlt {
            get {
                return ResourceManager.GetString("BetreffFehlt", resourceCulture);
            }
        }
        
        public static string Bezeichnung {
            get {
                return ResourceManager.GetString("Bezeichnung", resourceCulture);
            }
        }
        
        public static string Bis {
            get {
                return ResourceManager.GetString("Bis", resourceCulture);
            }
        }
        
        public static string BisUngültig {
            get {
                return ResourceManager.GetString("BisUngültig", resourceCulture);
            }
        }
        
        public static string ControlsNichtVerwenden {
            get {
                return ResourceManager.GetString("ControlsNichtVerwenden", resourceCulture);
            }
        }
        
        public static string ControlsVerwenden {
            get {
                return ResourceManager.GetString("ControlsVerwenden", resourceCulture);
            }
        }
        
        public static string DatenbankVersionNichtIdentischMitWebclientVersion {
            get {
                return ResourceManager.GetString("DatenbankVersionNichtIdentischMitWebclientVersion", resourceCulture);
            }
        }
        
        public static string DatenVonOrganisationUebernehmen {
            get {
                return ResourceManager.GetString("DatenVonOrganisationUebernehmen", resourceCulture);
            }
        }
        
        public static string Datum {
            get {
                return ResourceManager.GetString("Datum", resourceCulture);
            }
        }
        
        public static string DatumUngültig {
            get {
                return ResourceManager.GetString("DatumUngültig", resourceCulture);
            }
        }
        
        public static string DatumWählen {
            get {
                return ResourceManager.GetString("DatumWählen", resourceCulture);
            }
        }
        
        public static string Dauer {
            get {
                return ResourceManager.GetString("Dauer", resourceCulture);
            }
        }
        
        public static string DauerUngültig {
            get {
                return ResourceManager.GetString("DauerUngültig", resourceCulture);
            }
        }
        
        public static string Direkt {
            get {
                return ResourceManager.GetString("Direkt", resourceCulture);
            }
        }
        
        public static string EinkaufspreisUngültig {
            get {
                return ResourceManager.GetString("EinkaufspreisUngültig", resourceCulture);
            }
        }
        
        public static string Einstellungen {
            get {
                return ResourceManager.GetString("Einstellungen", resourceCulture);
            }
        }
        
        public static string EMail {
            get {
                return ResourceManager.GetString("EMail", resourceCulture);
            }
        }
        
        public static string EMailGeschäft {
            get {
                return ResourceManager.GetString("EMailGeschäft", resourceCulture);
            }
        }
        
        public static string EMailPrivat {
            get {
                return ResourceManager.GetString("EMailPrivat", resourceCulture);
            }
        }
        
        public static string EPProStueck {
            get {
                return ResourceManager.GetString("EPProStueck", resourceCulture);
            }
        }
        
        public static string ErinnerungAm {
            get {
                return ResourceManager.GetString("ErinnerungAm", resourceCulture);
            }
        }
        
        public static string Erledigt {
            get {
                return ResourceManager.GetString("Erledigt", resourceCulture);
            }
        }
        
        public static string ErledigtAm {
            get {
                return ResourceManager.GetString("ErledigtAm", resourceCulture);
            }
        }
        
        public static string Ersteller {
            get {
                return ResourceManager.GetString("Ersteller", resourceCulture);
            }
        }
        
        public static string ErsterDesMonats {
            get {
                return ResourceManager.GetString("ErsterDesMonats", resourceCulture);
            }
        }
        
        public static string ErsterDesVormonats {
            get {
                return ResourceManager.GetString("ErsterDesVormonats", resourceCulture);
            }
        }
        
        public static string ExKeinZugriffProgrammBereich {
            get {
                return ResourceManager.GetString("ExKeinZugriffProgrammBereich", resourceCulture);
            }
        }
        
        public static string ExterneKosten {
            get {
                return ResourceManager.GetString("ExterneKosten", resourceCulture);
            }
        }
        
        public static string ExterneKostenProEinheit {
            get {
                return ResourceManager.GetString("ExterneKostenProEinheit", resourceCulture);
            }
        }
        
        public static string ExterneKostenUngültig {
            get {
                return ResourceManager.GetString("ExterneKostenUngültig", resourceCulture);
            }
        }
        
        public static string Fällig {
            get {
                return ResourceManager.GetString("Fällig", resourceCulture);
            }
        }
        
        public static string Favorit {
            get {
                return ResourceManager.GetString("Favorit", resourceCulture);
            }
        }
        
        public static string Favoriten {
            get {
                return ResourceManager.GetString("Favoriten", resourceCulture);
            }
        }
        
        public static string FavoritenlisteBearbeiten {
            get {
                return ResourceManager.GetString("FavoritenlisteBearbeiten", resourceCulture);
            }
        }
        
        public static string Fax {
            get {
                return ResourceManager.GetString("Fax", resourceCulture);
            }
        }
        
        public static string Fortsetzen {
            get {
                return ResourceManager.GetString("Fortsetzen", resourceCulture);
            }
        }
        
        public static string Geburtsdatum {
            get {
                return ResourceManager.GetString("Geburtsdatum", resourceCulture);
            }
        }
        
        public static string GruppenZu {
            get {
                return ResourceManager.GetString("GruppenZu", resourceCulture);
            }
        }
        
        public static string Haupttelefon {
            get {
                return ResourceManager.GetString("Haupttelefon", resourceCulture);
            }
        }
        
        public static string Heute {
            get {
                return ResourceManager.GetString("Heute", resourceCulture);
            }
        }
        
        public static string Home {
            get {
                return ResourceManager.GetString("Home", resourceCulture);
            }
        }
        
        public static string HTML5ControlsVerwenden {
            get {
                return ResourceManager.GetString("HTML5ControlsVerwenden", resourceCulture);
            }
        }
        
        public static string IndividuelleDauer {
            get {
                return ResourceManager.GetString("IndividuelleDauer", resourceCulture);
            }
        }
        
        public static string InterneKosten {
            get {
                return ResourceManager.GetString("InterneKosten", resourceCulture);
            }
        }
        
        public static string InterneKostenProEinheit {
            get {
                return ResourceManager.GetString("InterneKostenProEinheit", resourceCulture);
            }
        }
        
        public static string InterneKostenUngültig {
            get {
                return ResourceManager.GetString("InterneKostenUngültig", resourceCulture);
            }
        }
        
        public static string InternerText {
            get {
                return ResourceManager.GetString("InternerText", resourceCulture);
            }
        }
        
        public static string Internet {
            get {
                return ResourceManager.GetString("Internet", resourceCulture);
            }
        }
        
        public static string Intervall {
            get {
                return ResourceManager.GetString("Intervall", resourceCulture);
            }
        }
        
        public static string IntervallEinheitFehlt {
            get {
                return ResourceManager.GetString("IntervallEinheitFehlt", resourceCulture);
            }
        }
        
        public static string ISO_Ländercode {
            get {
                return ResourceManager.GetString("ISO_Ländercode", resourceCulture);
            }
        }
        
        public static string JaMaterialeintragLöschen {
            get {
                return ResourceManager.GetString("JaMaterialeintragLöschen", resourceCulture);
            }
        }
        
        public static string JaSpeseneintragLöschen {
            get {
                return ResourceManager.GetString("JaSpeseneintragLöschen", resourceCulture);
            }
        }
        
        public static string JaZeiteintragLöschen {
            get {
                return ResourceManager.GetString("JaZeiteintragLöschen", resourceCulture);
            }
        }
        
        public static string KeineIdAngegeben {
            get {
                return ResourceManager.GetString("KeineIdAngegeben", resourceCulture);
            }
        }
        
        public static string KeinIntervall {
            get {
                return ResourceManager.GetString("KeinIntervall", resourceCulture);
            }
        }
        
        public static string KeinZugriff {
            get {
                return ResourceManager.GetString("KeinZugriff", resourceCulture);
            }
        }
        
        public static string Kontakt {
            get {
                return ResourceManager.GetString("Kontakt", resourceCulture);
            }
        }
        
        public static string Kontakte {
            get {
                return ResourceManager.GetString("Kontakte", resourceCulture);
            }
        }
        
        public static string KundeAuswählen {
            get {
                return ResourceManager.GetString("KundeAuswählen", resourceCulture);
            }
        }
        
        public static string Kunden {
            get {
                return ResourceManager.GetString("Kunden", resourceCulture);
            }
        }
        
        public static string Kundennummer {
            get {
                return ResourceManager.GetString("Kundennummer", resourceCulture);
            }
        }
        
        public static string KundenNummerAnzeigen {
            get {
                return ResourceManager.GetString("KundenNummerAnzeigen", resourceCulture);
            }
        }
        
        public static string KundenNummerAnzeigenJa {
            get {
                return ResourceManager.GetString("KundenNummerAnzeigenJa", resourceCulture);
            }
        }
        
        public static string KundenNummerAnzeigenNein {
            get {
                return ResourceManager.GetString("KundenNummerAnzeigenNein", resourceCulture);
            }
        }
        
        public static string Land {
            get {
                return ResourceManager.GetString("Land", resourceCulture);
            }
        }
        
        public static string Leistungen {
            get {
                return ResourceManager.GetString("Leistungen", resourceCulture);
            }
        }
        
        public static string LeistungsartUnbekannt {
            get {
                return ResourceManager.GetString("LeistungsartUnbekannt", resourceCulture);
            }
        }
        
        public static string LetzteTätigkeiten {
            get {
                return ResourceManager.GetString("LetzteTätigkeiten", resourceCulture);
            }
        }
        
        public static string LizenzKeinWebclient {
            get {
                return ResourceManager.GetString("LizenzKeinWebclient", resourceCulture);
            }
        }
        
        public static string LizenzStatusUnbekannt {
            get {
                return ResourceManager.GetString("LizenzStatusUnbekannt", resourceCulture);
            }
        }
        
        public static string LizenzUngültigAbgelaufen {
            get {
                return ResourceManager.GetString("LizenzUngültigAbgelaufen", resourceCulture);
            }
        }
        
        public static string LizenzUngültigBenutzer {
            get {
                return ResourceManager.GetString("LizenzUngültigBenutzer", resourceCulture);
            }
        }
        
        public static string LizenzUngültigFehlerhaft {
            get {
                return ResourceManager.GetString("LizenzUngültigFehlerhaft", resourceCulture);
            }
        }
        
        public static string Löschen {
            get {
                return ResourceManager.GetString("Löschen", resourceCulture);
            }
        }
        
        public static string MandantenAuswahl {
            get {
                return ResourceManager.GetString("MandantenAuswahl", resourceCulture);
            }
        }
        
        public static string MandantWechseln {
            get {
                return ResourceManager.GetString("MandantWechseln", resourceCulture);
            }
        }
        
        public static string Material {
            get {
                return ResourceManager.GetString("Material", resourceCulture);
            }
        }
        
        public static string Materialart {
            get {
                return ResourceManager.GetString("Materialart", resourceCulture);
            }
        }
        
        public static string MaterialArtWählen {
            get {
                return ResourceManager.GetString("MaterialArtWählen", resourceCulture);
            }
        }
        
        public static string Materialeintrag {
            get {
                return ResourceManager.GetString("Materialeintrag", resourceCulture);
            }
        }
        
        public static string MaterialeintragLöschenFrage {
            get {
                return ResourceManager.GetString("MaterialeintragLöschenFrage", resourceCulture);
            }
        }
        
        public static string Menge {
            get {
                return ResourceManager.GetString("Menge", resourceCulture);
            }
        }
        
        public static string MengeUngültig {
            get {
                return ResourceManager.GetString("MengeUngültig", resourceCulture);
            }
        }
        
        public static string Mitarbeiter {
            get {
                return ResourceManager.GetString("Mitarbeiter", resourceCulture);
            }
        }
        
        public static string MitarbeiterAusgetreten {
            get {
                return ResourceManager.GetString("MitarbeiterAusgetreten", resourceCulture);
            }
        }
        
        public static string Mobiltelefon {
            get {
                return ResourceManager.GetString("Mobiltelefon", resourceCulture);
            }
        }
        
        public static string ModifizierteDatenSindVorhanden {
            get {
                return ResourceManager.GetString("ModifizierteDatenSindVorhanden", resourceCulture);
            }
        }
        
        public static string MontagDieserWoche {
            get {
                return ResourceManager.GetString("MontagDieserWoche", resourceCulture);
            }
        }
        
        public static string Name {
            get {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }
        
        public static string NeinZurückZumDetail {
            get {
                return ResourceManager.GetString("NeinZurückZumDetail", resourceCulture);
            }
        }
        
        public static string NeueAufgabe {
            get {
                return ResourceManager.GetString("NeueAufgabe", resourceCulture);
            }
        }
        
        public static string NeueOrganisation {
            get {
                return ResourceManager.GetString("NeueOrganisation", resourceCulture);
            }
        }
        
        public static string NeuerEintrag {
            get {
                return ResourceManager.GetString("NeuerEintrag", resourceCulture);
            }
        }
        
        public static string NeuerKontakt {
            get {
                return ResourceManager.GetString("NeuerKontakt", resourceCulture);
            }
        }
        
        public static string NeuerMaterialeintrag {
            get {
                return ResourceManager.GetString("NeuerMaterialeintrag", resourceCulture);
            }
        }
        
        public static string NeuerMehrfacherEintrag {
            get {
                return ResourceManager.GetString("NeuerMehrfacherEintrag", resourceCulture);
            }
        }
        
        public static string NeuerMehrfacherZeiteintrag {
            get {
                return ResourceManager.GetString("NeuerMehrfacherZeiteintrag", resourceCulture);
            }
        }
        
        public static string NeuerSpeseneintrag {
            get {
                return ResourceManager.GetString("NeuerSpeseneintrag", resourceCulture);
            }
        }
        
        public static string NeuerZeiteintrag {
            get {
                return ResourceManager.GetString("NeuerZeiteintrag", resourceCulture);
            }
        }
        
        public static string NeuesPasswort1 {
            get {
                return ResourceManager.GetString("NeuesPasswort1", resourceCulture);
            }
        }
        
        public static string NeuesPasswort2 {
            get {
                return ResourceManager.GetString("NeuesPasswort2", resourceCulture);
            }
        }
        
        public static string Notizen {
            get {
                return ResourceManager.GetString("Notizen", resourceCulture);
            }
        }
        
        public static string Offen {
            get {
                return ResourceManager.GetString("Offen", resourceCulture);
            }
        }
        
        public static string Organisation {
            get {
                return ResourceManager.GetString("Organisation", resourceCulture);
            }
        }
        
        public static string Organisationen {
            get {
                return ResourceManager.GetString("Organisationen", resourceCulture);
            }
        }
        
        public static string OriginalPasswort {
            get {
                return ResourceManager.GetString("OriginalPasswort", resourceCulture);
            }
        }
        
        public static string Ort {
            get {
                return ResourceManager.GetString("Ort", resourceCulture);
            }
        }
        
        public static string Passwort {
            get {
                return ResourceManager.GetString("Passwort", resourceCulture);
            }
        }
        
        public static string PasswortÄndern {
            get {
                return ResourceManager.GetString("PasswortÄndern", resourceCulture);
            }
        }
        
        public static string PasswortFehlerBestätigungFalsch {
            get {
                return ResourceManager.GetString("PasswortFehlerBestätigungFalsch", resourceCulture);
            }
        }
        
        public static string PasswortFehlerLeerePasswörter {
            get {
                return ResourceManager.GetString("PasswortFehlerLeerePasswörter", resourceCulture);
            }
        }
        
        public static string PasswortFehlerPasswortNichtKorrekt {
            get {
                return ResourceManager.GetString("PasswortFehlerPasswortNichtKorrekt", resourceCulture);
            }
        }
        
        public static string PLZ {
            get {
                return ResourceManager.GetString("PLZ", resourceCulture);
            }
        }
        
        public static string Priorität {
            get {
                return ResourceManager.GetString("Priorität", resourceCulture);
            }
        }
        
        public static string Privat {
            get {
                return ResourceManager.GetString("Privat", resourceCulture);
            }
        }
        
        public static string ProduktWebClient {
            get {
                return ResourceManager.GetString("ProduktWebClient", resourceCulture);
            }
        }
        
        public static string Projekt {
            get {
                return ResourceManager.GetString("Projekt", resourceCulture);
            }
        }
        
        public static string ProjektAuswählen {
            get {
                return ResourceManager.GetString("ProjektAuswählen", resourceCulture);
            }
        }
        
        public static string Projekte {
            get {
                return ResourceManager.GetString("Projekte", resourceCulture);
            }
        }
        
        public static string ProjekteVon {
            get {
                return ResourceManager.GetString("ProjekteVon", resourceCulture);
            }
        }
        
        public static string ProjektNummerAnzeigen {
            get {
                return ResourceManager.GetString("ProjektNummerAnzeigen", resourceCulture);
            }
        }
        
        public static string ProjektNummerAnzeigenJa {
            get {
                return ResourceManager.GetString("ProjektNummerAnzeigenJa", resourceCulture);
            }
        }
        
        public static string ProjektNummerAnzeigenNein {
            get {
                return ResourceManager.GetString("ProjektNummerAnzeigenNein", resourceCulture);
            }
        }
        
        public static string ProzentErledigt {
            get {
                return ResourceManager.GetString("ProzentErledigt", resourceCulture);
            }
        }
        
        public static string Sollarbeitszeit {
            get {
                return ResourceManager.GetString("Sollarbeitszeit", resourceCulture);
            }
        }
        
        public static string Speichern {
            get {
                return ResourceManager.GetString("Speichern", resourceCulture);
            }
        }
        
        public static string Spesen {
            get {
                return ResourceManager.GetString("Spesen", resourceCulture);
            }
        }
        
        public static string Spesenart {
            get {
                return ResourceManager.GetString("Spesenart", resourceCulture);
            }
        }
        
        public static string SpesenArtWählen {
            get {
                return ResourceManager.GetString("SpesenArtWählen", resourceCulture);
            }
        }
        
        public static string Speseneintrag {
            get {
                return ResourceManager.GetString("Speseneintrag", resourceCulture);
            }
        }
        
        public static string SpeseneintragLöschenFrage {
            get {
                return ResourceManager.GetString("SpeseneintragLöschenFrage", resourceCulture);
            }
        }
        
        public static string Sprache {
            get {
                return ResourceManager.GetString("Sprache", resourceCulture);
            }
        }
        
        public static string Status {
            get {
                return ResourceManager.GetString("Status", resourceCulture);
            }
        }
        
        public static string SuchePunkt {
            get {
                return ResourceManager.GetString("SuchePunkt", resourceCulture);
            }
        }
        
        public static string TagHeute {
            get {
                return ResourceManager.GetString("TagHeute", resourceCulture);
            }
        }
        
        public static string TagLinks {
            get {
                return ResourceManager.GetString("TagLinks", resourceCulture);
            }
        }
        
        public static string TagRechts {
            get {
                return ResourceManager.GetString("TagRechts", resourceCulture);
            }
        }
        
        public static string Tätigkeit {
            get {
                return ResourceManager.GetString("Tätigkeit", resourceCulture);
            }
        }
        
        public static string TätigkeitenZu {
            get {
                return ResourceManager.GetString("TätigkeitenZu", resourceCulture);
            }
        }
        
        public static string Telefonnummern {
            get {
                return ResourceManager.GetString("Telefonnummern", resourceCulture);
            }
        }
        
        public static string Text {
            get {
                return ResourceManager.GetString("Text", resourceCulture);
            }
        }
        
        public static string Textvorlagen {
            get {
                return ResourceManager.GetString("Textvorlagen", resourceCulture);
            }
        }
        
        public static string ÜberfälligeAufgaben {
            get {
                return ResourceManager.GetString("ÜberfälligeAufgaben", resourceCulture);
            }
        }
        
        public static string Um {
            get {
                return ResourceManager.GetString("Um", resourceCulture);
            }
        }
        
        public static string Umbuchen {
            get {
                return ResourceManager.GetString("Umbuchen", resourceCulture);
            }
        }
        
        public static string UnbekannteAuswahlart {
            get {
                return ResourceManager.GetString("UnbekannteAuswahlart", resourceCulture);
            }
        }
        
        public static string VerkauspreisUngültig {
            get {
                return ResourceManager.GetString("VerkauspreisUngültig", resourceCulture);
            }
        }
        
        public static string VerrechenbareKosten {
            get {
                return ResourceManager.GetString("VerrechenbareKosten", resourceCulture);
            }
        }
        
        public static string VerrechenbarJaAufwand {
            get {
                return ResourceManager.GetString("VerrechenbarJaAufwand", resourceCulture);
            }
        }
        
        public static string VerrechenbarNeinPauschal {
            get {
                return ResourceManager.GetString("VerrechenbarNeinPauschal", resourceCulture);
            }
        }
        
        public static string VerrechnetAm {
            get {
                return ResourceManager.GetString("VerrechnetAm", resourceCulture);
            }
        }
        
        public static string Verrechnungsstatus {
            get {
                return ResourceManager.GetString("Verrechnungsstatus", resourceCulture);
            }
        }
        
        public static string VerrechnungsstatusNichtVerrechnet {
            get {
                return ResourceManager.GetString("VerrechnungsstatusNichtVerrechnet", resourceCulture);
            }
        }
        
        public static string VerrechnungsstatusVerrechnet {
            get {
                return ResourceManager.GetString("VerrechnungsstatusVerrechnet", resourceCulture);
            }
        }
        
        public static string VerrechnungsstatusVerrechnetBezahlt {
            get {
                return ResourceManager.GetString("VerrechnungsstatusVerrechnetBezahlt", resourceCulture);
            }
        }
        
        public static string VerrechnungsstatusVerrechnetUnbezahlt {
            get {
                return ResourceManager.GetString("VerrechnungsstatusVerrechnetUnbezahlt", resourceCulture);
            }
        }
        
        public static string Von {
            get {
                return ResourceManager.GetString("Von", resourceCulture);
            }
        }
        
        public static string VonUngültig {
            get {
                return ResourceManager.GetString("VonUngültig", resourceCulture);
            }
        }
        
        public static string Vorname {
            get {
                return ResourceManager.GetString("Vorname", resourceCulture);
            }
        }
        
        public static string VorschauAlsPDF {
            get {
                return ResourceManager.GetString("VorschauAlsPDF", resourceCulture);
            }
        }
        
        public static string VPProStueck {
            get {
                return ResourceManager.GetString("VPProStueck", resourceCulture);
            }
        }
        
        public static string Währung {
            get {
                return ResourceManager.GetString("Währung", resourceCulture);
            }
        }
        
        public static string Webseite {
            get {
                return ResourceManager.GetString("Webseite", resourceCulture);
            }
        }
        
        public static string WeitereAktionen {
            get {
                return ResourceManager.GetString("WeitereAktionen", resourceCulture);
            }
        }
        
        public static string WocheLinks {
            get {
                return ResourceManager.GetString("WocheLinks", resourceCulture);
            }
        }
        
        public static string WocheRechts {
            get {
                return ResourceManager.GetString("WocheRechts", resourceCulture);
            }
        }
        
        public static string Zeit {
            get {
                return ResourceManager.GetString("Zeit", resourceCulture);
            }
        }
        
        public static string Zeiteintrag {
            get {
                return ResourceManager.GetString("Zeiteintrag", resourceCulture);
            }
        }
        
        public static string ZeiteintragAuchAnFeiertagen {
            get {
                return ResourceManager.GetString("ZeiteintragAuchAnFeiertagen", resourceCulture);
            }
        }
        
        public static string ZeiteintragLöschenFrage {
            get {
                return ResourceManager.GetString("ZeiteintragLöschenFrage", resourceCulture);
            }
        }
        
        public static string ZeitErfasst {
            get {
                return ResourceManager.GetString("ZeitErfasst", resourceCulture);
            }
        }
        
        public static string ZeitVerr {
            get {
                return ResourceManager.GetString("ZeitVerr", resourceCulture);
            }
        }
        
        public static string ZuFavoritenHinzufügen {
            get {
                return ResourceManager.GetString("ZuFavoritenHinzufügen", resourceCulture);
            }
        }
        
        public static string ZuletztVerwendeteTexte {
            get {
                return ResourceManager.GetString("ZuletztVerwendeteTexte", resourceCulture);
            }
        }
        
        public static string Zurück {
            get {
                return ResourceManager.GetString("Zurück", resourceCulture);
            }
        }
        
        public static string Zuständig {
            get {
                return ResourceManager.GetString("Zuständig", resourceCulture);
            }
        }
    }
}
