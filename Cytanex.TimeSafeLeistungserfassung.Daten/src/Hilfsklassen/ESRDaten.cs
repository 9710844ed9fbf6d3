using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.IO;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;

namespace Cytanex.TimeSafeLeistungserfassung.Hilfsklassen
{
    /// <summary>
    /// Diese Klasse ist die Hilfsklasse für die ESR-Einzahlungsscheine.
    /// </summary>
    public static class ESRDaten
    {
        #region "Öffentliche Eigenschaften und Methoden"

        #region "Methoden für Belegarten und Beträge"

        /// <summary>
        /// Belegartgutschrift, die im ESR verwendet wird.
        /// </summary>
        public enum BelegartWert
        {
            /// <summary>
            /// Belegart: CHF Gutschrift
            /// </summary>
            CHFGutschrift = 1,
            /// <summary>
            /// Belegart: EUR-Gutschrift in CHF-Konto
            /// </summary>
            EURGutschrift = 21
        }

        #endregion

        #region "Extensions-Methoden"

        /// <summary>
        /// Prüft ob die Kundenidentifikation der Bankkonto-Nummer gültig sind.
        /// </summary>
        /// <param name="pNummer">Kundenidentifikation der Bankkonto-Nummer. (Darf Ziffern von <b>0</b> bis <b>9</b> enthalten.)</param>
        /// <returns>Gibt <b>true</b> zurück, wenn die Kundenidentifikation der Bankkonto-Nummer gültig ist, andernfalls <b>false</b>.</returns>
        public static bool IstGültigeKundenidentifikationBankkontoNr(string pNummer)
        {
            if (pNummer == null)
            {
                pNummer = string.Empty;
            }
            // Null is treated as empty, so the result then depends only on what IstGanzeZahl
            // returns for an empty string.
            return pNummer.IstGanzeZahl();
        }
        #endregion

        #region "ESR-Daten erzeugen"

        /// <summary>
        /// Erzeugt die Referenz-Nummer, die in der Einzahlungsschein verwendet wird.
        /// </summary>
        /// <param name="pLinkeNummer">Linke Nummer. (Darf Ziffern von <b>0</b> bis <b>9</b> enthalten.)</param>
        /// <param name="pRechteNummer">Rechte Nummer. (Darf Ziffern von <b>0</b> bis <b>9</b> enthalten.)</param>
        /// <returns>Liefert die Referenz-Nummer, die in der Einzahlungsschein verwendet wird, zurück.</returns>
        /// <remarks>
        /// Die rechte Nummer wird typischerweise für die Rechnung-Nummer und linke Nummer für Kunden-Nummer verwendet.
        /// </remarks>
        public static string ErzeugeReferenzNummer(string pLinkeNummer, string pRechteNummer)
        {
            if (pLinkeNummer == null)
            {
                pLinkeNummer = string.Empty;
            }
            if (pRechteNummer == null)
            {
                pRechteNummer = string.Empty;
            }
            // Nun entferne ich nicht Numeritische Zeichen.
            pLinkeNummer = Regex.Replace(pLinkeNummer, "[^0-9]", "");
            // Stripping happens before the lengths are measured, so separators such as '-' or ' '
            // in the inputs do not use up any of the 26 positions.
            pRechteNummer = Regex.Replace(pRechteNummer, "[^0-9]", "");


            // Laut Version 11 Spezifikation sollte das rechtseitige Zeichen versetzen sein,
            // wobei die zu verwendeten rechteseitige Ziffernstelligkeit von der linkseitige Ziffernstelligkeit abhängig ist.
            // Die gesamte Referenz-Nummer darf aber max. 27 Zeichen beinhalten.
            // Darum berechne ich die Anzahl der zu verwendeten Nullen zwischen den Ziffern wie folgt:
            int lAnzahlNullen = 26 - pLinkeNummer.Length - pRechteNummer.Length;
            // If left and right together exceed 26 digits the count goes negative and PadLeft
            // throws ArgumentOutOfRangeException, so longer inputs are not truncated.
            string lMittlereNummer = string.Empty.PadLeft(lAnzahlNullen, '0');
            // Nun ist der rechte gültige Teil bis auf die Prüfziffer bereit.
            string lTeilReferenzNummer = pLinkeNummer + lMittlereNummer + pRechteNummer;
            // Am Schluss muss noch die Prüfziffer berechnet werden.
            return lTeilReferenzNummer + BerechnePrüfziffer(lTeilReferenzNummer).ToString();
        }

