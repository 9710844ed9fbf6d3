/*
 * Writes accounting entries to a tab-separated text file and records counts, errors and notes in a
 * FIBUVerbuchungProtokoll. The constructor reads the settings from XML, and the target path,
 * document number and flags in those settings drive every later step. Verbuche opens the target,
 * writes one header row and one row per FIBUBuchungssatz, counts invoices and payments, and closes
 * the file. SetzeBelegNr and Verbuche both read the configured BelegNr, and BeendeExport advances
 * it, so calling BeendeExport earlier would shift the number they use. RäumeAuf closes a writer
 * that a failed Verbuche left open.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    /// <summary>
    /// Implements both the export-provider and the posting interface, so one instance carries the
    /// state of an export run from initialisation to cleanup.
    /// </summary>
    internal class FIBUExportAnbieterBananaBHTXT : IFIBUExportAnbieter, IVerbuchung
    {
        #region Felder

        private IKontext mKontext;
        /// <summary>
        /// Typed settings used by every step; the Konfiguration setter replaces this object, so
        /// later steps see the new settings.
        /// </summary>
        private FIBUExportKonfigurationBananaBHTXT mKonfiguration;
        /// <summary>
        /// Writer for the target file, created by each Verbuche call and closed either at its end
        /// or, after a failure, by RäumeAuf.
        /// </summary>
        private StreamWriter mDatenÜbermittler;
        /// <summary>
        /// Created once per instance and never replaced, so counters and entries build up over all
        /// calls on this provider.
        /// </summary>
        private FIBUVerbuchungProtokoll mVerbuchungsProtokoll;
        #endregion

        #region Konstruktoren

        public FIBUExportAnbieterBananaBHTXT(IKontext pKontext, string pXMLKonfiguration)
        {
            mKontext = pKontext;
            mVerbuchungsProtokoll = new FIBUVerbuchungProtokoll();
            // An empty or whitespace XML string yields the default settings instead of a
            // deserialization attempt.
            mKonfiguration = FIBUExportKonfigurationBananaBHTXT.Lesen(pXMLKonfiguration);
        }

        #endregion

        #region Interface IFIBUExportAnbieter

        public string MeldungVorExport
        {
            get
            {
                return mKonfiguration.BildeMeldungVorExport(this.Format);
            }
        }

        public string LiefereWarnmeldungVorExport(List<FIBUBuchungssatz> pBuchungssätze)
        {
            return null;
        }

        public string BildeBuchungstext(TInvoice pRechnung)
        {
            // The customer name is cleaned before formatting; with prefix P, name N and invoice
            // number 42 the result is "PN, Re 42".
            var KundenNameFormatiert = this.ErsetzeSonderzeichenImKundenNamen(pRechnung.Kunde.KundenName);
            return string.Format("{0}{1}, Re {2}", Konfiguration.BuchungstextPräfix, KundenNameFormatiert, pRechnung.LInvoiceNo);
        }

        public string BildeBuchungstext(TPayment pZahlung)
        {
            // Same pattern for payments, but the name and number come from the invoice linked to
            // the payment, so the example above gives "PN, Z Re 42".
            var KundenNameFormatiert = this.ErsetzeSonderzeichenImKundenNamen(pZahlung.TInvoice.Kunde.KundenName);
            return string.Format("{0}{1}, Z Re {2}", Konfiguration.BuchungstextPräfix, KundenNameFormatiert, pZahlung.TInvoice.LInvoiceNo);
        }

        /// <summary>
        /// Only the exact Environment.NewLine sequence becomes a space; quotes doubled here are
        /// doubled again by BildeGültigenWertFürTXT when the text is written, because the value
        /// then still contains a quote.
        /// </summary>
        private string ErsetzeSonderzeichenImKundenNamen(string pKundenName)
        {
            if (string.IsNullOrWhiteSpace(pKundenName))
            {
                return pKundenName;
            }
            // Zeilenumbrüche entfernen, Anführungszeichen verdoppeln
            return pKundenName
                .Replace(System.Environment.NewLine, " ")
                .Replace("\"", "\"\"");
        }

        public FIBUExportFormat.Konstanten Format
        {
            get
            {
                return FIBUExportFormat.Konstanten.BananaBHTXT;
            }
        }

        public bool IstDebitorenschnittstelle
        {
            get
            {
                return false;
            }
        }

        public bool WerdenAdressenAbgeglichen
        {
            get
            {
                return false;
            }
        }

        public IFIBUExportKonfiguration Konfiguration
        {
            get
            {
                return mKonfiguration;
            }
            set
            {
                // The cast makes a configuration object of any other non-null type throw
                // InvalidCastException.
                mKonfiguration = (FIBUExportKonfigurationBananaBHTXT)value;
            }
        }

        public void PrüfeRegeln(List<FIBUBuchungssatz> pBuchungssätze)
        {
            // Keine Regelprüfung notwendig!
        }

        /// <summary>
        /// Aktionen so früh als möglich, das heisst bevor irgendwelche Datenbankzugriffe vorgenommen werden.
        /// </summary>
        public void Initialisiere()
        {
            try
            {
                // Runs on the target path before any file is opened; any failure is rethrown as
                // ExportFehler1 with the original as inner exception.
                FIBUExportHilfsfunktionen.BenenneDateiUm(mKonfiguration.Ziel);
            }
            catch (Exception ex)
            {
                throw new BuchhaltungException(BuchhaltungException.ExDetail.ExportFehler1, ex);
            }
        }

        public void EntferneRechnungenMitBetrag0(ref List<FIBUBuchungssatz> pBuchungssätze)
        {
            // Machen gar keinen Sinn in einem Textformat!
        }

        public void SetzeBelegNr(List<FIBUBuchungssatz> pBuchungssätze)
        {
            try
            {
                // Without a configured number the entries are left unchanged and nothing is
                // logged.
                if (mKonfiguration.BelegNr.HasValue)
                {
                    FIBUExportHilfsfunktionen.SetzeBelegNr(pBuchungssätze, mKonfiguration.BelegNr.Value);
                    mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Properties.Strings.FIBUExportBelegNrZuweisung, mKonfiguration.BelegNr), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
                }
            }
            catch (Exception ex)
            {
                throw new BuchhaltungException(BuchhaltungException.ExDetail.ExportFehler2, ex);
            }
        }

        public void BeendeExport()
        {
            // Both values must be set; with BelegNr 100 and BelegNrVerändernUm 1 the stored number
            // becomes 101, which later reads of this configuration return.
            if (mKonfiguration.BelegNrVerändernUm != null && mKonfiguration.BelegNr != null)
            {
                mKonfiguration.BelegNr = mKonfiguration.BelegNr + mKonfiguration.BelegNrVerändernUm;
                mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Properties.Strings.FIBUExportNeueBelegNr, mKonfiguration.BelegNr), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
            }
        }

        public void RäumeAuf()
        {
            try
            {
                // The writer is null if Verbuche never ran; exceptions from Close are swallowed,
                // so no new exception leaves this method.
                if (mDatenÜbermittler != null)
                {
                    mDatenÜbermittler.Close();
                }
            }
            catch
            {
                // Es macht keinen Sinn, hier eine Exception zu werfen!
            }
        }


        public FIBUVerbuchungProtokoll VerbuchungsProtokoll
        {
            get
            {
                return mVerbuchungsProtokoll;
            }
        }

        /// <summary>
        /// Column names in the order Verbuche writes the fields; {0} is the separator, filled with
        /// a tab, and the last column has none, so the line ends without a trailing separator.
        /// </summary>
        private static readonly string TXTDateiHeader =
          "Date{0}" +
          "Doc{0}" +
          "DocInvoice{0}" +
          "Description{0}" +
          "AccountDebit{0}" +
          "AccountCredit{0}" +
          "AmountCurrency{0}" +
          "ExchangeCurrency{0}" +
          "ExchangeRate{0}" +
          "VatCode";

        public void Verbuche(List<FIBUBuchungssatz> pBuchungssätze)
        {
            // The false argument overwrites any existing file; the encoding is the ANSI code page
            // of the current thread's culture, so the written bytes depend on the culture of the
            // thread running the export.
            mDatenÜbermittler = new System.IO.StreamWriter(mKonfiguration.Ziel, false, Encoding.GetEncoding(Thread.CurrentThread.CurrentCulture.TextInfo.ANSICodePage));

            // Header
            string Zeile = string.Format(FIBUExportAnbieterBananaBHTXT.TXTDateiHeader, "\t") + System.Environment.NewLine;
            mDatenÜbermittler.Write(Zeile);


            // BelegLogik gets the whole list up front and then decides for each entry whether it
            // counts as a new document.
            BelegLogik BelegLogik = new BelegLogik(pBuchungssätze);

            // Falls back to 1 when no number is configured; the same value goes on every row
            // written by this call.
            int BelegNr = 1;
            if (mKonfiguration.BelegNr.HasValue)
            {
                BelegNr = mKonfiguration.BelegNr.Value;
            }

            // Datensätze
            foreach (FIBUBuchungssatz Buchungssatz in pBuchungssätze)
            {
                try
                {
                    decimal? Wechselkurs = null;
                    // The rate is filled only when the flag is set; otherwise it stays null and
                    // the ExchangeRate column is empty.
                    if (mKonfiguration.WechselkursAusTimeSafe)
                    {
                        Wechselkurs = Buchungssatz.Währung.DecFactor;
                    }

                    // Index 0 is the tab separator and 11 the newline; 1 to 10 follow the header
                    // order: date, BelegNr, invoice number, text, debit account, credit account,
                    // amount, currency symbol, rate, VAT code.
                    Zeile = string.Format(
                        "{1}{0}{2}{0}{3}{0}{4}{0}{5}{0}{6}{0}{7}{0}{8}{0}{9}{0}{10}{11}",
                        "\t",
                        BildeGültigenWertFürTXT(Buchungssatz.Datum),
                        BildeGültigenWertFürTXT(BelegNr),
                        BildeGültigenWertFürTXT(Buchungssatz.RechnungsNr),
                        BildeGültigenWertFürTXT(Buchungssatz.Buchungstext),
                        BildeGültigenWertFürTXT(Buchungssatz.KontonummerSoll),
                        BildeGültigenWertFürTXT(Buchungssatz.KontonummerHaben),
                        BildeGültigenWertFürTXT(Buchungssatz.Betrag),
                        BildeGültigenWertFürTXT(Buchungssatz.Währungssymbol),
                        BildeGültigenWertFürTXT(Wechselkurs),
                        BildeGültigenWertFürTXT(Buchungssatz.MWSTFibuCode),
                        System.Environment.NewLine
                        );
                    mDatenÜbermittler.Write(Zeile);


                    // This only affects counting: a payment entry counts one payment and, if
                    // consolidated, one invoice, and any other entry counts one invoice. The row
                    // is written either way.
                    if (BelegLogik.MussBelegGeschriebenWerden(Buchungssatz) == true)
                    {
                        if (Buchungssatz.GehörtZuZahlung == true)
                        {
                            mVerbuchungsProtokoll.ErhöheZahlungenZähler();
                            if (Buchungssatz.WurdeVerdichtet == true)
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
                    // On any failure the counters are reset, the error is logged with the payment
                    // or invoice number, and the exception is rethrown; the writer stays open here
                    // until RäumeAuf closes it.
                    mVerbuchungsProtokoll.SetzeZählerZurück();

                    if (Buchungssatz.GehörtZuZahlung == true)
                    {
                        mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Properties.Strings.FIBULogBelegFehlerZahlung, Buchungssatz.ZahlungsNr, Environment.NewLine, ex.Message), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                    }
                    else
                    {
                        mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Properties.Strings.FIBULogBelegFehlerRechnung, Buchungssatz.RechnungsNr, Environment.NewLine, ex.Message), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                    }

                    // A bare throw keeps the original stack trace.
                    throw;
                }
            }

            try
            {
                // Close flushes the buffered rows; a failure is logged and rethrown, so the
                // success entry below is added only after the file is closed.
                mDatenÜbermittler.Close();
            }
            catch (Exception ex)
            {
                mVerbuchungsProtokoll.FügeEintragHinzu(string.Format("Fehler beim Schliessen der Datei:{0}{1}", Environment.NewLine, ex.Message), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
                throw;
            }
            mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Properties.Strings.FIBULogExportErfolgreich, mKonfiguration.Ziel), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);

            if (mKonfiguration.DateiNachExportAnzeigen == true)
            {
                // Reached only after a successful close.
                HilfsFunktionen.StarteProgrammZuDatei(mKonfiguration.Ziel, null);
            }
        }
        /// <summary>
        /// Turns one field into text: null becomes empty, a DateTime gets a fixed format, and
        /// anything else goes through ToString.
        /// </summary>
        private string BildeGültigenWertFürTXT(object value)
        {
            string result;
            if (value == null)
            {
                result = string.Empty;
            }
            else  if (value is DateTime dt)
            {
                // Exactly midnight gives only yyyy-MM-dd; any other time, even a fraction of a
                // second, adds HH:mm:ss.
                if (dt.TimeOfDay.TotalSeconds == 0)
                {
                    result = dt.ToString("yyyy-MM-dd");
                }
                else
                {
                    result = dt.ToString("yyyy-MM-dd HH:mm:ss");
                }
            }
            else
            {
                // Numbers such as Betrag use ToString without a format provider, so their decimal
                // separator follows the current culture; under a culture with a comma, 12.5
                // becomes 12,5 and is then quoted below.
                string Wert = value.ToString();
                // Werte mit Komma oder Anführungszeichen in Anführungszeichen setzen!
                if (Wert.Contains(",") || Wert.Contains("\""))
                {
                    // For example a,b is written as "a,b" and a"b as "a""b".
                    Wert = "\"" + Wert.Replace("\"", "\"\"") + "\"";
                }
                result = Wert;
            }
            return result;
        }
        #endregion
    }
}
