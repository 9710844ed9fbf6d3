/*
 * Turns the booking rows of a DsFakturenZahlungen set into one XML file. Each row becomes a
 * POSTING element built from a fixed text template: its compound part carries the debit account,
 * and its single part mirrors that part with the credit account plus tax data. The base currency
 * from DsStammdaten decides whether amounts are written as they are or converted with the
 * invoice's currency factor. The configuration supplies the cost center and target file, and the
 * document is saved to the path from FacExport.ExportDateiNameSetzen, which first renames any
 * existing file there.
 */
using System;
using static Cytanex.TimeSafe.FIBU.Common.Konstanten;
using Cytanex.TimeSafe.FIBU.Common.DataSets;
using Cytanex.TimeSafe.FIBU.Common.Interfaces;
using Cytanex.TimeSafe.FIBU.Common;
using System.Xml;
using Cytanex.TimeSafe.FIBU.Common.Exceptions;
using System.IO;
using Cytanex.EAP.Common;
using Cytanex.TimeSafe.FIBU.Server.DomainLayer.Facades;

namespace Cytanex.TimeSafe.FIBU.Server.DomainLayer.BusinessComponents
{
    /// <summary>
    /// Implements IExportProvider so that FacExport.LiefereExportProvider can return it for the
    /// Abacus_XML_5531 setting. Its only state is the configuration and the two template strings.
    /// </summary>
    internal class BcExportProviderAbacus : IExportProvider
    {
        /// <summary>
        /// Supplies KostenstelleNr for every compound posting and XMLDateiname for the save target.
        /// It is read once in the constructor, so a changed configuration file reaches this
        /// instance only through the Konfiguration setter.
        /// </summary>
        private ExportKonfigurationAbacus mKonfiguration;
        /// <summary>
        /// Root template. The XML declaration fixes ISO-8859-1 as the encoding, and the root
        /// element starts empty. Each export loads a fresh copy, so postings from earlier calls
        /// never carry over.
        /// </summary>
        string mXMLDokument = @"<?xml version=""1.0"" encoding=""iso-8859-1""?><ABACUS-POSTING-RECORD-INTERCHANGE-V1.00-4/>";
        /// <summary>
        /// Fragment with two sibling elements, COMPOUND-POSTING and SINGLE-POSTING, so it is only
        /// valid as the content of a wrapper element. The loop overwrites every TIMESAFE text for
        /// each row. Fixed values such as Project-Id 0, the Debit-Credit attributes and Tax-Coef
        /// 100 stay as written.
        /// </summary>
        string mXMLPosting = @"<COMPOUND-POSTING Actual-Budget=""A"" Single-Compound=""S"" Type=""Normal"" Debit-Credit=""D""><GL-Currency>TIMESAFE</GL-Currency><POSTING-INFO><POSTING-DATE><Date>TIMESAFE</Date></POSTING-DATE><POSTED-AMOUNT><Amount Currency=""TIMESAFE"">TIMESAFE</Amount></POSTED-AMOUNT><Amount-In-GL-Currency>TIMESAFE</Amount-In-GL-Currency><Exchange-Rate From-Currency="""" To-Currency="""">TIMESAFE</Exchange-Rate><Acct-No>TIMESAFE</Acct-No><Tax-Acct-No></Tax-Acct-No><Intercompany-Id></Intercompany-Id><Cost-Center></Cost-Center><Project-Id>0</Project-Id><Posting-Text>TIMESAFE</Posting-Text></POSTING-INFO><COMPOUND-POSTING-REFERENCE><Reference-No/></COMPOUND-POSTING-REFERENCE><Number-Of-Single-Postings>0</Number-Of-Single-Postings></COMPOUND-POSTING><SINGLE-POSTING Type=""Normal"" Debit-Credit=""D""><POSTING-INFO><POSTING-DATE><Date>TIMESAFE</Date></POSTING-DATE><POSTED-AMOUNT><Amount Currency=""TIMESAFE"">TIMESAFE</Amount></POSTED-AMOUNT><Amount-In-GL-Currency>TIMESAFE</Amount-In-GL-Currency><Exchange-Rate From-Currency="""" To-Currency="""">TIMESAFE</Exchange-Rate><Acct-No>TIMESAFE</Acct-No><Tax-Acct-No></Tax-Acct-No><Intercompany-Id>0</Intercompany-Id><Intercompany-Code></Intercompany-Code><Cost-Center/><Project-Id>0</Project-Id><Posting-Text>TIMESAFE</Posting-Text></POSTING-INFO><TAX-INFO Inclusive-Exclusive=""I"" Type-Of-Tax=""0"" Use-Code=""0""><Amount Currency=""TIMESAFE"">TIMESAFE</Amount><Amount-In-GL-Currency>TIMESAFE</Amount-In-GL-Currency><Tax-Rate>TIMESAFE</Tax-Rate><Tax-Coef>100</Tax-Coef><Tax-Code>TIMESAFE</Tax-Code></TAX-INFO><SINGLE-POSTING-REFERENCE><Reference-No/></SINGLE-POSTING-REFERENCE></SINGLE-POSTING>";

