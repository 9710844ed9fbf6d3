using Cytanex.TimeSafeLeistungserfassung.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;


namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// The class is both the ActiveReports section report and the application's report interface.
    /// The BerichtEreignis_ methods carry the event part, and the explicit IBericht.Run members at
    /// the end forward to the base run.
    /// </summary>
    public class B1033_Zeit_und_Budgetkontrolle_pro_Projekt : SectionReport, Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht, IBerichtEreignisse
    {
        /// <summary>
        /// This field is set only in BerichtEreignis_ReportStart from the OptimiereFürExcelExport
        /// filter. Until the first run it keeps its default of false.
        /// </summary>
        bool mOptimiereFürExcelExport;

        /// <summary>
        /// The value reflects the filter as it was at the last run start, not the current filter
        /// set.
        /// </summary>
        public bool OptimiereFürExcelExport
        {
            get { return mOptimiereFürExcelExport; }
        }

        public B1033_Zeit_und_Budgetkontrolle_pro_Projekt() : base()
        {
            // The designer code creates Detail, BerichtKopf, SeitenFuss and the controls. It must
            // run before anything reads those fields, including the constructor line that follows.
            InitializeComponent();
            // This is a reference to the report itself. ErzeugeBerichtsdaten and ReportStart reach
            // the decorator and sections through it.
            mReport = this;
        }

        public System.Drawing.Bitmap SymbolKlein
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_projekt_16; }
        }

        public System.Drawing.Bitmap SymbolGross
        {
            get { return Cytanex.TimeSafeLeistungserfassung.Properties.Resources.bericht_projekt_32; }
        }

        /// <summary>
        /// This returns true for every run, whether or not OptimiereFürExcelExport was set. Export
        /// is offered either way, and only the layout differs.
        /// </summary>
        public bool ExcelExportIstMöglich
        {
            get { return true; }
        }

        /// <summary>
        /// The method writes whatever pages Document holds at the time of the call, so the report
        /// has to have run for the workbook to contain rows. The file is written to the temp folder
        /// and then handed to HilfsFunktionen.StarteProgrammZuDatei to open.
        /// </summary>
        public void ExportiereInExcel()
        {
            // A new exporter is created on each call, so no settings carry over between exports.
            GrapeCity.ActiveReports.Export.Excel.Section.XlsExport lExporter = new GrapeCity.ActiveReports.Export.Excel.Section.XlsExport();
            // These settings aim at one sheet row per report row: no gridlines, no empty spacer
            // rows, and merged cells where controls span columns.
            lExporter.AutoRowHeight = true;
            lExporter.DisplayGridLines = false;
            lExporter.RemoveVerticalSpace = true;
            lExporter.UseCellMerging = true;
            // The Xlsx format matches the "xlsx" extension given to the file name below.
            lExporter.FileFormat = GrapeCity.ActiveReports.Export.Excel.Section.FileFormat.Xlsx;

            // The temp file name comes from the document name. Invalid characters are removed
            // first, and ChangeExtension then replaces anything after the last dot. For example,
            // "Kontrolle 1.2" becomes "Kontrolle 1.xlsx".
            String lTempDatei = Document.Name;
            lTempDatei = HilfsFunktionen.EntferneUngültigeDateinamenZeichen(lTempDatei);
            lTempDatei = System.IO.Path.ChangeExtension(lTempDatei, "xlsx");
            // The path depends only on the document name, so two exports of documents with the
            // same name target the same temp file.
            lTempDatei = System.IO.Path.Combine(System.IO.Path.GetTempPath(), lTempDatei);
            // The export runs outside the try, so a failure while writing the file reaches the
            // caller and no program is started.
            lExporter.Export(Document, lTempDatei);
            try
            {
                // If opening by the temp path fails, the file is opened a second time by its full
                // path. An exception from that second attempt is not caught.
                HilfsFunktionen.StarteProgrammZuDatei(lTempDatei, null);
            }
            catch (Exception)
            {
                HilfsFunktionen.StarteProgrammZuDatei(System.IO.Path.GetFullPath(lTempDatei), null);
            }
        }

        /// <summary>
        /// One report row per project. The data fields of the Detail text boxes are resolved as
        /// property paths on this type, so renaming a property breaks the binding silently.
        /// </summary>
        public class BerichtsDaten : Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IZusätzlicheAttribute 
        {
            /// <summary>
            /// This is the project entity behind the row. The number, name, customer, currency and
            /// attribute getters all read from it.
            /// </summary>
            Cytanex.TimeSafeLeistungserfassung.Daten.TProject mProjekt;
            /// <summary>
            /// This is built once per row in the constructor. All DataField paths starting with
            /// "Projektdaten." resolve through it.
            /// </summary>
            Projektdaten mProjektdaten;
            /// <summary>
            /// The summed value is held as a long and passed to KonvertiereSekundenInString for
            /// display.
            /// </summary>
            long mDauerVerrechenbarInPeriode;
            /// <summary>
            /// The decorator is kept only so that DauerVerrechenbarInPeriodeFormatiert can format
            /// the sum at binding time.
            /// </summary>
            Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtDecorator mBerichtDecorator;

            /// <summary>
            /// pZeiteinträgeZuProjektInZeitraum must not be null, because Sum is called on it
            /// directly, and pBerichtDecorator must not be null, because its Kontext is read. The
            /// two dates may be null and are passed on unchanged.
            /// </summary>
            public BerichtsDaten(Cytanex.TimeSafeLeistungserfassung.Daten.TProject pProjekt, List<Cytanex.TimeSafeLeistungserfassung.Daten.TTimeService> pZeiteinträgeZuProjektInZeitraum, DateTime? pDatumVon, DateTime? pDatumBis, Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtDecorator pBerichtDecorator)
            {
                mBerichtDecorator = pBerichtDecorator;
                mProjekt = pProjekt;
                // The period is set on the project data so that its post-calculation figures cover
                // the same range as the billable sum.
                mProjektdaten = new Projektdaten(pBerichtDecorator.Kontext, pProjekt);
                mProjektdaten.NachkalkulationDatumVon = pDatumVon;
                mProjektdaten.NachkalkulationDatumBis = pDatumBis;
                // This sums LDurationInvoiced only over the entries passed in, which are the
                // project's entries in the period. An empty list gives 0.
                mDauerVerrechenbarInPeriode = pZeiteinträgeZuProjektInZeitraum.Sum(x => x.LDurationInvoiced);
            }
            
            /// <summary>
            /// This returns the row itself, so a binding can address the whole object.
            /// </summary>
            public BerichtsDaten Instanz{ get { return this; } }
            /// <summary>
            /// Exposing the entity lets bindings reach project fields for which this row has no own
            /// property.
            /// </summary>
            public Cytanex.TimeSafeLeistungserfassung.Daten.TProject Projekt { get { return mProjekt; } }
            /// <summary>
            /// Paths such as "Projektdaten.BudgetierungErtragZeit.Budget" and
            /// "Projektdaten.NachkalkulationTotal.Ertrag" in the Detail section go through this
            /// getter.
            /// </summary>
            public Projektdaten Projektdaten { get { return mProjektdaten; } }
            /// <summary>
            /// This is the unformatted sum. The Detail column binds to the formatted variant
            /// instead.
            /// </summary>
            public long DauerVerrechenbarInPeriode { get { return mDauerVerrechenbarInPeriode; } }
            /// <summary>
            /// Bound by name to the "Verwendet Zeitraum" column of the time block.
            /// </summary>
            public string DauerVerrechenbarInPeriodeFormatiert { get { return mBerichtDecorator.KonvertiereSekundenInString(mDauerVerrechenbarInPeriode); } }
            
            /// <summary>
            /// ProjektNr is also the sort key used at the end of ErzeugeBerichtsdaten.
            /// </summary>
            public string ProjektNr { get { return mProjekt.StrProjectNo; } }
            public string ProjektName { get { return mProjekt.Name; } }

            /// <summary>
            /// KundenNr and KundenName read through mProjekt.Kunde, and Währungssymbol through
            /// TMasterCurrency. Each project therefore needs a customer and a currency for its row
            /// to be read.
            /// </summary>
            public string KundenNr { get { return mProjekt.Kunde.KundenNr; } }
            public string KundenName { get { return mProjekt.Kunde.KundenName; } }
            public string Währungssymbol { get { return mProjekt.TMasterCurrency.StrCurrency; } }

            /// <summary>
            /// The result is null when no time budget is set, so the column stays blank rather than
            /// showing a remainder. A missing used value counts as 0. For example, a budget of 600
            /// with 450 used gives 150.
            /// </summary>
            public long? RestaufwandBerechnetInSekunden { get { if (this.Projektdaten.ZeitkontrolleZahlen.ZeitkontrolleObjekt.LTimeBudget != null) return this.Projektdaten.ZeitkontrolleZahlen.ZeitkontrolleObjekt.LTimeBudget.Value - (this.Projektdaten.ZeitkontrolleZahlen.VerwendetInMinuten ?? 0L); else return null; } }
            /// <summary>
            /// This formats the nullable value above. The column is bound to it by name in the
            /// Detail section.
            /// </summary>
            public string RestaufwandBerechnetFormatiert { get { return Cytanex.TimeSafeLeistungserfassung.Daten.KonvertierFunktionen.MinutenToString(RestaufwandBerechnetInSekunden); } }

            /// <summary>
            /// This fulfils IZusätzlicheAttribute. The attribute lookup is left to the project
            /// entity.
            /// </summary>
            public Cytanex.TimeSafeLeistungserfassung.Daten.AttributWert LiefereAttributWert(Guid pAttributID)
            {
                // A row without a project yields an empty attribute value instead of throwing.
                if (mProjekt == null)
                    return new Cytanex.TimeSafeLeistungserfassung.Daten.KeinAttributWert();
                return mProjekt.LiefereAttributWert(pAttributID);
            }

            /// <summary>
            /// This relies on LiefereAttributWert returning an object even for a row without a
            /// project, which the KeinAttributWert branch provides.
            /// </summary>
            public string LiefereAttributWertFormatiert(Guid pAttributID)
            {
                return this.LiefereAttributWert(pAttributID).WertFormatiert;
            }
        }

        /// <summary>
        /// The constructor sets this to the report itself. The data building and the run start code
        /// reach Decorator and the sections through it.
        /// </summary>
        public B1033_Zeit_und_Budgetkontrolle_pro_Projekt mReport;
        /// <summary>
        /// The field stays null until ErzeugeDecorator runs. Every method that uses it depends on
        /// that call having come first.
        /// </summary>
        protected BerichtDecorator mDecorator;

        /// <summary>
        /// The getter returns null before ErzeugeDecorator has been called.
        /// </summary>
        public Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtDecorator Decorator
        {
            get { return mDecorator; }
        }
        
        /// <summary>
        /// Erstellt einen BerichtsDecorator zu diesem Bericht
        /// </summary>
        public Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtDecorator ErzeugeDecorator(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IKontext pKontext, Cytanex.TimeSafeLeistungserfassung.Daten.BerichtsDefinition pBerichtsDefinition)
        {
            // Each call replaces the previous decorator, so filters and state held by an earlier
            // one are no longer reachable from the report.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// Initialisiert den Bericht nachdem dessen Datenquelle gesetzt wurde.
        /// </summary>
        public void Initialisiere()
        {
            // ErzeugeDecorator must have been called before this. Without a decorator there is
            // nothing to bind the report to.
            if (mDecorator == null)
            {
                // A plain Exception is thrown, so callers cannot tell this case apart by exception
                // type.
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }

            // The report instance is handed to the decorator, which can then reach its sections
            // and controls by name.
            mDecorator.Initialisiere(this);
        }

        /// <summary>
        /// Initialisiert den Bericht nachdem dessen Datenquelle gesetzt wurde.
        /// </summary>
        public void ReInitialisiere()
        {
            // There is no decorator check here, so the call requires that Initialisiere already
            // ran.
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Überprüft ob die Filterkriterien mit allen Pflichtfiltern belegt sind.
        /// </summary>
        public bool PrüfeFilterkriterien(Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien)
        {
            // Every filter combination is accepted. The period defaults are set in
            // ZeigeAnMitFilter.
            return true;
        }

        /// <summary>
        /// Überprüft ob der Benutzer die benötigten Rechte für diesen Bericht hat.
        /// </summary>
        public bool PrüfeBerechtigung(Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien pFilterkriterien)
        {
            // No permission check is made for this report.
            return true;
        }

        /// <summary>
        /// Gibt die zu druckende Datenquelle zurück
        /// </summary>
        public System.Collections.IList DatenQuelle
        {
            get { return this.DataSource as System.Collections.IList; }
            // The getter returns null when the data source is not a list, for example after the
            // single-element overload below.
            set { this.DataSource = value; }
        }

        /// <summary>
        /// Setzt eine Datenquelle des Berichts auf das übergebene Element
        /// </summary>
        /// <param name="pElement">Das Element, das als Datenquelle gesetzt werden soll</param>
        public void SetzeDatenquelle<T>(T pElement)
        {
            this.DataSource = pElement;
        }

        /// <summary>
        /// Setzt eine Datenquelle des Berichts auf die übergebene Liste
        /// </summary>
        /// <param name="pElemente">Die Liste, die als Datenquelle gesetzt werden soll</param>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            // List<T> also implements the non-generic IList, so after this overload DatenQuelle
            // returns the list rather than null.
            this.DataSource = pElemente;
        }
        
        /// <summary>
        /// Setzt die Datenquelle des Berichts init den angegebenen Filterkriterien
        /// </summary>
        /// <param name="pFilterkriterien">Die Filterkriterien nach denen die Datenquelle geholt werden soll</param>
        public void SetzeDatenquelle(Filterkriterien pFilterkriterien)
        {
            // Filterkriterien im Decorator einmalig upscalen, so dass Bindestellen Zugriff darauf haben (über Decorator).
            mDecorator.Filterkriterien = pFilterkriterien;
            // The filters must be stored in the decorator first, because building the rows reads
            // the period and the flag from there.
            List<BerichtsDaten> lBerichtsDatenListe = ErzeugeBerichtsdaten();
            // With the type argument given, only the IList<T> overload applies, because a list is
            // not a BerichtsDaten. The list therefore becomes the report's data source.
            SetzeDatenquelle<BerichtsDaten>(lBerichtsDatenListe);
        }

        /// <summary>
        /// The method reads the context and filters from the decorator; mReport.Decorator and
        /// mDecorator are the same object, since mReport is this. It returns rows sorted by project
        /// number and never returns null. When no project is loaded or none passes the test, it
        /// returns an empty list.
        /// </summary>
        private List<BerichtsDaten> ErzeugeBerichtsdaten()
        {
            // Time entries are requested as an include so that the walk over structures and
            // activities below works on already loaded data.
            List<Cytanex.TimeSafeLeistungserfassung.Daten.TProject> lProjektListe = Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.BcProjekt.Liefere(mDecorator.Kontext, mDecorator.Filterkriterien, Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces.IncludeTabelle.ALLE);

            // Hier muss man über alle Strukturen / Tätigkeiten gehen und den jeweiligen Umsatzes in Material und Zeit zusammen rechnen, da dem Projekt pro Materialart bzw. Tätigkeitsart ein einzelner Wert zugeordnet wird.
            List<Cytanex.TimeSafeLeistungserfassung.Daten.TStructure> lStrukturenSichtbar = lProjektListe.SelectMany(lProjekt => lProjekt.Strukturen).Select(lStruktureintrag => lStruktureintrag).ToList();
            // Activities are gathered across all structures of all loaded projects into one flat
            // list.
            List<Cytanex.TimeSafeLeistungserfassung.Daten.TActivity> lTätigkeiten = lStrukturenSichtbar.SelectMany(lStruktureintrag => lStruktureintrag._Tätigkeiten()).Select(lTätigkeit => lTätigkeit).ToList();
            // Time entries of every project land in one list. Each project later scans it in full
            // by ProjektID, so the work grows with the number of projects times the number of
            // entries.
            List<Cytanex.TimeSafeLeistungserfassung.Daten.TTimeService> lZeiteinträgeProjekt = lTätigkeiten.SelectMany(lTätigkeit => lTätigkeit.Zeiteinträge).Select(lZeiteintrag => lZeiteintrag).ToList();
            // The non-time lists start empty so that the Where calls in the loop work on them even
            // when the flag is off.
            List<Cytanex.TimeSafeLeistungserfassung.Daten.TExpenseService> lSpeseneinträge = new List<Cytanex.TimeSafeLeistungserfassung.Daten.TExpenseService>();
            List<Cytanex.TimeSafeLeistungserfassung.Daten.TMaterialService> lMaterialeinträge = new List<Cytanex.TimeSafeLeistungserfassung.Daten.TMaterialService>();
            List<Cytanex.TimeSafeLeistungserfassung.Daten.TFee> lHonorareinträge = new List<Cytanex.TimeSafeLeistungserfassung.Daten.TFee>();
            List<Cytanex.TimeSafeLeistungserfassung.Daten.TLumpSum> lPauscheneinträge = new List<Cytanex.TimeSafeLeistungserfassung.Daten.TLumpSum>();
            List<Cytanex.TimeSafeLeistungserfassung.Daten.TAccPayment> lAkonti = new List<Cytanex.TimeSafeLeistungserfassung.Daten.TAccPayment>();

            // The flag decides whether projects are filtered by activity in the period. It also
            // decides whether the non-time entry lists are loaded at all.
            bool lBeurteilungsdauerBerücksichtigen = mReport.Decorator.Filterkriterien[Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.BeurteilungsdauerBerücksichtigen].JaNein;

            // The other entry lists are filled only when the period is to be considered. Otherwise
            // they stay empty, and the test below never reaches them.
            if (lBeurteilungsdauerBerücksichtigen)
            {
                // These are collected across all projects at once and split per project by
                // ProjektID in the loop.
                lSpeseneinträge = lStrukturenSichtbar.SelectMany(lStruktureintrag => lStruktureintrag.Speseneinträge).Select(lSpeseneintrag => lSpeseneintrag).ToList();
                // Material entries come from the same structures as the expense entries.
                lMaterialeinträge = lStrukturenSichtbar.SelectMany(lStruktureintrag => lStruktureintrag.Materialeinträge).Select(lSpeseneintrag => lSpeseneintrag).ToList();
                // Fees are reached through each project's fee orders rather than through the
                // structures.
                lHonorareinträge = lProjektListe.SelectMany(lProjekt => lProjekt.Honoraraufträge).SelectMany( lHonorarauftrag => lHonorarauftrag.Honorare).Select(lHonorar => lHonorar).ToList();
                // Lump sums are taken directly from the projects.
                lPauscheneinträge = lProjektListe.SelectMany(lProjekt => lProjekt.Pauschalen).Select(lPauschale => lPauschale).ToList();
                // Payment entries are also taken directly from the projects, and their due date is
                // used in the period test below.
                lAkonti = lProjektListe.SelectMany(lProjekt => lProjekt.Akontoeinträge).Select(lAkontoeintrag => lAkontoeintrag).ToList();
            }

            // The capacity of 0 only sets the start size; the list grows as rows are added.
            List<BerichtsDaten> lListe = new List<BerichtsDaten>(0);
            // The default of null means that a missing BeurteilungsdauerVon criterion yields a
            // null bound. Through the lifted comparisons in the loop, that leaves no entry inside
            // the period.
            DateTime? lDatumVon = mReport.Decorator.Filterkriterien.LiefereWert<DateTime?>(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.BeurteilungsdauerVon, null);
            // The end bound follows the same rule as the start bound, so a missing
            // BeurteilungsdauerBis also matches nothing.
            DateTime? lDatumBis = mReport.Decorator.Filterkriterien.LiefereWert<DateTime?>(Cytanex.TimeSafeLeistungserfassung.Common.FilterkriteriumArt.BeurteilungsdauerBis, null);


            // The loop visits projects in the order BcProjekt.Liefere returns them. The final
            // order comes from the sort after the loop.
            foreach (Cytanex.TimeSafeLeistungserfassung.Daten.TProject lProjekt in lProjektListe)
            {
                // Both date bounds are nullable, so if either is unset every lifted comparison is
                // false and no entry qualifies. Comparing on .Date makes the range inclusive on
                // whole days. For example, an entry on the 31st at 17:30 still counts when Bis is
                // the 31st at midnight.
                List<Cytanex.TimeSafeLeistungserfassung.Daten.TTimeService> lZeiteinträge = lZeiteinträgeProjekt.Where(x => x.ProjektID == lProjekt.LProjectID && (x.DtFrom.Date >= lDatumVon && x.DtFrom.Date <= lDatumBis)).ToList();

                // With the flag off, every project is kept. With it on, a project is kept only if
                // at least one time, expense, material, lump sum, fee or payment entry falls in
                // the period. The time entries are filtered by period either way, because they
                // feed the billable sum.
                if (!lBeurteilungsdauerBerücksichtigen || ( lZeiteinträge.Count()!=0  ||
                    lSpeseneinträge.Where(x => x.ProjektID == lProjekt.LProjectID && (x.DtDate.Date  >= lDatumVon && x.DtDate.Date <= lDatumBis)).Count()!=0 ||
                    lMaterialeinträge.Where(x => x.ProjektID == lProjekt.LProjectID && (x.DtDate.Date >= lDatumVon && x.DtDate.Date <= lDatumBis)).Count()!=0 ||
                    lPauscheneinträge.Where(x => x.ProjektID == lProjekt.LProjectID && (x.DtDueDate.Date >= lDatumVon && x.DtDueDate.Date <= lDatumBis)).Count()!=0||
                    lHonorareinträge.Where(x => x.ProjektID == lProjekt.LProjectID && (x.DtDueDate.Date >= lDatumVon && x.DtDueDate.Date <= lDatumBis)).Count() != 0 ||
                    lAkonti.Where(x => x.ProjektID == lProjekt.LProjectID && (x.DtDueDate.Date >= lDatumVon && x.DtDueDate.Date <= lDatumBis)).Count() != 0))
                {
                    // Each row receives only this project's time entries inside the period. With a
                    // null bound that list is empty, and the billable sum is 0.
                    BerichtsDaten lBerichtsdaten = new BerichtsDaten(lProjekt, lZeiteinträge, lDatumVon, lDatumBis, mReport.Decorator);
                    lListe.Add(lBerichtsdaten);
                }
            }

            // This is an ordinal-free string sort on the project number, so "10" sorts before "9"
            // unless the numbers are zero-padded.
            lListe = lListe.OrderBy(x => x.ProjektNr).ToList();

            // This returns a new list, so the data source does not share an instance with lListe.
            return lListe.ToList();
        }

        /// <summary>
        /// Gibt zurück, ob dieser Bericht in der öffentlichen Berichtsliste angezeigt werden soll
        /// </summary>
        public virtual bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // The report is never offered in object-specific report lists.
            return false;
        }

        /// <summary>
        /// The report offers a preview without further conditions.
        /// </summary>
        public bool IstVorschauVerfügbar { get { return true; } }

        public bool LayoutImportExportMöglich{ get{ return true;} }

        public bool IstHauptbericht { get { return true; } }

        /// <summary>
        /// This is the row type whose property names the Detail DataField paths refer to.
        /// </summary>
        public Type DatenquelleTyp { get { return typeof(BerichtsDaten); } }

        /// <summary>
        /// The base type names the entity the rows are built from.
        /// </summary>
        public Type DatenquelleTypBasis { get { return typeof(Cytanex.TimeSafeLeistungserfassung.Daten.TProject); } }

        /// <summary>
        /// Zeigt diesen Bericht im Berichtsvorschaufenster an.
        /// </summary>
        /// <param name="pVorschaufenster">Das Vorschaufesnter in welchem der Bericht angezeigt wird.</param>
        public void ZeigeAnMitFilter(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtVorschau pVorschaufenster)
        {
            // This starts from an empty filter set, which the overload below fills with defaults.
            this.ZeigeAnMitFilter(pVorschaufenster, new Cytanex.TimeSafeLeistungserfassung.Common.Filterkriterien());
        }

        /// <summary>
        /// The passed filter set becomes the decorator's filter set before any defaults are written
        /// into it, so the defaults land in the caller's object.
        /// </summary>
        public void ZeigeAnMitFilter(Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBerichtVorschau pVorschaufenster, Filterkriterien pFilterkriterien)
        {
            // Initalisierungsfilterkriterien hinzufügen.
            mDecorator.Filterkriterien = pFilterkriterien;
            // Startwert für Zeitraum vorbelegen.
            DateTime lDatumVon = Cytanex.TimeSafeLeistungserfassung.Daten.DateTimeExtensions.ErsterTagDesMonats(DateTime.Today);
            // Any period passed in is overwritten. The dialog always opens with the first of the
            // current month up to today.
            if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.BeurteilungsdauerVon))
                mDecorator.Filterkriterien.Ändere(FilterkriteriumArt.BeurteilungsdauerVon, new Filterkriterium(lDatumVon));
            else
                mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.BeurteilungsdauerVon, new Filterkriterium(lDatumVon));

            // Endwert für Zeitraum vorbelegen.
            if (mDecorator.Filterkriterien.ContainsKey(FilterkriteriumArt.BeurteilungsdauerBis))
                mDecorator.Filterkriterien.Ändere(FilterkriteriumArt.BeurteilungsdauerBis, new Filterkriterium(DateTime.Today));
            else
                mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.BeurteilungsdauerBis, new Filterkriterium(DateTime.Today));

            // The dialog is modal and is disposed on return, so the preview is driven from inside
            // the dialog.
            using (FilterDialogB1033 frmFilter = new FilterDialogB1033()) //using to dispose our Filter Form
            {
                // Filter-Dialog initialisieren
                frmFilter.Bericht = this;
                // The dialog gets the preview window so that it can show the report itself. This
                // method only opens the dialog.
                frmFilter.Vorschaufenster = pVorschaufenster;
                // The control logic works on the decorator's filter set, which at this point
                // already holds the preset period.
                IFilterControlsLogik lFilterLogik = new FilterControlsStandardLogik(mDecorator.Kontext, frmFilter.FilterControls, mDecorator.Filterkriterien);
                // FilterControlsLogik is set before the hidden filters are added, because the next
                // calls go through it.
                frmFilter.FilterControlsLogik = lFilterLogik;
                // versteckte Filter hinzufügen
                Filterkriterien versteckteFilter = Filterkriterien.LeereListe;
                // The hidden criterion fixes the position kind to AusgewählteProjekte. It is
                // passed in through the hidden-filter call rather than as a dialog control.
                versteckteFilter.FügeHinzu(FilterkriteriumArt.ArtAngezeigtePositionAufAngebotListenBerichten, new Filterkriterium((int)ArtAngezeigtePositionAufAngebotListenBerichten.AusgewählteProjekte));
                // The hidden criteria are added through the control logic, not written straight
                // into the decorator's filter set.
                frmFilter.FilterControlsLogik.FügeVersteckteFilterkriterienHinzu(versteckteFilter);
                // Besonders vorbelegter Filter
                FilterControlBasis lFilterControl = lFilterLogik.LiefereFilterControl(FilterkriteriumArt.BeurteilungsdauerBerücksichtigen);
                // The period filter is preset to on, so by default only projects with activity in
                // the period are listed.
                lFilterControl._Filterkriterium = new Filterkriterium(true);
                // Daten laden
                frmFilter.LadeDaten();
                // Filterdialog anzeigen
                frmFilter.ShowDialog();
            }
        }

        /// <summary>
        /// The report is offered in every program variant.
        /// </summary>
        public bool IstFürProgammVarianteVerfügbar
        {
            get { return true; }
        }

        /// <summary>
        /// The report asks for no extra rights; this matches PrüfeBerechtigung returning true.
        /// </summary>
        public virtual bool HatBenutzerGenügendRechte 
        {
            get { return true; }
        }

        public Cytanex.TimeSafeLeistungserfassung.Daten.BerichtTyp Typ 
        { 
            // Each read creates a new BerichtTyp with the constant Offen, so two reads return
            // equal values but not the same instance.
            get{ return (new Cytanex.TimeSafeLeistungserfassung.Daten.BerichtTyp(Cytanex.TimeSafeLeistungserfassung.Daten.BerichtTyp.Konstanten.Offen)); } 
        }

        /// <summary>
        /// The property returns a constant true.
        /// </summary>
        public bool IstIndividuell { get { return true; } }

        #region Berichtsereignisse

        /// <summary>
        /// Wird als allererstes aufgerufen, noch vor jedem der drei ActivResports-Ereignisse
        /// </summary>
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {

            // This clears the row left over from an earlier run before the data is fetched again.
            mDecorator.AktuellerDatensatz = null;
            //Logo
            mDecorator.SetzeBild(BerichtKopf.Name, mKundenlogo.Name, mDecorator.Kontext.SystemEinstellungen.BerichtsLogo);

            //SeitenFuss
            mDecorator.SetzeControlText(SeitenFuss.Name, mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));

            // Excel mode is read on every run, so a changed filter takes effect on the next
            // preview or export.
            mOptimiereFürExcelExport = mDecorator.Filterkriterien[FilterkriteriumArt.OptimiereFürExcelExport].JaNein;
            // In Excel mode the page footer and the logo are hidden, so that no page furniture
            // lands between data rows in the sheet.
            mDecorator.SetzeSectionSichtbar(mReport.SeitenFuss.Name, !mOptimiereFürExcelExport);
            mDecorator.SetzeControlSichtbar(mReport.BerichtKopf.Name, mKundenlogo.Name, !mOptimiereFürExcelExport);
            if (mOptimiereFürExcelExport)
            {
                // In Excel mode the column headings print only once instead of on every page.
                // Alternating row colour is switched off there as well.
                GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.None;
                mDecorator.SetzeAlternierendeFarbe("Detail", Color.Transparent);
            }
            else
            {
                // Otherwise the headings repeat on each page, even on pages without detail rows.
                GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
                mDecorator.SetzeAlternierendeFarbe("Detail", Color.WhiteSmoke);
            }
            // TextBoxen sollen einen Umbruch enthalten, wenn nicht exportiert wird. Das gelingt nur durch Wechseln im Code.
            foreach (var lControl in Detail.Controls)
            {
                var lTextBox = lControl as GrapeCity.ActiveReports.SectionReportModel.TextBox;
                if (lTextBox != null)
                {
                    if (mOptimiereFürExcelExport)
                    {
                        // No wrapping and no growing keeps each record to one fixed-height row in
                        // Excel.
                        lTextBox.MultiLine = lTextBox.CanGrow = false;
                        lTextBox.WrapMode = WrapMode.NoWrap;
                    }
                    else
                    {
                        // In print, long names wrap and the row grows to fit them.
                        lTextBox.MultiLine = lTextBox.CanGrow = true;
                        lTextBox.WrapMode = WrapMode.WordWrap;
                    }
                }
            }

            // Zeitraum standardmässig füllen.
            mDecorator.SetzeControlText(BerichtKopf.Name, mTextBoxBeurteilungsdauer.Name, mDecorator.Filterkriterien.BildeZeitraumText(" - "));
        }

        /// <summary>
        /// The report header needs no work at format time. Its logo and period text are set once at
        /// run start.
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
        }

        /// <summary>
        /// These section events are left empty, because the report needs no per-section work in
        /// them.
        /// </summary>
        public void BerichtEreignis_SeitenKopf_Format(){}
        public void BerichtEreignis_GruppenKopfDatum_Format() { }
        public void BerichtEreignis_DetailFormat() { }
        public void BerichtEreignis_GruppenFussDatum_Format() { }
        public void BerichtEreignis_GruppierungKopf_Format(){}
        public void BerichtEreignis_GruppierungFuss_Format(){}
        public void BerichtEreignis_SeitenFuss_Format(){}
        public void BerichtEreignis_BerichtFuss_Format(){}

        /// <summary>
        /// The decorator fetches the rows, so the report itself keeps no row cursor.
        /// </summary>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // The decorator supplies the rows. The end-of-data flag is passed on unchanged.
            mDecorator.Behandle_FetchData_Ereignis(pEOF);
        }

        /// <summary>
        /// With no data nothing extra is shown, and the sections print without rows.
        /// </summary>
        public void BerichtEreignis_NoData() { }
        #endregion
        /// <summary>
        /// The override only passes the call to the base class and releases nothing of its own.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        #region ActiveReports Designer generierter Code
        /// <summary>
        /// At run start the text boxes in this section are switched between wrapping and fixed
        /// single-line output.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
        /// <summary>
        /// The logo is filled from the system settings at run start and hidden in Excel mode.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Picture mKundenlogo;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
        /// <summary>
        /// In Excel mode this whole section is hidden.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        /// <summary>
        /// The footer text is built at run start from the context.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSeitenFuss;
        /// <summary>
        /// RepeatStyle is set here to OnPage and overwritten at each run start, to None in Excel
        /// mode and to OnPageIncludeNoDetail otherwise.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussSpaltenüberschriften;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineBerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxUmsatzMaterial;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitVerwendetTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxUmsatzZeit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftErtragHIM;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBudgetErtragDritte;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftBudgetErtragTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAbgrenzungHIMDifferenz;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox10;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label10;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftAbgrenzungHIM;
        private GrapeCity.ActiveReports.SectionReportModel.Label label16;
        private GrapeCity.ActiveReports.SectionReportModel.Label label11;
        private GrapeCity.ActiveReports.SectionReportModel.Label label14;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine1;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine2;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox23;
        private GrapeCity.ActiveReports.SectionReportModel.Label label15;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFilterBeurteilungsdauer;
        /// <summary>
        /// The text is replaced at run start by the period taken from the filters, joined with " -
        /// ".
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBeurteilungsdauer;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox24;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox25;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxAbgrenzungDRITTEDifferenz;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelSpaltenüberschriftAbgrenzungDRITTE;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox12;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox22;
        private GrapeCity.ActiveReports.SectionReportModel.Label label13;
        private GrapeCity.ActiveReports.SectionReportModel.Label label12;
        private GrapeCity.ActiveReports.SectionReportModel.Label label18;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitVerrechenbarMonat;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox7;
        private GrapeCity.ActiveReports.SectionReportModel.Label label17;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.Label label19;
        private GrapeCity.ActiveReports.SectionReportModel.Label label20;
        private GrapeCity.ActiveReports.SectionReportModel.Label label23;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.Label label24;
        private GrapeCity.ActiveReports.SectionReportModel.Label label25;
        private GrapeCity.ActiveReports.SectionReportModel.Label label26;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.Label label21;
        private GrapeCity.ActiveReports.SectionReportModel.Label label22;
        private GrapeCity.ActiveReports.SectionReportModel.Label label27;
        private GrapeCity.ActiveReports.SectionReportModel.Label label28;
        private GrapeCity.ActiveReports.SectionReportModel.Label label29;
        private GrapeCity.ActiveReports.SectionReportModel.Label label30;
        private GrapeCity.ActiveReports.SectionReportModel.Label label31;
        private GrapeCity.ActiveReports.SectionReportModel.Label label32;
        private GrapeCity.ActiveReports.SectionReportModel.Label label33;
        private GrapeCity.ActiveReports.SectionReportModel.Label label34;
        private GrapeCity.ActiveReports.SectionReportModel.Label label35;
        private GrapeCity.ActiveReports.SectionReportModel.Label label36;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label37;
        private GrapeCity.ActiveReports.SectionReportModel.Label label38;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox9;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label40;
        private GrapeCity.ActiveReports.SectionReportModel.Label label39;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1033_Zeit_und_Budgetkontrolle_pro_Projekt));
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.mTextBoxUmsatzMaterial = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitVerwendetTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxUmsatzZeit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxProjekt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAbgrenzungHIMDifferenz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox23 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox24 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox25 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxAbgrenzungDRITTEDifferenz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox22 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxZeitVerrechenbarMonat = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineBerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mLabelFilterBeurteilungsdauer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxBeurteilungsdauer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.GruppenKopfSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftAbgrenzungHIM = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftErtragHIM = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftBudgetErtragDritte = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftBudgetErtragTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelSpaltenüberschriftAbgrenzungDRITTE = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label18 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label17 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label19 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label20 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label23 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label24 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label25 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label26 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label21 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label22 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label27 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label28 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label29 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label30 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label31 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label32 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label33 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label34 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label35 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label36 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label37 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label38 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label40 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label39 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.crossSectionLine4 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.crossSectionLine1 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine2 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine3 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine5 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.GruppenFussSpaltenüberschriften = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitVerwendetTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbgrenzungHIMDifferenz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbgrenzungDRITTEDifferenz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitVerrechenbarMonat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterBeurteilungsdauer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBeurteilungsdauer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAbgrenzungHIM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftErtragHIM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBudgetErtragDritte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBudgetErtragTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAbgrenzungDRITTE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxUmsatzMaterial,
            this.mTextBoxZeitVerwendetTotal,
            this.mTextBoxUmsatzZeit,
            this.mTextBoxProjekt,
            this.textBox4,
            this.textBox5,
            this.textBox6,
            this.textBox8,
            this.mTextBoxAbgrenzungHIMDifferenz,
            this.textBox10,
            this.textBox23,
            this.textBox24,
            this.textBox25,
            this.mTextBoxAbgrenzungDRITTEDifferenz,
            this.textBox12,
            this.textBox22,
            this.textBox1,
            this.textBox2,
            this.mTextBoxZeitVerrechenbarMonat,
            this.textBox7,
            this.textBox9});
            this.Detail.Height = 0.36875F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // mTextBoxUmsatzMaterial
            // 
            this.mTextBoxUmsatzMaterial.CanShrink = true;
            this.mTextBoxUmsatzMaterial.DataField = "Projektdaten.ZeitkontrolleZahlen._Zeitvorgabe";
            this.mTextBoxUmsatzMaterial.Height = 0.2F;
            this.mTextBoxUmsatzMaterial.Left = 6.664961F;
            this.mTextBoxUmsatzMaterial.Name = "mTextBoxUmsatzMaterial";
            this.mTextBoxUmsatzMaterial.OutputFormat = resources.GetString("mTextBoxUmsatzMaterial.OutputFormat");
            this.mTextBoxUmsatzMaterial.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; ddo-char-set: 0";
            this.mTextBoxUmsatzMaterial.Text = "40:00";
            this.mTextBoxUmsatzMaterial.Top = -8.881784E-16F;
            this.mTextBoxUmsatzMaterial.Width = 0.6259833F;
            // 
            // mTextBoxZeitVerwendetTotal
            // 
            this.mTextBoxZeitVerwendetTotal.CanShrink = true;
            this.mTextBoxZeitVerwendetTotal.DataField = "Projektdaten.BudgetierungErtragZeit.Istwert";
            this.mTextBoxZeitVerwendetTotal.Height = 0.2F;
            this.mTextBoxZeitVerwendetTotal.Left = 6.038979F;
            this.mTextBoxZeitVerwendetTotal.Name = "mTextBoxZeitVerwendetTotal";
            this.mTextBoxZeitVerwendetTotal.OutputFormat = resources.GetString("mTextBoxZeitVerwendetTotal.OutputFormat");
            this.mTextBoxZeitVerwendetTotal.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; ddo-char-set: 0";
            this.mTextBoxZeitVerwendetTotal.Text = "999\'999.99";
            this.mTextBoxZeitVerwendetTotal.Top = -8.881784E-16F;
            this.mTextBoxZeitVerwendetTotal.Width = 0.6259823F;
            // 
            // mTextBoxUmsatzZeit
            // 
            this.mTextBoxUmsatzZeit.CanShrink = true;
            this.mTextBoxUmsatzZeit.DataField = "Projektdaten.BudgetierungErtragZeit.Budget";
            this.mTextBoxUmsatzZeit.Height = 0.2F;
            this.mTextBoxUmsatzZeit.Left = 5.412992F;
            this.mTextBoxUmsatzZeit.Name = "mTextBoxUmsatzZeit";
            this.mTextBoxUmsatzZeit.OutputFormat = resources.GetString("mTextBoxUmsatzZeit.OutputFormat");
            this.mTextBoxUmsatzZeit.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; ddo-char-set: 0";
            this.mTextBoxUmsatzZeit.Text = "999\'999.99";
            this.mTextBoxUmsatzZeit.Top = -8.881784E-16F;
            this.mTextBoxUmsatzZeit.Width = 0.6259841F;
            // 
            // mTextBoxProjekt
            // 
            this.mTextBoxProjekt.CanShrink = true;
            this.mTextBoxProjekt.DataField = "ProjektName";
            this.mTextBoxProjekt.Height = 0.2F;
            this.mTextBoxProjekt.Left = 2.396459F;
            this.mTextBoxProjekt.Name = "mTextBoxProjekt";
            this.mTextBoxProjekt.Style = "font-family: Arial; font-size: 6.75pt; font-style: normal; text-align: left; ddo-" +
    "char-set: 0";
            this.mTextBoxProjekt.Text = "Projekt xy";
            this.mTextBoxProjekt.Top = 1.490116E-08F;
            this.mTextBoxProjekt.Width = 1.676377F;
            // 
            // textBox4
            // 
            this.textBox4.CanShrink = true;
            this.textBox4.DataField = "Projektdaten.BudgetierungErtragSpesen.Budget";
            this.textBox4.Height = 0.2F;
            this.textBox4.Left = 9.220867F;
            this.textBox4.Name = "textBox4";
            this.textBox4.OutputFormat = resources.GetString("textBox4.OutputFormat");
            this.textBox4.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; ddo-char-set: 0";
            this.textBox4.Text = "999\'999.99";
            this.textBox4.Top = 0F;
            this.textBox4.Width = 0.6259842F;
            // 
            // textBox5
            // 
            this.textBox5.CanShrink = true;
            this.textBox5.DataField = "Projektdaten.BudgetierungErtragSpesen.Istwert";
            this.textBox5.Height = 0.2F;
            this.textBox5.Left = 9.846851F;
            this.textBox5.Name = "textBox5";
            this.textBox5.OutputFormat = resources.GetString("textBox5.OutputFormat");
            this.textBox5.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; ddo-char-set: 0";
            this.textBox5.Text = "999\'999.99";
            this.textBox5.Top = 0F;
            this.textBox5.Width = 0.6259842F;
            // 
            // textBox6
            // 
            this.textBox6.CanShrink = true;
            this.textBox6.DataField = "Projektdaten.NachkalkulationSpesen.Ertrag";
            this.textBox6.Height = 0.2F;
            this.textBox6.Left = 10.47284F;
            this.textBox6.Name = "textBox6";
            this.textBox6.OutputFormat = resources.GetString("textBox6.OutputFormat");
            this.textBox6.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; ddo-char-set: 0";
            this.textBox6.Text = "999\'999.99";
            this.textBox6.Top = 0F;
            this.textBox6.Width = 0.6259842F;
            // 
            // textBox8
            // 
            this.textBox8.CanShrink = true;
            this.textBox8.DataField = "Projektdaten.BudgetierungErtragMaterial.Budget";
            this.textBox8.Height = 0.2F;
            this.textBox8.Left = 11.09882F;
            this.textBox8.Name = "textBox8";
            this.textBox8.OutputFormat = resources.GetString("textBox8.OutputFormat");
            this.textBox8.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; ddo-char-set: 0";
            this.textBox8.Text = "999\'999.99";
            this.textBox8.Top = 0F;
            this.textBox8.Width = 0.6259841F;
            // 
            // mTextBoxAbgrenzungHIMDifferenz
            // 
            this.mTextBoxAbgrenzungHIMDifferenz.CanShrink = true;
            this.mTextBoxAbgrenzungHIMDifferenz.DataField = "Projektdaten.BudgetierungErtragMaterial.Istwert";
            this.mTextBoxAbgrenzungHIMDifferenz.Height = 0.2F;
            this.mTextBoxAbgrenzungHIMDifferenz.Left = 11.7248F;
            this.mTextBoxAbgrenzungHIMDifferenz.Name = "mTextBoxAbgrenzungHIMDifferenz";
            this.mTextBoxAbgrenzungHIMDifferenz.OutputFormat = resources.GetString("mTextBoxAbgrenzungHIMDifferenz.OutputFormat");
            this.mTextBoxAbgrenzungHIMDifferenz.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; ddo-char-set: 0";
            this.mTextBoxAbgrenzungHIMDifferenz.Text = "999\'999.99";
            this.mTextBoxAbgrenzungHIMDifferenz.Top = 0F;
            this.mTextBoxAbgrenzungHIMDifferenz.Width = 0.6259843F;
            // 
            // textBox10
            // 
            this.textBox10.CanShrink = true;
            this.textBox10.DataField = "KundenName";
            this.textBox10.Height = 0.2F;
            this.textBox10.Left = 0.4787425F;
            this.textBox10.Name = "textBox10";
            this.textBox10.Style = "font-family: Arial; font-size: 6.75pt; text-align: left; ddo-char-set: 0";
            this.textBox10.Text = "Kunde xy";
            this.textBox10.Top = 0F;
            this.textBox10.Width = 1.438977F;
            // 
            // textBox23
            // 
            this.textBox23.CanShrink = true;
            this.textBox23.DataField = "ProjektNr";
            this.textBox23.Height = 0.2F;
            this.textBox23.Left = 1.917717F;
            this.textBox23.Name = "textBox23";
            this.textBox23.Style = "font-family: Arial; font-size: 6.75pt; font-style: normal; text-align: left; ddo-" +
    "char-set: 0";
            this.textBox23.Text = "12345.01";
            this.textBox23.Top = 0F;
            this.textBox23.Width = 0.4787402F;
            // 
            // textBox24
            // 
            this.textBox24.CanShrink = true;
            this.textBox24.DataField = "Projektdaten.NachkalkulationMaterial.Ertrag";
            this.textBox24.Height = 0.2F;
            this.textBox24.Left = 12.35079F;
            this.textBox24.Name = "textBox24";
            this.textBox24.OutputFormat = resources.GetString("textBox24.OutputFormat");
            this.textBox24.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; ddo-char-set: 0";
            this.textBox24.Text = "999\'999.99";
            this.textBox24.Top = 0F;
            this.textBox24.Width = 0.6259851F;
            // 
            // textBox25
            // 
            this.textBox25.CanShrink = true;
            this.textBox25.DataField = "Projektdaten.BudgetierungErtragPauschalen.Budget";
            this.textBox25.Height = 0.2F;
            this.textBox25.Left = 12.97677F;
            this.textBox25.Name = "textBox25";
            this.textBox25.OutputFormat = resources.GetString("textBox25.OutputFormat");
            this.textBox25.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; ddo-char-set: 0";
            this.textBox25.Text = "999\'999.99";
            this.textBox25.Top = 0F;
            this.textBox25.Width = 0.6259841F;
            // 
            // mTextBoxAbgrenzungDRITTEDifferenz
            // 
            this.mTextBoxAbgrenzungDRITTEDifferenz.CanShrink = true;
            this.mTextBoxAbgrenzungDRITTEDifferenz.DataField = "Projektdaten.BudgetierungErtragPauschalen.Istwert";
            this.mTextBoxAbgrenzungDRITTEDifferenz.Height = 0.2F;
            this.mTextBoxAbgrenzungDRITTEDifferenz.Left = 13.60276F;
            this.mTextBoxAbgrenzungDRITTEDifferenz.Name = "mTextBoxAbgrenzungDRITTEDifferenz";
            this.mTextBoxAbgrenzungDRITTEDifferenz.OutputFormat = resources.GetString("mTextBoxAbgrenzungDRITTEDifferenz.OutputFormat");
            this.mTextBoxAbgrenzungDRITTEDifferenz.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; ddo-char-set: 0";
            this.mTextBoxAbgrenzungDRITTEDifferenz.Text = "999\'999.99";
            this.mTextBoxAbgrenzungDRITTEDifferenz.Top = 0F;
            this.mTextBoxAbgrenzungDRITTEDifferenz.Width = 0.6259843F;
            // 
            // textBox12
            // 
            this.textBox12.CanShrink = true;
            this.textBox12.DataField = "KundenNr";
            this.textBox12.Height = 0.2F;
            this.textBox12.Left = 0F;
            this.textBox12.Name = "textBox12";
            this.textBox12.Style = "font-family: Arial; font-size: 6.75pt; font-style: normal; text-align: left; ddo-" +
    "char-set: 0";
            this.textBox12.Text = "12345.01";
            this.textBox12.Top = 0F;
            this.textBox12.Width = 0.4787402F;
            // 
            // textBox22
            // 
            this.textBox22.CanShrink = true;
            this.textBox22.DataField = "Währungssymbol";
            this.textBox22.Height = 0.2F;
            this.textBox22.Left = 4.072835F;
            this.textBox22.Name = "textBox22";
            this.textBox22.Style = "font-family: Arial; font-size: 6.75pt; font-style: normal; text-align: left; ddo-" +
    "char-set: 0";
            this.textBox22.Text = "CHF";
            this.textBox22.Top = 0F;
            this.textBox22.Width = 0.4574803F;
            // 
            // textBox1
            // 
            this.textBox1.CanShrink = true;
            this.textBox1.DataField = "Projektdaten.ZeitkontrolleZahlen._Verwendet";
            this.textBox1.Height = 0.2F;
            this.textBox1.Left = 7.290946F;
            this.textBox1.Name = "textBox1";
            this.textBox1.OutputFormat = resources.GetString("textBox1.OutputFormat");
            this.textBox1.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; ddo-char-set: 0";
            this.textBox1.Text = "20:00";
            this.textBox1.Top = 0F;
            this.textBox1.Width = 0.6259834F;
            // 
            // textBox2
            // 
            this.textBox2.CanShrink = true;
            this.textBox2.CountNullValues = true;
            this.textBox2.DataField = "RestaufwandBerechnetFormatiert";
            this.textBox2.Height = 0.2F;
            this.textBox2.Left = 7.916929F;
            this.textBox2.Name = "textBox2";
            this.textBox2.OutputFormat = resources.GetString("textBox2.OutputFormat");
            this.textBox2.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; ddo-char-set: 0";
            this.textBox2.Text = "20:00";
            this.textBox2.Top = 0F;
            this.textBox2.Width = 0.6259834F;
            // 
            // mTextBoxZeitVerrechenbarMonat
            // 
            this.mTextBoxZeitVerrechenbarMonat.CanShrink = true;
            this.mTextBoxZeitVerrechenbarMonat.DataField = "DauerVerrechenbarInPeriodeFormatiert";
            this.mTextBoxZeitVerrechenbarMonat.Height = 0.2F;
            this.mTextBoxZeitVerrechenbarMonat.Left = 8.542913F;
            this.mTextBoxZeitVerrechenbarMonat.Name = "mTextBoxZeitVerrechenbarMonat";
            this.mTextBoxZeitVerrechenbarMonat.OutputFormat = resources.GetString("mTextBoxZeitVerrechenbarMonat.OutputFormat");
            this.mTextBoxZeitVerrechenbarMonat.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; ddo-char-set: 0";
            this.mTextBoxZeitVerrechenbarMonat.Text = "20:00";
            this.mTextBoxZeitVerrechenbarMonat.Top = 0F;
            this.mTextBoxZeitVerrechenbarMonat.Width = 0.6779528F;
            // 
            // textBox7
            // 
            this.textBox7.CanShrink = true;
            this.textBox7.DataField = "Projektdaten.NachkalkulationPauschalen.Ertrag";
            this.textBox7.Height = 0.2F;
            this.textBox7.Left = 14.22874F;
            this.textBox7.Name = "textBox7";
            this.textBox7.OutputFormat = resources.GetString("textBox7.OutputFormat");
            this.textBox7.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; ddo-char-set: 0";
            this.textBox7.Text = "999\'999.99";
            this.textBox7.Top = 0F;
            this.textBox7.Width = 0.6259843F;
            // 
            // textBox9
            // 
            this.textBox9.CanShrink = true;
            this.textBox9.DataField = "Projektdaten.NachkalkulationTotal.Ertrag";
            this.textBox9.Height = 0.2F;
            this.textBox9.Left = 4.530315F;
            this.textBox9.Name = "textBox9";
            this.textBox9.OutputFormat = resources.GetString("textBox9.OutputFormat");
            this.textBox9.Style = "font-family: Arial; font-size: 6.75pt; text-align: right; ddo-char-set: 0";
            this.textBox9.Text = "999\'999.99";
            this.textBox9.Top = 0F;
            this.textBox9.Width = 0.882677F;
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mKundenlogo,
            this.mLabelReportTitel,
            this.mLineBerichtKopf,
            this.mLabelFilterBeurteilungsdauer,
            this.mTextBoxBeurteilungsdauer});
            this.BerichtKopf.Height = 1.339223F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // mKundenlogo
            // 
            this.mKundenlogo.Height = 1.220472F;
            this.mKundenlogo.HyperLink = null;
            this.mKundenlogo.ImageBytes = null;
            this.mKundenlogo.Left = 0F;
            this.mKundenlogo.Name = "mKundenlogo";
            this.mKundenlogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.Center;
            this.mKundenlogo.Top = 0F;
            this.mKundenlogo.Width = 9.84685F;
            // 
            // mLabelReportTitel
            // 
            this.mLabelReportTitel.ClassName = "Titel";
            this.mLabelReportTitel.Height = 0.3531496F;
            this.mLabelReportTitel.HyperLink = null;
            this.mLabelReportTitel.Left = 0F;
            this.mLabelReportTitel.Name = "mLabelReportTitel";
            this.mLabelReportTitel.Style = "font-family: Arial";
            this.mLabelReportTitel.Text = "Zeit- und Budgetkontrolle pro Projekt";
            this.mLabelReportTitel.Top = 0F;
            this.mLabelReportTitel.Width = 9.84685F;
            // 
            // mLineBerichtKopf
            // 
            this.mLineBerichtKopf.Height = 0F;
            this.mLineBerichtKopf.Left = 0F;
            this.mLineBerichtKopf.LineWeight = 1F;
            this.mLineBerichtKopf.Name = "mLineBerichtKopf";
            this.mLineBerichtKopf.Top = 1.293307F;
            this.mLineBerichtKopf.Width = 9.84685F;
            this.mLineBerichtKopf.X1 = 0F;
            this.mLineBerichtKopf.X2 = 9.84685F;
            this.mLineBerichtKopf.Y1 = 1.293307F;
            this.mLineBerichtKopf.Y2 = 1.293307F;
            // 
            // mLabelFilterBeurteilungsdauer
            // 
            this.mLabelFilterBeurteilungsdauer.ClassName = "FilterkriteriumBezeichner";
            this.mLabelFilterBeurteilungsdauer.Height = 0.2F;
            this.mLabelFilterBeurteilungsdauer.HyperLink = null;
            this.mLabelFilterBeurteilungsdauer.Left = 0F;
            this.mLabelFilterBeurteilungsdauer.Name = "mLabelFilterBeurteilungsdauer";
            this.mLabelFilterBeurteilungsdauer.Style = "font-family: Arial; font-size: 6.75pt; ddo-char-set: 0";
            this.mLabelFilterBeurteilungsdauer.Text = "Zeitraum:";
            this.mLabelFilterBeurteilungsdauer.Top = 0.4681103F;
            this.mLabelFilterBeurteilungsdauer.Width = 1.003543F;
            // 
            // mTextBoxBeurteilungsdauer
            // 
            this.mTextBoxBeurteilungsdauer.ClassName = "FilterkriteriumWert";
            this.mTextBoxBeurteilungsdauer.Height = 0.2F;
            this.mTextBoxBeurteilungsdauer.Left = 1.003543F;
            this.mTextBoxBeurteilungsdauer.Name = "mTextBoxBeurteilungsdauer";
            this.mTextBoxBeurteilungsdauer.Style = "font-family: Arial; font-size: 6.75pt; font-weight: normal; ddo-char-set: 0";
            this.mTextBoxBeurteilungsdauer.Text = "XXXXXXXXXXXXX";
            this.mTextBoxBeurteilungsdauer.Top = 0.4681103F;
            this.mTextBoxBeurteilungsdauer.Width = 2.431103F;
            // 
            // BerichtFuss
            // 
            this.BerichtFuss.CanShrink = true;
            this.BerichtFuss.Height = 0.3861111F;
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
            this.mReportInfoFuss.Left = 11.25827F;
            this.mReportInfoFuss.Name = "mReportInfoFuss";
            this.mReportInfoFuss.Style = "font-family: Arial; font-size: 6.75pt; text-align: right";
            this.mReportInfoFuss.Top = 0.06259843F;
            this.mReportInfoFuss.Width = 3.308663F;
            // 
            // mLabelFuss
            // 
            this.mLabelFuss.ClassName = "SeitenFuss";
            this.mLabelFuss.Height = 0.1968504F;
            this.mLabelFuss.HyperLink = null;
            this.mLabelFuss.Left = 0F;
            this.mLabelFuss.Name = "mLabelFuss";
            this.mLabelFuss.Style = "font-family: Arial; font-size: 6.75pt";
            this.mLabelFuss.Text = "Firma, User, Datum";
            this.mLabelFuss.Top = 0.06259842F;
            this.mLabelFuss.Width = 6.530709F;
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
            // GruppenKopfSpaltenüberschriften
            // 
            this.GruppenKopfSpaltenüberschriften.CanShrink = true;
            this.GruppenKopfSpaltenüberschriften.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label2,
            this.label10,
            this.mLabelSpaltenüberschriftAbgrenzungHIM,
            this.label11,
            this.label14,
            this.label15,
            this.label1,
            this.label16,
            this.mLabelSpaltenüberschriftErtragHIM,
            this.mLabelSpaltenüberschriftBudgetErtragDritte,
            this.mLabelSpaltenüberschriftBudgetErtragTotal,
            this.mLabelSpaltenüberschriftAbgrenzungDRITTE,
            this.label13,
            this.label12,
            this.label18,
            this.label17,
            this.label5,
            this.label6,
            this.label19,
            this.label20,
            this.label23,
            this.label7,
            this.label24,
            this.label25,
            this.label26,
            this.label8,
            this.label9,
            this.label21,
            this.label22,
            this.label27,
            this.label28,
            this.label29,
            this.label30,
            this.label31,
            this.label32,
            this.label33,
            this.label34,
            this.label35,
            this.label36,
            this.label37,
            this.label38,
            this.label40,
            this.label39,
            this.label3,
            this.crossSectionLine4,
            this.label4,
            this.crossSectionLine1,
            this.crossSectionLine2,
            this.crossSectionLine3,
            this.crossSectionLine5});
            this.GruppenKopfSpaltenüberschriften.Height = 0.6355643F;
            this.GruppenKopfSpaltenüberschriften.Name = "GruppenKopfSpaltenüberschriften";
            this.GruppenKopfSpaltenüberschriften.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            // 
            // label2
            // 
            this.label2.ClassName = "Spaltenüberschrift";
            this.label2.Height = 0.2F;
            this.label2.HyperLink = null;
            this.label2.Left = 5.412992F;
            this.label2.Name = "label2";
            this.label2.Style = "background-color: Gray; color: White; font-family: Arial; font-size: 6.75pt; text" +
    "-align: center";
            this.label2.Text = "ZEIT";
            this.label2.Top = 1.583248E-08F;
            this.label2.Width = 3.807874F;
            // 
            // label10
            // 
            this.label10.ClassName = "Spaltenüberschrift";
            this.label10.Height = 0.2F;
            this.label10.HyperLink = null;
            this.label10.Left = 9.220867F;
            this.label10.Name = "label10";
            this.label10.Style = "background-color: Gray; color: White; font-family: Arial; font-size: 6.75pt; text" +
    "-align: center";
            this.label10.Text = "SPESEN";
            this.label10.Top = 0F;
            this.label10.Width = 1.877953F;
            // 
            // mLabelSpaltenüberschriftAbgrenzungHIM
            // 
            this.mLabelSpaltenüberschriftAbgrenzungHIM.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftAbgrenzungHIM.Height = 0.2F;
            this.mLabelSpaltenüberschriftAbgrenzungHIM.HyperLink = null;
            this.mLabelSpaltenüberschriftAbgrenzungHIM.Left = 11.09882F;
            this.mLabelSpaltenüberschriftAbgrenzungHIM.Name = "mLabelSpaltenüberschriftAbgrenzungHIM";
            this.mLabelSpaltenüberschriftAbgrenzungHIM.Style = "background-color: Gray; color: White; font-family: Arial; font-size: 6.75pt; text" +
    "-align: center";
            this.mLabelSpaltenüberschriftAbgrenzungHIM.Text = "MATERIAL";
            this.mLabelSpaltenüberschriftAbgrenzungHIM.Top = -8.881784E-16F;
            this.mLabelSpaltenüberschriftAbgrenzungHIM.Width = 1.877954F;
            // 
            // label11
            // 
            this.label11.ClassName = "Spaltenüberschrift";
            this.label11.Height = 0.2F;
            this.label11.HyperLink = null;
            this.label11.Left = 1.917717F;
            this.label11.Name = "label11";
            this.label11.Style = "background-color: Gray; color: White; font-family: Arial; font-size: 6.75pt; text" +
    "-align: left";
            this.label11.Text = "STAMMDATEN PROJEKT";
            this.label11.Top = 0F;
            this.label11.Width = 2.612599F;
            // 
            // label14
            // 
            this.label14.ClassName = "Spaltenüberschrift";
            this.label14.Height = 0.2F;
            this.label14.HyperLink = null;
            this.label14.Left = 0F;
            this.label14.Name = "label14";
            this.label14.Style = "background-color: Gray; color: White; font-family: Arial; font-size: 6.75pt; text" +
    "-align: left";
            this.label14.Text = "AUFTRAGGEBER";
            this.label14.Top = 0F;
            this.label14.Width = 1.917719F;
            // 
            // label15
            // 
            this.label15.ClassName = "Spaltenüberschrift";
            this.label15.Height = 0.2F;
            this.label15.HyperLink = null;
            this.label15.Left = 1.917717F;
            this.label15.Name = "label15";
            this.label15.Style = "background-color: Gainsboro; font-family: Arial; font-size: 6.75pt; font-style: n" +
    "ormal; text-align: left; ddo-char-set: 0";
            this.label15.Text = "Nr";
            this.label15.Top = 0.2F;
            this.label15.Width = 0.4787402F;
            // 
            // label1
            // 
            this.label1.ClassName = "Spaltenüberschrift";
            this.label1.Height = 0.2F;
            this.label1.HyperLink = null;
            this.label1.Left = 2.396459F;
            this.label1.Name = "label1";
            this.label1.Style = "background-color: Gainsboro; font-family: Arial; font-size: 6.75pt; font-style: n" +
    "ormal; text-align: left; ddo-char-set: 0";
            this.label1.Text = "Projekt";
            this.label1.Top = 0.2F;
            this.label1.Width = 1.676377F;
            // 
            // label16
            // 
            this.label16.ClassName = "Spaltenüberschrift";
            this.label16.Height = 0.2F;
            this.label16.HyperLink = null;
            this.label16.Left = 0.4787425F;
            this.label16.Name = "label16";
            this.label16.Style = "background-color: Gainsboro; font-family: Arial; font-size: 6.75pt; text-align: l" +
    "eft; ddo-char-set: 0";
            this.label16.Text = "Kunde";
            this.label16.Top = 0.2F;
            this.label16.Width = 1.438977F;
            // 
            // mLabelSpaltenüberschriftErtragHIM
            // 
            this.mLabelSpaltenüberschriftErtragHIM.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftErtragHIM.Height = 0.2F;
            this.mLabelSpaltenüberschriftErtragHIM.HyperLink = null;
            this.mLabelSpaltenüberschriftErtragHIM.Left = 5.412992F;
            this.mLabelSpaltenüberschriftErtragHIM.Name = "mLabelSpaltenüberschriftErtragHIM";
            this.mLabelSpaltenüberschriftErtragHIM.Style = "background-color: Gainsboro; font-family: Arial; font-size: 6.75pt; text-align: r" +
    "ight";
            this.mLabelSpaltenüberschriftErtragHIM.Text = "Budget";
            this.mLabelSpaltenüberschriftErtragHIM.Top = 0.2F;
            this.mLabelSpaltenüberschriftErtragHIM.Width = 0.6259843F;
            // 
            // mLabelSpaltenüberschriftBudgetErtragDritte
            // 
            this.mLabelSpaltenüberschriftBudgetErtragDritte.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftBudgetErtragDritte.Height = 0.2F;
            this.mLabelSpaltenüberschriftBudgetErtragDritte.HyperLink = null;
            this.mLabelSpaltenüberschriftBudgetErtragDritte.Left = 6.038976F;
            this.mLabelSpaltenüberschriftBudgetErtragDritte.Name = "mLabelSpaltenüberschriftBudgetErtragDritte";
            this.mLabelSpaltenüberschriftBudgetErtragDritte.Style = "background-color: Gainsboro; font-family: Arial; font-size: 6.75pt; text-align: " +
    "right";
            this.mLabelSpaltenüberschriftBudgetErtragDritte.Text = "Verwendet";
            this.mLabelSpaltenüberschriftBudgetErtragDritte.Top = 0.2F;
            this.mLabelSpaltenüberschriftBudgetErtragDritte.Width = 0.6259843F;
            // 
            // mLabelSpaltenüberschriftBudgetErtragTotal
            // 
            this.mLabelSpaltenüberschriftBudgetErtragTotal.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftBudgetErtragTotal.Height = 0.2F;
            this.mLabelSpaltenüberschriftBudgetErtragTotal.HyperLink = null;
            this.mLabelSpaltenüberschriftBudgetErtragTotal.Left = 6.664961F;
            this.mLabelSpaltenüberschriftBudgetErtragTotal.Name = "mLabelSpaltenüberschriftBudgetErtragTotal";
            this.mLabelSpaltenüberschriftBudgetErtragTotal.Style = "background-color: Gainsboro; font-family: Arial; font-size: 6.75pt; text-align: " +
    "right";
            this.mLabelSpaltenüberschriftBudgetErtragTotal.Text = "Vorgabe";
            this.mLabelSpaltenüberschriftBudgetErtragTotal.Top = 0.2F;
            this.mLabelSpaltenüberschriftBudgetErtragTotal.Width = 0.6259843F;
            // 
            // mLabelSpaltenüberschriftAbgrenzungDRITTE
            // 
            this.mLabelSpaltenüberschriftAbgrenzungDRITTE.ClassName = "Spaltenüberschrift";
            this.mLabelSpaltenüberschriftAbgrenzungDRITTE.Height = 0.2F;
            this.mLabelSpaltenüberschriftAbgrenzungDRITTE.HyperLink = null;
            this.mLabelSpaltenüberschriftAbgrenzungDRITTE.Left = 12.97677F;
            this.mLabelSpaltenüberschriftAbgrenzungDRITTE.Name = "mLabelSpaltenüberschriftAbgrenzungDRITTE";
            this.mLabelSpaltenüberschriftAbgrenzungDRITTE.Style = "background-color: Gray; color: White; font-family: Arial; font-size: 6.75pt; tex" +
    "t-align: center";
            this.mLabelSpaltenüberschriftAbgrenzungDRITTE.Text = "PAUSCHALEN";
            this.mLabelSpaltenüberschriftAbgrenzungDRITTE.Top = 0F;
            this.mLabelSpaltenüberschriftAbgrenzungDRITTE.Width = 1.877953F;
            // 
            // label13
            // 
            this.label13.ClassName = "Spaltenüberschrift";
            this.label13.Height = 0.2F;
            this.label13.HyperLink = null;
            this.label13.Left = 0F;
            this.label13.Name = "label13";
            this.label13.Style = "background-color: Gainsboro; font-family: Arial; font-size: 6.75pt; font-style: n" +
    "ormal; text-align: left; ddo-char-set: 0";
            this.label13.Text = "Nr";
            this.label13.Top = 0.2F;
            this.label13.Width = 0.4787402F;
            // 
            // label12
            // 
            this.label12.ClassName = "Spaltenüberschrift";
            this.label12.Height = 0.2F;
            this.label12.HyperLink = null;
            this.label12.Left = 4.072835F;
            this.label12.Name = "label12";
            this.label12.Style = "background-color: Gainsboro; font-family: Arial; font-size: 6.75pt; font-style: n" +
    "ormal; text-align: left; ddo-char-set: 0";
            this.label12.Text = "Währung";
            this.label12.Top = 0.2F;
            this.label12.Width = 0.4574804F;
            // 
            // label18
            // 
            this.label18.ClassName = "Spaltenüberschrift";
            this.label18.Height = 0.2F;
            this.label18.HyperLink = null;
            this.label18.Left = 4.530315F;
            this.label18.Name = "label18";
            this.label18.Style = "background-color: Gainsboro; font-family: Arial; font-size: 6.75pt; text-align: r" +
    "ight";
            this.label18.Text = "Total exkl. MWST";
            this.label18.Top = 0.4F;
            this.label18.Width = 0.8826777F;
            // 
            // label17
            // 
            this.label17.ClassName = "Spaltenüberschrift";
            this.label17.Height = 0.2F;
            this.label17.HyperLink = null;
            this.label17.Left = 7.290946F;
            this.label17.Name = "label17";
            this.label17.Style = "background-color: Gainsboro; font-family: Arial; font-size: 6.75pt; text-align: r" +
    "ight";
            this.label17.Text = "Verwendet";
            this.label17.Top = 0.2F;
            this.label17.Width = 0.6259843F;
            // 
            // label5
            // 
            this.label5.ClassName = "Spaltenüberschrift";
            this.label5.Height = 0.2F;
            this.label5.HyperLink = null;
            this.label5.Left = 7.290946F;
            this.label5.Name = "label5";
            this.label5.Style = "background-color: Gainsboro; font-family: Arial; font-size: 6.75pt; text-align: r" +
    "ight";
            this.label5.Text = "Total";
            this.label5.Top = 0.4F;
            this.label5.Width = 0.6259843F;
            // 
            // label6
            // 
            this.label6.ClassName = "Spaltenüberschrift";
            this.label6.Height = 0.2F;
            this.label6.HyperLink = null;
            this.label6.Left = 8.542913F;
            this.label6.Name = "label6";
            this.label6.Style = "background-color: Gainsboro; font-family: Arial; font-size: 6.75pt; text-align: r" +
    "ight";
            this.label6.Text = "Verwendet";
            this.label6.Top = 0.2F;
            this.label6.Width = 0.6779528F;
            // 
            // label19
            // 
            this.label19.ClassName = "Spaltenüberschrift";
            this.label19.Height = 0.2F;
            this.label19.HyperLink = null;
            this.label19.Left = 8.542913F;
            this.label19.Name = "label19";
            this.label19.Style = "background-color: Gainsboro; font-family: Arial; font-size: 6.75pt; text-align: r" +
    "ight";
            this.label19.Text = "\"Zeitraum\"";
            this.label19.Top = 0.4F;
            this.label19.Width = 0.6779528F;
            // 
            // label20
            // 
            this.label20.ClassName = "Spaltenüberschrift";
            this.label20.Height = 0.2F;
            this.label20.HyperLink = null;
            this.label20.Left = 5.412992F;
            this.label20.Name = "label20";
            this.label20.Style = "background-color: Gainsboro; font-family: Arial; font-size: 6.75pt; text-align: r" +
    "ight";
            this.label20.Text = "Ertrag";
            this.label20.Top = 0.4F;
            this.label20.Width = 0.6259843F;
            // 
            // label23
            // 
            this.label23.ClassName = "Spaltenüberschrift";
            this.label23.Height = 0.2F;
            this.label23.HyperLink = null;
            this.label23.Left = 6.038976F;
            this.label23.Name = "label23";
            this.label23.Style = "background-color: Gainsboro; font-family: Arial; font-size: 6.75pt; text-align: r" +
    "ight";
            this.label23.Text = "Total";
            this.label23.Top = 0.4F;
            this.label23.Width = 0.6259843F;
            // 
            // label7
            // 
            this.label7.ClassName = "Spaltenüberschrift";
            this.label7.Height = 0.2F;
            this.label7.HyperLink = null;
            this.label7.Left = 9.220867F;
            this.label7.Name = "label7";
            this.label7.Style = "background-color: Gainsboro; font-family: Arial; font-size: 6.75pt; text-align: r" +
    "ight";
            this.label7.Text = "Budget";
            this.label7.Top = 0.2F;
            this.label7.Width = 0.6259843F;
            // 
            // label24
            // 
            this.label24.ClassName = "Spaltenüberschrift";
            this.label24.Height = 0.2F;
            this.label24.HyperLink = null;
            this.label24.Left = 9.220867F;
            this.label24.Name = "label24";
            this.label24.Style = "background-color: Gainsboro; font-family: Arial; font-size: 6.75pt; text-align: r" +
    "ight";
            this.label24.Text = "Ertrag";
            this.label24.Top = 0.4F;
            this.label24.Width = 0.6259843F;
            // 
            // label25
            // 
            this.label25.ClassName = "Spaltenüberschrift";
            this.label25.Height = 0.2F;
            this.label25.HyperLink = null;
            this.label25.Left = 9.846851F;
            this.label25.Name = "label25";
            this.label25.Style = "background-color: Gainsboro; font-family: Arial; font-size: 6.75pt; text-align: r" +
    "ight";
            this.label25.Text = "Verwendet";
            this.label25.Top = 0.2F;
            this.label25.Width = 0.6259843F;
            // 
            // label26
            // 
            this.label26.ClassName = "Spaltenüberschrift";
            this.label26.Height = 0.2F;
            this.label26.HyperLink = null;
            this.label26.Left = 9.846851F;
            this.label26.Name = "label26";
            this.label26.Style = "background-color: Gainsboro; font-family: Arial; font-size: 6.75pt; text-align: r" +
    "ight";
            this.label26.Text = "Total";
            this.label26.Top = 0.4F;
            this.label26.Width = 0.6259843F;
            // 
            // label8
            // 
            this.label8.ClassName = "Spaltenüberschrift";
            this.label8.Height = 0.2F;
            this.label8.HyperLink = null;
            this.label8.Left = 10.47284F;
            this.label8.Name = "label8";
            this.label8.Style = "background-color: Gainsboro; font-family: Arial; font-size: 6.75pt; text-align: r" +
    "ight";
            this.label8.Text = "Verwendet";
            this.label8.Top = 0.2F;
            this.label8.Width = 0.6259843F;
            // 
            // label9
            // 
            this.label9.ClassName = "Spaltenüberschrift";
            this.label9.Height = 0.2F;
            this.label9.HyperLink = null;
            this.label9.Left = 10.47284F;
            this.label9.Name = "label9";
            this.label9.Style = "background-color: Gainsboro; font-family: Arial; font-size: 6.75pt; text-align: r" +
    "ight";
            this.label9.Text = "\"Zeitraum\"";
            this.label9.Top = 0.4F;
            this.label9.Width = 0.6259843F;
            // 
            // label21
            // 
            this.label21.ClassName = "Spaltenüberschrift";
            this.label21.Height = 0.2F;
            this.label21.HyperLink = null;
            this.label21.Left = 11.09882F;
            this.label21.Name = "label21";
            this.label21.Style = "background-color: Gainsboro; font-family: Arial; font-size: 6.75pt; text-align: r" +
    "ight";
            this.label21.Text = "Budget";
            this.label21.Top = 0.2F;
            this.label21.Width = 0.6259843F;
            // 
            // label22
            // 
            this.label22.ClassName = "Spaltenüberschrift";
            this.label22.Height = 0.2F;
            this.label22.HyperLink = null;
            this.label22.Left = 11.09882F;
            this.label22.Name = "label22";
            this.label22.Style = "background-color: Gainsboro; font-family: Arial; font-size: 6.75pt; text-align: r" +
    "ight";
            this.label22.Text = "Ertrag";
            this.label22.Top = 0.4F;
            this.label22.Width = 0.6259843F;
            // 
            // label27
            // 
            this.label27.ClassName = "Spaltenüberschrift";
            this.label27.Height = 0.2F;
            this.label27.HyperLink = null;
            this.label27.Left = 11.7248F;
            this.label27.Name = "label27";
            this.label27.Style = "background-color: Gainsboro; font-family: Arial; font-size: 6.75pt; text-align: r" +
    "ight";
            this.label27.Text = "Verwendet";
            this.label27.Top = 0.2F;
            this.label27.Width = 0.6259843F;
            // 
            // label28
            // 
            this.label28.ClassName = "Spaltenüberschrift";
            this.label28.Height = 0.2F;
            this.label28.HyperLink = null;
            this.label28.Left = 11.7248F;
            this.label28.Name = "label28";
            this.label28.Style = "background-color: Gainsboro; font-family: Arial; font-size: 6.75pt; text-align: r" +
    "ight";
            this.label28.Text = "Total";
            this.label28.Top = 0.4F;
            this.label28.Width = 0.6259843F;
            // 
            // label29
            // 
            this.label29.ClassName = "Spaltenüberschrift";
            this.label29.Height = 0.2F;
            this.label29.HyperLink = null;
            this.label29.Left = 12.35079F;
            this.label29.Name = "label29";
            this.label29.Style = "background-color: Gainsboro; font-family: Arial; font-size: 6.75pt; text-align: r" +
    "ight";
            this.label29.Text = "Verwendet";
            this.label29.Top = 0.2F;
            this.label29.Width = 0.6259843F;
            // 
            // label30
            // 
            this.label30.ClassName = "Spaltenüberschrift";
            this.label30.Height = 0.2F;
            this.label30.HyperLink = null;
            this.label30.Left = 12.35079F;
            this.label30.Name = "label30";
            this.label30.Style = "background-color: Gainsboro; font-family: Arial; font-size: 6.75pt; text-align: r" +
    "ight";
            this.label30.Text = "\"Zeitraum\"";
            this.label30.Top = 0.4F;
            this.label30.Width = 0.6259843F;
            // 
            // label31
            // 
            this.label31.ClassName = "Spaltenüberschrift";
            this.label31.Height = 0.2F;
            this.label31.HyperLink = null;
            this.label31.Left = 12.97677F;
            this.label31.Name = "label31";
            this.label31.Style = "background-color: Gainsboro; font-family: Arial; font-size: 6.75pt; text-align: r" +
    "ight";
            this.label31.Text = "Budget";
            this.label31.Top = 0.2F;
            this.label31.Width = 0.6259843F;
            // 
            // label32
            // 
            this.label32.ClassName = "Spaltenüberschrift";
            this.label32.Height = 0.2F;
            this.label32.HyperLink = null;
            this.label32.Left = 12.97677F;
            this.label32.Name = "label32";
            this.label32.Style = "background-color: Gainsboro; font-family: Arial; font-size: 6.75pt; text-align: r" +
    "ight";
            this.label32.Text = "Ertrag";
            this.label32.Top = 0.4F;
            this.label32.Width = 0.6259843F;
            // 
            // label33
            // 
            this.label33.ClassName = "Spaltenüberschrift";
            this.label33.Height = 0.2F;
            this.label33.HyperLink = null;
            this.label33.Left = 13.60276F;
            this.label33.Name = "label33";
            this.label33.Style = "background-color: Gainsboro; font-family: Arial; font-size: 6.75pt; text-align: r" +
    "ight";
            this.label33.Text = "Verwendet";
            this.label33.Top = 0.2F;
            this.label33.Width = 0.6259843F;
            // 
            // label34
            // 
            this.label34.ClassName = "Spaltenüberschrift";
            this.label34.Height = 0.2F;
            this.label34.HyperLink = null;
            this.label34.Left = 13.60276F;
            this.label34.Name = "label34";
            this.label34.Style = "background-color: Gainsboro; font-family: Arial; font-size: 6.75pt; text-align: r" +
    "ight";
            this.label34.Text = "Total";
            this.label34.Top = 0.4F;
            this.label34.Width = 0.6259843F;
            // 
            // label35
            // 
            this.label35.ClassName = "Spaltenüberschrift";
            this.label35.Height = 0.2F;
            this.label35.HyperLink = null;
            this.label35.Left = 14.22874F;
            this.label35.Name = "label35";
            this.label35.Style = "background-color: Gainsboro; font-family: Arial; font-size: 6.75pt; text-align: r" +
    "ight";
            this.label35.Text = "Verwendet";
            this.label35.Top = 0.2F;
            this.label35.Width = 0.6259843F;
            // 
            // label36
            // 
            this.label36.ClassName = "Spaltenüberschrift";
            this.label36.Height = 0.2F;
            this.label36.HyperLink = null;
            this.label36.Left = 14.22874F;
            this.label36.Name = "label36";
            this.label36.Style = "background-color: Gainsboro; font-family: Arial; font-size: 6.75pt; text-align: r" +
    "ight";
            this.label36.Text = "\"Zeitraum\"";
            this.label36.Top = 0.4F;
            this.label36.Width = 0.6259843F;
            // 
            // label37
            // 
            this.label37.ClassName = "Spaltenüberschrift";
            this.label37.Height = 0.2F;
            this.label37.HyperLink = null;
            this.label37.Left = 7.91693F;
            this.label37.Name = "label37";
            this.label37.Style = "background-color: Gainsboro; font-family: Arial; font-size: 6.75pt; text-align: r" +
    "ight";
            this.label37.Text = " ";
            this.label37.Top = 0.4F;
            this.label37.Width = 0.6259843F;
            // 
            // label38
            // 
            this.label38.ClassName = "Spaltenüberschrift";
            this.label38.Height = 0.2F;
            this.label38.HyperLink = null;
            this.label38.Left = 0F;
            this.label38.Name = "label38";
            this.label38.Style = "background-color: Gainsboro; font-family: Arial; font-size: 6.75pt; text-align: r" +
    "ight";
            this.label38.Text = " ";
            this.label38.Top = 0.4F;
            this.label38.Width = 4.530315F;
            // 
            // label40
            // 
            this.label40.ClassName = "Spaltenüberschrift";
            this.label40.Height = 0.2F;
            this.label40.HyperLink = null;
            this.label40.Left = 6.664961F;
            this.label40.Name = "label40";
            this.label40.Style = "background-color: Gainsboro; font-family: Arial; font-size: 6.75pt; text-align: r" +
    "ight";
            this.label40.Text = " ";
            this.label40.Top = 0.4F;
            this.label40.Width = 0.6259843F;
            // 
            // label39
            // 
            this.label39.ClassName = "Spaltenüberschrift";
            this.label39.Height = 0.2F;
            this.label39.HyperLink = null;
            this.label39.Left = 4.530315F;
            this.label39.Name = "label39";
            this.label39.Style = "background-color: Gray; color: White; font-family: Arial; font-size: 6.75pt; text" +
    "-align: center";
            this.label39.Text = "TOTAL";
            this.label39.Top = 0F;
            this.label39.Width = 0.8826771F;
            // 
            // label3
            // 
            this.label3.ClassName = "Spaltenüberschrift";
            this.label3.Height = 0.2F;
            this.label3.HyperLink = null;
            this.label3.Left = 7.91693F;
            this.label3.Name = "label3";
            this.label3.Style = "background-color: Gainsboro; font-family: Arial; font-size: 6.75pt; text-align: r" +
    "ight";
            this.label3.Text = "Restaufwand";
            this.label3.Top = 0.2F;
            this.label3.Width = 0.6259843F;
            // 
            // crossSectionLine4
            // 
            this.crossSectionLine4.Bottom = 0.3748032F;
            this.crossSectionLine4.Left = 5.412992F;
            this.crossSectionLine4.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crossSectionLine4.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.crossSectionLine4.LineWeight = 1F;
            this.crossSectionLine4.Name = "crossSectionLine4";
            this.crossSectionLine4.Top = 0F;
            // 
            // label4
            // 
            this.label4.ClassName = "Spaltenüberschrift";
            this.label4.Height = 0.2F;
            this.label4.HyperLink = null;
            this.label4.Left = 4.530315F;
            this.label4.Name = "label4";
            this.label4.Style = "background-color: Gainsboro; font-family: Arial; font-size: 6.75pt; text-align: r" +
    "ight";
            this.label4.Text = "Betrag \"Zeitraum\"";
            this.label4.Top = 0.2F;
            this.label4.Width = 0.8826777F;
            // 
            // crossSectionLine1
            // 
            this.crossSectionLine1.Bottom = 0.3783465F;
            this.crossSectionLine1.Left = 9.220867F;
            this.crossSectionLine1.LineColor = System.Drawing.Color.Gainsboro;
            this.crossSectionLine1.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.crossSectionLine1.LineWeight = 1F;
            this.crossSectionLine1.Name = "crossSectionLine1";
            this.crossSectionLine1.Top = 0.003543307F;
            // 
            // crossSectionLine2
            // 
            this.crossSectionLine2.Bottom = 0.3783465F;
            this.crossSectionLine2.Left = 11.09882F;
            this.crossSectionLine2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crossSectionLine2.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.crossSectionLine2.LineWeight = 1F;
            this.crossSectionLine2.Name = "crossSectionLine2";
            this.crossSectionLine2.Top = 0.003543307F;
            // 
            // crossSectionLine3
            // 
            this.crossSectionLine3.Bottom = 0.3783465F;
            this.crossSectionLine3.Left = 12.97677F;
            this.crossSectionLine3.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crossSectionLine3.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.crossSectionLine3.LineWeight = 1F;
            this.crossSectionLine3.Name = "crossSectionLine3";
            this.crossSectionLine3.Top = 0.003543307F;
            // 
            // crossSectionLine5
            // 
            this.crossSectionLine5.Bottom = 0.3748032F;
            this.crossSectionLine5.Left = 4.530315F;
            this.crossSectionLine5.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.crossSectionLine5.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.crossSectionLine5.LineWeight = 1F;
            this.crossSectionLine5.Name = "crossSectionLine5";
            this.crossSectionLine5.Top = 0F;
            // 
            // GruppenFussSpaltenüberschriften
            // 
            this.GruppenFussSpaltenüberschriften.CanShrink = true;
            this.GruppenFussSpaltenüberschriften.Height = 0.3782754F;
            this.GruppenFussSpaltenüberschriften.Name = "GruppenFussSpaltenüberschriften";
            this.GruppenFussSpaltenüberschriften.Visible = false;
            // 
            // B1033_Zeit_und_Budgetkontrolle_pro_Projekt
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 16.53543F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A3;
            this.PageSettings.PaperWidth = 11.69291F;
            this.PrintWidth = 14.93469F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfSpaltenüberschriften);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussSpaltenüberschriften);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; " +
                        "color: Black; ddo-char-set: 186; font-size: 10pt", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-w" +
                        "eight: bold; vertical-align: middle; ddo-char-set: 186; font-s" +
                        "ize: 10pt", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; " +
                        "color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; font-weight: bold; ddo-char-set: 186; vertical-align: middle", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; " +
                        "color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-s" +
                        "ize: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitVerwendetTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxUmsatzZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbgrenzungHIMDifferenz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxAbgrenzungDRITTEDifferenz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitVerrechenbarMonat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFilterBeurteilungsdauer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBeurteilungsdauer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAbgrenzungHIM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftErtragHIM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBudgetErtragDritte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftBudgetErtragTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelSpaltenüberschriftAbgrenzungDRITTE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        #region IBericht Member

        /// <summary>
        /// This forwards the interface call to the ActiveReports run, so callers of the interface
        /// get the same run as the report itself.
        /// </summary>
        void Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht.Run()
        {
            // This runs the report without a parameter, exactly as a direct run of the section
            // report would.
            base.Run();
        }

        /// <summary>
        /// The flag is passed to the base run unchanged.
        /// </summary>
        void Cytanex.TimeSafeLeistungserfassung.Common.Interfaces.IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }

        #endregion
    }
}
