using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    #region FIBUExportAnbieterAbacusXMLV2012_5531 - Definition

    /// <summary>
    /// Beschreibt den Abacus XML V2012 FIBU-Anbieter
    /// </summary>
    internal class FIBUExportAnbieterAbacusXMLV2012_5531 : IFIBUExportAnbieter, IVerbuchung
    {
        #region Konstanten

        /// <summary>
        /// Basis XML Dokument
        /// </summary>
        private string mXMLDokument = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><AbaConnectContainer><TaskCount>1</TaskCount><Task><Parameter><Application>FIBU</Application><Id>XML Buchungen</Id><MapId>AbaDefault</MapId><Version>2012.00</Version></Parameter><Transaction></Transaction></Task></AbaConnectContainer>";

        /// <summary>
        /// Basis XML für eine Buchung
        /// </summary>
        private string mXMLBuchung = "<CollectiveInformation mode=\"SAVE\"><EntryLevel>A</EntryLevel><EntryType>S</EntryType><Type>Normal</Type><DebitCredit>D</DebitCredit><Client>0</Client><Division>0</Division><KeyCurrency>TIMESAFE</KeyCurrency><EntryDate>2012-01-03</EntryDate><ValueDate>2012-01-03</ValueDate><AmountData mode=\"SAVE\"><Currency>CHF</Currency><Amount>1000</Amount></AmountData><KeyAmount>1000</KeyAmount><Account>1000</Account><TaxAccount>0</TaxAccount><IntercompanyId>0</IntercompanyId><IntercompanyCode /><BookingLevel1>0</BookingLevel1><BookingLevel2>0</BookingLevel2><BookingLevel3>0</BookingLevel3><Text1>Normalbuchung Text 1</Text1><Text2 /><DocumentNumber /><SingleCount>0</SingleCount></CollectiveInformation><SingleInformation mode=\"SAVE\"><Type>Normal</Type><DebitCredit>D</DebitCredit><EntryDate>2012-01-03</EntryDate><ValueDate>2012-01-03</ValueDate><AmountData mode=\"SAVE\"><Currency>CHF</Currency><Amount>1000</Amount></AmountData><KeyAmount>1000</KeyAmount><Account>1000</Account><TaxAccount>1000</TaxAccount><IntercompanyId>0</IntercompanyId><IntercompanyCode></IntercompanyCode><BookingLevel1>0</BookingLevel1><BookingLevel2>0</BookingLevel2><BookingLevel3>0</BookingLevel3><Text1>Normalbuchung Text 1</Text1><Text2 /><DocumentNumber /><SelectionCode /><NoteData mode=\"SAVE\"><Text /></NoteData></SingleInformation>";

        #endregion

        #region Felder

        /// <summary>
        /// Die Konfiguration
        /// </summary>
        private FIBUExportKonfigurationAbacus_XML_V2012_5531 mKonfiguration;

        /// <summary>
        /// Der Anwendungskontext
        /// </summary>
        private IKontext mKontext;

        /// <summary>
        /// Das Verbuchungsprotokoll
        /// </summary>
        private FIBUVerbuchungProtokoll mVerbuchungsProtokoll;

        #endregion

        #region Konstruktor

        /// <summary>
        /// Erstellt eine neue Instanz des FIBUExportAnbieterAbacusXML2012 Objekts
        /// </summary>
        public FIBUExportAnbieterAbacusXMLV2012_5531(IKontext pKontext, string pXMLKonfiguration)
        {
            mKontext = pKontext;
            mVerbuchungsProtokoll = new FIBUVerbuchungProtokoll();

            mKonfiguration = FIBUExportKonfigurationAbacus_XML_V2012_5531.Lesen(pXMLKonfiguration);
        }

        #endregion

        #region Properties (IFIBUExportAnbieter)

        /// <summary>
        /// Liefert das verwendete Exportformat
        /// </summary>
        public FIBUExportFormat.Konstanten Format
        {
            get { return FIBUExportFormat.Konstanten.AbacusXML_V2012_5531; }
        }

        /// <summary>
        /// Gibt an, ob die Schnittstelle die Verbuchung von DebitorenFälligkeiten unterstützt. 
        /// </summary>
        public bool IstDebitorenschnittstelle
        {
            get { return false; }
        }

        /// <summary>
        /// Gibt an ob die FIBU-Adressen automatisch mit dem Projektmanager-Adressbuch abgeglichen werden
        /// </summary>
        public bool WerdenAdressenAbgeglichen
        {
            get { return false; }
        }

        /// <summary>
        /// Gibt an oder Setzt die Konfiguration
        /// </summary>
        public IFIBUExportKonfiguration Konfiguration
        {
            get { return mKonfiguration; }
            // The cast throws InvalidCastException for any configuration of another type.
            set { mKonfiguration = (FIBUExportKonfigurationAbacus_XML_V2012_5531)value; }
        }

        /// <summary>
        /// Liefert die Meldung vor dem Export
        /// </summary>
        public string MeldungVorExport
        {
            get { return mKonfiguration.BildeMeldungVorExport(this.Format); }
        }

        #endregion

        #region Methoden (IFIBUExportAnbieter)

        /// <summary>
        /// Liefert optional eine Warnmeldung vor dem eigentlichen Export
        /// </summary>
        /// <param name="pBuchungssätze">Die Buchungssätze</param>
        /// <returns>Die Warnmeldung falls vorhanden ansonsten NULL</returns>
        public string LiefereWarnmeldungVorExport(List<FIBUBuchungssatz> pBuchungssätze)
        {
            //Keine Warnung vorhanden
            return null;
        }

        /// <summary>
        /// Liefert den Buchungstext einer Rechnung
        /// </summary>
        public string BildeBuchungstext(TInvoice pRechnung)
        {
            // Both booking texts start with the configured prefix, followed by the customer name.
            // The invoice number is prefixed with "Re", or with "Z Re" for payments.
            return String.Format("{0}{1}, Re {2}", Konfiguration.BuchungstextPräfix, pRechnung.Kunde.KundenName, pRechnung.LInvoiceNo);
        }

        /// <summary>
        /// Liefert den Buchungstext einer Zahlung
        /// </summary>
        public string BildeBuchungstext(TPayment pZahlung)
        {
            return String.Format("{0}{1}, Z Re {2}", Konfiguration.BuchungstextPräfix, pZahlung.TInvoice.Kunde.KundenName, pZahlung.TInvoice.LInvoiceNo);
        }

        /// <summary>
        /// Prüft generelle Regeln an den Buchungssätzen
        /// </summary>
        /// <param name="pBuchungssätze">Die zu verbuchenen Buchungssätze</param>
        public void PrüfeRegeln(List<FIBUBuchungssatz> pBuchungssätze)
        {
            
        }

        /// <summary>
        /// Entfernt alle Rechnungen, welche den Betrag 0 haben.
        /// </summary>
        /// <param name="pBuchungssätze">Die zu verbuchenen Buchungssätze</param>
        public void EntferneRechnungenMitBetrag0(ref List<FIBUBuchungssatz> pBuchungssätze)
        {
            
        }

        /// <summary>
        /// Initialisiert den Export.
        /// </summary>
        /// <remarks>Die in der Konfiguration angegebene Datei wird bei vorhandensein umbenannt.</remarks>
        public void Initialisiere()
        {
            try
            {
                // An existing target file is renamed before the export, so the new file does not
                // overwrite it. Every failure is wrapped as a FIBUXMLExportFehler.
                FIBUExportHilfsfunktionen.BenenneDateiUm(mKonfiguration.Ziel);
            }
            catch (Exception ex)
            {
                throw new BuchhaltungException(BuchhaltungException.ExDetail.FIBUXMLExportFehler, ex);
            }
        }

        /// <summary>
        /// Verbucht die Buchungssätze
        /// </summary>
        /// <param name="pBuchungssätze">Die zu verbuchenen Buchungssätze</param>
        public void Verbuche(List<FIBUBuchungssatz> pBuchungssätze)
        {
            //Zuerst laden wir das XML Dokument
            XmlDocument dokument = new XmlDocument();
            // The base document holds one Task with an empty Transaction. Every booking becomes
            // one Entry appended under that Transaction, so the file always has TaskCount 1,
            // however many bookings are exported.
            dokument.LoadXml(mXMLDokument);

            //Wenn in der Konfiguration eine Mandant-Nr. hinterlegt wurde
            //wird diese zuerst geschrieben
            if (!String.IsNullOrWhiteSpace(mKonfiguration.MandantNr))
            {
                XmlNode parameter = dokument.SelectSingleNode("AbaConnectContainer/Task/Parameter");
                XmlElement mandant = dokument.CreateElement("Mandant");
                mandant.InnerText = mKonfiguration.MandantNr;
                parameter.AppendChild(mandant);
            }

            BelegLogik belegLogik = new BelegLogik(pBuchungssätze);

            foreach (FIBUBuchungssatz einzelneBuchung in pBuchungssätze)
            {
                //Hier fangen wir die Exceptions ab und quitieren diese nochmals ins Verbuchungsprotokoll und wargen diese erst
                //nachher an den Übergeordneten Aufrufer aus, sodass wir das Protokoll ausgeben können.
                try
                {
                    //Wir teilen den Buchungstext auf 2 Zeilen auf, da Abacus einen max. Buchungstext von 160 Zeichen hat in 2 Zeilen
                    Tuple<string, string> buchungstext = this.TeileBuchungstextAuf(einzelneBuchung.Buchungstext);

                    // A mode="SAVE" attribute can belong to only one element. The Entry takes this
                    // instance, and every other element that needs the attribute gets a clone.
                    XmlAttribute erstellModus = dokument.CreateAttribute("mode");
                    erstellModus.Value = "SAVE";
                    
                    XmlElement neuerEintrag = dokument.CreateElement("Entry");
                    neuerEintrag.Attributes.Append(erstellModus);

                    //Nun schreiben wir das Inhalts XML vom CollectiveInformation Tag und angrenzenden
                    neuerEintrag.InnerXml = neuerEintrag.InnerXml + mXMLBuchung;
                    // The Entry is appended before its values are filled in. On an exception the
                    // half-filled Entry stays in the document, but the rethrow at the end of the
                    // catch means Save is never reached and the file is not written.
                    dokument.SelectSingleNode("AbaConnectContainer/Task/Transaction").AppendChild(neuerEintrag);

                    #region Elemente erstellen

                    // These optional blocks are built for every booking but are only inserted when
                    // they apply. ExchangeRateData is used for foreign currency and TaxData only
                    // when a VAT key exists without flat-rate accounting. Otherwise they are
                    // simply discarded.
                    XmlElement neuerExchangeRateData = dokument.CreateElement("ExchangeRateData");
                    neuerExchangeRateData.Attributes.Append((XmlAttribute)erstellModus.Clone());
                    neuerExchangeRateData.AppendChild(dokument.CreateElement("FromCurrency"));
                    neuerExchangeRateData.AppendChild(dokument.CreateElement("ToCurrency"));
                    neuerExchangeRateData.AppendChild(dokument.CreateElement("ExchangeRate"));

                    XmlElement neuerTaxData = dokument.CreateElement("TaxData");
                    neuerTaxData.Attributes.Append((XmlAttribute)erstellModus.Clone());
                    neuerTaxData.AppendChild(dokument.CreateElement("TaxIncluded"));
                    neuerTaxData.AppendChild(dokument.CreateElement("TaxType"));
                    neuerTaxData.AppendChild(dokument.CreateElement("UseCode"));

                    XmlElement neuerSubAmountData = dokument.CreateElement("AmountData");
                    neuerSubAmountData.Attributes.Append((XmlAttribute)erstellModus.Clone());
                    neuerSubAmountData.AppendChild(dokument.CreateElement("Currency"));
                    neuerSubAmountData.AppendChild(dokument.CreateElement("Amount"));
                    neuerTaxData.AppendChild(neuerSubAmountData);

                    neuerTaxData.AppendChild(dokument.CreateElement("KeyAmount"));
                    neuerTaxData.AppendChild(dokument.CreateElement("TaxRate"));
                    neuerTaxData.AppendChild(dokument.CreateElement("TaxCoefficient"));
                    neuerTaxData.AppendChild(dokument.CreateElement("Country"));
                    neuerTaxData.AppendChild(dokument.CreateElement("TaxCode"));
                    neuerTaxData.AppendChild(dokument.CreateElement("Number"));
                    neuerTaxData.AppendChild(dokument.CreateElement("FlatRate"));

                    #endregion

                    //Haben wir keine Mandant-Nr. definiert wird das Client Tag mit einem
                    //Leeren Inhalt vorbelegt
                    if (String.IsNullOrWhiteSpace(mKonfiguration.MandantNr))
                    {
                        neuerEintrag.SelectSingleNode("CollectiveInformation/Client").InnerText = String.Empty;
                    }
                    else
                    {
                        neuerEintrag.SelectSingleNode("CollectiveInformation/Client").InnerText = mKonfiguration.MandantNr;
                    }
                    
                    //Währung setzen
                    neuerEintrag.SelectSingleNode("CollectiveInformation/KeyCurrency").InnerText = mKontext.SystemEinstellungen.Stammwährung.StrCurrency;
                    //Es gibt momentan keine Rechnungswährung in der CH, wir pflegen deswegen immer die Stammwährung ein, ändert dies einmal verwenden wir ein Steuerschlüssel der bereits in
                    //der Zielwährung ist, welche auch in der CH noch nicht existiert.

                    //Im Abacus schreiben wir das Datum als für abacus lesbares "UTC" Datum, damit die Bebuchungsperiode auch stimmt.
                    var buchungsdatum = einzelneBuchung.Datum.FormatiereGemässW3CXmlStandard();
                    neuerEintrag.SelectSingleNode("CollectiveInformation/EntryDate").InnerText = buchungsdatum;
                    neuerEintrag.SelectSingleNode("CollectiveInformation/ValueDate").InnerText = buchungsdatum;

                    //Wir pflegen den Betrag in Originalwährung in den Buchungssatz, in der Zielwährung ist dies egal, da dies von Abacus berechnet wird.
                    decimal buchungsbetrag;
                    // With flat-rate VAT accounting (Saldosteuersatz) the gross amount is exported
                    // and no tax account or TaxData is written. Otherwise the net amount is
                    // exported and the VAT is carried in TaxData.
                    if (mKonfiguration.MWSTAbrechnungNachSaldosteuersatz)
                    {
                        buchungsbetrag = einzelneBuchung.BetragBrutto;
                    }
                    else
                    {
                        buchungsbetrag = einzelneBuchung.Betrag;
                    }
                    neuerEintrag.SelectSingleNode("CollectiveInformation/AmountData/Currency").InnerText = einzelneBuchung.Währung.StrCurrency;
                    // The amount is formatted with two decimals, using the same W3C formatting as
                    // the dates, so the output does not depend on the thread culture.
                    neuerEintrag.SelectSingleNode("CollectiveInformation/AmountData/Amount").InnerText = buchungsbetrag.FormatiereGemässW3CXmlStandard(2);

                    decimal betragInZielwährung;

                    //Wenn die Ziel- und Originalwährung gleich ist, schreiben wir den Relativwert, ansonsten
                    //rechnen wir den Betrag im den fixen Betrag um.
                    if (einzelneBuchung.Währung == mKontext.SystemEinstellungen.Stammwährung)
                    {
                        betragInZielwährung = buchungsbetrag;
                    }
                    else
                    {
                        //Exchange Rate Data muss erstellt werden, ansonsten
                        XmlNode pExchangeRateData2 = neuerEintrag.SelectSingleNode("CollectiveInformation/KeyAmount");
                        // ExchangeRateData must sit directly after KeyAmount. Only this instance
                        // is inserted into CollectiveInformation, and SingleInformation later
                        // receives a clone of it.
                        pExchangeRateData2.ParentNode.InsertAfter(neuerExchangeRateData, pExchangeRateData2);

                        //Neuberechnung gemäss den Regeln in LogikHelper
                        betragInZielwährung = mKontext.Währungsrechner.Umrechnen(buchungsbetrag, einzelneBuchung.Währung, einzelneBuchung.Rechnung, einzelneBuchung.Rechnung.Rundungsart);

                        neuerEintrag.SelectSingleNode("CollectiveInformation/ExchangeRateData/FromCurrency").InnerText = einzelneBuchung.Währungssymbol;
                        neuerEintrag.SelectSingleNode("CollectiveInformation/ExchangeRateData/ToCurrency").InnerText = mKontext.SystemEinstellungen.Stammwährung.StrCurrency;
                        decimal umrechnungsfaktor = mKontext.Währungsrechner.LiefereUmrechnungsfaktor(einzelneBuchung.Währung, einzelneBuchung.Rechnung);
                        // Passing null as the decimal count leaves the rate unrounded. This
                        // differs from the two decimals used for amounts.
                        neuerEintrag.SelectSingleNode("CollectiveInformation/ExchangeRateData/ExchangeRate").InnerText = umrechnungsfaktor.FormatiereGemässW3CXmlStandard(6);
                    }

                    // KeyAmount is written only after the foreign-currency branch. That branch
                    // inserted ExchangeRateData after this very node, so the element still exists
                    // at this point.
                    neuerEintrag.SelectSingleNode("CollectiveInformation/KeyAmount").InnerText = betragInZielwährung.FormatiereGemässW3CXmlStandard(2);
                    neuerEintrag.SelectSingleNode("CollectiveInformation/Account").InnerText = einzelneBuchung.KontonummerSoll;

                    //Wenn wir keinen Steuerschlüssel, also keine Mehrwertsteuerbuchungen haben, werden die Konti ausgelasssen,
                    //ansonsten schreiben wir die definierten konti in die Buchung im Sollkonto
                    if (einzelneBuchung.MWSTSchlüssel == null || mKonfiguration.MWSTAbrechnungNachSaldosteuersatz)
                    {
                        neuerEintrag.SelectSingleNode("CollectiveInformation/TaxAccount").InnerText = String.Empty;
                    }
                    else
                    {
                        neuerEintrag.SelectSingleNode("CollectiveInformation/TaxAccount").InnerText = einzelneBuchung.MWSTKontonummer;
                    }
                    neuerEintrag.SelectSingleNode("CollectiveInformation/Text1").InnerText = buchungstext.Item1;
                    neuerEintrag.SelectSingleNode("CollectiveInformation/Text2").InnerText = buchungstext.Item2;

                    // A document number is written only when SchreibeBelegNr is set and BelegNr
                    // has a value. In every other case the element is left empty. The same rule is
                    // repeated for SingleInformation.
                    if (mKonfiguration.SchreibeBelegNr)
                    {
                        if (mKonfiguration.BelegNr != null)
                        {
                            neuerEintrag.SelectSingleNode("CollectiveInformation/DocumentNumber").InnerText = mKonfiguration.BelegNr.Value.ToString();
                        }
                        else
                        {
                            neuerEintrag.SelectSingleNode("CollectiveInformation/DocumentNumber").InnerText = String.Empty;
                        }
                    }
                    else
                    {
                        neuerEintrag.SelectSingleNode("CollectiveInformation/DocumentNumber").InnerText = String.Empty;
                    }

                    //Nun bauen wir den Teil des Buchungssatzes, der die Gegenbuchung enthält.
                    neuerEintrag.SelectSingleNode("SingleInformation/EntryDate").InnerText = neuerEintrag.SelectSingleNode("CollectiveInformation/EntryDate").InnerText;
                    neuerEintrag.SelectSingleNode("SingleInformation/ValueDate").InnerText = neuerEintrag.SelectSingleNode("CollectiveInformation/ValueDate").InnerText;

                    //Wenn wir Zahlungsbuchungen haben, schreiben wir die Währung wir die Zielwährung, da wir keine Originalwährung haben.
                    if (einzelneBuchung.GehörtZuZahlung)
                    {
                        neuerEintrag.SelectSingleNode("SingleInformation/AmountData/Currency").InnerText = einzelneBuchung.Rechnung.TMasterCurrency.StrCurrency;
                    }
                    else
                    {
                        neuerEintrag.SelectSingleNode("SingleInformation/AmountData/Currency").InnerText = einzelneBuchung.Währungssymbol;
                    }

                    neuerEintrag.SelectSingleNode("SingleInformation/AmountData/Amount").InnerText = neuerEintrag.SelectSingleNode("CollectiveInformation/AmountData/Amount").InnerText;

                    neuerEintrag.SelectSingleNode("SingleInformation/KeyAmount").InnerText = neuerEintrag.SelectSingleNode("CollectiveInformation/KeyAmount").InnerText;

                    //Exchange Rate Data muss erstellt werden, ansonsten fehlt es im XML
                    if (einzelneBuchung.Währung != mKontext.SystemEinstellungen.Stammwährung)
                    {
                        XmlNode pExchangeRateData2 = neuerEintrag.SelectSingleNode("SingleInformation/KeyAmount");
                        // A clone is required because an XmlNode can have only one parent.
                        // Inserting neuerExchangeRateData itself a second time would move it out
                        // of CollectiveInformation.
                        pExchangeRateData2.ParentNode.InsertAfter(neuerExchangeRateData.Clone(), pExchangeRateData2);

                        // This copies the values already written into the collective exchange-rate
                        // block, so both halves of the booking always carry the same currencies
                        // and rate.
                        neuerEintrag.SelectSingleNode("SingleInformation/ExchangeRateData/FromCurrency").InnerText = neuerEintrag.SelectSingleNode("CollectiveInformation/ExchangeRateData/FromCurrency").InnerText;
                        neuerEintrag.SelectSingleNode("SingleInformation/ExchangeRateData/ToCurrency").InnerText = neuerEintrag.SelectSingleNode("CollectiveInformation/ExchangeRateData/ToCurrency").InnerText;
                        neuerEintrag.SelectSingleNode("SingleInformation/ExchangeRateData/ExchangeRate").InnerText = neuerEintrag.SelectSingleNode("CollectiveInformation/ExchangeRateData/ExchangeRate").InnerText;
                    }

                    neuerEintrag.SelectSingleNode("SingleInformation/Account").InnerText = einzelneBuchung.KontonummerHaben;
                    neuerEintrag.SelectSingleNode("SingleInformation/Text1").InnerText = buchungstext.Item1;
                    neuerEintrag.SelectSingleNode("SingleInformation/Text2").InnerText = buchungstext.Item2;

                    if (mKonfiguration.SchreibeBelegNr)
                    {
                        if (mKonfiguration.BelegNr != null)
                        {
                            neuerEintrag.SelectSingleNode("SingleInformation/DocumentNumber").InnerText = mKonfiguration.BelegNr.Value.ToString();
                        }
                        else
                        {
                            neuerEintrag.SelectSingleNode("SingleInformation/DocumentNumber").InnerText = String.Empty;
                        }
                    }
                    else
                    {
                        neuerEintrag.SelectSingleNode("SingleInformation/DocumentNumber").InnerText = String.Empty;
                    }

                    //Wenn wir keinen Steuerschlüssel haben, also keine MWST Buchungen benötigt werden, schreiben wir keinen Gegenkonto,
                    //ansonsten schreiben wir das im Steuerschlüssel hinterlegte konto in den Buchungssatz im Sollkonto
                    if (einzelneBuchung.MWSTSchlüssel == null || mKonfiguration.MWSTAbrechnungNachSaldosteuersatz)
                    {
                        neuerEintrag.SelectSingleNode("SingleInformation/TaxAccount").InnerText = String.Empty;
                    }
                    else
                    {
                        XmlNode pNode2 = neuerEintrag.SelectSingleNode("SingleInformation/SelectionCode");
                        // TaxData is inserted after SelectionCode, so it comes before NoteData in
                        // SingleInformation. It only exists from here on, so every TaxData XPath
                        // below must stay inside this branch.
                        pNode2.ParentNode.InsertAfter(neuerTaxData, pNode2);

                        neuerEintrag.SelectSingleNode("SingleInformation/TaxAccount").InnerText = einzelneBuchung.MWSTKontonummer;
                        // TaxType and the UseCode chosen by the switch below are written as fixed
                        // numbers. Any setting other than the two listed Verbucht variants maps to
                        // 0.
                        neuerEintrag.SelectSingleNode("SingleInformation/TaxData/TaxType").InnerText = 1.ToString();

                        //Je nach vorhandener MWST Abrechnungsmethode schreiben wir die Textliche Beschreibung ins Sub-Element des
                        //Nodes TaxData.
                        switch (mKonfiguration.Mehrwertsteuerverrechnung)
                        {
                            case Cytanex.TimeSafeLeistungserfassung.Common.Konstanten.Mehrwertsteuerverrechnung.Verbucht:
                                neuerEintrag.SelectSingleNode("SingleInformation/TaxData/UseCode").InnerText = 1.ToString(); break;
                            case Cytanex.TimeSafeLeistungserfassung.Common.Konstanten.Mehrwertsteuerverrechnung.Verbucht_DecimalUSCulture:
                                neuerEintrag.SelectSingleNode("SingleInformation/TaxData/UseCode").InnerText = 2.ToString(); break;
                            default:
                                neuerEintrag.SelectSingleNode("SingleInformation/TaxData/UseCode").InnerText = 0.ToString(); break;
                        }

                        // For VAT-inclusive amounts TaxIncluded is "I" and the tax amount is
                        // written negated. For example, a VAT of 7.70 gives Amount -7.70, and
                        // KeyAmount is its conversion into the base currency. For exclusive
                        // amounts TaxIncluded is "E" and the key amount is positive.
                        if (einzelneBuchung.BetragInklusiveMwSt)
                        {
                            //Wir müssen den Betrag in der Zielwährung nochmals Rechnen, da Abacus hier von einem inklusiven Steuerbetrag ausgeht.
                            neuerEintrag.SelectSingleNode("SingleInformation/TaxData/TaxIncluded").InnerText = "I";
                            neuerEintrag.SelectSingleNode("SingleInformation/TaxData/AmountData/Currency").InnerText = einzelneBuchung.Währungssymbol;
                            // A missing MWSTBetrag counts as 0 through GetValueOrDefault. The same
                            // applies to MWSTProzentsatz below.
                            neuerEintrag.SelectSingleNode("SingleInformation/TaxData/AmountData/Amount").InnerText = (-einzelneBuchung.MWSTBetrag.GetValueOrDefault()).FormatiereGemässW3CXmlStandard(2);
							decimal negativMwStBetrag = mKontext.Währungsrechner.Umrechnen(-einzelneBuchung.MWSTBetrag.GetValueOrDefault(), einzelneBuchung.Währung, einzelneBuchung.Rechnung, einzelneBuchung.Rechnung.Rundungsart);
							neuerEintrag.SelectSingleNode("SingleInformation/TaxData/KeyAmount").InnerText = negativMwStBetrag.FormatiereGemässW3CXmlStandard(2);
                        }
                        else
                        {
                            //Wir müssen den Betrag in der Zielwährung nochmals Rechnen, da Abacus hier von einem exklusiven Steuerbetrag ausgeht.
                            neuerEintrag.SelectSingleNode("SingleInformation/TaxData/TaxIncluded").InnerText = "E";
                            neuerEintrag.SelectSingleNode("SingleInformation/TaxData/AmountData/Currency").InnerText = String.Empty;
                            neuerEintrag.SelectSingleNode("SingleInformation/TaxData/AmountData/Amount").InnerText = 0.ToString();
							decimal negativMwStBetrag = mKontext.Währungsrechner.Umrechnen(einzelneBuchung.MWSTBetrag.GetValueOrDefault(), einzelneBuchung.Währung, einzelneBuchung.Rechnung, einzelneBuchung.Rechnung.Rundungsart);
							neuerEintrag.SelectSingleNode("SingleInformation/TaxData/KeyAmount").InnerText = negativMwStBetrag.FormatiereGemässW3CXmlStandard(2);
						}

                        // In the base currency the tax AmountData amount is reset to 0.00,
                        // overriding the value written in the inclusive branch, so only KeyAmount
                        // carries the tax.
                        if (einzelneBuchung.Währung == mKontext.SystemEinstellungen.Stammwährung)
                        {
                            neuerEintrag.SelectSingleNode("SingleInformation/TaxData/AmountData/Amount").InnerText = 0m.FormatiereGemässW3CXmlStandard(2);
                        }

                        // The tax rate is written with one decimal, for example 7.7.
                        // TaxCoefficient is fixed at 100 and FlatRate at 0.
                        neuerEintrag.SelectSingleNode("SingleInformation/TaxData/TaxRate").InnerText = einzelneBuchung.MWSTProzentsatz.GetValueOrDefault().FormatiereGemässW3CXmlStandard(1);
                        neuerEintrag.SelectSingleNode("SingleInformation/TaxData/TaxCoefficient").InnerText = 100.ToString();
                        neuerEintrag.SelectSingleNode("SingleInformation/TaxData/Country").InnerText = "CH"; //Die Länderinformation muss hardcoded pro Version überschrieben werden. "CH" ist aber der übliche Wert für unsere Kunden.

						//Der Abacus konform geparste MwSt FIBU-Code wird geschrieben
						neuerEintrag.SelectSingleNode("SingleInformation/TaxData/TaxCode").InnerText = einzelneBuchung.MWSTFibuCode;

                        neuerEintrag.SelectSingleNode("SingleInformation/TaxData/FlatRate").InnerText = 0.ToString();
                    }

                    //Erhöht den Zähler für Rechnungen und Zhalungen im Buchungsprotokoll
                    if (belegLogik.MussBelegGeschriebenWerden(einzelneBuchung))
                    {
                        if (einzelneBuchung.GehörtZuZahlung)
                        {
                            mVerbuchungsProtokoll.ErhöheZahlungenZähler();

                            if (einzelneBuchung.WurdeVerdichtet)
                            {
                                mVerbuchungsProtokoll.ErhöheRechnungenZähler();
                            }
                        }
                        else
                        {
                            mVerbuchungsProtokoll.ErhöheRechnungenZähler();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // On the first failing booking the counters are reset and an error entry is
                    // logged. The exception is then rethrown, so the caller can still output the
                    // log and no file is saved.
                    mVerbuchungsProtokoll.SetzeZählerZurück();

                    if (einzelneBuchung.GehörtZuZahlung)
                    {
                        mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(
                                                                    Strings.FIBULogBelegFehlerZahlung,
                                                                    einzelneBuchung.ZahlungsNr,
                                                                    Environment.NewLine,
                                                                    ex.Message
                                                               ),
                                                               FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler
                                                              );
                    }
                    else
                    {
                        mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(
                                                                    Strings.FIBULogBelegFehlerRechnung,
                                                                    einzelneBuchung.RechnungsNr,
                                                                    Environment.NewLine,
                                                                    ex.Message
                                                               ),
                                                               FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler
                                                              );
                    }
                    throw;
                }
            }

            try
            {
                // The file is written only after all bookings succeeded. A save error is logged
                // before it is rethrown, so that the log also holds the message.
                dokument.Save(mKonfiguration.Ziel);
            }
            catch (Exception ex)
            {   // Bei dieser Exception muss ebenfalls ein Protokoll-Eintrag geschrieben werden damit die Meldung im Protokoll steht.
                mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(
                                                           "Fehler beim Speichern der Datei:{0}{1}",
                                                           Environment.NewLine,
                                                           ex.Message
                                                      ),
                                                      FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler
                                                     );
                throw;
            }

            mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(
                                                        Strings.FIBULogExportErfolgreich, mKonfiguration.Ziel),
                                                        FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information
                                                  );
        }

        /// <summary>
        /// Teilt den Buchungstext auf 2 Strings auf um in Abacus geschrieben zu werden mit einer max. Länge von 80 Zeichen pro Zeile
        /// </summary>
        private Tuple<string, string> TeileBuchungstextAuf(string pBuchungstextOriginal)
        {
            // The text is split at a fixed index of 80. For example, a 100-character text gives 80
            // characters in line 1 and 20 in line 2. Text beyond 160 characters is not cut off,
            // and a null text throws.
            string buchungstext;
            string buchungstext2;

            //Wir geben max. 80 Zeichen an den ersten String, und fangen dann danach im 2ten an
            if (pBuchungstextOriginal.Length > 80)
            {
                buchungstext = pBuchungstextOriginal.Substring(0, 80);
                buchungstext2 = pBuchungstextOriginal.Substring(80, pBuchungstextOriginal.Length - 80);
            }
            else
            {
                buchungstext = pBuchungstextOriginal;
                buchungstext2 = String.Empty;
            }

            return new Tuple<string, string>(buchungstext, buchungstext2);
        }

        /// <summary>
        /// Setzt die BelegNr in den Buchungssätzen wenn eine Belegnummer definiert ist
        /// </summary>
        /// <param name="pBuchungssätze">Die zu verbuchenen Buchungssätze</param>
        public void SetzeBelegNr(List<FIBUBuchungssatz> pBuchungssätze)
        {
            try
            {
                if (mKonfiguration.BelegNr != null)
                {
                    // Document numbers are assigned only when BelegNr is set. Any failure is
                    // wrapped as a FIBUBelegNrZuweisungsFehler.
                    FIBUExportHilfsfunktionen.SetzeBelegNr(pBuchungssätze, mKonfiguration.BelegNr.Value);
                    mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBUExportBelegNrZuweisung, mKonfiguration.BelegNr), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);

                }
            }
            catch (Exception ex)
            {
                throw new BuchhaltungException(BuchhaltungException.ExDetail.FIBUBelegNrZuweisungsFehler, ex);
            }

        }

        /// <summary>
        /// Beendet den Export
        /// </summary>
        public void BeendeExport()
        {
            // The document number advances only when both the number and the step are set. For
            // example, BelegNr 100 with a step of 5 becomes 105 for the next export.
            if (mKonfiguration.BelegNrVerändernUm != null && mKonfiguration.BelegNr != null)
            {
                mKonfiguration.BelegNr = mKonfiguration.BelegNr + mKonfiguration.BelegNrVerändernUm;
                mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBUExportNeueBelegNr, mKonfiguration.BelegNr), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
            }
        }

        /// <summary>
        /// Räumt auf
        /// </summary>
        public void RäumeAuf()
        {
            
        }

        /// <summary>
        /// Liefert das Verbuchungsprotokoll
        /// </summary>
        public FIBUVerbuchungProtokoll VerbuchungsProtokoll
        {
            get { return mVerbuchungsProtokoll; }
        }

        #endregion
    }

    #endregion

    #region FIBUExportKonfigurationAbacus_XML_V2012_5531 - Definition
    /// <summary>
    /// Beschreibt die Konfiguration für die Abacus XML V2012 FIBU-Schnittstelle
    /// </summary>
    public class FIBUExportKonfigurationAbacus_XML_V2012_5531 : FIBUExportKonfigurationDateiExport, IFIBUExportKonfiguration
    {
        #region Felder

        /// <summary>
        /// Die Mandant-Nr.
        /// </summary>
        private string mMandantNr = String.Empty;

        /// <summary>
        /// Die Saldosteuersätze
        /// </summary>
        private bool mMWSTAbrechnungNachSaldosteuersatz = false;

        /// <summary>
        /// Soll bei jedem Buchungssatz eine Belegnummer geschrieben werden.
        /// </summary>
        private bool mSchreibeBelegNr = false;

        #endregion

        #region Konstruktoren

        /// <summary>
        /// Erstellt eine neue Instanz der FIBUExportKonfigurationAbacus_XML_V2012_5531
        /// </summary>
        public FIBUExportKonfigurationAbacus_XML_V2012_5531()
            : base()
        {
            // The default target is 2012_00_TimeSafe.xml in the user's Personal folder.
            mDateinameZiel = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "2012_00_TimeSafe.xml");
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Liest aus dem XML die Konfiguration der Abacus-XML-FIBU-Einstellung beinhaltet und
        /// instanziiert ein FIBUExportKonfigurationAbacus_XML_V2012_5531 Objekt aus diesem
        /// XML.
        /// </summary>
        /// <param name="pXMLKonfiguration">XML welches den serialisierten Zustand der einer FIBUExportKonfigurationAbacus_XML_V2012_5531 beinhaltet</param>
        /// <returns>Das FIBUExportKonfigurationAbacus_XML_V2012_5531 Objekt</returns>
        public static FIBUExportKonfigurationAbacus_XML_V2012_5531 Lesen(string pXMLKonfiguration)
        {
            // An empty or whitespace configuration string yields the default configuration instead
            // of being deserialized.
            if (String.IsNullOrWhiteSpace(pXMLKonfiguration))
            {
                return new FIBUExportKonfigurationAbacus_XML_V2012_5531();
            }
            return pXMLKonfiguration.DeSerialisiere<FIBUExportKonfigurationAbacus_XML_V2012_5531>();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Die Mandant-Nr. wird in das «Client»-Feld geschrieben
        /// </summary>
        [LokalisiertesDescription("DescriptionAttributeMandantNr", "Konstante, die beim Export in das Feld «Client» geschrieben wird")]
        [LokalisiertesDisplayName("DisplayNameAttributeMandantNr", "P7 Mandant-Nr.")]
        public string MandantNr
        {
            get { return mMandantNr; }
            set { mMandantNr = value; }
        }

        [LokalisiertesDescription("DescriptionAttributeSaldosteuersätzeAbacus", "Erfolgt die MWST Abrechnung nach Pauschal-/Saldosteuersätzen?")]
        [LokalisiertesDisplayName("DisplayNameAttributeSaldosteuersätzeAbacus", "P8 MWST Abrechnung nach Pauschal/-Saldosteuersätzen")]
        public bool MWSTAbrechnungNachSaldosteuersatz
        {
            get { return mMWSTAbrechnungNachSaldosteuersatz; }
            set { mMWSTAbrechnungNachSaldosteuersatz = value; }
        }

        /// <summary>
        /// Soll das Feld 'DocumentNumber' auf einen globalen Wert festgelegt werden.
        /// </summary>
        [LokalisiertesDescription("DescriptionAttributeSchreibeBelegNrAbacus", "Soll das Feld 'DocumentNumber' mit der TimeSafe Beleg-Nr. befüllt werden?")]
        [LokalisiertesDisplayName("DisplayNameAttributeSchreibeBelegNrAbacus", "P9 Beleg-Nr. schreiben")]
        public bool SchreibeBelegNr
        {
            get { return mSchreibeBelegNr; }
            set { mSchreibeBelegNr = value; }
        }

        #endregion
    }
    #endregion

}