        /// <summary>
        /// Konstruktor des BcExportProviderAbacus
        /// Die Konfiguration wird aus dem jeweiligen File gelesen.
        /// </summary>
        public BcExportProviderAbacus()
        {
            mKonfiguration = ExportKonfigurationAbacus.Lesen();
        }
        #region IExportProvider Member

        /// <summary>
        /// Bezeichnung des ExportProviders.
        /// </summary>
        public string Bezeichnung
        {
            get { return "Abacus XML V2003-V2005 (Funktion 5531)"; }
        }

        /// <summary>
        /// Gibt die Konfiguration zurück oder setzt diese.
        /// </summary>
        public IExportKonfiguration Konfiguration
        {
            get { return mKonfiguration; }
            // The explicit cast throws InvalidCastException when a configuration of another
            // provider type is passed. A null value passes the cast and fails later, when
            // ExportiereDaten reads from it.
            set { mKonfiguration = (ExportKonfigurationAbacus)value; }
        }

        /// <summary>
        /// Exportiert die Daten.
        /// </summary>
        /// <param name="pBuchungssätze">DsFakturenZahlungen</param>
        /// <param name="pStammdaten">DsStammdaten</param>
        public void ExportiereDaten(DsFakturenZahlungen pBuchungssätze, DsStammdaten pStammdaten)
        {
            // A new document for each call, loaded from the root template; postings are appended
            // below its DocumentElement.
            XmlDocument xmlDokument = new XmlDocument();
            xmlDokument.LoadXml(mXMLDokument);

            XmlElement postingElement;

            // Looks up the settings row with the StammWährungsID key. Its lValue is the ID of the
            // base currency, and that currency's code becomes GL_Currency.
            int systemWährung = pStammdaten.tSettings.FindBylSettingID((int)EinstellungsIDs.StammWährungsID).lValue;
            // GL_Currency is written as the GL-Currency of every posting. It is also compared with
            // each row's strWährung to choose between the same-currency branch and the converted
            // branch.
            string GL_Currency = pStammdaten.tMasterCurrencies.FindBylMasterCurrencyID(systemWährung).strCurrency;

            // One POSTING element per booking row, in table order. With no rows, the saved file
            // contains only the empty root element.
            foreach (DsFakturenZahlungen.tBuchungssätzeRow row in pBuchungssätze.tBuchungssätze)
            {
                //posting-Element erzeugen.
                postingElement = xmlDokument.CreateElement("POSTING");
                // A new element has no content, so += sets its content to the whole template. The
                // template is parsed again for each row, so every row gets its own copy of the
                // nodes.
                postingElement.InnerXml += mXMLPosting;
                // Appending before the fields are filled does no harm, because all later lookups
                // use paths relative to postingElement.
                xmlDokument.DocumentElement.AppendChild(postingElement);

                //GL_Currency
                postingElement.SelectSingleNode("COMPOUND-POSTING/GL-Currency").InnerText = GL_Currency;

                //Datum
                postingElement.SelectSingleNode("COMPOUND-POSTING/POSTING-INFO/POSTING-DATE/Date").InnerText = row.dtDatum.ToString("dd.MM.yyyy");

                //Mwstkonto
                if (row.IsstrMehrwertsteuerschlüsselNull())
                {
                    // A row without a VAT key gets an empty tax account on the compound side.
                    // Otherwise the row's VAT account is written.
                    postingElement.SelectSingleNode("COMPOUND-POSTING/POSTING-INFO/Tax-Acct-No").InnerText = string.Empty;
                }
                else
                {
                    postingElement.SelectSingleNode("COMPOUND-POSTING/POSTING-INFO/Tax-Acct-No").InnerText = row.strMehrwertsteuerkonto;
                }

                // Same-currency case: the compound posting gives 0 as the foreign amount in the
                // base currency, puts the row amount into Amount-In-GL-Currency and sets the rate
                // to 0.00. For example, 250.5 becomes 250.50, using the current culture's decimal
                // separator.
                if (row.strWährung == GL_Currency)
                {
                    postingElement.SelectSingleNode("COMPOUND-POSTING/POSTING-INFO/POSTED-AMOUNT/Amount").InnerText = "0";
                    postingElement.SelectSingleNode("COMPOUND-POSTING/POSTING-INFO/POSTED-AMOUNT/Amount").Attributes["Currency"].InnerText = GL_Currency;
                    postingElement.SelectSingleNode("COMPOUND-POSTING/POSTING-INFO/Amount-In-GL-Currency").InnerText = row.decBetrag.ToString("0.00");
                    postingElement.SelectSingleNode("COMPOUND-POSTING/POSTING-INFO/Exchange-Rate").Attributes["From-Currency"].InnerText = "";
                    postingElement.SelectSingleNode("COMPOUND-POSTING/POSTING-INFO/Exchange-Rate").Attributes["To-Currency"].InnerText = "";
                    postingElement.SelectSingleNode("COMPOUND-POSTING/POSTING-INFO/Exchange-Rate").InnerText = 0.ToString("0.00");
                }
                else
                {
                    // Foreign-currency case: Amount keeps the row amount with the currency code of
                    // the row's invoice. Amount-In-GL-Currency is the amount times the invoice's
                    // decCurFactor, passed through Functions.RundeAufFünfRappen. For example, 100
                    // at a factor of 1.05 gives 105.00 before rounding.
                    postingElement.SelectSingleNode("COMPOUND-POSTING/POSTING-INFO/POSTED-AMOUNT/Amount").InnerText = row.decBetrag.ToString("0.00");
                    postingElement.SelectSingleNode("COMPOUND-POSTING/POSTING-INFO/POSTED-AMOUNT/Amount").Attributes["Currency"].InnerText = row.tInvoicesRow.tMasterCurrenciesRow.strCurrency;
                    postingElement.SelectSingleNode("COMPOUND-POSTING/POSTING-INFO/Amount-In-GL-Currency").InnerText = Functions.RundeAufFünfRappen(row.decBetrag * row.tInvoicesRow.decCurFactor).ToString("0.00");
                    postingElement.SelectSingleNode("COMPOUND-POSTING/POSTING-INFO/Exchange-Rate").Attributes["From-Currency"].InnerText = "";
                    postingElement.SelectSingleNode("COMPOUND-POSTING/POSTING-INFO/Exchange-Rate").Attributes["To-Currency"].InnerText = "";
                    // The factor uses default decimal formatting, so all of its stored decimals
                    // appear, unlike the fixed two-place amounts.
                    postingElement.SelectSingleNode("COMPOUND-POSTING/POSTING-INFO/Exchange-Rate").InnerText = row.tInvoicesRow.decCurFactor.ToString();
                }

                // The compound side carries the debit account strKontoSoll and the configured cost
                // center. The credit account goes to the single side.
                postingElement.SelectSingleNode("COMPOUND-POSTING/POSTING-INFO/Acct-No").InnerText = row.strKontoSoll;
                postingElement.SelectSingleNode("COMPOUND-POSTING/POSTING-INFO/Cost-Center").InnerText = mKonfiguration.KostenstelleNr;
                postingElement.SelectSingleNode("COMPOUND-POSTING/POSTING-INFO/Posting-Text").InnerText = row.strBuchungstext;
                postingElement.SelectSingleNode("COMPOUND-POSTING/COMPOUND-POSTING-REFERENCE/Reference-No").InnerText = String.Empty;

                // From here the single posting copies date, amount, rate, cost center, text and
                // reference from the compound nodes filled above. Those compound assignments must
                // therefore stay before these lines.
                postingElement.SelectSingleNode("SINGLE-POSTING/POSTING-INFO/POSTING-DATE/Date").InnerText = postingElement.SelectSingleNode("COMPOUND-POSTING/POSTING-INFO/POSTING-DATE/Date").InnerText;
                postingElement.SelectSingleNode("SINGLE-POSTING/POSTING-INFO/POSTED-AMOUNT/Amount").InnerText = postingElement.SelectSingleNode("COMPOUND-POSTING/POSTING-INFO/POSTED-AMOUNT/Amount").InnerText;
                // Without a payment, the single amount takes the currency of the compound amount.
                // With a payment, it is in the invoice currency.
                if (row.IslPaymentIDNull())
                {
                    postingElement.SelectSingleNode("SINGLE-POSTING/POSTING-INFO/POSTED-AMOUNT/Amount").Attributes["Currency"].InnerText = postingElement.SelectSingleNode("COMPOUND-POSTING/POSTING-INFO/POSTED-AMOUNT/Amount").Attributes["Currency"].InnerText;
                }
                else
                {
                    postingElement.SelectSingleNode("SINGLE-POSTING/POSTING-INFO/POSTED-AMOUNT/Amount").Attributes["Currency"].InnerText = row.tInvoicesRow.tMasterCurrenciesRow.strCurrency;
                }
                postingElement.SelectSingleNode("SINGLE-POSTING/POSTING-INFO/Amount-In-GL-Currency").InnerText = postingElement.SelectSingleNode("COMPOUND-POSTING/POSTING-INFO/Amount-In-GL-Currency").InnerText;
                postingElement.SelectSingleNode("SINGLE-POSTING/POSTING-INFO/Exchange-Rate").Attributes["From-Currency"].InnerText = postingElement.SelectSingleNode("COMPOUND-POSTING/POSTING-INFO/Exchange-Rate").Attributes["From-Currency"].InnerText;
                postingElement.SelectSingleNode("SINGLE-POSTING/POSTING-INFO/Exchange-Rate").Attributes["To-Currency"].InnerText = postingElement.SelectSingleNode("COMPOUND-POSTING/POSTING-INFO/Exchange-Rate").Attributes["To-Currency"].InnerText;
                postingElement.SelectSingleNode("SINGLE-POSTING/POSTING-INFO/Exchange-Rate").InnerText = postingElement.SelectSingleNode("COMPOUND-POSTING/POSTING-INFO/Exchange-Rate").InnerText;
                // The account is the only field that differs from the compound side: the single
                // posting is booked on the credit account strKontoHaben.
                postingElement.SelectSingleNode("SINGLE-POSTING/POSTING-INFO/Acct-No").InnerText = row.strKontoHaben;
                postingElement.SelectSingleNode("SINGLE-POSTING/POSTING-INFO/Cost-Center").InnerText = postingElement.SelectSingleNode("COMPOUND-POSTING/POSTING-INFO/Cost-Center").InnerText;
                postingElement.SelectSingleNode("SINGLE-POSTING/POSTING-INFO/Posting-Text").InnerText = postingElement.SelectSingleNode("COMPOUND-POSTING/POSTING-INFO/Posting-Text").InnerText;
                postingElement.SelectSingleNode("SINGLE-POSTING/SINGLE-POSTING-REFERENCE/Reference-No").InnerText = postingElement.SelectSingleNode("COMPOUND-POSTING/COMPOUND-POSTING-REFERENCE/Reference-No").InnerText;

                // The currency attribute of the tax amount always takes the row's own currency,
                // whichever currency branch was chosen above.
                postingElement.SelectSingleNode("SINGLE-POSTING/TAX-INFO/Amount").Attributes["Currency"].InnerText = row.strWährung;
                if (row.IsstrMehrwertsteuerschlüsselNull())
                {
                    // Without a VAT key the tax block is neutralised: attributes blanked, amounts
                    // 0.00, rate 0.0, and the tax code and the single side's tax account left
                    // empty. Tax-Coef keeps the template value 100.
                    postingElement.SelectSingleNode("SINGLE-POSTING/TAX-INFO").Attributes["Inclusive-Exclusive"].InnerText = string.Empty;
                    postingElement.SelectSingleNode("SINGLE-POSTING/TAX-INFO").Attributes["Type-Of-Tax"].InnerText = string.Empty;
                    postingElement.SelectSingleNode("SINGLE-POSTING/TAX-INFO").Attributes["Use-Code"].InnerText = string.Empty;
                    postingElement.SelectSingleNode("SINGLE-POSTING/TAX-INFO/Amount").InnerText = 0.ToString("0.00");
                    postingElement.SelectSingleNode("SINGLE-POSTING/TAX-INFO/Amount-In-GL-Currency").InnerText = 0.ToString("0.00");
                    postingElement.SelectSingleNode("SINGLE-POSTING/POSTING-INFO/Tax-Acct-No").InnerText = string.Empty;
                    postingElement.SelectSingleNode("SINGLE-POSTING/TAX-INFO/Tax-Rate").InnerText = 0.ToString("0.0");
                    postingElement.SelectSingleNode("SINGLE-POSTING/TAX-INFO/Tax-Code").InnerText = string.Empty;
                }
                else
                {
                    // Amounts that include VAT write the tax as a negative value with flag I.
                    // Amounts that exclude it write a positive value with flag E. For example, a
                    // tax of 7.70 becomes -7.70 before rounding when bBetragInklusiveMwSt is set.
                    if (row.bBetragInklusiveMwSt)
                    {
                        postingElement.SelectSingleNode("SINGLE-POSTING/TAX-INFO").Attributes["Inclusive-Exclusive"].InnerText = "I";
                        postingElement.SelectSingleNode("SINGLE-POSTING/TAX-INFO/Amount").InnerText = Functions.RundeAufFünfRappen(-row.decMehrwertsteuerbetrag).ToString("0.00");
                        // The base-currency tax value uses the invoice's decCurFactor in both
                        // currency cases, even when the row is already in the base currency.
                        postingElement.SelectSingleNode("SINGLE-POSTING/TAX-INFO/Amount-In-GL-Currency").InnerText = Functions.RundeAufFünfRappen(-row.decMehrwertsteuerbetrag * row.tInvoicesRow.decCurFactor).ToString("0.00");
                    }
                    else
                    {
                        postingElement.SelectSingleNode("SINGLE-POSTING/TAX-INFO").Attributes["Inclusive-Exclusive"].InnerText = "E";
                        postingElement.SelectSingleNode("SINGLE-POSTING/TAX-INFO/Amount").InnerText = Functions.RundeAufFünfRappen(row.decMehrwertsteuerbetrag).ToString("0.00");
                        postingElement.SelectSingleNode("SINGLE-POSTING/TAX-INFO/Amount-In-GL-Currency").InnerText = Functions.RundeAufFünfRappen(row.decMehrwertsteuerbetrag * row.tInvoicesRow.decCurFactor).ToString("0.00");
                    }

                    // In the base currency, the foreign tax amount is overwritten with 0.00
                    // afterwards. Amount-In-GL-Currency keeps the converted value set just above,
                    // matching the layout of the compound side.
                    if (row.strWährung == GL_Currency)
                    {
                        postingElement.SelectSingleNode("SINGLE-POSTING/TAX-INFO/Amount").InnerText = 0.ToString("0.00");
                    }

                    postingElement.SelectSingleNode("SINGLE-POSTING/TAX-INFO").Attributes["Type-Of-Tax"].InnerText = "0";
                    postingElement.SelectSingleNode("SINGLE-POSTING/TAX-INFO").Attributes["Use-Code"].InnerText = "0";
                    postingElement.SelectSingleNode("SINGLE-POSTING/POSTING-INFO/Tax-Acct-No").InnerText = row.strMehrwertsteuerkonto;
                    // The rate is written with one decimal place; for example, 7.7 stays 7.7 and 8
                    // becomes 8.0.
                    postingElement.SelectSingleNode("SINGLE-POSTING/TAX-INFO/Tax-Rate").InnerText = row.decMehrwertsteuersatz.ToString("0.0");
                    postingElement.SelectSingleNode("SINGLE-POSTING/TAX-INFO/Tax-Coef").InnerText = 100.ToString();
                    postingElement.SelectSingleNode("SINGLE-POSTING/TAX-INFO/Tax-Code").InnerText = row.strMehrwertsteuerschlüssel;
                }
            }

            //Die XML exportieren.
            xmlDokument.Save(FacExport.ExportDateiNameSetzen(mKonfiguration.XMLDateiname, mKonfiguration.XMLDateiname));
        }
        #endregion
    }
}
