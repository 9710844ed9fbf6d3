/*
 * Exports time entries for a chosen date range to a semicolon-separated CSV file and opens it,
 * instead of rendering a printed layout. ErzeugeDecorator creates the decorator that holds the
 * context, the report definition and the filter criteria. ZeigeAnMitFilter then sets a default
 * range, loads the XML configuration, saves it back and validates it, and shows FilterDialogB1101
 * with the export as its callback. The public ExportiereInCSVDatei fetches entries for the chosen
 * filter, drops excluded activities and sorts them by date; the private overload writes the file,
 * which is then opened. Both overloads read mDecorator and mKonfiguration, so ErzeugeDecorator and
 * ZeigeAnMitFilter must run before any export.
 */
using GrapeCity.ActiveReports;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Drawing;
using System.Linq;
using System.Text;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// A report type that plugs into the IBericht framework but produces a CSV file rather than an
    /// ActiveReports page layout.
    /// </summary>
    public class B1101_ZeitleistungenCSVExport : SectionReport, IBericht
    {
        /// <summary>
        ///  Decorator für den Bericht, darin Prüfungen für den entsprechenden Report
        /// </summary>
        protected BerichtDecorator mDecorator;

        /// <summary>
        /// Assigned only in ZeigeAnMitFilter; both export overloads dereference it, so exporting
        /// before that call fails on null.
        /// </summary>
        private Konfiguration mKonfiguration;

        /// <summary>
        /// Settings stored as XML in the report definition; the property initializers supply every
        /// default, so a missing configuration still yields usable values.
        /// </summary>
        public class Konfiguration
        {
            // Prozessnummer-Freitextfeld
            public Guid? GuidFreiesFeldProzessnummer { get; set; } = new Guid("13ddf918-0e25-4da5-8316-505970d1ba87");
            
            // Produktnummer-Freitextfeld
            public Guid? GuidFreiesFeldProduktnummer { get; set; } = new Guid("9e8eaeeb-934e-4dbe-a4ac-fdf76854e00f");
            
            // Pfad für die Export-Datei
            public string DateiPfad { get; set; } = Path.GetTempPath();
            
            // Liste der Tätigkeitsbezeichnungen, die ausgeschlossen werden sollen
            public List<string> PräfixListeAusgeschlosseneTätigkeiten { get; set; } = new List<string> { "Besprechung", "Fahrzeit" };
            public static Konfiguration Lesen(string pXMLKonfiguration)
            {
                // Empty or whitespace XML yields a fresh instance carrying all the initializer
                // defaults.
                if (string.IsNullOrWhiteSpace(pXMLKonfiguration)) return new Konfiguration();
                return pXMLKonfiguration.DeSerialisiere<Konfiguration>();
            }

            /// <summary>
            /// Checks run in a fixed order and stop at the first failure, so the user sees exactly
            /// one info message and gets false.
            /// </summary>
            public bool PrüfeKonfiguration(IKontext pKontext)
            {
                // Prüfe ob GuidFreiesFeldProzessnummer gesetzt ist
                if (!GuidFreiesFeldProzessnummer.HasValue)
                {
                    // The two free-field keys are dereferenced with .Value during the export, so
                    // this check protects those calls.
                    Meldungen.ZeigeInfoMeldung("In der Konfiguration ist kein Schlüssel für das freie Feld 'Prozessnummer' hinterlegt. Ergänzen Sie diesen in der XML-Konfiguration des Berichts 1101.");
                    return false;
                }

                // Prüfe ob der neue Schlüssel auf ein vorhandenes freies Attribut verweist
                if (BcAttribut.Liefere(pKontext, GuidFreiesFeldProzessnummer.Value) == null)
                {
                    Meldungen.ZeigeInfoMeldung($"Es existiert kein freies Feld für die 'Prozessnummer' mit der ID '{GuidFreiesFeldProzessnummer}'. Bitte überprüfen Sie die Konfiguration.");
                    return false;
                }
                
                // Prüfe ob GuidFreiesFeldProduktnummer gesetzt ist
                if (!GuidFreiesFeldProduktnummer.HasValue)
                {
                    Meldungen.ZeigeInfoMeldung("In der Konfiguration ist kein Schlüssel für das freie Feld 'Produktnummer' hinterlegt. Ergänzen Sie diesen in der XML-Konfiguration des Berichts 1101.");
                    return false;
                }

                // Prüfe ob der Produktnummer-Schlüssel auf ein vorhandenes freies Attribut verweist
                if (BcAttribut.Liefere(pKontext, GuidFreiesFeldProduktnummer.Value) == null)
                {
                    Meldungen.ZeigeInfoMeldung($"Es existiert kein freies Feld für die 'Produktnummer' mit der ID '{GuidFreiesFeldProduktnummer}'. Bitte überprüfen Sie die Konfiguration.");
                    return false;
                }
                
                // Prüfe ob DateiPfad gesetzt ist
                if (string.IsNullOrWhiteSpace(DateiPfad))
                {
                    Meldungen.ZeigeInfoMeldung("In der Konfiguration ist kein Pfad für die Export-Datei hinterlegt. Ergänzen Sie diesen in der XML-Konfiguration des Berichts 1101.");
                    return false;
                }
                
                // Prüfe ob Verzeichnis existiert
                if (!Directory.Exists(Environment.ExpandEnvironmentVariables(DateiPfad)))
                {
                    Meldungen.ZeigeInfoMeldung("Der in der Konfiguration defnierte Datei-Pfad: '" + DateiPfad + "' existiert nicht!");
                    return false;
                }
                
                // Prüfe ob Ausnahmeliste gesetzt ist
                if (PräfixListeAusgeschlosseneTätigkeiten == null)
                {
                    Meldungen.ZeigeInfoMeldung("In der Konfiguration ist keine Präfix-Liste für ausgeschlossene Tätigkeiten definiert. Ergänzen Sie die XML-Konfiguration des Berichts 1101.");
                    return false;
                }
                
                // An empty exclusion list passes; it simply filters nothing.
                return true;
            }
        }
        public B1101_ZeitleistungenCSVExport() : base()
        { }

        public IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }

        public virtual Bitmap SymbolKlein { get { return Resources.export_16; } }
        public virtual Bitmap SymbolGross { get { return Resources.export_32; } }
        public bool ExcelExportIstMöglich { get { return true; } }

        /// <summary>
        /// Exportiert die Zeiten monatsweise in die Datei basierend auf **Konfiguration**
        /// Felder in Datei sind Datum, DebitorenNo, CostUnitNummer, Minuten, Prozessnummer, Produktnummer
        /// </summary>
        /// <returns>Dateipfad</returns>
        private string ExportiereInCSVDatei(List<TTimeService> pZeiteinträge)
        {
            try
            {
                // Also handed to CsvExport below, so header and rows use the same separator.
                char separator = ';';

                DateTime zeitVon = mDecorator.Filterkriterien.LiefereKriterium(FilterkriteriumArt.ZeitVon).Datum;
                // ToShortDateString follows the current culture; removing the dots from a
                // dd.MM.yyyy date leaves ddMMyyyy.
                string zeitVonString = zeitVon.ToShortDateString().Replace(".", "");

                // Takes the first four characters (ddMM) plus positions 6–7 (the last two year
                // digits), turning eight digits into six; this relies on the culture producing a
                // dotted eight-digit date, otherwise the substrings shift or throw.
                string zeitVonMonatJahr = zeitVonString.Substring(0, 4) + zeitVonString.Substring(6, 2);

                DateTime zeitBis = mDecorator.Filterkriterien.LiefereKriterium(FilterkriteriumArt.ZeitBis).Datum;

                string zeitBisString = zeitBis.ToShortDateString().Replace(".", "");

                string zeitBisMonatJahr = zeitBisString.Substring(0, 4) + zeitBisString.Substring(6, 2);

                string fileName = "Kostenstellenreport monatlich " + zeitVonMonatJahr + " bis " + zeitBisMonatJahr;
                // The file name depends only on the range, so a second export of the same range
                // targets the same file.
                string filePath = System.IO.Path.Combine(
                    System.Environment.ExpandEnvironmentVariables(mKonfiguration.DateiPfad), 
                    fileName + ".csv");

                // append is false, so an existing file with that name is overwritten; text is
                // written in the platform default encoding.
                using (StreamWriter csvwriter = new StreamWriter(filePath, false, Encoding.Default))
                {
                    //file Header schreiben
                    csvwriter.Write($"MESDT{separator}");
                    // Every header field, including the last, is followed by the separator, so
                    // each line ends with a trailing semicolon; the row loop below writes the same
                    // six columns in the same order.
                    csvwriter.Write($"WWB00_03{separator}");
                    csvwriter.Write($"ALKST{separator}");
                    csvwriter.Write($"PMENG{separator}");
                    csvwriter.Write($"PRZNR{separator}");
                    csvwriter.Write($"PROD_03{separator}");

                    csvwriter.WriteLine();

                    CsvExport csvexport = new CsvExport(separator);

                    // Entries are written in the order received; the public overload sorts them by
                    // date beforehand.
                    foreach (TTimeService zeiteintrag in pZeiteinträge)
                    {
                        // Freitextfelder abrufen
                        AttributWert prozessNummerWert = zeiteintrag.Projekt.LiefereAttributWert(mKonfiguration.GuidFreiesFeldProzessnummer.Value);
                        // Both lookups use the keys PrüfeKonfiguration verified to exist as free
                        // attributes.
                        AttributWert produktNummerWert = zeiteintrag.Projekt.LiefereAttributWert(mKonfiguration.GuidFreiesFeldProduktnummer.Value);
                        
                        // Every value passes through csvexport.AdaptiereWert before its separator
                        // is appended.
                        csvwriter.Write($"{csvexport.AdaptiereWert(zeiteintrag.DatumOhneZeit)}{separator}");
                        csvwriter.Write($"{csvexport.AdaptiereWert(zeiteintrag.KundenNr)}{separator}");
                        // The null-conditional yields null for a project without a cost unit, and
                        // that null still goes through AdaptiereWert.
                        csvwriter.Write($"{csvexport.AdaptiereWert(zeiteintrag.Projekt.TCostUnit?.StrCostUnitNo)}{separator}");
                        // LDuration is converted by
                        // KonvertierFunktionen.IndustrieMinutenAusSekunden before output.
                        csvwriter.Write($"{csvexport.AdaptiereWert(KonvertierFunktionen.IndustrieMinutenAusSekunden(zeiteintrag.LDuration))}{separator}");
                        csvwriter.Write($"{csvexport.AdaptiereWert(prozessNummerWert)}{separator}");
                        csvwriter.Write($"{csvexport.AdaptiereWert(produktNummerWert)}{separator}");
                        
                        csvwriter.WriteLine();
                    }
                }
                return filePath;
            }
            catch (Exception ex)
            {
                // Any failure, from the date formatting to the file write, is rethrown with a
                // German user message and the original exception kept as the inner exception.
                throw new Exception($"Beim Exportieren der Daten in eine CSV-Datei ist der folgende Fehler aufgetreten:{Environment.NewLine}{ex.Message}", ex);
            }
        }

        /// <summary>
        /// Die zu benutzende Datenquelle
        /// </summary>
        public IList DatenQuelle
        {
            // The as cast yields null when the data source is not an IList.
            get { return DataSource as IList; }
            set { DataSource = value; }
        }
        public virtual bool HatBenutzerGenügendRechte
        {
            // Needs ErzeugeDecorator to have run first, since Decorator returns mDecorator
            // directly.
            get { return Decorator.Kontext.AngemeldeterBenutzer.ZugriffRechnungswesen.LesenFremdeDaten; }
        }


        #region IBericht Member

        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Must be the first call on the report; Initialisiere, ReInitialisiere, the filter
            // methods and the exports all use mDecorator.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        public void Initialisiere()
        {
            if (mDecorator == null)
            {
                // Guards against the wrong call order instead of letting Initialisiere fail on
                // null.
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }

            mDecorator.Initialisiere(this);
        }

        public void ReInitialisiere()
        {
            // Unlike Initialisiere, this call has no null check on mDecorator.
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Returning false keeps the report out of object-specific entry points; it is reached only
        /// as a main report.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            return false;
        }

        public bool IstFürProgammVarianteVerfügbar
        {
            //  in **allen** Versionen ist dieser Bericht verwendbar.
            get { return true; }
        }

        public bool LayoutImportExportMöglich
        {
            get { return false; }
        }

        public bool IstHauptbericht
        {
            get { return true; }
        }

        public bool IstIndividuell
        {
            get { return true; }
        }

        public bool IstVorschauVerfügbar
        {
            get { return true; }
        }

        public Type DatenquelleTyp
        {
            // Declares the data source type to the framework; the CSV export itself loads its own
            // entries through BcZeiteintrag.
            get { return typeof(List<TFeeTask>); }
        }

        public Type DatenquelleTypBasis
        {
            get { return this.DatenquelleTyp; }
        }

        /// <summary>
        /// Neither permission nor filter checks reject anything at this level; PrüfeKonfiguration
        /// does the real validation.
        /// </summary>
        public bool PrüfeBerechtigung(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public bool PrüfeFilterkriterien(Filterkriterien pFilterkriterien)
        {
            return true;
        }

        public void SetzeDatenquelle<T>(T pElement)
        {
            DataSource = pElement;
        }

        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            DataSource = pElemente;
        }

        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // Only stores the criteria; nothing is loaded until the dialog triggers the export.
            mDecorator.Filterkriterien = pFilterkriterien;
        }

        public BerichtTyp Typ
        {
            get { return new BerichtTyp(BerichtTyp.Konstanten.FünferReport); }
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Starts from empty criteria; the default date range is added in the overload.
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
           
        }

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            mDecorator.Filterkriterien = pFilterkriterien;

            //default Zeitraum = letzter Monat
            DateTime lVormonat = DateTime.Now.AddMonths(-1);
            // ZeitVon becomes the 26th of the previous month; AddMonths handles the year rollover,
            // so in January this is the 26th of December of the prior year.
            DateTime lzMonatErster = new DateTime(lVormonat.Year, lVormonat.Month, 26);
            // Removing before adding replaces any ZeitVon supplied by the caller, so the default
            // always wins here.
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.ZeitVon);
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.ZeitVon, new Filterkriterium(lzMonatErster));

            // ZeitBis becomes the 25th of the current month, so the default spans one billing
            // period from the 26th to the 25th.
            DateTime lzMonatLetzter = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 25);
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.ZeitBis);
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.ZeitBis, new Filterkriterium(lzMonatLetzter));

            mKonfiguration = Konfiguration.Lesen(mDecorator.Berichtsdefinition.XMLKonfiguration);

            // Writing the parsed configuration back stores any defaults that were filled in, so
            // the saved XML shows the full set of settings.
            mDecorator.Berichtsdefinition.XMLKonfiguration = mKonfiguration.Serialisiere();

            //ich muss die Konfiguration speichern, da ich unter Umständen Defaults einstelle..
            mDecorator.Kontext.Speicher.Speichere(false);
            
            // On failure PrüfeKonfiguration has already informed the user, so the dialog is simply
            // not shown.
            if (!mKonfiguration.PrüfeKonfiguration(mDecorator.Kontext)) return;
            
            // The dialog receives ExportiereInCSVDatei as a callback; the delegate type its
            // constructor expects decides which overload is bound.
            using (var mFilterdialog = new FilterDialogB1101(ExportiereInCSVDatei))
            {
                //Initialisieren und Anzeigen des Filterdialoges
                mFilterdialog.Bericht = this;
                mFilterdialog.Vorschaufenster = pVorschaufenster;

                //Um die Logik in eine externe Klasse auszulagern,
                //muss das Steuerelement-Array, das im Dialog vorhanden ist,
                //in die Logikklasse übergeben werden.
                IFilterControlsLogik lLogik = new FilterControlsStandardLogik(mDecorator.Kontext,
                                                                              mFilterdialog.FilterControls,
                                                                              mDecorator.Filterkriterien);
                // The logic object shares mDecorator.Filterkriterien, so changes made in the
                // dialog land in the same criteria the export reads.
                mFilterdialog.FilterControlsLogik = lLogik;

                // Controls are loaded before the modal ShowDialog; the using block disposes the
                // dialog once it closes.
                mFilterdialog.LadeDaten();
                mFilterdialog.ShowDialog();
            }
        }


        //Standard Filter CSVExport
        public void ExportiereInCSVDatei(Filterkriterien pFilterkriterien)
        {
            // Der Dateiname nennt den gewählten Zeitraum (ein abgewählter Tag behält die Vorgabe).
            foreach (FilterkriteriumArt lArt in new[] { FilterkriteriumArt.ZeitVon, FilterkriteriumArt.ZeitBis })
                if (pFilterkriterien.ContainsKey(lArt)) mDecorator.Filterkriterien.Ändere(lArt, pFilterkriterien[lArt]);

            //TimeServices des übergebenen Filters liefern
            var lZeiteinträge = BcZeiteintrag.Liefere(mDecorator.Kontext, pFilterkriterien, IncludeTabelle.ALLE);
            // Each pass removes entries whose activity name starts with the prefix; StartsWith is
            // case-sensitive, so with the default list "Fahrzeit Kunde" is dropped but "fahrzeit"
            // stays, and an empty-string prefix would drop every entry.
            foreach (string lPräfix in mKonfiguration.PräfixListeAusgeschlosseneTätigkeiten)
            {
                lZeiteinträge = lZeiteinträge
                    .Where(o => o.TätigkeitName.StartsWith(lPräfix) == false)
                    .ToList();
            }

            //Sortieren nach Datum TimeServices aufsteigend
            lZeiteinträge = lZeiteinträge.OrderBy(o => o.Datum).ToList();

            //Erzeuge CSV-Datei
            var lFilePath = ExportiereInCSVDatei(lZeiteinträge);

            //Zeige csv-Datei
            try
            {
                // A failure starting the associated program triggers a single retry with the
                // absolute path; a second failure propagates to the caller.
                HilfsFunktionen.StarteProgrammZuDatei(lFilePath);
            }
            catch
            {

                HilfsFunktionen.StarteProgrammZuDatei(Path.GetFullPath(lFilePath));
            }
        }

        /// <summary>
        /// Every call throws NotSupportedException.
        /// </summary>
        public void ExportiereInExcel()
        {
            //Der Export wird für diesen Bericht über 
            //ExportiereInCSVDatei durchgeführt.
            throw new NotSupportedException();
        }

        #endregion // IBericht Member
    }
}
