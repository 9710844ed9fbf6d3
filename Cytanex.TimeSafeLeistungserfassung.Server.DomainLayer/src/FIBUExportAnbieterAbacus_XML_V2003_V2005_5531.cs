/*
 * Exports accounting records (lists of FIBUBuchungssatz) into an Abacus posting-interchange XML
 * file, with one POSTING element per record. Each POSTING is built from a fixed template holding a
 * COMPOUND-POSTING, which carries KontonummerSoll, and a SINGLE-POSTING, which carries
 * KontonummerHaben and the tax info. The constructor turns an XML configuration string into
 * mKonfiguration through FIBUExportKonfigurationAbacus_XML_V2003_V2005_5531.Lesen. Initialisiere
 * renames the last export file, SetzeBelegNr stamps a voucher number onto the records, Verbuche
 * fills and saves the XML, and BeendeExport advances the configured voucher number. All of them
 * report into one shared FIBUVerbuchungProtokoll, which callers read through VerbuchungsProtokoll.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Export provider for the Abacus XML format. It also implements IVerbuchung, so the same
    /// instance both builds booking texts and writes the postings.
    /// </summary>
    internal class FIBUExportAnbieterAbacus_XML_V2003_V2005_5531 : IFIBUExportAnbieter, IVerbuchung
    {
        /// <summary>
        /// Typed configuration. The Konfiguration setter and BeendeExport can replace or change it,
        /// so every later read sees the current object and its current BelegNr.
        /// </summary>
        private FIBUExportKonfigurationAbacus_XML_V2003_V2005_5531 mKonfiguration;
        private IKontext mKontext;
        /// <summary>
        /// One log per provider instance. Counters and messages from SetzeBelegNr, Verbuche and
        /// BeendeExport all accumulate here.
        /// </summary>
        private FIBUVerbuchungProtokoll mVerbuchungsProtokoll;

        /// <summary>
        /// Empty root document. Verbuche loads a fresh copy of it on every call, so earlier exports
        /// never leak into a new file.
        /// </summary>
        private string mXMLDokument = @"<?xml version=""1.0"" encoding=""iso-8859-1""?><ABACUS-POSTING-RECORD-INTERCHANGE-V1.00-4/>";

        /// <summary>
        /// Template for one POSTING. Each TIMESAFE marker is a placeholder that Verbuche overwrites
        /// in both branches of every tax and currency case. Fixed values such as Project-Id 0,
        /// Tax-Coef 100 and the empty Intercompany fields pass through unchanged.
        /// </summary>
        private string mXMLPosting = @"<COMPOUND-POSTING Actual-Budget=""A"" Single-Compound=""S"" Type=""Normal"" Debit-Credit=""D""><GL-Currency>TIMESAFE</GL-Currency><POSTING-INFO><POSTING-DATE><Date>TIMESAFE</Date></POSTING-DATE><POSTED-AMOUNT><Amount Currency=""TIMESAFE"">TIMESAFE</Amount></POSTED-AMOUNT><Amount-In-GL-Currency>TIMESAFE</Amount-In-GL-Currency><Exchange-Rate From-Currency="""" To-Currency="""">TIMESAFE</Exchange-Rate><Acct-No>TIMESAFE</Acct-No><Tax-Acct-No></Tax-Acct-No><Intercompany-Id></Intercompany-Id><Cost-Center></Cost-Center><Project-Id>0</Project-Id><Posting-Text>TIMESAFE</Posting-Text></POSTING-INFO><COMPOUND-POSTING-REFERENCE><Reference-No/></COMPOUND-POSTING-REFERENCE><Number-Of-Single-Postings>0</Number-Of-Single-Postings></COMPOUND-POSTING><SINGLE-POSTING Type=""Normal"" Debit-Credit=""D""><POSTING-INFO><POSTING-DATE><Date>TIMESAFE</Date></POSTING-DATE><POSTED-AMOUNT><Amount Currency=""TIMESAFE"">TIMESAFE</Amount></POSTED-AMOUNT><Amount-In-GL-Currency>TIMESAFE</Amount-In-GL-Currency><Exchange-Rate From-Currency="""" To-Currency="""">TIMESAFE</Exchange-Rate><Acct-No>TIMESAFE</Acct-No><Tax-Acct-No></Tax-Acct-No><Intercompany-Id>0</Intercompany-Id><Intercompany-Code></Intercompany-Code><Cost-Center/><Project-Id>0</Project-Id><Posting-Text>TIMESAFE</Posting-Text></POSTING-INFO><TAX-INFO Inclusive-Exclusive=""I"" Type-Of-Tax=""0"" Use-Code=""0""><Amount Currency=""TIMESAFE"">TIMESAFE</Amount><Amount-In-GL-Currency>TIMESAFE</Amount-In-GL-Currency><Tax-Rate>TIMESAFE</Tax-Rate><Tax-Coef>100</Tax-Coef><Tax-Code>TIMESAFE</Tax-Code></TAX-INFO><SINGLE-POSTING-REFERENCE><Reference-No/></SINGLE-POSTING-REFERENCE></SINGLE-POSTING>";

        /// <summary>
        /// A blank configuration string yields a default configuration via Lesen. The log is
        /// created empty here, before any export step runs.
        /// </summary>
        public FIBUExportAnbieterAbacus_XML_V2003_V2005_5531(IKontext pKontext, string pXMLKonfiguration)
        {
            mKontext = pKontext;
            mVerbuchungsProtokoll = new FIBUVerbuchungProtokoll();
            mKonfiguration = FIBUExportKonfigurationAbacus_XML_V2003_V2005_5531.Lesen(pXMLKonfiguration);
        }

        public string MeldungVorExport
        {
            // The pre-export message comes from the configuration and is keyed by this provider's
            // Format constant.
            get { return mKonfiguration.BildeMeldungVorExport(Format); }
        }

        /// <summary>
        /// Returns null, so this provider contributes no warning text before an export.
        /// </summary>
        public string LiefereWarnmeldungVorExport(List<FIBUBuchungssatz> pBuchungssätze)
        {
            return null;
        }

        /// <summary>
        /// Produces prefix, customer name, ", Re " and the invoice number. With an empty prefix,
        /// customer "Muster AG" and invoice 123, the result is "Muster AG, Re 123".
        /// KürzeBuchungstext later cuts texts at their last comma.
        /// </summary>
        public string BildeBuchungstext(TInvoice pRechnung)
        {
            return String.Format("{0}{1}, Re {2}", Konfiguration.BuchungstextPräfix, pRechnung.Kunde.KundenName, pRechnung.LInvoiceNo);
        }

        /// <summary>
        /// Same layout as the invoice text but with ", Z Re ". Customer and invoice number are
        /// reached through the payment's TInvoice, so a payment without an invoice cannot produce a
        /// text.
        /// </summary>
        public string BildeBuchungstext(TPayment pZahlung)
        {
            return String.Format("{0}{1}, Z Re {2}", Konfiguration.BuchungstextPräfix, pZahlung.TInvoice.Kunde.KundenName, pZahlung.TInvoice.LInvoiceNo);
        }

        /// <summary>
        /// Identifies this provider. MeldungVorExport passes it to the configuration.
        /// </summary>
        public FIBUExportFormat.Konstanten Format
        {
            get { return FIBUExportFormat.Konstanten.AbacusXML_V2003_V2005_5531; }
        }

        /// <summary>
        /// Always false for this provider.
        /// </summary>
        public bool IstDebitorenschnittstelle
        {
            get { return false; }
        }

        /// <summary>
        /// Always false, so no address matching happens for this export.
        /// </summary>
        public bool WerdenAdressenAbgeglichen
        {
            get { return false; }
        }

        /// <summary>
        /// The setter casts the value to the Abacus configuration type. Any other
        /// IFIBUExportKonfiguration implementation makes it throw InvalidCastException.
        /// </summary>
        public IFIBUExportKonfiguration Konfiguration
        {
            get { return mKonfiguration; }
            set { mKonfiguration = (FIBUExportKonfigurationAbacus_XML_V2003_V2005_5531)value; }
        }

        public void PrüfeRegeln(List<FIBUBuchungssatz> pBuchungssätze)
        {
        }

        public void EntferneRechnungenMitBetrag0(ref List<FIBUBuchungssatz> pBuchungssätze)
        {
        }

        /// <summary>
        /// Hands the configured target path to the helper that renames the last export file. Any
        /// failure is rethrown as a BuchhaltungException with detail
        /// LetzteExportdateiKonnteNichtUmbenanntWerden, keeping the original as the inner
        /// exception.
        /// </summary>
        public void Initialisiere()
        {
            try
            {
                FIBUExportHilfsfunktionen.BenenneDateiUm(mKonfiguration.Ziel);
            }
            catch (Exception ex)
            {
                throw new BuchhaltungException(BuchhaltungException.ExDetail.LetzteExportdateiKonnteNichtUmbenanntWerden, ex);
            }
        }

        /// <summary>
        /// When no BelegNr is configured, nothing happens and nothing is logged. Otherwise the
        /// helper assigns the number to the records and an information entry records it. Any
        /// failure, including one from logging, is wrapped as BelegNrKonnteNichtGesetztWerden.
        /// </summary>
        public void SetzeBelegNr(List<FIBUBuchungssatz> pBuchungssätze)
        {
            try
            {
                if (mKonfiguration.BelegNr.HasValue)
                {
                    FIBUExportHilfsfunktionen.SetzeBelegNr(pBuchungssätze, mKonfiguration.BelegNr.Value);
                    mVerbuchungsProtokoll.FügeEintragHinzu(String.Format(Strings.FIBUExportBelegNrZuweisung, mKonfiguration.BelegNr), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
                }
            }
            catch (Exception ex)
            {
                throw new BuchhaltungException(BuchhaltungException.ExDetail.BelegNrKonnteNichtGesetztWerden, ex);
            }
        }

        /// <summary>
        /// Adds BelegNrVerändernUm to BelegNr, but only when both are set. For example, 1000 plus
        /// 25 gives 1025, which is logged. The change is made on the configuration object itself,
        /// so later reads of mKonfiguration.BelegNr see the advanced number.
        /// </summary>
        public void BeendeExport()
        {
            if (mKonfiguration.BelegNrVerändernUm is not null)
            {
                if (mKonfiguration.BelegNr is not null)
                {
                    mKonfiguration.BelegNr = mKonfiguration.BelegNr.GetValueOrDefault() + mKonfiguration.BelegNrVerändernUm;
                    mVerbuchungsProtokoll.FügeEintragHinzu(String.Format(Strings.FIBUExportNeueBelegNr, mKonfiguration.BelegNr), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
                }
            }
        }

        public void RäumeAuf()
        {
        }

        public FIBUVerbuchungProtokoll VerbuchungsProtokoll
        {
            get { return mVerbuchungsProtokoll; }
        }

        /// <summary>
        /// Builds the whole document in memory and saves it only after every record has been
        /// processed. If any record throws, the exception propagates before Save, so no file is
        /// written for that call.
        /// </summary>
        public void Verbuche(List<FIBUBuchungssatz> pBuchungssätze)
        {
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.LoadXml(mXMLDokument);

            XmlElement xmlPosting;

            // BelegLogik sees the whole list up front. It decides per record whether it counts as
            // a written voucher for the log counters.
            var xBelegLogik = new BelegLogik(pBuchungssätze);

            foreach (FIBUBuchungssatz xFIBUBuchungssatz in pBuchungssätze)
            {
                try
                {
                    // The shortened text is computed once and reused for both the compound and the
                    // single posting.
                    String xKürzeresBuchungstext = KürzeBuchungstext(xFIBUBuchungssatz.Buchungstext);

                    // Hauptelement 'POSTING' bilden
                    xmlPosting = xmldoc.CreateElement("POSTING");
                    // The new element is empty, so += effectively assigns the template. This gives
                    // the POSTING two children, COMPOUND-POSTING and SINGLE-POSTING, which all
                    // relative XPath lookups below rely on.
                    xmlPosting.InnerXml += mXMLPosting; // Template übernehmen
                    // DocumentElement is the ABACUS-POSTING-RECORD-INTERCHANGE root loaded from
                    // mXMLDokument, so postings are appended in list order.
                    xmldoc.DocumentElement!.AppendChild(xmlPosting);

                    // COMPOUND-POSTING

                    xmlPosting.SelectSingleNode("COMPOUND-POSTING/GL-Currency")!.InnerText = mKontext.SystemEinstellungen.Stammwährung.StrCurrency;

                    // The custom format uses literal dots: day and month as two digits, the year
                    // as four.
                    xmlPosting.SelectSingleNode("COMPOUND-POSTING/POSTING-INFO/POSTING-DATE/Date")!.InnerText =
                        xFIBUBuchungssatz.Datum.ToString("dd.MM.yyyy");


                    // Under flat-rate VAT (Saldosteuersatz), or for a record without a VAT key,
                    // the compound posting carries no tax account.
                    if (xFIBUBuchungssatz.MWSTSchlüssel is null || mKonfiguration.MWSTAbrechnungNachSaldosteuersatz)
                    {
                        xmlPosting.SelectSingleNode("COMPOUND-POSTING/POSTING-INFO/Tax-Acct-No")!.InnerText = String.Empty;
                    }
                    else
                    {
                        xmlPosting.SelectSingleNode("COMPOUND-POSTING/POSTING-INFO/Tax-Acct-No")!.InnerText =
                            xFIBUBuchungssatz.MWSTKontonummer;
                    }

                    // Under flat-rate VAT the gross amount is posted; otherwise Betrag. The same
                    // amount drives both currency branches below.
                    Decimal xBetrag;
                    if (mKonfiguration.MWSTAbrechnungNachSaldosteuersatz)
                    {
                        xBetrag = xFIBUBuchungssatz.BetragBrutto;
                    }
                    else
                    {
                        xBetrag = xFIBUBuchungssatz.Betrag;
                    }

                    // Home-currency record: Amount is "0" in the home currency, the whole value
                    // sits in Amount-In-GL-Currency, and the exchange rate is 0.00. For example,
                    // 250 in the home currency gives Amount 0, Amount-In-GL-Currency 250.00,
                    // Exchange-Rate 0.00.
                    if (xFIBUBuchungssatz.Währung == mKontext.SystemEinstellungen.Stammwährung)
                    {
                        xmlPosting.SelectSingleNode("COMPOUND-POSTING/POSTING-INFO/POSTED-AMOUNT/Amount")!.InnerText = "0";
                        xmlPosting.SelectSingleNode("COMPOUND-POSTING/POSTING-INFO/POSTED-AMOUNT/Amount")!.Attributes!["Currency"]!.InnerText =
                            mKontext.SystemEinstellungen.Stammwährung.StrCurrency;
                        xmlPosting.SelectSingleNode("COMPOUND-POSTING/POSTING-INFO/Amount-In-GL-Currency")!.InnerText = xBetrag.FormatiereGemässW3CXmlStandard(2);

                        xmlPosting.SelectSingleNode("COMPOUND-POSTING/POSTING-INFO/Exchange-Rate")!.Attributes!["From-Currency"]!.InnerText = "";
                        xmlPosting.SelectSingleNode("COMPOUND-POSTING/POSTING-INFO/Exchange-Rate")!.Attributes!["To-Currency"]!.InnerText = "";
                        xmlPosting.SelectSingleNode("COMPOUND-POSTING/POSTING-INFO/Exchange-Rate")!.InnerText = Decimal.Zero.FormatiereGemässW3CXmlStandard(2);
                    }
                    else
                    {
                        // Foreign-currency record: Amount holds the value in the record's
                        // currency, and Amount-In-GL-Currency holds it converted with the
                        // invoice's rounding mode.
                        xmlPosting.SelectSingleNode("COMPOUND-POSTING/POSTING-INFO/POSTED-AMOUNT/Amount")!.InnerText = xBetrag.FormatiereGemässW3CXmlStandard(2);
                        xmlPosting.SelectSingleNode("COMPOUND-POSTING/POSTING-INFO/POSTED-AMOUNT/Amount")!.Attributes!["Currency"]!.InnerText = xFIBUBuchungssatz.Währungssymbol;

                        var xAmountInGLCurrency = mKontext.Währungsrechner.Umrechnen(xBetrag, xFIBUBuchungssatz.Währung, xFIBUBuchungssatz.Rechnung, xFIBUBuchungssatz.Rechnung.Rundungsart);
                        xmlPosting.SelectSingleNode("COMPOUND-POSTING/POSTING-INFO/Amount-In-GL-Currency")!.InnerText = xAmountInGLCurrency.FormatiereGemässW3CXmlStandard(2);

                        xmlPosting.SelectSingleNode("COMPOUND-POSTING/POSTING-INFO/Exchange-Rate")!.Attributes!["From-Currency"]!.InnerText = "";
                        xmlPosting.SelectSingleNode("COMPOUND-POSTING/POSTING-INFO/Exchange-Rate")!.Attributes!["To-Currency"]!.InnerText = "";

                        var xUmrechnungsfaktor = mKontext.Währungsrechner.LiefereUmrechnungsfaktor(xFIBUBuchungssatz.Währung, xFIBUBuchungssatz.Rechnung);
                        // The factor is formatted without a fixed decimal count, unlike the
                        // amounts, which use two decimals.
                        xmlPosting.SelectSingleNode("COMPOUND-POSTING/POSTING-INFO/Exchange-Rate")!.InnerText = xUmrechnungsfaktor.FormatiereGemässW3CXmlStandard();
                    }

                    xmlPosting.SelectSingleNode("COMPOUND-POSTING/POSTING-INFO/Acct-No")!.InnerText = xFIBUBuchungssatz.KontonummerSoll;
                    // KostenstellenNr is a constant from the configuration, written into every
                    // compound posting and copied to the single posting below.
                    xmlPosting.SelectSingleNode("COMPOUND-POSTING/POSTING-INFO/Cost-Center")!.InnerText = mKonfiguration.KostenstellenNr;
                    xmlPosting.SelectSingleNode("COMPOUND-POSTING/POSTING-INFO/Posting-Text")!.InnerText = xKürzeresBuchungstext;
                    xmlPosting.SelectSingleNode("COMPOUND-POSTING/COMPOUND-POSTING-REFERENCE/Reference-No")!.InnerText = String.Empty;

                    // SINGLE POSTING

                    xmlPosting.SelectSingleNode("SINGLE-POSTING/POSTING-INFO/POSTING-DATE/Date")!.InnerText = xmlPosting.SelectSingleNode("COMPOUND-POSTING/POSTING-INFO/POSTING-DATE/Date")!.InnerText;
                    // Copies from the compound side, which is why the compound fields must be
                    // filled first. In the home-currency case this copies the "0" amount.
                    xmlPosting.SelectSingleNode("SINGLE-POSTING/POSTING-INFO/POSTED-AMOUNT/Amount")!.InnerText = xmlPosting.SelectSingleNode("COMPOUND-POSTING/POSTING-INFO/POSTED-AMOUNT/Amount")!.InnerText;
                    if (xFIBUBuchungssatz.GehörtZuZahlung)
                    {
                        // Falls ein Zahlung im Fremdwährung ist, musste verdichtet werden. Daher nehmen Betrag aus der Rechnungswährung!
                        xmlPosting.SelectSingleNode("SINGLE-POSTING/POSTING-INFO/POSTED-AMOUNT/Amount")!.Attributes!["Currency"]!.InnerText = xFIBUBuchungssatz.Rechnung.TMasterCurrency.StrCurrency;
                    }
                    else
                    {
                        xmlPosting.SelectSingleNode("SINGLE-POSTING/POSTING-INFO/POSTED-AMOUNT/Amount")!.Attributes!["Currency"]!.InnerText = xFIBUBuchungssatz.Währungssymbol;
                    }
                    // The date, amounts, exchange rate, cost center and reference of the single
                    // posting mirror the compound posting. Only the account (KontonummerHaben) and
                    // the currency attribute can differ.
                    xmlPosting.SelectSingleNode("SINGLE-POSTING/POSTING-INFO/Amount-In-GL-Currency")!.InnerText = xmlPosting.SelectSingleNode("COMPOUND-POSTING/POSTING-INFO/Amount-In-GL-Currency")!.InnerText;
                    xmlPosting.SelectSingleNode("SINGLE-POSTING/POSTING-INFO/Exchange-Rate")!.Attributes!["From-Currency"]!.InnerText = xmlPosting.SelectSingleNode("COMPOUND-POSTING/POSTING-INFO/Exchange-Rate")!.Attributes!["From-Currency"]!.InnerText;
                    xmlPosting.SelectSingleNode("SINGLE-POSTING/POSTING-INFO/Exchange-Rate")!.Attributes!["To-Currency"]!.InnerText = xmlPosting.SelectSingleNode("COMPOUND-POSTING/POSTING-INFO/Exchange-Rate")!.Attributes!["To-Currency"]!.InnerText;
                    xmlPosting.SelectSingleNode("SINGLE-POSTING/POSTING-INFO/Exchange-Rate")!.InnerText = xmlPosting.SelectSingleNode("COMPOUND-POSTING/POSTING-INFO/Exchange-Rate")!.InnerText;
                    xmlPosting.SelectSingleNode("SINGLE-POSTING/POSTING-INFO/Acct-No")!.InnerText = xFIBUBuchungssatz.KontonummerHaben;
                    xmlPosting.SelectSingleNode("SINGLE-POSTING/POSTING-INFO/Cost-Center")!.InnerText = xmlPosting.SelectSingleNode("COMPOUND-POSTING/POSTING-INFO/Cost-Center")!.InnerText;
                    xmlPosting.SelectSingleNode("SINGLE-POSTING/POSTING-INFO/Posting-Text")!.InnerText = xKürzeresBuchungstext;
                    xmlPosting.SelectSingleNode("SINGLE-POSTING/SINGLE-POSTING-REFERENCE/Reference-No")!.InnerText = xmlPosting.SelectSingleNode("COMPOUND-POSTING/COMPOUND-POSTING-REFERENCE/Reference-No")!.InnerText;

                    // SINGLE POSTING (Tax-Info)
                    xmlPosting.SelectSingleNode("SINGLE-POSTING/TAX-INFO/Amount")!.Attributes!["Currency"]!.InnerText = xFIBUBuchungssatz.Währungssymbol;

                    // This condition matches the one for the compound Tax-Acct-No, so both sides
                    // agree on whether tax data is exported. In the no-tax case the template's
                    // fixed Tax-Coef of 100 stays in place.
                    if (xFIBUBuchungssatz.MWSTSchlüssel is null || mKonfiguration.MWSTAbrechnungNachSaldosteuersatz)
                    {
                        xmlPosting.SelectSingleNode("SINGLE-POSTING/TAX-INFO")!.Attributes!["Inclusive-Exclusive"]!.InnerText = String.Empty;
                        xmlPosting.SelectSingleNode("SINGLE-POSTING/TAX-INFO")!.Attributes!["Type-Of-Tax"]!.InnerText = String.Empty;
                        xmlPosting.SelectSingleNode("SINGLE-POSTING/TAX-INFO")!.Attributes!["Use-Code"]!.InnerText = String.Empty;

                        xmlPosting.SelectSingleNode("SINGLE-POSTING/TAX-INFO/Amount")!.InnerText = Decimal.Zero.FormatiereGemässW3CXmlStandard(2);
                        xmlPosting.SelectSingleNode("SINGLE-POSTING/TAX-INFO/Amount-In-GL-Currency")!.InnerText = Decimal.Zero.FormatiereGemässW3CXmlStandard(2);

                        xmlPosting.SelectSingleNode("SINGLE-POSTING/POSTING-INFO/Tax-Acct-No")!.InnerText = String.Empty;
                        xmlPosting.SelectSingleNode("SINGLE-POSTING/TAX-INFO/Tax-Rate")!.InnerText = Decimal.Zero.FormatiereGemässW3CXmlStandard(1);
                        xmlPosting.SelectSingleNode("SINGLE-POSTING/TAX-INFO/Tax-Code")!.InnerText = String.Empty;
                    }
                    else
                    {
                        // Inclusive VAT is written negated ("I"); exclusive VAT is written as is
                        // ("E"). Both branches convert the same signed value into the home
                        // currency for Amount-In-GL-Currency. For example, an MWSTBetrag of 7.70
                        // gives -7.70 when inclusive and 7.70 when exclusive. MWSTBetrag must have
                        // a value here, or .Value throws.
                        if (xFIBUBuchungssatz.BetragInklusiveMwSt)
                        {
                            xmlPosting.SelectSingleNode("SINGLE-POSTING/TAX-INFO")!.Attributes!["Inclusive-Exclusive"]!.InnerText = "I";

                            xmlPosting.SelectSingleNode("SINGLE-POSTING/TAX-INFO/Amount")!.InnerText = (-xFIBUBuchungssatz.MWSTBetrag!.Value).FormatiereGemässW3CXmlStandard(2);
                            var xMWSTBetrag = mKontext.Währungsrechner.Umrechnen(-xFIBUBuchungssatz.MWSTBetrag!.Value, xFIBUBuchungssatz.Währung, xFIBUBuchungssatz.Rechnung, xFIBUBuchungssatz.Rechnung.Rundungsart);
                            xmlPosting.SelectSingleNode("SINGLE-POSTING/TAX-INFO/Amount-In-GL-Currency")!.InnerText = xMWSTBetrag.FormatiereGemässW3CXmlStandard(2);
                        }
                        else
                        {
                            xmlPosting.SelectSingleNode("SINGLE-POSTING/TAX-INFO")!.Attributes!["Inclusive-Exclusive"]!.InnerText = "E";

                            xmlPosting.SelectSingleNode("SINGLE-POSTING/TAX-INFO/Amount")!.InnerText = xFIBUBuchungssatz.MWSTBetrag!.Value.FormatiereGemässW3CXmlStandard(2);
                            var xMWSTBetrag = mKontext.Währungsrechner.Umrechnen(xFIBUBuchungssatz.MWSTBetrag!.Value, xFIBUBuchungssatz.Währung, xFIBUBuchungssatz.Rechnung, xFIBUBuchungssatz.Rechnung.Rundungsart);
                            xmlPosting.SelectSingleNode("SINGLE-POSTING/TAX-INFO/Amount-In-GL-Currency")!.InnerText = xMWSTBetrag.FormatiereGemässW3CXmlStandard(2);
                        }

                        // Mirrors the compound posting: in the home currency the foreign-currency
                        // tax amount is zeroed. Only the converted amount remains, and it
                        // overwrites the value set just above.
                        if (xFIBUBuchungssatz.Währung == mKontext.SystemEinstellungen.Stammwährung)
                        {
                            xmlPosting.SelectSingleNode("SINGLE-POSTING/TAX-INFO/Amount")!.InnerText = Decimal.Zero.FormatiereGemässW3CXmlStandard(2);
                        }

                        xmlPosting.SelectSingleNode("SINGLE-POSTING/TAX-INFO")!.Attributes!["Type-Of-Tax"]!.InnerText = "0";
                        xmlPosting.SelectSingleNode("SINGLE-POSTING/TAX-INFO")!.Attributes!["Use-Code"]!.InnerText = "0";

                        xmlPosting.SelectSingleNode("SINGLE-POSTING/POSTING-INFO/Tax-Acct-No")!.InnerText = xFIBUBuchungssatz.MWSTKontonummer;
                        // MWSTProzentsatz must have a value in this branch. The rate is written
                        // with one decimal.
                        xmlPosting.SelectSingleNode("SINGLE-POSTING/TAX-INFO/Tax-Rate")!.InnerText = xFIBUBuchungssatz.MWSTProzentsatz!.Value.FormatiereGemässW3CXmlStandard(1);
                        xmlPosting.SelectSingleNode("SINGLE-POSTING/TAX-INFO/Tax-Coef")!.InnerText = (100).ToString();  //Möglich sind 50 oder 100
                        xmlPosting.SelectSingleNode("SINGLE-POSTING/TAX-INFO/Tax-Code")!.InnerText = xFIBUBuchungssatz.MWSTFibuCode;
                    }

                    // Counters move only for records that BelegLogik marks as written vouchers. A
                    // payment counts as a payment and, when condensed, also as an invoice; any
                    // other record counts as an invoice.
                    if (xBelegLogik.MussBelegGeschriebenWerden(xFIBUBuchungssatz))
                    {
                        if (xFIBUBuchungssatz.GehörtZuZahlung)
                        {
                            mVerbuchungsProtokoll.ErhöheZahlungenZähler();
                            //Die Rechnung ist sonst nicht im Zähler aufgeführt, weil dies pro Zahlung genau 1 Buchungssatz gibt
                            if (xFIBUBuchungssatz.WurdeVerdichtet)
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
                    // The counters are reset before the error is logged, so the log does not
                    // report partial counts for a failed export. The record's payment or invoice
                    // number goes into the message.
                    mVerbuchungsProtokoll.SetzeZählerZurück();
                    if (xFIBUBuchungssatz.GehörtZuZahlung)
                    {
                        mVerbuchungsProtokoll.FügeEintragHinzu(String.Format(Strings.FIBULogBelegFehlerZahlung, xFIBUBuchungssatz.ZahlungsNr, Environment.NewLine, ex.Message), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                    }
                    else
                    {
                        mVerbuchungsProtokoll.FügeEintragHinzu(String.Format(Strings.FIBULogBelegFehlerRechnung, xFIBUBuchungssatz.RechnungsNr, Environment.NewLine, ex.Message), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                    }
                    // Rethrowing ends the loop. Records after the failing one are not processed
                    // and the document is not saved.
                    throw;
                }
            }

            try
            {
                // XmlDocument.Save writes using the iso-8859-1 encoding named in the template's
                // declaration. An existing file at Ziel is overwritten.
                xmldoc.Save(mKonfiguration.Ziel);
            }
            catch (Exception exSave)
            {
                // The save failure is logged with its message and then rethrown, so the success
                // entry below is written only after a successful save.
                mVerbuchungsProtokoll.FügeEintragHinzu(String.Format("Fehler beim Speichern der Datei:{0}{1}", Environment.NewLine, exSave.Message), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                throw;
            }

            mVerbuchungsProtokoll.FügeEintragHinzu(String.Format(Strings.FIBULogExportErfolgreich, mKonfiguration.Ziel), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
        }

        /// <summary>
        /// Texts of up to 60 characters pass through unchanged. Longer ones lose characters from
        /// the part before the last comma, so the tail from that comma on (the invoice reference)
        /// survives. For example, a 70-character text with its last comma at index 58 gives a
        /// 58-character leading part cut to 48 characters. Adding the 12-character tail again makes
        /// exactly 60.
        /// </summary>
        private String KürzeBuchungstext(String pBuchungstextOriginal)
        {
            if (pBuchungstextOriginal.Length > 60)
            {
                //Letzte Komma ist der Trenner zwischen Textbaustein und Rechnungsnummer
                var xKommaIndex = pBuchungstextOriginal.LastIndexOf(",");

                var xTextbaustein = pBuchungstextOriginal.Substring(0, xKommaIndex);
                var xRestlicherTextMitRechnungsNr = pBuchungstextOriginal.Substring(xKommaIndex);

                //Der Textbaustein wird entsprechend gekürzt
                var xMaximaleLänge = 60;
                // The excess over 60 is removed entirely from the leading part. This only works
                // when that part is at least as long as the excess.
                var xInvalideZeichenAnzahl = pBuchungstextOriginal.Length - xMaximaleLänge;
                xTextbaustein = xTextbaustein.Substring(0, xTextbaustein.Length - xInvalideZeichenAnzahl);

                return xTextbaustein + xRestlicherTextMitRechnungsNr;
            }

            return pBuchungstextOriginal;
        }
    }

    /// <summary>
    /// Configuration for this export. It adds a constant cost center and the flat-rate VAT switch
    /// to the shared file-export settings, and Lesen reads it from a serialized XML string.
    /// </summary>
    public class FIBUExportKonfigurationAbacus_XML_V2003_V2005_5531 : FIBUExportKonfigurationDateiExport, IFIBUExportKonfiguration
    {
        /// <summary>
        /// Defaults to an empty string, so an unset value exports an empty Cost-Center element
        /// rather than failing.
        /// </summary>
        private String mKostenstellenNr = string.Empty;

        [LokalisiertesDisplayName("DisplayNameAttributeKostenstellenNr", "P6 Kostenstellen-Nr.")]
        [LokalisiertesDescription("DescriptionAttributeKostenstellenNr", "Konstante, die beim Export in das Feld «Cost-Center» geschrieben wird")]
        public String KostenstellenNr
        {
            get { return mKostenstellenNr; }
            set { mKostenstellenNr = value; }
        }

        /// <summary>
        /// When true, Verbuche posts BetragBrutto, leaves out the tax account on both postings, and
        /// exports an empty tax block with zero amounts and rate.
        /// </summary>
        private Boolean mMWSTAbrechnungNachSaldosteuersatz = false;
        /// <summary>
        /// Erfolgt die MWST Abrechnung nach Pauschal-/Saldosteuersätzen?
        /// Das entsprechende Ertragskonto in ABACUS ist ohne MWST-Pflicht anzulegen!
        /// </summary>
        [LokalisiertesDisplayName("DisplayNameAttributeSaldosteuersätzeAbacus", "P8 MWST Abrechnung nach Pauschal/-Saldosteuersätzen")]
        [LokalisiertesDescription("DescriptionAttributeSaldosteuersätzeAbacus", "Erfolgt die MWST Abrechnung nach Pauschal-/Saldosteuersätzen? Das entsprechende Ertragskonto in ABACUS ist ohne MWST-Pflicht anzulegen!")]
        public Boolean MWSTAbrechnungNachSaldosteuersatz
        {
            get { return mMWSTAbrechnungNachSaldosteuersatz; }
            set { mMWSTAbrechnungNachSaldosteuersatz = value; }
        }

        public FIBUExportKonfigurationAbacus_XML_V2003_V2005_5531()
            : base()
        {
            // The default target is a file named 5531_TimeSafe.xml in the user's Personal folder.
            // It is set after the base constructor, so it replaces any default the base class
            // assigned.
            mDateinameZiel = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "5531_TimeSafe.xml");
        }

        public static FIBUExportKonfigurationAbacus_XML_V2003_V2005_5531 Lesen(string pXMLKonfiguration)
        {
            // A null, empty or whitespace-only string gives a default configuration instead of a
            // deserialization attempt.
            if (String.IsNullOrWhiteSpace(pXMLKonfiguration))
            {
                return new FIBUExportKonfigurationAbacus_XML_V2003_V2005_5531();
            }

            // Any other input is deserialized. Values absent from the XML keep the defaults set in
            // the field initializers and the constructor, as far as the deserializer runs the
            // constructor.
            return pXMLKonfiguration.DeSerialisiere<FIBUExportKonfigurationAbacus_XML_V2003_V2005_5531>();
        }
    }
}