        /// <summary>
        /// Erzeugt die Codierzeile, die in der Einzahlungsschein verwendet wird.
        /// </summary>
        /// <param name="pBelegart">Belegart. Aus der Liste der Belegarten, der in der ECA-Schnittstelle gültig ist.</param>
        /// <param name="pBetrag">Betrag. Darf wert over 0 enthalten.</param>
        /// <param name="pReferenzNummer">Referenz-Nummer. Normalerweise aus der Methode <see cref="ErzeugeReferenzNummer(string,string)"/> erzeugt.</param>
        /// <param name="pTeilnehmerNummer">Teilnehmer-Nummer. Aus der Liste der Teilnehmerarten.</param>
        /// <returns>Liefert die Codierzeile, die in der Einzahlungsschein verwendet wird, zurück.</returns>
        /// <remarks>
        /// Die <b>mindest</b> und <b>max</b> erlaubte Länge der Codierzeile beträgt <b>48</b> Für mehr Information siehe: PostFinance Schnittstellendokumentaion:
        /// <a href="https://www.postfinance.ch/binp/binp.cpd?cont_auto=ad6701186781b45f7810f3982d9f22e3&filename=d_Leistungsbeschreibung_ECA_Version_11.pdf&Kunde=Intern&submit=ALL&Nav=Services$Produkte_und_Dienstleistungen$Schnittstellen_fuer_Onlinebanking_und_ECommerce$E-Commerce_Schnittstelle">herunterladen</a>.
        /// (myPostfinance -> laufende Konten -> Anleitung für myPF-Programm - > Berichtsteil, Section 3.3.2)
        /// </remarks>
        public static string ErzeugeCodierzeile(BelegartWert pBelegart, decimal pBetrag, string pReferenzNummer, string pTeilnehmerNummer)
        {
            if (pReferenzNummer == null)
            {
                pReferenzNummer = string.Empty;
            }
            if (pTeilnehmerNummer == null)
            {
                pTeilnehmerNummer = string.Empty;
            }
            // Codierzeile Version 11:
            // Nur die letzten 2 Ziffern von belegart
            string lCodierzeile = ((int)pBelegart % 100).ToString("00");
            // Der Betrag: (mit Nullen gepolstert) - Eine 0 am Schluss, welche die Rappenbeträge oder Folgestellen darstellt.
            lCodierzeile += (pBetrag * 100).ToString("0000000000");
            // Die Prüfziffer
            lCodierzeile += BerechnePrüfziffer(lCodierzeile).ToString("0");
            // Das Trennzeichen '>'.
            // Die Referenz-Nummer
            // Das Trennzeichen '+' mit einem Leerzeichen ' '.
            // Die Teilnehmernummer.
            // Das Trennzeichen '>'.
            lCodierzeile = lCodierzeile + ">" + pReferenzNummer + "+ " + pTeilnehmerNummer + ">";
            return lCodierzeile;
        }

        /// <summary>
        /// Formatiert den eingegebenen Inhalt so, dass die Rechts-Stelligkeit auf garantiert ist.
        /// </summary>
        /// <param name="pInhalt">Inhalt in alphanumerischer Form.</param>
        /// <returns>Formatierter Inhalt mit dem gegebenen Inhalt angefüllt aus rechts mit Leerschlägen.</returns>
        public static string Formatiere(string pInhalt)
        {
            if (pInhalt == null)
            {
                pInhalt = string.Empty;
            }
            // Groups of five from the right: a space goes in before the last 5 characters, then
            // every 6 positions counting back, which skips the spaces already added. "12345678901"
            // becomes "1 23456 78901"; inputs of 5 characters or fewer stay unchanged.
            for (int lIndex = 5; lIndex < pInhalt.Length; lIndex += 6)
            {
                pInhalt = pInhalt.Insert(pInhalt.Length - lIndex, " ");
            }
            return pInhalt;
        }

