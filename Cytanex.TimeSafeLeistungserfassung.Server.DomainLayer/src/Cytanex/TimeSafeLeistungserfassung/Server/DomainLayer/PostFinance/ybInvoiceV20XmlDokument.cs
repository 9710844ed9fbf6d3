/*
 * Builds an electronic invoice as an XML document in the ybInvoice 2.0 layout, and can validate
 * it, save it to a file and show it. The constructor derives the recipient data and the web
 * service configuration from the invoice. It then fills a fixed XML template by XPath: header,
 * delivery info, sender and receiver, payment data, one line item per VAT group, the tax summary
 * and the totals. Last, it embeds the invoice PDF as Base64. Because the class derives from
 * XmlDocument, every SelectSingleNode call runs against the document itself, so the template must
 * be loaded before any node is set. Validiere checks the finished document against an embedded
 * schema and adds date warnings taken from the configuration.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using System;
using System.Xml;
using System.Xml.Schema;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.PostFinance
{
  /// <summary>
  /// Repräsentiert eine Rechnung, welche nach ybInvoice Spezifikation V2.0 als XML-Dokument ausgegeben wird
  /// </summary>
  public class ybInvoiceV20XmlDokument : XmlDocument, IERechnung
  {
    /// <summary>
    /// Context passed on to the view model factory; kept for the lifetime of the document.
    /// </summary>
    private IKontext mKontext;
    /// <summary>
    /// Invoice the document was built from; Validiere and SpeichereAlsDatei read its dates and
    /// number after construction.
    /// </summary>
    private TInvoice mRechnung;
    /// <summary>
    /// Recipient and biller data derived from the invoice in the constructor; most sender, receiver
    /// and payment fields are read from it and its ERechnungsdefinition.
    /// </summary>
    private ERechnungsempfänger mRechnungsempfänger;
    /// <summary>
    /// Configuration parsed from the recipient's e-invoice definition; FülleAb uses it for biller
    /// and network IDs, and Validiere uses it for the date limits.
    /// </summary>
    private ERechnungKonfigurationPostFinance_ybInvoiceV20WebService mKonfiguration;

    /// <summary>
    /// Full envelope template loaded by FülleAb. Elements that FülleAb never touches keep the
    /// values written here, for example To, UseCase, SessionID and Rounding "0.00". The placeholder
    /// amounts are overwritten, and the summary Tax element is either filled or removed. The path
    /// strings in FülleAb must match this structure exactly, because SelectSingleNode returns null
    /// for a wrong path and the following InnerText assignment then throws.
    /// </summary>
    private static string mXmlVorlageDokument = @"<?xml version=""1.0"" encoding=""utf-8""?><Envelope type=""string"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema""><Header><From></From><To>IPECeBILLServer</To><UseCase>CreateybInvoice</UseCase><SessionID>1</SessionID>" +
@"<Version>2.0</Version><Status>0</Status><SoftwareName></SoftwareName><SoftwareVersion></SoftwareVersion></Header><Body><DeliveryInfo><BillerID></BillerID><eBillAccountID></eBillAccountID><DeliveryID/><DeliveryDate></DeliveryDate><TransactionID></TransactionID><BillDetailsType>PDFAppendix</BillDetailsType><URLBillDetails/></DeliveryInfo><Bill><Header>" +
@"<DocumentType>BILL</DocumentType><DocumentID></DocumentID><DocumentDate></DocumentDate><SenderParty><TaxLiability></TaxLiability><PartyType><CustomerID/><Address><CompanyName></CompanyName><CompanyDivision/><Title/><FamilyName/><GivenName/><Address1></Address1><Address2/><POBox/><ZIP></ZIP><City></City><Country></Country><Email/><Contact1/><Contact2/></Address><TaxID/></PartyType></SenderParty><ReceiverParty><Network><NetworkName></NetworkName><NetworkID></NetworkID></Network>" +
@"<PartyType><CustomerID/><Address><CompanyName></CompanyName><CompanyDivision/><Title/><FamilyName></FamilyName><GivenName></GivenName><Address1></Address1><Address2/><POBox/><ZIP></ZIP><City></City><Country></Country><Email/><Contact1/><Contact2/></Address><TaxID/></PartyType></ReceiverParty><AchievementDate><StartDateAchievement></StartDateAchievement><EndDateAchievement></EndDateAchievement></AchievementDate><Currency></Currency><AccountAssignment><OrderReference><ReferencePosition>1</ReferencePosition>" +
@"<ReferenceType>OrderReference</ReferenceType><ReferenceValue></ReferenceValue></OrderReference><OrderPosition/><OrderDate></OrderDate><ProductIDReceiver/><CostType/><AccountType/><AccountValue/><Division/><BuildingNumber/><MachineNumber/><JobNumber/><ProjectNumber/></AccountAssignment><Language>de</Language><PaymentInformation><PaymentDueDate></PaymentDueDate>" +
@"<PaymentType></PaymentType>" +
@"<fixAmount></fixAmount>" +
@"<ESR><ESRCustomerNumber></ESRCustomerNumber><ESRReferenceNumber></ESRReferenceNumber></ESR><IBAN><BIC/><BankName/><IBAN></IBAN><CreditorName/><CreditorReference/></IBAN></PaymentInformation><FreeText></FreeText></Header><LineItems></LineItems><Summary><Tax></Tax><TotalAmountExclusiveTax>3400.00</TotalAmountExclusiveTax><TotalAmountInclusiveTax>3400.00</TotalAmountInclusiveTax><Rounding>0.00</Rounding>" +
@"<TotalAmountDue></TotalAmountDue></Summary></Bill><Appendix><Document MimeType=""x-Application/PDFAppendix""></Document></Appendix></Body></Envelope>";
    /// <summary>
    /// Inner XML for one LineItem element, cloned per VAT group. Its ordering matches the paths
    /// used in the line item loop, and its placeholder amounts are always overwritten or removed
    /// there.
    /// </summary>
    private string mXmlVorlageLineItem = "<LineItemType>NORMAL</LineItemType><LineItemID></LineItemID><ProductGroup/><ProductSubGroup/><ProductDescription></ProductDescription><Quantity></Quantity><QuantityDescription></QuantityDescription><PriceUnit>1</PriceUnit><PriceInclusiveTax></PriceInclusiveTax>" +
"<PriceExclusiveTax></PriceExclusiveTax><Tax><TaxDetail><Rate></Rate><Amount></Amount><BaseAmountExclusiveTax></BaseAmountExclusiveTax><BaseAmountInclusiveTax></BaseAmountInclusiveTax></TaxDetail><TotalTax>0</TotalTax></Tax><AmountInclusiveTax>3400.00</AmountInclusiveTax><AmountExclusiveTax>3400.00</AmountExclusiveTax>";

    /// <summary>
    /// Inner XML for one TaxDetail element of the summary; one copy is appended per VAT group
    /// unless the biller is VAT-exempt.
    /// </summary>
    private string mXmlVorlageTaxDetailSummary = "<Rate></Rate><Amount>0</Amount><BaseAmountExclusiveTax></BaseAmountExclusiveTax><BaseAmountInclusiveTax></BaseAmountInclusiveTax>";

    /// <summary>
    /// Only stored and returned through the TransaktionsID property. It is separate from the
    /// TransactionID element, which FülleAb fills from the invoice number.
    /// </summary>
    private string mTransaktionsID = string.Empty;

    /// <summary>
    /// Result of the most recent Validiere call; it is replaced on every call.
    /// </summary>
    private ERechnungValidierung mValidierung;

    /// <summary>
    /// Erzeugt eine neue Instanz von 'ybInvoiceV20XmlDokument'
    /// </summary>
    public ybInvoiceV20XmlDokument(IKontext pKontext, TInvoice pRechnung)
      : this(pKontext, pRechnung, null)
    {
    }
    /// <summary>
    /// The order matters: the recipient must exist before its definition's configuration XML can be
    /// read, and FülleAb must load the template before the PDF can be placed into the
    /// Appendix/Document node. An unsupported payment method makes FülleAb throw, so construction
    /// then fails.
    /// </summary>
    public ybInvoiceV20XmlDokument(IKontext pKontext, TInvoice pRechnung, byte[] pRechnungAlsPdf)
    {
      mKontext = pKontext;
      mRechnung = pRechnung;
      mRechnungsempfänger = new ERechnungsempfänger(pRechnung);
      // Configuration is stored as XML inside the recipient's e-invoice definition and parsed here
      // once per document.
      mKonfiguration = ERechnungKonfigurationPostFinance_ybInvoiceV20WebService.Lesen(mRechnungsempfänger.ERechnungsdefinition.KonfigurationXml);
      FülleAb(pKontext, pRechnung, mKonfiguration);
      // A null PDF leaves the Document element empty; the PDF can still be added later through the
      // public method.
      FügeRechnungAlsPdfEin(pRechnungAlsPdf);
    }

    /// <summary>
    /// Baut das XML-Dokument anhand der übergebenen Rechnung auf
    /// </summary>
    private void FülleAb(IKontext pKontext, TInvoice pRechnung, ERechnungKonfigurationPostFinance_ybInvoiceV20WebService pKonfiguration)
    {
      // Template:
      LoadXml(mXmlVorlageDokument);
      // View model supplies the service date range, the VAT groups and the totals used further
      // down.
      RechnungViewModel lModel = BcRechnungswesen.ErzeugeRechnungViewModel(pKontext, pRechnung, true);

      // Header:
      SelectSingleNode("Envelope/Header/From").InnerText = mRechnungsempfänger.ERechnungsdefinition.RechnungsstellerName;
      SelectSingleNode("Envelope/Header/SoftwareName").InnerText = Konstanten.ProduktName;

      // Version is rendered with a leading "V" through the shared formatting helper.
      Version lVer = Cytanex.EAP.Common.Utilities.AssemblyHilfsKlasse.SoftwareVersion;
      SelectSingleNode("Envelope/Header/SoftwareVersion").InnerText = "V" + HilfsFunktionen.LiefereFormatierteVersionsnummer(lVer);

      // DeliveryInfo – Sending information:
      SelectSingleNode("Envelope/Body/DeliveryInfo/BillerID").InnerText = pKonfiguration.BillerID;
      // Without an interconnect ID the recipient's participant number is the eBill account. With
      // one, the interconnect ID takes that place, and the participant number moves to
      // ReceiverParty/Network/NetworkID below.
      if (string.IsNullOrWhiteSpace(pKonfiguration.NetzwerkInterconnectID))
      {
        SelectSingleNode("Envelope/Body/DeliveryInfo/eBillAccountID").InnerText = mRechnungsempfänger.TeilnehmerNr;
      }
      else
      {
        SelectSingleNode("Envelope/Body/DeliveryInfo/eBillAccountID").InnerText = pKonfiguration.NetzwerkInterconnectID;
      }
      // DeliveryDate and DocumentDate both use the invoice date as yyyy-MM-dd; TransactionID and
      // DocumentID both use the invoice number.
      SelectSingleNode("Envelope/Body/DeliveryInfo/DeliveryDate").InnerText = FormatiereDatum(pRechnung.DtInvoiceDate);
      SelectSingleNode("Envelope/Body/DeliveryInfo/TransactionID").InnerText = pRechnung.LInvoiceNo.ToString();
      SelectSingleNode("Envelope/Body/DeliveryInfo/BillDetailsType").InnerText = "PDFAppendix";

      // Bill (header, line items, summary:
      // Header:
      if (pRechnung.DecAmount < 0)
      {
        SelectSingleNode("Envelope/Body/Bill/Header/DocumentType").InnerText = "CREDITADVICE";
      }
      else
      {
        SelectSingleNode("Envelope/Body/Bill/Header/DocumentType").InnerText = "BILL";
      }
      SelectSingleNode("Envelope/Body/Bill/Header/DocumentID").InnerText = pRechnung.LInvoiceNo.ToString();
      SelectSingleNode("Envelope/Body/Bill/Header/DocumentDate").InnerText = FormatiereDatum(pRechnung.DtInvoiceDate);

      // SenderParty:
      if (mRechnungsempfänger.ERechnungsdefinition.RechnungsstellerMwStBefreit)
      {
        SelectSingleNode("Envelope/Body/Bill/Header/SenderParty/TaxLiability").InnerText = "FRE";
      }
      else
      {
        SelectSingleNode("Envelope/Body/Bill/Header/SenderParty/TaxLiability").InnerText = "VAT";
      }
      SelectSingleNode("Envelope/Body/Bill/Header/SenderParty/PartyType/CustomerID").InnerText = mRechnungsempfänger.IdentifikationRechnungssteller;

      SelectSingleNode("Envelope/Body/Bill/Header/SenderParty/PartyType/Address/CompanyName").InnerText = mRechnungsempfänger.ERechnungsdefinition.RechnungsstellerName;
      SelectSingleNode("Envelope/Body/Bill/Header/SenderParty/PartyType/Address/Address1").InnerText = mRechnungsempfänger.ERechnungsdefinition.RechnungsstellerAdresse;
      SelectSingleNode("Envelope/Body/Bill/Header/SenderParty/PartyType/Address/POBox").InnerText = mRechnungsempfänger.ERechnungsdefinition.RechnungsstellerPostfach;
      SelectSingleNode("Envelope/Body/Bill/Header/SenderParty/PartyType/Address/ZIP").InnerText = mRechnungsempfänger.ERechnungsdefinition.RechnungsstellerPLZ;
      SelectSingleNode("Envelope/Body/Bill/Header/SenderParty/PartyType/Address/City").InnerText = mRechnungsempfänger.ERechnungsdefinition.RechnungsstellerOrt;
      SelectSingleNode("Envelope/Body/Bill/Header/SenderParty/PartyType/Address/Country").InnerText = mRechnungsempfänger.ERechnungsdefinition.RechnungsstellerISO_Ländercode;

      // Aus den MwSt.-Nummern müssen alle Sonderzeichen und Suffixe entfernt werden
      string lUIDohneInterpunktionUndSuffix = LiefereUIDohneInterpunktionUndSuffix(mRechnungsempfänger.ERechnungsdefinition.RechnungsstellerUID_MwStNr);

      SelectSingleNode("Envelope/Body/Bill/Header/SenderParty/PartyType/TaxID").InnerText = lUIDohneInterpunktionUndSuffix;

      // Netzwerk Interconnect et Interconnect ID
      if (!string.IsNullOrWhiteSpace(pKonfiguration.NetzwerkInterconnect))
      {
        SelectSingleNode("Envelope/Body/Bill/Header/ReceiverParty/Network/NetworkName").InnerText = pKonfiguration.NetzwerkInterconnect;
      }

      if (!string.IsNullOrWhiteSpace(pKonfiguration.NetzwerkInterconnectID))
      {
        SelectSingleNode("Envelope/Body/Bill/Header/ReceiverParty/Network/NetworkID").InnerText = mRechnungsempfänger.TeilnehmerNr;
      }

      // ReceiverParty:
      SelectSingleNode("Envelope/Body/Bill/Header/ReceiverParty/PartyType/CustomerID").InnerText = mRechnungsempfänger.KundenNr;
      SelectSingleNode("Envelope/Body/Bill/Header/ReceiverParty/PartyType/Address/CompanyName").InnerText = mRechnungsempfänger.Name;
      bool lAdresseEnthältPostfach = false;
      if (BcPostfach.EnthältPostfach(pRechnung.KundeRechnungsadresse.Adresse1))
      {
        SelectSingleNode("Envelope/Body/Bill/Header/ReceiverParty/PartyType/Address/POBox").InnerText = mRechnungsempfänger.Adresse1;
        lAdresseEnthältPostfach = true;
      }
      else
      {
        SelectSingleNode("Envelope/Body/Bill/Header/ReceiverParty/PartyType/Address/Address1").InnerText = mRechnungsempfänger.Adresse1;
      }
      if (!lAdresseEnthältPostfach && BcPostfach.EnthältPostfach(mRechnung.KundeRechnungsadresse.Adresse2))
      {
        SelectSingleNode("Envelope/Body/Bill/Header/ReceiverParty/PartyType/Address/POBox").InnerText = mRechnungsempfänger.Adresse2;
      }
      else
      {
        SelectSingleNode("Envelope/Body/Bill/Header/ReceiverParty/PartyType/Address/Address2").InnerText = mRechnungsempfänger.Adresse2;
      }
      SelectSingleNode("Envelope/Body/Bill/Header/ReceiverParty/PartyType/Address/ZIP").InnerText = mRechnungsempfänger.PLZ;
      SelectSingleNode("Envelope/Body/Bill/Header/ReceiverParty/PartyType/Address/City").InnerText = mRechnungsempfänger.Ort;
      // Without a stored ISO code, the code is derived from the country name and postal code, with
      // "CH" passed as the last argument.
      if (string.IsNullOrWhiteSpace(mRechnungsempfänger.ISO_Ländercode))
      {
        SelectSingleNode("Envelope/Body/Bill/Header/ReceiverParty/PartyType/Address/Country").InnerText = ISOLändercode.Ermittle(mRechnungsempfänger.Land, mRechnungsempfänger.PLZ, "CH");
      }
      else
      {
        SelectSingleNode("Envelope/Body/Bill/Header/ReceiverParty/PartyType/Address/Country").InnerText = mRechnungsempfänger.ISO_Ländercode;
      }

      // Zu Erbringender Leistungszeitraum oder Lieferzeitpunkt
      // (Vgl. Artikel 226 Nr. 7 Mehrwertsteuerrichtlinie 2006/112/EG): 
      if (lModel.LeistungenDatumMin.HasValue)
      {
        SelectSingleNode("Envelope/Body/Bill/Header/AchievementDate/StartDateAchievement").InnerText = FormatiereDatum(lModel.LeistungenDatumMin);
      }
      if (lModel.LeistungenDatumMax.HasValue)
      {
        SelectSingleNode("Envelope/Body/Bill/Header/AchievementDate/EndDateAchievement").InnerText = FormatiereDatum(lModel.LeistungenDatumMax);
      }

      // Auftragsreferenz des Rechnungsempfängers:
      SelectSingleNode("Envelope/Body/Bill/Header/AccountAssignment/OrderReference/ReferenceValue").InnerText = pRechnung.Bestellreferenz;
      if (pRechnung.Bestelldatum.HasValue)
      {
        SelectSingleNode("Envelope/Body/Bill/Header/AccountAssignment/OrderDate").InnerText = FormatiereDatum(pRechnung.Bestelldatum);
      }
      else
      {
        // Knoten entfernen (dreht Codeanalyse ab, wäre aber zugleich wichtig, dass kein leerer Node im XML persistiert würde):
        XmlNode lNode = this.SelectSingleNode("Envelope/Body/Bill/Header/AccountAssignment/OrderDate");
        if (lNode != null)
        {
          this.SelectSingleNode("Envelope/Body/Bill/Header/AccountAssignment").RemoveChild(lNode);
        }
      }
      // The path still resolves after OrderDate was removed, because selection is by element name,
      // not by position.
      SelectSingleNode("Envelope/Body/Bill/Header/AccountAssignment/ProjectNumber").InnerText = pRechnung.ProjektNr;

      // Anzuwendende Währung:
      SelectSingleNode("Envelope/Body/Bill/Header/Currency").InnerText = pRechnung.Währungssymbol;

      // Sprache (der Rechnung):
      switch (pRechnung.TLanguage.Sprache)
      {
        case Cytanex.TimeSafeLeistungserfassung.Daten.TLanguage.SprachenDB.DeutschMandat:
        case Cytanex.TimeSafeLeistungserfassung.Daten.TLanguage.SprachenDB.DeutschProjekt:
          SelectSingleNode("Envelope/Body/Bill/Header/Language").InnerText = "de";
          break;
        case Cytanex.TimeSafeLeistungserfassung.Daten.TLanguage.SprachenDB.English:
          SelectSingleNode("Envelope/Body/Bill/Header/Language").InnerText = "en";
          break;
        case Cytanex.TimeSafeLeistungserfassung.Daten.TLanguage.SprachenDB.Francais:
          SelectSingleNode("Envelope/Body/Bill/Header/Language").InnerText = "fr";
          break;
        case Cytanex.TimeSafeLeistungserfassung.Daten.TLanguage.SprachenDB.Italiano:
          SelectSingleNode("Envelope/Body/Bill/Header/Language").InnerText = "it";
          break;
      }

      // Zahlungsdaten:
      SelectSingleNode("Envelope/Body/Bill/Header/PaymentInformation/PaymentDueDate").InnerText = FormatiereDatum(pRechnung._FälligAm);
      if (mRechnungsempfänger.ERechnungsdefinition.RechnungsempfängerDarfBetragÄndern)
      {
        SelectSingleNode("Envelope/Body/Bill/Header/PaymentInformation/fixAmount").InnerText = "No"; // ein Hack, denn das Feld ist eigentlich imvertiert, d.h. wenn der Betrag angepasst werden DARF, dann ist das Feld FALSCH! - und wenn der Betrag nicht angepasst werden DARF, dann ist das Feld WAHR!
      }
      else
      {
        SelectSingleNode("Envelope/Body/Bill/Header/PaymentInformation/fixAmount").InnerText = "Yes"; // ein Hack, denn das Feld ist eigentlich imvertiert, d.h. wenn der Betrag angepasst werden DARF, dann ist das Feld FALSCH! - und wenn der Betrag nicht angepasst werden DARF, dann ist das Feld WAHR!
      }

      // Both supported methods set PaymentType to "IBAN" and drop the ESR block. Any other method
      // throws NotSupportedException, which aborts the constructor.
      switch (mRechnungsempfänger.ERechnungsdefinition.ZahlungMethodeAdapter.Wert)
      {
        case ERechnungZahlungsmethode.Konstanten.IBAN:
          SelectSingleNode("Envelope/Body/Bill/Header/PaymentInformation/PaymentType").InnerText = "IBAN";
          // Spaces are stripped from the IBAN. For classic IBAN payment the BIC is filled, but
          // CreditorReference stays empty.
          string lIBAN = mRechnungsempfänger.ERechnungsdefinition.ZahlungIBAN.EntferneLeerzeichen();
          SelectSingleNode("Envelope/Body/Bill/Header/PaymentInformation/IBAN/IBAN").InnerText = lIBAN;
          SelectSingleNode("Envelope/Body/Bill/Header/PaymentInformation/IBAN/BIC").InnerText = mRechnungsempfänger.ERechnungsdefinition.ZahlungBIC;
          SelectSingleNode("Envelope/Body/Bill/Header/PaymentInformation/IBAN/CreditorName").InnerText = mRechnungsempfänger.ERechnungsdefinition.RechnungsstellerName;

          XmlNode lESRNode = this.SelectSingleNode("Envelope/Body/Bill/Header/PaymentInformation/ESR");
          if (lESRNode != null)
          {
            this.SelectSingleNode("Envelope/Body/Bill/Header/PaymentInformation").RemoveChild(lESRNode);
          }
          break;

        case ERechnungZahlungsmethode.Konstanten.QR_IBAN:
          SelectSingleNode("Envelope/Body/Bill/Header/PaymentInformation/PaymentType").InnerText = "IBAN";
          string lQR_IBAN = mRechnungsempfänger.ERechnungsdefinition.ZahlungQRIBAN.EntferneLeerzeichen();
          SelectSingleNode("Envelope/Body/Bill/Header/PaymentInformation/IBAN/IBAN").InnerText = lQR_IBAN;

          string lReferenzNr = string.Empty;
          // A creditor reference is generated only for a non-negative invoice number, from the
          // configured QR reference ID and the number. Otherwise CreditorReference is written as
          // an empty string. The BIC stays empty in this case.
          if (pRechnung.LInvoiceNo >= 0)
          {
            lReferenzNr = ESRDaten.ErzeugeReferenzNummer(mRechnungsempfänger.ERechnungsdefinition.ZahlungQRReferenzID, pRechnung.LInvoiceNo.ToString());
          }
          SelectSingleNode("Envelope/Body/Bill/Header/PaymentInformation/IBAN/CreditorReference").InnerText = lReferenzNr;
          SelectSingleNode("Envelope/Body/Bill/Header/PaymentInformation/IBAN/CreditorName").InnerText = mRechnungsempfänger.ERechnungsdefinition.RechnungsstellerName;

          XmlNode lESRNode2 = this.SelectSingleNode("Envelope/Body/Bill/Header/PaymentInformation/ESR");
          if (lESRNode2 != null)
          {
            this.SelectSingleNode("Envelope/Body/Bill/Header/PaymentInformation").RemoveChild(lESRNode2);
          }
          break;

        default:
          throw new NotSupportedException($"Die Zahlungsmethode '{mRechnungsempfänger.ERechnungsdefinition.ZahlungMethodeAdapter.Wert}' wird nicht unterstützt!");
      }

      // Line items are not individual services but one summary line per VAT group from the view
      // model, each with quantity 1, so the unit price equals the line amount.
      int lRechnungsposNr = 1;
      XmlNode lLineItems = this.SelectSingleNode("Envelope/Body/Bill/LineItems");
      foreach (MWStDaten lMWSt in lModel.MWStDaten)
      {
        XmlElement lElement = CreateElement("LineItem");
        lElement.InnerXml = mXmlVorlageLineItem;
        lElement.SelectSingleNode("LineItemID").InnerText = lRechnungsposNr.ToString(); // wenn die Rechunung z.B: aus 12 LineItems besteht (von denen einige den normalen MwSt.-Satz haben und einige Positionen den reduzierten MwSt.-Satz, dann sollen die Rechnungszeilen einfach 1..12 gezählt werden. Gem. Feedback vom Juni 2024 wird das in Zukunft verlangt
        // The rate appears in the description only when there are several groups. For example, a
        // rate of 7.7 gives "Dienstleistungen 7.70", a group without a rate gives "(MWST frei)",
        // and a single group is just "Dienstleistungen".
        if (lModel.MWStDaten.Count > 1)
        {
          if (lMWSt.ProzentSatz.HasValue)
          {
            lElement.SelectSingleNode("ProductDescription").InnerText = "Dienstleistungen " + FormatiereZahl(lMWSt.ProzentSatz, 2);
          }
          else
          {
            lElement.SelectSingleNode("ProductDescription").InnerText = "Dienstleistungen (MWST frei)";
          }
        }
        else
        {
          lElement.SelectSingleNode("ProductDescription").InnerText = "Dienstleistungen";
        }
        lElement.SelectSingleNode("Quantity").InnerText = "1";
        lElement.SelectSingleNode("QuantityDescription").InnerText = "H87"; // 'H87' soll zwingend für 'Stück' verwendet werden.
        lElement.SelectSingleNode("PriceUnit").InnerText = "1"; // wird verlangt, zeigt nur an, dass der Positionspreis für eine Stückzahl von 1 gilt.
        lElement.SelectSingleNode("PriceExclusiveTax").InnerText = FormatiereZahl(lMWSt.Ertrag);
        // Inclusive amounts are net plus VAT; for example, Ertrag 1000 and MWStBetrag 77 give
        // PriceExclusiveTax "1000.00" and PriceInclusiveTax "1077.00".
        lElement.SelectSingleNode("PriceInclusiveTax").InnerText = FormatiereZahl(lMWSt.Ertrag + lMWSt.MWStBetrag);
        if (mRechnungsempfänger.ERechnungsdefinition.RechnungsstellerMwStBefreit)
        {
          // Der Absender ist ohne Umsatzsteuerpflicht
          XmlNode lTaxNode = lElement.SelectSingleNode("Tax");
          if (lTaxNode != null)
          {
            lElement.RemoveChild(lTaxNode);
          }
        }
        else
        {
          // A group without a rate is written as rate "0.00".
          lElement.SelectSingleNode("Tax/TaxDetail/Rate").InnerText = FormatiereZahl(lMWSt.ProzentSatz.GetValueOrDefault(0));
          lElement.SelectSingleNode("Tax/TaxDetail/Amount").InnerText = FormatiereZahl(lMWSt.MWStBetrag);
          lElement.SelectSingleNode("Tax/TaxDetail/BaseAmountExclusiveTax").InnerText = FormatiereZahl(lMWSt.Ertrag);
          lElement.SelectSingleNode("Tax/TaxDetail/BaseAmountInclusiveTax").InnerText = FormatiereZahl(lMWSt.Ertrag + lMWSt.MWStBetrag);
          lElement.SelectSingleNode("Tax/TotalTax").InnerText = FormatiereZahl(lMWSt.MWStBetrag);
        }
        lElement.SelectSingleNode("AmountExclusiveTax").InnerText = FormatiereZahl(lMWSt.Ertrag);
        lElement.SelectSingleNode("AmountInclusiveTax").InnerText = FormatiereZahl(lMWSt.Ertrag + lMWSt.MWStBetrag);
        lLineItems.AppendChild(lElement);
        lRechnungsposNr += 1;
      }

      // The summary Tax element starts empty in the template. It is either removed for a
      // VAT-exempt biller or receives one TaxDetail per VAT group followed by a single TotalTax.
      // That order follows the append sequence, with TotalTax taken from the model's overall VAT
      // amount rather than the sum of the groups.
      XmlNode lTax = this.SelectSingleNode("Envelope/Body/Bill/Summary/Tax");
      if (mRechnungsempfänger.ERechnungsdefinition.RechnungsstellerMwStBefreit)
      {
        // Der Absender ist ohne Umsatzsteuerpflicht
        this.SelectSingleNode("Envelope/Body/Bill/Summary").RemoveChild(lTax);
      }
      else
      {
        foreach (MWStDaten lMWSt in lModel.MWStDaten)
        {
          XmlElement lElement = CreateElement("TaxDetail");
          lElement.InnerXml = mXmlVorlageTaxDetailSummary;
          lElement.SelectSingleNode("Rate").InnerText = FormatiereZahl(lMWSt.ProzentSatz.GetValueOrDefault(0));
          lElement.SelectSingleNode("Amount").InnerText = FormatiereZahl(lMWSt.MWStBetrag);
          lElement.SelectSingleNode("BaseAmountExclusiveTax").InnerText = FormatiereZahl(lMWSt.Ertrag);
          lElement.SelectSingleNode("BaseAmountInclusiveTax").InnerText = FormatiereZahl(lMWSt.Ertrag + lMWSt.MWStBetrag);

          lTax.AppendChild(lElement);
        }
        {
          XmlNode lElement = CreateElement("TotalTax");
          lElement.InnerText = FormatiereZahl(lModel.MWSTBetrag);
          lTax.AppendChild(lElement);
        }
      }

      // Summary:
      SelectSingleNode("Envelope/Body/Bill/Summary/TotalAmountExclusiveTax").InnerText = FormatiereZahl(lModel.TotalErtragNettoMitAkonto);
      SelectSingleNode("Envelope/Body/Bill/Summary/TotalAmountInclusiveTax").InnerText = FormatiereZahl(lModel.TotalErtragBruttoMitAkonto);
      SelectSingleNode("Envelope/Body/Bill/Summary/TotalAmountDue").InnerText = FormatiereZahl(lModel.TotalErtragBruttoMitAkonto);
    }

    /// <summary>
    /// Fügt die Rechnung als PDF in die Appendix des XML-Rechnungsdokuments ein
    /// </summary>
    public void FügeRechnungAlsPdfEin(byte[] pRechnungAlsPdf)
    {
      // A null array is ignored, and the Document element keeps any earlier content. Otherwise its
      // text is replaced with the Base64 of the bytes, so a second call overwrites the first PDF.
      if (pRechnungAlsPdf != null)
      {
        string lPdfBase64String = Convert.ToBase64String(pRechnungAlsPdf);
        SelectSingleNode("Envelope/Body/Appendix/Document").InnerText = lPdfBase64String;
      }
    }

    /// <summary>
    /// Fügt einen Anhang im Appendix-Bereich hinzu (z.B. PDF, XML, JPG, XLS, PNG, GIF, TIFF)
    /// </summary>
    /// <param name="pAnhang">Byte-Stream mit dem einzufügenden Dokument</param>
    /// <param name="pMimeType">MIME-Type des Anhangs (z.B. 'application/pdf') </param>
    public void FügeAnhangHinzu(byte[] pAnhang, string pMimeType)
    {

      // Only null is rejected; an empty array produces a Document element with empty text.
      if (pAnhang == null)
      {
        throw new ArgumentException("Der Parameter 'pAnhang' enthält keine Daten!");
      }
      string lBase64 = Convert.ToBase64String(pAnhang);

      // Each call appends another Document element after the template's PDF Document, which itself
      // stays in place, possibly empty.
      XmlNode lParentNode = this.SelectSingleNode("Envelope/Body/Appendix");
      XmlElement lElement = CreateElement("Document");
      lElement.SetAttribute("MimeType", pMimeType);
      lElement.InnerText = lBase64;
      lParentNode.AppendChild(lElement);
    }

    /// <summary>
    /// Returns a fresh ERechnungValidierung that collects schema messages through its event
    /// handler, extended by date warnings. Problems are reported in the result and not thrown; it
    /// can be called again after the document changes.
    /// </summary>
    public ERechnungValidierung Validiere()
    {
      // The schema text is read from an embedded resource on every call, but it is added to the
      // document's schema set only when its target namespace is not already present, so repeated
      // calls do not register it twice.
      XmlSchema lSchema = XmlSchema.Read(new System.IO.StringReader(Cytanex.TimeSafeLeistungserfassung.Properties.Resources.ybInvoice_V2_0_4), null);
      if (!this.Schemas.Contains(lSchema.TargetNamespace))
      {
        this.Schemas.Add(lSchema);
      }

      mValidierung = new ERechnungValidierung();
      ValidationEventHandler lEventHandler = new ValidationEventHandler(mValidierung.ValidationEventHandler);
      this.Validate(lEventHandler);

      // Zusätzliche Validierungen:
      if (mKonfiguration.FälligkeitsdatumMaxTageZukunft.HasValue)
      {
        // Example: with a limit of 30 days, a due date 31 days after today triggers the warning,
        // while exactly 30 days does not, because the comparison is strict.
        if (mRechnung._FälligAm.Date > DateTime.Today.AddDays(mKonfiguration.FälligkeitsdatumMaxTageZukunft.Value))
        {
          mValidierung.ErweitereWarnung(string.Format("Das Fälligkeitsdatum der Rechnung liegt mehr als {0} Tage in der Zukunft!", mKonfiguration.FälligkeitsdatumMaxTageZukunft.Value));
        }
      }
      if (mKonfiguration.FälligkeitsdatumMaxTageVergangenheit.HasValue)
      {
        if (mRechnung._FälligAm.Date < DateTime.Today.AddDays(-1 * mKonfiguration.FälligkeitsdatumMaxTageVergangenheit.Value))
        {
          mValidierung.ErweitereWarnung(string.Format("Das Fälligkeitsdatum der Rechnung liegt mehr als {0} Tage in der Vergangenheit!", mKonfiguration.FälligkeitsdatumMaxTageVergangenheit.Value));
        }
      }

      if (mKonfiguration.RechnungsdatumMaxTageZukunft.HasValue)
      {
        // Unlike the due date, the invoice date is compared without .Date, so its time of day
        // takes part in the comparison.
        if (mRechnung.DtInvoiceDate > DateTime.Today.AddDays(mKonfiguration.RechnungsdatumMaxTageZukunft.Value))
        {
          mValidierung.ErweitereWarnung(string.Format("Das Rechnungsdatum der Rechnung (DeliveryDate) liegt mehr als {0} Tage in der Zukunft!", mKonfiguration.RechnungsdatumMaxTageZukunft.Value));
        }
      }
      // The past-date check for the invoice date reads its limit from
      // RechnungsdatumMaxTageZukunft, and its message prints that same value.
      if (mKonfiguration.RechnungsdatumMaxTageZukunft.HasValue)
      {
        if (mRechnung.DtInvoiceDate < DateTime.Today.AddDays(-1 * mKonfiguration.RechnungsdatumMaxTageZukunft.Value))
        {
          mValidierung.ErweitereWarnung(string.Format("Das Rechnungsdatum der Rechnung (DeliveryDate) liegt mehr als {0} Tage in der Vergangenheit!", mKonfiguration.RechnungsdatumMaxTageZukunft.Value));
        }
      }

      return mValidierung;
    }

    /// <summary>
    /// Speichert das Rechnungsdokument in das angegebene Verzeichnis, mit einem zur Rechnung passenden Dateinamen und liefert dessen vollen Pfad zurück
    /// </summary>
    public string SpeichereAlsDatei(string pVerzeichnis)
    {
      // The directory is created when missing, so a new path can be passed directly.
      if (!System.IO.Directory.Exists(pVerzeichnis))
      {
        System.IO.Directory.CreateDirectory(pVerzeichnis);
      }
      // The file name is built from the invoice number and the current time, so every save writes
      // a new file instead of overwriting an earlier one.
      string lPfadDatei = BildeDateiNameXML(pVerzeichnis, mRechnung.LInvoiceNo);
      Save(lPfadDatei);
      return lPfadDatei;
    }

    /// <summary>
    /// Zeigt das Rechnungsdokument in geeigneter Anwendung auf dem Bildschirm an (öffnet es im Viewer, der für '.xml' registriert ist)
    /// </summary>
    public void ZeigeAn()
    {
      // Saves a new file in the temp folder on each call and opens it with the program registered
      // for that file.
      string lPfad = this.SpeichereAlsDatei(System.IO.Path.GetTempPath());
      HilfsFunktionen.StarteProgrammZuDatei(lPfad, null);
    }

    /// <summary>
    /// Liefert einen (noch nicht verwendeten) Dateinamen für das XML-Dokument
    /// </summary>
    private static string BildeDateiNameXML(string pVerzeichnis, int pRechnungsNr)
    {
      // PadLeft pads with spaces, not zeros, to a width of 10. For example, invoice 4711 yields
      // six leading spaces, then "4711-", then the timestamp down to milliseconds and ".xml".
      string lDateiName = $"{pRechnungsNr.ToString().PadLeft(10)}-{DateTime.Now.ToString("yyyyMMddHHmmssfff")}.xml";
      lDateiName = System.IO.Path.Combine(pVerzeichnis, lDateiName);
      // Only a file that is currently locked leads to an alternative name from
      // BildeFreienDateinamen; otherwise the built path is returned unchanged.
      if (HilfsFunktionen.IstDateiGelocked(lDateiName))
      {
        lDateiName = HilfsFunktionen.BildeFreienDateinamen(lDateiName);
      }
      return lDateiName;
    }

    /// <summary>
    /// Aus den MwSt.-Nummern müssen alle Sonderzeichen und Suffixe entfernt werden
    /// </summary>
    private static string LiefereUIDohneInterpunktionUndSuffix(string pUID)
    {
      // Null, empty or whitespace input is returned unchanged.
      if (string.IsNullOrWhiteSpace(pUID))
      {
        return pUID;
      }
      string lUIDohneInterpunktionUndSuffix = pUID.Replace("-", string.Empty).Replace(".", string.Empty);

      // Walks from the end and cuts off one trailing character per pass until a character counts
      // as a whole number. Setting i to 0 ends the loop after the following decrement. An input
      // with no digit at all is cut down to an empty string.
      for (int i = lUIDohneInterpunktionUndSuffix.Length; i > 0; i--)
      {
        if (lUIDohneInterpunktionUndSuffix[i - 1].ToString().IstGanzeZahl())
        {
          i = 0; // kommt die erste Ziffer von hinten, dann soll gemäss der Anforderung alles nach der Ziffer entfernt werden.
        }
        else
        {
          lUIDohneInterpunktionUndSuffix = lUIDohneInterpunktionUndSuffix.Substring(0, i - 1);
        }
      }
      return lUIDohneInterpunktionUndSuffix;
    }

    /// <summary>
    /// A null date becomes an empty string, so the element stays present but empty.
    /// </summary>
    private static string FormatiereDatum(DateTime? pDatum)
    {
      if (pDatum.HasValue)
      {
        return pDatum.Value.ToString("yyyy-MM-dd");
      }
      return string.Empty;
    }

    /// <summary>
    /// The "N" format with an empty group separator and a point as decimal separator always gives
    /// the requested number of decimals, independent of the server culture. For example, 1234.5
    /// gives "1234.50" and 7.7 with 2 places gives "7.70". A null value gives an empty string.
    /// </summary>
    private static string FormatiereZahl(decimal? pZahl, int pAnzahlStellen = 2)
    {
      if (pZahl.HasValue)
      {
        System.Globalization.NumberFormatInfo lFormatInfo = new System.Globalization.NumberFormatInfo();
        lFormatInfo.NumberGroupSeparator = "";
        lFormatInfo.NumberDecimalSeparator = ".";
        lFormatInfo.NumberDecimalDigits = pAnzahlStellen;
        return pZahl.Value.ToString("N", lFormatInfo);
      }
      return string.Empty;
    }

    public TInvoice Rechnung
    {
      get
      {
        return mRechnung;
      }
    }

    /// <summary>
    /// Returns the document itself, since this class is the XmlDocument.
    /// </summary>
    public XmlDocument Daten
    {
      get
      {
        return this;
      }
    }

    public string TransaktionsID
    {
      get
      {
        return mTransaktionsID;
      }
      set
      {
        mTransaktionsID = value;
      }
    }
  }
}
