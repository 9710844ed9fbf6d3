namespace Cytanex.TimeSafeLeistungserfassung.Properties {
    public partial class Strings {
        
        public static string B0005_03Total {
            get {
                return ResourceManager.GetString("B0005_03Total", resourceCulture);
            }
        }
        
        public static string B0005_03Verrechnet {
            get {
                return ResourceManager.GetString("B0005_03Verrechnet", resourceCulture);
            }
        }
        
        public static string B0005Kunde {
            get {
                return ResourceManager.GetString("B0005Kunde", resourceCulture);
            }
        }
        
        public static string B0005Mitarbeiter {
            get {
                return ResourceManager.GetString("B0005Mitarbeiter", resourceCulture);
            }
        }
        
        public static string B0005Projekt {
            get {
                return ResourceManager.GetString("B0005Projekt", resourceCulture);
            }
        }
        
        public static string B0005Titel {
            get {
                return ResourceManager.GetString("B0005Titel", resourceCulture);
            }
        }
        
        public static string B0005Verrechnungsstatus {
            get {
                return ResourceManager.GetString("B0005Verrechnungsstatus", resourceCulture);
            }
        }
        
        public static string B0005Währung {
            get {
                return ResourceManager.GetString("B0005Währung", resourceCulture);
            }
        }
        
        public static string B0005Zeitraum {
            get {
                return ResourceManager.GetString("B0005Zeitraum", resourceCulture);
            }
        }
        
        public static string B0006_01ArtText {
            get {
                return ResourceManager.GetString("B0006_01ArtText", resourceCulture);
            }
        }
        
        public static string B0006_01Extern {
            get {
                return ResourceManager.GetString("B0006_01Extern", resourceCulture);
            }
        }
        
        public static string B0006_01Intern {
            get {
                return ResourceManager.GetString("B0006_01Intern", resourceCulture);
            }
        }
        
        public static string B0006_01Menge {
            get {
                return ResourceManager.GetString("B0006_01Menge", resourceCulture);
            }
        }
        
        public static string B0006_01Mitarbeiter {
            get {
                return ResourceManager.GetString("B0006_01Mitarbeiter", resourceCulture);
            }
        }
        
        public static string B0006_01Total {
            get {
                return ResourceManager.GetString("B0006_01Total", resourceCulture);
            }
        }
        
        public static string B0006_01Verrechnet {
            get {
                return ResourceManager.GetString("B0006_01Verrechnet", resourceCulture);
            }
        }
        
        public static string B0006_02ArtText {
            get {
                return ResourceManager.GetString("B0006_02ArtText", resourceCulture);
            }
        }
        
        public static string B0006_02Datum {
            get {
                return ResourceManager.GetString("B0006_02Datum", resourceCulture);
            }
        }
        
        public static string B0006_02Extern {
            get {
                return ResourceManager.GetString("B0006_02Extern", resourceCulture);
            }
        }
        
        public static string B0006_02Intern {
            get {
                return ResourceManager.GetString("B0006_02Intern", resourceCulture);
            }
        }
        
        public static string B0006_02Menge {
            get {
                return ResourceManager.GetString("B0006_02Menge", resourceCulture);
            }
        }
        
        public static string B0006_02Total {
            get {
                return ResourceManager.GetString("B0006_02Total", resourceCulture);
            }
        }
        
        public static string B0006_02Verrechnet {
            get {
                return ResourceManager.GetString("B0006_02Verrechnet", resourceCulture);
            }
        }
        
        public static string B0006_03ArtText {
            get {
                return ResourceManager.GetString("B0006_03ArtText", resourceCulture);
            }
        }
        
        public static string B0006_03Datum {
            get {
                return ResourceManager.GetString("B0006_03Datum", resourceCulture);
            }
        }
        
        public static string B0006_03Extern {
            get {
                return ResourceManager.GetString("B0006_03Extern", resourceCulture);
            }
        }
        
        public static string B0006_03Intern {
            get {
                return ResourceManager.GetString("B0006_03Intern", resourceCulture);
            }
        }
        
        public static string B0006_03Menge {
            get {
                return ResourceManager.GetString("B0006_03Menge", resourceCulture);
            }
        }
        
        public static string B0006_03Mitarbeiter {
            get {
                return ResourceManager.GetString("B0006_03Mitarbeiter", resourceCulture);
            }
        }
        
        public static string B0006_03Total {
            get {
                return ResourceManager.GetString("B0006_03Total", resourceCulture);
            }
        }
        
        public static string B0006_03Verrechnet {
            get {
                return ResourceManager.GetString("B0006_03Verrechnet", resourceCulture);
            }
        }
        
        public static string B0006Kunde {
            get {
                return ResourceManager.GetString("B0006Kunde", resourceCulture);
            }
        }
        
        public static string B0006Mitarbeiter {
            get {
                return ResourceManager.GetString("B0006Mitarbeiter", resourceCulture);
            }
        }
        
        public static string B0006Projekt {
            get {
                return ResourceManager.GetString("B0006Projekt", resourceCulture);
            }
        }
        
        public static string B0006Titel {
            get {
                return ResourceManager.GetString("B0006Titel", resourceCulture);
            }
        }
        
        public static string B0006Verrechnungsstatus {
            get {
                return ResourceManager.GetString("B0006Verrechnungsstatus", resourceCulture);
            }
        }
        
        public static string B0006Währung {
            get {
                return ResourceManager.GetString("B0006Währung", resourceCulture);
            }
        }
        
        public static string B0006Zeitraum {
            get {
                return ResourceManager.GetString("B0006Zeitraum", resourceCulture);
            }
        }
        
        public static string B0007ErwTotal {
            get {
                return ResourceManager.GetString("B0007ErwTotal", resourceCulture);
            }
        }
        
        public static string B0007FehlendeBerechtigung {
            get {
                return ResourceManager.GetString("B0007FehlendeBerechtigung", resourceCulture);
            }
        }
        
        public static string B0007Kunde {
            get {
                return ResourceManager.GetString("B0007Kunde", resourceCulture);
            }
        }
        
        public static string B0007Projekt {
            get {
                return ResourceManager.GetString("B0007Projekt", resourceCulture);
            }
        }
        
        public static string B0007Restaufwand {
            get {
                return ResourceManager.GetString("B0007Restaufwand", resourceCulture);
            }
        }
        
        public static string B0007Titel {
            get {
                return ResourceManager.GetString("B0007Titel", resourceCulture);
            }
        }
        
        public static string B0007Verwendet {
            get {
                return ResourceManager.GetString("B0007Verwendet", resourceCulture);
            }
        }
        
        public static string B0007Zeitvorgabe {
            get {
                return ResourceManager.GetString("B0007Zeitvorgabe", resourceCulture);
            }
        }
        
        public static string B0008Anteil {
            get {
                return ResourceManager.GetString("B0008Anteil", resourceCulture);
            }
        }
        
        public static string B0008Kunde {
            get {
                return ResourceManager.GetString("B0008Kunde", resourceCulture);
            }
        }
        
        public static string B0008Projekt {
            get {
                return ResourceManager.GetString("B0008Projekt", resourceCulture);
            }
        }
        
        public static string B0008Titel {
            get {
                return ResourceManager.GetString("B0008Titel", resourceCulture);
            }
        }
        
        public static string B0008Verwendet {
            get {
                return ResourceManager.GetString("B0008Verwendet", resourceCulture);
            }
        }
        
        public static string B0008Zeitraum {
            get {
                return ResourceManager.GetString("B0008Zeitraum", resourceCulture);
            }
        }
        
        public static string B0009Anteil {
            get {
                return ResourceManager.GetString("B0009Anteil", resourceCulture);
            }
        }
        
        public static string B0009Mitarbeiter {
            get {
                return ResourceManager.GetString("B0009Mitarbeiter", resourceCulture);
            }
        }
        
        public static string B0009MitarbeiterStatus {
            get {
                return ResourceManager.GetString("B0009MitarbeiterStatus", resourceCulture);
            }
        }
        
        public static string B0009OrgEinheit {
            get {
                return ResourceManager.GetString("B0009OrgEinheit", resourceCulture);
            }
        }
        
        public static string B0009Titel {
            get {
                return ResourceManager.GetString("B0009Titel", resourceCulture);
            }
        }
        
        public static string B0009Verwendet {
            get {
                return ResourceManager.GetString("B0009Verwendet", resourceCulture);
            }
        }
        
        public static string B0009Zeitraum {
            get {
                return ResourceManager.GetString("B0009Zeitraum", resourceCulture);
            }
        }
        
        public static string B0010_01Ansatz {
            get {
                return ResourceManager.GetString("B0010_01Ansatz", resourceCulture);
            }
        }
        
        public static string B0010_01Betrag {
            get {
                return ResourceManager.GetString("B0010_01Betrag", resourceCulture);
            }
        }
        
        public static string B0010_01Datum {
            get {
                return ResourceManager.GetString("B0010_01Datum", resourceCulture);
            }
        }
        
        public static string B0010_01Leistung {
            get {
                return ResourceManager.GetString("B0010_01Leistung", resourceCulture);
            }
        }
        
        public static string B0010_01Mitarbeiter {
            get {
                return ResourceManager.GetString("B0010_01Mitarbeiter", resourceCulture);
            }
        }
        
        public static string B0010_01Tätigkeit {
            get {
                return ResourceManager.GetString("B0010_01Tätigkeit", resourceCulture);
            }
        }
        
        public static string B0010_01TätigkeitText {
            get {
                return ResourceManager.GetString("B0010_01TätigkeitText", resourceCulture);
            }
        }
        
        public static string B0010_01Text {
            get {
                return ResourceManager.GetString("B0010_01Text", resourceCulture);
            }
        }
        
        public static string B0010_01Total {
            get {
                return ResourceManager.GetString("B0010_01Total", resourceCulture);
            }
        }
        
        public static string B0010_02Art {
            get {
                return ResourceManager.GetString("B0010_02Art", resourceCulture);
            }
        }
        
        public static string B0010_02ArtText {
            get {
                return ResourceManager.GetString("B0010_02ArtText", resourceCulture);
            }
        }
        
        public static string B0010_02Betrag {
            get {
                return ResourceManager.GetString("B0010_02Betrag", resourceCulture);
            }
        }
        
        public static string B0010_02Datum {
            get {
                return ResourceManager.GetString("B0010_02Datum", resourceCulture);
            }
        }
        
        public static string B0010_02Menge {
            get {
                return ResourceManager.GetString("B0010_02Menge", resourceCulture);
            }
        }
        
        public static string B0010_02Mitarbeiter {
            get {
                return ResourceManager.GetString("B0010_02Mitarbeiter", resourceCulture);
            }
        }
        
        public static string B0010_02Text {
            get {
                return ResourceManager.GetString("B0010_02Text", resourceCulture);
            }
        }
        
        public static string B0010_02Total {
            get {
                return ResourceManager.GetString("B0010_02Total", resourceCulture);
            }
        }
        
        public static string B0010_03Art {
            get {
                return ResourceManager.GetString("B0010_03Art", resourceCulture);
            }
        }
        
        public static string B0010_03ArtText {
            get {
                return ResourceManager.GetString("B0010_03ArtText", resourceCulture);
            }
        }
        
        public static string B0010_03Betrag {
            get {
                return ResourceManager.GetString("B0010_03Betrag", resourceCulture);
            }
        }
        
        public static string B0010_03Datum {
            get {
                return ResourceManager.GetString("B0010_03Datum", resourceCulture);
            }
        }
        
        public static string B0010_03Menge {
            get {
                return ResourceManager.GetString("B0010_03Menge", resourceCulture);
            }
        }
        
        public static string B0010_03Mitarbeiter {
            get {
                return ResourceManager.GetString("B0010_03Mitarbeiter", resourceCulture);
            }
        }
        
        public static string B0010_03Text {
            get {
                return ResourceManager.GetString("B0010_03Text", resourceCulture);
            }
        }
        
        public static string B0010_03Total {
            get {
                return ResourceManager.GetString("B0010_03Total", resourceCulture);
            }
        }
        
        public static string B0010Kunde {
            get {
                return ResourceManager.GetString("B0010Kunde", resourceCulture);
            }
        }
        
        public static string B0010Mitarbeiter {
            get {
                return ResourceManager.GetString("B0010Mitarbeiter", resourceCulture);
            }
        }
        
        public static string B0010Projekt {
            get {
                return ResourceManager.GetString("B0010Projekt", resourceCulture);
            }
        }
        
        public static string B0010Titel {
            get {
                return ResourceManager.GetString("B0010Titel", resourceCulture);
            }
        }
        
        public static string B0010Verrechnungsstatus {
            get {
                return ResourceManager.GetString("B0010Verrechnungsstatus", resourceCulture);
            }
        }
        
        public static string B0010Währung {
            get {
                return ResourceManager.GetString("B0010Währung", resourceCulture);
            }
        }
        
        public static string B0010Zeitraum {
            get {
                return ResourceManager.GetString("B0010Zeitraum", resourceCulture);
            }
        }
        
        public static string B0011_01AbgerechnetPer {
            get {
                return ResourceManager.GetString("B0011_01AbgerechnetPer", resourceCulture);
            }
        }
        
        public static string B0011_01Art {
            get {
                return ResourceManager.GetString("B0011_01Art", resourceCulture);
            }
        }
        
        public static string B0011_01Betrag {
            get {
                return ResourceManager.GetString("B0011_01Betrag", resourceCulture);
            }
        }
        
        public static string B0011_01Datum {
            get {
                return ResourceManager.GetString("B0011_01Datum", resourceCulture);
            }
        }
        
        public static string B0011_01InterneKosten {
            get {
                return ResourceManager.GetString("B0011_01InterneKosten", resourceCulture);
            }
        }
        
        public static string B0011_01Kunde {
            get {
                return ResourceManager.GetString("B0011_01Kunde", resourceCulture);
            }
        }
        
        public static string B0011_01Menge {
            get {
                return ResourceManager.GetString("B0011_01Menge", resourceCulture);
            }
        }
        
        public static string B0011_01Projekt {
            get {
                return ResourceManager.GetString("B0011_01Projekt", resourceCulture);
            }
        }
        
        public static string B0011_01TotalFür {
            get {
                return ResourceManager.GetString("B0011_01TotalFür", resourceCulture);
            }
        }
        
        public static string B0011_02AbgerechnetPer {
            get {
                return ResourceManager.GetString("B0011_02AbgerechnetPer", resourceCulture);
            }
        }
        
        public static string B0011_02Betrag {
            get {
                return ResourceManager.GetString("B0011_02Betrag", resourceCulture);
            }
        }
        
        public static string B0011_02Datum {
            get {
                return ResourceManager.GetString("B0011_02Datum", resourceCulture);
            }
        }
        
        public static string B0011_02InterneKosten {
            get {
                return ResourceManager.GetString("B0011_02InterneKosten", resourceCulture);
            }
        }
        
        public static string B0011_02Kunde {
            get {
                return ResourceManager.GetString("B0011_02Kunde", resourceCulture);
            }
        }
        
        public static string B0011_02Menge {
            get {
                return ResourceManager.GetString("B0011_02Menge", resourceCulture);
            }
        }
        
        public static string B0011_02Projekt {
            get {
                return ResourceManager.GetString("B0011_02Projekt", resourceCulture);
            }
        }
        
        public static string B0011_02Text {
            get {
                return ResourceManager.GetString("B0011_02Text", resourceCulture);
            }
        }
        
        public static string B0011_02TotalFür {
            get {
                return ResourceManager.GetString("B0011_02TotalFür", resourceCulture);
            }
        }
        
        public static string B0011Titel {
            get {
                return ResourceManager.GetString("B0011Titel", resourceCulture);
            }
        }
        
        public static string B0011Währung {
            get {
                return ResourceManager.GetString("B0011Währung", resourceCulture);
            }
        }
        
        public static string B0011Zeitraum {
            get {
                return ResourceManager.GetString("B0011Zeitraum", resourceCulture);
            }
        }
        
        public static string B0012Akonto {
            get {
                return ResourceManager.GetString("B0012Akonto", resourceCulture);
            }
        }
        
        public static string B0012Honorare {
            get {
                return ResourceManager.GetString("B0012Honorare", resourceCulture);
            }
        }
        
        public static string B0012Kostenträger {
            get {
                return ResourceManager.GetString("B0012Kostenträger", resourceCulture);
            }
        }
        
        public static string B0012Material {
            get {
                return ResourceManager.GetString("B0012Material", resourceCulture);
            }
        }
        
        public static string B0012Nettoerträge {
            get {
                return ResourceManager.GetString("B0012Nettoerträge", resourceCulture);
            }
        }
        
        public static string B0012Pauschalen {
            get {
                return ResourceManager.GetString("B0012Pauschalen", resourceCulture);
            }
        }
        
        public static string B0012Spesen {
            get {
                return ResourceManager.GetString("B0012Spesen", resourceCulture);
            }
        }
        
        public static string B0012Total {
            get {
                return ResourceManager.GetString("B0012Total", resourceCulture);
            }
        }
        
        public static string B0012TotalGruppe {
            get {
                return ResourceManager.GetString("B0012TotalGruppe", resourceCulture);
            }
        }
        
        public static string B0012Verrechnungsstatus {
            get {
                return ResourceManager.GetString("B0012Verrechnungsstatus", resourceCulture);
            }
        }
        
        public static string B0012Währung {
            get {
                return ResourceManager.GetString("B0012Währung", resourceCulture);
            }
        }
        
        public static string B0012Zeit {
            get {
                return ResourceManager.GetString("B0012Zeit", resourceCulture);
            }
        }
        
        public static string B0012Zeitraum {
            get {
                return ResourceManager.GetString("B0012Zeitraum", resourceCulture);
            }
        }
        
        public static string B0013_01Anstellung {
            get {
                return ResourceManager.GetString("B0013_01Anstellung", resourceCulture);
            }
        }
        
        public static string B0013_01Differenz {
            get {
                return ResourceManager.GetString("B0013_01Differenz", resourceCulture);
            }
        }
        
        public static string B0013_01Ferien {
            get {
                return ResourceManager.GetString("B0013_01Ferien", resourceCulture);
            }
        }
        
        public static string B0013_01Ferienbezug {
            get {
                return ResourceManager.GetString("B0013_01Ferienbezug", resourceCulture);
            }
        }
        
        public static string B0013_01Feriensaldo {
            get {
                return ResourceManager.GetString("B0013_01Feriensaldo", resourceCulture);
            }
        }
        
        public static string B0013_01HinweisAngezeigteMitarbeiter {
            get {
                return ResourceManager.GetString("B0013_01HinweisAngezeigteMitarbeiter", resourceCulture);
            }
        }
        
        public static string B0013_01HinweisAnstellung {
            get {
                return ResourceManager.GetString("B0013_01HinweisAnstellung", resourceCulture);
            }
        }
        
        public static string B0013_01Hinweise {
            get {
                return ResourceManager.GetString("B0013_01Hinweise", resourceCulture);
            }
        }
        
        public static string B0013_01HinweisFerien {
            get {
                return ResourceManager.GetString("B0013_01HinweisFerien", resourceCulture);
            }
        }
        
        public static string B0013_01Istzeit {
            get {
                return ResourceManager.GetString("B0013_01Istzeit", resourceCulture);
            }
        }
        
        public static string B0013_01Mitarbeiter {
            get {
                return ResourceManager.GetString("B0013_01Mitarbeiter", resourceCulture);
            }
        }
        
        public static string B0013_01Name {
            get {
                return ResourceManager.GetString("B0013_01Name", resourceCulture);
            }
        }
        
        public static string B0013_01Sollzeit {
            get {
                return ResourceManager.GetString("B0013_01Sollzeit", resourceCulture);
            }
        }
        
        public static string B0013_01Zeit {
            get {
                return ResourceManager.GetString("B0013_01Zeit", resourceCulture);
            }
        }
        
        public static string B0013_01Zeitsaldo {
            get {
                return ResourceManager.GetString("B0013_01Zeitsaldo", resourceCulture);
            }
        }
        
        public static string B0013Organisationseinheit {
            get {
                return ResourceManager.GetString("B0013Organisationseinheit", resourceCulture);
            }
        }
        
        public static string B0013Titel {
            get {
                return ResourceManager.GetString("B0013Titel", resourceCulture);
            }
        }
        
        public static string B0013Zeitraum {
            get {
                return ResourceManager.GetString("B0013Zeitraum", resourceCulture);
            }
        }
        
        public static string B0014_01Anstellung {
            get {
                return ResourceManager.GetString("B0014_01Anstellung", resourceCulture);
            }
        }
        
        public static string B0014_01Aufwand {
            get {
                return ResourceManager.GetString("B0014_01Aufwand", resourceCulture);
            }
        }
        
        public static string B0014_01Dauer {
            get {
                return ResourceManager.GetString("B0014_01Dauer", resourceCulture);
            }
        }
        
        public static string B0014_01Ertrag {
            get {
                return ResourceManager.GetString("B0014_01Ertrag", resourceCulture);
            }
        }
        
        public static string B0014_01ExternerSatz {
            get {
                return ResourceManager.GetString("B0014_01ExternerSatz", resourceCulture);
            }
        }
        
        public static string B0014_01GeleisteteZeit {
            get {
                return ResourceManager.GetString("B0014_01GeleisteteZeit", resourceCulture);
            }
        }
        
        public static string B0014_01HinweisAngezeigteMitarbeiter {
            get {
                return ResourceManager.GetString("B0014_01HinweisAngezeigteMitarbeiter", resourceCulture);
            }
        }
        
        public static string B0014_01HinweisAnstellung {
            get {
                return ResourceManager.GetString("B0014_01HinweisAnstellung", resourceCulture);
            }
        }
        
        public static string B0014_01Hinweise {
            get {
                return ResourceManager.GetString("B0014_01Hinweise", resourceCulture);
            }
        }
        
        public static string B0014_01HinweisProzentwerte {
            get {
                return ResourceManager.GetString("B0014_01HinweisProzentwerte", resourceCulture);
            }
        }
        
        public static string B0014_01HinweisVerrechenbareZeit {
            get {
                return ResourceManager.GetString("B0014_01HinweisVerrechenbareZeit", resourceCulture);
            }
        }
        
        public static string B0014_01Honorare {
            get {
                return ResourceManager.GetString("B0014_01Honorare", resourceCulture);
            }
        }
        
        public static string B0014_01InterneSatz {
            get {
                return ResourceManager.GetString("B0014_01InterneSatz", resourceCulture);
            }
        }
        
        public static string B0014_01Material {
            get {
                return ResourceManager.GetString("B0014_01Material", resourceCulture);
            }
        }
        
        public static string B0014_01Mitarbeiter {
            get {
                return ResourceManager.GetString("B0014_01Mitarbeiter", resourceCulture);
            }
        }
        
        public static string B0014_01Name {
            get {
                return ResourceManager.GetString("B0014_01Name", resourceCulture);
            }
        }
        
        public static string B0014_01Pauschalen {
            get {
                return ResourceManager.GetString("B0014_01Pauschalen", resourceCulture);
            }
        }
        
        public static string B0014_01ProduktiveZeit {
            get {
                return ResourceManager.GetString("B0014_01ProduktiveZeit", resourceCulture);
            }
        }
        
        public static string B0014_01Sollzeit {
            get {
                return ResourceManager.GetString("B0014_01Sollzeit", resourceCulture);
            }
        }
        
        public static string B0014_01Spesen {
            get {
                return ResourceManager.GetString("B0014_01Spesen", resourceCulture);
            }
        }
        
        public static string B0014_01Total {
            get {
                return ResourceManager.GetString("B0014_01Total", resourceCulture);
            }
        }
        
        public static string B0014_01TotalInklZeit {
            get {
                return ResourceManager.GetString("B0014_01TotalInklZeit", resourceCulture);
            }
        }
        
        public static string B0014_01VerrechenbareZeit {
            get {
                return ResourceManager.GetString("B0014_01VerrechenbareZeit", resourceCulture);
            }
        }
        
        public static string B0014_01VerrechenbareZeitSatz {
            get {
                return ResourceManager.GetString("B0014_01VerrechenbareZeitSatz", resourceCulture);
            }
        }
        
        public static string B0014_01WeitereErträge {
            get {
                return ResourceManager.GetString("B0014_01WeitereErträge", resourceCulture);
            }
        }
        
        public static string B0014Organisationseinheit {
            get {
                return ResourceManager.GetString("B0014Organisationseinheit", resourceCulture);
            }
        }
        
        public static string B0014Titel {
            get {
                return ResourceManager.GetString("B0014Titel", resourceCulture);
            }
        }
        
        public static string B0014Währung {
            get {
                return ResourceManager.GetString("B0014Währung", resourceCulture);
            }
        }
        
        public static string B0014Zeitraum {
            get {
                return ResourceManager.GetString("B0014Zeitraum", resourceCulture);
            }
        }
        
        public static string B0015MeldungBerechtigungsprüfung {
            get {
                return ResourceManager.GetString("B0015MeldungBerechtigungsprüfung", resourceCulture);
            }
        }
        
        public static string B0015NachkalkulationZeitraumGesamterZeitraum {
            get {
                return ResourceManager.GetString("B0015NachkalkulationZeitraumGesamterZeitraum", resourceCulture);
            }
        }
        
        public static string B0015Titel {
            get {
                return ResourceManager.GetString("B0015Titel", resourceCulture);
            }
        }
        
        public static string B0015TitelNochNichtVerrechenteLeistungen {
            get {
                return ResourceManager.GetString("B0015TitelNochNichtVerrechenteLeistungen", resourceCulture);
            }
        }
        
        public static string B0016_01Aufwand {
            get {
                return ResourceManager.GetString("B0016_01Aufwand", resourceCulture);
            }
        }
        
        public static string B0016_01Bezeichnung {
            get {
                return ResourceManager.GetString("B0016_01Bezeichnung", resourceCulture);
            }
        }
        
        public static string B0016_01Dauer {
            get {
                return ResourceManager.GetString("B0016_01Dauer", resourceCulture);
            }
        }
        
        public static string B0016_01Ertrag {
            get {
                return ResourceManager.GetString("B0016_01Ertrag", resourceCulture);
            }
        }
        
        public static string B0016_01ExtSatz {
            get {
                return ResourceManager.GetString("B0016_01ExtSatz", resourceCulture);
            }
        }
        
        public static string B0016_01GeleisteteZeit {
            get {
                return ResourceManager.GetString("B0016_01GeleisteteZeit", resourceCulture);
            }
        }
        
        public static string B0016_01IntSatz {
            get {
                return ResourceManager.GetString("B0016_01IntSatz", resourceCulture);
            }
        }
        
        public static string B0016_01Sortierung {
            get {
                return ResourceManager.GetString("B0016_01Sortierung", resourceCulture);
            }
        }
        
        public static string B0016_01Tätigkeit {
            get {
                return ResourceManager.GetString("B0016_01Tätigkeit", resourceCulture);
            }
        }
        
        public static string B0016_01Total {
            get {
                return ResourceManager.GetString("B0016_01Total", resourceCulture);
            }
        }
        
        public static string B0016_01TotalGruppe {
            get {
                return ResourceManager.GetString("B0016_01TotalGruppe", resourceCulture);
            }
        }
        
        public static string B0016_01VerrechenbareZeit {
            get {
                return ResourceManager.GetString("B0016_01VerrechenbareZeit", resourceCulture);
            }
        }
        
        public static string B0016_01VerrechenbareZeitSatz {
            get {
                return ResourceManager.GetString("B0016_01VerrechenbareZeitSatz", resourceCulture);
            }
        }
        
        public static string B0016Titel {
            get {
                return ResourceManager.GetString("B0016Titel", resourceCulture);
            }
        }
        
        public static string B0016Verrechnungsstatus {
            get {
                return ResourceManager.GetString("B0016Verrechnungsstatus", resourceCulture);
            }
        }
        
        public static string B0016Währung {
            get {
                return ResourceManager.GetString("B0016Währung", resourceCulture);
            }
        }
        
        public static string B0016Zeitraum {
            get {
                return ResourceManager.GetString("B0016Zeitraum", resourceCulture);
            }
        }
        
        public static string B0022_01InWährung {
            get {
                return ResourceManager.GetString("B0022_01InWährung", resourceCulture);
            }
        }
        
        public static string B0022OffenePostenInWährung {
            get {
                return ResourceManager.GetString("B0022OffenePostenInWährung", resourceCulture);
            }
        }
        
        public static string B0026MeldungKeinFilter {
            get {
                return ResourceManager.GetString("B0026MeldungKeinFilter", resourceCulture);
            }
        }
        
        public static string B0026NichtDurchgeführt {
            get {
                return ResourceManager.GetString("B0026NichtDurchgeführt", resourceCulture);
            }
        }
        
        public static string B1001_01BemerkungenFeiertag {
            get {
                return ResourceManager.GetString("B1001_01BemerkungenFeiertag", resourceCulture);
            }
        }
        
        public static string B1001_01BemerkungenZeitsaldokorrekturen {
            get {
                return ResourceManager.GetString("B1001_01BemerkungenZeitsaldokorrekturen", resourceCulture);
            }
        }
        
        public static string B2000_03AkontoGutschriftstextZeile1 {
            get {
                return ResourceManager.GetString("B2000_03AkontoGutschriftstextZeile1", resourceCulture);
            }
        }
        
        public static string B2000_03AkontoGutschriftstextZeile2 {
            get {
                return ResourceManager.GetString("B2000_03AkontoGutschriftstextZeile2", resourceCulture);
            }
        }
        
        public static string B200010MWSTfrei {
            get {
                return ResourceManager.GetString("B200010MWSTfrei", resourceCulture);
            }
        }
        
        public static string B200010MWSTvon {
            get {
                return ResourceManager.GetString("B200010MWSTvon", resourceCulture);
            }
        }
        
        public static string B2000AbgerechnetPer {
            get {
                return ResourceManager.GetString("B2000AbgerechnetPer", resourceCulture);
            }
        }
        
        public static string B2000Akonto {
            get {
                return ResourceManager.GetString("B2000Akonto", resourceCulture);
            }
        }
        
        public static string B2000Bestelldatum {
            get {
                return ResourceManager.GetString("B2000Bestelldatum", resourceCulture);
            }
        }
        
        public static string B2000Bestellnummer {
            get {
                return ResourceManager.GetString("B2000Bestellnummer", resourceCulture);
            }
        }
        
        public static string B2000BetragInWährung {
            get {
                return ResourceManager.GetString("B2000BetragInWährung", resourceCulture);
            }
        }
        
        public static string B2000Honorare {
            get {
                return ResourceManager.GetString("B2000Honorare", resourceCulture);
            }
        }
        
        public static string B2000KundenNr {
            get {
                return ResourceManager.GetString("B2000KundenNr", resourceCulture);
            }
        }
        
        public static string B2000Leistung {
            get {
                return ResourceManager.GetString("B2000Leistung", resourceCulture);
            }
        }
        
        public static string B2000Material {
            get {
                return ResourceManager.GetString("B2000Material", resourceCulture);
            }
        }
        
        public static string B2000Menge {
            get {
                return ResourceManager.GetString("B2000Menge", resourceCulture);
            }
        }
        
        public static string B2000Mitarbeiter {
            get {
                return ResourceManager.GetString("B2000Mitarbeiter", resourceCulture);
            }
        }
        
        public static string B2000MWST {
            get {
                return ResourceManager.GetString("B2000MWST", resourceCulture);
            }
        }
        
        public static string B2000MWStNr {
            get {
                return ResourceManager.GetString("B2000MWStNr", resourceCulture);
            }
        }
        
        public static string B2000Pauschalen {
            get {
                return ResourceManager.GetString("B2000Pauschalen", resourceCulture);
            }
        }
        
        public static string B2000Periode {
            get {
                return ResourceManager.GetString("B2000Periode", resourceCulture);
            }
        }
        
        public static string B2000Projekt {
            get {
                return ResourceManager.GetString("B2000Projekt", resourceCulture);
            }
        }
        
        public static string B2000Rechnung {
            get {
                return ResourceManager.GetString("B2000Rechnung", resourceCulture);
            }
        }
        
        public static string B2000RechnungsNr {
            get {
                return ResourceManager.GetString("B2000RechnungsNr", resourceCulture);
            }
        }
        
        public static string B2000Rundungsdifferenz {
            get {
                return ResourceManager.GetString("B2000Rundungsdifferenz", resourceCulture);
            }
        }
        
        public static string B2000Spesen {
            get {
                return ResourceManager.GetString("B2000Spesen", resourceCulture);
            }
        }
        
        public static string B2000TotalExklMWST {
            get {
                return ResourceManager.GetString("B2000TotalExklMWST", resourceCulture);
            }
        }
        
        public static string B2000TotalInklMWST {
            get {
                return ResourceManager.GetString("B2000TotalInklMWST", resourceCulture);
            }
        }
        
        public static string B2000Zeitleistungen {
            get {
                return ResourceManager.GetString("B2000Zeitleistungen", resourceCulture);
            }
        }
        
        public static string B2000ZuAbschläge {
            get {
                return ResourceManager.GetString("B2000ZuAbschläge", resourceCulture);
            }
        }
        
        public static string B2000Zwischensumme {
            get {
                return ResourceManager.GetString("B2000Zwischensumme", resourceCulture);
            }
        }
    }
}