        /// <summary>
        /// Berechnet die Prüfziffer des eingegebenen numerischen Codes.
        /// </summary>
        /// <param name="pCode">Eingegebene Code.</param>
        /// <exception cref="System.FormatException">
        /// Das ausgelöste Fehler entspricht, dass der eingegebene Code nicht vollständig numerisch ist.
        /// </exception>
        /// <returns>Berechnete Prüfziffer.</returns>
        public static int BerechnePrüfziffer(string pCode)
        {
            if (pCode == null)
            {
                pCode = string.Empty;
            }
            // An empty or null code passes this check and yields check digit 0.
            if (!pCode.All(char.IsDigit))
            {
                throw new FormatException("Der Wert des Parameters 'pCode' der Methode 'BerechnePrüfziffer' darf nur aus Zahlen bestehen! (Wert des Parameters=" + pCode + ")");
            }

            const int lStartÜbertrag = 0;
            int lÜbertrag = lStartÜbertrag;
            foreach (char lCode in pCode)
            {
                int lZiffer;
                lZiffer = int.Parse(lCode.ToString());
                // Berechnung gemäss Postfinance-Berechnungsschlüssel
                lÜbertrag = BerechneÜbertrag(lÜbertrag, lZiffer);
            }

            // The final carry is in the range 0..9; (10 - carry) % 10 maps 0 to 0 instead of 10,
            // so the result is always a single digit.
            return (10 - lÜbertrag) % 10;
        }

        /// <summary>
        /// Berechnet einen Ganzzahlübertrag für die PostFinance-Berechnung der Prüfziffer.
        /// </summary>
        /// <param name="pAlterÜbertrag">Alten Übertrag zwischen 0 und 9 (inklusive)</param>
        /// <param name="pZiffer">Ziffer zwischen 0 und 9 (inklusive).</param>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// Das ausgelöste Fehler entspricht, dass es bei der Berechnung zu keinem erlaubten Ziffernwert
        /// (zwischen 0 und 9 inklusive) gekommen ist.
        /// </exception>
        /// <returns>
        /// Der Check-Digit für das Formular (Zahl zwischen 0-9).
        /// </returns>
        private static int BerechneÜbertrag(int pAlterÜbertrag, int pZiffer)
        {
            // This is a mod-10 recursive table lookup: each step adds the next digit to the carry
            // and replaces the sum by its table entry. Digit order matters, so "12" and "21" give
            // different carries.
            switch ((pAlterÜbertrag + pZiffer) % 10)
            {
                case 0:
                    return 0;
                case 1:
                    return 9;
                case 2:
                    return 4;
                case 3:
                    return 6;
                case 4:
                    return 8;
                case 5:
                    return 2;
                case 6:
                    return 7;
                case 7:
                    return 1;
                case 8:
                    return 3;
                case 9:
                    return 5;
                // This branch is reached only if the sum is negative, because % 10 of a
                // non-negative int always lies in 0..9.
                default:
                    {
                        throw new ArgumentOutOfRangeException(nameof(pZiffer));
                    }
            }
        }

        /// <summary>
        /// Liefert die mit den Trennstriche formatierte Form der eingegebene PostFinance-Kontonummer.
        /// </summary>
        /// <param name="pTeilnehmerNummer">PostFinance-Kontonummer.</param>
        /// <returns>formatierte String.</returns>
        public static string FormatiereTeilnehmerNummer(string pTeilnehmerNummer)
        {
            if (pTeilnehmerNummer == null)
            {
                pTeilnehmerNummer = string.Empty;
            }
            // Fewer than 4 characters returns empty rather than throwing. Longer input with
            // non-digits still throws from Convert.ToInt32.
            if (pTeilnehmerNummer.Length < 4)
            {
                return string.Empty;
            }
            int lBaseNr = Convert.ToInt32(pTeilnehmerNummer.Substring(0, 2));
            // The middle part is everything between the first two characters and the last one; a
            // leading '-' or non-digits make Convert throw.
            int lId = Convert.ToInt32(pTeilnehmerNummer.Substring(2, pTeilnehmerNummer.Length - 3));
            int lCheckDigit = Convert.ToInt32(pTeilnehmerNummer.Substring(pTeilnehmerNummer.Length - 1, 1));
            return string.Format("{0}-{1}-{2}", lBaseNr.ToString("00"), lId.ToString("000000"), lCheckDigit);
        }

