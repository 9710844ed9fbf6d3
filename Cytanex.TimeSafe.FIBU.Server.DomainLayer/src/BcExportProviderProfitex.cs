/*
 * Writes invoices and payments flagged for export into a semicolon-separated file that starts with
 * a fixed nine-column header. Each exported invoice gives one customer line numbered 0000, then
 * one or two lines per booking row numbered on from 0001. Each exported payment gives a debit and
 * a credit line per booking row, numbered from 0000. When the invoice currency differs from the
 * home currency, which is found through the settings table, the second amount column is multiplied
 * by the invoice's decCurFactor and passed through Functions.RundeAufFünfRappen. The target path
 * comes from the Profitex configuration loaded in the constructor or set through Konfiguration.
 */
using System;
using System.IO;
using System.Text;
using Cytanex.EAP.Common;
using Cytanex.TimeSafe.FIBU.Server.DataAccessLayer;
using Cytanex.TimeSafe.FIBU.Common;
using Cytanex.TimeSafe.FIBU.Common.DataSets;
using Cytanex.TimeSafe.FIBU.Common.Exceptions;
using Cytanex.TimeSafe.FIBU.Server.DomainLayer.Facades;
using Cytanex.TimeSafe.FIBU.Common.Interfaces;

namespace Cytanex.TimeSafe.FIBU.Server.DomainLayer.BusinessComponents
{
    class BcExportProviderProfitex : IExportProvider
    {
        #region Member

        /// <summary>
        /// Holds the target path; the Konfiguration setter replaces it and throws
        /// InvalidCastException for any other configuration type.
        /// </summary>
        ExportKonfigurationProfitex mKonfiguration;
        /// <summary>
        /// Header row; every line written below has the same nine fields, with the tax key and tax
        /// rate columns left empty where unused.
        /// </summary>
        string mFileKopf = "Ident;Waehrung;Steuer;Steuersatz;Bukto;Datum;InfoText;FWBetrag;Betrag" + Environment.NewLine;

        #endregion

        #region Konstruktoren

        public BcExportProviderProfitex()
        {
            // Loads the stored configuration when the provider is created, so the path stays fixed
            // unless Konfiguration is set later.
            mKonfiguration = ExportKonfigurationProfitex.Lesen();
        }

        #endregion

        #region IExportProvider Members

        public string Bezeichnung
        {
            get { return "Profitex"; }
        }

        public IExportKonfiguration Konfiguration
        {
            get
            {
                return this.mKonfiguration;
            }
            set
            {
                mKonfiguration = (ExportKonfigurationProfitex)value;
            }
        }

