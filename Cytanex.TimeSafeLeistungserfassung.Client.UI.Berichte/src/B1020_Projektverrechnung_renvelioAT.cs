/*
 * Builds a per-project billing summary up to a key date. For each project it totals time,
 * flat-rate, material and advance amounts and splits them into billed and open, then renders the
 * rows with ActiveReports. ZeigeAnMitFilter puts default criteria on the decorator and opens the
 * filter dialog. SetzeDatenquelle(Filterkriterien) then runs ErzeugeBerichtsdaten, which queries
 * the entries, narrows them by project state, splits them by invoice date and sums them into one
 * BerichtsDaten row per project ID, sorted by the number at the start of the project name.
 * BerichtEreignis_ReportStart reads the same criteria to choose the Excel layout, the time display
 * and the header labels. The decorator from ErzeugeDecorator holds the context, the criteria and
 * the current record shared by these steps, so it has to exist before them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using SysFarbe = System.Drawing.Color;
using System.Linq;
using System.Text;
using System.Globalization;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.SectionReportModel;
using System.Drawing.Printing;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <remarks>
    /// For basic information about how to create ActiveReports .NET reports, 
    /// see the walkthrough at http://www.datadynamics.com/Tutorials/Net/ActiveReports3/Intro3.aspx.
    /// </remarks>
    /// <summary>
    /// Die Berichtsklasse umfasst alle Berichtslogik, außer der Logik für die Filterformulare. 
    /// Sie steuert die Berichtstitel, die Filterkriterien, das Koloritorium, usw.
    /// </summary>
    public class B1020_Projektverrechnung_renvelioAT : GrapeCity.ActiveReports.SectionReport, IBericht, IBerichtEreignisse
    {
        #region felder

        /// <summary>
        /// das Auäre Objekt
        /// </summary>
        public B1020_Projektverrechnung_renvelioAT mReport;

        /// <summary>
        /// manchmal benötigen wir zur excel-Optimierung spezielle Unterschiede bei der Erinnerung
        /// </summary>
        private bool mOptimiereFürExcelExport = false;

        #endregion

        /// <summary>
        /// liefert, ob der Bericht für den Excel-Export optimiert wird
        /// </summary>
        public bool OptimiereFürExcelExport
        {
            // Stays false until BerichtEreignis_ReportStart has read the OptimiereFürExcelExport
            // criterion, so callers get the layout choice of the last run, not of the current
            // criteria.
            get { return mOptimiereFürExcelExport; }
        }

        #region konstruktoren und destruktoren

        /// <summary>
        /// der Konstruktor
        /// </summary>
        public B1020_Projektverrechnung_renvelioAT()
        {
            InitializeComponent();
            // From here on mReport always refers to this instance; the code below reaches
            // sections, the document and the decorator through it, which is the same as going
            // through this.
            mReport = this;
        }

        #endregion

        #region eigenschaften
        /// <summary>
        /// das Symbol, das die Berichtsprogrammvariante in der ProgrammVarianten2 Tabelle 
        /// zugeordnet hat.
        /// </summary>
        public Bitmap SymbolKlein
        {
            get { return Properties.Resources.bericht_projekt_16; }
        }

        /// <summary>
        /// das Symbol, das die Berichtsprogrammvariante in der Benutzeroberfläche repräsentiert
        /// </summary>
        public Bitmap SymbolGross
        {
            get { return Properties.Resources.bericht_projekt_32; }
        }

        /// <summary>
        /// Der Bericht kann auch als Datenquelle für Excel-Exporte herhalten
        /// </summary>
        public bool ExcelExportIstMöglich { get { return true; } }
        /// <summary>
        /// The file is written to the temp folder under the document name, with invalid characters
        /// removed and the extension set to xlsx. An earlier export with the same name is
        /// overwritten. If opening it fails, the second attempt uses the full path and lets its
        /// exception escape.
        /// </summary>
        public void ExportiereInExcel()
        {            
            // A new exporter is created on each call, so the settings below never carry over from
            // an earlier export.
            GrapeCity.ActiveReports.Export.Excel.Section.XlsExport lXLSExport = new GrapeCity.ActiveReports.Export.Excel.Section.XlsExport();

            // RemoveVerticalSpace and cell merging keep the sheet compact. The sums header is not
            // repeated when ReportStart optimises for Excel.
            lXLSExport.AutoRowHeight = true;
            // Together with the transparent row colours set in ReportStart for Excel, hiding the
            // grid lines leaves only the report's own lines in the sheet.
            lXLSExport.DisplayGridLines = false;
            lXLSExport.RemoveVerticalSpace = true;
            lXLSExport.UseCellMerging = true; // verbindet Zellmergings
            // The Xlsx format has to match the extension set on the file name below; otherwise the
            // program opened for the file gets content it does not expect.
            lXLSExport.FileFormat = GrapeCity.ActiveReports.Export.Excel.Section.FileFormat.Xlsx;

            // Export writes mReport.Document, the pages produced by the last run, so the report
            // has to have run before this call; the file name also comes from that document.
            string lDateiName = mReport.Document.Name;
            lDateiName = HilfsFunktionen.EntferneUngültigeDateinamenZeichen(lDateiName);// entferne ungültige Dateinamenzeichen wie Slash / 

            // trage die Endung ein
            lDateiName = System.IO.Path.ChangeExtension(lDateiName, ("xlsx"));

            // stelle sicher, dass wir ein eindeutiges Verzeichnis zur verfügung haben in der Aktuellen
            // exe kann nicht ausgeführt werden wegen rechten. T E M P  funktioniert aber wegen .Net (Environment.GetEnvironmentVariable("temp")
            lDateiName = System.IO.Path.Combine(System.IO.Path.GetTempPath(), lDateiName);

            // The export finishes before any program is started, so the file is complete when it
            // is opened.
            lXLSExport.Export(mReport.Document, lDateiName);

            // Excel-Dokument an Windows übergeben; er öffnet dann die konfigurierte Anwendung dafür. Bei XLS Excel oder was windows dafür ausgewählt hat
            try
            {
                HilfsFunktionen.StarteProgrammZuDatei(lDateiName);
            }
            catch (Exception)
            {
                // konnte keine Anwendung zur Dateierweiterung starten?
                // Versuche es mit dem vollständigen Pfad.
                HilfsFunktionen.StarteProgrammZuDatei(System.IO.Path.GetFullPath(lDateiName));
            }         
        }
        /// <summary>
        /// liefert den Berichtsdecorator
        /// </summary>
        public IBerichtDecorator Decorator { get { return mDecorator; } }
        /// <summary>
        /// Null until ErzeugeDecorator runs. It is the single holder of the context, the filter
        /// criteria and the current record, and the filter, data and event methods below all use
        /// it. It is protected, so derived reports reach the same instance.
        /// </summary>
        protected BerichtDecorator mDecorator = null;

        /// <summary>
        /// einsprungsmethode, um den Decorator zu erzeugen
        /// </summary>
        /// <param name="pKontext"></param>
        /// <param name="pBerichtsDefinition"></param>
        /// <returns></returns>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // The constructor gets only the context and the definition, not this report; the
            // report is handed over later in Initialisiere, so each new decorator needs that call
            // before sections are addressed.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// verwenden wir, weil die Objekte erst im Ctor zugewiesen werden nachdem der decorator bereits initialisiert wurde
        /// </summary>
        public void Initialisiere()
        {
            // ErzeugeDecorator must have run first; almost every other member uses mDecorator
            // without checking for null.
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }
            // Passes this report, so the decorator can find the sections and controls that later
            // calls address only by their Name strings.
            mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// Initialisiert nur die Basis-Report-Elemente, aber nicht die dynamisch hinzugefügten, 
        /// weil die noch nicht inititialisiert sind
        /// </summary>
        public void ReInitialisiere()
        {
            // Throws NullReferenceException if ErzeugeDecorator has not run.
            mDecorator.Reinitialisiere();
        }
        /// <summary>
        /// prüfe, ob die Filterkriterien für den Bericht geignet sind
        /// </summary>
        /// <returns></returns>
        public bool PrüfeFilterkriterien(Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien)
        {
            // Any criteria are accepted; ErzeugeBerichtsdaten copes with a missing DatumBis by
            // using DateTime.MaxValue as the key date.
            return true;
        }
        public bool PrüfeBerechtigung(Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien)
        {
            // Returns true for any criteria; the user-based check in this class is
            // HatBenutzerGenügendRechte.
            return true;
        }

        /// <summary>
        /// Wird benötigt um Datenquelle zu setzen
        /// </summary>
        public System.Collections.IList DatenQuelle
        {
            // Reads back through an as-cast, so it yields null when the bound source is not an
            // IList, for example after SetzeDatenquelle<T>(T) was given a single object.
            get { return this.DataSource as System.Collections.IList; }
            set { this.DataSource = value; }
        }
        /// <summary>
        /// die Datenquelle
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="pElement"></param>
        public void SetzeDatenquelle<T>(T pElement)
        {
            // Binds one object as the whole data source; the report then iterates whatever the
            // engine makes of that object.
            this.DataSource = pElement;
        }

        /// <summary>
        /// Die Datenquelle für die Detailabschnitte
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="pElemente"></param>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            // Binds a list, so the report produces one record per element, here one per project.
            this.DataSource = pElemente;
        }

        /// <summary>
        /// Die Datenquelle für den Bericht setzen
        /// </summary>
        /// <param name="pFilterkriterien"></param>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // The criteria must be set on the decorator before ErzeugeBerichtsdaten, which reads
            // and may change them.
            mDecorator.Filterkriterien = pFilterkriterien;

            // The returned list is already sorted by project number and is bound unchanged, so the
            // order on the page is the order of this list.
            List<BerichtsDaten> lBerichtsdaten = ErzeugeBerichtsdaten();
            // For a List<BerichtsDaten> argument, C# picks SetzeDatenquelle<T>(T) with T as the
            // list type, because its identity conversion beats the conversion to IList<T>. Both
            // overloads assign DataSource the same way, so the result is the same.
            this.SetzeDatenquelle(lBerichtsdaten);
        }
        #endregion

        #region berichtsdatenquelle
        /// <summary>
        /// One output row per project, with sums filled in ErzeugeBerichtsdaten. The layout binds
        /// its properties by name through DataField strings such as "ZeitBetrag" and "OffenBetrag",
        /// so renaming a property requires the matching DataField to change. IZusätzlicheAttribute
        /// lets dynamic attribute columns ask the row for values of its project.
        /// </summary>
        public class BerichtsDaten : Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IZusätzlicheAttribute
        {
            /// <summary>
            /// ProjektName, ProjektID and ProjektNummer read the project without a null check; only
            /// the two attribute methods handle a missing project.
            /// </summary>
            public BerichtsDaten(TProject pProjekt)
            {
                Projekt = pProjekt;
            }

            // um von der Berichtssteuerung an die Datenobjekte zu kommen
            public B1020_Projektverrechnung_renvelioAT.BerichtsDaten Instanz { get { return this; } }

            /// <summary>
            /// The project can be replaced after construction; the sums stay as they are, because
            /// no code here recomputes them.
            /// </summary>
            public TProject Projekt { get; set; }
            /// <summary>
            /// The sort key in ProjektNummer is parsed from this text, so the customer part of the
            /// name affects the order only through its position after the first space.
            /// </summary>
            public string ProjektName { get { return Projekt.NameInklusiveKunde; } }
            /// <summary>
            /// The dictionary key in ErzeugeBerichtsdaten and the DataField of GruppenKopfAlle, so
            /// each project forms its own group and prints one line.
            /// </summary>
            public int ProjektID { get { return Projekt.ID; } }

            /// <summary>
            /// Takes the leading token of the name as a number, for example "42 Kunde Projekt"
            /// gives 42. A name without a space, such as "_BeispielProjekt", or one whose first
            /// token is not numeric, gives -1. Those projects sort first without causing an error.
            /// Parsing uses the current culture, because the provider is null.
            /// </summary>
            public double ProjektNummer
            {
                get
                {
                    // Split(' ') yields an empty first element for a leading space, so " 42 Kunde"
                    // gives -1, not 42. Two spaces in a row give empty elements in the middle,
                    // which are harmless here.
                    string[] lElemente = ProjektName.Split(' ');
                    // Needs at least one space. A bare "42" has one element and returns -1 even
                    // though it is numeric.
                    if (lElemente.Length > 1)
                    {
                        double lErgebnis;
                        // NumberStyles.Float allows a sign, a decimal point and an exponent but no
                        // thousands separator. "1e3 X" gives 1000, "1'000 X" gives -1, and "12.5
                        // X" sorts between 12 and 13 only where '.' is the current decimal
                        // separator.
                        if (double.TryParse(lElemente[0], NumberStyles.Float, null, out lErgebnis))
                        {
                            // A double, so fractional numbers keep their place between whole ones
                            // when OrderBy sorts the rows.
                            return lErgebnis;
                        }
                        else
                        {
                            // keine Nummer am Anfang
                            return -1;
                        }
                    }
                    else
                    {
                        // als Namen nicht möglich, ('ProjektNummer Kundenname ProjektName') muss aber trotzdem ohne Fehlermeldung sortieren,
                        // wenn Projektnamen Spezialzeichen enthalten wie z.B. "_BeispielProjekt"
                        return -1;
                    }
                }
            }

            /// <summary>
            /// summierten Wert in Sekunden
            /// </summary>
            public int ZeitDauerInSekunden { get; set; }
            /// <summary>
            /// Summierter Wert in Rp
            /// </summary>
            public decimal ZeitBetrag { get; set; }
            /// <summary>
            /// Summierter Wert in Rp
            /// </summary>
            public decimal ZeitBetragVerrechnet { get; set; }
            /// <summary>
            /// Summierter Wert in Rp
            /// </summary>
            public decimal MaterialBetrag { get; set; }
            /// <summary>
            /// Summierter Wert in Rp
            /// </summary>
            public decimal MaterialBetragVerrechnet { get; set; }
            /// <summary>
            /// Summierter Wert in Rp
            /// </summary>
            public decimal AkontoBetrag { get; set; }
            /// <summary>
            /// Summierter Wert in Rp
            /// </summary>
            public decimal PauschalenBetrag
            { get; set; }
            /// <summary>
            /// Summierter Wert in Rp
            /// </summary>
            public decimal VerrechnetBetrag
            { get; set; }
            /// <summary>
            /// Summierter Wert in Rp
            /// </summary>
            public decimal OffenBetrag
            { get; set; }

            // Implementiere Methode aus dem Interface
            public AttributWert LiefereAttributWert(System.Guid pAttributID)
            {
                // A row without a project yields KeinAttributWert instead of throwing, so dynamic
                // attribute columns stay empty.
                if (Projekt == null)
                {
                    return new KeinAttributWert();
                }
                else
                {
                    // Delegates to the project, so attribute values always describe the project
                    // and never the summed amounts.
                    return Projekt.LiefereAttributWert(pAttributID);
                }
            }

            public string LiefereAttributWertFormatiert(Guid pAttributID)
            {
                // Goes through LiefereAttributWert, so a row without a project gives the formatted
                // text of KeinAttributWert instead of throwing.
                return LiefereAttributWert(pAttributID).WertFormatiert;
            }

        }
        #endregion berichtsdatenquelle

        #region Filter

        /// <summary>
        /// Bereite die Datenquelle für den Bericht vor
        /// </summary>
        private List<BerichtsDaten> ErzeugeBerichtsdaten()
        {
            // der Group Header for the report header, required to sort the Collection of Running Balance outside of detail level
            ((GroupHeader)mReport.Sections["GruppenKopfAlle"]).DataField = "ProjektID";

            // One row per project ID. Rows appear only for projects that have at least one entry
            // or a counted advance.
            Dictionary<int, BerichtsDaten> lProjekte = new Dictionary<int, BerichtsDaten>();// erste summenliste aufbauen. Weitere Projekte hinzufügen wenn sie ausserhalb der Suche liegen

            // für spätere statistiken
            DateTime lFilterStichtag = mReport.Decorator.Filterkriterien.LiefereWert(FilterkriteriumArt.DatumBis, DateTime.MaxValue).Date;

            // speziell für diesen Bericht müssen wir den Fall prüfen dass wir ALLE (pseudo) ID des Projektstatus übergeben
            // wir entfernen das Kriterium dann aus den Filterkriterien
            Filterkriterium lFilterKriteriumStatus = mReport.Decorator.Filterkriterien.LiefereKriterium(FilterkriteriumArt.StatusIDs);
            // A status criterion whose text parses as 1 is removed entirely, so the later queries
            // apply no status filter. Any other value, or a text that does not parse, is kept as
            // given. This edits the shared decorator criteria, so the label built in ReportStart
            // sees the reduced set.
            int lStatusID;
            // Any criterion other than a parsable 1 stays in place and is passed on to all three
            // entry queries below.
            if (lFilterKriteriumStatus != null && int.TryParse(lFilterKriteriumStatus.Text, out lStatusID))
            {
                if (lStatusID == 1)
                {
                    // From here on the time, flat-rate and material queries get criteria without
                    // StatusIDs, and the advance copy made further down starts from this reduced
                    // set as well.
                    mReport.Decorator.Filterkriterien.Entferne(FilterkriteriumArt.StatusIDs);
                }
            }

            // haben wir Zeit-Leistungen
            #region ZEITLEISTUNGEN
            List<ILeistung> lAlleZeitleistungenGemässFilter =
                BcZeiteintrag.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien).ToList<ILeistung>();
            // Each kind of entry is narrowed by project state before the split into open and
            // billed. Both halves and the totals therefore cover the same set of entries.
            lAlleZeitleistungenGemässFilter = FiltereLeistungen(lFilterStichtag, lAlleZeitleistungenGemässFilter);

            // An entry is open at the key date when its invoice is dated later. With key date D
            // and an invoice dated D plus two days, the entry is added to OffenBetrag, not to the
            // billed sums.
            List<ILeistung> lAlleUnverrechnetenLeistungen = LiefereOffeneLeistungen(lAlleZeitleistungenGemässFilter, lFilterStichtag);
            // Uses the same filtered list and key date as the open split above. The two conditions
            // are complementary, so billed plus open equals the total for each kind.
            List<ILeistung> lAlleVerrechnetenLeistungen = LiefereVerrechnetenLeistungen(lAlleZeitleistungenGemässFilter, lFilterStichtag);
            #endregion ZEITLEISTUNGEN

            // haben wir Pauschal-Leistungen
            #region PAUSCHALENLEISTUNGEN            

            List<ILeistung> lPauschalLeistungenGemässFilter = BcPauschale.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien).ToList<ILeistung>();
            // Flat-rate entries are queried with the same criteria as time entries, after the
            // status adjustment, and pass the same project-state filter.
            lPauschalLeistungenGemässFilter = FiltereLeistungen(lFilterStichtag, lPauschalLeistungenGemässFilter);

            // The same key-date split as for time entries; the two lists feed PauschalenBetrag and
            // OffenBetrag further down.
            List<ILeistung> lAllePauschalenUnverrechnetenLeistungen = LiefereOffeneLeistungen(lPauschalLeistungenGemässFilter, lFilterStichtag);
            List<ILeistung> lAllePauschalenVerrechnetenLeistungen = LiefereVerrechnetenLeistungen(lPauschalLeistungenGemässFilter, lFilterStichtag);
            #endregion PAUSCHALENLEISTUNGEN

            // haben wir Material-Leistungen
            #region MATERIALLEISTUNGEN            

            List<ILeistung> lMaterialLeistungenGemässFilter = BcMaterialeintrag.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien).ToList<ILeistung>();
            // Material entries are handled like flat rates: same criteria, same project-state
            // filter, then the same split.
            lMaterialLeistungenGemässFilter = FiltereLeistungen(lFilterStichtag, lMaterialLeistungenGemässFilter);

            // Open material goes only into OffenBetrag; there is no separate open-material column.
            List<ILeistung> lAlleMaterialUnverrechnetenLeistungen = LiefereOffeneLeistungen(lMaterialLeistungenGemässFilter, lFilterStichtag);
            List<ILeistung> lAlleMaterialVerrechnetenLeistungen = LiefereVerrechnetenLeistungen(lMaterialLeistungenGemässFilter, lFilterStichtag);
            #endregion MATERIALLEISTUNGEN

            // akonto Beträge haben wir, aber nur von verrechneten Akontorechnunge

            // haben wir Akontorechnungen
            #region AKONTOLEISTUNGEN

            Filterkriterien lAkontoFilter = new Filterkriterien(mReport.Decorator.Filterkriterien);
            // The advance query runs on a copy without DatumBis (the key date). This fetches every advance
            // regardless of entry date; the key date is applied afterwards through the invoice
            // dates below. Removing the date here leaves the shared criteria unchanged.
            lAkontoFilter.Entferne(FilterkriteriumArt.DatumBis); // wegen Datumsfilter am rchnungsstichtag. Hier stichtag aber erfassungsdatum, immer alle Akontos gemäss Projektgültigkeits-Ende

            // Akonto-Beträge helfen bei der Berechnung des "Rest Vorbezug (Nettobetrag)"
            List<ILeistung> lAkontoleistungen = BcAkontoeintrag.Liefere(mDecorator.Kontext, lAkontoFilter).ToList<ILeistung>();
            // Advances pass the same project-state filter as the other entries, so a project
            // dropped there gets no advance amounts either.
            lAkontoleistungen = FiltereLeistungen(lFilterStichtag, lAkontoleistungen);
            #endregion AKONTOLEISTUNGEN

            #region berichtsausgabedaten-liste aufbauen

            // The time totals use every filtered time entry, billed or not. ZeitDauerInSekunden
            // relies on each entry being a TTimeService, otherwise the cast throws.
            foreach (ILeistung lLeistung in lAlleZeitleistungenGemässFilter)
            {
                // The first entry of a project creates its row; every later entry of any kind with
                // the same project ID adds to that same row.
                BerichtsDaten lBerichtsdatensatz = DatensatzAus(ref lProjekte, lLeistung.Projekt);
                // The seconds add up in an int, which holds at most 2,147,483,647 seconds, about
                // 596,523 hours, per project.
                lBerichtsdatensatz.ZeitDauerInSekunden += ((TTimeService)lLeistung).BerechneteDauerInSekunden;
                // ZeitBetrag covers every filtered time entry, billed or not, so with 500.00
                // billed and 300.00 open it shows 800.00.
                lBerichtsdatensatz.ZeitBetrag += lLeistung.NettoBetrag;
            }
            // VerrechnetBetrag accumulates billed time, flat-rate and material amounts plus
            // uncancelled advances. OffenBetrag gathers the open amounts of all kinds minus those
            // advances.
            foreach (ILeistung lLeistung in lAlleVerrechnetenLeistungen)
            {
                BerichtsDaten lBerichtsdatensatz = DatensatzAus(ref lProjekte, lLeistung.Projekt);
                // Billed time is added twice on purpose of the layout: once for the "Zeit
                // verrech." column and once for the overall billed total in VerrechnetBetrag.
                lBerichtsdatensatz.ZeitBetragVerrechnet += lLeistung.NettoBetrag;
                lBerichtsdatensatz.VerrechnetBetrag += lLeistung.NettoBetrag;
            }
            foreach (ILeistung lLeistung in lAlleUnverrechnetenLeistungen)
            {
                BerichtsDaten lBerichtsdatensatz = DatensatzAus(ref lProjekte, lLeistung.Projekt);
                // Only open time adds here; the matching advances are subtracted from the same sum
                // later.
                lBerichtsdatensatz.OffenBetrag += lLeistung.NettoBetrag;
            }

            // Pauschal-Leistungen
            foreach (TLumpSum lLeistung in lPauschalLeistungenGemässFilter)
            {
                // The foreach casts each ILeistung to TLumpSum. The list comes from BcPauschale,
                // and any element of another type would throw InvalidCastException at this point.
                BerichtsDaten lBerichtsdatensatz = DatensatzAus(ref lProjekte, lLeistung.TProject);
                // Flat rates go into ZeitBetrag, so "Zeit Total" shows time plus flat rates. Their
                // billed part, however, goes to PauschalenBetrag and not to ZeitBetragVerrechnet.
                lBerichtsdatensatz.ZeitBetrag += lLeistung.NettoBetrag;
            }
            foreach (TLumpSum lLeistung in lAllePauschalenVerrechnetenLeistungen)
            {
                BerichtsDaten lBerichtsdatensatz = DatensatzAus(ref lProjekte, lLeistung.TProject);
                // PauschalenBetrag therefore holds only billed flat rates, matching the
                // "Pauschalen verrech." header.
                lBerichtsdatensatz.PauschalenBetrag += lLeistung.NettoBetrag;
                lBerichtsdatensatz.VerrechnetBetrag += lLeistung.NettoBetrag;
            }
            foreach (TLumpSum lLeistung in lAllePauschalenUnverrechnetenLeistungen)
            {
                BerichtsDaten lBerichtsdatensatz = DatensatzAus(ref lProjekte, lLeistung.TProject);
                // Open flat rates join open time and open material in OffenBetrag.
                lBerichtsdatensatz.OffenBetrag += lLeistung.NettoBetrag;
            }

            // Material-Leistungen
            foreach (TMaterialService lLeistung in lMaterialLeistungenGemässFilter)
            {
                // MaterialBetrag takes every filtered material entry, billed or not, like
                // ZeitBetrag does for time.
                BerichtsDaten lBerichtsdatensatz = DatensatzAus(ref lProjekte, lLeistung.TProject);
                lBerichtsdatensatz.MaterialBetrag += lLeistung.NettoBetrag;
            }
            foreach (TMaterialService lLeistung in lAlleMaterialVerrechnetenLeistungen)
            {
                BerichtsDaten lBerichtsdatensatz = DatensatzAus(ref lProjekte, lLeistung.TProject);
                // MaterialBetragVerrechnet and VerrechnetBetrag both grow by the billed material,
                // the same double booking as for time.
                lBerichtsdatensatz.MaterialBetragVerrechnet += lLeistung.NettoBetrag;
                lBerichtsdatensatz.VerrechnetBetrag += lLeistung.NettoBetrag;
            }
            foreach (TMaterialService lLeistung in lAlleMaterialUnverrechnetenLeistungen)
            {
                BerichtsDaten lBerichtsdatensatz = DatensatzAus(ref lProjekte, lLeistung.TProject);
                // Open material has no column of its own and shows up only inside OffenBetrag.
                lBerichtsdatensatz.OffenBetrag += lLeistung.NettoBetrag;
            }

            // Akonto-Beträge helfen bei der Berechnung des "Rest Vorbezug (Nettobetrag)"
            foreach (TAccPayment lAkontoleistung in lAkontoleistungen)
            {
                // Advance payments are counted only once their charge invoice exists and is dated
                // on or before the key date. Example for a 1000.00 advance with no credit note by
                // the key date: AkontoBetrag +1000.00, VerrechnetBetrag +1000.00, OffenBetrag
                // -1000.00.
                if (lAkontoleistung.RechnungBelastung != null) // bei online buchungen ist bie INCM zwar ein DueDatat gesetzt, die Rechnung aber noch nicht erzeugt (PDF noch nicht gespeichert)
                {
                    // Without DatumBis the key date is DateTime.MaxValue.Date, so every advance
                    // with a charge invoice passes here. FiltereLeistungen has already dropped
                    // state 2 and state 5 projects in that case.
                    if (lAkontoleistung.RechnungBelastung.DtInvoiceDate.Date <= lFilterStichtag)
                    {

                        // The row is created before the credit-note check, so a project with only
                        // a cancelled advance still appears, showing AkontoBetrag but no billed or
                        // open share.
                        BerichtsDaten lBerichtsdatensatz = DatensatzAus(ref lProjekte, lAkontoleistung.TProject);
                        // AkontoBetrag sums every advance charged by the key date, cancelled or
                        // not, so it can exceed what reaches VerrechnetBetrag.
                        lBerichtsdatensatz.AkontoBetrag += lAkontoleistung.NettoBetrag;
                        // A credit note dated on or before the key date cancels the advance for
                        // billed and open. The amount stays in AkontoBetrag, because that was
                        // added before the continue.
                        if (lAkontoleistung.RechnungGutschrift != null)
                        {
                            // A credit note dated after the key date does not cancel the advance
                            // yet. With a credit note at key date plus one day, the advance still
                            // counts as billed and is still subtracted from open.
                            if (lAkontoleistung.RechnungGutschrift.DtInvoiceDate.Date <= lFilterStichtag)
                            {
                                // Skips only the two additions below for this advance; the loop
                                // goes on with the next one.
                                continue;
                            }
                        }

                        // Time billed 500.00, time open 300.00, material open 200.00 and an
                        // uncancelled advance of 400.00 give VerrechnetBetrag 900.00 and
                        // OffenBetrag 100.00.
                        lBerichtsdatensatz.VerrechnetBetrag += lAkontoleistung.NettoBetrag;
                        // OffenBetrag can go negative here when the advances exceed the entries
                        // still open on the key date.
                        lBerichtsdatensatz.OffenBetrag -= lAkontoleistung.NettoBetrag;
                    }
                }
            }

            #endregion

            // Sortiere die Projekte nach der Nummer am Anfang der Bezeichnung, also z.B. 42 Kunde ProjektName.
            return lProjekte.Values.OrderBy(lBerichtsdatensatz => lBerichtsdatensatz.ProjektNummer).ToList(); // Sortiere!
        }

        /// <summary>
        /// Keeps an entry only if its project has TinState 1, or TinState 2 or 5 with an end date
        /// strictly after the key date. An entry whose project ends on the key date itself is
        /// dropped. When no DatumBis was given, the key date is DateTime.MaxValue, so no project
        /// with state 2 or 5 can pass.
        /// </summary>
        private static List<ILeistung> FiltereLeistungen(DateTime lFilterStichtag, List<ILeistung> lAlleZeitleistungenGemässFilter)
        {
            // The query reads o.Projekt without a null check. DtEnd keeps its time of day against
            // the key date at midnight, so an end on the key date at 08:00 passes, while 00:00 on
            // that day does not. Any other TinState, such as 3, is always dropped.
            lAlleZeitleistungenGemässFilter = (from o in lAlleZeitleistungenGemässFilter
                                               where o.Projekt.TinState == 1 ||
                                                    ((o.Projekt.TinState == 2 ||
                                                      o.Projekt.TinState == 5) && (o.Projekt.DtEnd > lFilterStichtag))
                                               select o).ToList();
            // The result is a new list; the list passed in is not changed.
            return lAlleZeitleistungenGemässFilter;
        }

        /// <summary>
        /// Returns the row for the project and creates it on the first request. Every project that
        /// has at least one entry therefore gets exactly one row, keyed by ID.
        /// </summary>
        private BerichtsDaten DatensatzAus(ref Dictionary<int, BerichtsDaten> pDaten, TProject pProjekt)
        {
            // A missing key makes the indexer throw KeyNotFoundException, which the catch turns
            // into an insert. For a null project the first lookup throws, and the catch throws
            // again on pProjekt.ID, so that exception escapes.
            try
            {
                return pDaten[pProjekt.ID];
            }
            catch (Exception)
            {
                // Adds exactly one row per ID. The lookup that follows returns the instance just
                // stored, so the caller's additions land in the dictionary.
                pDaten.Add(pProjekt.ID, new BerichtsDaten(pProjekt));
                return pDaten[pProjekt.ID];
            }
        }
        /// <summary>
        /// Keeps entries whose invoice DtPerDate lies from pDatumVon to pDatumBis, both ends
        /// inclusive and with their time part. Every entry needs an invoice, because Rechnung is
        /// read without a null check.
        /// </summary>
        private List<T> FiltereVerrechneteLeistungenNachAbgerechnetPerDatum<T>(IEnumerable<T> pLeistungen, DateTime pDatumVon, DateTime pDatumBis) where T : ILeistung
        {
            return (from lLeistung in pLeistungen
                    where lLeistung.Rechnung.DtPerDate >= pDatumVon && lLeistung.Rechnung.DtPerDate <= pDatumBis
                    select lLeistung).ToList();
        }

        /// <summary>
        /// Open is the exact complement of LiefereVerrechnetenLeistungen: no invoice, or an invoice
        /// dated after the key date. Each entry therefore lands in exactly one of the two lists.
        /// Only the date part of the invoice date is compared, so an invoice issued later on the
        /// key date still counts as billed.
        /// </summary>
        private List<ILeistung> LiefereOffeneLeistungen(List<ILeistung> pLeistungen, DateTime pStichtag)
        {
            // The null test comes first, so the short-circuiting || never reads DtInvoiceDate of a
            // missing invoice.
            return (from lLeistung in pLeistungen
                    where lLeistung.Rechnung == null ||
                        lLeistung.Rechnung.DtInvoiceDate.Date > pStichtag
                    select lLeistung).ToList();
        }

        /// <summary>
        /// Billed means an invoice exists and its date, ignoring the time, is on or before the key
        /// date.
        /// </summary>
        private List<ILeistung> LiefereVerrechnetenLeistungen(List<ILeistung> pLeistungen, DateTime pStichtag)
        {
            // The && stops at a missing invoice, so entries without one never reach the date
            // comparison.
            return (from lLeistung in pLeistungen
                    where lLeistung.Rechnung != null &&
                        lLeistung.Rechnung.DtInvoiceDate.Date <= pStichtag
                    select lLeistung).ToList();
        }

        #endregion Filter

        #region Bericht

        /// <summary>
        /// The comparison is on Type identity, so a concrete class implementing IKunde does not
        /// match; only typeof(IKunde) itself does. The method is virtual, so a derived report can
        /// widen or narrow the list.
        /// </summary>
        public virtual bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // The report is offered only from customer, department and employee objects.
            return pObjektTyp.Equals(typeof(IKunde)) ||
                    pObjektTyp.Equals(typeof(TDepartment)) ||
                    pObjektTyp.Equals(typeof(TEmployee));
        }

        #endregion Bericht

        /// <summary>
        /// Preview, layout import and export, main-report status and availability for program
        /// variants are all fixed to true for this report.
        /// </summary>
        public bool IstVorschauVerfügbar
        {
            get
            {
                return true;
            }
        }
        // der ImportExport soll bei einem Hauptbericht verfügbar sein, der sich mehrere Detailberichte
        // hinzufügen kann
        public bool LayoutImportExportMöglich
        {
            get
            {
                return true;
            }
        }
        public bool IstHauptbericht
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// The row type built in ErzeugeBerichtsdaten, which the bound fields and dynamic attribute
        /// columns are resolved against.
        /// </summary>
        public Type DatenquelleTyp 
        { 
            get { return typeof(BerichtsDaten); } 
        }

        // Der Typ des Berichtsbasisobjektes, z.B. TAbsence_Type für einen Abwesenheitstyp-Bericht
        public Type DatenquelleTypBasis
        { 
            // Each row wraps one TProject, so the project is the base object that attribute
            // lookups refer to.
            get { return typeof(TProject); } 
        }

        // Ruft den Filterdialog auf und anschliessend den Bericht
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // keine Filterkriterien angegeben, also mit leeren Filterkriterien aufrufen
            ZeigeAnMitFilter(pVorschaufenster, new Filterkriterien());
        }

        /// <summary>
        /// Entry point when the caller already has criteria; the overload above passes an empty set
        /// here.
        /// </summary>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // The caller's criteria object is adopted and then changed: the status is reset to the
            // ongoing IDs, VonDatum is dropped and the key date DatumBis is set to today. This happens before
            // the dialog opens, so it shows a default key date.
            mDecorator.Filterkriterien = pFilterkriterien;

            // erste Initialisierung, sonst ist gar kein Standard-Stichtag vorhanden wenn das Filterformular
            // dem Benutzer angezeigt wird!
            IEnumerable<int> lIDs = (from x in ProjektStatusListe.Instanz where x.Wert == ProjektStatus.Konstanten.isOngoing select x.ID);

            // Any status the caller passed is discarded and replaced by the IDs of the ongoing
            // states.
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.StatusIDs);
            // lIDs is a deferred query over ProjektStatusListe.Instanz; the IDs are read only when
            // it is enumerated, not at the line where it is built.
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.StatusIDs, Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterium.Erzeuge(lIDs));

            // The report works from a single key date, so a start date from the caller is removed
            // and never reaches the entry queries.
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.VonDatum);
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.DatumBis);
            // DateTime.Today has a time of 00:00, the same form that ErzeugeBerichtsdaten produces
            // with .Date.
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.DatumBis, DateTime.Today);

            // The dialog is modal and disposed after it closes. The report itself is run from
            // there.
            using (FilterDialogBasis lDialog = new FilterDialogB1020())
            {
                // The dialog gets this report and the preview window, so it can run the report
                // into the preview once the user confirms.
                lDialog.Bericht = this;
                lDialog.Vorschaufenster = pVorschaufenster;
                // The controls logic is built over the decorator's criteria, the object that
                // SetzeDatenquelle and ReportStart read later.
                IFilterControlsLogik lLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lDialog.FilterControls, mDecorator.Filterkriterien);
                lDialog.FilterControlsLogik = lLogik;
                // Data is loaded before the dialog is shown, so the controls already hold the
                // default key date and statuses when they appear.
                lDialog.LadeDaten();
                // Blocks until the dialog closes; the using block disposes it afterwards, so no
                // state of the dialog survives this call.
                lDialog.ShowDialog();
            }
        }

        public bool IstFürProgammVarianteVerfügbar
        {
            get
            {
                return true;
            }
        }
        public virtual bool HatBenutzerGenügendRechte
        {
            get
            {
                // Only users who may change invoice status get this report, because it shows
                // billing amounts.
                return mDecorator.Kontext.AngemeldeterBenutzer.ZugriffRechnungswesen.RechnungsstatusÄndern;
            }
        }


        public BerichtTyp Typ
        {
            // A new BerichtTyp instance is returned on each read, always of the standard kind.
            get { return new BerichtTyp(BerichtTyp.Konstanten.Standard); }
        }

        public bool IstIndividuell
        {
            get { return true; }
        }

        // einspringunsmethoden für Ereignisse (nicht aus dem Interface)
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // The indexer is used without a ContainsKey check, so the OptimiereFürExcelExport
            // criterion is expected to exist. The same applies to
            // AnzeigeKonvertiereInIndustrieminuten below.
            mOptimiereFürExcelExport = mDecorator.Filterkriterien[FilterkriteriumArt.OptimiereFürExcelExport].JaNein;

            // For Excel the page footer is hidden, the column header is not repeated per page and
            // rows get no alternating colour, so the sheet contains only data rows.
            mDecorator.SetzeSectionSichtbar(mReport.SeitenFuss.Name, !mOptimiereFürExcelExport);
            // The standard colour is transparent and the alternating colour is set below, so
            // printed rows alternate between transparent and WhiteSmoke, while in Excel both
            // colours are transparent.
            mDecorator.SetzeStandardFarbe(mReport.GruppenKopfAlle.Name, SysFarbe.Transparent);
            if (mOptimiereFürExcelExport)
            {
                this.GruppenKopfAlleSummen.RepeatStyle = RepeatStyle.None;
                mDecorator.SetzeAlternierendeFarbe(GruppenKopfAlle.Name, SysFarbe.Transparent);
            }
            else
            {
                // OnPageIncludeNoDetail repeats the column headers at the top of every page,
                // including pages that carry only the totals.
                this.GruppenKopfAlleSummen.RepeatStyle = RepeatStyle.OnPageIncludeNoDetail;
                mDecorator.SetzeAlternierendeFarbe(GruppenKopfAlle.Name, SysFarbe.WhiteSmoke);
            }
            // The criterion is read here with the indexer as well, so a missing entry throws
            // before any output is built.
            if (mDecorator.Filterkriterien[FilterkriteriumArt.AnzeigeKonvertiereInIndustrieminuten].JaNein)
            {
                // The decorator keeps this flag. The duration boxes hand it their raw seconds in
                // the Format events below, so the choice takes effect there.
                mDecorator.ZeitInIndustrieminuten = true;
            }
            else
            {
                mDecorator.ZeitInIndustrieminuten = false;
            }

            // Resetting the current record makes each run start without a row left over from an
            // earlier run.
            mDecorator.AktuellerDatensatz = null;

            // lade Bilder aus den Systemeinstellungen, die an den Bericht gemäss dem Filter, falls angegeben, angepasst wurden.
            mDecorator.SetzeBild(mReport.BerichtKopf.Name, mKundenlogo.Name, mDecorator.Kontext.SystemEinstellungen.BerichtsLogo);

            // The footer text is built from the context and set on each run, so it reflects the
            // user and settings at run time.
            mDecorator.SetzeControlText(mReport.SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));

            // Filterinfo bauen - für alle Filter die gesetzt sind zum Ausgeben im Berichtstitel
            // setze die Filterinfos, die zu diesem Bericht passen:
            // ++++++++++++++ W E R T E ++++++++++++++++++++++++++++++
            IKunde lGewählterKunde = mReport.Decorator.Filterkriterien.LiefereWert(FilterkriteriumArt.KundenID, (IKunde)null);
            // Without a customer criterion the header shows the "all" text instead of a name.
            if (lGewählterKunde == null)
            {
                // ComboBoxAlle is the same resource text the filter combo boxes use for "all", so
                // the header matches the dialog.
                mReport.Decorator.SetzeControlText(mReport.BerichtKopf.Name, mTextBoxFilterKunde.Name, Properties.Strings.ComboBoxAlle);
            }
            else
            {
                mReport.Decorator.SetzeControlText(mReport.BerichtKopf.Name, mTextBoxFilterKunde.Name, lGewählterKunde.KundenName);
            }

            #region PROJEKTSTATUS
            // Statuses are joined with ", ". The "all" text is used when no status criterion is
            // left, for example after ErzeugeBerichtsdaten removed one that parsed as 1.
            string lProjektStatusIDs = mDecorator.BildeProjektStatusFilterAusgabe(", ", Properties.Strings.ComboBoxAlle);
            mDecorator.SetzeControlText(mReport.BerichtKopf.Name, mTextBoxFilterProjektstatus.Name, lProjektStatusIDs);
            #endregion PROJEKTSTATUS

            if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.OrgaEinheitenID))
            {
                // The organisational unit is looked up again on each run, so a renamed unit shows
                // its current designation.
                int lOrgaEinheitenID = mDecorator.Filterkriterien[FilterkriteriumArt.OrgaEinheitenID].Zahl;
                TDepartment lOrgaEinheit = BcOrganisationseinheit.Liefere(mDecorator.Kontext, lOrgaEinheitenID);
                // "-" means an ID was given but no unit was found for it, which is different from
                // "all" when no ID was given.
                if (lOrgaEinheit == null)
                {
                    mDecorator.SetzeControlText(mReport.BerichtKopf.Name, mTextBoxFilterOrganisationseinheit.Name, "-");
                }
                else
                {
                    mDecorator.SetzeControlText(mReport.BerichtKopf.Name, mTextBoxFilterOrganisationseinheit.Name, lOrgaEinheit.StrDesignation);
                }
            }
            else
            {
                mDecorator.SetzeControlText(mReport.BerichtKopf.Name, mTextBoxFilterOrganisationseinheit.Name, Properties.Strings.ComboBoxAlle);
            }

            // The employee label follows the same three cases as the organisational unit: a name,
            // "-" for an ID without a match, or the "all" text.
            if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.MitarbeiterID))
            {
                int lMitarbeiterID = mDecorator.Filterkriterien[FilterkriteriumArt.MitarbeiterID].Zahl;
                TEmployee lMitarbeiter = BcMitarbeiter.Liefere(mDecorator.Kontext, lMitarbeiterID);
                // "-" means an employee ID was given but no employee was found.
                if (lMitarbeiter == null)
                {
                    mDecorator.SetzeControlText(mReport.BerichtKopf.Name, mTextBoxFilterMitarbeiter.Name, "-");
                }
                else
                {
                    mDecorator.SetzeControlText(mReport.BerichtKopf.Name, mTextBoxFilterMitarbeiter.Name, lMitarbeiter.GanzerName);
                }
            }
            else
            {
                mDecorator.SetzeControlText(mReport.BerichtKopf.Name, mTextBoxFilterMitarbeiter.Name, Properties.Strings.ComboBoxAlle);
            }

            #region filter PerDatum
            // Without DatumBis, ErzeugeBerichtsdaten worked with DateTime.MaxValue as the key
            // date, and the label shows " - " instead of that date.
            if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.DatumBis))
            {
                // The label shows the same date-only key date that ErzeugeBerichtsdaten used.
                DateTime lPerDatum = mReport.Decorator.Filterkriterien.LiefereWert(FilterkriteriumArt.DatumBis, DateTime.MaxValue).Date;
                // ToShortDateString uses the current culture, so the date format follows the
                // user's regional settings.
                mDecorator.SetzeControlText(mReport.BerichtKopf.Name, mTextBoxZeitraum.Name, lPerDatum.ToShortDateString());
            }
            else
            {
                mDecorator.SetzeControlText(mReport.BerichtKopf.Name, mTextBoxZeitraum.Name, " - ");
            }
            #endregion filter PerDatum
        }

        /// <summary>
        /// These section events have no work in this report; the sections print with their designer
        /// setup alone.
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {

        }
        public void BerichtEreignis_SeitenKopf_Format()
        {
        }
        public void BerichtEreignis_GruppenKopfDatum_Format()
        {
        }
        public void BerichtEreignis_DetailFormat()
        {
        }

        public void BerichtEreignis_GruppenFussDatum_Format()
        {

        }

        public void BerichtEreignis_GruppierungKopf_Format()
        {
        }

        public void BerichtEreignis_GruppierungFuss_Format()
        {
        }

        public void BerichtEreignis_GruppenKopfAlle_Format()
        {
            // Passes the bound seconds as Int64. An empty value gives 0, because Convert.ToInt64
            // of a null object returns 0, while a non-numeric text throws FormatException.
            mDecorator.SetzeControlText(GruppenKopfAlle.Name, mTextBoxAlleZeitDauer.Name, Convert.ToInt64(mTextBoxAlleZeitDauer.Value));
        }

        public void BerichtEreignis_GruppenFussAlleSummen_Format()
        {
            // Reads the running grand total of ZeitDauerInSekunden from the footer box and hands
            // it to the decorator the same way as the per-project value.
            mDecorator.SetzeControlText(GruppenFussAlleSummen.Name, mTextBoxAlleSummenZeitDauer.Name, Convert.ToInt64(mTextBoxAlleSummenZeitDauer.Value));
        }

        public void BerichtEreignis_SeitenFuss_Format()
        {
        }

        public void BerichtEreignis_BerichtFuss_Format()
        {
        }

        /// <summary>
        /// Fetching is delegated to the decorator, which tracks the current record for the bound
        /// fields.
        /// </summary>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // The end-of-data flag is passed through unchanged; the decorator decides which row
            // becomes the current record.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        public void BerichtEreignis_NoData()
        {
        }
        protected override void Dispose(bool disposing)
        {
            // Only the base class releases resources; this report holds nothing of its own that
            // needs disposing.
            base.Dispose(disposing);
        }

        #region ActiveReports Designer generierter Code

        /// <summary>
        /// Designer controls created and laid out in InitializeComponent. The code above passes
        /// their Name strings to the decorator, so renaming a control in the designer changes those
        /// strings too.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineBerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterKunde;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFilterKunde;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterOrganisationseinheit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFilterOrganisationseinheit;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAlleZeitDauer;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFilterZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFilterProjektstatus;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterProjektstatus;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFilterMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxFilterMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfAlle;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussAlle;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetragTotal;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfAlleSummen;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussAlleSummen;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAlleSummenZeitDauer;
        private GrapeCity.ActiveReports.SectionReportModel.Label label13;
        private GrapeCity.ActiveReports.SectionReportModel.Label label10;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.Label label11;
        private GrapeCity.ActiveReports.SectionReportModel.Label label12;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox12;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox13;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox14;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox8;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.Picture mKundenlogo;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektNameAlle;

        /// <summary>
        /// Sizes and positions are in inches: the 0.7874016 margins are 2 cm, and the 8.267716 by
        /// 11.69291 paper is A4, used in landscape. GruppenKopfAlleSummen wraps GruppenKopfAlle,
        /// which groups by ProjektID and prints one line per project, while Detail has height 0.
        /// The footer boxes use SummaryType GrandTotal with SummaryRunning All to total every row.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1020_Projektverrechnung_renvelioAT));
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAlleZeitDauer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextBoxFilterKunde = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelFilterKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxFilterOrganisationseinheit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelFilterOrganisationseinheit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelFilterZeitraum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelFilterProjektstatus = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxFilterProjektstatus = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelFilterMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxFilterMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.GruppenKopfAlle = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProjektNameAlle = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.GruppenFussAlle = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.mTextBoxBetragTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.GruppenKopfAlleSummen = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.GruppenFussAlleSummen = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.mTextBoxAlleSummenZeitDauer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox13 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox14 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAlleZeitDauer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterOrganisationseinheit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterOrganisationseinheit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterProjektstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterProjektstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektNameAlle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAlleSummenZeitDauer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Height = 0F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // mTextBoxBetrag
            // 
            this.mTextBoxBetrag.DataField = "ZeitBetrag";
            this.mTextBoxBetrag.Height = 0.2F;
            this.mTextBoxBetrag.Left = 4.430315F;
            this.mTextBoxBetrag.Name = "mTextBoxBetrag";
            this.mTextBoxBetrag.OutputFormat = "#,##0.00";
            this.mTextBoxBetrag.Style = "text-align: right";
            this.mTextBoxBetrag.Text = "999\'999.99";
            this.mTextBoxBetrag.Top = 0F;
            this.mTextBoxBetrag.Width = 0.8062992F;
            // 
            // mTextBoxAlleZeitDauer
            // 
            this.mTextBoxAlleZeitDauer.DataField = "ZeitDauerInSekunden";
            this.mTextBoxAlleZeitDauer.Height = 0.2F;
            this.mTextBoxAlleZeitDauer.Left = 3.682677F;
            this.mTextBoxAlleZeitDauer.Name = "mTextBoxAlleZeitDauer";
            this.mTextBoxAlleZeitDauer.Style = "text-align: right";
            this.mTextBoxAlleZeitDauer.Text = "9\'999:99";
            this.mTextBoxAlleZeitDauer.Top = 0F;
            this.mTextBoxAlleZeitDauer.Width = 0.7271653F;
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mKundenlogo,
            this.mLabelReportTitel,
            this.mLineBerichtKopf,
            this.mTextBoxFilterKunde,
            this.mLabelFilterKunde,
            this.mTextBoxFilterOrganisationseinheit,
            this.mLabelFilterOrganisationseinheit,
            this.mLabelFilterZeitraum,
            this.mTextBoxZeitraum,
            this.mLabelFilterProjektstatus,
            this.mTextBoxFilterProjektstatus,
            this.mLabelFilterMitarbeiter,
            this.mTextBoxFilterMitarbeiter});
            this.BerichtKopf.Height = 1.495505F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // mKundenlogo
            // 
            this.mKundenlogo.Height = 1.220472F;
            this.mKundenlogo.HyperLink = null;
            this.mKundenlogo.Left = 0F;
            this.mKundenlogo.Name = "mKundenlogo";
            this.mKundenlogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.Center;
            this.mKundenlogo.Top = 0F;
            this.mKundenlogo.Width = 9.84685F;
            // 
            // mLabelReportTitel
            // 
            this.mLabelReportTitel.ClassName = "Titel";
            this.mLabelReportTitel.Height = 0.2909449F;
            this.mLabelReportTitel.HyperLink = null;
            this.mLabelReportTitel.Left = 0F;
            this.mLabelReportTitel.Name = "mLabelReportTitel";
            this.mLabelReportTitel.Style = "font-family: Arial";
            this.mLabelReportTitel.Text = "Detailkosten pro Kunde";
            this.mLabelReportTitel.Top = 0F;
            this.mLabelReportTitel.Width = 10.92165F;
            // 
            // mLineBerichtKopf
            // 
            this.mLineBerichtKopf.Height = 0F;
            this.mLineBerichtKopf.Left = 0F;
            this.mLineBerichtKopf.LineWeight = 1F;
            this.mLineBerichtKopf.Name = "mLineBerichtKopf";
            this.mLineBerichtKopf.Top = 1.422835F;
            this.mLineBerichtKopf.Width = 10.9626F;
            this.mLineBerichtKopf.X1 = 0F;
            this.mLineBerichtKopf.X2 = 10.9626F;
            this.mLineBerichtKopf.Y1 = 1.422835F;
            this.mLineBerichtKopf.Y2 = 1.422835F;
            // 
            // mTextBoxFilterKunde
            // 
            this.mTextBoxFilterKunde.ClassName = "FilterkriteriumWert";
            this.mTextBoxFilterKunde.Height = 0.2F;
            this.mTextBoxFilterKunde.Left = 3.682678F;
            this.mTextBoxFilterKunde.Name = "mTextBoxFilterKunde";
            this.mTextBoxFilterKunde.Text = "Muster AG";
            this.mTextBoxFilterKunde.Top = 0.2929134F;
            this.mTextBoxFilterKunde.Width = 7.238976F;
            // 
            // mLabelFilterKunde
            // 
            this.mLabelFilterKunde.ClassName = "FilterkriteriumBezeichner";
            this.mLabelFilterKunde.Height = 0.2F;
            this.mLabelFilterKunde.HyperLink = null;
            this.mLabelFilterKunde.Left = 2.384186E-07F;
            this.mLabelFilterKunde.Name = "mLabelFilterKunde";
            this.mLabelFilterKunde.Style = "";
            this.mLabelFilterKunde.Text = "Kunde:";
            this.mLabelFilterKunde.Top = 0.2929128F;
            this.mLabelFilterKunde.Width = 3.682677F;
            // 
            // mTextBoxFilterOrganisationseinheit
            // 
            this.mTextBoxFilterOrganisationseinheit.ClassName = "FilterkriteriumWert";
            this.mTextBoxFilterOrganisationseinheit.Height = 0.2F;
            this.mTextBoxFilterOrganisationseinheit.Left = 3.682678F;
            this.mTextBoxFilterOrganisationseinheit.Name = "mTextBoxFilterOrganisationseinheit";
            this.mTextBoxFilterOrganisationseinheit.Text = "XXXXXXXXXXXXX";
            this.mTextBoxFilterOrganisationseinheit.Top = 0.6929134F;
            this.mTextBoxFilterOrganisationseinheit.Width = 7.238977F;
            // 
            // mLabelFilterOrganisationseinheit
            // 
            this.mLabelFilterOrganisationseinheit.ClassName = "FilterkriteriumBezeichner";
            this.mLabelFilterOrganisationseinheit.Height = 0.2F;
            this.mLabelFilterOrganisationseinheit.HyperLink = null;
            this.mLabelFilterOrganisationseinheit.Left = 0F;
            this.mLabelFilterOrganisationseinheit.Name = "mLabelFilterOrganisationseinheit";
            this.mLabelFilterOrganisationseinheit.Style = "";
            this.mLabelFilterOrganisationseinheit.Text = "Organisationseinheit:";
            this.mLabelFilterOrganisationseinheit.Top = 0.6929134F;
            this.mLabelFilterOrganisationseinheit.Width = 3.682677F;
            // 
            // mLabelFilterZeitraum
            // 
            this.mLabelFilterZeitraum.ClassName = "FilterkriteriumBezeichner";
            this.mLabelFilterZeitraum.Height = 0.2F;
            this.mLabelFilterZeitraum.HyperLink = null;
            this.mLabelFilterZeitraum.Left = 0F;
            this.mLabelFilterZeitraum.Name = "mLabelFilterZeitraum";
            this.mLabelFilterZeitraum.Style = "";
            this.mLabelFilterZeitraum.Text = "per Datum:";
            this.mLabelFilterZeitraum.Top = 1.105906F;
            this.mLabelFilterZeitraum.Width = 3.682677F;
            // 
            // mTextBoxZeitraum
            // 
            this.mTextBoxZeitraum.ClassName = "FilterkriteriumWert";
            this.mTextBoxZeitraum.Height = 0.2F;
            this.mTextBoxZeitraum.Left = 3.682678F;
            this.mTextBoxZeitraum.Name = "mTextBoxZeitraum";
            this.mTextBoxZeitraum.Text = "XXXXXXXXXXXXX";
            this.mTextBoxZeitraum.Top = 1.105906F;
            this.mTextBoxZeitraum.Width = 7.238976F;
            // 
            // mLabelFilterProjektstatus
            // 
            this.mLabelFilterProjektstatus.ClassName = "FilterkriteriumBezeichner";
            this.mLabelFilterProjektstatus.Height = 0.2F;
            this.mLabelFilterProjektstatus.HyperLink = null;
            this.mLabelFilterProjektstatus.Left = 2.384186E-07F;
            this.mLabelFilterProjektstatus.Name = "mLabelFilterProjektstatus";
            this.mLabelFilterProjektstatus.Style = "";
            this.mLabelFilterProjektstatus.Text = "Projektstatus:";
            this.mLabelFilterProjektstatus.Top = 0.4929129F;
            this.mLabelFilterProjektstatus.Width = 3.682677F;
            // 
            // mTextBoxFilterProjektstatus
            // 
            this.mTextBoxFilterProjektstatus.ClassName = "FilterkriteriumWert";
            this.mTextBoxFilterProjektstatus.Height = 0.2F;
            this.mTextBoxFilterProjektstatus.Left = 3.682678F;
            this.mTextBoxFilterProjektstatus.Name = "mTextBoxFilterProjektstatus";
            this.mTextBoxFilterProjektstatus.Text = "XXXXXXXXXXXXX";
            this.mTextBoxFilterProjektstatus.Top = 0.4929134F;
            this.mTextBoxFilterProjektstatus.Width = 7.238976F;
            // 
            // mLabelFilterMitarbeiter
            // 
            this.mLabelFilterMitarbeiter.ClassName = "FilterkriteriumBezeichner";
            this.mLabelFilterMitarbeiter.Height = 0.2F;
            this.mLabelFilterMitarbeiter.HyperLink = null;
            this.mLabelFilterMitarbeiter.Left = 0F;
            this.mLabelFilterMitarbeiter.Name = "mLabelFilterMitarbeiter";
            this.mLabelFilterMitarbeiter.Style = "";
            this.mLabelFilterMitarbeiter.Text = "Mitarbeiter:";
            this.mLabelFilterMitarbeiter.Top = 0.9059056F;
            this.mLabelFilterMitarbeiter.Width = 3.682677F;
            // 
            // mTextBoxFilterMitarbeiter
            // 
            this.mTextBoxFilterMitarbeiter.ClassName = "FilterkriteriumWert";
            this.mTextBoxFilterMitarbeiter.Height = 0.2F;
            this.mTextBoxFilterMitarbeiter.Left = 3.682678F;
            this.mTextBoxFilterMitarbeiter.Name = "mTextBoxFilterMitarbeiter";
            this.mTextBoxFilterMitarbeiter.Text = "Muster Peter";
            this.mTextBoxFilterMitarbeiter.Top = 0.9059055F;
            this.mTextBoxFilterMitarbeiter.Width = 7.238976F;
            // 
            // BerichtFuss
            // 
            this.BerichtFuss.CanShrink = true;
            this.BerichtFuss.Height = 0F;
            this.BerichtFuss.Name = "BerichtFuss";
            // 
            // SeitenKopf
            // 
            this.SeitenKopf.Height = 0F;
            this.SeitenKopf.Name = "SeitenKopf";
            // 
            // SeitenFuss
            // 
            this.SeitenFuss.CanShrink = true;
            this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mReportInfoFuss,
            this.mLabelFuss,
            this.mLineSeitenFuss});
            this.SeitenFuss.Height = 0.3893701F;
            this.SeitenFuss.Name = "SeitenFuss";
            // 
            // mReportInfoFuss
            // 
            this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
            this.mReportInfoFuss.Height = 0.1968504F;
            this.mReportInfoFuss.Left = 6.783464F;
            this.mReportInfoFuss.Name = "mReportInfoFuss";
            this.mReportInfoFuss.Style = "text-align: right";
            this.mReportInfoFuss.Top = 0.06259843F;
            this.mReportInfoFuss.Width = 3.063387F;
            // 
            // mLabelFuss
            // 
            this.mLabelFuss.ClassName = "SeitenFuss";
            this.mLabelFuss.Height = 0.1968504F;
            this.mLabelFuss.HyperLink = null;
            this.mLabelFuss.Left = 0F;
            this.mLabelFuss.Name = "mLabelFuss";
            this.mLabelFuss.Style = "";
            this.mLabelFuss.Text = "Firma, User, Datum";
            this.mLabelFuss.Top = 0.06259842F;
            this.mLabelFuss.Width = 6.679134F;
            // 
            // mLineSeitenFuss
            // 
            this.mLineSeitenFuss.Height = 7.450581E-09F;
            this.mLineSeitenFuss.Left = 0F;
            this.mLineSeitenFuss.LineWeight = 1F;
            this.mLineSeitenFuss.Name = "mLineSeitenFuss";
            this.mLineSeitenFuss.Top = 0.06259842F;
            this.mLineSeitenFuss.Width = 14.56693F;
            this.mLineSeitenFuss.X1 = 0F;
            this.mLineSeitenFuss.X2 = 14.56693F;
            this.mLineSeitenFuss.Y1 = 0.06259843F;
            this.mLineSeitenFuss.Y2 = 0.06259842F;
            // 
            // label1
            // 
            this.label1.ClassName = "Spaltenüberschrift";
            this.label1.Height = 0.4082677F;
            this.label1.HyperLink = null;
            this.label1.Left = 0F;
            this.label1.MultiLine = false;
            this.label1.Name = "label1";
            this.label1.Style = "vertical-align: top; white-space: nowrap";
            this.label1.Text = "Projekt";
            this.label1.Top = 0F;
            this.label1.Width = 3.682678F;
            // 
            // GruppenKopfAlle
            // 
            this.GruppenKopfAlle.CanShrink = true;
            this.GruppenKopfAlle.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxAlleZeitDauer,
            this.mTextBoxBetrag,
            this.textBox2,
            this.textBox3,
            this.textBox4,
            this.textBox6,
            this.textBox7,
            this.textBox5,
            this.textBox8,
            this.mTextBoxProjektNameAlle});
            this.GruppenKopfAlle.DataField = "ProjektID";
            this.GruppenKopfAlle.Height = 0.2208661F;
            this.GruppenKopfAlle.Name = "GruppenKopfAlle";
            // 
            // textBox2
            // 
            this.textBox2.DataField = "ZeitBetragVerrechnet";
            this.textBox2.Height = 0.2F;
            this.textBox2.Left = 5.236614F;
            this.textBox2.Name = "textBox2";
            this.textBox2.OutputFormat = "#,##0.00";
            this.textBox2.Style = "text-align: right";
            this.textBox2.Text = "999\'999.99";
            this.textBox2.Top = 0F;
            this.textBox2.Width = 0.7732291F;
            // 
            // textBox3
            // 
            this.textBox3.DataField = "MaterialBetrag";
            this.textBox3.Height = 0.2F;
            this.textBox3.Left = 6.84685F;
            this.textBox3.Name = "textBox3";
            this.textBox3.OutputFormat = "#,##0.00";
            this.textBox3.Style = "text-align: right";
            this.textBox3.Text = "999\'999.99";
            this.textBox3.Top = 0F;
            this.textBox3.Width = 0.7732286F;
            // 
            // textBox4
            // 
            this.textBox4.DataField = "MaterialBetragVerrechnet";
            this.textBox4.Height = 0.2F;
            this.textBox4.Left = 7.620079F;
            this.textBox4.Name = "textBox4";
            this.textBox4.OutputFormat = "#,##0.00";
            this.textBox4.Style = "text-align: right";
            this.textBox4.Text = "999\'999.99";
            this.textBox4.Top = 0F;
            this.textBox4.Width = 0.8051186F;
            // 
            // textBox6
            // 
            this.textBox6.DataField = "AkontoBetrag";
            this.textBox6.Height = 0.2F;
            this.textBox6.Left = 8.425198F;
            this.textBox6.Name = "textBox6";
            this.textBox6.OutputFormat = "#,##0.00";
            this.textBox6.Style = "text-align: right";
            this.textBox6.Text = "999\'999.99";
            this.textBox6.Top = 0F;
            this.textBox6.Width = 0.8208647F;
            // 
            // textBox7
            // 
            this.textBox7.DataField = "VerrechnetBetrag";
            this.textBox7.Height = 0.2F;
            this.textBox7.Left = 9.246063F;
            this.textBox7.Name = "textBox7";
            this.textBox7.OutputFormat = "#,##0.00";
            this.textBox7.Style = "text-align: right";
            this.textBox7.Text = "999\'999.99";
            this.textBox7.Top = 0F;
            this.textBox7.Width = 0.8464565F;
            // 
            // textBox5
            // 
            this.textBox5.DataField = "OffenBetrag";
            this.textBox5.Height = 0.2F;
            this.textBox5.Left = 10.09252F;
            this.textBox5.Name = "textBox5";
            this.textBox5.OutputFormat = "#,##0.00";
            this.textBox5.Style = "font-weight: bold; text-align: right";
            this.textBox5.Text = "999\'999.99";
            this.textBox5.Top = 0F;
            this.textBox5.Width = 0.8291302F;
            // 
            // textBox8
            // 
            this.textBox8.DataField = "PauschalenBetrag";
            this.textBox8.Height = 0.2F;
            this.textBox8.Left = 6.020473F;
            this.textBox8.Name = "textBox8";
            this.textBox8.OutputFormat = "#,##0.00";
            this.textBox8.Style = "text-align: right";
            this.textBox8.Text = "999\'999.99";
            this.textBox8.Top = 0F;
            this.textBox8.Width = 0.8161411F;
            // 
            // mTextBoxProjektNameAlle
            // 
            this.mTextBoxProjektNameAlle.CanShrink = true;
            this.mTextBoxProjektNameAlle.DataField = "ProjektName";
            this.mTextBoxProjektNameAlle.Height = 0.2F;
            this.mTextBoxProjektNameAlle.Left = 0F;
            this.mTextBoxProjektNameAlle.Name = "mTextBoxProjektNameAlle";
            this.mTextBoxProjektNameAlle.Style = "white-space: inherit";
            this.mTextBoxProjektNameAlle.Text = "ProjektName ALLE";
            this.mTextBoxProjektNameAlle.Top = 0F;
            this.mTextBoxProjektNameAlle.Width = 3.682678F;
            // 
            // GruppenFussAlle
            // 
            this.GruppenFussAlle.CanShrink = true;
            this.GruppenFussAlle.Height = 0F;
            this.GruppenFussAlle.Name = "GruppenFussAlle";
            this.GruppenFussAlle.Visible = false;
            // 
            // mTextBoxBetragTotal
            // 
            this.mTextBoxBetragTotal.CanShrink = true;
            this.mTextBoxBetragTotal.ClassName = "GruppenFuss2";
            this.mTextBoxBetragTotal.DataField = "ZeitBetrag";
            this.mTextBoxBetragTotal.Height = 0.2F;
            this.mTextBoxBetragTotal.Left = 4.430315F;
            this.mTextBoxBetragTotal.Name = "mTextBoxBetragTotal";
            this.mTextBoxBetragTotal.OutputFormat = "#,##0.00";
            this.mTextBoxBetragTotal.Style = "text-align: right";
            this.mTextBoxBetragTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxBetragTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.mTextBoxBetragTotal.Text = "999\'999.99";
            this.mTextBoxBetragTotal.Top = 0F;
            this.mTextBoxBetragTotal.Width = 0.8062992F;
            // 
            // GruppenKopfAlleSummen
            // 
            this.GruppenKopfAlleSummen.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label1,
            this.label13,
            this.label10,
            this.label9,
            this.label3,
            this.label4,
            this.label5,
            this.label8,
            this.label11,
            this.label12,
            this.line1});
            this.GruppenKopfAlleSummen.Height = 0.472441F;
            this.GruppenKopfAlleSummen.Name = "GruppenKopfAlleSummen";
            this.GruppenKopfAlleSummen.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // label13
            // 
            this.label13.ClassName = "Spaltenüberschrift";
            this.label13.Height = 0.4082677F;
            this.label13.HyperLink = null;
            this.label13.Left = 10.09252F;
            this.label13.Name = "label13";
            this.label13.Style = "text-align: right; vertical-align: top; white-space: nowrap";
            this.label13.Text = "Total \r\noffen";
            this.label13.Top = 0F;
            this.label13.Width = 0.8291302F;
            // 
            // label10
            // 
            this.label10.ClassName = "Spaltenüberschrift";
            this.label10.Height = 0.4082677F;
            this.label10.HyperLink = null;
            this.label10.Left = 7.620079F;
            this.label10.Name = "label10";
            this.label10.Style = "text-align: right; vertical-align: top; white-space: nowrap";
            this.label10.Text = "Material \r\nverrech.";
            this.label10.Top = 0F;
            this.label10.Width = 0.8051186F;
            // 
            // label9
            // 
            this.label9.ClassName = "Spaltenüberschrift";
            this.label9.Height = 0.4082677F;
            this.label9.HyperLink = null;
            this.label9.Left = 9.246063F;
            this.label9.Name = "label9";
            this.label9.Style = "text-align: right; vertical-align: top; white-space: nowrap";
            this.label9.Text = "Leistungen\r\nverrech.";
            this.label9.Top = 0F;
            this.label9.Width = 0.8464565F;
            // 
            // label3
            // 
            this.label3.ClassName = "Spaltenüberschrift";
            this.label3.Height = 0.4082677F;
            this.label3.HyperLink = null;
            this.label3.Left = 8.425198F;
            this.label3.Name = "label3";
            this.label3.Style = "text-align: right; vertical-align: top; white-space: nowrap";
            this.label3.Text = "Akonto-\r\nbeträge\r\n";
            this.label3.Top = 0F;
            this.label3.Width = 0.8208647F;
            // 
            // label4
            // 
            this.label4.ClassName = "Spaltenüberschrift";
            this.label4.Height = 0.4082677F;
            this.label4.HyperLink = null;
            this.label4.Left = 6.020473F;
            this.label4.Name = "label4";
            this.label4.Style = "text-align: right; vertical-align: top; white-space: nowrap";
            this.label4.Text = "Pauschalen\r\nverrech.";
            this.label4.Top = 0F;
            this.label4.Width = 0.8161411F;
            // 
            // label5
            // 
            this.label5.ClassName = "Spaltenüberschrift";
            this.label5.Height = 0.4082677F;
            this.label5.HyperLink = null;
            this.label5.Left = 3.682677F;
            this.label5.Name = "label5";
            this.label5.Style = "text-align: right; vertical-align: top; white-space: nowrap";
            this.label5.Text = "Zeit\r\nStunden";
            this.label5.Top = 0F;
            this.label5.Width = 0.7271653F;
            // 
            // label8
            // 
            this.label8.ClassName = "Spaltenüberschrift";
            this.label8.Height = 0.4082677F;
            this.label8.HyperLink = null;
            this.label8.Left = 6.84685F;
            this.label8.Name = "label8";
            this.label8.Style = "text-align: right; vertical-align: top; white-space: nowrap";
            this.label8.Text = "Material\r\nTotal\r\n";
            this.label8.Top = 0F;
            this.label8.Width = 0.7732286F;
            // 
            // label11
            // 
            this.label11.ClassName = "Spaltenüberschrift";
            this.label11.Height = 0.4082677F;
            this.label11.HyperLink = null;
            this.label11.Left = 4.430315F;
            this.label11.Name = "label11";
            this.label11.Style = "text-align: right; vertical-align: top; white-space: nowrap";
            this.label11.Text = "Zeit\r\nTotal\r\n";
            this.label11.Top = 0F;
            this.label11.Width = 0.8062992F;
            // 
            // label12
            // 
            this.label12.ClassName = "Spaltenüberschrift";
            this.label12.Height = 0.4082677F;
            this.label12.HyperLink = null;
            this.label12.Left = 5.236614F;
            this.label12.Name = "label12";
            this.label12.Style = "text-align: right; vertical-align: top; white-space: nowrap";
            this.label12.Text = "Zeit\r\nverrech.";
            this.label12.Top = 0F;
            this.label12.Width = 0.7732291F;
            // 
            // line1
            // 
            this.line1.Height = 1.788139E-07F;
            this.line1.Left = 0F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.4082677F;
            this.line1.Width = 10.9626F;
            this.line1.X1 = 0F;
            this.line1.X2 = 10.9626F;
            this.line1.Y1 = 0.4082677F;
            this.line1.Y2 = 0.4082679F;
            // 
            // GruppenFussAlleSummen
            // 
            this.GruppenFussAlleSummen.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxAlleSummenZeitDauer,
            this.mTextBoxBetragTotal,
            this.textBox9,
            this.textBox1,
            this.textBox10,
            this.textBox11,
            this.textBox12,
            this.textBox13,
            this.textBox14,
            this.line2});
            this.GruppenFussAlleSummen.Height = 0.2395833F;
            this.GruppenFussAlleSummen.Name = "GruppenFussAlleSummen";
            // 
            // mTextBoxAlleSummenZeitDauer
            // 
            this.mTextBoxAlleSummenZeitDauer.CanShrink = true;
            this.mTextBoxAlleSummenZeitDauer.ClassName = "GruppenFuss2";
            this.mTextBoxAlleSummenZeitDauer.DataField = "ZeitDauerInSekunden";
            this.mTextBoxAlleSummenZeitDauer.Height = 0.2F;
            this.mTextBoxAlleSummenZeitDauer.Left = 3.682677F;
            this.mTextBoxAlleSummenZeitDauer.Name = "mTextBoxAlleSummenZeitDauer";
            this.mTextBoxAlleSummenZeitDauer.Style = "text-align: right";
            this.mTextBoxAlleSummenZeitDauer.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.mTextBoxAlleSummenZeitDauer.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.mTextBoxAlleSummenZeitDauer.Text = "9999:99";
            this.mTextBoxAlleSummenZeitDauer.Top = 0F;
            this.mTextBoxAlleSummenZeitDauer.Width = 0.7271653F;
            // 
            // textBox9
            // 
            this.textBox9.CanShrink = true;
            this.textBox9.ClassName = "GruppenFuss2";
            this.textBox9.DataField = "ZeitBetragVerrechnet";
            this.textBox9.Height = 0.2F;
            this.textBox9.Left = 5.236614F;
            this.textBox9.Name = "textBox9";
            this.textBox9.OutputFormat = "#,##0.00";
            this.textBox9.Style = "text-align: right";
            this.textBox9.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.textBox9.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBox9.Text = "999\'999.99";
            this.textBox9.Top = 0F;
            this.textBox9.Width = 0.7732291F;
            // 
            // textBox1
            // 
            this.textBox1.CanShrink = true;
            this.textBox1.ClassName = "GruppenFuss2";
            this.textBox1.DataField = "MaterialBetrag";
            this.textBox1.Height = 0.2F;
            this.textBox1.Left = 6.84685F;
            this.textBox1.Name = "textBox1";
            this.textBox1.OutputFormat = "#,##0.00";
            this.textBox1.Style = "text-align: right";
            this.textBox1.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.textBox1.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBox1.Text = "999\'999.99";
            this.textBox1.Top = 0F;
            this.textBox1.Width = 0.7732286F;
            // 
            // textBox10
            // 
            this.textBox10.CanShrink = true;
            this.textBox10.ClassName = "GruppenFuss2";
            this.textBox10.DataField = "MaterialBetragVerrechnet";
            this.textBox10.Height = 0.2F;
            this.textBox10.Left = 7.620079F;
            this.textBox10.Name = "textBox10";
            this.textBox10.OutputFormat = "#,##0.00";
            this.textBox10.Style = "text-align: right";
            this.textBox10.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.textBox10.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBox10.Text = "999\'999.99";
            this.textBox10.Top = 0F;
            this.textBox10.Width = 0.8051186F;
            // 
            // textBox11
            // 
            this.textBox11.CanShrink = true;
            this.textBox11.ClassName = "GruppenFuss2";
            this.textBox11.DataField = "PauschalenBetrag";
            this.textBox11.Height = 0.2F;
            this.textBox11.Left = 6.020473F;
            this.textBox11.Name = "textBox11";
            this.textBox11.OutputFormat = "#,##0.00";
            this.textBox11.Style = "text-align: right";
            this.textBox11.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.textBox11.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBox11.Text = "999\'999.99";
            this.textBox11.Top = 0F;
            this.textBox11.Width = 0.8161411F;
            // 
            // textBox12
            // 
            this.textBox12.CanShrink = true;
            this.textBox12.ClassName = "GruppenFuss2";
            this.textBox12.DataField = "AkontoBetrag";
            this.textBox12.Height = 0.2F;
            this.textBox12.Left = 8.425198F;
            this.textBox12.Name = "textBox12";
            this.textBox12.OutputFormat = "#,##0.00";
            this.textBox12.Style = "text-align: right";
            this.textBox12.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.textBox12.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBox12.Text = "999\'999.99";
            this.textBox12.Top = 0F;
            this.textBox12.Width = 0.8208647F;
            // 
            // textBox13
            // 
            this.textBox13.CanShrink = true;
            this.textBox13.ClassName = "GruppenFuss2";
            this.textBox13.DataField = "VerrechnetBetrag";
            this.textBox13.Height = 0.2F;
            this.textBox13.Left = 9.246063F;
            this.textBox13.Name = "textBox13";
            this.textBox13.OutputFormat = "#,##0.00";
            this.textBox13.Style = "text-align: right";
            this.textBox13.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.textBox13.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBox13.Text = "999\'999.99";
            this.textBox13.Top = 0F;
            this.textBox13.Width = 0.8464565F;
            // 
            // textBox14
            // 
            this.textBox14.CanShrink = true;
            this.textBox14.ClassName = "GruppenFuss2";
            this.textBox14.DataField = "OffenBetrag";
            this.textBox14.Height = 0.2F;
            this.textBox14.Left = 10.09252F;
            this.textBox14.Name = "textBox14";
            this.textBox14.OutputFormat = "#,##0.00";
            this.textBox14.Style = "text-align: right";
            this.textBox14.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.textBox14.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBox14.Text = "999\'999.99";
            this.textBox14.Top = 0F;
            this.textBox14.Width = 0.8291302F;
            // 
            // line2
            // 
            this.line2.Height = 1.490116E-07F;
            this.line2.Left = 0F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0F;
            this.line2.Width = 10.9626F;
            this.line2.X1 = 0F;
            this.line2.X2 = 10.9626F;
            this.line2.Y1 = 0F;
            this.line2.Y2 = 1.490116E-07F;
            // 
            // B1020_Projektverrechnung_renvelioAT
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Left = 0.7874016F;
            this.PageSettings.Margins.Right = 0.7874016F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 14.89625F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfAlleSummen);
            this.Sections.Add(this.GruppenKopfAlle);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussAlle);
            this.Sections.Add(this.GruppenFussAlleSummen);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"" +
                        "; color: Black; ddo-char-set: 186; font-size: 10pt", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-weight: bold; vertical-align: middle; ddo-char-set: 186; font-size: 10pt", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"" +
                        "; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"" +
                        "; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font" +
                        "-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAlleZeitDauer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterOrganisationseinheit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterOrganisationseinheit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterProjektstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterProjektstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxFilterMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektNameAlle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetragTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAlleSummenZeitDauer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
        #region GrapeCity.ActiveReports.SectionReport-Wrapper

        /// <summary>
        /// An explicit interface implementation, so callers that hold only IBericht reach
        /// SectionReport.Run.
        /// </summary>
        void IBericht.Run()
        {
            base.Run();
        }

        /// <summary>
        /// syncDocument is passed through unchanged to the base Run overload.
        /// </summary>
        void IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }
        #endregion
    }
}