        /// <summary>
        /// Erzeugt aus der normale PostFinance-Kontonummer die ESR-Teilnehmernummer.
        /// </summary>
        /// <remarks>
        /// Konvertiert z.B. 123456-7 zu 10012345677.<br/>
        /// PS: Es wird auch geprüft ob die eingegebene Kontonummer überhaupt im Format sein kann
        /// um umgewandelt zu werden.<br/>
        /// Ist das nicht der Fall wird der eingegebene String wieder zurückgegeben!
        /// </remarks>
        /// <param name="pKontoNummer">PostFinance-Kontonummer (im XXXXXX-X Format).</param>
        /// <returns>ESR-Teilnehmernummer.</returns>
        public static string ErzeugeTeilnehmerNummer(string pKontoNummer)
        {
            if (pKontoNummer == null)
            {
                pKontoNummer = string.Empty;
            }
            // Only exactly three dash-separated parts are converted, e.g. "1-2345-6" becomes "01"
            // + "002345" + "6". A two-part "123456-7" has two parts, so it is returned unchanged.
            string[] lTeile = pKontoNummer.Split("-".ToCharArray());
            if (lTeile.Length == 3)
            {
                return lTeile[0].PadLeft(2, '0') + lTeile[1].PadLeft(6, '0') + lTeile[2];
            }
            return pKontoNummer;
        }

        #endregion

        #region "Eigenschaften und Methoden für ESR1-Dateiauswertung"

        /// <summary>
        /// Speichert die Information einer ESR1-Datei.
        /// </summary>
        public class ESRDatei
        {
            private string mDateiName;
            private ESRGutschrift.Format mESRFormat;

            /// <summary>
            /// Initalisiert eine neue Instanz der <see cref="ESRDatei" />-Klasse mit dem eingegebenen Parameter.
            /// </summary>
            /// <param name="pDateiName">Text der Datei-Name.</param>
            /// <param name="pESRFormat">ESR Format.</param>
            public ESRDatei(string pDateiName, ESRGutschrift.Format pESRFormat)
            {
                mDateiName = pDateiName;
                mESRFormat = pESRFormat;
            }

            /// <summary>
            /// Liefert eine Liste mit der <see cref="ESRZeileV11" />-Objekte aus dem eingegebene Datei mit
            /// bestehendem ESR-Format <see cref="ESRGutschrift.Format.VESRBESRV11"/> und der <see cref="ESRZeileCamt054" />-Objekte
            /// aus dem eingegebene Datei mit dem bestehenden ESR-Format <see cref="ESRGutschrift.Format.Camt054"/>.
            /// </summary>
            /// <returns><see cref="ESRZeileV11" />-Liste aus dem eingegebene Datei.</returns>
            public List<IESRZeile> LiefereZeilen()
            {
                switch (mESRFormat)
                {
                    case ESRGutschrift.Format.VESRBESRV11:
                        {
                            // Every line of the file becomes a row, including total records (code
                            // 999) and blank lines; callers must filter them by IstTotalRecord or
                            // the "Ungültig!" values.
                            return File.ReadAllLines(mDateiName).Select<string, ESRZeileV11>(lTextZeile => new ESRZeileV11(lTextZeile)).ToList<IESRZeile>();
                        }
                    case ESRGutschrift.Format.Camt054:
                        {                           
                            // The whole camt.054 document is parsed here on every call; results
                            // are not cached.
                            Camt054Dokument lCamt054 = new Camt054Dokument(mDateiName);
                            return lCamt054.Zahlungen.Select<Camt054Zahlung, ESRZeileCamt054>(lZahlung => new ESRZeileCamt054(lZahlung)).ToList<IESRZeile>();                  
                        }
                    default:
                        throw new NotSupportedException(
                            string.Format("Das ESR-Format '{0}' wird nicht unterstützt!", mESRFormat));
                }
            }
        }

