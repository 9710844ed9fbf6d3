/*
 * Writes ledger entries to a delimited text file, using the ANSI code page of the current thread's
 * culture, and records progress and errors in a booking log (FIBUVerbuchungProtokoll). The
 * settings come from XML, or from defaults when the XML is blank. Initialisiere passes the target
 * path to a helper before writing. SetzeBelegNr numbers the entries from the configured start
 * value. Verbuche writes one line per entry and counts invoices and payments in the log.
 * BeendeExport then advances the configured document number. Verbuche opens the writer that
 * RäumeAuf closes, and the log object collects entries across all of these calls.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Design;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using static Cytanex.TimeSafeLeistungserfassung.Common.Konstanten;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Die Klasse FIBUExportAnbieterTimeSafeCSV ist der Anbieter für einen Export in % csv-Datei.
    /// </summary>
    internal class FIBUExportAnbieterTimeSafeCSV : IFIBUExportAnbieter, IVerbuchung
    {
        private IKontext mKontext;
        private FIBUExportKonfigurationTimeSafeCSV mKonfiguration;
        /// <summary>
        /// Created only in Verbuche and closed either there or in RäumeAuf; it stays null until
        /// Verbuche runs.
        /// </summary>
        private StreamWriter mDatenÜbermittler;
        /// <summary>
        /// Gathers information and error entries plus invoice and payment counters over the whole
        /// export run.
        /// </summary>
        private FIBUVerbuchungProtokoll mVerbuchungsProtokoll;

        public FIBUExportAnbieterTimeSafeCSV(IKontext pKontext, String pXMLKonfiguration)
        {
            this.mKontext = pKontext;
            this.mVerbuchungsProtokoll = new FIBUVerbuchungProtokoll();
            this.mKonfiguration = FIBUExportKonfigurationTimeSafeCSV.Lesen(pXMLKonfiguration);
        }

        public String MeldungVorExport => this.mKonfiguration.BildeMeldungVorExport(this.Format);

        public String LiefereWarnmeldungVorExport(List<FIBUBuchungssatz> pBuchungssätze) => null;

        public String BildeBuchungstext(TInvoice pRechnung)
        {
            // The prefix is joined to the name without a separator. For example, prefix "AR " with
            // name "Muster AG" and invoice 42 gives "AR Muster AG, Re 42". Because the text always
            // contains ", ", BildeGültigenWertFürCSV later wraps it in quotes.
            var lKundenname = this.ErsetzeSonderzeichenImKundenNamen(pRechnung.Kunde.KundenName);
            return string.Format("{0}{1}, Re {2}", this.Konfiguration.BuchungstextPräfix, lKundenname, pRechnung.LInvoiceNo);
        }

        public String BildeBuchungstext(TPayment pZahlung)
        {
            var lKundenname = this.ErsetzeSonderzeichenImKundenNamen(pZahlung.TInvoice.Kunde.KundenName);
            // Same layout as the invoice text, with "Z Re" and the number of the invoice being
            // paid.
            return string.Format("{0}{1}, Z Re {2}", this.Konfiguration.BuchungstextPräfix, lKundenname, pZahlung.TInvoice.LInvoiceNo);
        }

        private String ErsetzeSonderzeichenImKundenNamen(String pKundenName)
        {
            // Null or whitespace names are returned unchanged, so the text then contains just the
            // prefix and the invoice part.
            if (String.IsNullOrWhiteSpace(pKundenName))
            {
                return pKundenName;
            }

            // Line breaks become spaces so that a name cannot split a CSV row, and quotes are
            // doubled.
            return pKundenName.Replace(Environment.NewLine, " ").Replace("\"", "\"\"");
        }

        public FIBUExportFormat.Konstanten Format => FIBUExportFormat.Konstanten.TimeSafeCSV;

        public Boolean IstDebitorenschnittstelle => false;

        public Boolean WerdenAdressenAbgeglichen => false;

        /// <summary>
        /// The setter casts, so assigning a configuration of another type throws
        /// InvalidCastException.
        /// </summary>
        public IFIBUExportKonfiguration Konfiguration { get => this.mKonfiguration; set => this.mKonfiguration = (FIBUExportKonfigurationTimeSafeCSV)value; }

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
                // Any failure is rethrown as BuchhaltungException with the Initialisieren detail,
                // keeping the original as the inner exception.
                throw new BuchhaltungException(BuchhaltungException.ExDetail.Initialisieren, iObj); 
            }
        }

        public void EntferneRechnungenMitBetrag0(ref List<FIBUBuchungssatz> pBuchungssätze)
        {
        }

        public void SetzeBelegNr(List<FIBUBuchungssatz> pBuchungssätze)
        {
            try
            {
                // Without a configured start number, no numbers are assigned and nothing is
                // logged.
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
            // The number only moves when both a start value and a step are configured. For
            // example, BelegNr 1000 with step 10 becomes 1010 on this configuration object.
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
               if (mDatenÜbermittler != null)
               {
                   mDatenÜbermittler.Close();
               }
            }
            catch (Exception)
            {
            }
        }

        public FIBUVerbuchungProtokoll VerbuchungsProtokoll => mVerbuchungsProtokoll;


        /// <summary>
        /// Überträgt die Buchungssätze in die Datei.
        /// </summary>
        /// <param name="pBuchungssätze">Die Buchungssätze.</param>
        public void Verbuche(List<FIBUBuchungssatz> pBuchungssätze)
        {
            // The second argument false overwrites an existing file instead of appending to it.
            this.mDatenÜbermittler = new StreamWriter(this.mKonfiguration.Ziel, false, System.Text.Encoding.GetEncoding(Thread.CurrentThread.CurrentCulture.TextInfo.ANSICodePage));

            BelegLogik lBelegLogik;

            string lZeile = string.Empty;

            if (this.mKonfiguration.SpaltenüberschriftenExportieren)
            {
                // The header line comes from a resource format string filled with the configured
                // separator.
                var lSpaltenüberschrift = string.Format(Strings.FIBUExportBuchungssätzeSpalten, this.mKonfiguration.Trennzeichen) + Environment.NewLine;
                this.mDatenÜbermittler.Write(lSpaltenüberschrift);
            }

            // For each entry, BelegLogik decides whether the log counters are increased, so
            // several entries of one document can be counted once.
            lBelegLogik = new BelegLogik(pBuchungssätze);

            foreach (FIBUBuchungssatz lBuchungssatz in pBuchungssätze)
            {
                try
                {
                    // Twelve columns in a fixed order: date, invoice no., payment no., debit
                    // account, credit account, amount, VAT code, VAT rate, VAT amount, VAT
                    // account, currency symbol and text. Placeholder {0} is the separator and {13}
                    // ends the row.
                    lZeile = string.Format(
                        "{1}{0}{2}{0}{3}{0}{4}{0}{5}{0}{6}{0}{7}{0}{8}{0}{9}{0}{10}{0}{11}{0}{12}{13}",
                        mKonfiguration.Trennzeichen,
                        BildeGültigenWertFürCSV(lBuchungssatz.Datum),
                        BildeGültigenWertFürCSV(lBuchungssatz.RechnungsNr),
                        BildeGültigenWertFürCSV(lBuchungssatz.ZahlungsNr),
                        BildeGültigenWertFürCSV(lBuchungssatz.KontonummerSoll),
                        BildeGültigenWertFürCSV(lBuchungssatz.KontonummerHaben),
                        BildeGültigenWertFürCSV(lBuchungssatz.Betrag),
                        BildeGültigenWertFürCSV(lBuchungssatz.MWSTFibuCode),
                        BildeGültigenWertFürCSV(lBuchungssatz.MWSTProzentsatz),
                        BildeGültigenWertFürCSV(lBuchungssatz.MWSTBetrag),
                        BildeGültigenWertFürCSV(lBuchungssatz.MWSTKontonummer),
                        BildeGültigenWertFürCSV(lBuchungssatz.Währungssymbol),
                        BildeGültigenWertFürCSV(lBuchungssatz.Buchungstext),
                        Environment.NewLine);

                    this.mDatenÜbermittler.Write(lZeile);

                    if (lBelegLogik.MussBelegGeschriebenWerden(lBuchungssatz))
                    {
                        // Payment entries raise the payment count, and condensed payment entries
                        // also raise the invoice count; all other entries count as invoices.
                        if (lBuchungssatz.GehörtZuZahlung)
                        {
                            this.mVerbuchungsProtokoll.ErhöheZahlungenZähler();
                            if (lBuchungssatz.WurdeVerdichtet)
                            {
                                this.mVerbuchungsProtokoll.ErhöheRechnungenZähler();
                            }
                        }
                        else
                        {
                            this.mVerbuchungsProtokoll.ErhöheRechnungenZähler();
                        }
                    }
                }
                catch (Exception iObj)
                {
                    // On failure, the counts are reset and the failing invoice or payment number
                    // is logged before rethrowing. Rows already written remain in the file, and
                    // the writer is left open for RäumeAuf.
                    this.mVerbuchungsProtokoll.SetzeZählerZurück();

                    if (lBuchungssatz.GehörtZuZahlung)
                    {
                        this.mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogBelegFehlerZahlung, lBuchungssatz.ZahlungsNr, Environment.NewLine, iObj.Message), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                    }
                    else
                    {
                        this.mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogBelegFehlerRechnung, lBuchungssatz.RechnungsNr, Environment.NewLine, iObj.Message), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                    }

                    throw;
                }
            }

            try
            {
                this.mDatenÜbermittler.Close();
            }
            catch (Exception iObj)
            {
                mVerbuchungsProtokoll.FügeEintragHinzu(string.Format("Fehler beim Schliessen der Datei:{0}{1}", Environment.NewLine, iObj.Message), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                throw;
            }

            // Success is logged only after the file closed without error.
            this.mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogExportErfolgreich, mKonfiguration.Ziel), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);

            if (this.mKonfiguration.DateiNachExportAnzeigen)
            {
                // Opens the written file in the program registered for it.
                HilfsFunktionen.StarteProgrammZuDatei(this.mKonfiguration.Ziel, null);
            }
        }

        /// <summary>
        /// Null becomes an empty field. A DateTime exactly at midnight is written as yyyy-MM-dd,
        /// and any other time as yyyy-MM-dd HH:mm:ss. Other values use ToString under the current
        /// culture, so under a culture with a comma decimal separator, 12.50m becomes "12,50" and
        /// is then quoted.
        /// </summary>
        private string BildeGültigenWertFürCSV(object value)
        {
            if (value == null)
            {
                return string.Empty;
            }

            if (value is DateTime)
            {
                if (((DateTime)value).TimeOfDay.TotalSeconds == 0)
                {
                    return ((DateTime)value).ToString("yyyy-MM-dd");
                }

                return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss");
            }

            string result = value.ToString();

            // Values containing a comma, a quote or the configured separator are wrapped in quotes
            // with inner quotes doubled, e.g. a"b becomes "a""b".
            if (result.Contains(",") || result.Contains("\"") || result.IndexOf(this.mKonfiguration.Trennzeichen) >= 0)
            {
                result = "\"" + result.Replace("\"", "\"\"") + "\"";
            }

            return result;
        }

    }

    /// <summary>
    /// Adds three settings to the file export base configuration: separator (default ';'), whether
    /// to write a header row (default yes), and whether to open the file afterwards (default yes).
    /// </summary>
    public class FIBUExportKonfigurationTimeSafeCSV : FIBUExportKonfigurationDateiExport, IFIBUExportKonfiguration
    {
        private char mTrennzeichen = ';';
        private Boolean mSpaltenüberschriftenExportieren = true;
        private Boolean mDateiNachExportAnzeigen = true;

        public FIBUExportKonfigurationTimeSafeCSV()
        {
            // The default target is TimeSafeFIBUExport.csv in the user's Personal folder, stored
            // in the field inherited from the base class.
            this.mDateinameZiel = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "TimeSafeFIBUExport.csv");
        }

        /// <summary>
        /// Hides the base Lesen; blank XML gives the defaults, and any other text is deserialised
        /// into this type.
        /// </summary>
        public new static FIBUExportKonfigurationTimeSafeCSV Lesen(String pXMLKonfiguration)
        {
            if (String.IsNullOrWhiteSpace(pXMLKonfiguration))
            {
                return new FIBUExportKonfigurationTimeSafeCSV();
            }

            return pXMLKonfiguration.DeSerialisiere<FIBUExportKonfigurationTimeSafeCSV>();
        }

        /// <summary>
        /// The attributes give the property-grid name and description a resource key and fallback
        /// text; the "P7" to "P9" prefixes appear in those display names.
        /// </summary>
        [LokalisiertesDescriptionAttribute("DescriptionAttributeTrennzeichen", "Dieses Zeichen trennt die einzelnen Werte in der erzeugten Datei")]
        [LokalisiertesDisplayNameAttribute("DisplayNameAttributeTrennzeichen", "P7 Trennzeichen")]
        public char Trennzeichen { get => this.mTrennzeichen; set => this.mTrennzeichen = value; }

        [LokalisiertesDescriptionAttribute("DescriptionAttributeSpaltenüberschriften", "Sollen die Spaltenüberschriften auch exportiert werden?")]
        [LokalisiertesDisplayNameAttribute("DisplayNameAttributeSpaltenüberschriften", "P8 Spaltenüberschriften exportieren")]
        public Boolean SpaltenüberschriftenExportieren { get => this.mSpaltenüberschriftenExportieren; set => this.mSpaltenüberschriftenExportieren = value; }

        [LokalisiertesDescriptionAttribute("DescriptionAttributeDateiNachExportAnzeigen", "Soll die erzeugte Datei nach dem Export angezeigt werden?")]
        [LokalisiertesDisplayNameAttribute("DisplayNameAttributeDateiNachExportAnzeigen", "P9 Datei nach Export anzeigen")]
        public Boolean DateiNachExportAnzeigen { get => this.mDateiNachExportAnzeigen; set => this.mDateiNachExportAnzeigen = value; }
    }

}
