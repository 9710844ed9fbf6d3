#region


using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

#endregion

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Klasse repräsentiert den Bericht "Übersicht MWST-Kontrolle".
    /// </summary>
    public class P5027_Uebersicht_MWST_Kontrolle : FilterDialogBasis, IBericht
    {
        #region Private Felder

        private BerichtDecorator mDecorator;

        #endregion

        #region Konstruktoren

        /// <summary>
        /// Erzeugt eine Instanz der Klasse <see cref="P5027_Uebersicht_MWST_Kontrolle"/>.
        /// </summary>
        public P5027_Uebersicht_MWST_Kontrolle()
        {
            InitializeComponent();
        }

        #endregion

        #region Implementierung des IBericht

        /// <summary>
        /// Liefert/setzt die Datenquelle für die Aktivitätenliste.
        /// </summary>
        public IList DatenQuelle
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Liefert das Berichtsdecorator zurück.
        /// </summary>
        public IBerichtDecorator Decorator
        {
            get
            {
                return mDecorator;
            }
        }

        /// <summary>
        /// Liefert true wenn der ExcelExport möglich ist, andernfalls false.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get
            {
                // The export runs through the CSV button instead, so the standard Excel export is
                // reported as unavailable.
                return false;
            }
        }


        /// <summary>
        /// Eportiert die Ergebnissdaten in eine Datei im Excel-Format.
        /// </summary>
        public void ExportiereInExcel()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Liefert true wenn der angemeldete Benutzer genügend Rechte für den Bericht hat, andernfalls false.
        /// </summary>
        public bool HatBenutzerGenügendRechte
        {
            get
            {
                // Requires read access to other users' accounting data. ErzeugeDecorator must have
                // run first, otherwise mDecorator is null here.
                return mDecorator.Kontext.AngemeldeterBenutzer.ZugriffRechnungswesen.LesenFremdeDaten;
            }
        }

        /// <summary>
        /// Erzeugt das BerichtsDecorator.
        /// </summary>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // The decorator is kept in this instance. All later criteria and context access goes
            // through it.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// Initialisiert den Bericht.
        /// </summary>
        public void Initialisiere()
        {
            // Guards against use before ErzeugeDecorator has been called.
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
        }

        /// <summary>
        /// Liefert true wenn der Bericht mit dem übergebenen Objekt aufgerufen werden kann, andernfalls false.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            return false;
        }

        /// <summary>
        /// Gibt an, ob der Bericht im Moment für die Programmvariante sichtbar ist.
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Liefert true, da der Bericht ein Hauptbericht ist.
        /// </summary>
        public bool IstHauptbericht
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Liefert true, da der standardmässig mitgelieferte Bericht in gewissen Fällen verändert werden kann.
        /// </summary>
        public bool IstIndividuell
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Gibt an, ob der Bericht eine Vorschau hat.
        /// </summary>
        public bool IstVorschauVerfügbar
        {
            get
            {
                // No preview. The preview and print buttons are hidden in InitializeComponent.
                return false;
            }
        }


        /// <summary>
        /// Liefert true wenn der LayoutImportExport möglich ist, andernfalls false.
        /// </summary>
        public bool LayoutImportExportMöglich
        {
            get
            {
                return false;
            }
        }

        
        /// <summary>
        /// Liefert den Typ der Basis-Datenquelle des Berichts.
        /// </summary>
        /// <remarks>Bei Standard-Berichten ist dies TInvoice.</remarks>
        /// <seealso cref="M:DatenquelleTyp"/>
        public Type DatenquelleTyp
        {
            get
            {
                // Invoices are the base data source, matching the loading in LiefereDaten.
                return typeof(TInvoice);
            }
        }

        /// <summary>
        /// Liefert den Typ der von der Basis vorgegebene Datenquelle des Berichts.
        /// </summary>
        /// <remarks>Bei Standard-Berichten kann dies "TInvoice" und "TProject" sein.</remarks>
        /// <seealso cref="M:DatenquelleTyp"/>
        public Type DatenquelleTypBasis
        {
            get
            {
                return this.DatenquelleTyp;
            }
        }

        
        /// <summary>
        /// Liefert true, wenn mit den aktuellen Filterkriterien der Bericht gezeigt werden darf.
        /// </summary>
        /// <param name="pFilterkriterien">Die Filterkriterien.</param>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        
        /// <summary>
        /// Liefert true, wenn die aktuellen Filterkriterien gültig sind.
        /// </summary>
        /// <remarks>Diese Methode wird nach dem Laden des Berichtsfilters und nach dem Loslassen bzw. Verlassen der Filtercontrols aufgerufen.
        /// Die Implementierung sollte ohne Seiteneffekte erfolgen, d.h. es sollte lediglich die Filterkriterien geprüft werden, ohne z.B. Datenquellen zu erzeugen bzw. zu laden.</remarks>
        /// <param name="pFilterkriterien">Die Filterkriterien.</param>
        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Reinitialisiert den Bericht.
        /// </summary>
        public void ReInitialisiere()
        {
        }

        /// <summary>
        /// Hier Aufruf des Berichts.
        /// </summary>
        public void Run()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Hier Aufruf des Berichts mit Angabe, ob das Original- oder synchrone Dokument angezeigt werden soll.
        /// </summary>
        /// <param name="syncDocument">Bestimmt, ob das Original- oder synchrone Dokument angezeigt wird.</param>
        public void Run(bool syncDocument)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Setzt die Datenquelle als einzelnen Entity-Pocos, für einzelne Berichtsausgaben.
        /// </summary>
        /// <typeparam name="T">Typ der Entity-Poco.</typeparam>
        /// <param name="pElement">übergibt die Entity-Poco.</param>
        public void SetzeDatenquelle<T>(T pElement)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Setzt die Datenquelle für Berichte die nur eine Filterkriterienliste von Primitiven aufnehmen.
        /// </summary>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Setzt die Datenquelle als generische List (für Ergebniss/Hauptdaten).
        /// </summary>
        /// <typeparam name="T">Typ der Entity-Poco.</typeparam>
        /// <param name="pElemente">übergibt die Entity-Poco.</param>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Liefert das grosse Symbol (32*32 Pixel) für Berichtsfilter.
        /// </summary>
        public Bitmap SymbolGross
        {
            get
            {
                return TimeSafeLeistungserfassung.Properties.Resources.export_32;
            }
        }

        /// <summary>
        /// Liefert das kleine Symbol (16*16 Pixel) für Berichtsfilter.
        /// </summary>
        public Bitmap SymbolKlein
        {
            get
            {
                return TimeSafeLeistungserfassung.Properties.Resources.export_16;
            }
        }

        /// <summary>
        /// Liefert den Bericht Typ der Berichtsdefinition.
        /// </summary>
        public BerichtTyp Typ
        {
            get
            {
                return new BerichtTyp(BerichtTyp.Konstanten.ÜbersichtMWStKontrolle);
            }
        }


        /// <summary>
        /// Hier Aufruf des Berichtsfilters.
        /// </summary>
        /// <param name="pVorschaufenster">Vorschaufenster des Berichts.</param>
        /// <param name="pFilterkriterien">Übergibt die Filterkriterien.</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            mDecorator.Filterkriterien = pFilterkriterien;
            // Default range runs from the first day of the current month to today. Opened on the
            // 17th, it covers the 1st to the 17th.
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.DatumVon, new Filterkriterium(DateTimeExtensions.ErsterTagDesMonats(DateTime.Today)));
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.DatumBis, new Filterkriterium(DateTime.Today));

            // The filter controls are bound to the same criteria object the defaults were just
            // added to.
            FilterControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext, FilterControls, mDecorator.Filterkriterien);

            // Data is loaded before the modal dialog shows. ShowDialog blocks until the user
            // closes it.
            LadeDaten();
            ShowDialog();
        }
        #endregion



        #region Private Methoden

        #region Ereignisbehandler private

        /// <summary>
        /// Wenn der Benutzer die Taste "<B>Csv exportieren</B>" drückt, wird diese Methode angesprungen.
        /// Exportiert die Daten aus der Datengrid in eine CSV-Datei.
        /// </summary>
        /// <param name="sender">Objekt, welches das Ereignis ausgelöst hat.</param>
        /// <param name="e">Argumente.</param>
        private void mButtonCSVExportieren_Click(object sender, EventArgs e)
        {
            ExportiereCSV();
        }

        /// <summary>
        /// Exportiert die Daten in eine CSV-Datei und öffnet zum Schluss diese in dem dafür vorgesehenen Programm (z.B. Excel).
        /// </summary>
        /// <remarks>Inhalt der Datei ist der Inhalt der Liste VMRechnungsdaten.</remarks>
        private void ExportiereCSV()
        {
            List<VMRechnungsdaten> lDaten = this.LiefereDaten();

            string lDateiname = "Uebersicht_MWST_Kontrolle.csv";
            // The file goes into the user's temp folder, so exporting needs no save dialog.
            lDateiname = Path.Combine(Path.GetTempPath(), lDateiname);
            // The combined path is passed through the helper before writing, and the returned name
            // is the one written and opened.
            lDateiname = HilfsFunktionen.BildeFreienDateinamen(lDateiname);
            
            SchreibeCSV(lDaten, lDateiname);

            // Opens the written file with the program registered for .csv. This runs only after
            // the writer has been disposed, so the file is complete and closed.
            HilfsFunktionen.StarteProgrammZuDatei(lDateiname, null);
        }

        /// <summary>
        /// Liefert die Daten für den Bericht.
        /// </summary>
        private List<VMRechnungsdaten> LiefereDaten()
        {
            // Reads the criteria currently entered in the controls, so the export uses what the
            // user sees rather than the defaults set when the dialog opened.
            this.mDecorator.Filterkriterien = this.FilterControlsLogik.LiefereFilterkriterien();

            // Services are included because the VAT grouping in SchreibeCSV is built from each
            // invoice's Leistungen.
            List<TInvoice> lRechnungen = BcRechnung.Liefere(this.mDecorator.Kontext, this.mDecorator.Filterkriterien, Daten.Interfaces.IncludeTabelle.ALLE);

            List<VMRechnungsdaten> lVMRechnungsdaten = new List<VMRechnungsdaten>();
            foreach (TInvoice lRechnung in lRechnungen)
            {
                lVMRechnungsdaten.Add(new VMRechnungsdaten(lRechnung));
            }

            return lVMRechnungsdaten;
        }

        /// <summary>
        /// Schreibt die Daten in <paramref name="pVMRechnungsdaten"/> in eine CSV-Datei mit dem Namen <see cref="pDateiname"/>.
        /// </summary>
        /// <param name="pVMRechnungsdaten">Liste der Rechnungen, die in den Bericht einbezogen werden.</param>
        /// <param name="pDateiname">Name der CSV-Datei, in die die Daten aus <paramref name="pVMRechnungsdaten"/>
        /// geschrieben werden.</param>
        /// <exception cref="Exception">Die Daten sind nicht in die als CSV-Datei angegebene <paramref name="pDateiname"/>
        /// geschrieben worden.</exception>
        private void SchreibeCSV(List<VMRechnungsdaten> pVMRechnungsdaten, string pDateiname)
        {
            try
            {
                char lTrennzeichen = ';';

                // Vorbereitung: Damit alle MWST-Daten (gruppiert nach Ertragkonto) der Rechnung in dem VMRechnungsdaten-Element
                // vorhanden sind.
                foreach (VMRechnungsdaten lVMRechnung in pVMRechnungsdaten)
                {
                    // The grouped VAT data is built for every invoice before the file is opened.
                    // If this step throws, the error is wrapped below and no file is written.
                    lVMRechnung.MWStDatenGruppiertNachProzentsatzUndErtragskonto = BcLeistungen.BildeMWStDatenGruppiertNachProzentsatzUndErtragskonto(this.mDecorator.Kontext, lVMRechnung.Leistungen, lVMRechnung.Rechnung);
                }

                // false overwrites any existing file. Encoding.Default writes in the system ANSI
                // code page, so umlauts in headers and names match what a locally opened
                // spreadsheet program expects.
                using (StreamWriter lStreamWriter = new StreamWriter(pDateiname, false, System.Text.Encoding.Default))
                {
                    this.SchreibeFixeHeaderSpalten(lStreamWriter, lTrennzeichen);

                    // Rates are taken from all invoices, not from each one, so every row has the
                    // same number of columns even when an invoice uses only some rates.
                    IEnumerable<decimal?> lMWStProzentsätze = BildeMWStProzentsätze(pVMRechnungsdaten);
                    this.SchreibeMWStHeaderSpalten(lStreamWriter, lMWStProzentsätze, lTrennzeichen);

                    // Ends the header row. Every cell, including the last, is followed by a
                    // separator, so each row ends with one.
                    lStreamWriter.WriteLine();

                    var lCsvExport = new CsvExport(lTrennzeichen);
                    foreach (VMRechnungsdaten lVMRechnung in pVMRechnungsdaten)
                    {
                        this.SchreibeStammdatenZeile(lStreamWriter, lCsvExport, lVMRechnung, lTrennzeichen);
                        this.SchreibeMWStZeilen(lStreamWriter, lCsvExport, lVMRechnung, lMWStProzentsätze, lTrennzeichen);

                        // One line per invoice. Static and dynamic cells go on the same line.
                        lStreamWriter.WriteLine();
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message of the original error is added to the text. The original
                // exception is kept as the inner exception.
                throw new Exception(string.Format("Beim Exportieren der Daten in eine CSV-Datei ist der folgende Fehler aufgetreten:{0}{1}", Environment.NewLine, ex.Message), ex);
            }
        }

        /// <summary>
        /// Schreibt die statischen Spaltenüberschriften in das <paramref name="pStreamWriter"/>.
        /// </summary>
        /// <param name="pStreamWriter">Stream, in den die Daten geschrieben werden sollen.</param>
        /// <param name="pTrennzeichen">Trennzeichen, das die einzelen Spalten voneinander trennen soll.</param>
        private void SchreibeFixeHeaderSpalten(StreamWriter pStreamWriter, char pTrennzeichen = ';')
        {
            pStreamWriter.Write("Rechnungen{0}", pTrennzeichen);
            pStreamWriter.Write("Übersicht inkl. MWST-Kontrolle{0}", pTrennzeichen);
            pStreamWriter.WriteLine();
            // The second title line shows the chosen period, joined with " bis ".
            pStreamWriter.Write("{1}{0}", pTrennzeichen, mDecorator.Filterkriterien.BildeZeitraumText(" bis "));
            pStreamWriter.WriteLine();
            pStreamWriter.WriteLine();

            // The order of these six headers must match the order of the cells in
            // SchreibeStammdatenZeile.
            pStreamWriter.Write("Rechnungs-Nr.{0}", pTrennzeichen);
            pStreamWriter.Write("Rechnungsdatum{0}", pTrennzeichen);
            pStreamWriter.Write("Gesellschaft{0}", pTrennzeichen);
            pStreamWriter.Write("Betrag{0}", pTrennzeichen);
            pStreamWriter.Write("Währung{0}", pTrennzeichen);
            pStreamWriter.Write("bezahlt/Valuta{0}", pTrennzeichen);
        }

        /// <summary>
        /// Schreibt die dynamischen Spalten, angeklingend an alle <paramref name="pProzentsätze"/>
        /// in das <paramref name="pStreamWriter"/>.
        /// </summary>
        /// <param name="pStreamWriter">Stream, in den die Daten geschrieben werden sollen.</param>
        /// <param name="pProzentsätze">Alle MWST-Prozentsätze.</param>
        /// <param name="pTrennzeichen">Trennzeichen, das die einzelen Spalten voneinander trennen soll.</param>
        private void SchreibeMWStHeaderSpalten(StreamWriter pStreamWriter, IEnumerable<decimal?> pProzentsätze, char pTrennzeichen = ';')
        {
            foreach (decimal? lProzentsatz in pProzentsätze)
            {
                if (lProzentsatz.HasValue)
                {
                    // The rate is formatted with the current culture, so the decimal separator
                    // follows the user's regional settings.
                    pStreamWriter.Write("MWST {1}%{0}", pTrennzeichen, lProzentsatz.Value);
                    pStreamWriter.Write("Betrag ({1}%){0}", pTrennzeichen, lProzentsatz.Value);
                }
                else
                {
                    pStreamWriter.Write("MWST frei{0}", pTrennzeichen);
                    pStreamWriter.Write("Betrag (MWST-frei){0}", pTrennzeichen);
                }
            }
        }

        /// <summary>
        /// Schreibt die statischen Spalten in das <paramref name="pStreamWriter"/>, also die
        /// Spalten, die immer vorkommen.
        /// </summary>
        /// <param name="pStreamWriter">Stream, in den die Daten geschrieben werden sollen.</param>
        /// <param name="pCsvExport">Bereitet die Daten aus der Datenquelle für den CSV-Export auf.</param>
        /// <param name="pVMRechnung">Zeile, für die die Stammdaten geschrieben werden sollen.</param>
        /// <param name="pTrennzeichen">Trennzeichen, das die einzelen Spalten voneinander trennen soll.</param>
        private void SchreibeStammdatenZeile(StreamWriter pStreamWriter, CsvExport pCsvExport, VMRechnungsdaten pVMRechnung, char pTrennzeichen = ';')
        {
            // Values go through AdaptiereWert before being written, so formatting of dates,
            // amounts and nulls follows CsvExport.
            pStreamWriter.Write(pCsvExport.AdaptiereWert(pVMRechnung.Rechnungsnummer) + pTrennzeichen);
            pStreamWriter.Write(pCsvExport.AdaptiereWert(pVMRechnung.Rechnungsdatum) + pTrennzeichen);
            pStreamWriter.Write(pCsvExport.AdaptiereWert(pVMRechnung.Gesellschaft) + pTrennzeichen);
            pStreamWriter.Write(pCsvExport.AdaptiereWert(pVMRechnung.Betrag) + pTrennzeichen);
            pStreamWriter.Write(pCsvExport.AdaptiereWert(pVMRechnung.Währung) + pTrennzeichen);
            // LetzteZahlung is nullable. An invoice without payment still gets its cell and
            // separator.
            pStreamWriter.Write(pCsvExport.AdaptiereWert(pVMRechnung.LetzteZahlung) + pTrennzeichen);
        }

        /// <summary>
        /// Schreibt die dynamischen Spalten, angeklingend an alle <paramref name="pProzentsätze"/>
        /// in das <paramref name="pStreamWriter"/>, also die Spalten, die nicht immer auftreten.
        /// </summary>
        /// <param name="pStreamWriter">Stream, in den die Daten geschrieben werden sollen.</param>
        /// <param name="pCsvExport">Bereitet die Daten aus der Datenquelle für den CSV-Export auf.</param>
        /// <param name="pVMRechnung">Zeile, für die die dynamischen Daten geschrieben werden sollen.</param>
        /// <param name="pProzentsätze">Alle MWST-Prozentsätze.</param>
        /// <param name="pTrennzeichen">Trennzeichen, das die einzelen Spalten voneinander trennen soll.</param>
        private void SchreibeMWStZeilen(StreamWriter pStreamWriter, CsvExport pCsvExport, VMRechnungsdaten pVMRechnung, IEnumerable<decimal?> pProzentsätze, char pTrennzeichen = ';')
        {
            foreach (decimal? lProzentsatz in pProzentsätze)
            {
                // Called once per rate, in the same order as the header loop.
                SchreibeMWStZeile(pStreamWriter, pCsvExport, pVMRechnung, lProzentsatz, ';');
            }
        }

        /// <summary>
        /// Schreibt eine MWST-Zeile in den <paramref name="pStreamWriter"/>, sofern die angegebene
        /// Rechnung mit MWST-Daten zum angegebenen MWST-Prozentsatz versehen ist.
        /// </summary>
        /// <param name="pStreamWriter">Stream, in den die Daten geschrieben werden sollen.</param>
        /// <param name="pCsvExport">Bereitet die Daten aus der Datenquelle für den CSV-Export auf.</param>
        /// <param name="pVMRechnung">Rechnung, für die die MWST-Zeilen geschrieben werden sollen.</param>
        /// <param name="pMWSTProzentsatz">MWST-Prozentsatz, den die zu schreibende Zeile enthalten soll.</param>
        /// <param name="pTrennzeichen">Trennzeichen, das die einzelen Spalten voneinander trennen soll.</param>
        private void SchreibeMWStZeile(StreamWriter pStreamWriter, CsvExport pCsvExport, VMRechnungsdaten pVMRechnung, decimal? pMWSTProzentsatz, char pTrennzeichen = ';')
        {
            // The lifted == on decimal? makes a null rate match VAT-free entries, so the "MWST
            // frei" column is filled like any other. If an invoice has several entries with the
            // same rate, their amounts are summed.
            List<MWStDaten> lMWStDaten = pVMRechnung.MWStDaten.Where(x => x.ProzentSatz == pMWSTProzentsatz).ToList();
            
            // The invoice has no amounts at this rate. Two empty cells keep the following columns
            // aligned with the header.
            if (lMWStDaten.Count == 0)
            {
                pStreamWriter.Write(pTrennzeichen);
                pStreamWriter.Write(pTrennzeichen);
                return;
            }

            // Always writes exactly two cells, VAT amount then revenue, to match the two headers
            // written per rate.
            pStreamWriter.Write(pCsvExport.AdaptiereWert(lMWStDaten.Sum(x => x.MWStBetrag)) + pTrennzeichen);
            pStreamWriter.Write(pCsvExport.AdaptiereWert(lMWStDaten.Sum(x => x.Ertrag)) + pTrennzeichen);
        }

        /// <summary>
        /// Gibt sämtliche MWST-Prozentsätze aus allen <paramref name="pVMRechnungsdaten"/> zurück.
        /// </summary>
        /// <param name="pVMRechnungsdaten">Rechnungen, die im Bericht vorkommen sollen.</param>
        private static IEnumerable<decimal?> BildeMWStProzentsätze(List<VMRechnungsdaten> pVMRechnungsdaten)
        {
            // Distinct keeps one entry per VAT rate in order of first appearance. A null rate
            // counts as one entry and stands for VAT-free amounts. Header and rows both iterate
            // this same sequence, so every row's cells line up under its header columns. With
            // rates 8.1, null and 2.6 found, the file gets six dynamic columns in that order.
            return pVMRechnungsdaten.SelectMany(lVMRechnung => lVMRechnung.MWStDaten, (lVMRechnung, lMWSTDaten) => lMWSTDaten.ProzentSatz).Distinct();
        }

        /// <summary>
        /// Hier Aufruf des Berichtsfilters.
        /// </summary>
        /// <param name="pVorschaufenster">Vorschaufenster des Berichts.</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Starts from empty criteria. The date defaults are added in the overload.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Releases resources used by this object.
        /// </summary>
        /// <param name="disposing">True if disposing resources managed by the object are to be released.</param>
        protected override void Dispose(bool disposing)
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Component Designer generated method. This method contents
        /// will be regenerated by the component designer. You should 
        /// not attempt to modify the contents of this method.
        /// This is used by the Object Serialization Framework.
        /// </summary>
        private void InitializeComponent()
        {
            mFilterDatumVon = new FilterControlDatum();
            mFilterDatumBis = new FilterControlDatum();
            mButtonCSVExportieren = new Button();
            ((System.ComponentModel.ISupportInitialize)( mGroupBoxFuss )).BeginInit();
            mGroupBoxFuss.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)( mGroupBoxKopf )).BeginInit();
            mGroupBoxKopf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)( mGroupBoxKriterien )).BeginInit();
            mGroupBoxKriterien.SuspendLayout();
            SuspendLayout();

            this.mGroupBoxFuss.Controls.Add(this.mButtonCSVExportieren);
            this.mGroupBoxFuss.Location = new System.Drawing.Point(0, 161);
            this.mGroupBoxFuss.Size = new System.Drawing.Size(317, 58);
            this.mGroupBoxFuss.Controls.SetChildIndex(this.mButtonVorschau, 0);
            this.mGroupBoxFuss.Controls.SetChildIndex(this.mButtonSchliessen, 0);
            this.mGroupBoxFuss.Controls.SetChildIndex(this.mButtonDrucken, 0);
            this.mGroupBoxFuss.Controls.SetChildIndex(this.mButtonCSVExportieren, 0);
            // 
            // mGroupBoxKriterien
            //
            mGroupBoxKriterien.Size = new System.Drawing.Size(317, 85);
            mGroupBoxKriterien.Controls.Add(mFilterDatumVon);
            mGroupBoxKriterien.Controls.Add(mFilterDatumBis);
            // 
            // mGroupBoxKopf
            // 
            this.mGroupBoxKopf.Size = new System.Drawing.Size(317, 76);
            // 
            // mButtonSchliessen
            // 
            this.mButtonSchliessen.Location = new System.Drawing.Point(109, 25);
            this.toolTip1.SetToolTip(this.mButtonSchliessen, "Dialog schliessen");
            // 
            // mButtonVorschau
            // 
            this.mButtonVorschau.Location = new System.Drawing.Point(114, 12);
            this.toolTip1.SetToolTip(this.mButtonVorschau, "Druckvorschau anzeigen");
            this.mButtonVorschau.Visible = false;
            // 
            // mButtonDrucken
            // 
            this.mButtonDrucken.Location = new System.Drawing.Point(62, 12);
            this.toolTip1.SetToolTip(this.mButtonDrucken, "Bericht drucken");
            this.mButtonDrucken.Visible = false;
            // 
            // mLabelUntertitel
            // 
            this.mLabelUntertitel.Size = new System.Drawing.Size(229, 28);
            // 
            // mLabelTitel
            // 
            this.mLabelTitel.Size = new System.Drawing.Size(293, 23);

            // 
            // mFilterDatumVon
            // 
            mFilterDatumVon._FilterkriteriumArt = FilterkriteriumArt.DatumVon;
            mFilterDatumVon._LabelText = "Von:";
            mFilterDatumVon._Optional = true;
            mFilterDatumVon._Schreibgeschützt = false;
            mFilterDatumVon._ToolTipText = "";
            mFilterDatumVon.BackColor = System.Drawing.Color.Transparent;
            mFilterDatumVon.Location = new System.Drawing.Point(12, 17);
            mFilterDatumVon.Name = "mFilterDatumVon";
            mFilterDatumVon.Size = new System.Drawing.Size(119, 43);
            mFilterDatumVon.TabIndex = 0;
            // 
            // mFilterDatumBis
            // 
            mFilterDatumBis._FilterkriteriumArt = FilterkriteriumArt.DatumBis;
            mFilterDatumBis._LabelText = "Bis:";
            mFilterDatumBis._Optional = true;
            mFilterDatumBis._Schreibgeschützt = false;
            mFilterDatumBis._ToolTipText = "";
            mFilterDatumBis.BackColor = System.Drawing.Color.Transparent;
            mFilterDatumBis.Location = new System.Drawing.Point(156, 17);
            mFilterDatumBis.Name = "mFilterDatumBis";
            mFilterDatumBis.Size = new System.Drawing.Size(118, 43);
            mFilterDatumBis.TabIndex = 1;
            // 
            // mButtonCSVExportieren
            // 
            this.mButtonCSVExportieren.Image = global::Cytanex.TimeSafeLeistungserfassung.Properties.Resources.icon_xls_32;
            this.mButtonCSVExportieren.Location = new System.Drawing.Point(12, 12);
            this.mButtonCSVExportieren.Name = "mButtonCSVExportieren";
            this.mButtonCSVExportieren.Size = new System.Drawing.Size(38, 38);
            this.mButtonCSVExportieren.TabIndex = 70;
            this.mButtonCSVExportieren.UseVisualStyleBackColor = true;
            this.mButtonCSVExportieren.Click += new System.EventHandler(this.mButtonCSVExportieren_Click);
            //
            // P5027_Uebersicht_MWST_Kontrolle
            //
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(317, 219);
            Name = "P5027_Uebersicht_MWST_Kontrolle";
            Text = "Übersicht MWST-Kontrolle - Filter";
            ((System.ComponentModel.ISupportInitialize)( mGroupBoxFuss )).EndInit();
            mGroupBoxFuss.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)( mGroupBoxKopf )).EndInit();
            mGroupBoxKopf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)( mGroupBoxKriterien )).EndInit();
            mGroupBoxKriterien.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        #endregion

        private System.ComponentModel.IContainer components;
        private FilterControlDatum mFilterDatumVon;
        private FilterControlDatum mFilterDatumBis;
        private Button mButtonCSVExportieren;

        /// <summary>
        /// ViewModel für die Daten im Bericht, als Ergänzung zur reinen Rechnungsklasse.
        /// </summary>
        private class VMRechnungsdaten : RechnungViewModel
        {
            /// <summary>
            /// Initialisiert eine neue Instanz der <see cref="VMRechnungsdaten"/>-Klasse.
            /// </summary>
            /// <param name="pRechnung">Rechnung, zu der die ViewModel-Daten geladen werden sollen.</param>
            public VMRechnungsdaten(TInvoice pRechnung) : base(pRechnung, true, false)
            {
            }

            /// <summary>
            /// Gibt den Kundennamen und den Ort des Kunden der Rechnung zurück.
            /// </summary>
            public string Gesellschaft
            {
                // Needs Projekt and its Kunde to be set. The name and place are joined with ", ".
                get { return base.KundenName + ", " + base.Projekt.Kunde.Ort; }
            }

            /// <summary>
            /// Gibt die Rechnungsnummer zurück.
            /// </summary>
            public int Rechnungsnummer
            {
                get { return base.Rechnung.LInvoiceNo; }
            }

            /// <summary>
            /// Gibt das Rechnungsdatum zurück.
            /// </summary>
            public DateTime Rechnungsdatum
            {
                get { return base.Rechnung.DtInvoiceDate; }
            }

            /// <summary>
            /// Gibt den Betrag der Rechnung zurück.
            /// </summary>
            public decimal Betrag
            {
                get { return base.Rechnung.DecAmount; }
            }

            /// <summary>
            /// Gibt das Datum der letzten Zahlung zur Rechnung zurück, sofern vorhanden.
            /// </summary>
            public DateTime? LetzteZahlung
            {
                // Null when no payment has been recorded for the invoice.
                get { return base.Rechnung._LetzteZahlung; }
            }

            /// <summary>
            /// Gibt die Währung der Rechnung an.
            /// </summary>
            public string Währung
            {
                get { return base.Rechnung._Währung; }
            }
        }
    }
}