        /// <summary>
        /// Zeile einer Vesr und Besr Version 11 Datei.
        /// </summary>
        /// <remarks>
        /// Die Implementierung ist aufgrund des Schweizer Media CD Technische Spezifikation Version:
        /// <a href="https://www.postfinance.ch/binp/binp.cpd?action=binp/view1item&cont_auto=ad670fdd57382e204918a9353a8e304b&filename=d_Technische_Spezifikation_optischer_Belegtraeger_V._11.pdf&Kunde=Intern&Nav=Services$Produkte_und_Dienstleistungen$Zahlungsmittel$Einzahlungsschein_Winbizlerschein_rot$Schnittstellen">11</a> und
        /// <a href="https://www.postfinance.ch/binp/binp.cpd?action=binp/view1item&cont_auto=ad6703e32e910c476645b2a27ecf3965&filename=d_vesr_download_format.pdf&Kunde=Intern&Nav=Services$Produkte_und_Dienstleistungen$Schnittstellen_fuer_Onlinebanking_und_ECommerce$E-Commerce_Schnittstelle">7</a> erstellt.
        /// </remarks>
        public class ESRZeileV11 : IESRZeile
        {
            private string mLinie;

            /// <summary>
            /// Initialisiert eine neue Instanz der <see cref="ESRZeileV11"/>-Klasse mit der mitgegebenen Daten.
            /// </summary>
            /// <param name="pLinie">Eine Linie einer Datei, die dem vorgegebenen VESR-Format entspricht.</param>
            public ESRZeileV11(string pLinie)
            {
                // The line is not parsed now. Each property cuts its fixed field on read and
                // returns a marker value if the line is too short.
                mLinie = pLinie;
            }

            /// <summary>
            /// Liefert die ESR-Transaktartscode.
            /// </summary>
            public string Transaktionscode
            {
                get
                {
                    try
                    {
                        return mLinie.Substring(0, 3);
                    }
                    catch (Exception)
                    {
                        // Failures are reported as the text "Ungültig!" rather than as an
                        // exception, so callers must compare against it.
                        return "Ungültig!";
                    }
                }
            }
            
            /// <summary>
            /// Liefert die IBAN. 
            /// </summary>
            public string IBAN
            {
                get
                {
                    return string.Empty;
                }
            }


            /// <summary>
            /// Liefert die ESR-Teilnehmernummer.
            /// </summary>
            public string TeilnehmerNummer
            {
                get
                {
                    try
                    {
                        return mLinie.Substring(3, 9);
                    }
                    catch (Exception)
                    {
                        return "Ungültig!";
                    }
                }
            }


            /// <summary>
            /// Liefert die ESR-Referenznummer.
            /// </summary>
            public string ReferenzNummer
            {
                get
                {
                    try
                    {
                        return mLinie.Substring(12, 27);
                    }
                    catch (Exception)
                    {
                        return "Ungültig!";
                    }
                }
            }

            /// <summary>
            /// Liefert den Zahlungsbetrag. Wenn der Zahlungsbetrag ungültig ist, dann wird <see cref="decimal.MinValue"/> ausgegeben.
            /// </summary>
            public decimal Betrag
            {
                get
                {
                    try
                    {
                        // Columns 39..48 hold the amount in hundredths: "0000012550" becomes
                        // 125.50. decimal.MinValue signals an unparsable or missing field.
                        return Convert.ToDecimal(mLinie.Substring(39, 10)) / 100;
                    }
                    catch (Exception)
                    {
                        return decimal.MinValue;
                    }
                }
            }

