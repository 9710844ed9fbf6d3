/*
 * Tests the Swiss QR-bill helpers. It covers building and check-digit validation of the 27-digit
 * QR reference and classifying an IBAN by its institution identification. It also covers
 * serialising a Datensatz into the newline-separated QR payload and validating address field
 * lengths. The payload test reads fixed line positions, so it pins the order and count of every
 * field, including empty ones.
 */
using System;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.SwissQRCode;
using Xunit;

namespace Daten.Tests
{
    public class QRRechnungTests
    {
        private static string[] Teil(string[] pZeilen, int pVon, int pBis)
        {
            return pZeilen.Skip(pVon).Take(pBis - pVon).ToArray();
        }

        [Fact]
        public void QRReferenzWirdAufgefülltUndMitModulo10RekursivGeprüft()
        {
            // Beispielreferenz der Schweizer QR-Rechnung: 21 00000 00003 13947 14300 09017
            Assert.Equal("210000000003139471430009017", ESRDaten.ErzeugeReferenzNummer("21", "313947143000901"));
            // Trennzeichen zählen nicht; die Referenz hat immer 27 Stellen.
            Assert.Equal("210000000003139471430009017", ESRDaten.ErzeugeReferenzNummer("2-1", "3139 4714 3000 901"));
            // In the first example, prefix 21, nine zeros, the 15 digits and check digit 7 add up
            // to 27. With an empty prefix and only four digits, the result still comes out at 27.
            Assert.Equal(27, ESRDaten.ErzeugeReferenzNummer("", "4711").Length);
            // A non-digit makes BerechnePrüfziffer throw FormatException instead of returning a
            // digit.
            Assert.Throws<FormatException>(() => ESRDaten.BerechnePrüfziffer("12A4"));
        }

        [Fact]
        public void IBANArtFolgtDerInstitutsidentifikation()
        {
            // IID 31999 liegt im QR-IID-Bereich 30000-31999.
            Assert.Equal(IBAN.InstitutsIdentifikationWert.QRIBAN, new IBAN("CH44 3199 9123 0008 8901 2").InstitutsIdentifikationArt);
            // Lower case and missing spaces are accepted; IID 00762 lies outside the QR range, so
            // it counts as a clearing number.
            Assert.Equal(IBAN.InstitutsIdentifikationWert.Clearingnummer, new IBAN("ch9300762011623852957").InstitutsIdentifikationArt);
            // A Liechtenstein IBAN is classed like a Swiss one, with IID 08810 counting as a
            // clearing number.
            Assert.Equal(IBAN.InstitutsIdentifikationWert.Clearingnummer, new IBAN("LI21 0881 0000 2324 013A A").InstitutsIdentifikationArt);
            // This German IBAN falls back to identification by bank name.
            Assert.Equal(IBAN.InstitutsIdentifikationWert.Bankname, new IBAN("DE89370400440532013000").InstitutsIdentifikationArt);
            // FormatiertOhneLeerzeichen drops leading, trailing and inner spaces alike.
            Assert.Equal("CH4431999123000889012", new IBAN(" CH44 3199 9123 0008 8901 2 ").FormatiertOhneLeerzeichen);
        }

