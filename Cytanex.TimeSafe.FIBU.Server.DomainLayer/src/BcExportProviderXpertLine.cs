/*
 * Writes the invoices flagged for export into a fixed-width text import file and a
 * semicolon-separated control journal, and can also produce one archive PDF per invoice. The
 * constructor loads the export configuration and creates two late-bound report server objects,
 * which ErstelleArchivDatei later drives through reflection. ExportiereDaten opens both target
 * files and writes the journal header. For each flagged invoice it then appends one header record,
 * one summary detail record, one detail record per booking row and one journal row, and it closes
 * the journal with a totals row. The number, VAT-code and barcode helpers build fixed-width
 * fields, and the barcode also forms the archive file name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Cytanex.TimeSafe.FIBU.Common.DataSets;
using Cytanex.TimeSafe.FIBU.Common.Interfaces;
using System.Reflection; // Für COM Objekte aus der Report Definition heraus
using System.IO;
using Cytanex.TimeSafe.FIBU.Common;
 
namespace Cytanex.TimeSafe.FIBU.Server.DomainLayer.BusinessComponents
{
    /// <summary>
    ///  Stellt ein Objekt dar, das für dem Daten Export auf Xpert.Line Format spezialisiert ist.
    /// </summary>
    internal class BcExportProviderXpertLine : IExportProvider
    {
        // -----------------------------------------------------------------------
        #region interne Konstanten
        // -----------------------------------------------------------------------
        /// <summary>
        /// Die konstante Austauschnummer
        /// </summary>
        private const string mAustauschnummer = "1000";
        /// <summary>
        /// Der Inhaber des Mandanten in Xpert.Line
        /// </summary>
        private const string mItemOwner = "MUSTERAG";
        #endregion interne Konstanten
        // -----------------------------------------------------------------------
        #region interne Variablen
        // -----------------------------------------------------------------------
        /// <summary>
        /// Die Konfiguration für diesen Export.
        /// </summary>
        private ExportKonfigurationXpertLine mKonfiguration;

        // Damit werden später die PDF Dateien erstellt
        private Type mRptZ2CReportsTyp;
        /// <summary>
        /// Created in the constructor; ErstelleArchivDatei calls its Invoice and CompleteRptName
        /// members through InvokeMember.
        /// </summary>
        private object mRptZ2CReportsObjekt;
        /// <summary>
        /// Used only for BuildIndividualRpt, which runs when the chosen report file row carries an
        /// individual report id.
        /// </summary>
        private Type mRptZ2CInvoicingTyp;
        private object mRptZ2CInvoicingObjekt;

        #endregion interne Variablen
        // -----------------------------------------------------------------------
        #region Konstruktoren
        // -----------------------------------------------------------------------
        /// <summary>
        /// Instanziert ein Objekt dieser Klasse.
        /// </summary>
        public BcExportProviderXpertLine()
            : base()
        {
            // The configuration is loaded first because Ziel, ZielBuchungsjournal and
            // ErstelleArchivDateien are all read from it during the export; assigning the
            // Konfiguration property replaces it later.
            mKonfiguration = ExportKonfigurationXpertLine.Lesen();

            // COM Server zur Erstellung der PDF Dateien instantiieren.
            mRptZ2CReportsTyp = LiefereComTyp("RptZ2.CReports");
            // Both objects are created here even when ErstelleArchivDateien is false; if
            // LiefereComTyp yields null, Activator.CreateInstance throws ArgumentNullException and
            // the provider cannot be constructed.
            mRptZ2CReportsObjekt = Activator.CreateInstance(mRptZ2CReportsTyp);
            mRptZ2CInvoicingTyp = LiefereComTyp("RptZ2.CInvoicing");
            mRptZ2CInvoicingObjekt = Activator.CreateInstance(mRptZ2CInvoicingTyp);

        }

        /// <summary>
        /// Liefert den Typ des COM Servers zur ProgID. Wo COM nicht aktiviert werden kann (Mono),
        /// gilt die verwaltete Klasse gleichen Namens aus der Assembly RptZ2.
        /// </summary>
        private static Type LiefereComTyp(string pProgID)
        {
            Type lTyp = null;
            try
            {
                // GetTypeFromProgID returns null for an unregistered ProgID; the
                // NotImplementedException is swallowed so that the fallback below still runs.
                lTyp = Type.GetTypeFromProgID(pProgID);
            }
            catch (NotImplementedException)
            {
            }
            // The fallback treats the ProgID as a type name qualified with the assembly RptZ2,
            // e.g. "RptZ2.CReports, RptZ2"; Type.GetType returns null if that type is not found
            // either.
            return lTyp ?? Type.GetType(pProgID + ", RptZ2");
        }
        #endregion Konstruktoren
        // -----------------------------------------------------------------------
        #region Properties
        // -----------------------------------------------------------------------
        /// <summary>
        ///  Liefert / Der Bezeichung des Formates.
        /// </summary>
        public string Bezeichnung
        {
            get
            {
                return "Xpert.Line TXT-Format";
            }
        }
        /// <summary>
        /// Die Konfiguration für den Export.
        /// </summary>
        public IExportKonfiguration Konfiguration
        {
            get
            {
                return mKonfiguration;
            }
            set
            {
                // The cast throws InvalidCastException for any other IExportKonfiguration
                // implementation; a null value passes the cast and is stored as is.
                mKonfiguration = (ExportKonfigurationXpertLine)value;
            }
        }
        #endregion 
        // -----------------------------------------------------------------------
        #region öffentliche Methoden
        // -----------------------------------------------------------------------
        /// <summary>
        /// Exportiert die Daten für Xpert.Line.
        /// </summary>
        /// <param name="pBuchungssätze">Die zu exportierenden Buchungssätze</param>
        /// <param name="pStammdaten">Die relevanten Stammdaten</param>
        public void ExportiereDaten(DsFakturenZahlungen pBuchungssätze, DsStammdaten pStammdaten)
        {
            
            // Both writers open with append set to false, so existing files are overwritten.
            // BildeDateiname in the configuration inserts the current date as yyyyMMdd before the
            // extension, so a second export on the same day replaces that day's files.
            StreamWriter wJournal = new StreamWriter(mKonfiguration.ZielBuchungsjournal, false);

            // Every journal line carries the same number of semicolons, which keeps the CSV column
            // count constant; the owner is padded to 10 characters.
            wJournal.WriteLine("Item Owner;" + mItemOwner.PadRight(10, ' ') + ";;;;;");
            // The StackID cell stays empty when the global BelegNr has no value; the same value is
            // written again into each header record.
            if (!Cytanex.TimeSafe.FIBU.Common.GlobaleDaten.Einstellungen.BelegNr.HasValue)
            {
                wJournal.WriteLine("StackID;;;;;;");
            }
            else
            {
                wJournal.WriteLine("StackID;" + Cytanex.TimeSafe.FIBU.Common.GlobaleDaten.Einstellungen.BelegNr.ToString() + ";;;;;");
            }
            wJournal.WriteLine("Erstelldatum;" + DateTime.Now.ToString("dd.MM.yy") + ";;;;;");

            wJournal.WriteLine(";;;;;;");

            wJournal.WriteLine(";;;;;;");
            // Column headings for the per-invoice rows that are written after each invoice's
            // detail records.
            wJournal.WriteLine("Fak-Nr;Debitor;Fak-Datum;Netto;MWSt;Faktura-Tot.;");

            decimal wTotalNetto = 0;
            decimal wTotalMwSt = 0;

            int wAnzahlFakturen = 0;

			// The fixed-width import file; each record is written to it as one line.
			StreamWriter wW = new StreamWriter(mKonfiguration.Ziel, false);

			foreach (DsFakturenZahlungen.tInvoicesRow wRechnung in pBuchungssätze.tInvoices)
			{
				// Rows whose _bExport is false produce nothing at all: no records, no journal row,
				// no totals contribution and no archive file.
				if (wRechnung._bExport)
				{
					wAnzahlFakturen++;

					StringBuilder wSb = new StringBuilder();

					// ItemHeaderRecord
					wSb.Append("IIH03"); // Type
					wSb.Append("00001");
					// The sign of decAmount selects the record subtype; an amount of zero counts
					// as a regular invoice.
					if (wRechnung.decAmount < 0.0m)
					{
						wSb.Append("DEBGE");	// Stornorechnung
					}
					else
					{
						wSb.Append("DEBFE");	// echte Faktura
					}
					wSb.Append("          ");
					// PadRight only pads and never truncates, so an invoice number longer than 15
					// digits would shift every following fixed column.
					wSb.Append(wRechnung.lInvoiceNo.ToString().PadRight(15, ' '));
					wSb.Append("                              ");
					wSb.Append(wRechnung.dtInvoiceDate.ToString("yyyyMMdd"));
					wSb.Append(wRechnung.dtInvoiceDate.ToString("yyyyMMdd"));
					wSb.Append(new string(' ', 8));
					wSb.Append(new string(' ', 2));
					wSb.Append("00000000000");

					// Debitor aus dem Projekt auslesen
					string mStrDebitor = string.Empty;
					// The debitor comes from project, then contact, then organization. A null
					// client number writes 11 zeros and leaves mStrDebitor empty, which also
					// leaves the journal's debitor cell empty; "4711" becomes "00000004711".
					if (wRechnung.tProjectsRow.tContactsRow.tOrganizationsRow.IsstrClientNoNull())
					{
						wSb.Append("00000000000");
					}
					else
					{
						mStrDebitor = wRechnung.tProjectsRow.tContactsRow.tOrganizationsRow.strClientNo;
						wSb.Append(mStrDebitor.PadLeft(11, '0'));
					}

					wSb.Append("                    ");
					// The payment term is formatted to three digits and then padded to five
					// characters: 30 becomes "030  ".
					wSb.Append(wRechnung.lTermOfPayment.ToString("000").PadRight(5, ' '));
					wSb.Append(new string('0', 8));
					wSb.Append("00000000000");
					wSb.Append("          ");
					wSb.Append("00000000000");
					wSb.Append(new string(' ', 6));
					wSb.Append(new string(' ', 9));
					wSb.Append(new string('0', 3));
					wSb.Append(" ");
					wSb.Append("00000000000");
					wSb.Append("          ");
					wSb.Append("00000000000");
					wSb.Append("          ");
					wSb.Append("          ");
					wSb.Append("00000000000");
					wSb.Append("          ");
					wSb.Append("          ");
					wSb.Append("                              ");
					wSb.Append("                              ");
					wSb.Append(new string(' ', 27));
					wSb.Append(new string(' ', 2));
					wSb.Append(" ");
					wSb.Append(new string('0', 8));
					wSb.Append(new string('0', 8));
					wSb.Append("00000000000");
					wSb.Append(new string(' ', 3));
					wSb.Append("00000000000");
					wSb.Append(new string(' ', 3));
					wSb.Append(new string('0', 3));
					wSb.Append(" ");
					wSb.Append(" ");
					// For invoice 10453001 the barcode is "1000000010453001", 16 characters,
					// padded with 14 spaces to 30.
					wSb.Append(BildeBarcode(wRechnung, mAustauschnummer).PadRight(30, ' '));
					wSb.Append(" ");
					wSb.Append(new string('0', 8));
					wSb.Append("                    ");
					wSb.Append("00000000000");
					wSb.Append("          ");
					wSb.Append(new string('0', 4));
					// Same global value as the journal's StackID, padded to 11 zeros: 42 becomes
					// "00000000042"; without a value, 11 zeros are written.
					if (!Cytanex.TimeSafe.FIBU.Common.GlobaleDaten.Einstellungen.BelegNr.HasValue)
					{
						wSb.Append("00000000000");
					}
					else
					{
						wSb.Append(Cytanex.TimeSafe.FIBU.Common.GlobaleDaten.Einstellungen.BelegNr.ToString().PadLeft(11, '0'));
					}
					wSb.Append("00000000000000000");
					wSb.Append(new string('0', 8));
					wSb.Append(" ");
					wSb.Append(" ");
					wSb.Append(" ");
					wSb.Append(" ");
					wSb.Append(" ");
					wSb.Append(" ");
					wSb.Append(" ");
					wSb.Append(" ");
					wSb.Append(" ");
					wSb.Append("00000000000000000");
					wSb.Append("00000000000000000");
					wSb.Append("00000000000000000");
					wSb.Append("               ");
					wSb.Append("               ");
					wSb.Append("               ");
					wSb.Append(" ");
					wSb.Append(" ");
					wSb.Append(" ");
					wSb.Append(new string(' ', 5));
					wSb.Append(new string(' ', 4));
					wSb.Append(new string(' ', 50));
					wSb.Append(" ");
					wSb.Append("00000000000");
					wSb.Append("00000000000");
					wSb.Append("          ");
					wSb.Append("                    ");
					wSb.Append(" ");
					wSb.Append(" ");
					wSb.Append(" ");
					wSb.Append(" ");
					wSb.Append(" ");
					wSb.Append(" ");
					wSb.Append(" ");
					wSb.Append(" ");
					wSb.Append(" ");
					wSb.Append(" ");
					wSb.Append(" ");
					wSb.Append(" ");
					// The header is written before its detail records, so each invoice appears in
					// the file as header, summary detail and then booking details.
					wW.WriteLine(wSb.ToString());

					wSb = null;

					// Index -1 produces a summary record that carries the invoice total and has no
					// booking row; indexes 0 to n-1 map to the booking rows. An invoice with three
					// booking rows yields four detail records.
					for (int i = -1; i < wRechnung.GettBuchungssätzeRows().Length; i++ )
					{
						DsFakturenZahlungen.tBuchungssätzeRow wBuchungssatz;

						if (i >=0 )
						{
							wBuchungssatz = wRechnung.GettBuchungssätzeRows()[i];
						}
						else
						{
							wBuchungssatz=null;
						}

						wAnzahlFakturen++;

						wSb = new StringBuilder();

						// ItemDetailRecord
						wSb.Append("IID04"); // Type
						wSb.Append("00001");
						wSb.Append("00000000000");
						// Offsetting by 2 numbers the summary record 00001 and the first booking
						// record 00002.
						wSb.Append(BildeZahlXpertLineFormat(i + 2, 5));	// Positionsnummer
						if (wBuchungssatz == null)
						{
							wSb.Append("               ");	
						}
						else
						{
							// The credit account is padded to 15 characters but never cut, so a
							// longer account shifts the following columns.
							wSb.Append(wBuchungssatz.strKontoHaben.PadRight(15, ' '));
						}
						wSb.Append("                    ");
						// The currency code is appended without padding, so its length determines
						// the position of every later column.
						wSb.Append(wRechnung.tMasterCurrenciesRow.strCurrency);
						if (wBuchungssatz == null)
						{
							// Amounts are written as absolute values scaled by 100, and the sign
							// goes into a separate character below: -150.75 becomes
							// "00000000000015075" followed later by '-'.
							wSb.Append(BildeZahlXpertLineFormat(Math.Abs(wRechnung.decAmount), 17, 2));
						}
						else
						{
							wSb.Append(BildeZahlXpertLineFormat(Math.Abs(wBuchungssatz.decBetrag), 17, 2));
						}
						wSb.Append("00000000000000000");
						wSb.Append("00000000000000000");
						// The summary record takes the invoice's own sign: '-' for a negative
						// amount, '+' for zero or positive.
						if (wBuchungssatz == null)
						{
							if (wRechnung.decAmount < 0)
							{
								wSb.Append('-');
							}
							else
							{
								wSb.Append('+');
							}
						}
						else
						{
							// Booking records use the opposite mapping: a negative Betrag gets
							// '+', while zero or a positive Betrag gets '-'.
							if (wBuchungssatz.decBetrag < 0)
							{
								wSb.Append('+');
							}
							else
							{
								wSb.Append('-');
							}
						}

						wSb.Append(new string('0', 12));
						wSb.Append(new string('0', 12));
						wSb.Append(new string(' ', 50));
						wSb.Append("00000000000");
						wSb.Append("00000000000");
						wSb.Append("          ");
						wSb.Append(new string(' ', 50));
						wSb.Append("00000000000");

						// Kostenstelle aus dem Projekt holen
						if (wRechnung.tProjectsRow.IslCostUnitIDNull())
						{
							// Projects without a cost unit get ten blanks here.
							wSb.Append("          ");
						}
						else
						{
							string wStr = wRechnung.tProjectsRow.tCostUnitRow.strCostUnitNo;
							// The length test uses the trimmed value, but Remove(4) cuts the
							// untrimmed string; "123456" becomes "1234" padded to ten characters,
							// and "12" is only padded.
							if (wStr.Trim().Length > 4)
							{
								wSb.Append(wStr.Remove(4).PadRight(10, ' '));
							}
							else
							{
								wSb.Append(wStr.PadRight(10, ' '));
							}
						}

						wSb.Append("00000000000");
						wSb.Append("          ");
						wSb.Append("00000000000");
						wSb.Append("00000000000");
						wSb.Append(new string(' ', 12));
						wSb.Append(new string(' ', 12));
						wSb.Append("00000000000");
						wSb.Append("                    ");
						wSb.Append("00000000000");
						wSb.Append("          ");
						wSb.Append(new string('0', 15));
						wSb.Append("          ");
						wSb.Append("00000000000");
						wSb.Append("          ");
						wSb.Append("00000000000");
						wSb.Append("          ");
						// The summary record gets two blanks here, while each booking record gets
						// "10".
						if (wBuchungssatz == null)
						{
							wSb.Append(new string(' ', 2));
						}
						else
						{
							wSb.Append("10");
						}
						wSb.Append("          ");
						wSb.Append("00000000000");

						if (wBuchungssatz == null)
						{
							wSb.Append(new string(' ', 5));
						}
						else
						{
							// BildeMwStCode always returns exactly five characters, so this field
							// keeps its width even when the VAT key is null.
							string wMwStCode = BildeMwStCode(wBuchungssatz);
							wSb.Append(wMwStCode);
						}
						wSb.Append(new string(' ', 14));
						wSb.Append(new string('0', 7));
						wSb.Append(new string('0', 8));
						if (wBuchungssatz == null)
						{
							wSb.Append("00000000000000000");
						}
						else
						{
							// A booking without a VAT amount, like the summary record, gets 17
							// zeros; otherwise the absolute amount is scaled by 100 and
							// zero-padded.
							if (wBuchungssatz.IsdecMehrwertsteuerbetragNull())
							{
								wSb.Append("00000000000000000");
							}
							else
							{
								wSb.Append(BildeZahlXpertLineFormat(Math.Abs(wBuchungssatz.decMehrwertsteuerbetrag), 17, 2));
							}
						}
						wSb.Append("00000000000000000");
						wSb.Append("00000000000000000");
						wSb.Append("00000000000000000");
						wSb.Append("00000000000000000");
						wSb.Append("00000000000000000");
						wSb.Append(new string('0', 7));
						wSb.Append("               ");
						wSb.Append(new string(' ', 14));
						wSb.Append("                              ");
						wSb.Append("00000000000");
						wSb.Append("00000000000");
						wSb.Append("                    ");
						wSb.Append("00000000000");
						wSb.Append("                    ");
						wSb.Append("00000000000");
						wSb.Append("00000000000");
						wSb.Append(new string('0', 5));
						wSb.Append("               ");
						wSb.Append(new string('0', 8));
						wSb.Append(" ");
						wSb.Append(" ");
						wSb.Append(" ");
						wSb.Append("00000000000000000");
						wSb.Append("                    ");
						wSb.Append("          ");
						wSb.Append("          ");
						wSb.Append("                    ");
						wSb.Append("          ");
						wSb.Append("                    ");
						wSb.Append("                    ");
						wSb.Append(" ");
						wSb.Append(" ");
						wSb.Append(" ");
						wSb.Append(" ");
						wSb.Append(" ");
						wSb.Append(" ");
						wSb.Append(" ");
						wSb.Append("00000000000000000");
						wSb.Append("00000000000000000");
						wSb.Append("               ");
						wSb.Append("               ");
						wSb.Append(" ");
						wSb.Append(" ");
						wSb.Append(" ");
						wSb.Append(" ");
						wSb.Append(" ");
						wSb.Append(" ");

						wW.WriteLine(wSb.ToString());


						wSb = null;
					}

					// Faktura auf den Einzelbuchungssätzen berechnen
					decimal wSubTotalNetto;
					decimal wSubTotalMwSt;

					// Net and VAT are returned through out parameters; these sums, not the
					// decAmount written in the summary record, feed the journal row and the
					// running totals.
					Functions.BerechneFakturaBeträgeAusBuchungssätzen(wRechnung, out wSubTotalNetto, out wSubTotalMwSt);

					wTotalNetto += wSubTotalNetto;
					wTotalMwSt += wSubTotalMwSt;



					// jetzt den Datensatz für die Kontrollsummen im Journal:
					wJournal.WriteLine(
						wRechnung.lInvoiceNo.ToString().PadLeft(10, '0') + ";" +
						mStrDebitor + ";" +
						wRechnung.dtInvoiceDate.ToString("dd.MM.yy") + ";" +
						wSubTotalNetto.ToString("#,#.00") +";" +
						wSubTotalMwSt.ToString("#,#.00") + ";" +
						(wSubTotalNetto + wSubTotalMwSt).ToString("#,#.00") + ";");


                    // Sollen wir die PDF Datei für das Archiv erstellen?
                    if (mKonfiguration.ErstelleArchivDateien)
                    {
                        // The archive file is created after the invoice's journal row has been
                        // written.
                        ErstelleArchivDatei(wRechnung);
                    }
                }
			}

			// An empty separator row, followed by the grand totals accumulated from every exported
			// invoice, using the same number format as the invoice rows.
			wJournal.WriteLine(";;;;;;");
			wJournal.WriteLine("Total;;;" +
				wTotalNetto.ToString("#,#.00") +";" +
				wTotalMwSt.ToString("#,#.00") + ";"+
				(wTotalNetto + wTotalMwSt).ToString("#,#.00") + ";");
			
			// Closing flushes the buffered writer; the import file is closed before the journal.
			wW.Close();
			wW = null;

			wJournal.Close();
			wJournal = null;


		}
		/// <summary>
		/// Erstelllt den Mehrwertsteuer CODE
		/// </summary>
		/// <param name="pBuchungssatz">Der relevante Buchungssatz</param>
		/// <returns>der Code</returns>
		string BildeMwStCode(DsFakturenZahlungen.tBuchungssätzeRow pBuchungssatz)
		{
			string wMwStCode;
			// A null VAT key becomes an empty code; a longer key keeps its first three characters;
			// "UST8" becomes "UST" and is then padded to "UST  ".
			if (pBuchungssatz.IsstrMehrwertsteuerschlüsselNull())
			{
				wMwStCode = string.Empty;
			}
			else
			{
				if (pBuchungssatz.strMehrwertsteuerschlüssel.Length > 3)
				{
					wMwStCode = pBuchungssatz.strMehrwertsteuerschlüssel.Substring(0, 3);
				}
				else
				{
					wMwStCode = pBuchungssatz.strMehrwertsteuerschlüssel;
				}
			}

			return wMwStCode.PadRight(5, ' ');
		}


        /// <summary>
        /// Baut den Barcode zusammen.
        /// </summary>
        /// <param name="pFaktura"></param>
        /// <param name="pAustauschnummer"></param>
        /// <returns></returns>
		string BildeBarcode(DsFakturenZahlungen.tInvoicesRow pFaktura, string pAustauschnummer)
		{
			// The exchange number, four zeros and the unpadded invoice number are concatenated, so
			// the length grows with the number of invoice digits; the header record and the
			// archive file name both use this value.
			return pAustauschnummer + "0000" + pFaktura.lInvoiceNo.ToString();
		}
        /// <summary>
        /// Bildet einen Zahlenstring mit Nachkommastellen respektive Vornullen.
        /// </summary>
        /// <param name="pZahl">die zu ändernde Zahl</param>
        /// <param name="pLänge">Die gesamte Länge des Ergebnisses</param>
        /// <param name="pDezimalstellen">Die Dezimalstellen 'hinter dem Komma'.</param>
        /// <returns></returns>
		string BildeZahlXpertLineFormat(decimal pZahl, int pLänge, int pDezimalstellen)
		{
			// Math.Pow returns a double that is cast to int: two decimals give a factor of 100.
			int wFaktor = (int)Math.Pow(10, pDezimalstellen);

			// The explicit decimal-to-int cast truncates toward zero, so 12.345 with two decimals
			// becomes 1234 and then "0000000000001234" for length 16. A scaled value outside the
			// int range raises OverflowException, and a result longer than pLänge is not cut.
			return ((int)(pZahl * wFaktor)).ToString().PadLeft(pLänge, '0');
		}
        /// <summary>
        /// Bildet einen aufgefüllten Zahlenstring zur angege/benen Länge.
        /// </summary>
        /// <param name="pZahl">Die zu ändernde Zahl</param>
        /// <param name="pLänge">Die Länge des Ergegnisses.</param>
        /// <returns></returns>
		string BildeZahlXpertLineFormat(int pZahl, int pLänge)
		{
			// Delegates with zero decimals, so (3, 5) gives "00003".
			return BildeZahlXpertLineFormat((decimal)pZahl, pLänge, 0);
		}

        /// <summary>
        /// Erstellt die PDF Datei für das Archiv auf dem Server.
        /// </summary>
        /// <param name="pFaktura">Die Faktura.</param>
        private void ErstelleArchivDatei(DsFakturenZahlungen.tInvoicesRow pFaktura)
        {
            // Benötigt wird präzis der SheetType == 1
            DsFakturenZahlungen.tInvoiceRptFileRow[] wFileRows = pFaktura.tInvoiceRptDefinitionRow.GettInvoiceRptFileRows();

            // The first file row with lSheetType 1 is taken; the code below dereferences it
            // without a null check, so the invoice's report definition must contain such a row.
            DsFakturenZahlungen.tInvoiceRptFileRow wAnzuzeigendeDatei = null;
            foreach (DsFakturenZahlungen.tInvoiceRptFileRow wFileRow in wFileRows)
            {
                if (wFileRow.lSheetType == 1)
                {
                    wAnzuzeigendeDatei = wFileRow;
                    break;
                }
            }

            // Receives the report file name returned by the selected report call; CompleteRptName
            // then turns it into a full path.
            string wTempDatei = string.Empty;

            // Errechnete Datei erstellen
            if (wAnzuzeigendeDatei.IslIndRptIDNull())
            {
                // Standard-Rapport
                wTempDatei = (string)mRptZ2CReportsTyp.InvokeMember("Invoice",
                    BindingFlags.InvokeMethod, null, mRptZ2CReportsObjekt,
                    new object[] {1000000, pFaktura.lInvoiceID, wAnzuzeigendeDatei.strInvRptFile, false, false, 
                     pFaktura.lInvoiceRptDefinitionID, true});
            }
            else
            {
                // An individual report id selects BuildIndividualRpt instead of the standard
                // Invoice call, and the two calls take their arguments in different orders.
                // Because the members are late bound, mismatched argument counts or types only
                // fail at run time.
                wTempDatei = (string)mRptZ2CInvoicingTyp.InvokeMember("BuildIndividualRpt",
                    BindingFlags.InvokeMethod, null, mRptZ2CInvoicingObjekt,
                    new object[] {wAnzuzeigendeDatei.lIndRptID, pFaktura.lInvoiceID, pFaktura.lInvoiceRptDefinitionID, 
                                  1000000, false, false, false});
            }

			
			// Den vollständigen Pfad berechnen
			wTempDatei = (string)mRptZ2CReportsTyp.InvokeMember("CompleteRptName",
                BindingFlags.InvokeMethod, null, mRptZ2CReportsObjekt,
                new object[] { wTempDatei, Environment.MachineName, false, false });
 
			//  die temporäre Datei ins Verzeichnis für das Archiv kopieren
            FileInfo wTempDateiInfo = new FileInfo(wTempDatei);
			
			// Ziel im Verzeichnis für das Archiv errechnen.
			string wZielDatei = BildeArchivDateiname(pFaktura, wTempDateiInfo.DirectoryName);

            // The archive copy goes into the same directory as the generated file under the
            // barcode-based name; overwrite is true, so exporting the same invoice again replaces
            // its archive file.
            File.Copy(wTempDatei, wZielDatei, true);

            // Im Verzeichnis der Faktura muss die Datei gelöscht werden
            try
            {
                // Failures to delete are ignored; the archive copy already exists at this point,
                // so the only effect is a leftover generated file.
                File.Delete(wTempDatei);
            }
            catch  { }
        }

        /// <summary>
        /// Bildet den Dateinamen einer Archiv Datei.
        /// </summary>
        /// <param name="pFaktura">Die interessierende Faktura.</param>
        /// <param name="pVerzeichnis">Das Verzeichnis.</param>
        /// <returns>Der Dateiname.</returns>
        private string BildeArchivDateiname(DsFakturenZahlungen.tInvoicesRow pFaktura, string pVerzeichnis)
        {
            // Reusing BildeBarcode makes the archive name match the barcode field of the header
            // record: invoice 10453001 gives "A1000000010453001.pdf".
            string wAustauschnummer = BildeBarcode(pFaktura, mAustauschnummer);

            string wDateiname = string.Format("A{0}.pdf", wAustauschnummer);
            // Path.Combine places the file in the directory of the generated report that was
            // passed in.
            return Path.Combine(pVerzeichnis, wDateiname);
        }
        #endregion öffentliche Methoden
    }
}
