/*
 * Writes invoice and payment postings into a plain text export file and keeps a protocol of
 * counts, notes and errors. Each posting becomes one {Blg ...} record holding several {Bk ...}
 * lines. The configuration is read from XML in the constructor, and a null or whitespace string
 * gives default values. PrüfeRegeln must succeed before Verbuche, which refuses to write
 * otherwise. SetzeBelegNr and BeendeExport assign and advance voucher numbers through the
 * configuration, and RäumeAuf closes the file writer if Verbuche left it open. Foreign-currency
 * amounts are converted to the base currency from the system settings, and VAT postings are split
 * into debit, revenue, optional cost-unit and tax lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Cytanex.TimeSafeLeistungserfassung.Common;
using System.IO;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
#pragma warning disable 1591
    internal class FIBUExportAnbieterSage50FibuTAF : IFIBUExportAnbieter, IVerbuchung
    {
        /// <summary>
        /// Replaced wholesale through the Konfiguration setter. BeendeExport changes its BelegNr in
        /// place, so anyone reading Konfiguration afterwards sees the advanced number.
        /// </summary>
        private FIBUExportKonfigurationSage50FibuTAF mKonfiguration;
        /// <summary>
        /// Supplies the base currency (SystemEinstellungen.Stammwährung), which decides for each
        /// posting whether a conversion happens, and is passed to the currency converter.
        /// </summary>
        private IKontext mKontext;
        /// <summary>
        /// Gate between PrüfeRegeln and Verbuche. It starts false, is reset at the start of every
        /// check and is set to true only when a check finds no violation.
        /// </summary>
        private bool mRegelnErfolgreichGeprüft;
        /// <summary>
        /// Opened by Verbuche. If a posting throws, it stays open, and RäumeAuf is then what closes
        /// it.
        /// </summary>
        private StreamWriter mDatenÜbermittler;

        /// <summary>
        /// Upper bound for the texts built by BildeBuchungstext; only the customer name is
        /// shortened to meet it.
        /// </summary>
        private const int mMAXIMALxLÄNGExBUCHUNGSTEXT = 60;

    
        /// <summary>
        /// One protocol per instance that every step appends to; Verbuche resets its counters when
        /// a posting fails.
        /// </summary>
        private FIBUVerbuchungProtokoll mVerbuchungsProtokoll;

        /// <summary>
        /// Evaluated when the instance is created, so the header shows the construction date in the
        /// current culture's short date format, not the moment Verbuche runs.
        /// </summary>
        private string mFileKopf = "//Exportiert am: " + DateTime.Now.ToShortDateString() + Environment.NewLine + 
                                   "/*--------------------------------------------------------------------------------------*/" + Environment.NewLine;

     
        public FIBUExportAnbieterSage50FibuTAF(IKontext pKontext, string pXMLKonfiguration)
        {
            mKontext = pKontext;
            mVerbuchungsProtokoll = new FIBUVerbuchungProtokoll();

            mKonfiguration = FIBUExportKonfigurationSage50FibuTAF.Lesen(pXMLKonfiguration);

            mRegelnErfolgreichGeprüft = false;
        }

        /// <summary>
        /// The message text comes from the configuration, which receives this exporter's fixed
        /// Format.
        /// </summary>
        public string MeldungVorExport { get => mKonfiguration.BildeMeldungVorExport(Format); }
        /// <summary>
        /// No postings are inspected; the result is null for every input.
        /// </summary>
        public string LiefereWarnmeldungVorExport(List<FIBUBuchungssatz> pBuchungssätze)
        {
            return null;
        }

        /// <summary>
        /// The customer name is escaped first and then shortened one character per pass until
        /// prefix, name, ", Re " and the invoice number fit into the limit together.
        /// </summary>
        public string BildeBuchungstext(TInvoice pRechnung)
        {
            string KundenName = ErsetzeSonderzeichenImKundenNamen(pRechnung.Kunde.KundenName);

            string mBuchungstext = string.Format("{0}{1}, Re {2}", Konfiguration.BuchungstextPräfix,
                                                                   KundenName,
                                                                   pRechnung.LInvoiceNo);

            // Example: a 5-character prefix, a 50-character name and invoice 12345 give 65
            // characters, and five passes cut the name to 45 and the text to 60. If the prefix and
            // invoice part alone exceed 60, the name runs empty and Substring gets length -1,
            // which throws ArgumentOutOfRangeException.
            while (mBuchungstext.Length > mMAXIMALxLÄNGExBUCHUNGSTEXT)
            {
                KundenName = KundenName.Substring(0, KundenName.Length - 1);
                mBuchungstext = string.Format("{0}{1}, Re {2}", Konfiguration.BuchungstextPräfix,
                                                                       KundenName,
                                                                       pRechnung.LInvoiceNo);
            }

            return mBuchungstext;
        }

        /// <summary>
        /// Uses the same shortening as the invoice overload, with ", Z Re " before the number of
        /// the invoice the payment belongs to. pZahlung.TInvoice and its Kunde must be set.
        /// </summary>
        public string BildeBuchungstext(TPayment pZahlung)
        {
            string KundenName = ErsetzeSonderzeichenImKundenNamen(pZahlung.TInvoice.Kunde.KundenName);

            string mBuchungstext = string.Format("{0}{1}, Z Re {2}", Konfiguration.BuchungstextPräfix,
                                                                          KundenName,
                                                                          pZahlung.TInvoice.LInvoiceNo);

            while (mBuchungstext.Length > mMAXIMALxLÄNGExBUCHUNGSTEXT)
            {
                KundenName = KundenName.Substring(0, KundenName.Length - 1);
                mBuchungstext = string.Format("{0}{1}, Z Re {2}", Konfiguration.BuchungstextPräfix,
                                                                      KundenName,
                                                                      pZahlung.TInvoice.LInvoiceNo);
            }

            return mBuchungstext;
        }

        /// <summary>
        /// Only the exact Environment.NewLine sequence becomes a space. A null name throws
        /// NullReferenceException at Replace.
        /// </summary>
        private string ErsetzeSonderzeichenImKundenNamen(string pKundenName)
        {   //Zeilenumbrüche und doppelte Textbegrenzer in Leerzeichen umwandeln bzw. durch 2x " ersetzen
            return pKundenName.Replace(Environment.NewLine, " ").Replace("\"", "\"\"");
        }

        /// <summary>
        /// These are constant answers: the format identifier never changes, and the exporter
        /// reports false for both the debtor interface and address matching.
        /// </summary>
        public FIBUExportFormat.Konstanten Format { get { return FIBUExportFormat.Konstanten.Sage50_Fibu_Text; } }
        public bool IstDebitorenschnittstelle { get { return false; } }
        public bool WerdenAdressenAbgeglichen { get { return false; } }
        /// <summary>
        /// The setter casts, so assigning any other IFIBUExportKonfiguration type throws
        /// InvalidCastException. A null value passes the cast, and later member accesses then fail.
        /// </summary>
        public IFIBUExportKonfiguration Konfiguration { get { return mKonfiguration; } set { mKonfiguration = (FIBUExportKonfigurationSage50FibuTAF)value; } }
 
        public FIBUVerbuchungProtokoll VerbuchungsProtokoll { get { return mVerbuchungsProtokoll; } }    

        /// <summary>
        /// Resets the flag first, so a failing check blocks Verbuche even after an earlier success.
        /// With KostenträgerBuchung off, every list passes, including an empty one.
        /// </summary>
        public void PrüfeRegeln(List<FIBUBuchungssatz> pBuchungssätze)
        {
            mRegelnErfolgreichGeprüft = false;

            bool mRegelnErfüllt = true;

            if(mKonfiguration.KostenträgerBuchung) //Prüfung ob die Kostenträgerbuchung eingestellt ist und alle Projekte Kostenträger haben
            {
                // Payments without VAT are excluded because they carry no cost-unit line;
                // Distinct keeps one log entry per project even when it has several postings.
                List<TProject> mProjekteOhneKostenträger = pBuchungssätze.Where(lBuchungssatz => lBuchungssatz.Projekt != null && lBuchungssatz.Projekt.TCostUnit == null && (lBuchungssatz.Zahlung == null || lBuchungssatz.MWSTSchlüssel != null)).Select(lBuchungssatz => lBuchungssatz.Projekt).Distinct().ToList();

                // Each project without a cost unit adds its own error entry. The loop does not
                // stop at the first one, so a single run reports all of them.
                foreach(TProject mProjekt in mProjekteOhneKostenträger)
                {
                    mRegelnErfüllt = false;

                    mVerbuchungsProtokoll.FügeEintragHinzu(string.Format("Für das Projekt '{0}' ist kein Kostenträger definiert!", mProjekt.NameInklusiveKundeOhneZeilenumbruch), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                }
            }

            // Thrown only after all entries are written, so the protocol already holds the
            // reasons.
            if(!mRegelnErfüllt)
                throw new BuchhaltungException(BuchhaltungException.ExDetail.ExportVerbuchungsRegelnNichtEingehalten);

            mRegelnErfolgreichGeprüft = true;
        }

        /// <summary>
        /// Passes the configured target path to FIBUExportHilfsfunktionen.BenenneDateiUm. Any
        /// exception is wrapped with ExDetail.Initialisieren and kept as the inner exception.
        /// </summary>
        public void Initialisiere()
        {
            try
            {
                FIBUExportHilfsfunktionen.BenenneDateiUm(mKonfiguration.Ziel);
            }
            catch (Exception mEx)
            {
                throw new BuchhaltungException(BuchhaltungException.ExDetail.Initialisieren, mEx);
            }
        }

        /// <summary>
        /// Leaves the list unchanged, so Verbuche writes postings with amount 0 like any other
        /// posting.
        /// </summary>
        public void EntferneRechnungenMitBetrag0(ref List<FIBUBuchungssatz> pBuchungssätze)
        {
        }

        /// <summary>
        /// Runs only when a start number is configured. With BelegNr null, the postings are left
        /// alone and nothing is logged. Failures from the helper or the log text are wrapped with
        /// ExDetail.ExportBelegNrZuweisen.
        /// </summary>
        public void SetzeBelegNr(List<FIBUBuchungssatz> pBuchungssätze)
        { 
            try
            {
                if (mKonfiguration.BelegNr != null)
                {
                    FIBUExportHilfsfunktionen.SetzeBelegNr(pBuchungssätze, mKonfiguration.BelegNr.Value);
                    mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Properties.Strings.FIBUExportBelegNrZuweisung, mKonfiguration.BelegNr), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
                }
            }
            catch (Exception mEx)
            {
                throw new BuchhaltungException(BuchhaltungException.ExDetail.ExportBelegNrZuweisen, mEx);
            }
        }
        /// <summary>
        /// Advances the stored start number by the configured step; for example, BelegNr 1000 and
        /// BelegNrVerändernUm 50 give 1050. If either value is null, nothing changes and nothing is
        /// logged.
        /// </summary>
        public void BeendeExport()
        {
            if (mKonfiguration.BelegNrVerändernUm != null && mKonfiguration.BelegNr != null)
            {
                mKonfiguration.BelegNr = mKonfiguration.BelegNr + mKonfiguration.BelegNrVerändernUm;
                mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Properties.Strings.FIBUExportNeueBelegNr, mKonfiguration.BelegNr), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
            }
        }

        /// <summary>
        /// Any exception from Close is swallowed, so cleanup never throws. A writer that Verbuche
        /// has already closed can be closed again with no effect.
        /// </summary>
        public void RäumeAuf()
        {
            try
            {
                if (mDatenÜbermittler != null)
                    mDatenÜbermittler.Close();
            }
            catch { }
        }

        /// <summary>
        /// Writes every posting, in list order, into a newly created or overwritten target file,
        /// then closes the file and logs success. It throws ExportVerbuchungsRegelnNichtGeprüft
        /// unless the most recent PrüfeRegeln call completed without violations.
        /// </summary>
        public void Verbuche(List<FIBUBuchungssatz> pBuchungssätze)
        {
            if (!mRegelnErfolgreichGeprüft)
            {
                throw new BuchhaltungException(BuchhaltungException.ExDetail.ExportVerbuchungsRegelnNichtGeprüft);
            }

            // Append is false, so an existing file is overwritten. The encoding is the ANSI code
            // page of the current thread's culture, so the same data can produce different bytes
            // under other cultures.
            mDatenÜbermittler = new StreamWriter(mKonfiguration.Ziel, false, Encoding.GetEncoding(System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo.ANSICodePage));

            mDatenÜbermittler.Write(mFileKopf);

           

            // One converter serves the whole run and targets the base currency. It is used only
            // for postings whose Währung differs from it.
            BcWährungsrechner mWRA = new BcWährungsrechner(mKontext, mKontext.SystemEinstellungen.Stammwährung);

            // Built from the full list before any posting is written. After each posting is
            // written, it is asked whether that posting counts in the protocol.
            BelegLogik mBLogik = new BelegLogik(pBuchungssätze);

            foreach (FIBUBuchungssatz mBuchungsSatz in pBuchungssätze)
            {
                try
                {
                    // Quotes inside the text are doubled and the whole text is wrapped in quotes.
                    // This changes the posting object itself, so the caller's list holds the
                    // quoted text afterwards.
                    mBuchungsSatz.Buchungstext = mBuchungsSatz.Buchungstext.Replace("\"", "\"\"");

                    mBuchungsSatz.Buchungstext = "\"" + mBuchungsSatz.Buchungstext + "\"";

                    string mBuchungstext = string.Empty;

                    // Zahlung null means an invoice, otherwise a payment. MWSTSchlüssel null means
                    // no VAT lines, and a Währung equal to the base currency means no conversion.
                    // Every branch writes one {Blg record, and its last {Bk line ends with }} to
                    // close both.
                    if (mBuchungsSatz.Zahlung == null)
                    {
                        if (mBuchungsSatz.MWSTSchlüssel == null)
                        {
                            if (mBuchungsSatz.Währung == mKontext.SystemEinstellungen.Stammwährung)
                            {
                                // Amounts formatted with "0.00" use the current culture's decimal
                                // separator. Here the gross Betrag goes on both account lines,
                                // while the optional cost-unit line uses BetragNetto.
                                mBuchungstext = "/*Rechung ohne MWST*/" + Environment.NewLine +
                                               "{Blg Date=" + mBuchungsSatz.Datum.ToString("dd.MM.yyyy") + " Orig=3 MType=1" + Environment.NewLine +

                                                   "{Bk AccId=" + mBuchungsSatz.KontonummerSoll + " Type=0 CAcc=" + mBuchungsSatz.KontonummerHaben + " ValNt=" + mBuchungsSatz.Betrag.ToString("0.00") + " Text=" + mBuchungsSatz.Buchungstext + "}" + Environment.NewLine;

                                if (mKonfiguration.MitKostenrechnung)
                                    mBuchungstext += "{Bk AccId=" + mBuchungsSatz.KostenträgerNr + " Type=1 CAcc=" + mBuchungsSatz.KontonummerHaben + " BType=1 ValNt=" + mBuchungsSatz.BetragNetto.ToString("0.00") + " Text=" + mBuchungsSatz.Buchungstext + "}" + Environment.NewLine;

                                mBuchungstext += "{Bk AccId=" + mBuchungsSatz.KontonummerHaben + " Type=1 CAcc=" + mBuchungsSatz.KontonummerSoll + " ValNt=" + mBuchungsSatz.Betrag.ToString("0.00") + " Text=" + mBuchungsSatz.Buchungstext + "}}" + Environment.NewLine;


                            }
                            else
                            {
                                // Betrag is converted into the base currency using the invoice and
                                // its rounding mode. ValNt then carries the converted amount and
                                // ValFW the original one. mBuchungsSatz.Rechnung must be non-null
                                // here.
                                decimal mBetragStammFW = mWRA.Umrechnen(mBuchungsSatz.Betrag, mBuchungsSatz.Währung, mBuchungsSatz.Rechnung, mBuchungsSatz.Rechnung.Rundungsart);

                                mBuchungstext = "/*Rechnung ohne MWST FW*/" + Environment.NewLine +
                                                "{Blg Date=" + mBuchungsSatz.Datum.ToString("dd.MM.yyyy") + " Orig=3 MType=1" + Environment.NewLine +

                                                    "{Bk AccId=" + mBuchungsSatz.KontonummerSoll + " Type=0 CAcc=" + mBuchungsSatz.KontonummerHaben + " ValNt=" + mBetragStammFW.ToString("0.00") + " ValFW=" + mBuchungsSatz.Betrag.ToString("0.00") + " Text=" + mBuchungsSatz.Buchungstext + "}" + Environment.NewLine;

                                // In this branch the cost-unit line carries the converted Betrag
                                // rather than a net amount.
                                if (mKonfiguration.MitKostenrechnung)
                                    mBuchungstext += "{Bk AccId=" + mBuchungsSatz.KostenträgerNr + " Type=1 CAcc=" + mBuchungsSatz.KontonummerHaben + " BType=1 ValNt=" + mBetragStammFW.ToString("0.00") + " ValFW=" + mBuchungsSatz.Betrag.ToString("0.00") + " Text=" + mBuchungsSatz.Buchungstext + "}" + Environment.NewLine;

                                mBuchungstext += "{Bk AccId=" + mBuchungsSatz.KontonummerHaben + " Type=1 CAcc=" + mBuchungsSatz.KontonummerSoll + " ValNt=" + mBetragStammFW.ToString("0.00") + " ValFW=" + mBuchungsSatz.Betrag.ToString("0.00") + " Text=" + mBuchungsSatz.Buchungstext + "}}" + Environment.NewLine;
                            }
                        }
                        else
                        {
                            if (mBuchungsSatz.Währung == mKontext.SystemEinstellungen.Stammwährung)
                            {
                                // Gross is rebuilt from net plus tax; for example, 100.00 + 7.70 =
                                // 107.70. MWSTBetrag must have a value whenever MWSTSchlüssel is
                                // set, or .Value throws InvalidOperationException.
                                decimal mBetragBrutto = mBuchungsSatz.BetragNetto + mBuchungsSatz.MWSTBetrag.Value;

                                mBuchungstext = "/*Rechnung*/" + Environment.NewLine +
                                                "{Blg Date=" + mBuchungsSatz.Datum.ToString("dd.MM.yyyy") + " Orig=3 MType=1" + Environment.NewLine +

                                                 "{Bk AccId=" + mBuchungsSatz.KontonummerSoll + " Type=0 CAcc=" + mBuchungsSatz.KontonummerHaben + " ValNt=" + mBetragBrutto.ToString("0.00") + " Text=" + mBuchungsSatz.Buchungstext + "}" + Environment.NewLine +
                                                 "{Bk AccId=" + mBuchungsSatz.KontonummerHaben + " Type=1 CAcc=" + mBuchungsSatz.KontonummerSoll + " TaxId=" + mBuchungsSatz.MWSTFibuCode + " ValNt=" + mBuchungsSatz.BetragNetto.ToString("0.00") + " ValTx=" + mBuchungsSatz.MWSTBetrag.Value.ToString() + " Text=" + mBuchungsSatz.Buchungstext + "}" + Environment.NewLine;

                                if (mKonfiguration.MitKostenrechnung)
                                    mBuchungstext += "{Bk AccId=" + mBuchungsSatz.KostenträgerNr + " Type=1 CAcc=" + mBuchungsSatz.KontonummerHaben + " BType=1 ValNt=" + mBuchungsSatz.BetragNetto.ToString("0.00") + " Text=" + mBuchungsSatz.Buchungstext + "}" + Environment.NewLine;

                                // On the tax line the two amounts swap roles: ValNt holds the tax
                                // and ValTx the net base. The revenue line above carries net in
                                // ValNt and tax in ValTx.
                                mBuchungstext += "{Bk AccId=" + mBuchungsSatz.MWSTKontonummer + " Type=1 CAcc=" + mBuchungsSatz.KontonummerSoll + " BType=2 ValNt=" + mBuchungsSatz.MWSTBetrag.Value.ToString("0.00") + " ValTx=" + mBuchungsSatz.BetragNetto.ToString("0.00") + " Text=" + mBuchungsSatz.Buchungstext + "}}" + Environment.NewLine;
                            }
                            else
                            {
                                decimal mBetragBruttoFW = mBuchungsSatz.BetragNetto + mBuchungsSatz.MWSTBetrag.Value;

                                // Only the gross amount is converted; net and tax in the base
                                // currency are then derived from it.
                                decimal mBetragBruttoStammFW = mWRA.Umrechnen(mBetragBruttoFW, mBuchungsSatz.Währung, mBuchungsSatz.Rechnung, mBuchungsSatz.Rechnung.Rundungsart);

                                // Net is recovered from the converted gross using the VAT rate and
                                // rounded with the invoice's rounding mode. Tax is the remainder,
                                // so both stay tied to the converted gross. Example: gross 215.40
                                // at a rate of 7.7 gives 215.40 * 100 / 107.7 = 200.00 net and
                                // 15.40 tax. MWSTProzentsatz must have a value.
                                decimal mBetragNettoStammFW = mBuchungsSatz.Rechnung.Rundungsart.Runde(mBetragBruttoStammFW * 100 / (mBuchungsSatz.MWSTProzentsatz.Value + 100));
                                decimal mBetragMWSTStammFW = mBuchungsSatz.Rechnung.Rundungsart.Runde(mBetragBruttoStammFW - mBetragNettoStammFW);

                                mBuchungstext = "/*Rechnung FW*/" + Environment.NewLine +
                                                "{Blg Date=" + mBuchungsSatz.Datum.ToString("dd.MM.yyyy") + " Orig=3 MType=1" + Environment.NewLine +

                                                 "{Bk AccId=" + mBuchungsSatz.KontonummerSoll + " Type=0 CAcc=" + mBuchungsSatz.KontonummerHaben + " ValNt=" + mBetragBruttoStammFW.ToString("0.00") + " ValFW=" + mBetragBruttoFW.ToString("0.00") + " Text=" + mBuchungsSatz.Buchungstext + "}" + Environment.NewLine +
                                                 "{Bk AccId=" + mBuchungsSatz.KontonummerHaben + " Type=1 CAcc=" + mBuchungsSatz.KontonummerSoll + " TaxId=" + mBuchungsSatz.MWSTFibuCode + " ValNt=" + mBetragNettoStammFW.ToString("0.00") + " ValTx=" + mBetragMWSTStammFW.ToString("0.00") + " ValFW=" + mBetragBruttoFW.ToString("0.00") + " Text=" + mBuchungsSatz.Buchungstext + "}" + Environment.NewLine;

                                // The cost-unit line carries the converted net in ValNt and the
                                // original net in ValFW.
                                if (mKonfiguration.MitKostenrechnung)
                                    mBuchungstext += "{Bk AccId=" + mBuchungsSatz.KostenträgerNr + " Type=1 CAcc=" + mBuchungsSatz.KontonummerHaben + " BType=1 ValNt=" + mBetragNettoStammFW.ToString("0.00") + " ValFW=" + mBuchungsSatz.BetragNetto.ToString("0.00") + " Text=" + mBuchungsSatz.Buchungstext + "}" + Environment.NewLine;

                                mBuchungstext += "{BK AccId=" + mBuchungsSatz.MWSTKontonummer + " Type=1 CAcc=" + mBuchungsSatz.KontonummerSoll + " BType=2 ValNt=" + mBetragMWSTStammFW.ToString("0.00") + " ValTx=" + mBetragNettoStammFW.ToString("0.00") + " ValFW=" + mBetragBruttoFW.ToString("0.00") + " Text=" + mBuchungsSatz.Buchungstext + "}}" + Environment.NewLine;
                            }
                        }
                    }
                    else
                    {
                        // Payments without VAT get no cost-unit line, which matches PrüfeRegeln
                        // skipping such postings.
                        if (mBuchungsSatz.MWSTSchlüssel == null)
                        {
                            if (mBuchungsSatz.Währung == mKontext.SystemEinstellungen.Stammwährung)
                            {
                                mBuchungstext = "/*Zahlung*/" + Environment.NewLine +
                                                "{Blg Date=" + mBuchungsSatz.Datum.ToString("dd.MM.yyyy") + " Orig=3 MType=1" + Environment.NewLine +

                                                "{Bk AccId=" + mBuchungsSatz.KontonummerSoll + " Type=0 CAcc=" + mBuchungsSatz.KontonummerHaben + " ValNt=" + mBuchungsSatz.Betrag.ToString("0.00") + " Text=" + mBuchungsSatz.Buchungstext + "}" + Environment.NewLine +
                                                "{Bk AccId=" + mBuchungsSatz.KontonummerHaben + " Type=1 CAcc=" + mBuchungsSatz.KontonummerSoll + " ValNt=" + mBuchungsSatz.Betrag.ToString("0.00") + " Text=" + mBuchungsSatz.Buchungstext + "}}"   +Environment.NewLine;
                            }
                            else
                            {
                                // Converted the same way as for invoices, through the posting's
                                // Rechnung and its rounding mode.
                                decimal mBetragStammFW = mWRA.Umrechnen(mBuchungsSatz.Betrag, mBuchungsSatz.Währung, mBuchungsSatz.Rechnung, mBuchungsSatz.Rechnung.Rundungsart);

                                mBuchungstext = "/*Zahlung FW*/" + Environment.NewLine +
                                                "{Blg Date=" + mBuchungsSatz.Datum.ToString("dd.MM.yyyy") + " Orig=3 MType=1" + Environment.NewLine +

                                                 "{Bk AccId=" + mBuchungsSatz.KontonummerSoll + " Type=0 CAcc=" + mBuchungsSatz.KontonummerHaben + " ValNt=" + mBetragStammFW.ToString() + " ValFW=" + mBuchungsSatz.Betrag.ToString("0.00") + " Text=" + mBuchungsSatz.Buchungstext + "}" + Environment.NewLine +
                                                 "{Bk AccId=" + mBuchungsSatz.KontonummerHaben + " Type=1 CAcc=" + mBuchungsSatz.KontonummerSoll + " ValNt=" + mBetragStammFW.ToString() + " ValFW=" + mBuchungsSatz.Betrag.ToString("0.00") + " Text=" + mBuchungsSatz.Buchungstext + "}}" + Environment.NewLine;
                            }
                        }
                        else
                        {
                            if (mBuchungsSatz.Währung == mKontext.SystemEinstellungen.Stammwährung)
                            {
                                decimal mBetragBruttoFW = mBuchungsSatz.BetragNetto + mBuchungsSatz.MWSTBetrag.Value;

                                mBuchungstext = "/*Zahlung*/" + Environment.NewLine +
                                                "{Blg Date=" + mBuchungsSatz.Datum.ToString("dd.MM.yyyy") + " Orig=3 MType=1" + Environment.NewLine +

                                                    "{Bk AccId=" + mBuchungsSatz.KontonummerSoll + " Type=0 CAcc=" + mBuchungsSatz.KontonummerHaben + " ValNt=" + mBetragBruttoFW.ToString("0.00") + " Text=" + mBuchungsSatz.Buchungstext + "}" + Environment.NewLine +
                                                    "{Bk AccId=" + mBuchungsSatz.KontonummerHaben + " Type=1 CAcc=" + mBuchungsSatz.KontonummerSoll + " TaxId=" + mBuchungsSatz.MWSTFibuCode + " ValNt=" + mBuchungsSatz.BetragNetto.ToString("0.00") + " ValTx=" + mBuchungsSatz.MWSTBetrag.Value.ToString() + " Text=" + mBuchungsSatz.Buchungstext + "}" + Environment.NewLine;

                                if(mKonfiguration.MitKostenrechnung)
                                    mBuchungstext += "{Bk AccId=" + mBuchungsSatz.KostenträgerNr + " Type=1 CAcc=" + mBuchungsSatz.KontonummerHaben + " BType=1 ValNt=" + mBuchungsSatz.BetragNetto.ToString("0.00") + " Text=" + mBuchungsSatz.Buchungstext + "}" + Environment.NewLine;

                                    // This line is not part of the if above, despite the
                                    // indentation. The tax line is always written and closes the
                                    // record with }}.
                                    mBuchungstext += "{Bk AccId=" + mBuchungsSatz.MWSTKontonummer + " Type=1 CAcc=" + mBuchungsSatz.KontonummerSoll + " BType=2 ValNt=" + mBuchungsSatz.MWSTBetrag.Value.ToString("0.00") + " ValTx=" + mBuchungsSatz.BetragNetto.ToString("0.00") + " Text=" + mBuchungsSatz.Buchungstext + "}}" + Environment.NewLine;
                            }
                            else
                            {
                                decimal mBetragBruttoFW = mBuchungsSatz.BetragNetto + mBuchungsSatz.MWSTBetrag.Value;

                                decimal mBetragBruttoStammFW = mWRA.Umrechnen(mBetragBruttoFW, mBuchungsSatz.Währung, mBuchungsSatz.Rechnung, mBuchungsSatz.Rechnung.Rundungsart);

                                // Net and tax are derived from the converted gross in the same way
                                // as for foreign-currency invoices.
                                decimal mBetragNettoStammFW = mBuchungsSatz.Rechnung.Rundungsart.Runde(mBetragBruttoStammFW * 100 / (mBuchungsSatz.MWSTProzentsatz.Value + 100));
                                decimal mBetragMWSTStammFW = mBuchungsSatz.Rechnung.Rundungsart.Runde(mBetragBruttoStammFW - mBetragNettoStammFW);
                            
                                mBuchungstext = "/*Zahlung FW*/" + Environment.NewLine +
                                                "{Blg Date=" + mBuchungsSatz.Datum.ToString("dd.MM.yyyy") + " Orig=3 MType=1" + Environment.NewLine +

                                                    "{Bk AccId=" + mBuchungsSatz.KontonummerSoll + " Type=0 CAcc=" + mBuchungsSatz.KontonummerHaben + " ValNt=" + mBetragBruttoStammFW.ToString("0.00") + " ValFW=" + mBetragBruttoFW.ToString("0.00") + " Text=" + mBuchungsSatz.Buchungstext + "}" + Environment.NewLine +
                                                    "{Bk AccId=" + mBuchungsSatz.KontonummerHaben + " Type=1 CAcc=" + mBuchungsSatz.KontonummerSoll + " TaxId=" + mBuchungsSatz.MWSTFibuCode + " ValNt=" + mBetragNettoStammFW.ToString("0.00") + " ValTx=" + mBetragMWSTStammFW.ToString("0.00") + " ValFW=" + mBetragBruttoFW.ToString("0.00") + " Text=" + mBuchungsSatz.Buchungstext + "}" + Environment.NewLine;

                                if (mKonfiguration.MitKostenrechnung)
                                    mBuchungstext += "{Bk AccId=" + mBuchungsSatz.KostenträgerNr + " Type=1 CAcc=" + mBuchungsSatz.KontonummerHaben + " BType=1 ValNt=" + mBetragNettoStammFW.ToString("0.00") + " ValFW=" + mBuchungsSatz.BetragNetto.ToString("0.00") + " Text=" + mBuchungsSatz.Buchungstext + "}" + Environment.NewLine;

                                    // This line also sits outside the if, so the closing tax line
                                    // is written whether or not cost accounting is on.
                                    mBuchungstext += "{BK AccId=" + mBuchungsSatz.MWSTKontonummer + " Type=1 CAcc=" + mBuchungsSatz.KontonummerSoll + " BType=2 ValNt=" + mBetragMWSTStammFW.ToString("0.00") + " ValTx=" + mBetragNettoStammFW.ToString("0.00") + " ValFW=" + mBetragBruttoFW.ToString("0.00") + " Text=" + mBuchungsSatz.Buchungstext + "}}" + Environment.NewLine;
                            }
                        }
                    }

                    // Each record goes to the writer as soon as it is built, so earlier records
                    // are already written when a later posting fails.
                    mDatenÜbermittler.Write(mBuchungstext);

                    // A payment posting raises the payment counter and, when WurdeVerdichtet is
                    // set, the invoice counter as well. Any other posting raises the invoice
                    // counter. Postings for which MussBelegGeschriebenWerden is false are written
                    // but not counted.
                    if (mBLogik.MussBelegGeschriebenWerden(mBuchungsSatz))
                    {  
                        if (mBuchungsSatz.GehörtZuZahlung)
                        {
                            mVerbuchungsProtokoll.ErhöheZahlungenZähler();

                            if(mBuchungsSatz.WurdeVerdichtet)
                                mVerbuchungsProtokoll.ErhöheRechnungenZähler();
                        }
                        else
                        {
                            mVerbuchungsProtokoll.ErhöheRechnungenZähler();
                        }
                    }
                }
                catch (Exception mEx)
                {
                    // Counters are reset, and the failing payment or invoice number is logged
                    // together with the message. The exception is then rethrown unchanged, and the
                    // writer stays open for RäumeAuf.
                    mVerbuchungsProtokoll.SetzeZählerZurück();
                    if (mBuchungsSatz.GehörtZuZahlung)
                        mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Properties.Strings.FIBULogBelegFehlerZahlung, mBuchungsSatz.ZahlungsNr, Environment.NewLine, mEx.Message), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                    else
                        mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Properties.Strings.FIBULogBelegFehlerRechnung, mBuchungsSatz.RechnungsNr, Environment.NewLine, mEx.Message), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);

                    throw;
                }
            }

            try
            {
                // Closing flushes the buffered records. A failure here is logged and rethrown, so
                // the success entry is added only after a successful close.
                mDatenÜbermittler.Close();
            }
            catch (Exception mEx)
            {
                mVerbuchungsProtokoll.FügeEintragHinzu(string.Format("Fehler beim Schliessen der Datei:{0}{1}", Environment.NewLine, mEx.Message), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                throw;
            }

            mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Properties.Strings.FIBULogExportErfolgreich, mKonfiguration.Ziel), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
        }

    }
#pragma warning restore 1591
}
