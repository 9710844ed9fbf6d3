/*
 * Writes booking records to a semicolon-separated text file with a header row, where each row
 * carries the currency, tax code and rate, account, date, text, and two amount columns. Verbuche
 * first groups the invoice records by invoice: each group gets a debit line for the gross total,
 * then credit lines for net revenue and VAT. It then groups the payment records by payment and
 * writes a debit line with offsetting credit lines. Each group is built in memory and written only
 * when complete; a failure resets the log counters, logs the invoice or payment, and rethrows.
 * SetzeBelegNr stamps the configured voucher number onto the records, and BeendeExport advances
 * that stored number by the configured step.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Die Klasse FIBUExportAnbieterProfitexCSV ist der Anbieter für einen Export in eine Profitex-csv-Datei
    /// (Semikolon getrennt, mit Kopfzeile, ANSI): je Rechnung eine Kopfzeile 0000 auf das Debitorenkonto
    /// und je Buchungssatz eine Ertragszeile (mit MWST-Schlüssel und -Satz) und eine MWST-Zeile; je Zahlung
    /// eine Soll- und eine Habenzeile. Beträge in Rechnungswährung (FWBetrag) und in Stammwährung (Betrag).
    /// </summary>
    internal class FIBUExportAnbieterProfitexCSV : IFIBUExportAnbieter, IVerbuchung
    {
        /// <summary>
        /// Column order must match the format string in BildeZeile.
        /// </summary>
        private const string cKopfzeile = "Ident;Waehrung;Steuer;Steuersatz;Bukto;Datum;InfoText;FWBetrag;Betrag";
        /// <summary>
        /// BildeZeile cuts texts to this many characters after cleaning them.
        /// </summary>
        private const int cMaximaleTextlänge = 40;

        private IKontext mKontext;
        private FIBUExportKonfigurationProfitexCSV mKonfiguration;
        /// <summary>
        /// Opened by Verbuche and closed at its end; RäumeAuf closes it if an exception left it
        /// open.
        /// </summary>
        private StreamWriter mDatenÜbermittler;
        /// <summary>
        /// Collects counters and messages for the run and is exposed through VerbuchungsProtokoll.
        /// </summary>
        private FIBUVerbuchungProtokoll mVerbuchungsProtokoll;

        public FIBUExportAnbieterProfitexCSV(IKontext pKontext, String pXMLKonfiguration)
        {
            this.mKontext = pKontext;
            this.mVerbuchungsProtokoll = new FIBUVerbuchungProtokoll();
            // An empty or whitespace-only XML string yields a configuration with default values.
            this.mKonfiguration = FIBUExportKonfigurationProfitexCSV.Lesen(pXMLKonfiguration);
        }

        public String MeldungVorExport => this.mKonfiguration.BildeMeldungVorExport(this.Format);

        /// <summary>
        /// This exporter never produces a pre-export warning.
        /// </summary>
        public String LiefereWarnmeldungVorExport(List<FIBUBuchungssatz> pBuchungssätze) => null;

        public String BildeBuchungstext(TInvoice pRechnung)
        {
            // Example: prefix "@", customer "Kunde A", invoice 17 gives "@Kunde A, Re 17".
            return string.Format("{0}{1}, Re {2}", this.Konfiguration.BuchungstextPräfix, pRechnung.Kunde.KundenName, pRechnung.LInvoiceNo);
        }

        public String BildeBuchungstext(TPayment pZahlung)
        {
            // Same pattern with a "Z" marker, e.g. "@Kunde A, Z Re 17", taken from the invoice the
            // payment belongs to.
            return string.Format("{0}{1}, Z Re {2}", this.Konfiguration.BuchungstextPräfix, pZahlung.TInvoice.Kunde.KundenName, pZahlung.TInvoice.LInvoiceNo);
        }

        public FIBUExportFormat.Konstanten Format => FIBUExportFormat.Konstanten.ProfitexCSV;

        public Boolean IstDebitorenschnittstelle => false;

        public Boolean WerdenAdressenAbgeglichen => false;

        /// <summary>
        /// The setter casts, so assigning any other configuration type throws InvalidCastException.
        /// </summary>
        public IFIBUExportKonfiguration Konfiguration { get => this.mKonfiguration; set => this.mKonfiguration = (FIBUExportKonfigurationProfitexCSV)value; }

        /// <summary>
        /// No format-specific rules are checked.
        /// </summary>
        public void PrüfeRegeln(List<FIBUBuchungssatz> pBuchungssätze)
        {
        }

        public void Initialisiere()
        {
            try
            {
                FIBUExportHilfsfunktionen.BenenneDateiUm(mKonfiguration.Ziel);
            }
            catch (Exception iObj)
            {
                // Any failure while preparing the target file is wrapped as an Initialisieren
                // error.
                throw new BuchhaltungException(BuchhaltungException.ExDetail.Initialisieren, iObj);
            }
        }

        /// <summary>
        /// Leaves the list unchanged, so invoices with amount 0 are exported as well.
        /// </summary>
        public void EntferneRechnungenMitBetrag0(ref List<FIBUBuchungssatz> pBuchungssätze)
        {
        }

        public void SetzeBelegNr(List<FIBUBuchungssatz> pBuchungssätze)
        {
            try
            {
                // With no configured BelegNr, nothing is assigned and nothing is logged.
                if (mKonfiguration.BelegNr != null)
                {
                    FIBUExportHilfsfunktionen.SetzeBelegNr(pBuchungssätze, (int)mKonfiguration.BelegNr);
                    this.mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBUExportBelegNrZuweisung, mKonfiguration.BelegNr), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
                }
            }
            catch (Exception iObj)
            {
                throw new BuchhaltungException(BuchhaltungException.ExDetail.FehlerBeiZuweisungNeueBelegNr, iObj);
            }
        }

        public void BeendeExport()
        {
            // Both values must be set; e.g. BelegNr 100 with step 5 stores 105 in the
            // configuration.
            if (this.mKonfiguration.BelegNrVerändernUm != null && this.mKonfiguration.BelegNr != null)
            {
                mKonfiguration.BelegNr = mKonfiguration.BelegNr + mKonfiguration.BelegNrVerändernUm;
                this.mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBUExportNeueBelegNr, this.mKonfiguration.BelegNr), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
            }
        }

        public void RäumeAuf()
        {
            try
            {
                // Null when Verbuche never ran.
                if (mDatenÜbermittler != null)
                {
                    // Errors while closing are swallowed, so cleanup itself never throws.
                    mDatenÜbermittler.Close();
                }
            }
            catch (Exception)
            {
            }
        }

        public FIBUVerbuchungProtokoll VerbuchungsProtokoll => mVerbuchungsProtokoll;

        /// <summary>
        /// Überträgt die Buchungssätze in die Datei: zuerst alle Rechnungen, dann alle Zahlungen.
        /// </summary>
        /// <param name="pBuchungssätze">Die Buchungssätze.</param>
        public void Verbuche(List<FIBUBuchungssatz> pBuchungssätze)
        {
            // The second argument false overwrites an existing file instead of appending.
            this.mDatenÜbermittler = new StreamWriter(this.mKonfiguration.Ziel, false, Encoding.Default);
            this.mDatenÜbermittler.Write(cKopfzeile + Environment.NewLine);

            // Null when the settings or base currency are missing; then no invoice counts as
            // foreign and both amount columns are equal.
            int? lStammwährungID = mKontext.SystemEinstellungen?.Stammwährung?.ID;

            // Rechnungen: Kopfzeile 0000 auf das Debitorenkonto, danach die Erträge und die MWST als Gutschriften.
            foreach (var lRechnungssätze in pBuchungssätze.Where(x => !x.GehörtZuZahlung).GroupBy(x => x.Rechnung))
            {
                TInvoice lRechnung = lRechnungssätze.Key;
                try
                {
                    // Foreign only when the base currency is known, the invoice has a currency,
                    // and their IDs differ.
                    bool lFremdwährung = lStammwährungID.HasValue && lRechnung.TMasterCurrency != null && lRechnung.TMasterCurrency.ID != lStammwährungID.Value;
                    // A missing rate is treated as 1.
                    decimal lFaktor = lRechnung.DecCurFactor ?? 1m;
                    var lZeilen = new StringBuilder();
                    // Numbering restarts for each invoice: the header line is 0000, the following
                    // lines are 0001, 0002, and so on.
                    int lIdent = 0;

                    // Example: two records with gross 100 and 50 give 150.00 on the header line.
                    decimal lBrutto = lRechnungssätze.Sum(x => x.BetragBrutto);
                    FIBUBuchungssatz lErster = lRechnungssätze.First();
                    // Currency and debit account come from the first record only, and the tax
                    // columns stay empty; a missing customer gives the text "Kunde: ".
                    lZeilen.Append(BildeZeile(lIdent, lErster.Währungssymbol, null, null, lErster.KontonummerSoll, lRechnung.DtInvoiceDate,
                        "Kunde: " + lRechnung.Kunde?.KundenName, lBrutto, Umrechnen(lBrutto, lFremdwährung, lFaktor)));

                    foreach (FIBUBuchungssatz lBuchungssatz in lRechnungssätze)
                    {
                        // A record without a VAT rate yields one credit line for its net amount; a
                        // record with a rate yields two lines.
                        if (!lBuchungssatz.MWSTProzentsatz.HasValue)
                        {
                            lZeilen.Append(BildeZeile(++lIdent, lBuchungssatz.Währungssymbol, null, null, lBuchungssatz.KontonummerHaben, lBuchungssatz.Datum,
                                lBuchungssatz.Buchungstext, -lBuchungssatz.BetragNetto, -Umrechnen(lBuchungssatz.BetragNetto, lFremdwährung, lFaktor)));
                        }
                        else
                        {
                            decimal lMWST = lBuchungssatz.MWSTBetrag ?? 0m;
                            // The tax code and rate go only on the revenue line; the negated
                            // amounts mark credits.
                            lZeilen.Append(BildeZeile(++lIdent, lBuchungssatz.Währungssymbol, lBuchungssatz.MWSTFibuCode, lBuchungssatz.MWSTProzentsatz, lBuchungssatz.KontonummerHaben, lBuchungssatz.Datum,
                                lBuchungssatz.Buchungstext, -lBuchungssatz.BetragNetto, -Umrechnen(lBuchungssatz.BetragNetto, lFremdwährung, lFaktor)));
                            // Example: net 100 with VAT 8.10 gives -100.00 and -8.10; when gross
                            // equals net plus VAT, these offset the header's 108.10.
                            lZeilen.Append(BildeZeile(++lIdent, lBuchungssatz.Währungssymbol, null, null, lBuchungssatz.MWSTKontonummer, lBuchungssatz.Datum,
                                lBuchungssatz.Buchungstext, -lMWST, -Umrechnen(lMWST, lFremdwährung, lFaktor)));
                        }
                    }

                    // Written only after every line is built, so a failing invoice leaves none of
                    // its lines in the file.
                    this.mDatenÜbermittler.Write(lZeilen.ToString());
                    this.mVerbuchungsProtokoll.ErhöheRechnungenZähler();
                }
                catch (Exception iObj)
                {
                    // The rethrow stops the whole export; the still-open writer is left for
                    // RäumeAuf.
                    this.mVerbuchungsProtokoll.SetzeZählerZurück();
                    this.mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogBelegFehlerRechnung, lRechnung.LInvoiceNo, Environment.NewLine, iObj.Message), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                    throw;
                }
            }

            // Zahlungen: je Buchungssatz eine Sollzeile und eine Habenzeile mit umgekehrtem Vorzeichen.
            foreach (var lZahlungssätze in pBuchungssätze.Where(x => x.GehörtZuZahlung).GroupBy(x => x.Zahlung))
            {
                // Read outside the try so the catch can report the payment number.
                FIBUBuchungssatz lErster = lZahlungssätze.First();
                try
                {
                    // Currency and rate come from the paid invoice, not from the payment.
                    TInvoice lRechnung = lErster.Rechnung;
                    bool lFremdwährung = lStammwährungID.HasValue && lRechnung.TMasterCurrency != null && lRechnung.TMasterCurrency.ID != lStammwährungID.Value;
                    decimal lFaktor = lRechnung.DecCurFactor ?? 1m;
                    var lZeilen = new StringBuilder();
                    // Starts at -1 so the first increment gives 0000; numbering continues across
                    // all records of the payment.
                    int lIdent = -1;

                    foreach (FIBUBuchungssatz lBuchungssatz in lZahlungssätze)
                    {
                        // The prefix counts toward the 40-character limit, so long texts lose
                        // their end.
                        string lText = "Zahlung " + lBuchungssatz.Buchungstext;
                        decimal lBrutto = lBuchungssatz.BetragBrutto;
                        lZeilen.Append(BildeZeile(++lIdent, lBuchungssatz.Währungssymbol, null, null, lBuchungssatz.KontonummerSoll, lBuchungssatz.Datum,
                            lText, lBrutto, Umrechnen(lBrutto, lFremdwährung, lFaktor)));

                        // Ein mit der Rechnung verdichteter Satz (vereinnahmte MWST) bucht Ertrag und MWST getrennt.
                        if (lBuchungssatz.MWSTProzentsatz.HasValue)
                        {
                            // A missing VAT amount is written as 0.00.
                            decimal lMWST = lBuchungssatz.MWSTBetrag ?? 0m;
                            lZeilen.Append(BildeZeile(++lIdent, lBuchungssatz.Währungssymbol, lBuchungssatz.MWSTFibuCode, lBuchungssatz.MWSTProzentsatz, lBuchungssatz.KontonummerHaben, lBuchungssatz.Datum,
                                lText, -lBuchungssatz.BetragNetto, -Umrechnen(lBuchungssatz.BetragNetto, lFremdwährung, lFaktor)));
                            lZeilen.Append(BildeZeile(++lIdent, lBuchungssatz.Währungssymbol, null, null, lBuchungssatz.MWSTKontonummer, lBuchungssatz.Datum,
                                lText, -lMWST, -Umrechnen(lMWST, lFremdwährung, lFaktor)));
                        }
                        else
                        {
                            // The credit equals the debit gross, so the pair nets to zero.
                            lZeilen.Append(BildeZeile(++lIdent, lBuchungssatz.Währungssymbol, null, null, lBuchungssatz.KontonummerHaben, lBuchungssatz.Datum,
                                lText, -lBrutto, -Umrechnen(lBrutto, lFremdwährung, lFaktor)));
                        }
                    }

                    this.mDatenÜbermittler.Write(lZeilen.ToString());
                    this.mVerbuchungsProtokoll.ErhöheZahlungenZähler();
                    // A payment that carries combined invoice records also counts as an invoice in
                    // the log.
                    if (lZahlungssätze.Any(x => x.WurdeVerdichtet))
                    {
                        this.mVerbuchungsProtokoll.ErhöheRechnungenZähler();
                    }
                }
                catch (Exception iObj)
                {
                    this.mVerbuchungsProtokoll.SetzeZählerZurück();
                    this.mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogBelegFehlerZahlung, lErster.ZahlungsNr, Environment.NewLine, iObj.Message), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                    throw;
                }
            }

            try
            {
                // Close flushes the buffered data; the success message below is logged only if it
                // succeeds.
                this.mDatenÜbermittler.Close();
            }
            catch (Exception iObj)
            {
                mVerbuchungsProtokoll.FügeEintragHinzu(string.Format("Fehler beim Schliessen der Datei:{0}{1}", Environment.NewLine, iObj.Message), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                throw;
            }

            this.mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogExportErfolgreich, mKonfiguration.Ziel), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
        }

        /// <summary>
        /// Betrag in Stammwährung: bei Fremdwährung mit dem Kurs der Rechnung umgerechnet und auf 5 Rappen gerundet.
        /// </summary>
        private static decimal Umrechnen(decimal pBetrag, bool pFremdwährung, decimal pFaktor)
        {
            // Amounts in the base currency pass through unrounded.
            if (!pFremdwährung)
            {
                return pBetrag;
            }
            // The amount is multiplied by the invoice rate before rounding, e.g. 100 × 1.08 =
            // 108.00.
            return new Rundungsart(Rundungsart.Konstanten.Mathematisch0_05).Runde(pBetrag * pFaktor);
        }

        /// <summary>
        /// Eine Zeile: Ident (4-stellig);Währung;Steuer;Steuersatz;Konto;Datum;Text (max. 40 Zeichen);FWBetrag;Betrag.
        /// </summary>
        private static string BildeZeile(int pIdent, string pWährung, string pSteuer, decimal? pSteuersatz, string pKonto, DateTime pDatum, string pText, decimal pFWBetrag, decimal pBetrag)
        {
            // Only Environment.NewLine sequences are replaced; replacing semicolons with commas
            // keeps the column count fixed.
            string lText = (pText ?? string.Empty).Replace(Environment.NewLine, " ").Replace(";", ",");
            if (lText.Length > cMaximaleTextlänge)
            {
                // Example: a 55-character text keeps its first 40 characters.
                lText = lText.Substring(0, cMaximaleTextlänge);
            }

            // {0:0000} pads 3 to "0003"; null currency, tax or account values render as empty
            // fields.
            return string.Format("{0:0000};{1};{2};{3};{4};{5};{6};{7};{8}",
                pIdent,
                pWährung,
                pSteuer,
                pSteuersatz.HasValue ? pSteuersatz.Value.ToString("0.00", CultureInfo.InvariantCulture) : string.Empty,
                pKonto,
                pDatum.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture),
                lText,
                pFWBetrag.ToString("0.00", CultureInfo.InvariantCulture),
                pBetrag.ToString("0.00", CultureInfo.InvariantCulture)) + Environment.NewLine;
        }
    }

    public class FIBUExportKonfigurationProfitexCSV : FIBUExportKonfigurationDateiExport, IFIBUExportKonfiguration
    {
        public FIBUExportKonfigurationProfitexCSV()
        {
            // Default target: ProfitexFibu.csv in the user's Personal folder.
            this.mDateinameZiel = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "ProfitexFibu.csv");
        }

        public new static FIBUExportKonfigurationProfitexCSV Lesen(String pXMLKonfiguration)
        {
            // A configuration that was never saved loads as defaults instead of failing.
            if (String.IsNullOrWhiteSpace(pXMLKonfiguration))
            {
                return new FIBUExportKonfigurationProfitexCSV();
            }

            return pXMLKonfiguration.DeSerialisiere<FIBUExportKonfigurationProfitexCSV>();
        }
    }
}
