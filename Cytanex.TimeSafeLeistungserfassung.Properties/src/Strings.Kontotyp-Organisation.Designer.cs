namespace Cytanex.TimeSafeLeistungserfassung.Properties {
    using System;
    
    
    public partial class Strings {
        
        public static string KontotypAufwand {
            get {
                return ResourceManager.GetString("KontotypAufwand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ertrag ähnelt.
        /// </summary>
        public static string KontotypErtrag {
            get {
                return ResourceManager.GetString("KontotypErtrag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Passiv ähnelt.
        /// </summary>
        public static string KontotypPassiv {
            get {
                return ResourceManager.GetString("KontotypPassiv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kopien ähnelt.
        /// </summary>
        public static string Kopien {
            get {
                return ResourceManager.GetString("Kopien", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kopieren ähnelt.
        /// </summary>
        public static string Kopieren {
            get {
                return ResourceManager.GetString("Kopieren", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kostenstelle ähnelt.
        /// </summary>
        public static string Kostenstelle {
            get {
                return ResourceManager.GetString("Kostenstelle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Diese Kostenstelle löschen? ähnelt.
        /// </summary>
        public static string KostenstelleLöschen {
            get {
                return ResourceManager.GetString("KostenstelleLöschen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kostenträger ähnelt.
        /// </summary>
        public static string Kostenträger {
            get {
                return ResourceManager.GetString("Kostenträger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Diesen Kostenträger löschen? ähnelt.
        /// </summary>
        public static string KostenträgerLöschen {
            get {
                return ResourceManager.GetString("KostenträgerLöschen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kunde ähnelt.
        /// </summary>
        public static string Kunde {
            get {
                return ResourceManager.GetString("Kunde", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Dieser Kunde erhält eine E-Rechnung ähnelt.
        /// </summary>
        public static string KundeErhältERechnung {
            get {
                return ResourceManager.GetString("KundeErhältERechnung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Diese Organisation bekommt eine E-Rechnung ähnelt.
        /// </summary>
        public static string KundeErhältERechnungOrganisation {
            get {
                return ResourceManager.GetString("KundeErhältERechnungOrganisation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Dieser Kunde erhält keine E-Rechnung ähnelt.
        /// </summary>
        public static string KundeErhältKeineERechnung {
            get {
                return ResourceManager.GetString("KundeErhältKeineERechnung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Diese Organisation bekommt keine E-Rechnung ähnelt.
        /// </summary>
        public static string KundeErhältKeineERechnungOrganisation {
            get {
                return ResourceManager.GetString("KundeErhältKeineERechnungOrganisation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kunden-Nr. ähnelt.
        /// </summary>
        public static string KundenNr {
            get {
                return ResourceManager.GetString("KundenNr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kunde/Projekt+Tätigkeit ähnelt.
        /// </summary>
        public static string KundeProjektTätigkeit {
            get {
                return ResourceManager.GetString("KundeProjektTätigkeit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Noch nicht definiert ähnelt.
        /// </summary>
        public static string KundeZuProjektNochUndefiniert {
            get {
                return ResourceManager.GetString("KundeZuProjektNochUndefiniert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Die letzte verwendete Datenbank ist nicht erreichbar. Es wurde die Lokale Datenbank übernommen. ähnelt.
        /// </summary>
        public static string LetzteDbNichtErreichbar {
            get {
                return ResourceManager.GetString("LetzteDbNichtErreichbar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Lineare Verteilung ähnelt.
        /// </summary>
        public static string LineareVerteilung {
            get {
                return ResourceManager.GetString("LineareVerteilung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Korrekter Rechnungsbetrag. Verteilung kann verbessert werden.
        ///
        ///Änderungen übernehmen? ähnelt.
        /// </summary>
        public static string LineareVerteilungÄnderungenBehalten {
            get {
                return ResourceManager.GetString("LineareVerteilungÄnderungenBehalten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die {0}ErtrWirk. Leistungen werden lineär verteilt.
        ///von:CHF {1}
        ///an: CHF {2} ähnelt.
        /// </summary>
        public static string LineareVerteilungAnzahlErtragswirksamerLeistungenAngepasst {
            get {
                return ResourceManager.GetString("LineareVerteilungAnzahlErtragswirksamerLeistungenAngepasst", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Auch die Dauer der verrechenbaren Leistungen anpassen? ähnelt.
        /// </summary>
        public static string LineareVerteilungAuchDauerVerrechenbarAnpassen {
            get {
                return ResourceManager.GetString("LineareVerteilungAuchDauerVerrechenbarAnpassen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zusätzlich den Stundensatz anpassen für Leistungen mit Grundbetrag &gt;0? ähnelt.
        /// </summary>
        public static string LineareVerteilungAuchStundensatzAnpassen {
            get {
                return ResourceManager.GetString("LineareVerteilungAuchStundensatzAnpassen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Eine ErtrWirk. Leistung wird angepasst:
        ///von:
        ///CHF {0}
        ///an:
        ///CHF {1} ähnelt.
        /// </summary>
        public static string LineareVerteilungEineErtragswirksameLeistungAngepasst {
            get {
                return ResourceManager.GetString("LineareVerteilungEineErtragswirksameLeistungAngepasst", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Hinweis: Es sind keine zeitbasierten Aktivitäten vorhanden, die nur durch einen Zuschlag ergänzt werden können.
        /// 
        ///Fügen Sie entsprechende Rechnungsleistungen hinzu, die einen entsprechenden Zeitaufwand beinhalten. ähnelt.
        /// </summary>
        public static string LineareVerteilungKeineZeitleistungen {
            get {
                return ResourceManager.GetString("LineareVerteilungKeineZeitleistungen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Hinweis: Rechnungsbetrag kann nicht korrekt umgelegt werden.
        /// 
        ///Beachten Sie: Es sind nicht alle nicht-ErtrWirk. Leistungen verrechenbar. ähnelt.
        /// </summary>
        public static string LineareVerteilungNichtMöglichFürZielbetrag {
            get {
                return ResourceManager.GetString("LineareVerteilungNichtMöglichFürZielbetrag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Hinweis: Viele der verrechenbaren Leistungen können leider nicht mit dieser Funktion angepasst werden. Der Rechnungsbetrag kann also nicht korrekt umgelegt werden.
        /// 
        ///Beachten Sie: Das Programm kann nur Zeitaufwendungen aufteilen. Für Leistungen die beispielsweise recht können leider keine Verteilung vornehmen. ähnelt.
        /// </summary>
        public static string LineareVerteilungNichtMöglichKeineZeitleistungen {
            get {
                return ResourceManager.GetString("LineareVerteilungNichtMöglichKeineZeitleistungen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Hinweis: Leistungen können leider nicht angepasst werden, da diese einen Total von 0 haben. ähnelt.
        /// </summary>
        public static string LineareVerteilungNichtMöglichTotal0 {
            get {
                return ResourceManager.GetString("LineareVerteilungNichtMöglichTotal0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die OK, sofern alle dargestellten Werte korrekt sind. ähnelt.
        /// </summary>
        public static string LineareVerteilungOK {
            get {
                return ResourceManager.GetString("LineareVerteilungOK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die OK. Der Rechnungsbetrag wurde korrekt aufgeteilt. ähnelt.
        /// </summary>
        public static string LineareVerteilungOKRechnungsbetrag {
            get {
                return ResourceManager.GetString("LineareVerteilungOKRechnungsbetrag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Total Rechnung: ähnelt.
        /// </summary>
        public static string LineareVerteilungRechnungstotal {
            get {
                return ResourceManager.GetString("LineareVerteilungRechnungstotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Hinweis: Der gewünschte Zielbetrag konnte leider nicht genau erreicht werden.
        /// Der neue Gesamtbetrag nach Verteilung beträgt: {0} ähnelt.
        /// </summary>
        public static string LineareVerteilungZielbetragNichtErreicht {
            get {
                return ResourceManager.GetString("LineareVerteilungZielbetragNichtErreicht", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Benutzerlizenzen: ähnelt.
        /// </summary>
        public static string LizenzInfoAnzahlBenutzerlizenzen {
            get {
                return ResourceManager.GetString("LizenzInfoAnzahlBenutzerlizenzen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die davon noch nicht vergeben: ähnelt.
        /// </summary>
        public static string LizenzInfoAnzahlFreieLizenzen {
            get {
                return ResourceManager.GetString("LizenzInfoAnzahlFreieLizenzen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Maximale Anzahl Leistungseinträge: unlimitiert ähnelt.
        /// </summary>
        public static string LizenzInfoAnzahlLeistungenUnlimitiert {
            get {
                return ResourceManager.GetString("LizenzInfoAnzahlLeistungenUnlimitiert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die maximale Anzahl Benutzerlizenzen ähnelt.
        /// </summary>
        public static string LizenzInfoBenutzerlizenzen {
            get {
                return ResourceManager.GetString("LizenzInfoBenutzerlizenzen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Lizenz gültig bis: ähnelt.
        /// </summary>
        public static string LizenzInfoGültigBis {
            get {
                return ResourceManager.GetString("LizenzInfoGültigBis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Lizenzgültigkeit: ähnelt.
        /// </summary>
        public static string LizenzInfoGültigkeit {
            get {
                return ResourceManager.GetString("LizenzInfoGültigkeit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Unlimitiert (Mietversion) ähnelt.
        /// </summary>
        public static string LizenzInfoGültigkeitUnlimitiert {
            get {
                return ResourceManager.GetString("LizenzInfoGültigkeitUnlimitiert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Lizenziert für: ähnelt.
        /// </summary>
        public static string LizenzInfoLizenziertFür {
            get {
                return ResourceManager.GetString("LizenzInfoLizenziertFür", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die maximale Anzahl Leistungseinträge ähnelt.
        /// </summary>
        public static string LizenzInfoMaximaleAnzahlLeistungen {
            get {
                return ResourceManager.GetString("LizenzInfoMaximaleAnzahlLeistungen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Produkt: ähnelt.
        /// </summary>
        public static string LizenzInfoProdukt {
            get {
                return ResourceManager.GetString("LizenzInfoProdukt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Produkt aktiviert: ähnelt.
        /// </summary>
        public static string LizenzInfoProduktAktiviert {
            get {
                return ResourceManager.GetString("LizenzInfoProduktAktiviert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Produkt gebrauchsbereit bis: ähnelt.
        /// </summary>
        public static string LizenzInfoProduktAktiviertMiete {
            get {
                return ResourceManager.GetString("LizenzInfoProduktAktiviertMiete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Produkt aktiviert (Version Vertriebspartner): ähnelt.
        /// </summary>
        public static string LizenzInfoProduktAktivierVertriebspartner {
            get {
                return ResourceManager.GetString("LizenzInfoProduktAktivierVertriebspartner", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Produkt-Nr.: ähnelt.
        /// </summary>
        public static string LizenzInfoProduktNr {
            get {
                return ResourceManager.GetString("LizenzInfoProduktNr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Lizenz ist nicht gültig --&gt; Programm kann nicht gestartet werden. ähnelt.
        /// </summary>
        public static string LizenzInfoUngültigeLizenz {
            get {
                return ResourceManager.GetString("LizenzInfoUngültigeLizenz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Jetzt übernehmen ähnelt.
        /// </summary>
        public static string LizenzJetztÜbernehmen {
            get {
                return ResourceManager.GetString("LizenzJetztÜbernehmen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kaufvariante: Gratis-Demoversion ähnelt.
        /// </summary>
        public static string LizenzKaufvarianteDemoversion {
            get {
                return ResourceManager.GetString("LizenzKaufvarianteDemoversion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kaufvariante: Mietversion ähnelt.
        /// </summary>
        public static string LizenzKaufvarianteMiete {
            get {
                return ResourceManager.GetString("LizenzKaufvarianteMiete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kaufvariante: Dauerlizenz ähnelt.
        /// </summary>
        public static string LizenzKaufvarianteVertriebspartner {
            get {
                return ResourceManager.GetString("LizenzKaufvarianteVertriebspartner", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bitte holen Sie rechtzeitig eine neue Lizenz ein.
        ///
        ///Gültig bis {0} ähnelt.
        /// </summary>
        public static string LizenzMeldungAblaufInTagen {
            get {
                return ResourceManager.GetString("LizenzMeldungAblaufInTagen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Aktuell eingetragene Leistungseinträge: {0} ähnelt.
        /// </summary>
        public static string LizenzMeldungAnzahlLeistungseinträge {
            get {
                return ResourceManager.GetString("LizenzMeldungAnzahlLeistungseinträge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Dies ist die unlimitierte, zeitlich befristete Gratis-Demoversion. Sie erlaubt es Ihnen, das Programm &quot;TimeSafe Leistungserfassung&quot; unverbindlich und kostenfrei zu testen. ähnelt.
        /// </summary>
        public static string LizenzMeldungDemoversion {
            get {
                return ResourceManager.GetString("LizenzMeldungDemoversion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Die Demoversion läuft heute ab.
        /// ähnelt.
        /// </summary>
        public static string LizenzMeldungDemoversionAblaufHeute {
            get {
                return ResourceManager.GetString("LizenzMeldungDemoversionAblaufHeute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 
        ///Die Demoversion läuft in {0} Tagen ab.
        /// ähnelt.
        /// </summary>
        public static string LizenzMeldungDemoversionAblaufInTagen {
            get {
                return ResourceManager.GetString("LizenzMeldungDemoversionAblaufInTagen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ihre eingebene Produkt-Nr. wurde akzeptiert. Bitte starten Sie die Anwendung neu. ähnelt.
        /// </summary>
        public static string LizenzMeldungEingabeOK {
            get {
                return ResourceManager.GetString("LizenzMeldungEingabeOK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ihre eingebene Produkt-Nr. wurde akzeptiert.
        /// 
        /// Um die Gültigkeit der Lizenz zu überprüfen wird das Programm neu gestartet. ähnelt.
        /// </summary>
        public static string LizenzMeldungEingabeOKNeustart {
            get {
                return ResourceManager.GetString("LizenzMeldungEingabeOKNeustart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Keine gültige Produkt-Nr. ähnelt.
        /// </summary>
        public static string LizenzMeldungEingabeUngültig {
            get {
                return ResourceManager.GetString("LizenzMeldungEingabeUngültig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ihre eingebene Produkt-Nr. wurde akzeptiert.
        /// 
        /// Bitte starten Sie das Programm anschliessend neu.
        /// 
        /// Anzahl Lizenzen: {0} ähnelt.
        /// </summary>
        public static string LizenzMeldungEingabeUngültigAnzahlLizenzen {
            get {
                return ResourceManager.GetString("LizenzMeldungEingabeUngültigAnzahlLizenzen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Die maximale Anzahl Stempeleinträge ist erreicht. Es können keine neuen Stempelzeiten mehr angelegt werden. ähnelt.
        /// </summary>
        public static string LizenzMeldungMaxAnzahlLeistungseinträgeErreicht {
            get {
                return ResourceManager.GetString("LizenzMeldungMaxAnzahlLeistungseinträgeErreicht", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Information: Bei dieser Lizenz ist die Laufzeit auf {0} Tage befristet.
        ///
        ///Gültig bis {1} ähnelt.
        /// </summary>
        public static string LizenzMeldungMietversion {
            get {
                return ResourceManager.GetString("LizenzMeldungMietversion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Lizenz ist ungültig. Programm wird beendet. ähnelt.
        /// </summary>
        public static string LizenzMeldungUngültigProgrammBeenden {
            get {
                return ResourceManager.GetString("LizenzMeldungUngültigProgrammBeenden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Dies ist die anwendungsbefristete Vertriebspartner-Lizenz. Nach dem Ende der Kalenderwoche oder des Kalendermonates wird die Lizenz automatisch ablaufen. Achtung:  es wird empfohlen das Programm zu beenden und am Ende der Woche/des Monates neu zu starten um die Befristung in Kraft zu setzen. ähnelt.
        /// </summary>
        public static string LizenzMeldungVertriebspartnerversion {
            get {
                return ResourceManager.GetString("LizenzMeldungVertriebspartnerversion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Lizenzstatus nicht bekannt. ähnelt.
        /// </summary>
        public static string LizenzStatusUnbekannt {
            get {
                return ResourceManager.GetString("LizenzStatusUnbekannt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gültigkeit abgelaufen ähnelt.
        /// </summary>
        public static string LizenzUngültigAbgelaufen {
            get {
                return ResourceManager.GetString("LizenzUngültigAbgelaufen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Max. Anzahl Benutzer überschritten ähnelt.
        /// </summary>
        public static string LizenzUngültigBenutzer {
            get {
                return ResourceManager.GetString("LizenzUngültigBenutzer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Produkt-ID nicht korrekt ähnelt.
        /// </summary>
        public static string LizenzUngültigFehlerhaft {
            get {
                return ResourceManager.GetString("LizenzUngültigFehlerhaft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die lokal ähnelt.
        /// </summary>
        public static string lokal {
            get {
                return ResourceManager.GetString("lokal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Löschen ähnelt.
        /// </summary>
        public static string Löschen {
            get {
                return ResourceManager.GetString("Löschen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mahngebühren ähnelt.
        /// </summary>
        public static string Mahngebühren {
            get {
                return ResourceManager.GetString("Mahngebühren", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mahngebühren für die Mahnung ähnelt.
        /// </summary>
        public static string MahngebührenFürMahnung {
            get {
                return ResourceManager.GetString("MahngebührenFürMahnung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mahngebühren für die Mahnung von Rechnung ähnelt.
        /// </summary>
        public static string MahngebührenFürRechnungFürMahnung {
            get {
                return ResourceManager.GetString("MahngebührenFürRechnungFürMahnung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mahngebühren (letzte Mahnung: ähnelt.
        /// </summary>
        public static string MahngebührenInfoLetzteMahnung {
            get {
                return ResourceManager.GetString("MahngebührenInfoLetzteMahnung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die (andere Gebühr) ähnelt.
        /// </summary>
        public static string MahngebührenLetzteAndereGebühr {
            get {
                return ResourceManager.GetString("MahngebührenLetzteAndereGebühr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die keine ähnelt.
        /// </summary>
        public static string MahngebührenLetzteKeine {
            get {
                return ResourceManager.GetString("MahngebührenLetzteKeine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mahnstatus für alle bereits gemahnten Rechnungen zurücksetzen? ähnelt.
        /// </summary>
        public static string MahnStatusZurücksetzen {
            get {
                return ResourceManager.GetString("MahnStatusZurücksetzen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Der Mahnstatus von {0} Rechnung(en) wurde erfolgreich zurückgesetzt. ähnelt.
        /// </summary>
        public static string MahnStatusZurücksetzenErfolgreich {
            get {
                return ResourceManager.GetString("MahnStatusZurücksetzenErfolgreich", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Um Mahnungen zu drucken müssen Sie eine Berichtsdefinition des Typs Druckaufbereitung Rechnung bzw. Mahnung angeben. ähnelt.
        /// </summary>
        public static string MahnungDruckenKeineBerichtsDefinitionMahnung {
            get {
                return ResourceManager.GetString("MahnungDruckenKeineBerichtsDefinitionMahnung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mahnung erzeugen und drucken. ähnelt.
        /// </summary>
        public static string MahnungErzeugenUndDrucken {
            get {
                return ResourceManager.GetString("MahnungErzeugenUndDrucken", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mahnung erzeugen, drucken und versenden. ähnelt.
        /// </summary>
        public static string MahnungErzeugenUndDruckenVersenden {
            get {
                return ResourceManager.GetString("MahnungErzeugenUndDruckenVersenden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mahnung erzeugen und versenden. ähnelt.
        /// </summary>
        public static string MahnungErzeugenUndVersenden {
            get {
                return ResourceManager.GetString("MahnungErzeugenUndVersenden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mahnung erzeugen (weder drucken noch versenden). ähnelt.
        /// </summary>
        public static string MahnungErzeugenWederDruckenNochVersenden {
            get {
                return ResourceManager.GetString("MahnungErzeugenWederDruckenNochVersenden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die OK (Felder wurden durch Eingabe angepasst). ähnelt.
        /// </summary>
        public static string MahnungFelderAngepasst {
            get {
                return ResourceManager.GetString("MahnungFelderAngepasst", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Keine Rechnungen ohne Mahnung(en) im ausgewählten Zeitraum gefunden. ähnelt.
        /// </summary>
        public static string MahnungRechnungenOhneMahnung {
            get {
                return ResourceManager.GetString("MahnungRechnungenOhneMahnung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mai ähnelt.
        /// </summary>
        public static string Mai {
            get {
                return ResourceManager.GetString("Mai", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Für diese Kontaktperson ist keine E-Mail-Adresse erfasst. Der Versand ist somit nicht möglich. ähnelt.
        /// </summary>
        public static string MailversandNichtMöglichKeineEMailAdresse {
            get {
                return ResourceManager.GetString("MailversandNichtMöglichKeineEMailAdresse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mandanteneinstellung Löschen ähnelt.
        /// </summary>
        public static string MandanteinstellungLöschen {
            get {
                return ResourceManager.GetString("MandanteinstellungLöschen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Manuell ähnelt.
        /// </summary>
        public static string Manuell {
            get {
                return ResourceManager.GetString("Manuell", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die März ähnelt.
        /// </summary>
        public static string März {
            get {
                return ResourceManager.GetString("März", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Soll das Ertragskonto der Artikel {0} für alle abgeänderten Kunden angepasst werden? ähnelt.
        /// </summary>
        public static string MaterialartÄnderungErtragskonto {
            get {
                return ResourceManager.GetString("MaterialartÄnderungErtragskonto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Soll der MWST-Schlüssel der Artikel {0} für alle abgeänderten Kunden angepasst werden? ähnelt.
        /// </summary>
        public static string MaterialartÄnderungMWSTSchlüssel {
            get {
                return ResourceManager.GetString("MaterialartÄnderungMWSTSchlüssel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Diese Materialart löschen? ähnelt.
        /// </summary>
        public static string MaterialArtLöschen {
            get {
                return ResourceManager.GetString("MaterialArtLöschen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Materialeintrag ähnelt.
        /// </summary>
        public static string Materialeintrag {
            get {
                return ResourceManager.GetString("Materialeintrag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Materialeinträge ähnelt.
        /// </summary>
        public static string Materialeinträge {
            get {
                return ResourceManager.GetString("Materialeinträge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Materialeinträge durchsuchen ähnelt.
        /// </summary>
        public static string MaterialeinträgeDurchsuchen {
            get {
                return ResourceManager.GetString("MaterialeinträgeDurchsuchen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Materialeinträge löschen? ähnelt.
        /// </summary>
        public static string MaterialeinträgeLöschen {
            get {
                return ResourceManager.GetString("MaterialeinträgeLöschen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Diesen Materialeintrag löschen? ähnelt.
        /// </summary>
        public static string MaterialeintragLöschen {
            get {
                return ResourceManager.GetString("MaterialeintragLöschen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Materialleistungen ähnelt.
        /// </summary>
        public static string Materialleistungen {
            get {
                return ResourceManager.GetString("Materialleistungen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Warnung: Zeitraum für die Zeitausgleich-/Mehrfachübertrag-Einträge ist grösser als 1 Jahr. Soll TIMESAFE wirklich diese Einträge generieren (Anzahl Einträge kann sehr hoch sein)?
        ///
        ///ACHTUNG: mit ja wird die maximale Anzahl Einträge auf 500 Einträge erhöht. Bei einer grossen Anzahl Einträge (&gt; 50) können die Operationen (z.B. Zeitausgleich erstellen) viel Zeit in anspruch nehmen. ähnelt.
        /// </summary>
        public static string MehrfacherZeiteintragWarnungGrosserZeitraum {
            get {
                return ResourceManager.GetString("MehrfacherZeiteintragWarnungGrosserZeitraum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Feiertage wurden in diesem Kalender verändert.
        ///Sollen Sie für alle Mitarbeiter gespeichert werden (ja) oder nur auf diesem Computer (nein)? ähnelt.
        /// </summary>
        public static string MeldungÄnderungFeiertage {
            get {
                return ResourceManager.GetString("MeldungÄnderungFeiertage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Jedes Jahr an diesem Tag ähnelt.
        /// </summary>
        public static string MeldungÄnderungFeiertagJedesJahrAnDiesemTag {
            get {
                return ResourceManager.GetString("MeldungÄnderungFeiertagJedesJahrAnDiesemTag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nicht mehr jedes Jahr an diesem Tag ähnelt.
        /// </summary>
        public static string MeldungÄnderungFeiertagNichtMehrJedesJahrAnDiesemTag {
            get {
                return ResourceManager.GetString("MeldungÄnderungFeiertagNichtMehrJedesJahrAnDiesemTag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Für kontextsensitive Hilfe drücken Sie die Taste F1 auf Ihrer Tastatur. ähnelt.
        /// </summary>
        public static string MeldungF1Hilfe {
            get {
                return ResourceManager.GetString("MeldungF1Hilfe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Stempeln über Mitternacht ist nicht erlaubt. ähnelt.
        /// </summary>
        public static string MeldungStempelnÜberMitternacht {
            get {
                return ResourceManager.GetString("MeldungStempelnÜberMitternacht", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Stilvorlage ist zurückgesetzt. Bitte Eintrag speichern. ähnelt.
        /// </summary>
        public static string MeldungStilvorlageZurückgesetzt {
            get {
                return ResourceManager.GetString("MeldungStilvorlageZurückgesetzt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Trotzdem übernehmen ähnelt.
        /// </summary>
        public static string MeldungTrotzdemÜbernehmen {
            get {
                return ResourceManager.GetString("MeldungTrotzdemÜbernehmen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Trotzdem weiterfahren ähnelt.
        /// </summary>
        public static string MeldungTrotzdemWeiterfahren {
            get {
                return ResourceManager.GetString("MeldungTrotzdemWeiterfahren", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Weiterfahren ähnelt.
        /// </summary>
        public static string MeldungWeiterfahren {
            get {
                return ResourceManager.GetString("MeldungWeiterfahren", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sie können nur für sich selbst die Zeit erfassen. ähnelt.
        /// </summary>
        public static string MeldungZeiterfassungAndererMitarbeiter {
            get {
                return ResourceManager.GetString("MeldungZeiterfassungAndererMitarbeiter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die TIMESAFE ähnelt.
        /// </summary>
        public static string MessageBoxTitel {
            get {
                return ResourceManager.GetString("MessageBoxTitel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die TIMESAFE - Bestätigung ähnelt.
        /// </summary>
        public static string MessageBoxTitelBestätigung {
            get {
                return ResourceManager.GetString("MessageBoxTitelBestätigung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Minute ähnelt.
        /// </summary>
        public static string Minute {
            get {
                return ResourceManager.GetString("Minute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Minuten ähnelt.
        /// </summary>
        public static string Minuten {
            get {
                return ResourceManager.GetString("Minuten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mitarbeiter ähnelt.
        /// </summary>
        public static string Mitarbeiter {
            get {
                return ResourceManager.GetString("Mitarbeiter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Alle Mitarbeiteraktivitäten in diesem Zeitbereich Löschen ähnelt.
        /// </summary>
        public static string MitarbeiterAktivitätenLöschen {
            get {
                return ResourceManager.GetString("MitarbeiterAktivitätenLöschen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Um mit der Auswertung zu starten, müssen Sie Ihre Mitarbeiter-Änderungen speichern. ähnelt.
        /// </summary>
        public static string MitarbeiterÄnderungenVorBerechnungSpeichern {
            get {
                return ResourceManager.GetString("MitarbeiterÄnderungenVorBerechnungSpeichern", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mitarbeiter-Ansichten ähnelt.
        /// </summary>
        public static string MitarbeiterAnsichten {
            get {
                return ResourceManager.GetString("MitarbeiterAnsichten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mitarbeiter aus dem Projektteam entfernen? ähnelt.
        /// </summary>
        public static string MitarbeiterAusProjektteamEntfernen {
            get {
                return ResourceManager.GetString("MitarbeiterAusProjektteamEntfernen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wollen Sie von den {0} selektierten Projekten alle Zeiterfassungseinträge des Mitarbeiters {1} exportieren und ansschliessend alles aus den Projekten entfernen (inkl. Zeiterfassungseinträge, Projektteam, Betreuung Fakturierung)? ähnelt.
        /// </summary>
        public static string MitarbeiterAusProjektTeamsEntfernen {
            get {
                return ResourceManager.GetString("MitarbeiterAusProjektTeamsEntfernen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Austrittsdatum ist ungültig: Mitarbeiter
        /// &quot;{0}, {1}&quot; hat Einträge im Projektmaterial nach diesem Datum. ähnelt.
        /// </summary>
        public static string MitarbeiterAustrittsdatumMaterial {
            get {
                return ResourceManager.GetString("MitarbeiterAustrittsdatumMaterial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Achtung: Die Austrittsdaten und die Arbeitsansätze haben sich geändert.
        ///
        ///Die von Ihnen gemachten Daten stehen im Widerspruch zu den Anstellungen. So haben sie beispielsweise bereits eine frühere Anstellung von diesem Mitarbeiter (&quot;{0}&quot;) und somit wäre das Austrittsdatum nicht korrekt.
        ///
        ///Hinweis: Die neue Version kann verschiedene Arbeitsverhältnisse, d.h. Anstellungen, kennen. Um sicherzustellen, dass der richtige Arbeitsansatz verwendet wird muss jede dieser Anstellungen über einen gültigen Zeitraum definiert sein.
        ///
        ///Wollen Sie die gemachte Eingabe überprüfen und korrigieren? ähnelt.
        /// </summary>
        public static string MitarbeiterAustrittsdatumMeldung {
            get {
                return ResourceManager.GetString("MitarbeiterAustrittsdatumMeldung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Austrittsdatum ist ungültig: Mitarbeiter
        /// &quot;{0}, {1}&quot; hat Einträge in den Spesen nach diesem Datum. ähnelt.
        /// </summary>
        public static string MitarbeiterAustrittsdatumUngültigSpesen {
            get {
                return ResourceManager.GetString("MitarbeiterAustrittsdatumUngültigSpesen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Austrittsdatum ist ungültig: Mitarbeiter
        /// &quot;{0}, {1}&quot; hat Einträge im Zeiterfassung nach diesem Datum. ähnelt.
        /// </summary>
        public static string MitarbeiterAustrittsdatumUngültigZeit {
            get {
                return ResourceManager.GetString("MitarbeiterAustrittsdatumUngültigZeit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zwischen diesem Eintritt- und dem letzten Anstellungsdatum und dem neuen Anstellungsdatum ({0}) besteht eine Lücke. ähnelt.
        /// </summary>
        public static string MitarbeiterEintrittMeldungAnstellungen {
            get {
                return ResourceManager.GetString("MitarbeiterEintrittMeldungAnstellungen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bitte erfassen sie die neuen Ferienansprüche per {0} ähnelt.
        /// </summary>
        public static string MitarbeiterEintrittMeldungFerienansprüche {
            get {
                return ResourceManager.GetString("MitarbeiterEintrittMeldungFerienansprüche", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bitte haben auch die neuen (Standard-)Stundensätze für den {0} zu erfassen. Kommt dieser in Kraft, so muss der neue Hauptkostenstelle und die neuen Arbeitszeitvorgaben  verfügbar sein. ähnelt.
        /// </summary>
        public static string MitarbeiterEintrittMeldungInterneStundensätze {
            get {
                return ResourceManager.GetString("MitarbeiterEintrittMeldungInterneStundensätze", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mitarbeiter Eintritt ähnelt.
        /// </summary>
        public static string MitarbeiterEintrittMeldungTitel {
            get {
                return ResourceManager.GetString("MitarbeiterEintrittMeldungTitel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Externer Stundensatz des Mitarbeiters &quot;{0}, {1}&quot; wurde geändert. Möchten Sie den neu eingegeben Arbeitsansatz in Höhe von Fr. {2}.- auf alle Zeiteinträge per {3} übernehmen? ähnelt.
        /// </summary>
        public static string MitarbeiterExternerStundensatzGeändertÜbernahmeZeiteinträge {
            get {
                return ResourceManager.GetString("MitarbeiterExternerStundensatzGeändertÜbernahmeZeiteinträge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kein Login erfasst. ähnelt.
        /// </summary>
        public static string MitarbeiterKeinLogin {
            get {
                return ResourceManager.GetString("MitarbeiterKeinLogin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kein vollständiger Name erfasst. ähnelt.
        /// </summary>
        public static string MitarbeiterKeinName {
            get {
                return ResourceManager.GetString("MitarbeiterKeinName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Diesen Mitarbeiter löschen? ähnelt.
        /// </summary>
        public static string MitarbeiterLöschen {
            get {
                return ResourceManager.GetString("MitarbeiterLöschen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Die Passwörter sind ungleich ähnelt.
        /// </summary>
        public static string MitarbeiterPasswörterUngleich {
            get {
                return ResourceManager.GetString("MitarbeiterPasswörterUngleich", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Achtung: Mitarbeiter &quot;{0}, {1}&quot; wird &quot;Projekt-Mitglied&quot; in {2} Projekten. ähnelt.
        /// </summary>
        public static string MitarbeiterProjektmitgliedschaftÜbernehmenOK {
            get {
                return ResourceManager.GetString("MitarbeiterProjektmitgliedschaftÜbernehmenOK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mitarbeiter &quot;{0}, {1}&quot; ist neuer Mitarbeiter der {2} selektierten Projekte. Achtung: wird mit der Übernahme gestartet, so ist die Einstellung durch nichts mehr aufzuheben. ähnelt.
        /// </summary>
        public static string MitarbeiterProjektmitgliedschaftÜbernehmenSpeichern {
            get {
                return ResourceManager.GetString("MitarbeiterProjektmitgliedschaftÜbernehmenSpeichern", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Aktiv ähnelt.
        /// </summary>
        public static string MitarbeiterStatusAktiv {
            get {
                return ResourceManager.GetString("MitarbeiterStatusAktiv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ausgetreten ähnelt.
        /// </summary>
        public static string MitarbeiterStatusAusgetreten {
            get {
                return ResourceManager.GetString("MitarbeiterStatusAusgetreten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mitarbeiter &quot;{0}, {1}&quot; hat einen neuen Stundensatz: Fr. {2}.- pro Stunde. Möchten Sie diesen neuen Satz auf alle Zeiterfassungseinträge ab {3} übernehmen? ähnelt.
        /// </summary>
        public static string MitarbeiterStundensatzÜbernahmeZeiteinträge {
            get {
                return ResourceManager.GetString("MitarbeiterStundensatzÜbernahmeZeiteinträge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mobiltelefon ähnelt.
        /// </summary>
        public static string Mobiltelefon {
            get {
                return ResourceManager.GetString("Mobiltelefon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Monat ähnelt.
        /// </summary>
        public static string Monat {
            get {
                return ResourceManager.GetString("Monat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die MWST-frei ähnelt.
        /// </summary>
        public static string MWSTfrei {
            get {
                return ResourceManager.GetString("MWSTfrei", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die MWST-Nr. ähnelt.
        /// </summary>
        public static string MWSTNr {
            get {
                return ResourceManager.GetString("MWSTNr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die MwSt-Schlüssel ähnelt.
        /// </summary>
        public static string MwStSchlüssel {
            get {
                return ResourceManager.GetString("MwStSchlüssel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Diesen MwSt-Schlüssel löschen? ähnelt.
        /// </summary>
        public static string MwStSchlüsselLöschen {
            get {
                return ResourceManager.GetString("MwStSchlüsselLöschen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die MwSt-Schlüssel-Stammdaten ähnelt.
        /// </summary>
        public static string MWSTSchlüsselStammdaten {
            get {
                return ResourceManager.GetString("MWSTSchlüsselStammdaten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nächste Kalenderwoche ähnelt.
        /// </summary>
        public static string NächsteKalenderwoche {
            get {
                return ResourceManager.GetString("NächsteKalenderwoche", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nächster Monat ähnelt.
        /// </summary>
        public static string NächsterMonat {
            get {
                return ResourceManager.GetString("NächsterMonat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nächstes Jahr ähnelt.
        /// </summary>
        public static string NächstesJahr {
            get {
                return ResourceManager.GetString("NächstesJahr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nein ähnelt.
        /// </summary>
        public static string Nein {
            get {
                return ResourceManager.GetString("Nein", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nettobetrag ähnelt.
        /// </summary>
        public static string Nettobetrag {
            get {
                return ResourceManager.GetString("Nettobetrag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nettobetrag (Fr.) ähnelt.
        /// </summary>
        public static string NettobetragMitWährung {
            get {
                return ResourceManager.GetString("NettobetragMitWährung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Neue Bankverbindung ähnelt.
        /// </summary>
        public static string NeueBankverbindung {
            get {
                return ResourceManager.GetString("NeueBankverbindung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Neue Berichtsdefinition ähnelt.
        /// </summary>
        public static string NeueBerichtsdefinition {
            get {
                return ResourceManager.GetString("NeueBerichtsdefinition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Neue Druckerdefinition ähnelt.
        /// </summary>
        public static string NeueDruckerdefinition {
            get {
                return ResourceManager.GetString("NeueDruckerdefinition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Neue E-Rechnungsdefinition ähnelt.
        /// </summary>
        public static string NeueERechnungsdefinition {
            get {
                return ResourceManager.GetString("NeueERechnungsdefinition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Neue FIBU-Schnittstelle ähnelt.
        /// </summary>
        public static string NeueFIBUSchnittstelle {
            get {
                return ResourceManager.GetString("NeueFIBUSchnittstelle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Neue Funktionsstufe ähnelt.
        /// </summary>
        public static string NeueFunktionsstufe {
            get {
                return ResourceManager.GetString("NeueFunktionsstufe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Neue Kostenstelle ähnelt.
        /// </summary>
        public static string NeueKostenstelle {
            get {
                return ResourceManager.GetString("NeueKostenstelle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Neue Materialart ähnelt.
        /// </summary>
        public static string NeueMaterialart {
            get {
                return ResourceManager.GetString("NeueMaterialart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Neue Projektgruppe ähnelt.
        /// </summary>
        public static string NeueProjektgruppe {
            get {
                return ResourceManager.GetString("NeueProjektgruppe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Neue Projektvorlage ähnelt.
        /// </summary>
        public static string NeueProjektvorlageKontaktselektion {
            get {
                return ResourceManager.GetString("NeueProjektvorlageKontaktselektion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Neuer Aktivitätstyp ähnelt.
        /// </summary>
        public static string NeuerAktivitätstyp {
            get {
                return ResourceManager.GetString("NeuerAktivitätstyp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Neue Rechnungsdruck-Definition ähnelt.
        /// </summary>
        public static string NeueRechnungsdruckDefinition {
            get {
                return ResourceManager.GetString("NeueRechnungsdruckDefinition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Neuer Fakturastatus ähnelt.
        /// </summary>
        public static string NeuerFakturaStatus {
            get {
                return ResourceManager.GetString("NeuerFakturaStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Neuer Feiertag ähnelt.
        /// </summary>
        public static string NeuerFeiertag {
            get {
                return ResourceManager.GetString("NeuerFeiertag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Neuen Feiertagskalender anlegen ähnelt.
        /// </summary>
        public static string NeuerFeiertagskalender {
            get {
                return ResourceManager.GetString("NeuerFeiertagskalender", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Neuer Kostenträger ähnelt.
        /// </summary>
        public static string NeuerKostenträger {
            get {
                return ResourceManager.GetString("NeuerKostenträger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Neuer MwSt-Schlüssel ähnelt.
        /// </summary>
        public static string NeuerMehrwertsteuerschlüssel {
            get {
                return ResourceManager.GetString("NeuerMehrwertsteuerschlüssel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Neuer Projekttyp ähnelt.
        /// </summary>
        public static string NeuerProjekttyp {
            get {
                return ResourceManager.GetString("NeuerProjekttyp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Neuer Verbindungstyp ähnelt.
        /// </summary>
        public static string NeuerVerbindungstyp {
            get {
                return ResourceManager.GetString("NeuerVerbindungstyp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Neues Freies Feld ähnelt.
        /// </summary>
        public static string NeuesFreiesFeld {
            get {
                return ResourceManager.GetString("NeuesFreiesFeld", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Neues Konto ähnelt.
        /// </summary>
        public static string NeuesKonto {
            get {
                return ResourceManager.GetString("NeuesKonto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Neue Spesenart ähnelt.
        /// </summary>
        public static string NeueSpesenart {
            get {
                return ResourceManager.GetString("NeueSpesenart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Neues Plugin ähnelt.
        /// </summary>
        public static string NeuesPlugin {
            get {
                return ResourceManager.GetString("NeuesPlugin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Neues Projekt ähnelt.
        /// </summary>
        public static string NeuesProjekt {
            get {
                return ResourceManager.GetString("NeuesProjekt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Neues Projekt ähnelt.
        /// </summary>
        public static string NeuesProjektKontaktselektion {
            get {
                return ResourceManager.GetString("NeuesProjektKontaktselektion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Neue Stammtätigkeit ähnelt.
        /// </summary>
        public static string NeueStammtätigkeit {
            get {
                return ResourceManager.GetString("NeueStammtätigkeit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Neuer Textbaustein ähnelt.
        /// </summary>
        public static string NeueTextvorlage {
            get {
                return ResourceManager.GetString("NeueTextvorlage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Neue Währung ähnelt.
        /// </summary>
        public static string NeueWährung {
            get {
                return ResourceManager.GetString("NeueWährung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Neue Zahlungskondition ähnelt.
        /// </summary>
        public static string NeueZahlungskondition {
            get {
                return ResourceManager.GetString("NeueZahlungskondition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Neue Zahlung zu Rechnungs-Nr: ähnelt.
        /// </summary>
        public static string NeueZahlungZuRechnungsNr {
            get {
                return ResourceManager.GetString("NeueZahlungZuRechnungsNr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Neue Zu-/Abschlagsvorlage ähnelt.
        /// </summary>
        public static string NeueZuAbschlagVorlage {
            get {
                return ResourceManager.GetString("NeueZuAbschlagVorlage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Neustart ähnelt.
        /// </summary>
        public static string Neustart {
            get {
                return ResourceManager.GetString("Neustart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Das Programm wird neu gestartet um alle Listen auf den neusten Stand zu bringen. ähnelt.
        /// </summary>
        public static string NeustartInfo {
            get {
                return ResourceManager.GetString("NeustartInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die nicht verfügbar ähnelt.
        /// </summary>
        public static string NichtVerfügbar {
            get {
                return ResourceManager.GetString("NichtVerfügbar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die nicht zuteilbar ähnelt.
        /// </summary>
        public static string NichtZuteilbar {
            get {
                return ResourceManager.GetString("NichtZuteilbar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Notiz ähnelt.
        /// </summary>
        public static string Notiz {
            get {
                return ResourceManager.GetString("Notiz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Diese Notiz löschen? ähnelt.
        /// </summary>
        public static string NotizLöschen {
            get {
                return ResourceManager.GetString("NotizLöschen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die November ähnelt.
        /// </summary>
        public static string November {
            get {
                return ResourceManager.GetString("November", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die an angemeldeten Windows-Benutzer übergeben wird auflösen ähnelt.
        /// </summary>
        public static string NullTextAnWindowsAngemeldetesKonto {
            get {
                return ResourceManager.GetString("NullTextAnWindowsAngemeldetesKonto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die nur für Webclient verwendet ähnelt.
        /// </summary>
        public static string NullTextEntraIDSecretNurWebClient {
            get {
                return ResourceManager.GetString("NullTextEntraIDSecretNurWebClient", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die erforderlich ähnelt.
        /// </summary>
        public static string NullTextErforderlich {
            get {
                return ResourceManager.GetString("NullTextErforderlich", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die optional ähnelt.
        /// </summary>
        public static string NullTextOptional {
            get {
                return ResourceManager.GetString("NullTextOptional", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die oder ähnelt.
        /// </summary>
        public static string oder {
            get {
                return ResourceManager.GetString("oder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Offene Aufgaben ähnelt.
        /// </summary>
        public static string OffeneAufgaben {
            get {
                return ResourceManager.GetString("OffeneAufgaben", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Offen per Selektieren ähnelt.
        /// </summary>
        public static string OffenPerSelektieren {
            get {
                return ResourceManager.GetString("OffenPerSelektieren", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Oktober ähnelt.
        /// </summary>
        public static string Oktober {
            get {
                return ResourceManager.GetString("Oktober", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Organisation ähnelt.
        /// </summary>
        public static string Organisation {
            get {
                return ResourceManager.GetString("Organisation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die bei Kontakten die Adressdaten von der Organisation übernehmen ähnelt.
        /// </summary>
        public static string OrganisationAdressinformationenAufKontaktÜbernehmen {
            get {
                return ResourceManager.GetString("OrganisationAdressinformationenAufKontaktÜbernehmen", resourceCulture);
            }
        }
    }
}