            /// <summary>
            /// Liefert das Aufgabe-Datum.
            /// </summary>
            public DateTime? AufgabeDatum
            {
                get
                {
                    try
                    {
                        // With a two-digit year, ParseExact applies the calendar's two-digit-year
                        // rule to pick the century.
                        return DateTime.ParseExact(mLinie.Substring(59, 6), "yyMMdd", null);
                    }
                    catch (Exception)
                    {
                        return null;
                    }
                }
            }

            /// <summary>
            /// Liefert das Buchungsdatum.
            /// </summary>
            public DateTime BuchungsDatum
            {
                get
                {
                    try
                    {
                        return DateTime.ParseExact(mLinie.Substring(65, 6), "yyMMdd", null);
                    }
                    catch (Exception)
                    {
                        return DateTime.MinValue;
                    }
                }
            }

            /// <summary>
            /// Liefert die Eigenschaft, ob die Linie eine Totalsummezeile ist oder nicht.
            /// </summary>
            public bool IstTotalRecord
            {
                get
                {
                    // A short line yields "Ungültig!" here, so it is never taken as a total
                    // record.
                    return this.Transaktionscode == "999";
                }
            }

            /// <summary>
            /// Liefert die ESR-TransaktionsID von CAMT054 und nicht von V11, daher immer string.Empty
            /// </summary>
            public string TransaktionsID
            {
                get
                {
                    return string.Empty;
                }
            }

            /// <summary>
            /// Wärung der Zahlung.
            /// </summary>
            public string Währungssymbol
            {
                get
                {
                    return string.Empty;
                }
            }

            /// <summary>
            /// Name des Zahlungspflichtiger.
            /// </summary>
            public string ZahlungspflichtigerName
            {
                get
                {
                    return string.Empty;
                }
            }

            /// <summary>
            /// Adrese des Zahlungspflichtiger.
            /// </summary>
            public string ZahlungspflichtigerAdresse
            {
                get
                {
                    return string.Empty;
                }
            }

            /// <summary>
            /// Zahlungspflichtiger.
            /// </summary>
            public string Zahlungspflichtiger
            {
                get
                {
                    return string.Empty;
                }
            }
        }


        /// <summary>
        /// Zeile einer camt054 Datei.
        /// </summary>
        public class ESRZeileCamt054 : IESRZeile
        {
            private Camt054Zahlung mCamt054Zahlung;

            /// <summary>
            /// Initialisiert eine neue Instanz der <see cref="ESRZeileCamt054" />-Klasse mit der mitgegebenen Daten.
            /// </summary>
            /// <param name="pCamt054Zahlung">Ein Verweis zu einer CAMT054-Zahlung, die dem vorgegebenen camt054-Format entspricht.</param>
            public ESRZeileCamt054(Camt054Zahlung pCamt054Zahlung)
            {
                mCamt054Zahlung = pCamt054Zahlung;
            }

            /// <summary>
            /// Liefert die IBAN. 
            /// </summary>
            public string IBAN
            {
                get
                {
                    return mCamt054Zahlung.Buchung.Dokument.IBAN;
                }
            }


            /// <summary>
            /// Liefert die ESR-Transaktartscode von CAMT054 und nicht von V11, daher immer string.Empty
            /// </summary>
            public string Transaktionscode
            {
                get
                {
                    return string.Empty;
                }
            }

            /// <summary>
            /// Liefert die ESR-Teilnehmernummer.
            /// </summary>
            public string TeilnehmerNummer
            {
                get
                {
                    try
                    {
                        return mCamt054Zahlung.Buchung.ESRTeilnehmerNummer;
                    }
                    catch (Exception)
                    {
                        return "Ungültig!";
                    }
                }
            }

            /// <summary>
            /// Liefert die ESR-Referenznummer.
            /// </summary>
            public string ReferenzNummer
            {
                get
                {
                    try
                    {
                        return mCamt054Zahlung.Referenznummer;
                    }
                    catch (Exception)
                    {
                        return "Ungültig!";
                    }
                }
            }

            /// <summary>
            /// Liefert den Zahlungsbetrag.
            /// </summary>
            public decimal Betrag
            {
                get
                {
                    try
                    {
                        return mCamt054Zahlung.Betrag;
                    }
                    catch (Exception)
                    {
                        return decimal.MinValue;
                    }
                }
            }