        [Fact]
        public void DatensatzLiefertDenInhaltDesQRCodes()
        {
            Datensatz lDaten = new Datensatz();
            lDaten.ZahlungsempfängerInformation.Hinzufügen("IBAN", "CH44 3199 9123 0008 8901 2", true);
            // BefülleStrukturiert trims the name and yields address type S, followed in the
            // payload by the six values in order.
            lDaten.Zahlungsempfänger.BefülleStrukturiert(" Robert Schneider AG ", "Rue du Lac", "1268", "2501", "Biel", "CH");
            lDaten.Zahlbetragsinformation.Hinzufügen("Betrag", "1949.75", true);
            lDaten.Zahlbetragsinformation.Hinzufügen("Währung", "CHF", true);
            lDaten.Zahlungsreferenz.SetzeReferenztyp(Zahlungsreferenz.Typ.QRReferenz);
            lDaten.Zahlungsreferenz.SetzeReferenz("210000000003139471430009017");
            lDaten.ZusätzlicheInformationen.Hinzufügen("UnstrukturierteMitteilung", "Auftrag vom 15.06.2020", true);

            // Splitting on '\n' gives one entry per payload line: 31 here, with no final payer,
            // billing information or alternative procedure set.
            string[] lZeilen = lDaten.ToString().Split('\n');

            Assert.Equal(31, lZeilen.Length);
            Assert.Equal(new[] { "SPC", "0200", "1", "CH4431999123000889012", "S", "Robert Schneider AG", "Rue du Lac", "1268", "2501", "Biel", "CH" }, Teil(lZeilen, 0, 11));
            Assert.All(Teil(lZeilen, 11, 18), x => Assert.Equal(string.Empty, x));
            Assert.Equal(new[] { "1949.75", "CHF" }, Teil(lZeilen, 18, 20));
            // Ohne Zahlungspflichtigen bleiben seine sieben Zeilen leer.
            Assert.All(Teil(lZeilen, 20, 27), x => Assert.Equal(string.Empty, x));
            // The reference type QRR and the reference come before the unstructured message and
            // the closing EPD.
            Assert.Equal(new[] { "QRR", "210000000003139471430009017", "Auftrag vom 15.06.2020", "EPD" }, Teil(lZeilen, 27, 31));

            // Eine kombinierte Adresse (ohne eigene PLZ/Ort) ist Typ K; Rechnungsinformationen und
            // alternative Verfahren folgen auf "EPD".
            lDaten.EndgültigerZahlungspflichtiger.Hinzufügen("Name", "Pia-Maria Rutschmann-Schnyder", true);
            lDaten.EndgültigerZahlungspflichtiger.Hinzufügen("StrasseOderAdressezeile1", "Grosse Marktgasse 28", true);
            lDaten.EndgültigerZahlungspflichtiger.Hinzufügen("HausnummerOderAdressezeile2", "9400 Rorschach", true);
            lDaten.EndgültigerZahlungspflichtiger.Hinzufügen("Land", "CH", true);
            lDaten.ZusätzlicheInformationen.Hinzufügen("Rechnungsinformationen", "//S1/10/10201409", true);
            lDaten.AlternativeVerfahren.Hinzufügen("AlternativesVerfahrenParameter", "eBill", "eBill", "eBill/B/41010560425610173", true);
            lZeilen = lDaten.ToString().Split('\n');
            // The combined address leaves positions 24 and 25, postal code and town, empty.
            Assert.Equal(new[] { "K", "Pia-Maria Rutschmann-Schnyder", "Grosse Marktgasse 28", "9400 Rorschach", "", "", "CH" }, Teil(lZeilen, 20, 27));
            // Optional lines are added after EPD only when set, so this slice runs from index 30
            // to the end instead of a fixed count.
            Assert.Equal(new[] { "EPD", "//S1/10/10201409", "eBill/B/41010560425610173" }, Teil(lZeilen, 30, lZeilen.Length));
        }

        [Fact]
        public void AdresseMeldetDasErsteZuLangeFeld()
        {
            EndgültigerZahlungspflichtiger lAdresse = new EndgültigerZahlungspflichtiger();
            lAdresse.BefülleStrukturiert("Muster AG", "Bahnhofstrasse", "1", "8001", "Zürich", "CH");
            Assert.Equal(Adresse.ValidierungsResultat.OK, lAdresse.Validiere());

            // Each step leaves the earlier bad field in place, so the result shows the check
            // order. With country and town both too long, the town is reported; once the name is
            // also too long, the name is reported.
            lAdresse.Hinzufügen("Land", "CHE", true);
            Assert.Equal(Adresse.ValidierungsResultat.LändercodeZuLang, lAdresse.Validiere());
            lAdresse.Hinzufügen("Ort", new string('x', 36), true);
            Assert.Equal(Adresse.ValidierungsResultat.OrtZuLang, lAdresse.Validiere());
            lAdresse.Hinzufügen("Name", new string('x', 71), true);
            Assert.Equal(Adresse.ValidierungsResultat.NameZuLange, lAdresse.Validiere());

            // Kombiniert steht PLZ und Ort in der zweiten Zeile, welche 70 Zeichen lang sein darf.
            EndgültigerZahlungspflichtiger lKombiniert = new EndgültigerZahlungspflichtiger();
            lKombiniert.Hinzufügen("Name", "Muster AG", true);
            // 5 + 66 = 71 characters, one more than the 70 allowed for the combined second line.
            lKombiniert.Hinzufügen("HausnummerOderAdressezeile2", "8001 " + new string('x', 66), true);
            Assert.Equal(Adresse.ValidierungsResultat.PLZOrtZuLang, lKombiniert.Validiere());
        }
    }
}
