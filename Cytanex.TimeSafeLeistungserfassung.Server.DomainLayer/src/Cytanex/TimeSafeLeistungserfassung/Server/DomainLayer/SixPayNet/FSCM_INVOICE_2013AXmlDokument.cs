/*
 * Builds a SIX FSCM-INVOICE-2013A e-invoice as an XmlDocument from a TInvoice. The constructor
 * derives the recipient data and the SixPayNet configuration, then FülleAb loads a fixed XML
 * template and fills the interchange, header, biller, payer and summary nodes by XPath. Optional
 * nodes are removed when their data is missing. A PDF can then be embedded as Base64. Afterwards
 * callers can validate the document against an embedded XSD with Validiere, save it to a file with
 * a timestamped name, or save it to the temp folder and open it.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.SixPayNet {
    /// <summary>
    /// Klasse zum Erstellen der FSCM-INVOICE-2013A-XML-Datei (Rechnung gemäss SIX-Spezifikation)
    /// </summary>
    public class FSCM_INVOICE_2013AXmlDokument : XmlDocument, IERechnung {
        private IKontext mKontext;
        /// <summary>
        /// The invoice this document was built from; SpeichereAlsDatei uses its number for the file
        /// name and the Rechnung property returns it.
        /// </summary>
        private TInvoice mRechnung;
        /// <summary>
        /// Recipient data derived from the invoice. Its ERechnungsdefinition supplies all biller,
        /// bank and tax settings, and its own fields fill the PAYER block.
        /// </summary>
        private ERechnungsempfänger mRechnungsempfänger;
        /// <summary>
        /// Configuration parsed from the recipient's ERechnungsdefinition XML; FülleAb reads the
        /// BillerID from it for both IC-SENDER and the biller PARTY-ID.
        /// </summary>
        private ERechnungKonfigurationSixPaynetFSCM_INVOICE_2013AWebService mKonfiguration;
        /// <summary>
        /// Result of the most recent Validiere call; each call replaces it.
        /// </summary>
        private ERechnungValidierung mValidierung;

        /// <summary>
        /// Konstruktor
        /// 
        /// Erstellt eine Rechnung der Klasse FSCM_INVOICE_2013AXmlDokument auf Grund der übergebenen Parameter.
        /// </summary>
        public FSCM_INVOICE_2013AXmlDokument(IKontext pKontext, TInvoice pRechnung) : this(pKontext, pRechnung, null) { }

        //1 TAX-Block pro Mwst-Satz
        private string mXmlVorlageTAX = "<TAX-BASIS><Amount></Amount></TAX-BASIS><Rate Category=\"S\"></Rate><Amount></Amount>";

        /// <summary>
        /// Konstruktor
        /// 
        /// Erstellt eine Rechnung der Klasse FSCM_INVOICE_2013AXmlDokument auf Grund der übergebenen Parameter.
        /// </summary>
        public FSCM_INVOICE_2013AXmlDokument(IKontext pKontext, TInvoice pRechnung, byte[] pRechnungAlsPdf) {
            // The steps must run in this order: FülleAb calls LoadXml, which replaces the whole
            // document, so a PDF inserted before it would be lost. The two-argument constructor
            // passes null here, which leaves Back-Pack-Container empty.
            mKontext = pKontext;
            mRechnung = pRechnung;

            //Rechnungsempfänger
            mRechnungsempfänger = new ERechnungsempfänger(pRechnung);

            //ERechnungs-Definition laden oder initial erzeugen
            mKonfiguration = ERechnungKonfigurationSixPaynetFSCM_INVOICE_2013AWebService.Lesen(mRechnungsempfänger.ERechnungsdefinition.KonfigurationXml);

            //Dokument befüllen
            FülleAb(pKontext, pRechnung, mKonfiguration);
            //ggf Rechnung (Pdf) einfügen
            FügeRechnungAlsPdfEin(pRechnungAlsPdf);
        }

        /// <summary>
        /// Rechnung-Daten ins XML-Dokument einfügen
        /// </summary>
        private void FülleAb(IKontext pKontext, TInvoice pRechnung, ERechnungKonfigurationSixPaynetFSCM_INVOICE_2013AWebService pKonfiguration) {
            // LoadXml restores the template, so every path below finds its node. Because
            // SelectSingleNode returns null for a missing node, any path that is not in the
            // template would throw a NullReferenceException on InnerText.
            LoadXml(mXmlVorlageDokument);
            //RechnungsViewModel mit den gefilterten Positionen (alle Pos. bis zur gewählten Auswahl inkl. pRechnung)
            RechnungViewModel vRechnungsViewModel = BcRechnungswesen.ErzeugeRechnungViewModel(pKontext, pRechnung, true);

            //-Interchange-

            //IC-SENDER
            SelectSingleNode("XML-FSCM-INVOICE-2013A/INTERCHANGE/IC-SENDER/Pid").InnerText = pKonfiguration.BillerID;

            //IC-Ref
            SelectSingleNode("XML-FSCM-INVOICE-2013A/INTERCHANGE/IC-Ref").InnerText = DateTime.Now.ToString("yyyyMMddHHmmss");

            //-Belegart (Type 'EGS' ist Gutschrift)
            if (pRechnung.DecAmount < 0) {
                //Gutschrift
                SelectSingleNode("XML-FSCM-INVOICE-2013A/INVOICE").Attributes["Type"].InnerText = "EGS";
            }
            else {
                //DefinitiveRechnung
                SelectSingleNode("XML-FSCM-INVOICE-2013A/INVOICE").Attributes["Type"].InnerText = "EFD";
            }

            //MESSAGE-REFERENCE:   used for overall message identification
            SelectSingleNode("XML-FSCM-INVOICE-2013A/INVOICE/HEADER/MESSAGE-REFERENCE/REFERENCE-DATE/Reference-No").InnerText = pRechnung.LInvoiceNo.ToString();
            // The message reference date is the day the document is built. The print date and the
            // invoice reference date below come from DtInvoiceDate instead.
            SelectSingleNode("XML-FSCM-INVOICE-2013A/INVOICE/HEADER/MESSAGE-REFERENCE/REFERENCE-DATE/Date").InnerText = FormatiereDatum(DateTime.Today);


            //PRINT-DATE:    Datum des Ausdrucks
            SelectSingleNode("XML-FSCM-INVOICE-2013A/INVOICE/HEADER/PRINT-DATE/Date").InnerText = FormatiereDatum(pRechnung.DtInvoiceDate);

            //REFERENCE
            SelectSingleNode("XML-FSCM-INVOICE-2013A/INVOICE/HEADER/REFERENCE/INVOICE-REFERENCE/REFERENCE-DATE/Reference-No").InnerText = pRechnung.LInvoiceNo.ToString();
            //Rechnungsdatum
            SelectSingleNode("XML-FSCM-INVOICE-2013A/INVOICE/HEADER/REFERENCE/INVOICE-REFERENCE/REFERENCE-DATE/Date").InnerText = FormatiereDatum(pRechnung.DtInvoiceDate);

            //ORDER   Bestellung, gemäss Kundenauftrag
            if (string.IsNullOrWhiteSpace(pRechnung.Bestellreferenz) || !pRechnung.Bestelldatum.HasValue) {
                // The ORDER block is kept only when both the order reference and the order date
                // are present. If either is missing, the whole block is removed instead of being
                // written with empty values.
                XmlNode vOrderNode = SelectSingleNode("XML-FSCM-INVOICE-2013A/INVOICE/HEADER/REFERENCE/ORDER");
                if (vOrderNode != null) {
                    SelectSingleNode("XML-FSCM-INVOICE-2013A/INVOICE/HEADER/REFERENCE").RemoveChild(vOrderNode);
                }
            }
            else {
                SelectSingleNode("XML-FSCM-INVOICE-2013A/INVOICE/HEADER/REFERENCE/ORDER/REFERENCE-DATE/Reference-No").InnerText = pRechnung.Bestellreferenz;
                SelectSingleNode("XML-FSCM-INVOICE-2013A/INVOICE/HEADER/REFERENCE/ORDER/REFERENCE-DATE/Date").InnerText = FormatiereDatum(pRechnung.Bestelldatum);
            }

            //Projektreferenz
            if (string.IsNullOrWhiteSpace(mRechnungsempfänger.IdentifikationRechnungssteller)) {
                // With no biller identification on the recipient, the OTHER-REFERENCE carries the
                // project number and the project's creation date; otherwise it carries that
                // identification with today's date.
                SelectSingleNode("XML-FSCM-INVOICE-2013A/INVOICE/HEADER/REFERENCE/OTHER-REFERENCE/REFERENCE-DATE/Reference-No").InnerText = pRechnung.ProjektNr;
                SelectSingleNode("XML-FSCM-INVOICE-2013A/INVOICE/HEADER/REFERENCE/OTHER-REFERENCE/REFERENCE-DATE/Date").InnerText = FormatiereDatum(pRechnung.TProject.DtCreation.Date);
            }
            else {
                SelectSingleNode("XML-FSCM-INVOICE-2013A/INVOICE/HEADER/REFERENCE/OTHER-REFERENCE/REFERENCE-DATE/Reference-No").InnerText = mRechnungsempfänger.IdentifikationRechnungssteller;
                SelectSingleNode("XML-FSCM-INVOICE-2013A/INVOICE/HEADER/REFERENCE/OTHER-REFERENCE/REFERENCE-DATE/Date").InnerText = FormatiereDatum(DateTime.Today);
            }

            //BILLER: Rechnungssteller

            //Tax-No Mehrwertsteuer-Nummer (Tax-No), ohne "-" oder "." (Any punctuation, such as hyphen or period, shall not be included with the tax number).
            XmlNode vTaxNoNode = SelectSingleNode("XML-FSCM-INVOICE-2013A/INVOICE/HEADER/BILLER/Tax-No");
            // A VAT-exempt biller gets no Tax-No element at all, and the TAX blocks in the summary
            // are skipped for the same flag. Otherwise the UID is written after punctuation and
            // any trailing text have been stripped.
            if (mRechnungsempfänger.ERechnungsdefinition.RechnungsstellerMwStBefreit) {
                SelectSingleNode("XML-FSCM-INVOICE-2013A/INVOICE/HEADER/BILLER").RemoveChild(vTaxNoNode);
            }
            else {
                string vTaxNo = LiefereUIDohneInterpunktionUndSuffix(mRechnungsempfänger.ERechnungsdefinition.RechnungsstellerUID_MwStNr);
                vTaxNoNode.InnerText = vTaxNo;
            }

            string vESR_DocReference = string.Empty;
            // An ESR reference number is built from the account number and the invoice number only
            // for non-negative invoice numbers; otherwise Doc-Reference stays empty.
            if (pRechnung.LInvoiceNo >= 0) {
                vESR_DocReference = ESRDaten.ErzeugeReferenzNummer(mRechnungsempfänger.ERechnungsdefinition.ZahlungKundenidentifikationBankkontoNr, pRechnung.LInvoiceNo.ToString());
            }
            SelectSingleNode("XML-FSCM-INVOICE-2013A/INVOICE/HEADER/BILLER/Doc-Reference").InnerText = vESR_DocReference;

            //PARTY-ID Identification of Biller, GLN
            SelectSingleNode("XML-FSCM-INVOICE-2013A/INVOICE/HEADER/BILLER/PARTY-ID/Pid").InnerText = pKonfiguration.BillerID;

            //NAME-ADDRESS
            SelectSingleNode("XML-FSCM-INVOICE-2013A/INVOICE/HEADER/BILLER/NAME-ADDRESS").Attributes["Format"].InnerText = "COM"; //Geschäftsadresse COM, Privatadresse PRV
            // The biller's STREET line shows the post-office box when one is configured and the
            // street address only when it is blank.
            SelectSingleNode("XML-FSCM-INVOICE-2013A/INVOICE/HEADER/BILLER/NAME-ADDRESS/NAME/Line-35").InnerText = mRechnungsempfänger.ERechnungsdefinition.RechnungsstellerName;
            if (string.IsNullOrWhiteSpace(mRechnungsempfänger.ERechnungsdefinition.RechnungsstellerPostfach)) {
                SelectSingleNode("XML-FSCM-INVOICE-2013A/INVOICE/HEADER/BILLER/NAME-ADDRESS/STREET/Line-35").InnerText = mRechnungsempfänger.ERechnungsdefinition.RechnungsstellerAdresse;
            }
            else {
                SelectSingleNode("XML-FSCM-INVOICE-2013A/INVOICE/HEADER/BILLER/NAME-ADDRESS/STREET/Line-35").InnerText = mRechnungsempfänger.ERechnungsdefinition.RechnungsstellerPostfach;
            }
            SelectSingleNode("XML-FSCM-INVOICE-2013A/INVOICE/HEADER/BILLER/NAME-ADDRESS/City").InnerText = mRechnungsempfänger.ERechnungsdefinition.RechnungsstellerOrt;
            SelectSingleNode("XML-FSCM-INVOICE-2013A/INVOICE/HEADER/BILLER/NAME-ADDRESS/Zip").InnerText = mRechnungsempfänger.ERechnungsdefinition.RechnungsstellerPLZ;
            SelectSingleNode("XML-FSCM-INVOICE-2013A/INVOICE/HEADER/BILLER/NAME-ADDRESS/Country").InnerText = mRechnungsempfänger.ERechnungsdefinition.RechnungsstellerISO_Ländercode;


            //BANK-INFO
            XmlNode vBillerBankNode = SelectSingleNode("XML-FSCM-INVOICE-2013A/INVOICE/HEADER/BILLER/BANK-INFO/Acct-Name");
            // Only for bank transfer is the template's bank block rewritten: Doc-Reference becomes
            // IPI, Acct-No gets the IBAN, BankId switches to a BIC with the bank's country, and
            // Acct-Name is removed. For other payment methods the template's BankId, the empty
            // Acct-No and Acct-Name, and the ESR-NEU type remain unchanged.
            if (mRechnungsempfänger.ERechnungsdefinition.ZahlungMethodeAdapter.Wert == ERechnungZahlungsmethode.Konstanten.Überweisung) {
                //Doc-Reference
                SelectSingleNode("XML-FSCM-INVOICE-2013A/INVOICE/HEADER/BILLER/Doc-Reference").Attributes["Type"].InnerText = "IPI";

                //BillerAcctNr
                SelectSingleNode("XML-FSCM-INVOICE-2013A/INVOICE/HEADER/BILLER/BANK-INFO/Acct-No").InnerText = mRechnungsempfänger.ERechnungsdefinition.ZahlungIBAN;

                //BillerBankBIC
                SelectSingleNode("XML-FSCM-INVOICE-2013A/INVOICE/HEADER/BILLER/BANK-INFO/BankId").Attributes["Type"].InnerText = "Bic";
                SelectSingleNode("XML-FSCM-INVOICE-2013A/INVOICE/HEADER/BILLER/BANK-INFO/BankId").Attributes["Country"].InnerText = mRechnungsempfänger.ERechnungsdefinition.ZahlungBankISO_Ländercode;
                SelectSingleNode("XML-FSCM-INVOICE-2013A/INVOICE/HEADER/BILLER/BANK-INFO/BankId").InnerText = mRechnungsempfänger.ERechnungsdefinition.ZahlungBIC;

                //Kontoinhaber wird nicht ins XML exportiert
                SelectSingleNode("XML-FSCM-INVOICE-2013A/INVOICE/HEADER/BILLER/BANK-INFO").RemoveChild(vBillerBankNode);
            }

            //PAYER: Rechnungsempfänger

            //PARTY-ID: Identification of payer
            SelectSingleNode("XML-FSCM-INVOICE-2013A/INVOICE/HEADER/PAYER/PARTY-ID/Pid").InnerText = mRechnungsempfänger.TeilnehmerNr;

            //NAME-ADDRESS
            if (pRechnung.KundeRechnungsadresse.KundenTyp == Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.KundenTyp.Organisation) {
                //Geschäftsadresse COM, Privatadresse PRV
                SelectSingleNode("XML-FSCM-INVOICE-2013A/INVOICE/HEADER/PAYER/NAME-ADDRESS").Attributes["Format"].InnerText = "COM";
            }
            else {
                // Every customer type other than Organisation is sent as a private address.
                SelectSingleNode("XML-FSCM-INVOICE-2013A/INVOICE/HEADER/PAYER/NAME-ADDRESS").Attributes["Format"].InnerText = "PRV";
            }
            SelectSingleNode("XML-FSCM-INVOICE-2013A/INVOICE/HEADER/PAYER/NAME-ADDRESS/NAME/Line-35").InnerText = mRechnungsempfänger.Name;
            // A line that BcPostfach recognises as a post-office box is preferred for the STREET
            // line, with Adresse1 checked before Adresse2. If neither line qualifies, Adresse1 is
            // used.
            if (BcPostfach.EnthältPostfach(mRechnungsempfänger.Adresse1)) {
                SelectSingleNode("XML-FSCM-INVOICE-2013A/INVOICE/HEADER/PAYER/NAME-ADDRESS/STREET/Line-35").InnerText = mRechnungsempfänger.Adresse1;
            }
            else if (BcPostfach.EnthältPostfach(mRechnungsempfänger.Adresse2)) {
                SelectSingleNode("XML-FSCM-INVOICE-2013A/INVOICE/HEADER/PAYER/NAME-ADDRESS/STREET/Line-35").InnerText = mRechnungsempfänger.Adresse2;
            }
            else {
                SelectSingleNode("XML-FSCM-INVOICE-2013A/INVOICE/HEADER/PAYER/NAME-ADDRESS/STREET/Line-35").InnerText = mRechnungsempfänger.Adresse1;
            }
            SelectSingleNode("XML-FSCM-INVOICE-2013A/INVOICE/HEADER/PAYER/NAME-ADDRESS/City").InnerText = mRechnungsempfänger.Ort;
            SelectSingleNode("XML-FSCM-INVOICE-2013A/INVOICE/HEADER/PAYER/NAME-ADDRESS/Zip").InnerText = mRechnungsempfänger.PLZ;
            // When the recipient has no ISO country code, ISOLändercode.Ermittle derives one from
            // Land and PLZ, with "CH" passed as the third argument.
            if (string.IsNullOrWhiteSpace(mRechnungsempfänger.ISO_Ländercode)) {
                SelectSingleNode("XML-FSCM-INVOICE-2013A/INVOICE/HEADER/PAYER/NAME-ADDRESS/Country").InnerText = ISOLändercode.Ermittle(mRechnungsempfänger.Land, mRechnungsempfänger.PLZ, "CH");
            }
            else {
                SelectSingleNode("XML-FSCM-INVOICE-2013A/INVOICE/HEADER/PAYER/NAME-ADDRESS/Country").InnerText = mRechnungsempfänger.ISO_Ländercode;
            }


            //Body
            #region Body

            //INVOICE-AMOUNT Bruttorechnungsetrag inkl. MWSt
            SelectSingleNode("XML-FSCM-INVOICE-2013A/INVOICE/SUMMARY/INVOICE-AMOUNT/Amount").InnerText = FormatiereZahl(Math.Abs(vRechnungsViewModel.TotalErtragBruttoMitAkonto));

            //VAT-AMOUNT  //Gesamt-Betrag der MWST
            SelectSingleNode("XML-FSCM-INVOICE-2013A/INVOICE/SUMMARY/VAT-AMOUNT/Amount").InnerText = FormatiereZahl(Math.Abs(vRechnungsViewModel.MWSTBetrag));

            //TAX  (Struktur: pro Mehrwertsteuersatz)
            XmlNode vSummaryNode = SelectSingleNode("XML-FSCM-INVOICE-2013A/INVOICE/SUMMARY");
            //TAX nur erstellen, wenn der Rechnungssteller nicht MwStBefreit ist.
            if (!mRechnungsempfänger.ERechnungsdefinition.RechnungsstellerMwStBefreit) {
                // Each VAT rate produces one TAX element built from mXmlVorlageTAX, and each is
                // inserted directly after VAT-AMOUNT. This puts the rates in reverse order: for
                // rates A then B the result is VAT-AMOUNT, TAX(B), TAX(A).
                foreach (MWStDaten vMWStDaten in vRechnungsViewModel.MWStDaten) {
                    XmlElement vTaxElement = CreateElement("TAX");
                    vTaxElement.InnerXml = mXmlVorlageTAX;

                    // Bases and VAT amounts are written as absolute values, like the totals above,
                    // so a credit note (type EGS) carries positive amounts. The rate itself is
                    // written unchanged.
                    vTaxElement.SelectSingleNode("TAX-BASIS/Amount").InnerText = FormatiereZahl(Math.Abs(vMWStDaten.Ertrag));

                    // A missing percentage is written as 0 and formats as "0.00".
                    vTaxElement.SelectSingleNode("Rate").InnerText = FormatiereZahl(vMWStDaten.ProzentSatz.GetValueOrDefault(0));

                    vTaxElement.SelectSingleNode("Amount").InnerText = FormatiereZahl(Math.Abs(vMWStDaten.MWStBetrag));

                    vSummaryNode.InsertAfter(vTaxElement, vSummaryNode.SelectSingleNode("VAT-AMOUNT"));
                }
            }

            //PAYMENT-TERMS
            if (mRechnungsempfänger.ERechnungsdefinition.RechnungsempfängerDarfBetragÄndern) {
                // ESP is used when the recipient may change the amount; otherwise the template's
                // default ESR is written explicitly.
                SelectSingleNode("XML-FSCM-INVOICE-2013A/INVOICE/SUMMARY/PAYMENT-TERMS/BASIC").Attributes["Payment-Type"].InnerText = "ESP";
            }
            else {
                SelectSingleNode("XML-FSCM-INVOICE-2013A/INVOICE/SUMMARY/PAYMENT-TERMS/BASIC").Attributes["Payment-Type"].InnerText = "ESR";
            }

            //TERMS
            //Fälligkeitsdatum
            SelectSingleNode("XML-FSCM-INVOICE-2013A/INVOICE/SUMMARY/PAYMENT-TERMS/BASIC/TERMS/Date").InnerText = FormatiereDatum(pRechnung._FälligAm);


            #endregion Body
        }

        /// <summary>
        /// Fügt die Rechnung (PDF) als "Back-Pack" ins XML ein
        /// </summary>
        /// <param name="pRechnungAlsPdf"></param>
        public void FügeRechnungAlsPdfEin(byte[] pRechnungAlsPdf) {
            // A null array leaves the container unchanged. Because the method is public, it can
            // also be called after construction; a second call overwrites the previous Base64
            // content.
            if (pRechnungAlsPdf != null) {
                string vRechnungAlsBase64 = Convert.ToBase64String(pRechnungAlsPdf);
                SelectSingleNode("XML-FSCM-INVOICE-2013A/INVOICE/SUMMARY/Back-Pack-Container").InnerText = vRechnungAlsBase64;
            }
        }

        /// <summary>
        /// Validieren des XML-Dokuments gegen das entsprechende XSD-Schema
        /// </summary>
        /// <returns></returns>
        public ERechnungValidierung Validiere() {
            // The schema is read from the embedded resource on every call and added to this
            // document's Schemas unless its namespace is already present there.
            XmlSchema schema = XmlSchema.Read(new StringReader(Cytanex.TimeSafeLeistungserfassung.Properties.Resources.FSCM_INVOICE_2013A), null);
            if (!this.Schemas.Contains(schema.TargetNamespace)) {
                this.Schemas.Add(schema);
            }
            // A fresh result object per call keeps messages from earlier runs from piling up.
            // Since a handler is passed, XmlDocument.Validate reports each schema error and
            // warning to it instead of throwing.
            mValidierung = new ERechnungValidierung();
            ValidationEventHandler eventHandler = new ValidationEventHandler(mValidierung.ValidationEventHandler);
            this.Validate(eventHandler);

            return mValidierung;
        }

        /// <summary>
        /// Dokument als XML-Datei in angegebenes Verzeichnis speichern
        /// </summary>
        public string SpeichereAlsDatei(string pVerzeichnis) {
            // Creates the target folder on demand, so any writable path can be passed.
            if (!Directory.Exists(pVerzeichnis)) { Directory.CreateDirectory(pVerzeichnis); }

            // The returned full path is what ZeigeAn opens and what callers can use to locate the
            // saved file.
            string vDateiNameXML = BildeDateiNameXML(pVerzeichnis, mRechnung.LInvoiceNo);

            this.Save(vDateiNameXML);

            return vDateiNameXML;
        }

        /// <summary>
        /// XML in Anwendung zur Ansicht/Bearbeitung laden
        /// </summary>
        public void ZeigeAn() {
            // Saves a copy to the user's temp folder under the usual name and hands that path to
            // HilfsFunktionen.StarteProgrammZuDatei to open it.
            HilfsFunktionen.StarteProgrammZuDatei(SpeichereAlsDatei(Path.GetTempPath()));
        }

        #region Private functions


        /// <summary>
        /// Builds "&lt;invoice number padded with spaces to width 10&gt;-&lt;timestamp to
        /// milliseconds&gt;.xml". For example, invoice 4711 gives six spaces, then 4711, a hyphen,
        /// a 17-digit timestamp and ".xml". If HilfsFunktionen.IstDateiGelocked reports that path,
        /// the name returned by BildeFreienDateinamen is used instead.
        /// </summary>
        private static string BildeDateiNameXML(string pVerzeichnis, int pRechnungsNr) {
            string vDateiNameXML = string.Format("{0}-{1}.xml", pRechnungsNr.ToString().PadLeft(10), DateTime.Now.ToString("yyyyMMddHHmmssfff"));
            vDateiNameXML = Path.Combine(pVerzeichnis, vDateiNameXML);
            if (HilfsFunktionen.IstDateiGelocked(vDateiNameXML)) {
                vDateiNameXML = HilfsFunktionen.BildeFreienDateinamen(vDateiNameXML);
            }

            return vDateiNameXML;
        }
        /// <summary>
        /// Null or blank input is returned unchanged. Otherwise hyphens and dots are removed, and
        /// then trailing characters are dropped until the last one is accepted by IstGanzeZahl. For
        /// example, "CHE-123.456.789 MWST" becomes "CHE123456789 MWST" and then "CHE123456789".
        /// </summary>
        private static string LiefereUIDohneInterpunktionUndSuffix(string pUID) {
            if (string.IsNullOrWhiteSpace(pUID)) { return pUID; }

            string vUIDohneInterpunktionUndSuffix = pUID.Replace("-", string.Empty).Replace(".", string.Empty);
            // Walks from the end backwards. Setting i to 0 ends the loop at the first accepted
            // digit, and each Substring cuts off exactly the last character. An input with no
            // digit at all shrinks to an empty string.
            for (int i = vUIDohneInterpunktionUndSuffix.Length; i > 0; i--) {
                if (vUIDohneInterpunktionUndSuffix[i - 1].ToString().IstGanzeZahl()) {
                    i = 0;
                }
                else {
                    vUIDohneInterpunktionUndSuffix = vUIDohneInterpunktionUndSuffix.Substring(0, i - 1);
                }
            }
            return vUIDohneInterpunktionUndSuffix;
        }
        /// <summary>
        /// Dates are written as yyyyMMdd to match the template's CCYYMMDD format attribute, and a
        /// missing date gives an empty string, as for an absent order date.
        /// </summary>
        private static string FormatiereDatum(DateTime? pDatum) {
            if (pDatum.HasValue) {
                return pDatum.Value.ToString("yyyyMMdd");
            }
            return string.Empty;
        }

        /// <summary>
        /// Uses a fresh NumberFormatInfo so the output does not depend on the server culture: no
        /// group separator, "." as decimal point and two decimals by default. For example, 1234.5
        /// becomes "1234.50". Null gives an empty string.
        /// </summary>
        private static string FormatiereZahl(decimal? pZahl, int pAnzahlStellen = 2) {
            if (pZahl.HasValue) {
                System.Globalization.NumberFormatInfo vNumberFormat = new System.Globalization.NumberFormatInfo();
                //2-stelliges Zahlenformat mit zwingendem Punkt ohne Tausendertrenner erzeugen
                vNumberFormat.NumberGroupSeparator = string.Empty;
                vNumberFormat.NumberDecimalSeparator = ".";
                vNumberFormat.NumberDecimalDigits = pAnzahlStellen;
                return pZahl.Value.ToString("N", vNumberFormat);
            }
            return string.Empty;
        }

        #endregion Private functions

        /// <summary>
        /// Das zugeordnete Rechnungs-Objekt
        /// </summary>
        public TInvoice Rechnung => mRechnung;

        /// <summary>
        /// Die Daten des Rechnungsobjekts
        /// </summary>
        public XmlDocument Daten => this;

        /// <summary>
        /// Only stored and returned here; it starts empty until a caller assigns it.
        /// </summary>
        private String mTransaktionsID = String.Empty;
        /// <summary>
        /// Die eindeutige Transaktions-ID
        /// </summary>
        public String TransaktionsID {
            get { return mTransaktionsID; }
            set { mTransaktionsID = value; }
        }


        /// <summary>
        /// Skeleton that FülleAb loads before filling it. It already contains every optional node
        /// that FülleAb may remove (ORDER, Tax-No, Acct-Name) and the default attribute values that
        /// FülleAb may override (Type EFD, ESR-NEU, Payment-Type ESR, the BankId type and country).
        /// The IC-RECEIVER Pid and the Terms-Type are fixed here and never changed by the code, and
        /// LINE-ITEM stays empty.
        /// </summary>
        private static string mXmlVorlageDokument = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
"<XML-FSCM-INVOICE-2013A xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">" +
"  <INTERCHANGE>" +
"    <IC-SENDER>" +
"      <Pid></Pid>" +
"    </IC-SENDER>" +
"    <IC-RECEIVER>" +
"      <Pid>41010106799303734</Pid>" +
"    </IC-RECEIVER>" +
"    <IC-Ref />" +
"  </INTERCHANGE>" +
"  <INVOICE Type=\"EFD\">" +
"    <HEADER>" +
"      <MESSAGE-REFERENCE>" +
"        <REFERENCE-DATE>" +
"          <Reference-No></Reference-No>" +
"          <Date Format=\"CCYYMMDD\"></Date>" +
"        </REFERENCE-DATE>" +
"      </MESSAGE-REFERENCE>" +
"      <PRINT-DATE>" +
"        <Date Format=\"CCYYMMDD\"></Date>" +
"      </PRINT-DATE>" +
"      <REFERENCE>" +
"        <INVOICE-REFERENCE>" +
"          <REFERENCE-DATE>" +
"            <Reference-No></Reference-No>" +
"            <Date Format=\"CCYYMMDD\"></Date>" +
"          </REFERENCE-DATE>" +
"        </INVOICE-REFERENCE>" +
"        <ORDER>" +
"          <REFERENCE-DATE>" +
"            <Reference-No></Reference-No>" +
"            <Date Format=\"CCYYMMDD\"></Date>" +
"          </REFERENCE-DATE>" +
"        </ORDER>" +
"        <OTHER-REFERENCE Type=\"ADE\">" +
"          <REFERENCE-DATE>" +
"            <Reference-No></Reference-No>" +
"            <Date Format=\"CCYYMMDD\"></Date>" +
"          </REFERENCE-DATE>" +
"        </OTHER-REFERENCE>" +
"      </REFERENCE>" +
"      <BILLER>" +
"        <Tax-No></Tax-No>" +
"        <Doc-Reference Type=\"ESR-NEU\"></Doc-Reference>" +
"        <PARTY-ID>" +
"          <Pid></Pid>" +
"        </PARTY-ID>" +
"        <NAME-ADDRESS Format=\"COM\">" +
"          <NAME>" +
"            <Line-35></Line-35>" +
"          </NAME>" +
"          <STREET>" +
"            <Line-35></Line-35>" +
"          </STREET>" +
"          <City></City>" +
"          <Zip></Zip>" +
"          <Country></Country>" +
"        </NAME-ADDRESS>" +
"        <BANK-INFO>" +
"          <Acct-No></Acct-No>" +
"          <Acct-Name></Acct-Name>" +
"          <BankId Type=\"BCNr-nat\" Country=\"CH\">001996</BankId>" +
"        </BANK-INFO>" +
"      </BILLER>" +
"      <PAYER>" +
"        <PARTY-ID>" +
"          <Pid></Pid>" +
"        </PARTY-ID>" +
"        <NAME-ADDRESS Format=\"COM\">" +
"          <NAME>" +
"            <Line-35></Line-35>" +
"          </NAME>" +
"          <STREET>" +
"            <Line-35></Line-35>" +
"          </STREET>" +
"          <City></City>" +
"          <Zip></Zip>" +
"          <Country></Country>" +
"        </NAME-ADDRESS>" +
"      </PAYER>" +
"    </HEADER>" +
"    <LINE-ITEM />" +
"    <SUMMARY>" +
"      <INVOICE-AMOUNT>" +
"        <Amount></Amount>" +
"      </INVOICE-AMOUNT>" +
"      <VAT-AMOUNT>" +
"        <Amount></Amount>" +
"      </VAT-AMOUNT>" +
"      <PAYMENT-TERMS>" +
"        <BASIC Payment-Type=\"ESR\" Terms-Type=\"5\">" +
"          <TERMS>" +
"            <Date Format=\"CCYYMMDD\"></Date>" +
"          </TERMS>" +
"        </BASIC>" +
"      </PAYMENT-TERMS>" +
"      <Back-Pack-Container Encode=\"Base64\"></Back-Pack-Container>" +
"    </SUMMARY>" +
"  </INVOICE>" +
"</XML-FSCM-INVOICE-2013A>";
    }
}
