/*
 * Builds a time-entry report that sums durations and amounts per cost unit, department and
 * employee, with a project level and an activity level that filter criteria switch on or off.
 * mDecorator, created by ErzeugeDecorator, is the shared state: the context, the filter criteria
 * and the lookup of sections by name all go through it. ZeigeAnMitFilter presets the previous
 * quarter and opens the filter dialog. SetzeDatenquelle reads the Excel and project flags, sets
 * group keys, visibility and repeat styles on the sections, and then loads and sorts the rows to
 * match them. During a run, BerichtEreignis_ReportStart fills the header and footer, and each
 * group header's Format handler hands its summed seconds to the decorator for display, while
 * BerichtsDaten turns one time entry into one flat row with an hourly rate and an amount.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using GrapeCity.ActiveReports.Export.Excel.Section;
using Cytanex.TimeSafeLeistungserfassung.Client.UI.UserControls;
using Geschäftslogik = Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
    /// <summary>
    /// Cross-charging report over time entries. It groups by cost unit, optionally project,
    /// department, employee and optionally activity, and shows total and billable durations, hourly
    /// rates and amounts. The sort order built in ErzeugeBerichtsdaten has to match the group
    /// headers, or groups get split.
    /// </summary>
    public class B1019_Querverrechnung : SectionReport, IBericht, IBerichtEreignisse
    {

        #region Felder

        /// <summary>
        /// Der Bericht für den Event-Zugriff.
        /// </summary>
        public B1019_Querverrechnung mReport;

        /// <summary>
        /// Public, so code outside the class can read or set the current row; within the class only
        /// BerichtEreignis_ReportStart writes it, setting it to null.
        /// </summary>
        public B1019_Querverrechnung.BerichtsDaten mAktuellerDatensatz;

        /// <summary>
        /// Der Decorator, welcher die meiste Funktionalität kapselt.
        /// </summary>
        private BerichtDecorator mDecorator;

        #endregion

        #region Konstruktor

        /// <summary>
        /// Initialisiert ein neues Objekt der Klasse <see cref="B1019_Querverrechnung"/>.
        /// </summary>
        public B1019_Querverrechnung()
        {
            // Has to run before anything else, because it creates the sections and sets their Name
            // values, and SetzeDatenquelle later finds sections through the decorator by those
            // names.
            InitializeComponent();
            // Kept so the calculation functions can reach the data source through the report
            // instance.
            mReport = this;
        }

        #endregion

         #region Logik

        public System.Drawing.Bitmap SymbolKlein => Cytanex.TimeSafeLeistungserfassung.Properties.Resources.zeiteintrag_16;

        public System.Drawing.Bitmap SymbolGross => Cytanex.TimeSafeLeistungserfassung.Properties.Resources.zeiteintrag_32;

        /// <summary>
        /// Constant true, so callers may offer ExportiereInExcel whether or not SetzeDatenquelle
        /// ran in Excel mode.
        /// </summary>
        public bool ExcelExportIstMöglich => true;

        /// <summary>
        /// Exportiert den Bericht in Excel.
        /// </summary>
        public void ExportiereInExcel()
        {
            // The export takes the pages already in Document, so the report has to have run first
            // or the sheet is empty. The settings below give one sheet without grid lines, with
            // merged cells, empty vertical space removed and rows sized to their content.
            XlsExport lXlsExport = new XlsExport();
            lXlsExport.AutoRowHeight = true;
            lXlsExport.DisplayGridLines = false;
            lXlsExport.RemoveVerticalSpace = true;
            lXlsExport.UseCellMerging = true;
            lXlsExport.MultiSheet = false;
            // Xlsx matches the .xlsx extension that ChangeExtension gives the file name below.
            lXlsExport.FileFormat = FileFormat.Xlsx;

            // The document name may hold characters that are not allowed in file names.
            // Path.ChangeExtension and Path.Combine throw on such characters under .NET Framework,
            // so they are removed first.
            String lDateiname = this.Document.Name;
            lDateiname = HilfsFunktionen.EntferneUngültigeDateinamenZeichen(lDateiname);
            // ChangeExtension replaces an existing extension: a name 'Bericht.alt' becomes
            // 'Bericht.xlsx', and a name with no dot gets '.xlsx' appended.
            lDateiname = Path.ChangeExtension(lDateiname, "xlsx");
            // GetTempPath gives the current user's temp folder, so a document named
            // 'Querverrechnung' ends up as that folder plus 'Querverrechnung.xlsx'.
            lDateiname = Path.Combine(Path.GetTempPath(), lDateiname);

            // Writes to a fixed name in the temp folder, so a later export of the same report
            // overwrites the earlier file.
            lXlsExport.Export(this.Document, lDateiname);

            // If opening the file fails, it is tried once more with the full path. A second
            // failure is not caught and goes to the caller.
            try
            {
                HilfsFunktionen.StarteProgrammZuDatei(lDateiname);
            }
            catch (Exception)
            {
                // GetFullPath gives an absolute, normalised form of the same path for the single
                // retry.
                HilfsFunktionen.StarteProgrammZuDatei(Path.GetFullPath(lDateiname));
            }

        }


        /// <summary>
        /// Liefert den Berichtsdecorator.
        /// </summary>
        public IBerichtDecorator Decorator => mDecorator;

        /// <summary>
        /// Erzeugt den Berichts-Decorator.
        /// </summary>
        /// <param name="pKontext">Der aktuelle Kontext.</param>
        /// <param name="pBerichtsDefinition">Die Berichtsdefinition falls vor gegeben.</param>
        /// <returns>Der Decorator.</returns>
        public IBerichtDecorator ErzeugeDecorator(IKontext pKontext, BerichtsDefinition pBerichtsDefinition)
        {
            // Each call replaces the decorator, so Decorator, Initialisiere and every handler then
            // work only with the newest one and with the context and definition passed here.
            mDecorator = new BerichtDecorator(pKontext, pBerichtsDefinition);
            return mDecorator;
        }

        /// <summary>
        /// Hands this report instance to the decorator's own setup, which is where the report gets
        /// prepared for its report type.
        /// </summary>
        public void Initialisiere()
        {
            // ErzeugeDecorator must run first. ReInitialisiere and the event handlers use
            // mDecorator without checking it.
            if (mDecorator == null)
            {
                throw new Exception("Es wurde kein Berichtsdecorator erzeugt!");
            }

            // Je nach Berichtstyp...
            mDecorator.Initialisiere(this);

        }

        /// <summary>
        /// Forwards straight to the decorator; the two flags, the data source and
        /// mAktuellerDatensatz stay as they are.
        /// </summary>
        public void ReInitialisiere()
        {
            mDecorator.Reinitialisiere();
        }

        /// <summary>
        /// Reads the criteria stored on the decorator for the project and period texts, so they
        /// have to be set before the run, by SetzeDatenquelle or ZeigeAnMitFilter.
        /// </summary>
        public void BerichtEreignis_ReportStart(SectionReport rpt)
        {
            // Clears the record from any earlier run, because the report can be run more than
            // once.
            mAktuellerDatensatz = null;

            // Passes the report header's section name with an empty text before the single header
            // controls get their own values below.
            mDecorator.SetzeTextBoxenText(this.BerichtKopf.Name, string.Empty);
            // The designer leaves the logo's ImageBytes null, so the image comes only from this
            // call and from the system settings it reads at each run start.
            mDecorator.SetzeBild(this.BerichtKopf.Name, this.mKundenlogo.Name, mDecorator.Kontext.SystemEinstellungen.BerichtsLogo);
            // The footer text is built from the context on every run, so a changed context shows
            // up on the next run without reinitialising.
            mDecorator.SetzeControlText(this.SeitenFuss.Name, this.mLabelFuss.Name, BerichtDecorator.BildeBerichtFussText(mDecorator.Kontext));

            // With no project filter, the header shows the "all" text.
            TProject lFilterProject = mDecorator.Filterkriterien.LiefereWert<TProject>(FilterkriteriumArt.Project, null);
            if (lFilterProject == null)
            {
                mDecorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxProjektFilter.Name, Properties.Strings.ComboBoxAlle);
            }
            else
            {
                mDecorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxProjektFilter.Name, lFilterProject.NameInklusiveProjektNrKundeKundenNr);
            }

            // The criteria object builds the text and is given ' - ' as the separator; with the
            // default from ZeigeAnMitFilter it covers the previous quarter.
            mDecorator.SetzeControlText(this.BerichtKopf.Name, this.mTextBoxZeitraum.Name, mDecorator.Filterkriterien.BildeZeitraumText(" - "));
        }

        /// <summary>
        /// Accepts any criteria, so the first check in PrüfeBerechtigung never fails and the result
        /// there depends only on the user's right.
        /// </summary>
        public bool PrüfeFilterkriterien(Common.Filterkriterien pFilterkriterien)
        {
            return true;
        }

        /// <summary>
        /// Checks the same right as HatBenutzerGenügendRechte, but shows a message when it is
        /// missing; both dereference mDecorator, so ErzeugeDecorator must have run.
        /// </summary>
        public bool PrüfeBerechtigung(Common.Filterkriterien pFilterkriterien)
        {
            if (!PrüfeFilterkriterien(pFilterkriterien))
            {
                return false;
            }

            // Only users who may read other people's accounting data get the report. Everyone else
            // sees a message and the report does not run.
            if (this.mDecorator.Kontext.AngemeldeterBenutzer.ZugriffRechnungswesen.LesenFremdeDaten)
            {
                return true;
            }

            // The text comes from the string resources; after it the caller gets false and the
            // report is not shown.
            UserControls.Meldungen.ZeigeInfoMeldung(Properties.Strings.ProjektBerichtFehlendeBerechtigung);
            return false;
        }



        /// <summary>
        /// Liefert oder setzt die Datenquelle.
        /// </summary>
        public IList DatenQuelle { get => this.DataSource as IList; set => this.DataSource = value; }

        /// <summary>
        /// Setzt die Datenquelle auf den angegebenen Wert und skaliert dynamisch dessen Datentyp.
        /// </summary>
        /// <typeparam name="T">Der Datentyp des Übergabewerts.</typeparam>
        /// <param name="pElement">Der Wert.</param>
        public void SetzeDatenquelle<T>(T pElement)
        {
            // Whatever is passed becomes DataSource as it is; DatenQuelle hands it back only if it
            // is an IList, and otherwise returns null.
            this.DataSource = pElement;
        }

        /// <summary>
        /// Setzt die Datenquellenliste auf die angegebenen Daten und skaliert dynamisch deren Datentyp.
        /// </summary>
        /// <typeparam name="T">Der Datentyp der Datenliste.</typeparam>
        /// <param name="pElemente">Die Datenliste.</param>
        public void SetzeDatenquelle<T>(IList<T> pElemente)
        {
            // Used by SetzeDatenquelle(Filterkriterien) with the sorted rows; the order of this
            // list is the order in which the report reads and groups them.
            this.DataSource = pElemente;
        }

        /// <summary>
        /// Can run again on the same report with new criteria: every section property it touches is
        /// set in both branches of each condition, so nothing from an earlier call carries over.
        /// </summary>
        public void SetzeDatenquelle(Common.Filterkriterien pFilterkriterien)
        {
            mDecorator.Filterkriterien = pFilterkriterien;

            // Excel mode hides page header and footer and the employee header, and turns off
            // repeated headers. Otherwise each page break would repeat headers as extra rows in
            // the sheet.
            FürExcelExportOptimieren = pFilterkriterien[FilterkriteriumArt.Optimierung].JaNein;     // FürExcelExport

            // The designer hides Detail, so only group headers print data rows; hiding the
            // employee header in Excel mode leaves the department header as the lowest row shown,
            // because the activity header is off in that mode too.
            mDecorator.SetzeSectionSichtbar("GruppenKopfMitarbeiter", !FürExcelExportOptimieren);
            mDecorator.SetzeSectionSichtbar("GruppenFussMitarbeiter", !FürExcelExportOptimieren);
            mDecorator.SetzeSectionSichtbar("SeitenFuss", !FürExcelExportOptimieren);
            mDecorator.SetzeSectionSichtbar("SeitenKopf", !FürExcelExportOptimieren);

            // OnPageIncludeNoDetail reprints a header at the top of each page that its group
            // continues on, while None prints it once per group. These three headers follow only
            // the Excel flag.
            if (FürExcelExportOptimieren)
            {
                ((GroupHeader)mDecorator.LiefereSection("GruppenKopfKTR")).RepeatStyle = RepeatStyle.None;
                ((GroupHeader)mDecorator.LiefereSection("GruppenKopfMitarbeiter")).RepeatStyle = RepeatStyle.None;
                ((GroupHeader)mDecorator.LiefereSection("GruppenKopfOrgeinheit")).RepeatStyle = RepeatStyle.None;
            }
            else
            {
                ((GroupHeader)mDecorator.LiefereSection("GruppenKopfKTR")).RepeatStyle = RepeatStyle.OnPageIncludeNoDetail;
                ((GroupHeader)mDecorator.LiefereSection("GruppenKopfMitarbeiter")).RepeatStyle = RepeatStyle.OnPageIncludeNoDetail;
                ((GroupHeader)mDecorator.LiefereSection("GruppenKopfOrgeinheit")).RepeatStyle = RepeatStyle.OnPageIncludeNoDetail;

            }

            // Each branch below sets DataField, visibility and RepeatStyle together; 'ProjektID'
            // puts back the designer's key after an earlier call with the flag off has left it
            // empty.
            ProjektEbeneAnzeigen = pFilterkriterien[FilterkriteriumArt.ProjektEbeneAnzeigen].JaNein;
            // An empty DataField stops the section from grouping at all. Hiding it alone would
            // still break groups at every project change.
            if (ProjektEbeneAnzeigen)
            {
                ((GroupHeader)mDecorator.LiefereSection("GruppenKopfProjekt")).DataField = "ProjektID";
                mDecorator.SetzeSectionSichtbar("GruppenKopfProjekt", true);
                ((GroupHeader)mDecorator.LiefereSection("GruppenKopfProjekt")).RepeatStyle = RepeatStyle.OnPageIncludeNoDetail;
            }
            else
            {
                ((GroupHeader)mDecorator.LiefereSection("GruppenKopfProjekt")).DataField = "";
                mDecorator.SetzeSectionSichtbar("GruppenKopfProjekt", false);
                ((GroupHeader)mDecorator.LiefereSection("GruppenKopfProjekt")).RepeatStyle = RepeatStyle.None;
            }

            // The activity level is shown only with the project level and outside Excel mode. The
            // sort in ErzeugeBerichtsdaten follows the same rule.
            if (ProjektEbeneAnzeigen && !FürExcelExportOptimieren)
            {
                ((GroupHeader)mDecorator.LiefereSection("GruppenKopfTätigkeit")).RepeatStyle = RepeatStyle.OnPageIncludeNoDetail;
                ((GroupHeader)mDecorator.LiefereSection("GruppenKopfTätigkeit")).DataField = "TätigkeitID";
                // 'TätigkeitID' puts back the designer's key in the same way. This condition and
                // the choice of sort in ErzeugeBerichtsdaten have to agree on when activity
                // headers exist.
                mDecorator.SetzeSectionSichtbar("GruppenKopfTätigkeit", true);
            }
            else
            {
                ((GroupHeader)mDecorator.LiefereSection("GruppenKopfTätigkeit")).RepeatStyle = RepeatStyle.None;
                ((GroupHeader)mDecorator.LiefereSection("GruppenKopfTätigkeit")).DataField = "";
                mDecorator.SetzeSectionSichtbar("GruppenKopfTätigkeit", false);
            }

            // This must come after the flags above are set, because the sort order depends on
            // them.
            IList<BerichtsDaten> lBerichtsDatenList = ErzeugeBerichtsdaten();

            // C# picks the IList<T> overload here as the more specific match; both generic
            // overloads assign DataSource the same way.
            this.SetzeDatenquelle(lBerichtsDatenList);
        }


        /// <summary>
        /// Turns each loaded time entry into one BerichtsDaten row and returns the rows in one of
        /// three orders, chosen by ProjektEbeneAnzeigen and FürExcelExportOptimieren. Each name key
        /// is followed by its ID: cost units 'A' (ID 5), 'A' (ID 3) and 'B' (ID 1) come out as A/3,
        /// A/5, B/1, so the KTRID header sees three separate runs. Names compare with the default
        /// string comparer, which uses the current culture, and rows equal on every key keep the
        /// query's order because OrderBy is stable.
        /// </summary>
        private List<BerichtsDaten> ErzeugeBerichtsdaten()
        {
            // This criterion is removed before the query, so it never limits the time entries this
            // report loads.
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.OptimierungExportLohn);

            // mReport is always this, so mReport.Decorator is the same mDecorator. The query runs
            // once, in ToList below.
            IEnumerable<BerichtsDaten> lBerichtsDaten = Geschäftslogik.BcZeiteintrag.Liefere(mDecorator.Kontext, mReport.Decorator.Filterkriterien).Select(lZL => new BerichtsDaten(lZL));

            // The project keys sit right after the cost unit, matching GruppenKopfProjekt's place
            // between the cost unit and department headers; projects order by number, then name,
            // then ID.
            if (ProjektEbeneAnzeigen)
            {
                if (FürExcelExportOptimieren)
                {
                    // The Excel sort stops at employee because the activity group is switched off
                    // in that mode. Each level sorts by name and then by ID. Two units with the
                    // same name stay apart, and each group header still sees one unbroken run of
                    // its key.
                    return lBerichtsDaten
                        .OrderBy(lBD => lBD.KTR)
                        .ThenBy(lBD => lBD.KTRID)
                        .ThenBy(lBD => lBD.ProjektNr)
                        .ThenBy(lBD => lBD.Projekt)
                        .ThenBy(lBD => lBD.ProjektID)
                        .ThenBy(lBD => lBD.OrgEinheit)
                        .ThenBy(lBD => lBD.OrgEinheitID)
                        .ThenBy(lBD => lBD.Mitarbeiter)
                        .ThenBy(lBD => lBD.MitarbeiterID)
                        .ToList();
                }
                else
                {
                    // This order must follow the section order: cost unit, project, department,
                    // employee, activity. A group header starts a new group whenever its key
                    // changes, so an entry sorted out of place would open a second group with the
                    // same key.
                    return lBerichtsDaten
                               .OrderBy(lBD => lBD.KTR)
                               .ThenBy(lBD => lBD.KTRID)
                               .ThenBy(lBD => lBD.ProjektNr)
                               .ThenBy(lBD => lBD.Projekt)
                               .ThenBy(lBD => lBD.ProjektID)
                               .ThenBy(lBD => lBD.OrgEinheit)
                               .ThenBy(lBD => lBD.OrgEinheitID)
                               .ThenBy(lBD => lBD.Mitarbeiter)
                               .ThenBy(lBD => lBD.MitarbeiterID)
                               .ThenBy(lBD => lBD.Tätigkeit)
                               .ThenBy(lBD => lBD.TätigkeitID)
                               .ToList();
                }
            }

            // Without the project level, the project and activity headers have no DataField.
            // Sorting by project here would split the department and employee groups.
            return lBerichtsDaten
                .OrderBy(lBD => lBD.KTR)
                .ThenBy(lBD => lBD.KTRID)
                .ThenBy(lBD => lBD.OrgEinheit)
                .ThenBy(lBD => lBD.OrgEinheitID)
                .ThenBy(lBD => lBD.Mitarbeiter)
                .ThenBy(lBD => lBD.MitarbeiterID)
                .ToList();
        }

        /// <summary>
        /// Type.Equals is an exact match: a type derived from TProject gives false, and a null
        /// pObjektTyp throws NullReferenceException.
        /// </summary>
        public bool IstAufrufbarFürObjekt(Type pObjektTyp)
        {
            // The report is offered only for project objects.
            return pObjektTyp.Equals(typeof(TProject));
        }

        /// <summary>
        /// This flag and the next two return true whatever state the report is in.
        /// </summary>
        public bool IstVorschauVerfügbar => true;


        public bool LayoutImportExportMöglich => true;

        public bool IstHauptbericht => true;

        /// <summary>
        /// Liefert den skalierten Datenquellen-Typ dieses Berichts.
        /// </summary>
        public Type DatenquelleTyp => typeof(BerichtsDaten);

        /// <summary>
        /// Liefert den nicht skalierten Datenquellen-Typ dieses Berichts.
        /// </summary>
        public Type DatenquelleTypBasis => typeof(TTimeService);

        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster)
        {
            // Starts from empty criteria. The overload fills in the default period.
            ZeigeAnMitFilter(pVorschaufenster, new Common.Filterkriterien());
        }

        /// <summary>
        /// Zeigt den Bericht in der angegebenen Vorschau an.
        /// </summary>
        /// <param name="pVorschaufenster">Das Vorschaufenster.</param>
        /// <param name="pFilterkriterien">Die anzuwendenen Filterkriterien.</param>
        public void ZeigeAnMitFilter(IBerichtVorschau pVorschaufenster, Common.Filterkriterien pFilterkriterien)
        {
            mDecorator.Filterkriterien = pFilterkriterien;

            // Start month of the current quarter. For May, (5 - 1) / 3 * 3 + 1 = 4, so April.
            // Integer division drops the remainder.
            var lQuartal = (DateTime.Today.Month - 1) / 3 * 3 + 1;
            // In December, (12 - 1) / 3 * 3 + 1 = 10, so lErstes is 1 October, and after the step
            // back the period is 1 July to 30 September; both dates carry the time 00:00.
            var lErstes = new DateTime(DateTime.Today.Year, lQuartal, 1);
            // Step back one quarter. AddMonths carries across the year, so in January the period
            // starts on 1 October of the previous year.
            lErstes = lErstes.AddMonths(-3);
            // Last day of that quarter. In May this gives 1 January to 31 March. In January it
            // gives 1 October to 31 December of the previous year.
            var lLetztes = lErstes.AddMonths(3).AddDays(-1);

            // Any incoming Von/Bis is dropped so the dialog always opens on the previous quarter,
            // whatever the caller passed.
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.Von);
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.Bis);
            // Von gets the first day of the quarter and Bis its last day, each wrapped in its own
            // Filterkriterium.
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.Von, new Filterkriterium(lErstes));
            mDecorator.Filterkriterien.FügeHinzu(FilterkriteriumArt.Bis, new Filterkriterium(lLetztes));

            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.Employee); //Keine Logischen Verknüpfungen sinnvoll
            // With no project criterion, BerichtEreignis_ReportStart shows the 'all' text unless
            // the dialog sets a project again.
            mDecorator.Filterkriterien.Entferne(FilterkriteriumArt.Project);

            // The using block disposes the dialog once ShowDialog returns, whatever the user
            // chose.
            using (FilterDialogB1019 lDialog = new FilterDialogB1019())
            {
                // The dialog receives this report and the preview window before LadeDaten runs.
                lDialog.Bericht = this;
                lDialog.Vorschaufenster = pVorschaufenster;

                // Binds the dialog's filter controls to the decorator's criteria object, the one
                // just preset to the previous quarter and cleared of employee and project.
                IFilterControlsLogik lControlsLogik = new FilterControlsStandardLogik(mDecorator.Kontext, lDialog.FilterControls, mDecorator.Filterkriterien);

                lDialog.FilterControlsLogik = lControlsLogik;
                lDialog.LadeDaten();

                // The dialog opens with the project level switched on. This happens after
                // LadeDaten, so the loaded value does not override it.
                lDialog[FilterkriteriumArt.ProjektEbeneAnzeigen]._Filterkriterium = new Filterkriterium(true);

                // Modal: this method returns only after the dialog closes, and the dialog result
                // is not read here.
                lDialog.ShowDialog();
            }
        }

        public bool IstFürProgammVarianteVerfügbar => true;

        /// <summary>
        /// The same right as in PrüfeBerechtigung, checked without a message; read before
        /// ErzeugeDecorator, it throws NullReferenceException because mDecorator is still null.
        /// </summary>
        public bool HatBenutzerGenügendRechte => this.mDecorator.Kontext.AngemeldeterBenutzer.ZugriffRechnungswesen.LesenFremdeDaten;

        /// <summary>
        /// A new BerichtTyp is built on each read, from the Individuell constant.
        /// </summary>
        public BerichtTyp Typ => new BerichtTyp(BerichtTyp.Konstanten.Individuell);

        public bool IstIndividuell => true;

        /// <summary>
        /// Explicit implementations, so calls made through IBericht reach SectionReport.Run; the
        /// overload with syncDocument passes it on unchanged.
        /// </summary>
        void IBericht.Run()
        {
            base.Run();
        }

        void IBericht.Run(bool syncDocument)
        {
            base.Run(syncDocument);
        }

        #endregion

        #region Funktionen
        /// <summary>
        /// Liefert die (formatierte) Gesmatdauer der Zeitleistungen pro KTR.
        /// </summary>
        /// <returns>Die (formatierte) Gesmatdauer der Zeitleistungen pro KTR.</returns>
        public string _DauerTotalKTR()
        {
            // Sums over the whole data source, not just the rows seen so far. This gives the full
            // cost unit total even where the header is printed before its detail rows. It needs
            // DatenQuelle to be an IList<BerichtsDaten>, as set by SetzeDatenquelle, and a KTRID
            // field that holds an int. A cost unit of -1 collects all entries that have no cost
            // unit.
            int lKTRID = (int)this.Fields["KTRID"].Value;

            // With rows of cost unit 7 holding 3600 and 1800 seconds, the sum is 5400 before
            // SekundenToString formats it. Each call scans every row, so each cost unit header
            // costs one full pass over the list.
            return KonvertierFunktionen.SekundenToString(((mReport.DatenQuelle as IList<BerichtsDaten>).Where(x => x.KTRID == lKTRID)).Sum(x => x.DauerInSekunden));
        }

        /// <summary>
        /// Liefert die (formatierte) verrechenbare Gesamtdauer der Zeitleistungen pro KTR.
        /// </summary>
        /// <returns>Die (formatierte) verrechenbare Gesamtdauer der Zeitleistungen pro KTR.</returns>
        public string _DauerVerrTotalKTR()
        {
            // Same as _DauerTotalKTR, but it sums the billable seconds.
            int lKTRID = (int)this.Fields["KTRID"].Value;

            // With billable seconds of 3600 and 0 in the same cost unit, 3600 goes to
            // SekundenToString; time that is not billable adds nothing here.
            return KonvertierFunktionen.SekundenToString(((mReport.DatenQuelle as IList<BerichtsDaten>).Where(x => x.KTRID == lKTRID)).Sum(x => x.DauerVerrInSekunden));
        }
        #endregion

        #region Ereignisse

        /// <summary>
        /// Empty handlers like this one leave the section as the designer set it up.
        /// </summary>
        public void BerichtEreignis_BerichtKopf_Format()
        {
            // Nichts zu tun...
        }

        public void BerichtEreignis_SeitenKopf_Format()
        {
            // Nichts zu tun...
        }

        public void BerichtEreignis_DetailFormat()
        {
            // Nichts zu tun...
        }

        /// <summary>
        /// Each group header handler passes only its own section, so only that section's seconds
        /// boxes are converted; every header has two of them, one for the total and one for the
        /// billable time.
        /// </summary>
        public void BerichtEreignis_GruppenKopfKTR_Format()
        {
            ZeigeDauerInStunden(GruppenKopfKTR);
        }

        public void BerichtEreignis_GruppenKopfProjekt_Format()
        {
            ZeigeDauerInStunden(GruppenKopfProjekt);
        }

        public void BerichtEreignis_GruppenKopfOrgeinheit_Format()
        {
            ZeigeDauerInStunden(GruppenKopfOrgeinheit);
        }

        public void BerichtEreignis_GruppenKopfMitarbeiter_Format()
        {
            ZeigeDauerInStunden(GruppenKopfMitarbeiter);
        }

        public void BerichtEreignis_GruppenKopfTätigkeit_Format()
        {
            ZeigeDauerInStunden(GruppenKopfTätigkeit);
        }

        /// <summary>
        /// The group's durations sum seconds; they are shown in hours and minutes.
        /// </summary>
        private void ZeigeDauerInStunden(Section pSection)
        {
            // Picks the text boxes whose DataField ends with 'InSekunden', that is DauerInSekunden
            // and DauerVerrInSekunden, so amount and name boxes keep their value. Convert.ToInt64
            // turns the subtotal into whole seconds, rounding a fractional value to the nearest
            // integer and turning a null value into 0; a subtotal of 5400 goes to the decorator's
            // SetzeControlText as 5400.
            foreach (GrapeCity.ActiveReports.SectionReportModel.TextBox lTextBox in pSection.Controls.OfType<GrapeCity.ActiveReports.SectionReportModel.TextBox>().Where(t => t.DataField.EndsWith("InSekunden")))
                mDecorator.SetzeControlText(pSection.Name, lTextBox.Name, Convert.ToInt64(lTextBox.Value));
        }

        public void BerichtEreignis_SeitenFuss_Format()
        {
            // Nichts zu tun...
        }

        public void BerichtEreignis_BerichtFuss_Format()
        {
            // Nichts zu tun...
        }

        /// <summary>
        /// pEOF is not read; the rows come only from the DataSource that SetzeDatenquelle assigned.
        /// </summary>
        public void BerichtEreignis_FetchData(bool pEOF)
        {
            // Nichts zu tun...
        }

        public void BerichtEreignis_NoData()
        {
            // Nichts zu tun...
        }

        #endregion

        #region Properties

        /// <summary>
        /// Bestimmt ob die Optimierung des Layout für den Excel-Export aktiviert ist.
        /// </summary>
        public bool FürExcelExportOptimieren { get; set; }

        /// <summary>
        /// Bestimmt ob die Projektebene angezeigt wird.
        /// </summary>
        public bool ProjektEbeneAnzeigen { get; set; }

        #endregion


        #region IDocument Members

        /// <summary>
        /// Adds nothing to the base cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #endregion

        #region Vom Designer generierter Code

        /// <summary>
        /// Sections are also reached by name strings through the decorator, in SetzeDatenquelle and
        /// BerichtEreignis_ReportStart, so renaming a section here means renaming those strings as
        /// well.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader SeitenKopf;
        /// <summary>
        /// Hidden in InitializeComponent: its boxes are bound to row fields but never printed.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter SeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader BerichtKopf;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter BerichtFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelReportTitel;
        private GrapeCity.ActiveReports.SectionReportModel.Picture mKundenlogo;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelFuss;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo mReportInfoFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.Line mLineSeitenFuss;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxZeitraum;
        /// <summary>
        /// SetzeDatenquelle changes this header's DataField, visibility and RepeatStyle at run
        /// time; the designer values are only the starting state.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxDauerVerrechenbar;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfOrgeinheit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussOrgeinheit;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfKTR;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussKTR;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GruppenKopfTätigkeit;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GruppenFussTätigkeit;
        private GrapeCity.ActiveReports.SectionReportModel.Label mLabelProjekt;
        /// <summary>
        /// Filled at each report start with the project filter text or the 'all' text.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextBoxProjektFilter;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox7;
        /// <summary>
        /// Boxes with a DataField ending in 'InSekunden' are subtotals of seconds that
        /// ZeigeDauerInStunden hands to the decorator when their header is formatted.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextDauerTotalTätigkeitFormatiert;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextDauerVerrTotalTätigkeitFormatiert;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox12;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox13;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextDauerTotalMitarbeiterFormatiert;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextDauerVerrTotalMitarbeiterFormatiert;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox20;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextDauerTotalOrgeinheitFormatiert;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextDauerVerrTotalOrgeinheitFormatiert;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox21;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextDauerTotalProjektFormatiert;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextDauerVerrTotalProjektFormatiert;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox18;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextDauerTotalKTRFormatiert;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mTextDauerVerrTotalKTRFormatiert;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox15;
        /// <summary>
        /// Both cross-section lines start hidden, and nothing in this class makes them visible.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine1;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox8;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;

        /// <summary>
        /// Creates all controls and sections, sets each text box's DataField, and adds the sections
        /// in nesting order: report and page header, then the cost unit, project, department,
        /// employee and activity headers, the detail, and the footers in reverse. Detail and every
        /// group footer are hidden, so each printed data row is a group header. The sort in
        /// ErzeugeBerichtsdaten has to follow this nesting.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B1019_Querverrechnung));
            this.mLabelFuss = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mReportInfoFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.mLineSeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mKundenlogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.mLabelReportTitel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mLabelZeitraum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxDauerVerrechenbar = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextBoxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mTextBoxProjektFilter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mLabelProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextDauerTotalTätigkeitFormatiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextDauerVerrTotalTätigkeitFormatiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox13 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.mTextDauerTotalMitarbeiterFormatiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextDauerVerrTotalMitarbeiterFormatiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox20 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextDauerTotalOrgeinheitFormatiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextDauerVerrTotalOrgeinheitFormatiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox21 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextDauerTotalProjektFormatiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextDauerVerrTotalProjektFormatiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox18 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextDauerTotalKTRFormatiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.mTextDauerVerrTotalKTRFormatiert = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox15 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.crossSectionLine1 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine2 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.textBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.SeitenKopf = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.SeitenFuss = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.BerichtKopf = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.BerichtFuss = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.GruppenKopfProjekt = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussProjekt = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfOrgeinheit = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussOrgeinheit = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfKTR = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussKTR = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.GruppenKopfTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GruppenFussTätigkeit = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextDauerTotalTätigkeitFormatiert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextDauerVerrTotalTätigkeitFormatiert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextDauerTotalMitarbeiterFormatiert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextDauerVerrTotalMitarbeiterFormatiert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextDauerTotalOrgeinheitFormatiert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextDauerVerrTotalOrgeinheitFormatiert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextDauerTotalProjektFormatiert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextDauerVerrTotalProjektFormatiert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextDauerTotalKTRFormatiert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextDauerVerrTotalKTRFormatiert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mLabelFuss
            // 
            resources.ApplyResources(this.mLabelFuss, "mLabelFuss");
            this.mLabelFuss.Name = "mLabelFuss";
            // 
            // mReportInfoFuss
            // 
            this.mReportInfoFuss.FormatString = "Seite {PageNumber} von {PageCount}";
            resources.ApplyResources(this.mReportInfoFuss, "mReportInfoFuss");
            this.mReportInfoFuss.Name = "mReportInfoFuss";
            // 
            // mLineSeitenFuss
            // 
            resources.ApplyResources(this.mLineSeitenFuss, "mLineSeitenFuss");
            this.mLineSeitenFuss.LineWeight = 1F;
            this.mLineSeitenFuss.Name = "mLineSeitenFuss";
            this.mLineSeitenFuss.X1 = 0F;
            this.mLineSeitenFuss.X2 = 6.692914F;
            this.mLineSeitenFuss.Y1 = 0.06259843F;
            this.mLineSeitenFuss.Y2 = 0.06259843F;
            // 
            // mKundenlogo
            // 
            resources.ApplyResources(this.mKundenlogo, "mKundenlogo");
            this.mKundenlogo.ImageBytes = null;
            this.mKundenlogo.Name = "mKundenlogo";
            this.mKundenlogo.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopRight;
            // 
            // mLabelReportTitel
            // 
            resources.ApplyResources(this.mLabelReportTitel, "mLabelReportTitel");
            this.mLabelReportTitel.Name = "mLabelReportTitel";
            // 
            // mLabelZeitraum
            // 
            resources.ApplyResources(this.mLabelZeitraum, "mLabelZeitraum");
            this.mLabelZeitraum.Name = "mLabelZeitraum";
            // 
            // mTextBoxZeitraum
            // 
            resources.ApplyResources(this.mTextBoxZeitraum, "mTextBoxZeitraum");
            this.mTextBoxZeitraum.Name = "mTextBoxZeitraum";
            // 
            // mTextBoxDauerVerrechenbar
            // 
            this.mTextBoxDauerVerrechenbar.CanShrink = true;
            this.mTextBoxDauerVerrechenbar.DataField = "DauerVerr";
            resources.ApplyResources(this.mTextBoxDauerVerrechenbar, "mTextBoxDauerVerrechenbar");
            this.mTextBoxDauerVerrechenbar.MultiLine = false;
            this.mTextBoxDauerVerrechenbar.Name = "mTextBoxDauerVerrechenbar";
            // 
            // mTextBoxBetrag
            // 
            this.mTextBoxBetrag.CanShrink = true;
            this.mTextBoxBetrag.DataField = "Betrag";
            resources.ApplyResources(this.mTextBoxBetrag, "mTextBoxBetrag");
            this.mTextBoxBetrag.MultiLine = false;
            this.mTextBoxBetrag.Name = "mTextBoxBetrag";
            // 
            // textBox1
            // 
            this.textBox1.CanShrink = true;
            this.textBox1.DataField = "Mitarbeiter";
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.MultiLine = false;
            this.textBox1.Name = "textBox1";
            // 
            // textBox2
            // 
            this.textBox2.CanGrow = false;
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.DataField = "Orgeinheit";
            this.textBox2.MultiLine = false;
            this.textBox2.Name = "textBox2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.DataField = "KTR";
            this.label1.MultiLine = false;
            this.label1.Name = "label1";
            // 
            // mTextBoxProjektFilter
            // 
            resources.ApplyResources(this.mTextBoxProjektFilter, "mTextBoxProjektFilter");
            this.mTextBoxProjektFilter.Name = "mTextBoxProjektFilter";
            // 
            // mLabelProjekt
            // 
            resources.ApplyResources(this.mLabelProjekt, "mLabelProjekt");
            this.mLabelProjekt.Name = "mLabelProjekt";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.DataField = "Projekt";
            this.label4.MultiLine = false;
            this.label4.Name = "label4";
            // 
            // textBox6
            // 
            this.textBox6.CanGrow = false;
            this.textBox6.DataField = "Mitarbeiter";
            resources.ApplyResources(this.textBox6, "textBox6");
            this.textBox6.MultiLine = false;
            this.textBox6.Name = "textBox6";
            // 
            // textBox7
            // 
            this.textBox7.CanShrink = true;
            this.textBox7.DataField = "Stundensatz";
            resources.ApplyResources(this.textBox7, "textBox7");
            this.textBox7.Name = "textBox7";
            // 
            // mTextDauerTotalTätigkeitFormatiert
            // 
            this.mTextDauerTotalTätigkeitFormatiert.CanShrink = true;
            this.mTextDauerTotalTätigkeitFormatiert.DataField = "DauerInSekunden";
            resources.ApplyResources(this.mTextDauerTotalTätigkeitFormatiert, "mTextDauerTotalTätigkeitFormatiert");
            this.mTextDauerTotalTätigkeitFormatiert.MultiLine = false;
            this.mTextDauerTotalTätigkeitFormatiert.Name = "mTextDauerTotalTätigkeitFormatiert";
            this.mTextDauerTotalTätigkeitFormatiert.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mTextDauerVerrTotalTätigkeitFormatiert
            // 
            this.mTextDauerVerrTotalTätigkeitFormatiert.CanShrink = true;
            this.mTextDauerVerrTotalTätigkeitFormatiert.DataField = "DauerVerrInSekunden";
            resources.ApplyResources(this.mTextDauerVerrTotalTätigkeitFormatiert, "mTextDauerVerrTotalTätigkeitFormatiert");
            this.mTextDauerVerrTotalTätigkeitFormatiert.MultiLine = false;
            this.mTextDauerVerrTotalTätigkeitFormatiert.Name = "mTextDauerVerrTotalTätigkeitFormatiert";
            this.mTextDauerVerrTotalTätigkeitFormatiert.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // textBox11
            // 
            this.textBox11.CanShrink = true;
            this.textBox11.DataField = "Betrag";
            resources.ApplyResources(this.textBox11, "textBox11");
            this.textBox11.MultiLine = false;
            this.textBox11.Name = "textBox11";
            this.textBox11.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // textBox12
            // 
            this.textBox12.CanShrink = true;
            this.textBox12.DataField = "Dauer";
            resources.ApplyResources(this.textBox12, "textBox12");
            this.textBox12.MultiLine = false;
            this.textBox12.Name = "textBox12";
            // 
            // textBox9
            // 
            this.textBox9.CanShrink = true;
            resources.ApplyResources(this.textBox9, "textBox9");
            this.textBox9.Name = "textBox9";
            // 
            // textBox10
            // 
            this.textBox10.CanShrink = true;
            resources.ApplyResources(this.textBox10, "textBox10");
            this.textBox10.Name = "textBox10";
            // 
            // textBox13
            // 
            this.textBox13.CanShrink = true;
            resources.ApplyResources(this.textBox13, "textBox13");
            this.textBox13.Name = "textBox13";
            // 
            // line1
            // 
            resources.ApplyResources(this.line1, "line1");
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.X1 = 0F;
            this.line1.X2 = 6.692914F;
            this.line1.Y1 = 0.2F;
            this.line1.Y2 = 0.2F;
            // 
            // line2
            // 
            resources.ApplyResources(this.line2, "line2");
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.X1 = 0F;
            this.line2.X2 = 6.692914F;
            this.line2.Y1 = 0.8897639F;
            this.line2.Y2 = 0.8897639F;
            // 
            // mTextDauerTotalMitarbeiterFormatiert
            // 
            this.mTextDauerTotalMitarbeiterFormatiert.CanShrink = true;
            this.mTextDauerTotalMitarbeiterFormatiert.DataField = "DauerInSekunden";
            resources.ApplyResources(this.mTextDauerTotalMitarbeiterFormatiert, "mTextDauerTotalMitarbeiterFormatiert");
            this.mTextDauerTotalMitarbeiterFormatiert.MultiLine = false;
            this.mTextDauerTotalMitarbeiterFormatiert.Name = "mTextDauerTotalMitarbeiterFormatiert";
            this.mTextDauerTotalMitarbeiterFormatiert.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mTextDauerVerrTotalMitarbeiterFormatiert
            // 
            this.mTextDauerVerrTotalMitarbeiterFormatiert.CanShrink = true;
            this.mTextDauerVerrTotalMitarbeiterFormatiert.DataField = "DauerVerrInSekunden";
            resources.ApplyResources(this.mTextDauerVerrTotalMitarbeiterFormatiert, "mTextDauerVerrTotalMitarbeiterFormatiert");
            this.mTextDauerVerrTotalMitarbeiterFormatiert.MultiLine = false;
            this.mTextDauerVerrTotalMitarbeiterFormatiert.Name = "mTextDauerVerrTotalMitarbeiterFormatiert";
            this.mTextDauerVerrTotalMitarbeiterFormatiert.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // textBox20
            // 
            this.textBox20.CanShrink = true;
            this.textBox20.DataField = "Betrag";
            resources.ApplyResources(this.textBox20, "textBox20");
            this.textBox20.MultiLine = false;
            this.textBox20.Name = "textBox20";
            this.textBox20.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mTextDauerTotalOrgeinheitFormatiert
            // 
            this.mTextDauerTotalOrgeinheitFormatiert.CanShrink = true;
            resources.ApplyResources(this.mTextDauerTotalOrgeinheitFormatiert, "mTextDauerTotalOrgeinheitFormatiert");
            this.mTextDauerTotalOrgeinheitFormatiert.DataField = "DauerInSekunden";
            this.mTextDauerTotalOrgeinheitFormatiert.MultiLine = false;
            this.mTextDauerTotalOrgeinheitFormatiert.Name = "mTextDauerTotalOrgeinheitFormatiert";
            this.mTextDauerTotalOrgeinheitFormatiert.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mTextDauerVerrTotalOrgeinheitFormatiert
            // 
            this.mTextDauerVerrTotalOrgeinheitFormatiert.CanShrink = true;
            resources.ApplyResources(this.mTextDauerVerrTotalOrgeinheitFormatiert, "mTextDauerVerrTotalOrgeinheitFormatiert");
            this.mTextDauerVerrTotalOrgeinheitFormatiert.DataField = "DauerVerrInSekunden";
            this.mTextDauerVerrTotalOrgeinheitFormatiert.MultiLine = false;
            this.mTextDauerVerrTotalOrgeinheitFormatiert.Name = "mTextDauerVerrTotalOrgeinheitFormatiert";
            this.mTextDauerVerrTotalOrgeinheitFormatiert.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // textBox21
            // 
            resources.ApplyResources(this.textBox21, "textBox21");
            this.textBox21.DataField = "Betrag";
            this.textBox21.MultiLine = false;
            this.textBox21.Name = "textBox21";
            this.textBox21.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mTextDauerTotalProjektFormatiert
            // 
            this.mTextDauerTotalProjektFormatiert.CanShrink = true;
            resources.ApplyResources(this.mTextDauerTotalProjektFormatiert, "mTextDauerTotalProjektFormatiert");
            this.mTextDauerTotalProjektFormatiert.DataField = "DauerInSekunden";
            this.mTextDauerTotalProjektFormatiert.MultiLine = false;
            this.mTextDauerTotalProjektFormatiert.Name = "mTextDauerTotalProjektFormatiert";
            this.mTextDauerTotalProjektFormatiert.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mTextDauerVerrTotalProjektFormatiert
            // 
            this.mTextDauerVerrTotalProjektFormatiert.CanShrink = true;
            resources.ApplyResources(this.mTextDauerVerrTotalProjektFormatiert, "mTextDauerVerrTotalProjektFormatiert");
            this.mTextDauerVerrTotalProjektFormatiert.DataField = "DauerVerrInSekunden";
            this.mTextDauerVerrTotalProjektFormatiert.MultiLine = false;
            this.mTextDauerVerrTotalProjektFormatiert.Name = "mTextDauerVerrTotalProjektFormatiert";
            this.mTextDauerVerrTotalProjektFormatiert.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // textBox18
            // 
            resources.ApplyResources(this.textBox18, "textBox18");
            this.textBox18.DataField = "Betrag";
            this.textBox18.MultiLine = false;
            this.textBox18.Name = "textBox18";
            this.textBox18.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mTextDauerTotalKTRFormatiert
            // 
            this.mTextDauerTotalKTRFormatiert.CanShrink = true;
            resources.ApplyResources(this.mTextDauerTotalKTRFormatiert, "mTextDauerTotalKTRFormatiert");
            this.mTextDauerTotalKTRFormatiert.DataField = "DauerInSekunden";
            this.mTextDauerTotalKTRFormatiert.MultiLine = false;
            this.mTextDauerTotalKTRFormatiert.Name = "mTextDauerTotalKTRFormatiert";
            this.mTextDauerTotalKTRFormatiert.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // mTextDauerVerrTotalKTRFormatiert
            // 
            this.mTextDauerVerrTotalKTRFormatiert.CanShrink = true;
            resources.ApplyResources(this.mTextDauerVerrTotalKTRFormatiert, "mTextDauerVerrTotalKTRFormatiert");
            this.mTextDauerVerrTotalKTRFormatiert.DataField = "DauerVerrInSekunden";
            this.mTextDauerVerrTotalKTRFormatiert.MultiLine = false;
            this.mTextDauerVerrTotalKTRFormatiert.Name = "mTextDauerVerrTotalKTRFormatiert";
            this.mTextDauerVerrTotalKTRFormatiert.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // textBox15
            // 
            resources.ApplyResources(this.textBox15, "textBox15");
            this.textBox15.DataField = "Betrag";
            this.textBox15.MultiLine = false;
            this.textBox15.Name = "textBox15";
            this.textBox15.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            // 
            // crossSectionLine1
            // 
            this.crossSectionLine1.Bottom = 0.2559039F;
            resources.ApplyResources(this.crossSectionLine1, "crossSectionLine1");
            this.crossSectionLine1.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.crossSectionLine1.LineWeight = 1F;
            this.crossSectionLine1.Name = "crossSectionLine1";
            this.crossSectionLine1.Visible = false;
            // 
            // crossSectionLine2
            // 
            this.crossSectionLine2.Bottom = 4.470348E-07F;
            resources.ApplyResources(this.crossSectionLine2, "crossSectionLine2");
            this.crossSectionLine2.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.crossSectionLine2.LineWeight = 1F;
            this.crossSectionLine2.Name = "crossSectionLine2";
            this.crossSectionLine2.Visible = false;
            // 
            // textBox8
            // 
            this.textBox8.CanGrow = false;
            this.textBox8.DataField = "Tätigkeit";
            resources.ApplyResources(this.textBox8, "textBox8");
            this.textBox8.MultiLine = false;
            this.textBox8.Name = "textBox8";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.DataField = "ProjektStundensatz";
            this.label2.MultiLine = false;
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.DataField = "ProjektNr";
            this.label3.MultiLine = false;
            this.label3.Name = "label3";
            // 
            // SeitenKopf
            // 
            this.SeitenKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox9,
            this.textBox10,
            this.textBox13,
            this.line1});
            this.SeitenKopf.Height = 0.2559055F;
            this.SeitenKopf.Name = "SeitenKopf";
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextBoxDauerVerrechenbar,
            this.mTextBoxBetrag,
            this.textBox1,
            this.textBox12});
            this.Detail.Height = 0.2F;
            this.Detail.Name = "Detail";
            this.Detail.Visible = false;
            // 
            // SeitenFuss
            // 
            this.SeitenFuss.CanShrink = true;
            this.SeitenFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mLabelFuss,
            this.mReportInfoFuss,
            this.mLineSeitenFuss});
            this.SeitenFuss.Height = 0.3297244F;
            this.SeitenFuss.Name = "SeitenFuss";
            // 
            // BerichtKopf
            // 
            this.BerichtKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mKundenlogo,
            this.mLabelReportTitel,
            this.mLabelZeitraum,
            this.mLabelProjekt,
            this.mTextBoxProjektFilter,
            this.mTextBoxZeitraum,
            this.line2});
            this.BerichtKopf.Height = 0.9366797F;
            this.BerichtKopf.Name = "BerichtKopf";
            // 
            // BerichtFuss
            // 
            this.BerichtFuss.CanGrow = false;
            this.BerichtFuss.Height = 0F;
            this.BerichtFuss.Name = "BerichtFuss";
            this.BerichtFuss.Visible = false;
            // 
            // GruppenKopfProjekt
            // 
            this.GruppenKopfProjekt.BackColor = System.Drawing.Color.Gainsboro;
            this.GruppenKopfProjekt.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label4,
            this.crossSectionLine1,
            this.crossSectionLine2,
            this.mTextDauerVerrTotalProjektFormatiert,
            this.mTextDauerTotalProjektFormatiert,
            this.textBox18,
            this.label2,
            this.label3});
            this.GruppenKopfProjekt.DataField = "ProjektID";
            this.GruppenKopfProjekt.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.GruppenKopfProjekt.Height = 0.2035433F;
            this.GruppenKopfProjekt.KeepTogether = true;
            this.GruppenKopfProjekt.Name = "GruppenKopfProjekt";
            // 
            // GruppenFussProjekt
            // 
            this.GruppenFussProjekt.Height = 0F;
            this.GruppenFussProjekt.Name = "GruppenFussProjekt";
            this.GruppenFussProjekt.Visible = false;
            // 
            // GruppenKopfOrgeinheit
            // 
            this.GruppenKopfOrgeinheit.BackColor = System.Drawing.Color.WhiteSmoke;
            this.GruppenKopfOrgeinheit.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox2,
            this.mTextDauerVerrTotalOrgeinheitFormatiert,
            this.mTextDauerTotalOrgeinheitFormatiert,
            this.textBox21});
            this.GruppenKopfOrgeinheit.DataField = "OrgeinheitID";
            this.GruppenKopfOrgeinheit.Height = 0.2F;
            this.GruppenKopfOrgeinheit.Name = "GruppenKopfOrgeinheit";
            this.GruppenKopfOrgeinheit.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // GruppenFussOrgeinheit
            // 
            this.GruppenFussOrgeinheit.Height = 0F;
            this.GruppenFussOrgeinheit.Name = "GruppenFussOrgeinheit";
            this.GruppenFussOrgeinheit.Visible = false;
            // 
            // GruppenKopfKTR
            // 
            this.GruppenKopfKTR.BackColor = System.Drawing.Color.LightGray;
            this.GruppenKopfKTR.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label1,
            this.textBox15,
            this.mTextDauerVerrTotalKTRFormatiert,
            this.mTextDauerTotalKTRFormatiert});
            this.GruppenKopfKTR.DataField = "KTRID";
            this.GruppenKopfKTR.Height = 0.2083333F;
            this.GruppenKopfKTR.Name = "GruppenKopfKTR";
            // 
            // GruppenFussKTR
            // 
            this.GruppenFussKTR.Height = 0F;
            this.GruppenFussKTR.Name = "GruppenFussKTR";
            this.GruppenFussKTR.Visible = false;
            // 
            // GruppenKopfMitarbeiter
            // 
            this.GruppenKopfMitarbeiter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox6,
            this.textBox7,
            this.textBox20,
            this.mTextDauerVerrTotalMitarbeiterFormatiert,
            this.mTextDauerTotalMitarbeiterFormatiert});
            this.GruppenKopfMitarbeiter.DataField = "MitarbeiterID";
            this.GruppenKopfMitarbeiter.Height = 0.2082677F;
            this.GruppenKopfMitarbeiter.Name = "GruppenKopfMitarbeiter";
            // 
            // GruppenFussMitarbeiter
            // 
            this.GruppenFussMitarbeiter.Height = 0F;
            this.GruppenFussMitarbeiter.Name = "GruppenFussMitarbeiter";
            this.GruppenFussMitarbeiter.Visible = false;
            // 
            // GruppenKopfTätigkeit
            // 
            this.GruppenKopfTätigkeit.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.mTextDauerTotalTätigkeitFormatiert,
            this.textBox8,
            this.textBox11,
            this.mTextDauerVerrTotalTätigkeitFormatiert});
            this.GruppenKopfTätigkeit.DataField = "TätigkeitID";
            this.GruppenKopfTätigkeit.Height = 0.1979167F;
            this.GruppenKopfTätigkeit.Name = "GruppenKopfTätigkeit";
            // 
            // GruppenFussTätigkeit
            // 
            this.GruppenFussTätigkeit.Height = 0F;
            this.GruppenFussTätigkeit.Name = "GruppenFussTätigkeit";
            this.GruppenFussTätigkeit.Visible = false;
            // 
            // B1019_Querverrechnung
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = GrapeCity.ActiveReports.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 6.78125F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.BerichtKopf);
            this.Sections.Add(this.SeitenKopf);
            this.Sections.Add(this.GruppenKopfKTR);
            this.Sections.Add(this.GruppenKopfProjekt);
            this.Sections.Add(this.GruppenKopfOrgeinheit);
            this.Sections.Add(this.GruppenKopfMitarbeiter);
            this.Sections.Add(this.GruppenKopfTätigkeit);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GruppenFussTätigkeit);
            this.Sections.Add(this.GruppenFussMitarbeiter);
            this.Sections.Add(this.GruppenFussOrgeinheit);
            this.Sections.Add(this.GruppenFussProjekt);
            this.Sections.Add(this.GruppenFussKTR);
            this.Sections.Add(this.SeitenFuss);
            this.Sections.Add(this.BerichtFuss);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "Spaltenüberschrift", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "SeitenFuss", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenKopf3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; font-weight: bold; ddo-char-set: 186", "GruppenFuss3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 12pt; font-weight: bold; ddo-char-set: 186", "Titel", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186", "FilterkriteriumBezeichner", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "FilterkriteriumWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: bold", "DynamischerWert", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-family: \"Calibri\"; color: Black; font-size: 10pt; ddo-char-set: 186; font-weight: normal", "DynamischerWertBezeichner", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.mLabelFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReportInfoFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mKundenlogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelReportTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxDauerVerrechenbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextBoxProjektFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLabelProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextDauerTotalTätigkeitFormatiert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextDauerVerrTotalTätigkeitFormatiert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextDauerTotalMitarbeiterFormatiert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextDauerVerrTotalMitarbeiterFormatiert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextDauerTotalOrgeinheitFormatiert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextDauerVerrTotalOrgeinheitFormatiert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextDauerTotalProjektFormatiert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextDauerVerrTotalProjektFormatiert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextDauerTotalKTRFormatiert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTextDauerVerrTotalKTRFormatiert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        #region Klasse

        /// <summary>
        /// Dient als Datenbasis für diesen Bericht.
        /// </summary>
        public class BerichtsDaten
        {
            /// <summary>
            /// Initialisiert ein neues Objekt der Klasse <see cref="BerichtsDaten"/>.
            /// </summary>
            /// <param name="pZeitleistung">Die Zeitleistung, von welcher das Objekt erstellt wird.</param>
            public BerichtsDaten(TTimeService pZeitleistung)
            {   
                // Entries without a cost unit share ID -1 and the placeholder text. All of them
                // fall into one group, sorted by that text. TProject itself must not be null.
                if (pZeitleistung.TProject.TCostUnit == null)
                {
                    KTRID = -1;
                    KTR = "<Kein Kostenträger>";
                }
                else
                {
                    // This ID is the KTR group key and the value that _DauerTotalKTR and
                    // _DauerVerrTotalKTR filter on; it is read from the project, so all entries of
                    // one project fall into the same cost unit group.
                    KTRID = pZeitleistung.TProject.TCostUnit.ID;
                    // DisplayMember is the first sort key, ahead of the ID.
                    KTR = pZeitleistung.TProject.TCostUnit.DisplayMember;
                }

                // ProjektID is the project header's key; ProjektNr, set next, sorts ahead of the
                // name.
                ProjektID = pZeitleistung.TProject.ID;
                Projekt = pZeitleistung.TProject.Name;
                ProjektNr = pZeitleistung.TProject.StrProjectNo;

                // Entries whose employee has no department share ID -1 in the same way. TEmployee
                // must not be null.
                if (pZeitleistung.TEmployee.TDepartment == null)
                {
                    OrgEinheitID = -1;
                    OrgEinheit = "<Keine Organisationseinheit>";
                }
                else
                {
                    // The department comes from the employee, not from the project, so the entries
                    // of one project can spread over several department groups; StrDesignation
                    // sorts ahead of the ID.
                    OrgEinheitID = pZeitleistung.TEmployee.TDepartment.ID;
                    OrgEinheit = pZeitleistung.TEmployee.TDepartment.StrDesignation;
                }
                
                // MitarbeiterID is the employee group key; GanzerName sorts ahead of it.
                MitarbeiterID = pZeitleistung.TEmployee.ID;
                Mitarbeiter = pZeitleistung.TEmployee.GanzerName;

                // TätigkeitID is the activity group key; the text is BezeichnungMitGruppen from
                // the activity's structure, which also sorts ahead of the ID.
                TätigkeitID = pZeitleistung.TActivity.ID;
                Tätigkeit = pZeitleistung.TActivity.Struktur().BezeichnungMitGruppen;

                // Dauer and DauerVerr are preformatted texts from the entry and are bound only in
                // the Detail section, which the designer hides.
                this.Dauer = pZeitleistung._DauerBerrechnet;
                // The total seconds feed the total subtotals and the amount below.
                this.DauerInSekunden = pZeitleistung.LDuration;

                this.DauerVerr = pZeitleistung._DauerVerrechenbar;
                // The billable seconds feed only the billable subtotals and _DauerVerrTotalKTR.
                this.DauerVerrInSekunden = pZeitleistung.LDurationInvoiced;

                //-------------------------------------- Stundensatz Einstellungen prüfen ob projekt oder employee
                //zu prüfendes Feld der Project.Tabelle 
                Guid lGuidProjektSatzProjectEmployeeStd = TProject.LiefereAttributIDFreiesFeldV433(1, AttributDatentyp.Datentyp.Bool);
                //Abfrage im Projekt, einstellung umlegen auf Projekt oder Mitarbeiter 
                bool? lSatzProjectEmployeeStd = pZeitleistung.TProject.LiefereAttributWert(lGuidProjektSatzProjectEmployeeStd).WertJaNein;

                // Only an explicit true picks the reduced rate. False or a missing value picks the
                // normal rate. Either way, a missing rate becomes 0, so the amount is 0 and not an
                // error. The amount below uses the total duration, not the billable one: 5400 s at
                // a rate of 80 gives 80 * 1.5 = 120.
                if (lSatzProjectEmployeeStd != null && (bool)lSatzProjectEmployeeStd == true)
                {
                    //Mitarbeiter reduzierter Stundensatz

                    //zu prüfendes Mitarbeiter Feld
                    Guid lGuidEmployeeSatzRed = TEmployee.LiefereAttributIDFreiesFeldV433(3, AttributDatentyp.Datentyp.Double);
                    //Abfrage im Mitarbeiter ob Stundensatz reduziert ist
                    decimal? lReduziert = pZeitleistung.TEmployee.LiefereAttributWert(lGuidEmployeeSatzRed).Wert.KonvertiereInDezimal();
                    //setze den Stundenssatz auf rediziert wenn bedingung erfüllt
                    if (lReduziert != null)
                        this.Stundensatz = (decimal)lReduziert;
                    else
                        this.Stundensatz = 0.0M;
                    //Textfeld kennzeichnung zur verwendeten Stundenart
                    this.ProjektStundensatz = "(red.)";
                }
                else
                {
                    //Mitarbeiter normaler Stundensatz

                    //zu prüfendes Mitarbeiter Feld
                    Guid lGuidEmployeeSatzNorm = TEmployee.LiefereAttributIDFreiesFeldV433(2, AttributDatentyp.Datentyp.Double);
                    //Abfrage im Mitarbeiter ob Stundensatz normal ist
                    decimal? lNormal = pZeitleistung.TEmployee.LiefereAttributWert(lGuidEmployeeSatzNorm).Wert.KonvertiereInDezimal();

                    //zeige den Normalenstundensatz wenn Bedingung erfüllt wird
                    if (lNormal != null)
                        this.Stundensatz = (decimal)lNormal;
                    else
                        this.Stundensatz = 0.0M;
                    // This marker is shown next to the project so the reader can see which rate
                    // was applied.
                    this.ProjektStundensatz = "(norm.)";
                }

                //------------------------------------------ Betrag ermitteln
                this.Betrag = this.Stundensatz * ((decimal)DauerInSekunden / 60.0M / 60.0M);
            }

            /// <summary>
            /// wandle string in decimal um
            /// </summary>
            private decimal StundensatzAusString(string pTextfeld)
            {
                // Returns 0 for text that does not parse, and for null. Parsing follows the
                // current culture, so the decimal separator depends on the user's settings.
                decimal lStundensatz;
                // Under a German culture '80,50' parses to 80.50, and text such as 'abc' gives 0.
                if (decimal.TryParse(pTextfeld, out lStundensatz))
                    return lStundensatz;
                else
                    return 0.0M;
            }

            /// <summary>
            /// Liefert diese Instanz.
            /// </summary>
            public BerichtsDaten Instanz => this;

            /// <summary>
            /// Liefert oder setzt die Kostenträger-ID des BerichtsDatums.
            /// </summary>
            public int KTRID { get; set; }

            /// <summary>
            /// Liefert oder setzt den Kostenträger des BerichtsDatums.
            /// </summary>
            public string KTR { get; set; }

            /// <summary>
            /// Liefert oder setzt die Projekt-ID des BerichtsDatums.
            /// </summary>
            public int ProjektID { get; set; }

            /// <summary>
            /// Liefert oder setzt den Stundestyp des BerichtsDatums. (norm. oder red.)
            /// </summary>
            public string ProjektStundensatz { get; set; }

            /// <summary>
            /// Liefert oder setzt das Projekt des BerichtsDatums.
            /// </summary>
            public string Projekt { get; set; }

            /// <summary>
            /// Liefert oder setzt die Organisationseinheiten-ID des BerichtsDatums.
            /// </summary>
            public int OrgEinheitID { get; set; }

            /// <summary>
            /// Liefert oder setzt die Organisationseinheit des BerichtsDatums.
            /// </summary>
            public string OrgEinheit { get; set; }

            /// <summary>
            /// Liefert oder setzt die Mitarbeiter-ID des BerichtsDatums.
            /// </summary>
            public int MitarbeiterID { get; set; }

            /// <summary>
            /// Liefert oder setzt den Mitarbeiter des BerichtsDatums.
            /// </summary>
            public string Mitarbeiter { get; set; }

            /// <summary>
            /// Liefert oder setzt die Tätigkeits-ID des BerichtsDatums.
            /// </summary>
            public int TätigkeitID { get; set; }

            /// <summary>
            /// Liefert oder setzt die Tätigkeit des BerichtsDatums.
            /// </summary>
            public string Tätigkeit { get; set; }

            /// <summary>
            /// Liefert oder setzt die (formatierte) Dauer des BerichtsDatums.
            /// </summary>
            public string Dauer { get; set; }

            /// <summary>
            /// Liefert oder setzt die Dauer in Sekunden des BerichtsDatums.
            /// </summary>
            public long DauerInSekunden { get; set; }


            /// <summary>
            /// Liefert oder setzt die verr. (formatierte) Dauer des BerichtsDatums.
            /// </summary>
            public string DauerVerr { get; set; }

            /// <summary>
            /// Liefert oder setzt die verr. Dauer in Sekunden des BerichtsDatums.
            /// </summary>
            public long DauerVerrInSekunden { get; set; }

            /// <summary>
            /// Liefert oder setzt den Stundensatz des Mitarbeiters des BerichtsDatums.
            /// </summary>
            public decimal Stundensatz { get; set; }

            /// <summary>
            /// Liefert oder setzt den Betrag (Stundensatz * Dauer in Stunden) des BerichtsDatums.
            /// </summary>
            public decimal Betrag  { get; set; }


            /// <summary>
            /// Liefert oder setzt die ProjektNr. des Projekts.
            /// </summary>
            public string ProjektNr { get; set; }
        }

        #endregion
    }
}