        public void ExportiereDaten(DsFakturenZahlungen pBuchungssätze, DsStammdaten pStammdaten)
        {
            // Opens the target file for overwriting (append false) in the platform's default
            // encoding; it is closed only at the end of this method.
            StreamWriter lDatei = new StreamWriter(FacExport.ExportDateiNameSetzen(mKonfiguration.Ziel,mKonfiguration.Ziel), false, System.Text.Encoding.Default);

            // The settings row StammWährungsID holds in lValue the ID of the home currency, and
            // every currency comparison below tests against it.
            int lWährungIDfix = pStammdaten.tSettings.FindBylSettingID((int)Konstanten.EinstellungsIDs.StammWährungsID).lValue;
            string lSafInternalCurrency = pStammdaten.tMasterCurrencies.FindBylMasterCurrencyID(lWährungIDfix).strCurrency;
            lDatei.Write(mFileKopf);
            foreach (DsFakturenZahlungen.tInvoicesRow lFakturaRow in pBuchungssätze.tInvoices)
            {
                // Invoices not flagged for export are skipped together with all their booking
                // rows.
                if (lFakturaRow._bExport == true)
                {
                    string lKunde = lFakturaRow.tProjectsRow.tContactsRow.tOrganizationsRow.strDesignation;
                    string lInfoText = "Kunde: " + lKunde;
                    // The info text is capped at 40 characters; after the seven-character prefix,
                    // at most 33 characters of the customer name remain.
                    if (lInfoText.Length > 40) lInfoText = lInfoText.Substring(0, 40);
                    decimal lBetrag;
                    decimal lMwst;
                    // Net amount and tax are derived from the invoice's booking rows; their sum is
                    // the gross amount on the customer line.
                    Functions.BerechneFakturaBeträgeAusBuchungssätzen(lFakturaRow, out lBetrag, out lMwst);
                    decimal lFWBetrag = lBetrag + lMwst;
                    decimal lDeviseBetrag;
                    //Mandantenwährung vs div. Fremdwährung
                    if (lFakturaRow.lCurrencyID == lWährungIDfix)
                    {
                        //Mandantenwährung
                        lDeviseBetrag = lFWBetrag;
                    }
                    else
                    {
                        //Fremdwährung
                        lDeviseBetrag = lFWBetrag;

                        // In foreign currency the first amount column keeps the unconverted gross
                        // and the second gets the converted one. Example: a gross of 107.70 with
                        // factor 1.1 gives 118.47 before rounding.
                        lFWBetrag = Functions.RundeAufFünfRappen(lDeviseBetrag * lFakturaRow.decCurFactor);
                        lMwst = Functions.RundeAufFünfRappen(lMwst * lFakturaRow.decCurFactor);
                    }

                    // The debtor account is the one stored on the invoice's currency, not a
                    // per-customer account.
                    string lKonto = pStammdaten.tMasterCurrencies.FindBylMasterCurrencyID(lFakturaRow.lCurrencyID).strDebtorAccountNo;

                    // Customer line: ID 0000, currency, two empty tax columns, debtor account,
                    // invoice date, info text and the two gross amounts, both positive. Amounts
                    // use the current culture's decimal separator.
                    string line = FormatiereIdentifizierungsnummer(0) +
                        ";" + lFakturaRow.tMasterCurrenciesRow.strCurrency +
                        ";;;" + lKonto +
                        ";" + lFakturaRow.dtInvoiceDate.ToString("dd.MM.yyyy") +
                        ";" + lInfoText +
                        ";" + lDeviseBetrag.ToString("0.00") +
                        ";" + lFWBetrag.ToString("0.00") +
                        Environment.NewLine;
                    lDatei.Write(line);

                    int i = 0;
                    foreach (DsFakturenZahlungen.tBuchungssätzeRow lSatzrow in lFakturaRow.GettBuchungssätzeRows())
                    {
                        string lBuchungstext = lSatzrow.strBuchungstext;
                        if (lBuchungstext.Length > 40) lBuchungstext = lBuchungstext.Substring(0, 40);

                        // A booking row without a tax rate yields one line on its credit account.
                        // A row with a rate yields a revenue line plus a tax line.
                        if (lSatzrow.IsdecMehrwertsteuersatzNull())
                        {
                            //FÜR UMSATZ (von Profitex als Mehrwert-Zeile erkannt)

                            decimal lMandantenWährungBetrag = lSatzrow.decBetrag;
                            decimal lProfitexFremdWährungBetrag;

                            //Mandantenwährung vs div. Fremdwährung
                            if (lFakturaRow.lCurrencyID == lWährungIDfix)
                            {
                                //Mandantenwährung
                                lProfitexFremdWährungBetrag = lMandantenWährungBetrag;
                            }
                            else
                            {
                                //Fremdwährung
                                lProfitexFremdWährungBetrag = Functions.RundeAufFünfRappen(lMandantenWährungBetrag * lSatzrow.tInvoicesRow.decCurFactor);
                            }


                            // Amounts are negated so the credit lines offset the positive customer
                            // line.
                            line = FormatiereIdentifizierungsnummer(++i) +
                            ";" + lSatzrow.strWährung +
                            ";;;" + lSatzrow.strKontoHaben +
                            ";" + lSatzrow.dtDatum.ToString("dd.MM.yyyy") +
                            ";" + lBuchungstext +
                            ";" + (lMandantenWährungBetrag * -1).ToString("0.00") +
                            ";" + (lProfitexFremdWährungBetrag * -1).ToString("0.00") + Environment.NewLine;


                        }
                        else if (lSatzrow.tInvoicesRow.lCurrencyID == lWährungIDfix)
                        {
                            //Konto in Mandantenwährung

                            //nur noch in Devise
                            decimal lBetragMWB = lSatzrow.decBetrag;
                            decimal lUmsatzMWB = lSatzrow.decMehrwertsteuerbetrag;

                            // In home currency both amount columns carry the same negated net
                            // amount. The tax line follows on the tax account with the negated tax
                            // amount in both columns.
                            line = FormatiereIdentifizierungsnummer(++i) +
                                        ";" + lSatzrow.strWährung +
                                        ";" + lSatzrow.strMehrwertsteuerschlüssel +
                                        ";" + lSatzrow.decMehrwertsteuersatz.ToString("0.00") +
                                        ";" + lSatzrow.strKontoHaben +
                                        ";" + lSatzrow.dtDatum.ToString("dd.MM.yyyy") +
                                        ";" + lBuchungstext +
                                        ";" + (lBetragMWB * -1).ToString("0.00") +
                                        ";" + (lBetragMWB * -1).ToString("0.00") +
                                        Environment.NewLine;



                            line += FormatiereIdentifizierungsnummer(++i) +
                                        ";" + lSatzrow.strWährung +
                                        ";;;" + lSatzrow.strMehrwertsteuerkonto +
                                        ";" + lSatzrow.dtDatum.ToString("dd.MM.yyyy") +
                                        ";" + lBuchungstext +
                                        ";" + (lUmsatzMWB * -1).ToString("0.00") +
                                        ";" + (lUmsatzMWB * -1).ToString("0.00") +
                                        Environment.NewLine;


                        }
                        else
                        {
                            //MandantenwährungsKonto aber Fremdwährung
                            decimal lBetragMWB = lSatzrow.decBetrag;
                            decimal lUmsatzMWB = lSatzrow.decMehrwertsteuerbetrag;

                            // Net and tax are converted and rounded separately; the first amount
                            // column stays unconverted in both lines.
                            decimal lBetragFremd = Functions.RundeAufFünfRappen(lBetragMWB * lSatzrow.tInvoicesRow.decCurFactor);
                            decimal lUmsatzFremd = Functions.RundeAufFünfRappen(lSatzrow.decMehrwertsteuerbetrag * lSatzrow.tInvoicesRow.decCurFactor);

                            line = FormatiereIdentifizierungsnummer(++i) +
                                ";" + lSatzrow.strWährung +
                                ";" + lSatzrow.strMehrwertsteuerschlüssel +
                                ";" + lSatzrow.decMehrwertsteuersatz.ToString("0.00") +
                                ";" + lSatzrow.strKontoHaben +
                                ";" + lSatzrow.dtDatum.ToString("dd.MM.yyyy") +
                                ";" + lBuchungstext +
                                ";" + (lBetragMWB * -1).ToString("0.00") +
                                ";" + (lBetragFremd * -1).ToString("0.00") +
                                Environment.NewLine;


                            line += FormatiereIdentifizierungsnummer(++i) +
                                ";" + lSatzrow.strWährung +
                                ";;;" + lSatzrow.strMehrwertsteuerkonto +
                                ";" + lSatzrow.dtDatum.ToString("dd.MM.yyyy") +
                                ";" + lBuchungstext +
                                ";" + (lUmsatzMWB * -1).ToString("0.00") +
                                ";" + (lUmsatzFremd * -1).ToString("0.00") +
                                Environment.NewLine;

                        }
                        // Writes one or two lines per booking row, depending on the branch taken
                        // above.
                        lDatei.Write(line);
                    }
                }
            }
            foreach (DsFakturenZahlungen.tPaymentsRow lZahlungsrow in pBuchungssätze.tPayments)
            {
                // Lines of one payment are collected and written in a single call; the counter
                // starts at -1 so the first ++i yields 0000.
                string lZeilen = string.Empty;
                int i = -1;
                if (lZahlungsrow._bExport == true)
                {
                    foreach (DsFakturenZahlungen.tBuchungssätzeRow lSatzrow in lZahlungsrow.GettBuchungssätzeRows())
                    {
                        string lBuchungstext = lSatzrow.strBuchungstext;
                        if (lBuchungstext.Length > 40) lBuchungstext = lBuchungstext.Substring(0, 40);
                        // Whether the currency is foreign is decided by the paid invoice's
                        // currency, and that invoice's decCurFactor converts the second amount
                        // column.
                        decimal lNormal = lSatzrow.decBetrag;
                        decimal lNormalMWB;



                        //Mandantenwährung vs div. Fremdwährung
                        if (lSatzrow.tPaymentsRow.tInvoicesRow.lCurrencyID == lWährungIDfix)
                        {
                            //Mandantenwährung
                            lNormalMWB = lNormal;
                        }
                        else
                        {
                            //Fremdwährung
                            lNormalMWB = Functions.RundeAufFünfRappen(lNormal * lZahlungsrow.tInvoicesRow.decCurFactor);
                        }


                        lZeilen += FormatiereIdentifizierungsnummer(++i) +
                            ";" + lSatzrow.strWährung +
                            ";;;" + lSatzrow.strKontoSoll +
                            ";" + lSatzrow.dtDatum.ToString("dd.MM.yyyy") +
                            ";Zahlung " + lBuchungstext +
                            ";" + lNormal.ToString("0.00") +
                            ";" + lNormalMWB.ToString("0.00") +
                            Environment.NewLine;

                        lZeilen += FormatiereIdentifizierungsnummer(++i) +
                            ";" + lSatzrow.strWährung +
                            ";;;" + lSatzrow.strKontoHaben +
                            ";" + lSatzrow.dtDatum.ToString("dd.MM.yyyy") +
                            ";Zahlung " + lBuchungstext +
                            ";" + (lNormal * -1).ToString("0.00") +
                            ";" + (lNormalMWB * -1).ToString("0.00") +
                            Environment.NewLine;

                    }
                    lDatei.Write(lZeilen);
                }
            }
            // Closing flushes the buffered text to the file.
            lDatei.Close();
        }

        #endregion
        #region private Methoden

        private string FormatiereIdentifizierungsnummer(int pIdentifizierungsnummer)
        {
            // Pads to four digits, so 7 becomes 0007; values above 9999 keep all their digits.
            return string.Format("{0:0000}", pIdentifizierungsnummer);
        }
        #endregion
    }
}
