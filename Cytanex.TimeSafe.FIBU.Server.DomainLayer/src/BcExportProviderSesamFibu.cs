/*
 * Writes booking records to a TAF-format text file at the configured target. ExportiereDaten takes
 * the local currency from the settings row, then turns each row of tBuchungssätze into one record
 * whose shape depends on three checks: payment or invoice, with or without a VAT rate, and local
 * or foreign invoice currency. Foreign amounts are converted with the invoice's currency factor
 * and rounded, and both the converted and the original value are written. The configuration is
 * loaded when the provider is created and can be replaced through Konfiguration.
 */
namespace Cytanex.TimeSafe.FIBU.Server.DomainLayer.BusinessComponents
{
    using System;
    using System.IO;
    using Cytanex.TimeSafe.FIBU.Common;
    using Cytanex.TimeSafe.FIBU.Common.DataSets;
    using Cytanex.TimeSafe.FIBU.Common.Interfaces;
    using Cytanex.TimeSafe.FIBU.Server.DomainLayer.Facades;

    class BcExportProviderSesamFibu : IExportProvider
    {
        private ExportKonfigurationSesamFibu mKonfiguration;
        /// <summary>
        /// Header written once at the top of the file; as a field initializer, its date is taken
        /// when the provider is constructed, not when ExportiereDaten runs.
        /// </summary>
        private string mFileKopf = "//Exportiert am: " + DateTime.Now.ToShortDateString() + Environment.NewLine
            + "/*--------------------------------------------------------------------------------------*/" + Environment.NewLine;

        public BcExportProviderSesamFibu()
        {
            // Loads the stored configuration, so a new provider starts with the saved target path.
            mKonfiguration = ExportKonfigurationSesamFibu.Lesen(); 
        }

        #region IExportProvider Members

        public string Bezeichnung
        {
            get
            {
                return "Sesam Fibu TAF-Format";
            }
        }


        public Common.Interfaces.IExportKonfiguration Konfiguration
        {
            get 
            { 
                return mKonfiguration; 
            }
            
            set 
            { 
                // Only an ExportKonfigurationSesamFibu is accepted; any other IExportKonfiguration
                // makes the cast throw InvalidCastException.
                mKonfiguration = (ExportKonfigurationSesamFibu)value; 
            }
        }