            /// <summary>
            /// Liefert das Aufgabe-Datum.
            /// </summary>
            public DateTime? AufgabeDatum
            {
                get
                {
                    try
                    {
                        return mCamt054Zahlung.AufgabeDatum;
                    }
                    catch (Exception)
                    {
                        return null;
                    }
                }
            }

            /// <summary>
            /// Liefert das Buchungsdatum.
            /// </summary>
            public DateTime BuchungsDatum
            {
                get
                {
                    try
                    {
                        return mCamt054Zahlung.BuchungsDatum;
                    }
                    catch (Exception)
                    {
                        return DateTime.MinValue;
                    }
                }
            }

            /// <summary>
            /// Die CAMT054 Zahlung ist keine Totalsummezeile, daher immer false.
            /// </summary>
            public bool IstTotalRecord
            {
                get
                {
                    return false;
                }
            }

            /// <summary>
            /// Die CAMT054-TransaktionsID wird nur in CAMT054 verwenden, daher kommt hier der entsprechende Wert, von der V11 auf immer string.Empty.
            /// </summary>
            public string TransaktionsID
            {
                get
                {
                    return mCamt054Zahlung.TransaktionsID;
                }
            }

            /// <summary>
            /// Wärung der Zahlung.
            /// </summary>
            public string Währungssymbol
            {
                get
                {
                    return mCamt054Zahlung.Währungssymbol;
                }
            }

            /// <summary>
            /// Name des Zahlungspflichtiger.
            /// </summary>
            public string ZahlungspflichtigerName
            {
                get
                {
                    return mCamt054Zahlung.ZahlungspflichtigerName;
                }
            }

            /// <summary>
            /// Adrese des Zahlungspflichtiger.
            /// </summary>
            public string ZahlungspflichtigerAdresse
            {
                get
                {
                    return mCamt054Zahlung.ZahlungspflichtigerAdresse;
                }
            }

            /// <summary>
            /// Zahlungspflichtiger.
            /// </summary>
            public string Zahlungspflichtiger
            {
                get
                {
                    // Trim removes the line break when the name or address is empty.
                    return (ZahlungspflichtigerName + Environment.NewLine + ZahlungspflichtigerAdresse).Trim();
                }
            }
        }

        #endregion

        #endregion

        #region "Private Methoden und Eigenschaften"

        /// <summary>
        /// Extrahiert die Rechnungsnummer aus der eingegebenen Referenz-Nummer.
        /// </summary>
        /// <param name="pReferenzNummer">Referenz-Nummer.</param>
        /// <param name="pBankverbindungKundenidentifikation">Kundenidentifikation der Bankverbindung.</param>
        /// <returns>Rechnungsnummer oder <b>null</b>, wenn sie nicht ermittelt werden kann.</returns>
        public static int? ExtrahiereRechnungsNr(string pReferenzNummer, String pBankverbindungKundenidentifikation)
        {
            // Every failure, including a null reference number, is turned into null rather than an
            // exception.
            try
            {
                string lRehnungsnr = pReferenzNummer;
                int lZiffern = lRehnungsnr.Length;
                int lDesiredLength = 10;
                if (!string.IsNullOrWhiteSpace(pBankverbindungKundenidentifikation))
                {
                    // Every character of the customer identification beyond 16 shortens the
                    // invoice-number window by one; a 20-character identification leaves 6 digits.
                    for (int i = 16; i < pBankverbindungKundenidentifikation.Length; i++) { lDesiredLength--; }
                }

                // The window ends one character before the end, skipping the trailing check digit.
                // With a 27-digit reference and length 10, Substring(16, 10) is used.
                try { lRehnungsnr = lRehnungsnr.Substring(lZiffern - lDesiredLength - 1, lDesiredLength); }
                catch { return null; }

                int ret;
                // Digits above int.MaxValue fail TryParse and give null. Null input is caught by
                // the outer try.
                return int.TryParse(lRehnungsnr, out ret) ? ret : (int?)null;
            }
            catch { return null; }
        }
        #endregion
    }
}