        public void ExportiereDaten(DsFakturenZahlungen pBuchungssätze, DsStammdaten pStammdaten)
        {
            // The argument false makes the writer overwrite an existing file instead of appending
            // to it.
            StreamWriter lStreamWriter = new StreamWriter(FacExport.ExportDateiNameSetzen(mKonfiguration.Ziel, mKonfiguration.Ziel), false);
            // ID of the local currency from the settings; each invoice's currency is compared with
            // it to choose between local and foreign-currency records.
            int lLokaleWährung = pStammdaten.tSettings.FindBylSettingID((int)Konstanten.EinstellungsIDs.StammWährungsID).lValue;
            string lLokaleWährungISO = pStammdaten.tMasterCurrencies.FindBylMasterCurrencyID(lLokaleWährung).strCurrency;
            lStreamWriter.Write(mFileKopf);

            foreach (DsFakturenZahlungen.tBuchungssätzeRow lRow in pBuchungssätze.tBuchungssätze.Rows)
            {
                // Embedded quotes are doubled and the text is wrapped in quotes, e.g. Offerte "A"
                // becomes "Offerte ""A""". The row itself is changed, so running the export twice
                // on the same DataSet quotes the text again.
                lRow.strBuchungstext = lRow.strBuchungstext.Replace("\"", "\"\"");
                lRow.strBuchungstext = "\"" + lRow.strBuchungstext + "\"";

                string lDatei = string.Empty;
                // Rows without a payment ID are invoice bookings; the else branch handles
                // payments.
                if (lRow.IslPaymentIDNull())
                {
                    if (lRow.IsdecMehrwertsteuersatzNull())
                    {
                        if (lRow.tInvoicesRow.lCurrencyID == lLokaleWährung)
                        {
                            // Each record is a Blg header with the date as dd.MM.yyyy and one Bk
                            // line per account: Type=0 carries the Soll account with the Haben
                            // account as CAcc, and Type=1 the reverse. Amounts use the current
                            // culture's decimal separator.
                            lDatei = "/*Rechung ohne MWST*/" + Environment.NewLine +
                                "{Blg Date=" + lRow.dtDatum.ToString("dd.MM.yyyy") + " Orig=3 MType=1" + Environment.NewLine +
                                "{Bk AccId=" + lRow.strKontoSoll + " Type=0 CAcc=" + lRow.strKontoHaben + " ValNt=" + lRow.decBetrag.ToString("0.00") + " Text=" + lRow.strBuchungstext + "}" + Environment.NewLine +
                                "{Bk AccId=" + lRow.strKontoHaben + " Type=1 CAcc=" + lRow.strKontoSoll + " ValNt=" + lRow.decBetrag.ToString("0.00") + " Text=" + lRow.strBuchungstext + "}}" + Environment.NewLine;
                        }
                        else
                        {
                            decimal lBetrag = lRow.decBetrag;
                            // The foreign amount times the invoice's currency factor, rounded;
                            // e.g. 200.00 × 0.95 = 190.00 goes to ValNt, while the original 200.00
                            // goes to ValFW.
                            decimal lBetragLandeswährung = Functions.RundeAufFünfRappen(lBetrag * lRow.tInvoicesRow.decCurFactor);

                            lDatei = "/*Rechnung ohne MWST FW*/" + Environment.NewLine +
                                "{Blg Date=" + lRow.dtDatum.ToString("dd.MM.yyyy") + " Orig=3 MType=1" + Environment.NewLine +
                                "{Bk AccId=" + lRow.strKontoSoll + " Type=0 CAcc=" + lRow.strKontoHaben + " ValNt=" + lBetragLandeswährung.ToString("0.00")
                                    + " ValFW=" + lBetrag.ToString("0.00") + " Text=" + lRow.strBuchungstext + "}" + Environment.NewLine +

                                "{Bk AccId=" + lRow.strKontoHaben + " Type=1 CAcc=" + lRow.strKontoSoll + " ValNt=" + lBetragLandeswährung.ToString("0.00")
                                    + " ValFW=" + lBetrag.ToString("0.00") + " Text=" + lRow.strBuchungstext + "}}" + Environment.NewLine;
                        }
                    }
                    else
                    {
                        if (lRow.tInvoicesRow.lCurrencyID == lLokaleWährung)
                        {
                            // Gross is net plus VAT, e.g. 100.00 + 7.70 = 107.70 on the Soll line.
                            // The revenue line carries the net with the tax key, and the third
                            // line books the VAT amount to the tax account with BType=2.
                            decimal lBetrag = lRow.decBetrag + lRow.decMehrwertsteuerbetrag;

                            lDatei = "/*Rechnung*/" + Environment.NewLine +
                                "{Blg Date=" + lRow.dtDatum.ToString("dd.MM.yyyy") + " Orig=3 MType=1" + Environment.NewLine +
                                "{Bk AccId=" + lRow.strKontoSoll + " Type=0 CAcc=" + lRow.strKontoHaben + " ValNt=" + lBetrag.ToString("0.00") + " Text=" + lRow.strBuchungstext + "}" + Environment.NewLine +
                                "{Bk AccId=" + lRow.strKontoHaben + " Type=1 CAcc=" + lRow.strKontoSoll + " TaxId=" + lRow.strMehrwertsteuerschlüssel + " ValNt=" + lRow.decBetrag.ToString("0.00") + " ValTx=" + lRow.decMehrwertsteuerbetrag.ToString() + " Text=" + lRow.strBuchungstext + "}" + Environment.NewLine +
                                "{Bk AccId=" + lRow.strMehrwertsteuerkonto + " Type=1 CAcc=" + lRow.strKontoSoll + " BType=2 ValNt=" + lRow.decMehrwertsteuerbetrag.ToString("0.00") + " ValTx=" + lRow.decBetrag.ToString("0.00") + " Text=" + lRow.strBuchungstext + "}}" + Environment.NewLine;
                        }
                        else
                        {
                            decimal lBetrag = lRow.decBetrag + lRow.decMehrwertsteuerbetrag;
                            // The gross is converted first and then split, so both parts are
                            // derived from the rounded converted gross.
                            decimal lBetragLandeswährung = Functions.RundeAufFünfRappen(lBetrag * lRow.tInvoicesRow.decCurFactor);
                            // Gross times 100 is divided by (rate + 100) and the result is then
                            // rounded to 5 Rappen.
                            decimal lMwstBetragLandeswährung = Functions.RundeAufFünfRappen(lBetragLandeswährung * 100 / (lRow.decMehrwertsteuersatz + 100));
                            // For a converted gross of 107.70 at rate 7.7, the previous value is
                            // 10770 / 107.7 = 100.00 and this one is 107.70 − 100.00 = 7.70. The
                            // revenue line writes them as ValNt and ValTx, and the tax-account
                            // line writes them the other way round.
                            decimal lNettoBetragLandeswährung = Functions.RundeAufFünfRappen(lBetragLandeswährung - lMwstBetragLandeswährung);

                            lDatei = "/*Rechnung FW*/" + Environment.NewLine +
                                "{Blg Date=" + lRow.dtDatum.ToString("dd.MM.yyyy") + " Orig=3 MType=1" + Environment.NewLine +
                                "{Bk AccId=" + lRow.strKontoSoll + " Type=0 CAcc=" + lRow.strKontoHaben + " ValNt=" + lBetragLandeswährung.ToString("0.00") + " ValFW=" + lBetrag.ToString("0.00") + " Text=" + lRow.strBuchungstext + "}" + Environment.NewLine +
                                "{Bk AccId=" + lRow.strKontoHaben + " Type=1 CAcc=" + lRow.strKontoSoll + " TaxId=" + lRow.strMehrwertsteuerschlüssel + " ValNt=" + lMwstBetragLandeswährung.ToString("0.00")
                                    + " ValTx=" + lNettoBetragLandeswährung.ToString("0.00") + " ValFW=" + lBetrag.ToString("0.00") + " Text=" + lRow.strBuchungstext + "}" + Environment.NewLine +
                                "{BK AccId=" + lRow.strMehrwertsteuerkonto + " Type=1 CAcc=" + lRow.strKontoSoll + " BType=2 ValNt=" + lNettoBetragLandeswährung.ToString("0.00")
                                    + " ValTx=" + lMwstBetragLandeswährung.ToString("0.00") + " ValFW=" + lBetrag.ToString("0.00") + " Text=" + lRow.strBuchungstext + "}}" + Environment.NewLine;
                        }
                    }
                }
                else
                {
                    // Payments are checked against the currency of the invoice they belong to;
                    // both Bk lines carry the same amount and a Text2 marking the payment.
                    if (lRow.tPaymentsRow.tInvoicesRow.lCurrencyID == lLokaleWährung)
                    {
                        lDatei = "/*Zahlung*/" + Environment.NewLine +
                        "{Blg Date=" + lRow.dtDatum.ToString("dd.MM.yyyy") + " Orig=3 MType=1" + Environment.NewLine +
                        "{Bk AccId=" + lRow.strKontoSoll + " Type=0 CAcc=" + lRow.strKontoHaben + " ValNt=" + lRow.decBetrag.ToString("0.00") + " Text=" + lRow.strBuchungstext + " Text2=+(Zahlung)}" + Environment.NewLine +
                        "{Bk AccId=" + lRow.strKontoHaben + " Type=1 CAcc=" + lRow.strKontoSoll + " ValNt=" + lRow.decBetrag.ToString("0.00") + " Text=" + lRow.strBuchungstext + " Text2=(Zahlung)}}" + Environment.NewLine;
                    }
                    else
                    {
                        // The payment amount is converted with the currency factor of the row's
                        // linked invoice and rounded like the invoice amounts.
                        decimal lBetragLandeswährung = Functions.RundeAufFünfRappen(lRow.decBetrag * lRow.tInvoicesRow.decCurFactor);

                        lDatei = "/*Zahlung FW*/" + Environment.NewLine +
                            "{Blg Date=" + lRow.dtDatum.ToString("dd.MM.yyyy") + " Orig=3 MType=1" + Environment.NewLine +
                            "{Bk AccId=" + lRow.strKontoSoll + " Type=0 CAcc=" + lRow.strKontoHaben + " ValNt=" + lBetragLandeswährung
                                + " ValFW=" + lRow.decBetrag.ToString("0.00") + " Text=" + lRow.strBuchungstext + " Text2=+(Zahlung)}" + Environment.NewLine +

                            "{Bk AccId=" + lRow.strKontoHaben + " Type=1 CAcc=" + lRow.strKontoSoll + " ValNt=" + lBetragLandeswährung
                                + " ValFW=" + lRow.decBetrag.ToString("0.00") + " Text=" + lRow.strBuchungstext + " Text2=(Zahlung)}}" + Environment.NewLine;
                    }
                }

                // Each record is written as soon as it is built, so the file follows the row order
                // of tBuchungssätze.
                lStreamWriter.Write(lDatei);
            }

            // Closing flushes the buffered text and releases the file.
            lStreamWriter.Close();
        }
        #endregion
    }
}
